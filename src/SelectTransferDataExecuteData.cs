/*
 * Carries two values fixed at construction, an integer and a flag, and exposes them through
 * read-only properties; nothing in the class changes them afterwards.
 */
namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// 伝送データ選択の実行データ
    /// </summary>
    public class SelectTransferDataExecuteData
    {
        /// <summary>
        /// Stores both arguments unchecked, so zero or negative counts pass through unchanged.
        /// </summary>
        public SelectTransferDataExecuteData(int cntTrans, bool isRecreate)
        {
            this._cntTrans = cntTrans;
            this._isRecreate = isRecreate;
        }

        /// <summary>
        /// Assigned only by the constructor.
        /// </summary>
        private int _cntTrans;
        private bool _isRecreate;

        /// <summary>
        /// 伝送回数
        /// </summary>
        public int CntTrans
        {
            get
            {
                return _cntTrans;
            }
        }

        /// <summary>
        /// 再作成かどうか
        /// </summary>
        public bool IsRecreate
        {
            get
            {
                return _isRecreate;
            }
        }
    }
}
