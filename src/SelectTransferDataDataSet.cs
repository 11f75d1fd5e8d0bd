/*
 * Defines a typed DataSet with five tables. Each table class adds its columns in its constructor,
 * and each row class reads and writes those columns through casting properties. H_M_TRANSDATA and
 * F_M_MASBALANCEDATA are keyed on CNT_TRANS and offer FindByCNT_TRANS. The three overrides in each
 * table make DataTable build the typed row and table classes when it creates rows or clones a
 * table. The getters cast the stored object directly. Reading a DBNull column therefore throws
 * InvalidCastException, and only DRIVELETTER has an IsNull check.
 */
using System;
using System.Data;

namespace SELROTEC.ACSystem.Fxn.Client.SelectTransferDataWebService
{
    /// <summary>
    /// 伝送データ選択の型指定されたデータセットです。
    /// </summary>
    [Serializable]
    public partial class SelectTransferDataDataSet : DataSet
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SelectTransferDataDataSet()
        {
            // DataSetName becomes the root element name when the set is written as XML, so XML
            // written or read by other code depends on this exact string.
            this.DataSetName = "SelectTransferDataDataSet";
            // The table properties look tables up by name. Each TableName set in a table
            // constructor must match the string its property uses, or the property returns null.
            this.Tables.Add(new H_M_TRANSDATADataTable());
            this.Tables.Add(new F_M_AODataTable());
            this.Tables.Add(new H_C_TRANSDataTable());
            this.Tables.Add(new H_I_TRANSDataTable());
            // Every table is added empty. Rows come from callers filling the set.
            this.Tables.Add(new F_M_MASBALANCEDATADataTable());
        }
        #endregion

        #region テーブル
        /// <summary>H_M_TRANSDATA テーブル</summary>
        public H_M_TRANSDATADataTable H_M_TRANSDATA { get { return (H_M_TRANSDATADataTable)this.Tables["H_M_TRANSDATA"]; } }

        /// <summary>F_M_AO テーブル</summary>
        public F_M_AODataTable F_M_AO { get { return (F_M_AODataTable)this.Tables["F_M_AO"]; } }

        /// <summary>H_C_TRANS テーブル</summary>
        public H_C_TRANSDataTable H_C_TRANS { get { return (H_C_TRANSDataTable)this.Tables["H_C_TRANS"]; } }

        /// <summary>H_I_TRANS テーブル</summary>
        public H_I_TRANSDataTable H_I_TRANS { get { return (H_I_TRANSDataTable)this.Tables["H_I_TRANS"]; } }

        /// <summary>F_M_MASBALANCEDATA テーブル</summary>
        public F_M_MASBALANCEDATADataTable F_M_MASBALANCEDATA { get { return (F_M_MASBALANCEDATADataTable)this.Tables["F_M_MASBALANCEDATA"]; } }
        #endregion

        #region H_M_TRANSDATA
        /// <summary>
        /// H_M_TRANSDATA テーブルです。
        /// </summary>
        [Serializable]
        public partial class H_M_TRANSDATADataTable : TypedTableBase<H_M_TRANSDATARow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public H_M_TRANSDATADataTable()
            {
                // This name must equal the "H_M_TRANSDATA" key used by the H_M_TRANSDATA property.
                this.TableName = "H_M_TRANSDATA";
                // CNT_TRANS is both the first column and the primary key set below.
                this.Columns.Add("CNT_TRANS", typeof(int));
                this.Columns.Add("CD_AO", typeof(string));
                this.Columns.Add("CD_CPNY", typeof(string));
                this.Columns.Add("NM_CPNY", typeof(string));
                // DataRow converts assigned values to the column type. An int assigned to YM_PROC
                // is stored as decimal, so the (decimal) unbox in the row getter succeeds.
                this.Columns.Add("YM_PROC", typeof(decimal));
                this.Columns.Add("CAT_TRANS", typeof(int));
                this.Columns.Add("CNT_PROCTRANS", typeof(int));
                // The byte[] getter returns the array held in the row, not a copy made by this
                // code.
                this.Columns.Add("BLOB_SAVETRANS", typeof(byte[]));
                this.Columns.Add("CAT_TRANSART", typeof(int));
                // The key makes Rows.Find usable. Adding a second row with the same CNT_TRANS
                // throws ConstraintException, and key columns reject null.
                this.PrimaryKey = new[] { this.Columns["CNT_TRANS"] };
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public H_M_TRANSDATARow this[int index] { get { return (H_M_TRANSDATARow)this.Rows[index]; } }

            /// <summary>
            /// 主キーで行を検索します。
            /// </summary>
            public H_M_TRANSDATARow FindByCNT_TRANS(int CNT_TRANS)
            {
                // Rows.Find returns null when no row has the key, so callers get null rather than
                // an exception. For example, FindByCNT_TRANS(5) on a table holding keys 3 and 4
                // returns null.
                return (H_M_TRANSDATARow)this.Rows.Find(new object[] { CNT_TRANS });
            }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new H_M_TRANSDATADataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(H_M_TRANSDATARow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new H_M_TRANSDATARow(builder); }
        }

        /// <summary>
        /// H_M_TRANSDATA テーブルの行です。
        /// </summary>
        public partial class H_M_TRANSDATARow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal H_M_TRANSDATARow(DataRowBuilder builder) : base(builder) { }

            /// <summary>CNT_TRANS</summary>
            public int CNT_TRANS { get { return (int)this["CNT_TRANS"]; } set { this["CNT_TRANS"] = value; } }

            /// <summary>CD_AO</summary>
            public string CD_AO { get { return (string)this["CD_AO"]; } set { this["CD_AO"] = value; } }

            /// <summary>CD_CPNY</summary>
            public string CD_CPNY { get { return (string)this["CD_CPNY"]; } set { this["CD_CPNY"] = value; } }

            /// <summary>NM_CPNY</summary>
            public string NM_CPNY { get { return (string)this["NM_CPNY"]; } set { this["NM_CPNY"] = value; } }

            /// <summary>YM_PROC</summary>
            public decimal YM_PROC { get { return (decimal)this["YM_PROC"]; } set { this["YM_PROC"] = value; } }

            /// <summary>CAT_TRANS</summary>
            public int CAT_TRANS { get { return (int)this["CAT_TRANS"]; } set { this["CAT_TRANS"] = value; } }

            /// <summary>CNT_PROCTRANS</summary>
            public int CNT_PROCTRANS { get { return (int)this["CNT_PROCTRANS"]; } set { this["CNT_PROCTRANS"] = value; } }

            /// <summary>BLOB_SAVETRANS</summary>
            public byte[] BLOB_SAVETRANS { get { return (byte[])this["BLOB_SAVETRANS"]; } set { this["BLOB_SAVETRANS"] = value; } }

            /// <summary>CAT_TRANSART</summary>
            public int CAT_TRANSART { get { return (int)this["CAT_TRANSART"]; } set { this["CAT_TRANSART"] = value; } }
        }
        #endregion

        #region F_M_AO
        /// <summary>
        /// F_M_AO テーブルです。
        /// </summary>
        [Serializable]
        public partial class F_M_AODataTable : TypedTableBase<F_M_AORow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public F_M_AODataTable()
            {
                // This name must match the "F_M_AO" lookup in the F_M_AO property.
                this.TableName = "F_M_AO";
                // The table has a single column and no primary key, so it has no Find method and
                // accepts duplicate names.
                this.Columns.Add("NM_AO", typeof(string));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_M_AORow this[int index] { get { return (F_M_AORow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new F_M_AODataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(F_M_AORow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new F_M_AORow(builder); }
        }

        /// <summary>
        /// F_M_AO テーブルの行です。
        /// </summary>
        public partial class F_M_AORow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal F_M_AORow(DataRowBuilder builder) : base(builder) { }

            /// <summary>NM_AO</summary>
            public string NM_AO { get { return (string)this["NM_AO"]; } set { this["NM_AO"] = value; } }
        }
        #endregion

        #region H_C_TRANS
        /// <summary>
        /// H_C_TRANS テーブルです。
        /// </summary>
        [Serializable]
        public partial class H_C_TRANSDataTable : TypedTableBase<H_C_TRANSRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public H_C_TRANSDataTable()
            {
                // This name must match the "H_C_TRANS" lookup in the H_C_TRANS property.
                this.TableName = "H_C_TRANS";
                // DRIVELETTER is stored as a string, and its row has IsDRIVELETTERNull so callers
                // can test for DBNull before reading it.
                this.Columns.Add("DRIVELETTER", typeof(string));
                // IS_CHECKFILE is an int with no null test in its row class. Reading it while it
                // holds DBNull throws InvalidCastException from the (int) cast.
                this.Columns.Add("IS_CHECKFILE", typeof(int));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public H_C_TRANSRow this[int index] { get { return (H_C_TRANSRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new H_C_TRANSDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(H_C_TRANSRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new H_C_TRANSRow(builder); }
        }

        /// <summary>
        /// H_C_TRANS テーブルの行です。
        /// </summary>
        public partial class H_C_TRANSRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal H_C_TRANSRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>DRIVELETTER</summary>
            public string DRIVELETTER { get { return (string)this["DRIVELETTER"]; } set { this["DRIVELETTER"] = value; } }

            /// <summary>DRIVELETTER が null かどうかを取得します。</summary>
            public bool IsDRIVELETTERNull() { return this.IsNull("DRIVELETTER"); }

            /// <summary>IS_CHECKFILE</summary>
            public int IS_CHECKFILE { get { return (int)this["IS_CHECKFILE"]; } set { this["IS_CHECKFILE"] = value; } }
        }
        #endregion

        #region H_I_TRANS
        /// <summary>
        /// H_I_TRANS テーブルです。
        /// </summary>
        [Serializable]
        public partial class H_I_TRANSDataTable : TypedTableBase<H_I_TRANSRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public H_I_TRANSDataTable()
            {
                // This name must match the "H_I_TRANS" lookup in the H_I_TRANS property.
                this.TableName = "H_I_TRANS";
                // All four columns are strings with no key and no null tests. A getter reading
                // DBNull throws from its (string) cast.
                this.Columns.Add("NM_TRANSDATAFOLDER", typeof(string));
                this.Columns.Add("NM_TRANSDATAFILE", typeof(string));
                this.Columns.Add("NM_MSTTRANSDATAFOLDER", typeof(string));
                this.Columns.Add("NM_MSTDATAFILE", typeof(string));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public H_I_TRANSRow this[int index] { get { return (H_I_TRANSRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new H_I_TRANSDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(H_I_TRANSRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new H_I_TRANSRow(builder); }
        }

        /// <summary>
        /// H_I_TRANS テーブルの行です。
        /// </summary>
        public partial class H_I_TRANSRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal H_I_TRANSRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>NM_TRANSDATAFOLDER</summary>
            public string NM_TRANSDATAFOLDER { get { return (string)this["NM_TRANSDATAFOLDER"]; } set { this["NM_TRANSDATAFOLDER"] = value; } }

            /// <summary>NM_TRANSDATAFILE</summary>
            public string NM_TRANSDATAFILE { get { return (string)this["NM_TRANSDATAFILE"]; } set { this["NM_TRANSDATAFILE"] = value; } }

            /// <summary>NM_MSTTRANSDATAFOLDER</summary>
            public string NM_MSTTRANSDATAFOLDER { get { return (string)this["NM_MSTTRANSDATAFOLDER"]; } set { this["NM_MSTTRANSDATAFOLDER"] = value; } }

            /// <summary>NM_MSTDATAFILE</summary>
            public string NM_MSTDATAFILE { get { return (string)this["NM_MSTDATAFILE"]; } set { this["NM_MSTDATAFILE"] = value; } }
        }
        #endregion

        #region F_M_MASBALANCEDATA
        /// <summary>
        /// F_M_MASBALANCEDATA テーブルです。
        /// </summary>
        [Serializable]
        public partial class F_M_MASBALANCEDATADataTable : TypedTableBase<F_M_MASBALANCEDATARow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public F_M_MASBALANCEDATADataTable()
            {
                // This name must match the "F_M_MASBALANCEDATA" lookup in the F_M_MASBALANCEDATA
                // property.
                this.TableName = "F_M_MASBALANCEDATA";
                this.Columns.Add("CNT_TRANS", typeof(int));
                this.Columns.Add("BLOB_SAVEMASBALANCE", typeof(byte[]));
                // This table uses the same CNT_TRANS key as H_M_TRANSDATA, which gives unique,
                // non-null transfer numbers and lets FindByCNT_TRANS work.
                this.PrimaryKey = new[] { this.Columns["CNT_TRANS"] };
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_M_MASBALANCEDATARow this[int index] { get { return (F_M_MASBALANCEDATARow)this.Rows[index]; } }

            /// <summary>
            /// 主キーで行を検索します。
            /// </summary>
            public F_M_MASBALANCEDATARow FindByCNT_TRANS(int CNT_TRANS)
            {
                // Returns null when no row has the given CNT_TRANS.
                return (F_M_MASBALANCEDATARow)this.Rows.Find(new object[] { CNT_TRANS });
            }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new F_M_MASBALANCEDATADataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(F_M_MASBALANCEDATARow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new F_M_MASBALANCEDATARow(builder); }
        }

        /// <summary>
        /// F_M_MASBALANCEDATA テーブルの行です。
        /// </summary>
        public partial class F_M_MASBALANCEDATARow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal F_M_MASBALANCEDATARow(DataRowBuilder builder) : base(builder) { }

            /// <summary>CNT_TRANS</summary>
            public int CNT_TRANS { get { return (int)this["CNT_TRANS"]; } set { this["CNT_TRANS"] = value; } }

            /// <summary>BLOB_SAVEMASBALANCE</summary>
            public byte[] BLOB_SAVEMASBALANCE { get { return (byte[])this["BLOB_SAVEMASBALANCE"]; } set { this["BLOB_SAVEMASBALANCE"] = value; } }
        }
        #endregion
    }
}
