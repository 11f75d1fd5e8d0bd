/*
 * Builds and uploads a master-data transfer for one company. ExecuteMasterDataControl first calls
 * two server steps, then fetches a typed data set and a processing-day value. It writes a binary
 * master file and a transfer-head file into a working directory, then zips every file directly in
 * that directory and uploads the archive. The master file starts with five unpacked records; the
 * rest are packed records that PackWrite groups into TransferData areas, and ClosePackWrite
 * flushes the last one. GetMasterData sets _dataSet, _ymdToday and _cntTrans, and the writers and
 * the upload read them, so the steps must run in the order ExecuteMasterDataControl calls them.
 */
using System;
using System.Collections.Generic;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>マスタ送信クラス</summary>
    public class MasterDataControl
    {
        /// <summary>送信バイナリファイル名</summary>
        private const string TRANHEADFILENAME = "TRNHEAD.CSV";
        /// <summary>送信バイナリ圧縮ファイル名</summary>
        private const string TEMP_TRANSFILENAME = "TRANSDATA.ZIP";
        /// <summary>あてはめ文字(スラッシュ)</summary>
        private const string SLASH = "/";
        /// <summary>あてはめ文字(シャープ)</summary>
        private const string SEPARATOR = "#";
        /// <summary>勘定科目バージョン</summary>
        private const string ACCT_VER = "D";
        #region プライベートフィールド
        /// <summary>マスタデータセット</summary>
        private MasterDataControlWebService.MasterDataControlDataSet _dataSet;
        /// <summary>セションID格納変数</summary>
        private int? _seqMenu = null;
        /// <summary>データブロックバッファ</summary>
        private byte[] _recordBuffer = new byte[TransferData.AreaSize];
        /// <summary>現在梱包レコード書込み中か</summary>
        private bool _isNowPackedRecord;
        /// <summary>現在梱包バッファサイズ</summary>
        private int _packedRecordBufferSize;
        /// <summary>レコード書き込み数</summary>
        private int _recordCount;
        /// <summary>レコード番号</summary>
        private int _noRec;
        /// <summary>本日処理年月日</summary>
        private int _ymdToday;
        /// <summary>トランザクションカウント</summary>
        private int _cntTrans = 0;
        #endregion
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MasterDataControl()
        {
        }
        /// <summary>
        /// オーバーロードコンストラクタ
        /// </summary>
        /// <param name="seqMenu"></param>
        public MasterDataControl(int? seqMenu)
        {
            // Stored as given, including null, and forwarded unchanged to every web service call
            // that takes a menu value: RecoveryCnvAc, PutEmployeeCpny, PutMasterDataControl and
            // DeleteMasterDataRecord. The parameterless constructor leaves it null.
            this._seqMenu = seqMenu;
        }
        #endregion

        #region パブリックメソッド
        /// <summary>
        /// トランザクションカウントプロパティ
        /// </summary>
        public int CntTrans
        {
            // Stays 0 until GetMasterData sets it to the server's running total plus one. Read it
            // after ExecuteMasterDataControl to learn the transaction number that was uploaded.
            get { return _cntTrans; }
        }

        /// <summary>
        /// サーバに送信データを格納する
        /// </summary>
        /// <param name="tmpDirectoryPath"></param>
        /// <param name="seqMenu"></param>
        private void PutMasterData(string tmpDirectoryPath, int? seqMenu)
        {
            // The archive is created inside the same directory it compresses. The file list below
            // is taken before ZipCompress runs, so it holds the files present at that moment.
            string zipPath = System.IO.Path.Combine(tmpDirectoryPath, TEMP_TRANSFILENAME);

            //作業用ディレクトリパス直下にあるファイルを取得する
            System.IO.DirectoryInfo directory = new System.IO.DirectoryInfo(tmpDirectoryPath);
            // Only bare file names are collected; the directory path goes to ZipCompress as a
            // separate argument.
            List<String> fileNameList = new List<string>();
            //ファイル名のみを登録したリストを生成する
            foreach ( System.IO.FileInfo info in directory.GetFiles() )
            {
                // GetFiles without arguments lists top-level files only, so files in
                // subdirectories of the working directory are not put into the archive.
                fileNameList.Add(info.Name);
            }
            //ZIP圧縮し、指定した作業用ディレクトリに作成する
            SELROTEC.ACSystem.Fxn.Util.CommonUtility.ZipCompress(fileNameList.ToArray(), tmpDirectoryPath, zipPath);

            // The finished zip is read back whole into memory so it can be uploaded as a single
            // byte array.
            using ( System.IO.FileStream fs = new System.IO.FileStream(zipPath, System.IO.FileMode.Open, System.IO.FileAccess.Read) )
            {
                // The array is sized to the file length so that the one Read below can fill it.
                byte[] buffer = new byte[fs.Length];
                fs.Read(buffer, 0, (int)fs.Length);

                //マスタデータ送信バイナリをDB更新
                using ( MasterDataControlWebService.MasterDataControlWebServiceExtension extension =
                    new MasterDataControlWebService.MasterDataControlWebServiceExtension() )
                {
                    // The upload is keyed by _cntTrans, which GetMasterData must already have set.
                    // seqMenu is the constructor value that ExecuteMasterDataControl passes down.
                    extension.PutMasterDataControl(_cntTrans, buffer, seqMenu);
                }
            }
        }
        /// <summary>
        /// DBからマスタデータ送信バイナリを削除する
        /// </summary>
        /// <param name="cntTrans"></param>
        public void DeleteMasterDataRecordFromDB(int cntTrans)
        {
            // Creates its own proxy, which the using block disposes. The caller picks the
            // transaction number to delete, for example CntTrans after an upload.
            using ( MasterDataControlWebService.MasterDataControlWebServiceExtension masterDataControlWebServiceExtension
                = new MasterDataControlWebService.MasterDataControlWebServiceExtension() )
            {
                // The _seqMenu stored at construction is sent along with the number.
                masterDataControlWebServiceExtension.DeleteMasterDataRecord(cntTrans, _seqMenu);
            }
        }
        /// <summary>
        /// 送信トランザクション存在チェックを行う
        /// </summary>
        /// <returns>存在すればTrueを返します</returns>
        public bool ExistsTransdata()
        {
            using ( MasterDataControlWebService.MasterDataControlWebServiceExtension masterDataControlWebServiceExtension
                = new MasterDataControlWebService.MasterDataControlWebServiceExtension() )
            {
                // Asks about CntTrans, which is 0 until GetMasterData has run on this instance, so
                // on a fresh instance this queries transaction 0.
                return masterDataControlWebServiceExtension.ExistsTransdata(this.CntTrans);
            }
        }

        /// <summary>
        /// マスタデータを送信する
        /// </summary>
        /// <param name="tmpDirectoryPath">作業用ディレクトリパス</param>
        public void ExecuteMasterDataControl(string tmpDirectoryPath)
        {
            // Both server-side steps are called before the fetch, so the data set that
            // GetMasterData reads is obtained after RecoveryCnvAc and PutEmployeeCpny have
            // returned.
            this.RecoveryCnvAc();
            //会社情報登録
            this.PutEmployeeCpny();
            // Fills _dataSet, _ymdToday and _cntTrans. Every later step reads at least one of
            // these, so moving this call later makes the file writers fail on a null _dataSet.
            this.GetMasterData();
            //マスタデータ送信バイナリ
            this.MakeMasterData(tmpDirectoryPath);
            //マスタトランヘッドバイナリ
            this.MakeMasterTranHead(tmpDirectoryPath);
            // Zips whatever now sits directly in tmpDirectoryPath, including the master file and
            // TRNHEAD.CSV just written, and uploads it under _cntTrans.
            this.PutMasterData(tmpDirectoryPath, this._seqMenu);

        }
        /// <summary>
        /// 変換情報を元に戻す
        /// </summary>
        private void RecoveryCnvAc()
        {
            // Each server step creates and disposes its own proxy instead of sharing one across
            // the sequence.
            using (MasterDataControlWebService.MasterDataControlWebServiceExtension extension = 
                new MasterDataControlWebService.MasterDataControlWebServiceExtension() )
            {
                extension.RecoveryCnvAc(_seqMenu);
            }
        }

        /// <summary>
        /// 会社の従業員数情報をサーバに登録する
        /// </summary>
        private void PutEmployeeCpny()
        {
            using (MasterDataControlWebService.MasterDataControlWebServiceExtension extension = 
                new MasterDataControlWebService.MasterDataControlWebServiceExtension() )
            {
                extension.PutEmployeeCpny(_seqMenu);
            }
        }

        /// <summary>
        /// マスタデータコントロールデータをサーバから取得する
        /// </summary>
        private void GetMasterData()
        {
            using (MasterDataControlWebService.MasterDataControlWebServiceExtension extension = 
                new MasterDataControlWebService.MasterDataControlWebServiceExtension() )
            {
                // The data set and the processing-day value come from the same proxy instance,
                // before _cntTrans is derived below.
                this._dataSet = extension.GetMasterDataControl();
                // Cast to int and kept for WriteTranHead, which drops its first two digits when
                // formatting it.
                this._ymdToday = (int)extension.GetMasterDataControlYmd();
            }

            //トランザクション通番
            this._cntTrans = _dataSet.H_C_TRANS[0].CNT_TOTALTRANS + 1;
        }
        /// <summary>
        /// マスタデータ送信ファイルを作成
        /// </summary>
        /// <param name="directoryPath">作業用ディレクトリパス</param>
        private void MakeMasterData(string directoryPath)
        {
            // The master file's name comes from the first H_I_TRANS row, not from a constant.
            // File.Create overwrites any existing file of that name in the directory.
            using (System.IO.FileStream fs = System.IO.File.Create(System.IO.Path.Combine(directoryPath, this._dataSet.H_I_TRANS[0].NM_MSTDATAFILE)))
            {
                // Records are appended in the order of the calls below, and that order is the file
                // layout: three unpacked sections first, then packed records that begin with HDR1
                // and end with EOF1.
                System.IO.BinaryWriter writer = new System.IO.BinaryWriter(fs);
                WriteSendMasterNet942(writer);

                WriteSendMasterUsrEnv(writer);

                // Writes three unpacked records. The first of them marks entries using the same
                // passed-year and ledger conditions that decide, further down, whether those
                // sections are written.
                WriteSendMasterChk(writer);

                // From here on every record goes through PackWrite, which shares _recordBuffer
                // between calls; HDR1 is the first record packed.
                WriteSendMasterHdr(writer);
                // The company body record is written unconditionally. On a new instance it is the
                // first caller of SetNoRec, so it receives record number 10.
                WriteMasterBody(writer);

                // Optional sections are written only when their source table has rows, so an
                // absent section also uses up no record number.
                if ( this._dataSet.H_UF_ACCTBODYMST.Count > 0 )
                {
                    WriteSendMasterAcctBody(writer);
                }
                if ( this._dataSet.H_UF_TPTNRESMST.Count > 0 )
                {
                    WriteSendMasterTptnRes(writer);
                }
                // Unlike the sections that are split into blocks, this writer reads only row 0 and
                // produces a single record.
                if ( this._dataSet.H_UF_SRBIZANALYSIS.Count > 0 )
                {
                    this.WriteSendMasterSrBizAnalysis(writer);
                }

                // The company-name and company-AO records are written unconditionally, so
                // H_UF_CPNYNMBODYMST and H_UF_AONMBODYMST each need at least one row or these
                // calls throw.
                this.WriteSendCpnyNmBody(writer);
                this.WriteSendCpnyAoBody(writer);

                // Passed-year records need both the client setting and at least one head row.
                // WriteSendPassed still skips any head row whose range has no body rows.
                if ( ClientApplicationInfo.IsCanSendPassed )
                {
                    if ( this._dataSet.H_UF_PASSEDHEADMST.Count > 0 )
                    {
                        this.WriteSendPassed(writer);
                    }
                }
                // The ledger head and body are written as a pair, gated only on body rows
                // existing. The head writer reads row 0 of H_UF_LEDGERHEADMST, so that table needs
                // a row as well.
                if ( this._dataSet.H_UF_LEDGERBODYMST.Count > 0 )
                {
                    this.WriteSendMasterLedgerHead(writer);
                    this.WriteSendMasterLedgerBody(writer);
                }
                // The type A analysis record and its MI blocks are gated on separate tables, so
                // either can be written without the other.
                if ( this._dataSet.H_UF_SRBIZANALYSISTYPEA.Count > 0 )
                {
                    this.WriteSendSRBizAnalysisTypeA(writer);
                }
                if ( this._dataSet.H_UF_SRBIZANALYSISTYPEA_MI.Count > 0 )
                {
                    this.WriteSendSRBizAnalysisTypeAmi(writer);
                }
                // EOF1 is the last record handed to PackWrite, so it ends up in the buffer that
                // ClosePackWrite flushes next.
                this.WriteSendMasterEof(writer);

                // Without this call the last buffered data, including EOF1, would never reach the
                // file, because PackWrite writes a buffer only when later data arrives.
                this.ClosePackWrite(writer);

                fs.Seek(0, System.IO.SeekOrigin.Begin);
                // Closing the writer also closes fs, so the Dispose at the end of the using block
                // has nothing further to do.
                writer.Close();
            }
        }
        /// <summary>
        /// マスタトランヘッドファイルを作成
        /// </summary>
        /// <param name="directoryPath">作業用ディレクトリパス</param>
        private void MakeMasterTranHead(string directoryPath)
        {
            // File.Create replaces any earlier TRNHEAD.CSV in the directory; the new file holds
            // one MasterTranHeadData record.
            using (System.IO.FileStream fs = System.IO.File.Create(System.IO.Path.Combine(directoryPath, TRANHEADFILENAME)))
            {
                System.IO.BinaryWriter writer = new System.IO.BinaryWriter(fs);
                // WriteTranHead reads _dataSet and _ymdToday, so GetMasterData must already have
                // run.
                this.WriteTranHead(writer);
                writer.Close();
            }
        }

        #endregion

        #region プライベートメソッド
        /// <summary>
        /// マスタ送信1(基本情報)レコードをファイルに書き込む
        /// </summary>
        /// <param name="writer">BinaryWriterクラス</param>
        private void WriteSendMasterNet942(System.IO.BinaryWriter writer)
        {
            // Every field comes from the first H_UF_NETMST row except the literal IsTransSettled.
            // NM_CPNY feeds both NMCpny16 and NMCpny.
            SendMasterNet942Data data = new SendMasterNet942Data();
            data.CDNet = _dataSet.H_UF_NETMST[0].CD_NET;
            data.Cdao = _dataSet.H_UF_NETMST[0].CD_AO;
            data.NetNo = _dataSet.H_UF_NETMST[0].NETNO;
            data.VerNet = _dataSet.H_UF_NETMST[0].VER_NET;
            data.CDNetJob = _dataSet.H_UF_NETMST[0].CD_MSTNETJOB;
            data.CDCpny = _dataSet.H_UF_NETMST[0].CD_CPNY;
            data.CDNetSELROTECStdType = _dataSet.H_UF_NETMST[0].CD_NETTKCSTDTYPE;
            data.NetPC = _dataSet.H_UF_NETMST[0].NETPC;
            data.CDUnion = _dataSet.H_UF_NETMST[0].CD_UNION;
            data.TransCat = _dataSet.H_UF_NETMST[0].TRANSCAT;
            data.IsTransSettled = "1";
            data.NMCpny16 = _dataSet.H_UF_NETMST[0].NM_CPNY;
            data.TransArtCat = _dataSet.H_UF_NETMST[0].TRANSARTCAT;
            data.NMCpny = _dataSet.H_UF_NETMST[0].NM_CPNY;

            byte[] buffer = data.GetByteArray();

            // Written unpacked as one TransferData record whose Size is the fixed 125 passed here,
            // whatever buffer.Length is.
            NonPackWrite(buffer, writer, 125);
        }
        /// <summary>
        /// マスタ送信2(基本情報)レコードをファイルに書き込む
        /// </summary>
        /// <param name="writer">BinaryWriterクラス</param>
        private void WriteSendMasterUsrEnv(System.IO.BinaryWriter writer)
        {
            // Only Cdao and CDCpny come from the data set; every other field is a literal or an
            // application setting, so changing one means editing its value here.
            SendMasterUsrEnvData data = new SendMasterUsrEnvData();
            data.IdUserEnv = "00";
            data.CDLayOut = "N";
            data.Cdao = _dataSet.H_UF_NETMST[0].CD_AO;
            data.CDCpny = _dataSet.H_UF_NETMST[0].CD_CPNY;
            data.SyohinCD = SELROTEC.ACSystem.Fxn.Util.CommonApplicationState.ProductAppCode;
            // Drops the first two characters of DisplayVersion and keeps the rest; for example,
            // "AB1234" becomes "1234". A display version shorter than two characters makes
            // Substring throw ArgumentOutOfRangeException.
            data.Version = ClientApplicationInfo.DisplayVersion.Substring(2, (ClientApplicationInfo.DisplayVersion.Length - 2));
            data.OSknd = string.Empty;
            data.OSversion = "600";
            data.FxJointFlg = "0";
            data.SXJointFlg = "0";
            data.PXJointFlg = "0";
            data.RakuichiFlg = "0";
            data.Fx2CenterSendKnd = "0";
            data.Fx2SlipAutoKnd = "0";
            data.Fx2ChecknoIPknd = "0";
            data.Fx2SlipCstmKnd = "0";
            data.Fx2AssetslKnd = "0";
            data.Fx2ForcePrtKnd = "0";
            data.Fx2BuyIPknd = "0";
            data.Fx2PswdCnt = "003";
            data.Fx2BumonCnt = "005";
            data.SikinMenuFlg = "0";
            data.Afile1Flg = "2";
            data.FmsFlg = "2";
            data.Sfile1Flg = "2";
            data.Daycoxflg = "2";
            data.MasFlg = string.Empty;
            data.PX2Flg = "2";
            data.SX2Flg = "2";
            data.UseMsdeVer = "0";
            data.UseKrjk = "0";
            data.Fx2ModelKbn = "3";
            data.Fx2SiwakeNo = "00009999";
            data.Fx2TegataFlg = "2";
            data.Fx2BumonFlg = "1";
            data.Fx2SikinFlg = "1";
            data.Fx2KamokutoriFlg = "2";
            data.Fx2TanaFlg = "2";
            data.Fx2IkoFlg = "1";
            data.EntSyoriYmd = "20030101";

            byte[] buffer = data.GetByteArray();

            // Written unpacked with a declared size of 200.
            NonPackWrite(buffer, writer, 200);
        }
        /// <summary>
        /// マスタ送信3(起動チェック)レコードをファイルに書き込む
        /// </summary>
        /// <param name="writer">BinaryWriterクラス</param>
        private void WriteSendMasterChk(System.IO.BinaryWriter writer)
        {
            //レコードごとに書き込む
            for ( int i = 0; i < 3; i++ )
            {
                // Three records are built, with indexes 0 to 2. Each starts with a fresh entry
                // list, which SetSendMasterChkTable fills with TableCount entries.
                SendMasterChkData data = new SendMasterChkData();
                data.AcctTable = new List<SendMasterChkDataTable>();
                // All three records take their company keys from the first H_UF_ACCTHEADMST row.
                data.Cdao = _dataSet.H_UF_ACCTHEADMST[0].CD_AO;
                data.CDCpny = _dataSet.H_UF_ACCTHEADMST[0].CD_CPNY;
                //データ部を格納
                this.SetSendMasterChkTable(data, i);
                // IsContinue is "1" on records 0 and 1 and "0" on record 2, so only the final
                // record of the three carries "0".
                if ( i == 2 )
                {
                    data.IsContinue = "0";
                }
                else
                {
                    data.IsContinue = "1";
                }
                byte[] buffer = data.GetByteArray();

                // Each of the three records is written unpacked with a declared size of 256.
                NonPackWrite(buffer, writer, 256);
            }
        }
        /// <summary>
        /// マスタ送信3(起動チェック)レコードのテーブル(データ部)を格納
        /// </summary>
        /// <param name="sendMasterChkData">マスタ送信3(起動チェック)クラス</param>
        /// <param name="recordIndex">レコードインデックス</param>
        private void SetSendMasterChkTable(SendMasterChkData sendMasterChkData, int recordIndex)
        {
            // Adds exactly TableCount entries per record. The id arrays below have eight elements,
            // so a TableCount above eight would throw IndexOutOfRangeException for records 0 and
            // 1.
            for ( int i = 0; i < SendMasterChkData.TableCount; i++ )
            {
                SendMasterChkDataTable data = new SendMasterChkDataTable();
                sendMasterChkData.AcctTable.Add(data);
                //データ部情報
                //一レコードめの分
                if ( recordIndex == 0 )
                {
                    // Record 0 takes its ids from this list and record 1 from the next one. Record
                    // 2 matches neither branch, so its entries keep whatever defaults
                    // SendMasterChkDataTable gives them.
                    string[] idStr = new string[] { "3010", "3110", "3210", "3040", "3310", "3340", "3320", "3370" };
                    sendMasterChkData.AcctTable[i].IdChkData = idStr[i];
                }
                //二レコードめの分
                else if ( recordIndex == 1 )
                {
                    string[] idStr = new string[] { "3410", "3240", "3440", "3120", "3140", "3170", "3510", "3540" };
                    sendMasterChkData.AcctTable[i].IdChkData = idStr[i];
                }
            }

            // Only record 0 gets fields beyond the id. The loop finds entries by their id value,
            // not by their position.
            if ( recordIndex == 0 )
            {
                foreach ( SendMasterChkDataTable masterChk in sendMasterChkData.AcctTable )
                {
                    if ( masterChk.IdChkData == "3010" )
                    {
                        //仕訳帳
                        masterChk.UMKbn = "1";
                        // These are the same header fields that WriteMasterBody writes into its
                        // own record, taken from the same row.
                        masterChk.YmdStart = (int?)this._dataSet.H_UF_ACCTHEADMST[0].YMD_USESYS;
                        // Day and month are formatted to two digits: 5 becomes "05", and 12 stays
                        // "12".
                        masterChk.DDClosed = this._dataSet.H_UF_ACCTHEADMST[0].DD_CLOSED.ToString("00");
                        masterChk.MMSettle1 = this._dataSet.H_UF_ACCTHEADMST[0].MM_SETTLE.ToString("00");
                        masterChk.MMSettle2 = "00";
                        masterChk.UseCmtxRtn = this._dataSet.H_UF_ACCTHEADMST[0].USECMTXRTN;
                        masterChk.NetCmtx = _dataSet.H_UF_ACCTHEADMST[0].NETCMTX;
                        masterChk.CmtxMeth = _dataSet.H_UF_ACCTHEADMST[0].CMTXMETH;
                        masterChk.MainTBPtn = _dataSet.H_UF_ACCTHEADMST[0].MAINTBPTN;
                        masterChk.AbbrTerm = _dataSet.H_UF_ACCTHEADMST[0].ABBRTERM;
                        masterChk.CatRmdMaster = _dataSet.H_UF_ACCTHEADMST[0].CAT_SETUPMSTR.ToString();
                    }
                    else if ( masterChk.IdChkData == "3210" )
                    {
                        //過年度試算表
                        if ( ClientApplicationInfo.IsCanSendPassed )
                        {
                            // Marked only when the client may send passed-year data and
                            // IsPassedData finds a body row. That is the same condition under
                            // which WriteSendPassed writes a 3210 head record.
                            if ( IsPassedData() )
                            {
                                masterChk.UMKbn = "1";
                            }
                        }
                    }
                    else if ( masterChk.IdChkData == "3310" )
                    {
                        //補助元帳
                        if ( this._dataSet.H_UF_LEDGERBODYMST.Count > 0 )
                        {
                            // Marked under the same non-empty H_UF_LEDGERBODYMST test that
                            // MakeMasterData uses to decide whether to write the ledger head and
                            // body.
                            masterChk.UMKbn = "1";
                        }
                    }
                }

            }
        }
        /// <summary>
        /// 過年度データがあるかを判定します
        /// </summary>
        /// <returns>true:存在 false:不在</returns>
        private bool IsPassedData()
        {
            // Returns true at the first head row whose YM_BOY..YM_EOY range holds at least one
            // H_UF_PASSEDBODYMST row. It returns false when there are no head rows at all.
            for ( int i = 0; i < this._dataSet.H_UF_PASSEDHEADMST.Count; i++ )
            {
                int ymBoy = ( int )this._dataSet.H_UF_PASSEDHEADMST[i].YM_BOY;
                int ymEoy = ( int )this._dataSet.H_UF_PASSEDHEADMST[i].YM_EOY;
                //年月を指定して取得
                string filter = string.Format("{0} <= YM_PROC AND YM_PROC <= {1}", ymBoy, ymEoy);
                // The filter is inclusive at both ends. For example, YM_BOY 5 and YM_EOY 9 give "5
                // <= YM_PROC AND YM_PROC <= 9", which matches rows whose YM_PROC is from 5 to 9.
                MasterDataControlWebService.MasterDataControlDataSet.H_UF_PASSEDBODYMSTRow[] bodyRows = ( MasterDataControlWebService.MasterDataControlDataSet.H_UF_PASSEDBODYMSTRow[] )this._dataSet.H_UF_PASSEDBODYMST.Select(filter);
                if ( bodyRows.Length > 0 )
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// マスタ送信4(マスタヘッド)レコードをファイルに書き込む
        /// </summary>
        /// <param name="writer">BinaryWriterクラス</param>
        private void WriteSendMasterHdr(System.IO.BinaryWriter writer)
        {
            // HDR1 and EOF1 share the SendMasterHdrEofData layout and differ only in the id and
            // the version column.
            SendMasterHdrEofData data = new SendMasterHdrEofData();

            data.IdHdrEof = "HDR1";
            data.VerHdrEof = _dataSet.H_UF_HDREOFMST[0].VER_HDRINSMASTER;
            data.Cdao = _dataSet.H_UF_HDREOFMST[0].CD_AO;
            data.Slash = SLASH;
            data.CDCpny = _dataSet.H_UF_HDREOFMST[0].CD_CPNY;
            data.Separator = SEPARATOR;

            byte[] buffer = data.GetByteArray();

            // This is the first packed record. On a fresh instance the buffer is empty, so the
            // data is copied to the start of _recordBuffer and nothing is written to the file yet.
            PackWrite(buffer, writer);
        }
        /// <summary>
        /// マスタ送信5(会社別基本情報)レコードをファイルに書き込む
        /// </summary>
        /// <param name="writer">BinaryWriterクラス</param>
        private void WriteMasterBody(System.IO.BinaryWriter writer)
        {
            // All values come from the first H_UF_ACCTHEADMST row. A field guarded by an IS_ flag
            // or a range test keeps its default when the test fails, rather than taking the stored
            // value.
            SendMasterBody data = new SendMasterBody();

            data.IdAccthead = "3010";
            data.CDRmdMaster = "00";
            // This record takes the next multiple of ten from SetNoRec.
            data.NoRec = SetNoRec();
            data.VerHeadEdition = this._dataSet.H_UF_ACCTHEADMST[0].VER_HEADEDITIONMASTER;
            data.VerHeadTerminal = this._dataSet.H_UF_ACCTHEADMST[0].VER_HEADTERMINALMASTER;
            data.CdtkcSysdbType = this._dataSet.H_UF_ACCTHEADMST[0].CD_TKCSTDBTYPE;
            data.Cdao = this._dataSet.H_UF_ACCTHEADMST[0].CD_AO;
            data.CDCpny = this._dataSet.H_UF_ACCTHEADMST[0].CD_CPNY;
            data.IsChgCpny32NM = this._dataSet.H_UF_ACCTHEADMST[0].IS_CHGCPNY32NM == 1;
            data.NMCpny = this._dataSet.H_UF_ACCTHEADMST[0].NM_CPNY32;
            data.NMCpnyRprsnt = this._dataSet.H_UF_ACCTHEADMST[0].NM_CPNYRPRSNT;
            data.CatRmdMaster = this._dataSet.H_UF_ACCTHEADMST[0].CAT_SETUPMSTR.ToString();
            data.YmdStart = (int?)this._dataSet.H_UF_ACCTHEADMST[0].YMD_USESYS;
            // BTerm is set only for positive values; zero or a negative value leaves the default.
            if ( this._dataSet.H_UF_ACCTHEADMST[0].BTERM > 0 )
            {
                data.BTerm = this._dataSet.H_UF_ACCTHEADMST[0].BTERM;
            }
            data.MMSettle1 = this._dataSet.H_UF_ACCTHEADMST[0].MM_SETTLE.ToString("00");
            data.MMSettle2 = "00";
            data.DDClosed = _dataSet.H_UF_ACCTHEADMST[0].DD_CLOSED.ToString("00");
            if ( !string.IsNullOrEmpty(this._dataSet.H_UF_ACCTHEADMST[0].CD_PCG) )
            {
                // Left-pads to two characters: "7" becomes "07", and values of two or more
                // characters are unchanged. A null or empty value leaves PcgCD at its default.
                data.PcgCD = this._dataSet.H_UF_ACCTHEADMST[0].CD_PCG.PadLeft(2, '0');
            }
            if ( !string.IsNullOrEmpty(this._dataSet.H_UF_ACCTHEADMST[0].CD_BTYPE) )
            {
                // The same padding to four characters: "12" becomes "0012".
                data.CDBType = this._dataSet.H_UF_ACCTHEADMST[0].CD_BTYPE.PadLeft(4, '0');
            }
            data.CDOrg = _dataSet.H_UF_ACCTHEADMST[0].CD_ORG;
            data.IsChgAO32NM = this._dataSet.H_UF_ACCTHEADMST[0].IS_CHGAO32NM == 1;
            data.NMao = this._dataSet.H_UF_ACCTHEADMST[0].NM_AO32;
            // Each sale cost rate is sent only when its IS_ENTSALECOSTRATE flag equals 1. Rate 4
            // is handled the same way further down.
            if ( this._dataSet.H_UF_ACCTHEADMST[0].IS_ENTSALECOSTRATE1 == 1 )
            {
                data.SaleCostRate1 = this._dataSet.H_UF_ACCTHEADMST[0].SALECOSTRATE1;
            }
            if ( this._dataSet.H_UF_ACCTHEADMST[0].IS_ENTSALECOSTRATE2 == 1 )
            {
                data.SaleCostRate2 = this._dataSet.H_UF_ACCTHEADMST[0].SALECOSTRATE2;
            }
            if ( this._dataSet.H_UF_ACCTHEADMST[0].IS_ENTSALECOSTRATE3 == 1 )
            {
                data.SaleCostRate3 = this._dataSet.H_UF_ACCTHEADMST[0].SALECOSTRATE3;
            }
            // The last-year employee count depends on its flag, whereas the last-month count on
            // the next line is sent unconditionally.
            if ( this._dataSet.H_UF_ACCTHEADMST[0].IS_REGENPLOYEE_LASTEOY == 1 )
            {
                data.BVEmployeeCpnyLastYear = this._dataSet.H_UF_ACCTHEADMST[0].ENPLOYEE_LASTEOY;
            }
            data.BVEmployeeCpnyLastMonth = this._dataSet.H_UF_ACCTHEADMST[0].ENPLOYEE_LAST;
            data.UseCmtxRtn = this._dataSet.H_UF_ACCTHEADMST[0].USECMTXRTN;
            data.NetCmtx = this._dataSet.H_UF_ACCTHEADMST[0].NETCMTX;
            data.CmtxMeth = this._dataSet.H_UF_ACCTHEADMST[0].CMTXMETH;
            data.MainTBPtn = this._dataSet.H_UF_ACCTHEADMST[0].MAINTBPTN;
            data.AbbrTerm = this._dataSet.H_UF_ACCTHEADMST[0].ABBRTERM;
            if ( this._dataSet.H_UF_ACCTHEADMST[0].IS_ENTAGTYPE == 1 )
            {
                data.CDAgType = this._dataSet.H_UF_ACCTHEADMST[0].CD_AGTYPE;
            }
            // AcctVer is the class constant, not a value from the data set.
            data.AcctVer = ACCT_VER;
            data.CorporateNo = this._dataSet.H_UF_ACCTHEADMST[0].CORPORATENO;
            data.CatPurchase = this._dataSet.H_UF_ACCTHEADMST[0].CAT_INPPURDAY;
            data.CatAist = this._dataSet.H_UF_ACCTHEADMST[0].CAT_AIST;
            data.InnerVersion = this._dataSet.H_UF_ACCTHEADMST[0].INNERVER;
            data.CatStockCalc = this._dataSet.H_UF_ACCTHEADMST[0].CAT_STKCALC;
            if ( this._dataSet.H_UF_ACCTHEADMST[0].IS_ENTSALECOSTRATE4 == 1 )
            {
                data.SaleCostRate4 = this._dataSet.H_UF_ACCTHEADMST[0].SALECOSTRATE4;
            }

            data.Separator = SEPARATOR;

            byte[] buffer = data.GetByteArray();

            PackWrite(buffer, writer);
        }
        /// <summary>
        /// マスタ送信6(集計処理)レコードをファイルに書き込む
        /// </summary>
        /// <param name="writer">BinaryWriterクラス</param>
        private void WriteSendMasterAcctBody(System.IO.BinaryWriter writer)
        {
            // Ceiling division of the rows into blocks of TableCount. For example, 25 rows with a
            // TableCount of 10 give 2 full blocks plus 1 for the remainder, 3 in all, while 20
            // rows give exactly 2.
            int blockCount = this._dataSet.H_UF_ACCTBODYMST.Count / SendMasterAcctBody.TableCount;
            blockCount = blockCount + ( this._dataSet.H_UF_ACCTBODYMST.Count % SendMasterAcctBody.TableCount == 0 ? 0 : 1 );

            for ( int i = 0; i < blockCount; i++ )
            {
                SendMasterAcctBody data = new SendMasterAcctBody();
                data.AcctTable = new List<SendMasterAcctBodyTable>();
                // CntItem starts at 0 and is replaced by the filled-entry count returned below.
                data.CntItem = 0;

                data.IdAcctBody = "3011";
                data.CDRmdMaster = "00";
                // Each block takes its own record number, so a section of three blocks uses up
                // three steps of ten.
                data.NoRec = SetNoRec();
                // Version and type fields come from row 0 for every block, not from the rows that
                // the block carries.
                data.VerHeadEdition = this._dataSet.H_UF_ACCTBODYMST[0].VER_HEADEDITIONMASTER;
                data.VerHeadTerminal = this._dataSet.H_UF_ACCTBODYMST[0].VER_HEADTERMINALMASTER;
                data.CdtkcSysdbType = this._dataSet.H_UF_ACCTBODYMST[0].CD_TKCSTDBTYPE;

                // The block index passed here is turned into row offsets by
                // SetSendMasterAcctBodyTable.
                data.CntItem = SetSendMasterAcctBodyTable(data, i);

                data.Separator = SEPARATOR;

                byte[] buffer = data.GetByteArray();

                PackWrite(buffer, writer);
            }
        }

        /// <summary>
        /// マスタ送信６(試算表集計)レコードのテーブル(データ部)を格納
        /// </summary>
        /// <param name="bodyData">マスタ送信６(試算表集計)クラス</param>
        /// <param name="recordIndex">レコードインデックス</param>
        private int SetSendMasterAcctBodyTable(SendMasterAcctBody bodyData, int recordIndex)
        {
            int cnt = 0;
            int idx = 0;
            for ( int i = 0; i < SendMasterAcctBody.TableCount; i++ )
            {
                SendMasterAcctBodyTable acctData = new SendMasterAcctBodyTable();

                // Row offset for slot i of block recordIndex; with a TableCount of 10, block 2
                // covers rows 20 to 29.
                idx = recordIndex * SendMasterAcctBody.TableCount + i;

                // Slots past the last row are added empty, so every block carries exactly
                // TableCount entries. With 25 rows, block 2 fills the slots for rows 20 to 24 and
                // leaves the other five empty.
                if ( idx >= _dataSet.H_UF_ACCTBODYMST.Count )
                {
                    bodyData.AcctTable.Add(acctData);
                    continue;
                }

                acctData.CDAcct = _dataSet.H_UF_ACCTBODYMST[idx].CD_ACCT;
                acctData.Acct2ByteOnly = _dataSet.H_UF_ACCTBODYMST[idx].ACCT2BYTEONLY;
                acctData.AcctNMCat = _dataSet.H_UF_ACCTBODYMST[idx].ACCTNMCAT;
                acctData.IsChgAcctNM = _dataSet.H_UF_ACCTBODYMST[idx].IS_CHGACCTNM == 1;
                acctData.NMAcct = _dataSet.H_UF_ACCTBODYMST[idx].NM_ACCT;
                acctData.ChgLedgerCat = _dataSet.H_UF_ACCTBODYMST[idx].CHGLEDGERCAT;
                acctData.LedgerCat = _dataSet.H_UF_ACCTBODYMST[idx].LEDGERCAT;
                // A PRTLEDGER of 0 leaves PrtLedger at its default instead of writing "0".
                if ( _dataSet.H_UF_ACCTBODYMST[idx].PRTLEDGER != 0 )
                {
                    acctData.PrtLedger = _dataSet.H_UF_ACCTBODYMST[idx].PRTLEDGER.ToString();
                }
                if ( !string.IsNullOrEmpty(_dataSet.H_UF_ACCTBODYMST[idx].FIXRATE) )
                {
                    // FIXRATE is text. A non-numeric value makes int.Parse throw FormatException,
                    // which propagates out of MakeMasterData and leaves the file partly written.
                    acctData.FixRate = int.Parse(_dataSet.H_UF_ACCTBODYMST[idx].FIXRATE);
                }
                // Last-year and last-month amounts are copied only when their IS_ flags equal 1.
                if ( _dataSet.H_UF_ACCTBODYMST[idx].IS_LASTYEARAMNT == 1 )
                {
                    acctData.AmntLastYear = _dataSet.H_UF_ACCTBODYMST[idx].AMNT_LASTYEAR;
                }
                if ( _dataSet.H_UF_ACCTBODYMST[idx].IS_LASTMONTHAMNT == 1 )
                {
                    acctData.AmntLastMonth = _dataSet.H_UF_ACCTBODYMST[idx].AMNT_LASTMONTH;
                }

                bodyData.AcctTable.Add(acctData);
                cnt++;
            }
            // Returns only the filled slots. In the 25-row example the three blocks return 10, 10
            // and 5, and the caller stores each value as CntItem.
            return cnt;
        }
        /// <summary>
        /// マスタ送信7(処理成分集計)レコードをファイルに書き込む
        /// </summary>
        /// <param name="writer">BinaryWriterクラス</param>
        private void WriteSendMasterTptnRes(System.IO.BinaryWriter writer)
        {
            // The same ceiling split as the account body, using SendMasterTptnRes.TableCount.
            int blockCount = this._dataSet.H_UF_TPTNRESMST.Count / SendMasterTptnRes.TableCount;
            blockCount = blockCount + ( this._dataSet.H_UF_TPTNRESMST.Count % SendMasterTptnRes.TableCount == 0 ? 0 : 1 );

            for ( int i = 0; i < blockCount; i++ )
            {
                SendMasterTptnRes data = new SendMasterTptnRes();
                data.TptnResTable = new List<SendMasterTptnResTable>();
                data.CntItem = 0;

                data.IdTptnResHead = "3012";
                data.CDRmdMaster = "00";
                data.NoRec = SetNoRec();
                data.VerHeadEdition = this._dataSet.H_UF_TPTNRESMST[0].VER_HEADEDITIONMASTER;
                data.VerHeadTerminal = this._dataSet.H_UF_TPTNRESMST[0].VER_HEADTERMINALMASTER;
                data.CdtkcSysdbType = this._dataSet.H_UF_TPTNRESMST[0].CD_TKCSTDBTYPE;

                // This block's filled-entry count becomes CntItem.
                data.CntItem = SetSendMasterTptnResTable(data, i);

                // CDLayout is the same literal for every block.
                data.CDLayout = "1";
                data.Separator = SEPARATOR;

                byte[] buffer = data.GetByteArray();

                PackWrite(buffer, writer);
            }
        }
        /// <summary>
        /// マスタ送信７(消費税集計)レコードのテーブル(データ部)を格納
        /// </summary>
        /// <param name="tptnResData">マスタ送信７(消費税集計)クラス</param>
        /// <param name="recordIndex">レコードインデックス</param>
        private int SetSendMasterTptnResTable(SendMasterTptnRes tptnResData, int recordIndex)
        {
            int cnt = 0;
            int idx = 0;
            for ( int i = 0; i < SendMasterTptnRes.TableCount; i++ )
            {
                SendMasterTptnResTable tptnData = new SendMasterTptnResTable();

                // Offset into H_UF_TPTNRESMST for this slot; slots beyond the last row are added
                // empty.
                idx = recordIndex * SendMasterTptnRes.TableCount + i;

                if ( idx >= _dataSet.H_UF_TPTNRESMST.Count )
                {
                    tptnResData.TptnResTable.Add(tptnData);
                    continue;
                }

                tptnData.TPtn = _dataSet.H_UF_TPTNRESMST[idx].TPTN;
                tptnData.TBptn = _dataSet.H_UF_TPTNRESMST[idx].TBPTN;
                // IS_REDUCE_CMTXRATE is sent as its string form.
                tptnData.IsReduceCmtxRate = _dataSet.H_UF_TPTNRESMST[idx].IS_REDUCE_CMTXRATE.ToString();
                // The stored rate is divided by ten before sending; for example, 100 becomes 10.
                tptnData.CmtxRate = _dataSet.H_UF_TPTNRESMST[idx].CMTXRATE / 10;
                // AmountNet is set only when IS_NETCMTX is 1, whereas every filled slot gets
                // AmountGross.
                if ( _dataSet.H_UF_TPTNRESMST[idx].IS_NETCMTX == 1 )
                {
                    tptnData.AmountNet = _dataSet.H_UF_TPTNRESMST[idx].AMNT_NET;
                }
                tptnData.AmountGross = _dataSet.H_UF_TPTNRESMST[idx].AMNT_GROSS;

                tptnResData.TptnResTable.Add(tptnData);
                cnt++;
            }
            return cnt;
        }
        /// <summary>
        /// マスタ送信１５（ＳＲ分析）レコードをファイルに書き込む
        /// </summary>
        /// <param name="writer">BinaryWriterクラス</param>
        private void WriteSendMasterSrBizAnalysis(System.IO.BinaryWriter writer)
        {
            // One record built from row 0 only; any further H_UF_SRBIZANALYSIS rows are not sent.
            SendMasterSRBizAnalysis data = new SendMasterSRBizAnalysis();

            data.IdSRBizAnalysis = "3015";
            data.CDRmdMaster = "00";
            data.NoRec = this.SetNoRec();
            data.VerHeadEdition = this._dataSet.H_UF_SRBIZANALYSIS[0].VER_HEADEDITIONMASTER;
            data.VerHeadTerminal = this._dataSet.H_UF_SRBIZANALYSIS[0].VER_HEADTERMINALMASTER;
            data.CdtkcSysdbType = this._dataSet.H_UF_SRBIZANALYSIS[0].CD_TKCSTDBTYPE;
            data.CatFC = this._dataSet.H_UF_SRBIZANALYSIS[0].CAT_SRFC;
            data.CatLineHeader = this._dataSet.H_UF_SRBIZANALYSIS[0].CAT_LINEHEADER;
            data.CatRateCost = this._dataSet.H_UF_SRBIZANALYSIS[0].CAT_RATECONST;
            data.CodeSRUnit = this._dataSet.H_UF_SRBIZANALYSIS[0].CD_SRUNIT;
            // The unit name is sent only when the unit code equals "09"; for any other code
            // NameSRUnit keeps its default.
            if ( this._dataSet.H_UF_SRBIZANALYSIS[0].CD_SRUNIT == "09" )
            {
                data.NameSRUnit = this._dataSet.H_UF_SRBIZANALYSIS[0].NM_SRUNIT;
            }
            data.CatDisp = this._dataSet.H_UF_SRBIZANALYSIS[0].CAT_DISPB;
            data.CatDispTrend = this._dataSet.H_UF_SRBIZANALYSIS[0].CAT_DISPTREND;
            data.CatDispBast = this._dataSet.H_UF_SRBIZANALYSIS[0].CAT_DISPBAST;
            data.CatAddInventory = this._dataSet.H_UF_SRBIZANALYSIS[0].CAT_ADDINVENTORY;
            data.CatSerch1 = this._dataSet.H_UF_SRBIZANALYSIS[0].CAT_SEARCH1;
            data.CatSerch2 = this._dataSet.H_UF_SRBIZANALYSIS[0].CAT_SEARCH2;
            data.CatSerch3 = this._dataSet.H_UF_SRBIZANALYSIS[0].CAT_SEARCH3;
            data.Separator = SEPARATOR;

            byte[] buffer = data.GetByteArray();

            this.PackWrite(buffer, writer);
        }
        /// <summary>
        /// マスタ送信３０（会社名称）レコードをファイルに書き込む
        /// </summary>
        /// <param name="writer">BinaryWriterクラス</param>
        private void WriteSendCpnyNmBody(System.IO.BinaryWriter writer)
        {
            // One record from row 0 of H_UF_CPNYNMBODYMST. Unlike the body records around it, it
            // sets no CDRmdMaster.
            SendCpnyNMBody data = new SendCpnyNMBody();

            data.IdLedgerBody = "3018";
            data.NoRec = this.SetNoRec();
            data.VerHeadEdition = this._dataSet.H_UF_CPNYNMBODYMST[0].VER_HEADEDITIONMASTER;
            data.VerHeadTerminal = this._dataSet.H_UF_CPNYNMBODYMST[0].VER_HEADTERMINALMASTER;
            data.CdtkcSysdbType = this._dataSet.H_UF_CPNYNMBODYMST[0].CD_TKCSTDBTYPE;
            data.Cdao = this._dataSet.H_UF_CPNYNMBODYMST[0].CD_AO;
            data.CDCpny = this._dataSet.H_UF_CPNYNMBODYMST[0].CD_CPNY;
            data.NMCpny = this._dataSet.H_UF_CPNYNMBODYMST[0].NM_CPNY;
            data.Separator = SEPARATOR;

            byte[] buffer = data.GetByteArray();

            this.PackWrite(buffer, writer);
        }
        /// <summary>
        /// マスタ送信３１（会社ＡＯ）レコードをファイルに書き込む
        /// </summary>
        /// <param name="writer">BinaryWriterクラス</param>
        private void WriteSendCpnyAoBody(System.IO.BinaryWriter writer)
        {
            // Same shape as the company-name record, built from row 0 of H_UF_AONMBODYMST.
            SendAonmBody data = new SendAonmBody();

            data.IdLedgerBody = "3019";
            data.NoRec = this.SetNoRec();
            data.VerHeadEdition = this._dataSet.H_UF_AONMBODYMST[0].VER_HEADEDITIONMASTER;
            data.VerHeadTerminal = this._dataSet.H_UF_AONMBODYMST[0].VER_HEADTERMINALMASTER;
            data.CdtkcSysdbType = this._dataSet.H_UF_AONMBODYMST[0].CD_TKCSTDBTYPE;
            data.Cdao = this._dataSet.H_UF_AONMBODYMST[0].CD_AO;
            data.CDCpny = this._dataSet.H_UF_AONMBODYMST[0].CD_CPNY;
            data.NMao = this._dataSet.H_UF_AONMBODYMST[0].NM_AO;
            data.Separator = SEPARATOR;

            byte[] buffer = data.GetByteArray();

            this.PackWrite(buffer, writer);
        }
        /// <summary>
        /// 過年度試算表のデータを作成する
        /// </summary>
        /// <param name="writer">BinaryWriter</param>
        private void WriteSendPassed(System.IO.BinaryWriter writer)
        {
            // Each head row describes one passed-year range. A head row whose range has no body
            // rows produces no records at all, not even its head record.
            for ( int i = 0; i < this._dataSet.H_UF_PASSEDHEADMST.Count; i++ )
            {
                int ymBoy = ( int )this._dataSet.H_UF_PASSEDHEADMST[i].YM_BOY;
                int ymEoy = ( int )this._dataSet.H_UF_PASSEDHEADMST[i].YM_EOY;
                //過年度年月を指定して取得
                string filter = string.Format("{0} <= YM_PROC AND YM_PROC <= {1}", ymBoy, ymEoy);
                MasterDataControlWebService.MasterDataControlDataSet.H_UF_PASSEDBODYMSTRow[] bodyRows = ( MasterDataControlWebService.MasterDataControlDataSet.H_UF_PASSEDBODYMSTRow[] )this._dataSet.H_UF_PASSEDBODYMST.Select(filter);
                if ( bodyRows.Length > 0 )
                {
                    //ヘッダ
                    SendPassedHead passedHead = new SendPassedHead();
                    //処理月を取得
                    filter = string.Format("{0} <= YM_PROC AND YM_PROC <= {1}", ymBoy, ymEoy);
                    // Month rows in the same inclusive range, sorted by YM_PROC so that slot i of
                    // each body table lines up with the i-th month.
                    MasterDataControlWebService.MasterDataControlDataSet.DT_PASSEDMONTHLISTRow[] monthRows = ( MasterDataControlWebService.MasterDataControlDataSet.DT_PASSEDMONTHLISTRow[] )this._dataSet.DT_PASSEDMONTHLIST.Select(filter, "YM_PROC");

                    passedHead.CntItem = 0;
                    passedHead.IdAccthead = "3210";
                    passedHead.CDRmdMaster = "00";
                    // The head takes its record number before its bodies, so NoRec rises for the
                    // head first and then for each body in order.
                    passedHead.NoRec = this.SetNoRec();
                    // The head reads from head row i, whereas the body records read from row 0.
                    passedHead.VerHeadEdition = this._dataSet.H_UF_PASSEDHEADMST[i].VER_HEADEDITIONMASTER;
                    passedHead.VerHeadTerminal = this._dataSet.H_UF_PASSEDHEADMST[i].VER_HEADTERMINALMASTER;
                    passedHead.CdtkcSysdbType = this._dataSet.H_UF_PASSEDHEADMST[i].CD_TKCSTDBTYPE;
                    passedHead.Cdao = this._dataSet.H_UF_PASSEDHEADMST[i].CD_AO;
                    passedHead.CDCpny = this._dataSet.H_UF_PASSEDHEADMST[i].CD_CPNY;
                    passedHead.MMSettle1 = this._dataSet.H_UF_PASSEDHEADMST[i].MM_SETTLE.ToString("00");
                    passedHead.MMSettle2 = "00";
                    passedHead.IPFormCat = "1";
                    // CntItem is the number of months found in the range; for example, months 5 to
                    // 9 all present give 5.
                    passedHead.CntItem = monthRows.Length;
                    passedHead.YMStart = (int)this._dataSet.H_UF_PASSEDHEADMST[i].YM_BOY;
                    passedHead.YMEnd = (int)this._dataSet.H_UF_PASSEDHEADMST[i].YM_EOY;
                    passedHead.Separator = SEPARATOR;

                    byte[] buffer = passedHead.GetByteArray();

                    PackWrite(buffer, writer);

                    //過年度勘定科目データを作成
                    WriteSendPassedBody(writer, monthRows, ymBoy, ymEoy);
                }
            }
        }

        /// <summary>
        /// 過年度勘定科目データBodyを出力
        /// </summary>
        /// <param name="writer">マスタデータファイル</param>
        /// <param name="monthRows">対象年月DataRow</param>
        /// <param name="ymBoy">処理開始年月</param>
        /// <param name="ymEoy">処理終了年月</param>
        private void WriteSendPassedBody(System.IO.BinaryWriter writer, MasterDataControlWebService.MasterDataControlDataSet.DT_PASSEDMONTHLISTRow[] monthRows, int ymBoy, int ymEoy)
        {
            // One body record for each account in DT_PASSEDBALACCT that has IS_ACCT = 1 rows in
            // the range. Accounts without such rows are skipped and use up no record number.
            for ( int i = 0; i < this._dataSet.DT_PASSEDBALACCT.Count; i++ )
            {
                //勘定科目ループ
                //科目を指定して取得
                string filter = string.Format("CD_ACCT = '{0}' AND {1} <= YM_PROC AND YM_PROC <= {2} AND IS_ACCT = 1", this._dataSet.DT_PASSEDBALACCT[i].CD_ACCT,
                                              ymBoy, ymEoy);
                MasterDataControlWebService.MasterDataControlDataSet.H_UF_PASSEDBODYMSTRow[] bodyRows = ( MasterDataControlWebService.MasterDataControlDataSet.H_UF_PASSEDBODYMSTRow[] )this._dataSet.H_UF_PASSEDBODYMST.Select(filter);
                if ( bodyRows.Length > 0 )
                {
                    SendPassedBody passedBody = new SendPassedBody();
                    passedBody.PassedDataTable = new List<SendPassedBodyTable>();
                    passedBody.CntItem = 0;
                    passedBody.IdAccthead = "3211";
                    passedBody.CDRmdMaster = "00";
                    passedBody.NoRec = this.SetNoRec();
                    // Version and type come from head row 0 even while a later head row's range is
                    // being written.
                    passedBody.VerHeadEdition = this._dataSet.H_UF_PASSEDHEADMST[0].VER_HEADEDITIONMASTER;
                    passedBody.VerHeadTerminal = this._dataSet.H_UF_PASSEDHEADMST[0].VER_HEADTERMINALMASTER;
                    passedBody.CdtkcSysdbType = this._dataSet.H_UF_PASSEDHEADMST[0].CD_TKCSTDBTYPE;
                    passedBody.IPFormCat = "1";
                    passedBody.CntItem = monthRows.Length;
                    passedBody.CDAcct = this._dataSet.DT_PASSEDBALACCT[i].CD_ACCT;
                    passedBody.Separator = SEPARATOR;

                    // Fills this account's monthly amounts across the TableCount slots.
                    SetSendPassedBodyTableAcct(passedBody, monthRows, passedBody.CDAcct);

                    byte[] buffer = passedBody.GetByteArray();

                    PackWrite(buffer, writer);
                }
            }
            //就業人員数ループ
            //科目を指定して取得
            string filterEmp = string.Format("{0} <= YM_PROC AND YM_PROC <= {1} AND IS_ACCT = 0", ymBoy, ymEoy);
            // After the account records, one more body record is written from the rows in the
            // range that have IS_ACCT = 0, if there are any.
            MasterDataControlWebService.MasterDataControlDataSet.H_UF_PASSEDBODYMSTRow[] bodyRowsEmp = ( MasterDataControlWebService.MasterDataControlDataSet.H_UF_PASSEDBODYMSTRow[] )this._dataSet.H_UF_PASSEDBODYMST.Select(filterEmp);
            if ( bodyRowsEmp.Length > 0 )
            {
                SendPassedBody passedBody = new SendPassedBody();
                passedBody.PassedDataTable = new List<SendPassedBodyTable>();
                passedBody.CntItem = 0;
                passedBody.IdAccthead = "3211";
                passedBody.CDRmdMaster = "00";
                passedBody.NoRec = this.SetNoRec();
                passedBody.VerHeadEdition = this._dataSet.H_UF_PASSEDHEADMST[0].VER_HEADEDITIONMASTER;
                passedBody.VerHeadTerminal = this._dataSet.H_UF_PASSEDHEADMST[0].VER_HEADTERMINALMASTER;
                passedBody.CdtkcSysdbType = this._dataSet.H_UF_PASSEDHEADMST[0].CD_TKCSTDBTYPE;
                passedBody.IPFormCat = "1";
                passedBody.CntItem = monthRows.Length;
                // CDAcct of this record is the CD_ANALSYS of the first matching row, not an
                // account code from DT_PASSEDBALACCT.
                passedBody.CDAcct = bodyRowsEmp[0].CD_ANALSYS;
                passedBody.Separator = SEPARATOR;

                SetSendPassedBodyTableEmployee(passedBody, monthRows);

                byte[] buffer = passedBody.GetByteArray();

                PackWrite(buffer, writer);
            }
        }
        /// <summary>
        /// マスタ送信(過年度試算表)科目データレコードのテーブル(データ部)を格納
        /// </summary>
        /// <param name="bodyData">過年度試算表科目データクラス</param>
        /// <param name="monthRows">対象年月DataRow</param>
        /// <param name="cdAcct">採用勘定科目コード</param>
        private void SetSendPassedBodyTableAcct(SendPassedBody bodyData, MasterDataControlWebService.MasterDataControlDataSet.DT_PASSEDMONTHLISTRow[] monthRows, string cdAcct)
        {
            // Slot i holds month monthRows[i]. Slots beyond the months found are added empty, and
            // months beyond TableCount get no slot.
            for ( int i = 0; i < SendPassedBody.TableCount; i++ )
            {
                SendPassedBodyTable tableData = new SendPassedBodyTable();

                //足りない領域
                if ( i >= monthRows.Length )
                {
                    bodyData.PassedDataTable.Add(tableData);
                    continue;
                }

                string filter = string.Format( "CD_ACCT = '{0}' AND YM_PROC = {1} AND IS_ACCT = 1",
                     cdAcct, monthRows[i].YM_PROC );
                // Takes AMNT_BAL from the first matching row. A month with no row for this account
                // is sent as 0 rather than left empty.
                MasterDataControlWebService.MasterDataControlDataSet.H_UF_PASSEDBODYMSTRow[] bodyRows = ( MasterDataControlWebService.MasterDataControlDataSet.H_UF_PASSEDBODYMSTRow[] )this._dataSet.H_UF_PASSEDBODYMST.Select(filter);
                if ( bodyRows.Length > 0 )
                {
                    tableData.PassedData = bodyRows[0].AMNT_BAL;
                }
                else
                {
                    tableData.PassedData = 0;
                }
                bodyData.PassedDataTable.Add(tableData);
            }
        }
        /// <summary>
        /// マスタ送信(過年度試算表)従業員数データレコードのテーブル(データ部)を格納
        /// </summary>
        /// <param name="bodyData">過年度試算表科目データクラス</param>
        /// <param name="monthRows">対象年月DataRow</param>
        private void SetSendPassedBodyTableEmployee(SendPassedBody bodyData, MasterDataControlWebService.MasterDataControlDataSet.DT_PASSEDMONTHLISTRow[] monthRows)
        {
            for ( int i = 0; i < SendPassedBody.TableCount; i++ )
            {
                SendPassedBodyTable tableData = new SendPassedBodyTable();

                //足りない領域
                if ( i >= monthRows.Length )
                {
                    bodyData.PassedDataTable.Add(tableData);
                    continue;
                }

                string filter = string.Format( "YM_PROC = {0} AND IS_ACCT = 0", monthRows[i].YM_PROC );
                // Same slot layout as the account version, but it matches only on the month and
                // IS_ACCT = 0 and sends BV_ANALYSIS; a month with no row is sent as 0.
                MasterDataControlWebService.MasterDataControlDataSet.H_UF_PASSEDBODYMSTRow[] bodyRows = ( MasterDataControlWebService.MasterDataControlDataSet.H_UF_PASSEDBODYMSTRow[] )this._dataSet.H_UF_PASSEDBODYMST.Select(filter);
                if ( bodyRows.Length > 0 )
                {
                    tableData.PassedData = bodyRows[0].BV_ANALYSIS;
                }
                else
                {
                    tableData.PassedData = 0;
                }
                bodyData.PassedDataTable.Add(tableData);
            }
        }
        /// <summary>
        /// マスタ送信９(補助元帳文書ヘッド)レコードをファイルに書き込む
        /// </summary>
        /// <param name="writer">BinaryWriterクラス</param>
        private void WriteSendMasterLedgerHead(System.IO.BinaryWriter writer)
        {
            // One head record from row 0 of H_UF_LEDGERHEADMST, written just before the ledger
            // body blocks.
            SendMasterLedgerHead data = new SendMasterLedgerHead();

            data.IdLedgerHead = "3310";
            data.CDRmdMaster = "00";
            data.NoRec = SetNoRec();
            data.VerHeadEdition = this._dataSet.H_UF_LEDGERHEADMST[0].VER_HEADEDITIONMASTER;
            data.VerHeadTerminal = this._dataSet.H_UF_LEDGERHEADMST[0].VER_HEADTERMINALMASTER;
            data.CdtkcSysdbType = this._dataSet.H_UF_LEDGERHEADMST[0].CD_TKCSTDBTYPE;
            data.Cdao = this._dataSet.H_UF_LEDGERHEADMST[0].CD_AO;
            data.CDCpny = this._dataSet.H_UF_LEDGERHEADMST[0].CD_CPNY;
            data.NMCpny32 = this._dataSet.H_UF_LEDGERHEADMST[0].NM_CPNY32;
            data.Inptable1ByteChar = this._dataSet.H_UF_LEDGERHEADMST[0].INPTABLE1BYTECHAR;

            data.Separator = SEPARATOR;

            byte[] buffer = data.GetByteArray();

            PackWrite(buffer, writer);
        }
        /// <summary>
        /// マスタ送信１０(補助元帳文書ボディ)レコードをファイルに書き込む
        /// </summary>
        /// <param name="writer">BinaryWriterクラス</param>
        private void WriteSendMasterLedgerBody(System.IO.BinaryWriter writer)
        {
            // The same ceiling split into TableCount-sized blocks as the other body sections.
            int blockCount = this._dataSet.H_UF_LEDGERBODYMST.Count / SendMasterLedgerBody.TableCount;
            blockCount = blockCount + ( this._dataSet.H_UF_LEDGERBODYMST.Count % SendMasterLedgerBody.TableCount == 0 ? 0 : 1 );

            for ( int i = 0; i < blockCount; i++ )
            {
                SendMasterLedgerBody data = new SendMasterLedgerBody();
                data.LedgerTable = new List<SendMasterLedgerBodyTable>();
                data.CntItem = 0;

                data.IdLedgerBody = "3311";
                data.CDRmdMaster = "00";
                data.NoRec = SetNoRec();
                data.VerHeadEdition = this._dataSet.H_UF_LEDGERBODYMST[0].VER_HEADEDITIONMASTER;
                data.VerHeadTerminal = this._dataSet.H_UF_LEDGERBODYMST[0].VER_HEADTERMINALMASTER;
                data.CdtkcSysdbType = this._dataSet.H_UF_LEDGERBODYMST[0].CD_TKCSTDBTYPE;

                // This block's filled-slot count becomes CntItem.
                data.CntItem = SetSendMasterLedgerBodyTable(data, i);

                data.Separator = SEPARATOR;

                byte[] buffer = data.GetByteArray();

                PackWrite(buffer, writer);
            }
        }
        /// <summary>
        /// マスタ送信１０(補助元帳文書ボディ)レコードのテーブル(データ部)を格納
        /// </summary>
        /// <param name="bodyData">マスタ送信１０(補助元帳文書ボディ)クラス</param>
        /// <param name="recordIndex">レコードインデックス</param>
        private int SetSendMasterLedgerBodyTable(SendMasterLedgerBody bodyData, int recordIndex)
        {
            int cnt = 0;
            int idx = 0;
            for ( int i = 0; i < SendMasterLedgerBody.TableCount; i++ )
            {
                SendMasterLedgerBodyTable bodyTable = new SendMasterLedgerBodyTable();

                // Row offset for slot i of this block; slots past the last ledger row are added
                // empty.
                idx = recordIndex * SendMasterLedgerBody.TableCount + i;

                //足りない領域
                if ( idx >= this._dataSet.H_UF_LEDGERBODYMST.Count )
                {
                    bodyData.LedgerTable.Add(bodyTable);
                    continue;
                }

                bodyTable.CDAcct = this._dataSet.H_UF_LEDGERBODYMST[idx].CD_ACCT;
                bodyTable.CDAuxAcct = this._dataSet.H_UF_LEDGERBODYMST[idx].CD_AUXACCT;
                if ( !string.IsNullOrEmpty(this._dataSet.H_UF_LEDGERBODYMST[idx].CD_CSTM) )
                {
                    // CD_CSTM is text and is parsed to int when non-empty. A non-numeric value
                    // throws FormatException; a null or empty value leaves CDCstm at its default.
                    bodyTable.CDCstm = int.Parse(this._dataSet.H_UF_LEDGERBODYMST[idx].CD_CSTM);
                }
                bodyTable.LedgerCat = this._dataSet.H_UF_LEDGERBODYMST[idx].LEDGERCAT;
                if ( this._dataSet.H_UF_LEDGERBODYMST[idx].PRTLEDGER != 0 )
                {
                    // A PRTLEDGER of 0 leaves PrtLedger at its default.
                    bodyTable.PrtLedger = this._dataSet.H_UF_LEDGERBODYMST[idx].PRTLEDGER.ToString();
                }
                bodyTable.IsChgAuxAcctNM = this._dataSet.H_UF_LEDGERBODYMST[idx].IS_CHGAUXACCTNM == 1;
                bodyTable.NMAuxAcct = this._dataSet.H_UF_LEDGERBODYMST[idx].NM_AUXACCT;
                bodyTable.IsChgCstmNM = this._dataSet.H_UF_LEDGERBODYMST[idx].IS_CHGCSTMNM == 1;
                // The customer name is passed through TransferDataUtil.ConvertNbsp before it is
                // stored.
                bodyTable.NMCstm = TransferDataUtil.ConvertNbsp(this._dataSet.H_UF_LEDGERBODYMST[idx].NM_CSTM);
                bodyTable.AmntLastMonth = this._dataSet.H_UF_LEDGERBODYMST[idx].AMNT_LASTMONTH;

                bodyData.LedgerTable.Add(bodyTable);
                cnt++;
            }
            return cnt;
        }

        /// <summary>
        /// マスタ送信14(ＳＲ分析区分Ａ)レコードをファイルに書き込む
        /// </summary>
        /// <param name="writer">BinaryWriterクラス</param>
        private void WriteSendSRBizAnalysisTypeA(System.IO.BinaryWriter writer)
        {
            // One record from row 0 of H_UF_SRBIZANALYSISTYPEA. It carries eighteen
            // CAT_IMPROVEPOINT values, then four judge groups of five rates each.
            SendMasterSRBizAnalysisTypeA data = new SendMasterSRBizAnalysisTypeA();

            data.IdSRBizAnalysis = "3810";
            data.CDRmdMaster = "00";
            data.NoRec = this.SetNoRec();
            data.VerHeadEdition = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].VER_HEADEDITIONMASTER;
            data.VerHeadTerminal = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].VER_HEADTERMINALMASTER;
            data.CdtkcSysdbType = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CD_TKCSTDBTYPE;
            data.Cdao = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CD_AO;
            data.CDCpny = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CD_CPNY;
            data.CatSRBizAnalysis = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CAT_SRBIZANALYSISTYPE;
            data.CatBudget = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CAT_BUDGET;
            data.CatBizAnalysis1 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CAT_IMPROVEPOINT1;
            data.CatBizAnalysis2 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CAT_IMPROVEPOINT2;
            data.CatBizAnalysis3 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CAT_IMPROVEPOINT3;
            data.CatBizAnalysis4 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CAT_IMPROVEPOINT4;
            data.CatBizAnalysis5 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CAT_IMPROVEPOINT5;
            data.CatBizAnalysis6 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CAT_IMPROVEPOINT6;
            data.CatBizAnalysis7 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CAT_IMPROVEPOINT7;
            data.CatBizAnalysis8 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CAT_IMPROVEPOINT8;
            data.CatBizAnalysis9 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CAT_IMPROVEPOINT9;
            data.CatBizAnalysis10 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CAT_IMPROVEPOINT10;
            data.CatBizAnalysis11 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CAT_IMPROVEPOINT11;
            data.CatBizAnalysis12 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CAT_IMPROVEPOINT12;
            data.CatBizAnalysis13 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CAT_IMPROVEPOINT13;
            data.CatBizAnalysis14 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CAT_IMPROVEPOINT14;
            data.CatBizAnalysis15 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CAT_IMPROVEPOINT15;
            data.CatBizAnalysis16 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CAT_IMPROVEPOINT16;
            data.CatBizAnalysis17 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CAT_IMPROVEPOINT17;
            data.CatBizAnalysis18 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CAT_IMPROVEPOINT18;
            data.CatJudge1 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CAT_JUDGE1;
            data.GoodRate1 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].GOODRATE1;
            data.SoundRate1 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].SOUNDRATE1;
            data.AverageRate1 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].AVERAGERATE1;
            data.AttentionRate1 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].ATTENTIONRATE1;
            data.HopeRate1 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].HOPERATE1;
            data.CatJudge2 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CAT_JUDGE2;
            data.GoodRate2 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].GOODRATE2;
            data.SoundRate2 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].SOUNDRATE2;
            data.AverageRate2 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].AVERAGERATE2;
            data.AttentionRate2 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].ATTENTIONRATE2;
            data.HopeRate2 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].HOPERATE2;
            data.CatJudge3 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CAT_JUDGE3;
            data.GoodRate3 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].GOODRATE3;
            data.SoundRate3 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].SOUNDRATE3;
            data.AverageRate3 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].AVERAGERATE3;
            data.AttentionRate3 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].ATTENTIONRATE3;
            data.HopeRate3 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].HOPERATE3;
            data.CatJudge4 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].CAT_JUDGE4;
            data.GoodRate4 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].GOODRATE4;
            data.SoundRate4 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].SOUNDRATE4;
            data.AverageRate4 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].AVERAGERATE4;
            data.AttentionRate4 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].ATTENTIONRATE4;
            data.HopeRate4 = this._dataSet.H_UF_SRBIZANALYSISTYPEA[0].HOPERATE4;
            data.Separator = SEPARATOR;

            byte[] buffer = data.GetByteArray();

            this.PackWrite(buffer, writer);
        }
        /// <summary>
        /// マスタ送信１５(ＳＲ分析区分Ａ科目に紐つけるＭＩ’s)レコードをファイルに書き込む
        /// </summary>
        /// <param name="writer">BinaryWriterクラス</param>
        private void WriteSendSRBizAnalysisTypeAmi(System.IO.BinaryWriter writer)
        {
            // The same ceiling split, one block for each TableCount MI rows.
            int blockCount = this._dataSet.H_UF_SRBIZANALYSISTYPEA_MI.Count / SendMasterSRBizAnalysisTypeAmi.TableCount;
            blockCount = blockCount + ( this._dataSet.H_UF_SRBIZANALYSISTYPEA_MI.Count % SendMasterSRBizAnalysisTypeAmi.TableCount == 0 ? 0 : 1 );

            for ( int i = 0; i < blockCount; i++ )
            {
                SendMasterSRBizAnalysisTypeAmi data = new SendMasterSRBizAnalysisTypeAmi();
                data.MITable = new List<SendMasterSRBizAnalysisTypeAmiTable>();
                data.CntItem = 0;

                data.IdSRBizAnalysis = "3811";
                data.CDRmdMaster = "00";
                data.NoRec = SetNoRec();
                data.VerHeadEdition = this._dataSet.H_UF_SRBIZANALYSISTYPEA_MI[0].VER_HEADEDITIONMASTER;
                data.VerHeadTerminal = this._dataSet.H_UF_SRBIZANALYSISTYPEA_MI[0].VER_HEADTERMINALMASTER;
                data.CdtkcSysdbType = this._dataSet.H_UF_SRBIZANALYSISTYPEA_MI[0].CD_TKCSTDBTYPE;
                // Company keys for every block come from MI row 0.
                data.Cdao = this._dataSet.H_UF_SRBIZANALYSISTYPEA_MI[0].CD_AO;
                data.CDCpny = this._dataSet.H_UF_SRBIZANALYSISTYPEA_MI[0].CD_CPNY;

                data.CntItem = SetSendSRBizAnalysisTypeAMiTable(data, i);

                data.Separator = SEPARATOR;

                byte[] buffer = data.GetByteArray();

                this.PackWrite(buffer, writer);
            }
        }
        /// <summary>
        /// マスタ送信１５(ＳＲ分析区分Ａ科目に紐つけるＭＩ’s)レコードのテーブル(データ部)を格納
        /// </summary>
        /// <param name="bodyData">マスタ送信１５(ＳＲ分析区分Ａ科目に紐つけるＭＩ’s)クラス</param>
        /// <param name="recordIndex">レコードインデックス</param>
        private int SetSendSRBizAnalysisTypeAMiTable(SendMasterSRBizAnalysisTypeAmi bodyData, int recordIndex)
        {
            int cnt = 0;
            int idx = 0;
            for ( int i = 0; i < SendMasterSRBizAnalysisTypeAmi.TableCount; i++ )
            {
                SendMasterSRBizAnalysisTypeAmiTable miData = new SendMasterSRBizAnalysisTypeAmiTable();
                miData.AcctTable = new List<SendSRBizAnalysisTypeAmiCDAcctTable>();

                // Offset into H_UF_SRBIZANALYSISTYPEA_MI for this slot.
                idx = recordIndex * SendMasterSRBizAnalysisTypeAmi.TableCount + i;

                if ( idx >= this._dataSet.H_UF_SRBIZANALYSISTYPEA_MI.Count )
                {
                    // A padding slot still gets an account table, built by looking up the code
                    // "00", so every MI entry carries its nested table. Only filled slots count
                    // toward the returned total.
                    this.SetSendSRBizAnalysisTypeAMiCDAcctTable(miData, "00");
                    bodyData.MITable.Add(miData);
                    continue;
                }

                miData.CodeMI = this._dataSet.H_UF_SRBIZANALYSISTYPEA_MI[idx].CD_HOSTMI;
                miData.NameMI = this._dataSet.H_UF_SRBIZANALYSISTYPEA_MI[idx].NM_MI;

                // Accounts linked to this MI come from the F_R_ACCT2MI rows whose CD_HOSTMI
                // matches.
                this.SetSendSRBizAnalysisTypeAMiCDAcctTable(miData, this._dataSet.H_UF_SRBIZANALYSISTYPEA_MI[idx].CD_HOSTMI);

                bodyData.MITable.Add(miData);
                cnt++;
            }
            return cnt;
        }
        /// <summary>
        /// マスタ送信１５(ＳＲ分析区分Ａ科目に紐つけるＭＩ’s)の科目テーブルを格納
        /// </summary>
        /// <param name="miData">マスタ送信１５(ＳＲ分析区分Ａ科目に紐つけるＭＩ’s)テーブルクラス</param>
        /// <param name="cdMi">ＭＩコード</param>
        private void SetSendSRBizAnalysisTypeAMiCDAcctTable(SendMasterSRBizAnalysisTypeAmiTable miData, string cdMi)
        {
            //科目かどうかを抽出
            string filter = string.Format("CD_HOSTMI = '{0}'", cdMi);
            // Linked accounts are sorted by CD_ACCT. The filter compares CD_HOSTMI with cdMi as a
            // quoted string.
            MasterDataControlWebService.MasterDataControlDataSet.F_R_ACCT2MIRow[] acct2MiRows = ( MasterDataControlWebService.MasterDataControlDataSet.F_R_ACCT2MIRow[] )this._dataSet.F_R_ACCT2MI.Select(filter, "CD_ACCT");

            // Exactly TableCount account slots are added. The first sorted codes fill them, any
            // codes beyond TableCount are not sent, and the remaining slots stay empty; with 3
            // matches, only the first 3 slots hold codes.
            for ( int i = 0; i < SendMasterSRBizAnalysisTypeAmiTable.TableCount; i++ )
            {
                SendSRBizAnalysisTypeAmiCDAcctTable acctData = new SendSRBizAnalysisTypeAmiCDAcctTable();

                if ( i >= acct2MiRows.Length )
                {
                    miData.AcctTable.Add(acctData);
                    continue;
                }

                acctData.CDAcct = acct2MiRows[i].CD_ACCT;
                miData.AcctTable.Add(acctData);
            }
        }

        /// <summary>
        /// マスタ送信１１(マスタエンド)レコードをファイルに書き込む
        /// </summary>
        /// <param name="writer">BinaryWriterクラス</param>
        private void WriteSendMasterEof(System.IO.BinaryWriter writer)
        {
            // Mirrors WriteSendMasterHdr with the id EOF1 and the EOF version column.
            SendMasterHdrEofData data = new SendMasterHdrEofData();

            data.IdHdrEof = "EOF1";
            data.VerHdrEof = _dataSet.H_UF_HDREOFMST[0].VER_EOFINSMASTER;
            data.Cdao = _dataSet.H_UF_HDREOFMST[0].CD_AO;
            data.Slash = SLASH;
            data.CDCpny = _dataSet.H_UF_HDREOFMST[0].CD_CPNY;
            data.Separator = SEPARATOR;

            byte[] buffer = data.GetByteArray();

            PackWrite(buffer, writer);
        }
        /// <summary>
        /// byte配列をレコード形式でに分割しファイルに書き込む
        /// </summary>
        /// <param name="buffer">byte配列</param>
        /// <param name="writer">BinaryWriterクラス</param>
        /// <param name="dataSize">送信したデータのサイズ</param>
        private void WriteRecord(byte[] buffer, System.IO.BinaryWriter writer, int dataSize)
        {
            // Wraps the bytes in a TransferData record whose Size states how many bytes are used.
            // Area receives the whole array, including the unused tail of a packed buffer.
            TransferData transData = new TransferData();
            transData.Size = dataSize;
            transData.Area = buffer;
            // Written straight to the master file; each call adds one record.
            writer.Write(transData.GetByteArray());
        }
        /// <summary>
        /// バッファに追加して書き込む
        /// </summary>
        /// <param name="buffer">byte配列</param>
        /// <param name="writer">BinaryWriterクラス</param>
        private void PackWrite(byte[] buffer, System.IO.BinaryWriter writer)
        {
            // PackSendData is given a copy, so the caller's array is never the one passed to it.
            byte[] bufferCopy = new byte[buffer.Length];
            Array.Copy(buffer, 0, bufferCopy, 0, buffer.Length);

            // The packed length, not the input length, decides whether the data fits.
            byte[] packData = TransferDataUtil.PackSendData(bufferCopy);
            int packDataLength = packData.Length;

            //先頭から書き込む
            if ( !this._isNowPackedRecord && this._packedRecordBufferSize + packDataLength < TransferData.AreaSize )
            {
                // Append path, taken only when the flag is clear and the packed bytes fit strictly
                // below AreaSize. Trace: call 1 appends to the empty buffer and sets the flag,
                // call 2 sees the flag and flushes, call 3 appends after call 2's data if it fits,
                // and call 4 flushes again. So each record written by this method holds at most
                // two packed items.
                this._isNowPackedRecord = true;
                // Copies at the current fill offset, which on this path is 0 or the size of the
                // single item left by the last flush.
                Array.Copy(packData, 0, this._recordBuffer, this._packedRecordBufferSize, packDataLength);
                this._packedRecordBufferSize = this._packedRecordBufferSize + packDataLength;
                return;
            }

            //追加書き込み中
            this._isNowPackedRecord = false;
            // Flush path, reached when the flag is set or the new data does not fit. The buffer is
            // written with its current fill size and then replaced by one that holds only the new
            // data.
            this._recordCount++;
            //データプール局面を出力
            WriteRecord(this._recordBuffer, writer, this._packedRecordBufferSize);
            //バッファをクリア
            this._recordBuffer = new byte[TransferData.AreaSize];
            // A packed result larger than AreaSize makes this copy throw ArgumentException,
            // because the new buffer is exactly AreaSize bytes.
            Array.Copy(packData, this._recordBuffer, packDataLength);
            // The flag stays false here, so the next call may append after this data.
            this._packedRecordBufferSize = packDataLength;
        }
        /// <summary>
        /// 梱包書込みをクローズする
        /// </summary>
        /// <param name="writer">BinaryWriterクラス</param>
        private void ClosePackWrite(System.IO.BinaryWriter writer)
        {
            // Writes the pending buffer, which includes EOF1 after MakeMasterData, as the final
            // record with its fill size. Neither the buffer nor the counters are reset here.
            this._recordCount++;
            WriteRecord(this._recordBuffer, writer, this._packedRecordBufferSize);
        }

        /// <summary>
        /// バッファに追加せずに書き込む
        /// </summary>
        /// <param name="buffer">byte配列</param>
        /// <param name="writer">BinaryWriterクラス</param>
        /// <param name="dataSize">送信するデータのサイズ</param>
        private void NonPackWrite(byte[] buffer, System.IO.BinaryWriter writer, int dataSize)
        {
            // Bypasses _recordBuffer, so an unpacked record written while packed data is still
            // buffered would land ahead of that data. MakeMasterData therefore issues all unpacked
            // records before the first PackWrite.
            WriteRecord(buffer, writer, dataSize);
        }
        /// <summary>
        /// マスタトランヘッド送信バイナリを出力する
        /// </summary>
        /// <param name="writer">BinaryWriterクラス</param>
        private void WriteTranHead(System.IO.BinaryWriter writer)
        {
            // This record is written raw, without the TransferData wrapper used in the master
            // file. Its fields come from row 0 of H_UF_TRANHEADMST plus literals.
            MasterTranHeadData data = new MasterTranHeadData();

            data.Cdao = this._dataSet.H_UF_TRANHEADMST[0].CD_AO;
            data.CDCpny = this._dataSet.H_UF_TRANHEADMST[0].CD_CPNY;
            data.CDUnion = this._dataSet.H_UF_TRANHEADMST[0].CD_UNION;
            data.CDHostSystem = this._dataSet.H_UF_TRANHEADMST[0].CD_HOSTSYSTEM;
            data.CdtkcSysdbType = this._dataSet.H_UF_TRANHEADMST[0].CD_TKCSTDBTYPE;
            data.YmdETrans = this._dataSet.H_UF_TRANHEADMST[0].YMD_ETRANS.ToString();
            // Drops the first two digits of the day value; for example, 12345678 becomes "345678".
            // A value with fewer than two characters makes Substring throw
            // ArgumentOutOfRangeException.
            data.YmdToday = this._ymdToday.ToString().Substring(2);
            data.TransCat = this._dataSet.H_UF_TRANHEADMST[0].TRANSCAT.ToString();
            data.UseCmtxRtn = this._dataSet.H_UF_TRANHEADMST[0].USECMTXRTN;
            data.NetCmtx = this._dataSet.H_UF_TRANHEADMST[0].NETCMTX;
            data.CmtxMeth = this._dataSet.H_UF_TRANHEADMST[0].CMTXMETH.ToString();
            data.CntYmdLastTrans = "01";
            data.IsModifyMaster = "1";
            data.ChgCmtx = this._dataSet.H_UF_TRANHEADMST[0].CHGCMTX;
            data.YMTrans = "MASTER";
            // Formatted to at least two digits: 3 becomes "03".
            data.CntProcTrans = this._dataSet.H_UF_TRANHEADMST[0].CNT_PROCTRANS.ToString("00");
            data.IsTransSettled = "1";
            data.NMTransDataFolder = this._dataSet.H_UF_TRANHEADMST[0].NM_MSTTRANSDATAFOLDER;

            byte[] buffer = data.GetByteArray();

            // A single write, so the head file contains only this record's bytes.
            writer.Write(buffer);
        }
        /// <summary>
        /// マスタ送信を行うレコードのNoRec
        /// </summary>
        /// <returns>マスタ送信を行うレコードのNoRec</returns>
        private int SetNoRec()
        {
            // Numbers rise in steps of ten from zero: the first call returns 10, then 20 and 30.
            // Nothing in the class resets _noRec, so a second ExecuteMasterDataControl on the same
            // instance continues from the last value.
            this._noRec = this._noRec + 10;

            return this._noRec;
        }
        #endregion
    }
}
