/*
 * Serializes a company-name change record. It has a lead-in with the same widths as the account
 * master records, the company code, a 60-wide company-name slot gated by IsChgCpnyNM, then Filler
 * and Separator. The widths total 22 + 60 + 173 + 1 = 256.
 */
using System.IO;
using SELROTEC.ACSystem.ACCommon.LegacyUtil;

namespace SELROTEC.ACSystem.Fxn.Client
{
    public class SendChgCpnyNMBody
    {
        public SendChgCpnyNMBody()
        {
            TransferDataUtil.InitializeData(this);
        }

        public string IdChgCpnyNMBody { get; set; }
        public string CDRmdMaster { get; set; }
        public int? NoRec { get; set; }
        public string VerHeadEdition { get; set; }
        public string VerHeadTerminal { get; set; }
        public string CdtkcSysdbType { get; set; }
        public string Cdao { get; set; }
        public string CDCpny { get; set; }
        public bool IsChgCpnyNM { get; set; }
        public string NMCpny { get; set; }
        public string Filler { get; set; }
        public string Separator { get; set; }

        /// <summary>
        /// データを解析し中身をバイナリ型にいれます。
        /// </summary>
        public byte[] GetByteArray()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter writer = new BinaryWriter(ms))
                {
                    TransferDataUtil.StringToSJis(writer, this.IdChgCpnyNMBody, 4);
                    TransferDataUtil.StringToSJis(writer, this.CDRmdMaster, 2);
                    TransferDataUtil.NoRecInt32ToUPack(writer, this.NoRec, 3);
                    TransferDataUtil.StringToSJis(writer, this.VerHeadEdition, 1);
                    TransferDataUtil.StringToSJis(writer, this.VerHeadTerminal, 1);
                    TransferDataUtil.StringToSJis(writer, this.CdtkcSysdbType, 3);
                    TransferDataUtil.StringToSJis(writer, this.Cdao, 5);
                    TransferDataUtil.StringToSJis(writer, this.CDCpny, 3);
                    // With IsChgCpnyNM set, NMCpny goes through StringToSJis8140. Otherwise NMCpny
                    // is ignored and null goes to StringToSJis. Both paths pass width 60, so
                    // Filler always starts after 82 counted widths.
                    if (this.IsChgCpnyNM)
                    {
                        TransferDataUtil.StringToSJis8140(writer, this.NMCpny, 60);
                    }
                    else
                    {
                        TransferDataUtil.StringToSJis(writer, null, 60);
                    }
                    // Filler takes 173 widths, which leaves Separator as the 256th.
                    TransferDataUtil.StringToSJis(writer, this.Filler, 173);
                    TransferDataUtil.StringToSJis(writer, this.Separator, 1);
                    writer.Close();
                    return ms.ToArray();
                }
            }
        }

    }
}
