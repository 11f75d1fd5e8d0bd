/*
 * Defines a typed DataSet holding one table, F_M_MONTH, keyed by its decimal YM_PROC column. The
 * table subclass overrides CreateInstance, GetRowType and NewRowFromBuilder, so rows made by
 * NewRow and tables made by Clone come back as the typed classes that the indexer and
 * FindByYM_PROC cast to. Row properties cast the stored value directly, so reading a column that
 * holds DBNull throws InvalidCastException.
 */
using System;
using System.Data;

namespace SELROTEC.ACSystem.Fxn.Client.ClientCacheMasterWebService
{
    /// <summary>
    /// クライアントキャッシュマスターの型指定されたデータセットです。
    /// </summary>
    [Serializable]
    public partial class ClientCacheMasterDataSet : DataSet
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ClientCacheMasterDataSet()
        {
            // The set's name becomes the root element when the set is written to or read from XML.
            this.DataSetName = "ClientCacheMasterDataSet";
            // The F_M_MONTH property looks the table up by the name set in the table's
            // constructor, so the two strings must stay equal or the property returns null.
            this.Tables.Add(new F_M_MONTHDataTable());
        }
        #endregion

        #region テーブル
        /// <summary>F_M_MONTH テーブル</summary>
        public F_M_MONTHDataTable F_M_MONTH { get { return (F_M_MONTHDataTable)this.Tables["F_M_MONTH"]; } }
        #endregion

        #region F_M_MONTH
        /// <summary>
        /// F_M_MONTH テーブルです。
        /// </summary>
        [Serializable]
        public partial class F_M_MONTHDataTable : TypedTableBase<F_M_MONTHRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public F_M_MONTHDataTable()
            {
                this.TableName = "F_M_MONTH";
                this.Columns.Add("YM_PROC", typeof(decimal));
                this.Columns.Add("YM_BOY", typeof(decimal));
                this.Columns.Add("YMD_BMONTH", typeof(decimal));
                this.Columns.Add("YMD_EMONTH", typeof(decimal));
                this.Columns.Add("CNT_MONTH", typeof(int));
                // Making YM_PROC the key adds a unique constraint and disallows DBNull in it, so
                // adding a second row with the same value throws ConstraintException; Rows.Find
                // below depends on this key.
                this.PrimaryKey = new[] { this.Columns["YM_PROC"] };
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_M_MONTHRow this[int index] { get { return (F_M_MONTHRow)this.Rows[index]; } }

            /// <summary>
            /// 主キーで行を検索します。
            /// </summary>
            public F_M_MONTHRow FindByYM_PROC(decimal YM_PROC)
            {
                // Find returns null when no row has the value, and the cast passes null through,
                // so callers get null for an unknown key.
                return (F_M_MONTHRow)this.Rows.Find(new object[] { YM_PROC });
            }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new F_M_MONTHDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(F_M_MONTHRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new F_M_MONTHRow(builder); }
        }

        /// <summary>
        /// F_M_MONTH テーブルの行です。
        /// </summary>
        public partial class F_M_MONTHRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal F_M_MONTHRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>YM_PROC</summary>
            public decimal YM_PROC { get { return (decimal)this["YM_PROC"]; } set { this["YM_PROC"] = value; } }

            /// <summary>YM_BOY</summary>
            public decimal YM_BOY { get { return (decimal)this["YM_BOY"]; } set { this["YM_BOY"] = value; } }

            /// <summary>YMD_BMONTH</summary>
            public decimal YMD_BMONTH { get { return (decimal)this["YMD_BMONTH"]; } set { this["YMD_BMONTH"] = value; } }

            /// <summary>YMD_EMONTH</summary>
            public decimal YMD_EMONTH { get { return (decimal)this["YMD_EMONTH"]; } set { this["YMD_EMONTH"] = value; } }

            /// <summary>CNT_MONTH</summary>
            public int CNT_MONTH { get { return (int)this["CNT_MONTH"]; } set { this["CNT_MONTH"] = value; } }
        }
        #endregion
    }
}
