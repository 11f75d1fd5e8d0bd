/*
 * Reads the header area of a master registration data file into read-only values. The constructor
 * opens the file, skips its first two bytes and reads one TransferData.AreaSize block. It hands
 * that block to SendMasterNet942Data.ReadByteArray and copies the parsed codes, company name and
 * transfer category into fields that only getters expose.
 */
using System.IO;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// Drive master data.
    /// </summary>
    public class DriveMasterData
    { 

        #region プロパティ

        /// <summary> マスター登録データファイルパス </summary>
        private string _masterDataFilePath;

        /// <summary>
        /// Gets the master data file path.
        /// </summary>
        /// <value>The master data file path.</value>
        public string MasterDataFilePath
        {
            get
            {
                return _masterDataFilePath;
            }
        }


        /// <summary> 会計事務所コード </summary>
        private string _cdao;
        public string Cdao
        {
            get { return _cdao; }
        }

        /// <summary> 会社コード </summary>
        private string _cdCpny;
        public string CDCpny
        {
            get { return _cdCpny; }
        }

        /// <summary> 会社名 </summary>
        private string _nmCpny;
        public string NMCpny
        {
            get { return _nmCpny; }
        }

        /// <summary> 伝送区分 </summary>
        private string _catTrans;
        public string CatTrans
        {
            get { return _catTrans; }
        }

        /// <summary> 伝送区分文字列 </summary>
        private string _catTransString;
        public string CatTransString
        {
            get { return _catTransString; }
        }

		/// <summary> 伝送済み確認 </summary>
		private bool _isTransSettled;
		public bool IsTransSettled
		{
			get { return _isTransSettled; }
		}

		#endregion 

		/// <summary>
		/// All work happens here, so File.OpenRead failures such as a missing file or no access
		/// surface as exceptions from the constructor, and no partly filled object is returned.
		/// </summary>
		public DriveMasterData (string masterDataFilePath)
		{
            using (FileStream fs = File.OpenRead(masterDataFilePath))
			{
				using (BinaryReader bReader = new BinaryReader(fs))
				{
                    // The first two bytes come before the data area and are not parsed.
                    fs.Seek(2, SeekOrigin.Begin);

					SendMasterNet942Data net942Data = new SendMasterNet942Data();
					byte[] readBytes = new byte[TransferData.AreaSize];
					// Only the length of the allocated array is used; ReadBytes returns a new
					// array, which is shorter than AreaSize if the file ends early.
					readBytes = bReader.ReadBytes(readBytes.Length);
					net942Data.ReadByteArray(readBytes);

				    // 格納
				    _masterDataFilePath = masterDataFilePath;
					//データセット
					_cdao = net942Data.Cdao;
					_cdCpny = net942Data.CDCpny;
					_nmCpny = net942Data.NMCpny;
					_catTrans = net942Data.TransCat;
                    // Fixed label, set whatever transfer category the file holds.
                    _catTransString = "初度マスター登録データ";
                    _isTransSettled = string.IsNullOrEmpty(net942Data.IsTransSettled);
				}
			}
		}
    }
}
