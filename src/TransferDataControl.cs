/*
 * Deletes one transfer-data record through a web service client. When the service returns an error
 * object, the error is shown in a message with the stored owner. The menu sequence number and
 * owner given to the constructor are stored and reused on every call.
 */
using System.Windows.Forms;
using SELROTEC.ACSystem.Fxn.Client.TransferDataControlWebService;
using SELROTEC.ACSystem.Fxn.Util;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// 伝送データ制御クラス
    /// </summary>
    public class TransferDataControl
    {
        #region privateメンバ変数
        /// <summary>メニューシーケンス番号</summary>
        private int? _seqMenu;

        /// <summary>エラーを表示するオーナー</summary>
        private IWin32Window _owner;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        /// <param name="seqMenu">メニューシーケンス番号</param>
        /// <param name="owner">エラーを表示するオーナー</param>
        public TransferDataControl(int? seqMenu, IWin32Window owner)
        {
            this._seqMenu = seqMenu;
            // The owner is used only as the parent window of the DB error message.
            this._owner = owner;
        }
        #endregion

        /// <summary>
        /// 伝送データレコードの削除
        /// </summary>
        /// <param name="cntTrans">伝送回数</param>
        public void DeleteTransferDataRecordFromDB(int cntTrans)
        {
            // A new service client is created for each call, and the using block disposes it after
            // the call returns or throws.
            using (TransferDataControlWebServiceExtension ws = new TransferDataControlWebServiceExtension())
            {
                // A null DBError means no error. A non-null error is only shown, not thrown, and
                // the method returns void, so the caller cannot tell from the call whether the
                // delete succeeded.
                DBError error = ws.DeleteTransferDataRecord(cntTrans, this._seqMenu);
                if (error != null)
                {
                    CommonUtility.ShowDBErrorMsg(this._owner, error.ErrorCode, error.ErrorMessage);
                }
            }
        }
    }
}
