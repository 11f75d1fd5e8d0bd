/*
 * Builds the fixed-width records of an account master transfer: a header record, a body record
 * that embeds per-account table entries, and those entries themselves. Each class keeps its fields
 * as properties and calls TransferDataUtil.InitializeData on itself when constructed. GetByteArray
 * writes every field into a MemoryStream in a set order with a set width. The body calls each
 * table entry's GetByteArray and writes the returned bytes inline, so the entry layout sits inside
 * the body layout. Flags such as IsChgCpnyNM and IsChgCorporateNo decide what fills a slot, but
 * never how wide the slot is.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SELROTEC.ACSystem.ACCommon.LegacyUtil;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// Account master header record. The write widths add up to 256 bytes, counting the packed
    /// NoRec field as 3 bytes.
    /// </summary>
    public class SendAcctHead
    {
        /// <summary>
        /// InitializeData(this) runs inside the constructor, so any values it assigns are already
        /// set before a caller touches a property. GetByteArray writes whatever the properties hold
        /// when it is called.
        /// </summary>
        public SendAcctHead()
        {
            TransferDataUtil.InitializeData(this);
        }
        public string IdAccthead { get; set; }
        public string CDRmdMaster { get; set; }
        /// <summary>
        /// NoRec is the header's only numeric field. It goes through NoRecInt32ToUPack with width 3
        /// instead of the text writer.
        /// </summary>
        public int? NoRec { get; set; }
        public string VerHeadEdition { get; set; }
        public string VerHeadTerminal { get; set; }
        public string CdtkcSysdbType { get; set; }
        public string Cdao { get; set; }
        public string CDCpny { get; set; }
        /// <summary>
        /// IsChgCpnyNM and IsChgCpny32NM together decide what fills the 32-wide company-name slot.
        /// NMCpny itself is written only when both are true.
        /// </summary>
        public bool IsChgCpnyNM { get; set; }
        public bool IsChgCpny32NM { get; set; }
        public string NMCpny { get; set; }
        public string KanaCpny { get; set; }
        public bool IsChgCpnyRprsntNM { get; set; }
        public string NMCpnyRprsnt { get; set; }
        public string CatRmdMaster { get; set; }
        public string YmdStart { get; set; }
        public string BTerm { get; set; }
        public string MMSettle1 { get; set; }
        public string MMSettle2 { get; set; }
        public string DDClosed { get; set; }
        public string PcgCD { get; set; }
        public string CDBType { get; set; }
        public string CDOrg { get; set; }
        public string NMao { get; set; }
        public string KanaAO { get; set; }
        public string SaleCostRate1 { get; set; }
        public string SaleCostRate2 { get; set; }
        public string SaleCostRate3 { get; set; }
        public string SaleCostRate4 { get; set; }
        public string BVEmployeeCpnyLastYear { get; set; }
        public string BVEmployeeCpnyLastMonth { get; set; }
        public string UseCmtxRtn { get; set; }
        public string NetCmtx { get; set; }
        public string CmtxMeth { get; set; }
        public string MainTBPtn { get; set; }
        public string AbbrTerm { get; set; }
        public string JidoFurikae { get; set; }
        public string Filler1 { get; set; }
        public string AcctVer { get; set; }
        /// <summary>
        /// IsChgCorporateNo gates two slots: the 2-wide CDOrg slot and the 13-wide CorporateNo slot
        /// near the end of the record.
        /// </summary>
        public bool IsChgCorporateNo { get; set; }
        public string CorporateNo { get; set; }
        public string CatPurchase { get; set; }
        public string Filler2 { get; set; }
        public string Filler3 { get; set; }
        public string Separator { get; set; }


        /// <summary>
        /// データを解析し中身をバイナリ型にいれます。
        /// </summary>
        public byte[] GetByteArray()
        {
            // Fields are written in layout order, each with its width, so the offset of a field is
            // the sum of the widths before it. For example, CDCpny starts after 4+2+3+1+1+3+5 = 19
            // counted widths, and the company-name slot starts after 22.
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter writer = new BinaryWriter(ms))
                {
                    TransferDataUtil.StringToSJis(writer, this.IdAccthead, 4);
                    TransferDataUtil.StringToSJis(writer, this.CDRmdMaster, 2);
                    TransferDataUtil.NoRecInt32ToUPack(writer, this.NoRec, 3);
                    TransferDataUtil.StringToSJis(writer, this.VerHeadEdition, 1);
                    TransferDataUtil.StringToSJis(writer, this.VerHeadTerminal, 1);
                    TransferDataUtil.StringToSJis(writer, this.CdtkcSysdbType, 3);
                    TransferDataUtil.StringToSJis(writer, this.Cdao, 5);
                    TransferDataUtil.StringToSJis(writer, this.CDCpny, 3);
                    // The 32-wide company-name slot has three outcomes. With both flags set,
                    // NMCpny goes through StringToSJis8140. With only IsChgCpnyNM set, an empty
                    // string goes through that same writer. With IsChgCpnyNM false, null goes to
                    // StringToSJis. Every path passes width 32, so later offsets do not move.
                    if (this.IsChgCpnyNM)
                    {
                        if (this.IsChgCpny32NM)
                        {
                            TransferDataUtil.StringToSJis8140(writer, this.NMCpny, 32);
                        }
                        else
                        {
                            TransferDataUtil.StringToSJis8140(writer, string.Empty, 32);
                        }
                    }
                    else
                    {
                        TransferDataUtil.StringToSJis(writer, null, 32);
                    }
                    TransferDataUtil.StringToSJis(writer, this.KanaCpny, 20);
                    // When the flag is set, the representative name goes through StringToSJis8140.
                    // Otherwise NMCpnyRprsnt is ignored and null goes to StringToSJis. Both paths
                    // pass width 24.
                    if (this.IsChgCpnyRprsntNM)
                    {
                        TransferDataUtil.StringToSJis8140(writer, this.NMCpnyRprsnt, 24);
                    }
                    else
                    {
                        TransferDataUtil.StringToSJis(writer, null, 24);
                    }
                    TransferDataUtil.StringToSJis(writer, this.CatRmdMaster, 1);
                    TransferDataUtil.StringToSJis(writer, this.YmdStart, 8);
                    TransferDataUtil.StringToSJis(writer, this.BTerm, 3);
                    TransferDataUtil.StringToSJis(writer, this.MMSettle1, 2);
                    TransferDataUtil.StringToSJis(writer, this.MMSettle2, 2);
                    TransferDataUtil.StringToSJis(writer, this.DDClosed, 2);
                    TransferDataUtil.StringToSJis(writer, this.PcgCD, 2);
                    TransferDataUtil.StringToSJis(writer, this.CDBType, 4);
                    // CDOrg follows IsChgCorporateNo rather than a flag of its own. When that flag
                    // is false, null is passed for the 2-wide slot.
                    if (this.IsChgCorporateNo)
                    {
                        TransferDataUtil.StringToSJis(writer, this.CDOrg, 2);
                    }
                    else
                    {
                        TransferDataUtil.StringToSJis(writer, null, 2);
                    }
                    TransferDataUtil.StringToSJis(writer, this.NMao, 32);
                    TransferDataUtil.StringToSJis(writer, this.KanaAO, 20);
                    TransferDataUtil.StringToSJis(writer, this.SaleCostRate1, 4);
                    TransferDataUtil.StringToSJis(writer, this.SaleCostRate2, 4);
                    TransferDataUtil.StringToSJis(writer, this.SaleCostRate3, 4);
                    TransferDataUtil.StringToSJis(writer, this.BVEmployeeCpnyLastYear, 5);
                    TransferDataUtil.StringToSJis(writer, this.BVEmployeeCpnyLastMonth, 5);
                    TransferDataUtil.StringToSJis(writer, this.UseCmtxRtn, 1);
                    TransferDataUtil.StringToSJis(writer, this.NetCmtx, 1);
                    TransferDataUtil.StringToSJis(writer, this.CmtxMeth, 1);
                    TransferDataUtil.StringToSJis(writer, this.MainTBPtn, 1);
                    TransferDataUtil.StringToSJis(writer, this.AbbrTerm, 1);
                    TransferDataUtil.StringToSJis(writer, this.JidoFurikae, 1);
                    TransferDataUtil.StringToSJis(writer, this.Filler1, 11);
                    TransferDataUtil.StringToSJis(writer, this.AcctVer, 1);
                    // With IsChgCorporateNo set, CorporateNo is dereferenced by TrimEnd without a
                    // null check, so it must be non-null then. A value that is empty or only
                    // trailing whitespace, such as three spaces, trims to empty and is replaced by
                    // the fixed 13-character run of F's. Any other value is written as given. With
                    // the flag false, null is passed for the 13-wide slot.
                    if (this.IsChgCorporateNo)
                    {
                        if (string.IsNullOrEmpty(this.CorporateNo.TrimEnd()))
                        {
                            TransferDataUtil.StringToSJis(writer, "FFFFFFFFFFFFF", 13);
                        }
                        else
                        {
                            TransferDataUtil.StringToSJis(writer, this.CorporateNo, 13);
                        }
                    }
                    else
                    {
                        TransferDataUtil.StringToSJis(writer, null, 13);
                    }
                    TransferDataUtil.StringToSJis(writer, this.CatPurchase, 1);
                    TransferDataUtil.StringToSJis(writer, this.Filler2, 7);
                    // SaleCostRate4 is not placed beside rates 1 to 3. It sits after 237 counted
                    // widths, between Filler2 and Filler3, and moving it would shift Filler3 and
                    // Separator.
                    TransferDataUtil.StringToSJis(writer, this.SaleCostRate4, 4);
                    TransferDataUtil.StringToSJis(writer, this.Filler3, 14);
                    TransferDataUtil.StringToSJis(writer, this.Separator, 1);
                    // Close flushes the BinaryWriter and closes the MemoryStream.
                    // MemoryStream.ToArray still returns the written bytes after the stream is
                    // closed, so the whole record is returned.
                    writer.Close();
                    return ms.ToArray();
                }
            }
        }
    }

    /// <summary>
    /// Body record of the account master transfer. It starts with a 15-wide lead-in: the same first
    /// six widths as the header (4+2+3+1+1+3) plus CntItem. After that come the serialized
    /// AcctTable entries, then Filler and Separator.
    /// </summary>
    public class SendAcctBody
    {
        public SendAcctBody()
        {
            TransferDataUtil.InitializeData(this);
        }
        public string IdAcctBody { get; set; }
        public string CDRmdMaster { get; set; }
        public int? NoRec { get; set; }
        public string VerHeadEdition { get; set; }
        public string VerHeadTerminal { get; set; }
        public string CdtkcSysdbType { get; set; }
        /// <summary>
        /// CntItem goes to Int32ToUZone with width 1. It is written independently of
        /// AcctTable.Count, so keeping the two consistent is up to the caller.
        /// </summary>
        public int? CntItem { get; set; }
        public List<SendAcctBodyTable> AcctTable { get; set; }
        public string Filler { get; set; }
        public string Separator { get; set; }

        /// <summary>
        /// TableCount is 3. With exactly that many AcctTable entries, the widths total 15 + 3 × 64
        /// + 48 + 1 = 256.
        /// </summary>
        public static readonly int TableCount = 3;

        /// <summary>
        /// データを解析し中身をバイナリ型にいれます。
        /// </summary>
        public byte[] GetByteArray()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter writer = new BinaryWriter(ms))
                {
                    TransferDataUtil.StringToSJis(writer, this.IdAcctBody, 4);
                    TransferDataUtil.StringToSJis(writer, this.CDRmdMaster, 2);
                    TransferDataUtil.NoRecInt32ToUPack(writer, this.NoRec, 3);
                    TransferDataUtil.StringToSJis(writer, this.VerHeadEdition, 1);
                    TransferDataUtil.StringToSJis(writer, this.VerHeadTerminal, 1);
                    TransferDataUtil.StringToSJis(writer, this.CdtkcSysdbType, 3);
                    TransferDataUtil.Int32ToUZone(writer, this.CntItem, 1);

                    // Every entry in AcctTable is written in list order, whatever the count, by
                    // embedding that entry's GetByteArray output. AcctTable.Count is read without
                    // a null check, so the list must be set before this call. An empty list writes
                    // no entry bytes and puts Filler directly after CntItem.
                    for (int i = 0; i < this.AcctTable.Count; i++)
                    {
                        writer.Write(this.AcctTable[i].GetByteArray());
                    }

                    TransferDataUtil.StringToSJis(writer, this.Filler, 48);
                    TransferDataUtil.StringToSJis(writer, this.Separator, 1);
                    writer.Close();
                    return ms.ToArray();
                }
            }
        }
    }

    /// <summary>
    /// One account entry inside SendAcctBody. Its widths total 4+1+1+24+1+1+1+3+13+13+1+1 = 64. It
    /// has no separator of its own; the body writes one after all the entries.
    /// </summary>
    public class SendAcctBodyTable
    {
        public SendAcctBodyTable()
        {
            TransferDataUtil.InitializeData(this);
        }
        public string CDAcct { get; set; }
        public string Acct2ByteOnly { get; set; }
        public string AcctNMCat { get; set; }
        public bool IsChgAcctNM { get; set; }
        public string NMAcct { get; set; }
        public string ChgLedgerCat { get; set; }
        public string LedgerCat { get; set; }
        public string PrtLedger { get; set; }
        public int? FixRate { get; set; }
        public decimal? AmntLastYear { get; set; }
        public decimal? AmntLastMonth { get; set; }
        public string CatAB { get; set; }
        public string CatABOutput { get; set; }

        /// <summary>
        /// データを解析し中身をバイナリ型にいれます。
        /// </summary>
        public byte[] GetByteArray()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter writer = new BinaryWriter(ms))
                {
                    TransferDataUtil.StringToSJis(writer, this.CDAcct, 4);
                    TransferDataUtil.StringToSJis(writer, this.Acct2ByteOnly, 1);
                    TransferDataUtil.StringToSJis(writer, this.AcctNMCat, 1);
                    // When IsChgAcctNM is false, NMAcct is ignored and null goes to the plain
                    // writer. Both paths use width 24, so the entry stays 64 wide.
                    if (this.IsChgAcctNM)
                    {
                        TransferDataUtil.StringToSJis8140(writer, this.NMAcct, 24);
                    }
                    else
                    {
                        TransferDataUtil.StringToSJis(writer, null, 24);
                    }
                    TransferDataUtil.StringToSJis(writer, this.ChgLedgerCat, 1);
                    TransferDataUtil.StringToSJis(writer, this.LedgerCat, 1);
                    TransferDataUtil.StringToSJis(writer, this.PrtLedger, 1);
                    // FixRate and the two amounts are the entry's only numeric fields. They go
                    // through zone writers with widths 3, 13 and 13, and the nullable values are
                    // passed to those writers as they are.
                    TransferDataUtil.Int32ToUZone(writer, this.FixRate, 3);
                    TransferDataUtil.DecimalToAfterSignZone(writer, this.AmntLastYear, 13);
                    TransferDataUtil.DecimalToAfterSignZone(writer, this.AmntLastMonth, 13);
                    TransferDataUtil.StringToSJis(writer, this.CatAB, 1);
                    TransferDataUtil.StringToSJis(writer, this.CatABOutput, 1);
                    writer.Close();
                    return ms.ToArray();
                }
            }
        }
    }
}
