/*
 * Reads the header of an existing transfer data file and exposes its codes, year-month, transfer
 * category and settled flag as read-only values. The constructor does all the work. It opens the
 * file, skips the first two bytes, reads one TransferData.AreaSize block and has SendNet85Data
 * parse it. It then copies the parsed fields and derives the category label and settled flag.
 */
using SELROTEC.ACSystem.Fxn.Util;

namespace SELROTEC.ACSystem.Fxn.Client
{
	public class DriveTransferData
	{
		private string _transferDataFilePath;

		private string _cdao;

		private string _cdCpny;

		private string _nmCpny;

		private string _ymTrans;

		private string _catTrans;

		private string _catTransString;

		private bool _isTransSettled;

		public string TransferDataFilePath
		{
			get
			{
				return this._transferDataFilePath;
			}
		}

		public string Cdao
		{
			get
			{
				return this._cdao;
			}
		}

		public string CDCpny
		{
			get
			{
				return this._cdCpny;
			}
		}

		public string NMCpny
		{
			get
			{
				return this._nmCpny;
			}
		}

		public string YMTrans
		{
			get
			{
				return this._ymTrans;
			}
		}

		public string CatTrans
		{
			get
			{
				return this._catTrans;
			}
		}

		public string CatTransString
		{
			get
			{
				return this._catTransString;
			}
		}

		public bool IsTransSettled
		{
			get
			{
				return this._isTransSettled;
			}
		}

		public DriveTransferData(string transferDataFilePath)
		{
            using (System.IO.FileStream fs = System.IO.File.OpenRead(transferDataFilePath))
            {
                using (System.IO.BinaryReader br = new System.IO.BinaryReader(fs))
                {
                    fs.Seek(2L, System.IO.SeekOrigin.Begin);
                    SendNet85Data net85Data = new SendNet85Data();
                    byte[] buf = new byte[TransferData.AreaSize];
                    // BinaryReader.ReadBytes returns a shorter array when the file ends early, and
                    // that returned array replaces the preallocated buf.
                    buf = br.ReadBytes(buf.Length);
                    net85Data.ReadByteArray(buf);
                    this._transferDataFilePath = transferDataFilePath;
                    this._cdao = net85Data.Cdao;
                    this._cdCpny = net85Data.CDCpny;
                    this._nmCpny = net85Data.NMCpny;
                    this._ymTrans = net85Data.YMTrans;
                    this._catTrans = net85Data.TransCat;
                    // An empty category gets the interim-data label, "1" and "2" each get their
                    // own label, and any other value gets an empty string.
                    if (string.IsNullOrEmpty(net85Data.TransCat))
                    {
                        this._catTransString = "期中データ";
                    }
                    else
                    {
                        if (net85Data.TransCat == "1")
                        {
                            this._catTransString = "追加計上データ";
                        }
                        else
                        {
                            this._catTransString = ((net85Data.TransCat == "2") ? "期末修正データ" : string.Empty);
                        }
                    }
                    // Data counts as settled only when the parsed field is null or empty; any
                    // non-empty value means not yet settled.
                    // SelectTransferDataControl.IsRewriteableTransferData offers to overwrite only
                    // settled data.
                    this._isTransSettled = string.IsNullOrEmpty(net85Data.IsTransSettled);
                }
            }
		}
	}
}
