/*
 * Maps the Net record between properties and a byte layout in both directions. GetByteArray writes
 * every field through TransferDataUtil with a fixed width. ReadByteArray reads the same fields
 * back, in the same order and widths, through NCharToString. The widths total 256. The two
 * company-name fields are the only ones written with StringToSJis8140.
 */
namespace SELROTEC.ACSystem.Fxn.Client
{
    using System;
    using System.IO;

    #region "送信用Net情報(４２バイト)"

    public class SendMasterNet942Data
    {
        public SendMasterNet942Data()
        {
            TransferDataUtil.InitializeData(this);
        }

        public String CDNet { get; set; } // Net番号

        public String Cdao { get; set;} //ＡＯコード

        /// <summary>
        /// Filler1 through Filler4 are round-tripped like data fields: ReadByteArray stores what
        /// the buffer held, and GetByteArray writes it back out.
        /// </summary>
        public String Filler1 { get; set; } //Ｆｉｌｌｅｒ

        public String NetNo { get; set; } //Net番号

        public String VerNet { get; set; } //Net版数

        public String CDNetJob{ get; set; } //Net作業ＩＤ

        public String CDUser{ get; set; } //ユーザーＩＤ

        public String Password{get; set; } //パスワード

        public String CpnySystem {get; set; } //法人コード制御

        public String CDCpny {get; set; } //法人コード

        public String Filler2 {get; set; } //Ｆｉｌｌｅｒ

        public String CDNetSELROTECStdType {get; set; } //標準原価のCD

        public String Filler3 {get; set; } //Ｆｉｌｌｅｒ

        public String NetPC {get; set; } //パソコン(Net)使用CD

        public String CDUnion { get; set; } //企業団コード

        /// <summary>
        /// YmdETrans is a string of width 8, not a nullable int, so it passes through the string
        /// helper unchanged in both directions.
        /// </summary>
        public String YmdETrans  { get; set; } //取引開始日
        public String TransCat { get; set; } //取引方法区分

        public String IsTransSettled { get; set; } //取引制限(Net分)

        public String NMCpny16 { get; set; } //法人名

        public String TransArtCat { get; set; } //初期表示用法人コード

        public String NMCpny { get; set; } //法人名

        public String Filler4 { get; set; } //Ｆｉｌｌｅｒ


        public byte[] GetByteArray()
        {
            using (var s = new MemoryStream())
            {
                var writer = new BinaryWriter(s);

                // Any change to a width or position here must be mirrored in ReadByteArray, which
                // assumes the identical sequence. The first three fields take 6 + 5 + 1 = 12.
                TransferDataUtil.StringToSJis(writer,CDNet,6); //Net番号
                TransferDataUtil.StringToSJis(writer,Cdao,5);       //ＡＯコード
                TransferDataUtil.StringToSJis(writer,Filler1,1);    //Ｆｉｌｌｅｒ

                TransferDataUtil.StringToSJis(writer,NetNo,1);     //Net番号
                TransferDataUtil.StringToSJis(writer,VerNet,1);    //Net版数

                // Three 8-wide fields follow. By the end of Password the running total is 38.
                TransferDataUtil.StringToSJis(writer,CDNetJob,8);  //Net作業ＩＤ
                TransferDataUtil.StringToSJis(writer,CDUser,8);    //ユーザーＩＤ
                TransferDataUtil.StringToSJis(writer,Password,8);  //パスワード

                TransferDataUtil.StringToSJis(writer,CpnySystem,1);    //法人コード制御
                TransferDataUtil.StringToSJis(writer,CDCpny,3);        //法人コード
                TransferDataUtil.StringToSJis(writer,Filler2,3);       //Ｆｉｌｌｅｒ

                TransferDataUtil.StringToSJis(writer,CDNetSELROTECStdType,2);    //標準原価のCD
                // Filler3 is 31 wide, and with it the total reaches 78.
                TransferDataUtil.StringToSJis(writer,Filler3,31);           //Ｆｉｌｌｅｒ

                TransferDataUtil.StringToSJis(writer,NetPC,2);     //パソコン(Net)使用CD
                TransferDataUtil.StringToSJis(writer,CDUnion,3);   //企業団コード

                TransferDataUtil.StringToSJis(writer,YmdETrans,8); //取引開始日
                TransferDataUtil.StringToSJis(writer,TransCat,1);  //取引方法区分

                TransferDataUtil.StringToSJis(writer,IsTransSettled,1);   //取引制限(Net分)

                // The names start after 93 positions. NMCpny16 takes 32 and NMCpny takes 60,
                // bringing the total to 186 before the 70-wide Filler4 completes 256.
                TransferDataUtil.StringToSJis8140(writer,NMCpny16,32);  //法人名
                TransferDataUtil.StringToSJis(writer,TransArtCat,1);    //初期表示用法人コード
                TransferDataUtil.StringToSJis8140(writer,NMCpny,60);        //法人名
                TransferDataUtil.StringToSJis(writer,Filler4,70);       //Ｆｉｌｌｅｒ

                writer.Close();
                return s.ToArray();
            }
        }

        /// <summary>
        /// Reads purely by position from the start of the buffer, assigning every property in the
        /// order GetByteArray writes them.
        /// </summary>
        public void ReadByteArray(byte[] buffer)
        {
            using (var s = new MemoryStream(buffer))
            using (var reader = new BinaryReader(s))
            {
                // Each call advances the reader past its field, so the reads must stay in exactly
                // this order for later fields to land correctly.
                CDNet = TransferDataUtil.NCharToString(reader, 6);                //Net番号
                Cdao = TransferDataUtil.NCharToString(reader, 5);                 //ＡＯコード
                Filler1 = TransferDataUtil.NCharToString(reader, 1);              //Ｆｉｌｌｅｒ

                NetNo = TransferDataUtil.NCharToString(reader, 1);                //Net番号
                VerNet = TransferDataUtil.NCharToString(reader, 1);               //Net版数

                CDNetJob = TransferDataUtil.NCharToString(reader, 8);             //Net作業ＩＤ
                CDUser = TransferDataUtil.NCharToString(reader, 8);               //ユーザーＩＤ
                Password = TransferDataUtil.NCharToString(reader, 8);             //パスワード

                CpnySystem = TransferDataUtil.NCharToString(reader, 1);           //法人コード制御
                CDCpny = TransferDataUtil.NCharToString(reader, 3);               //法人コード
                Filler2 = TransferDataUtil.NCharToString(reader, 3);              //Ｆｉｌｌｅｒ

                CDNetSELROTECStdType = TransferDataUtil.NCharToString(reader, 2);      //標準原価のCD
                Filler3 = TransferDataUtil.NCharToString(reader, 31);             //Ｆｉｌｌｅｒ

                NetPC = TransferDataUtil.NCharToString(reader, 2);                //パソコン(Net)使用CD
                CDUnion = TransferDataUtil.NCharToString(reader, 3);              //企業団コード

                YmdETrans = TransferDataUtil.NCharToString(reader, 8);            //取引開始日
                TransCat = TransferDataUtil.NCharToString(reader, 1);             //取引方法区分
                IsTransSettled = TransferDataUtil.NCharToString(reader, 1);       //取引制限(Net分)

                // The 32-wide and 60-wide name fields are read with the same NCharToString call as
                // every other field.
                NMCpny16 = TransferDataUtil.NCharToString(reader, 32);            //法人名
                TransArtCat = TransferDataUtil.NCharToString(reader, 1);          //初期表示用法人コード
                NMCpny = TransferDataUtil.NCharToString(reader, 60);              //法人名
                Filler4 = TransferDataUtil.NCharToString(reader, 70);             //Ｆｉｌｌｅｒ

                reader.Close();
            }
        }

    }

    #endregion
}
