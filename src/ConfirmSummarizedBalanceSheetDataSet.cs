/*
 * Builds a typed DataSet with four tables whose schema is declared entirely in code. Each nested
 * table constructor sets its own TableName and adds its columns. The DataSet constructor adds one
 * fresh instance of each table, and the typed table properties find them again by that same name
 * and cast them. Typed row properties read and write through the row's string indexer and cast the
 * stored object, so a DBNull value throws InvalidCastException unless the caller first checks the
 * matching IsXxxNull method, which only some columns have. None of the four tables sets a primary
 * key, so they offer no Find methods and accept duplicate rows.
 */
using System;
using System.Data;

namespace SELROTEC.ACSystem.Fxn.Client.ConfirmSummarizedBalanceSheetWebService
{
    /// <summary>
    /// 要約貸借対照表確認の型指定されたデータセットです。
    /// </summary>
    [Serializable]
    public partial class ConfirmSummarizedBalanceSheetDataSet : DataSet
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfirmSummarizedBalanceSheetDataSet()
        {
            // DataSetName becomes the root element name when this set is written as XML with
            // WriteXml or GetXml; table lookups never use it.
            this.DataSetName = "ConfirmSummarizedBalanceSheetDataSet";
            // Each table is created here rather than shared, because a DataTable can belong to
            // only one DataSet at a time; adding a second table with a TableName already in the
            // set throws DuplicateNameException.
            this.Tables.Add(new F_UF_SABLSTDataTable());
            // F_M_BAST has two columns and no key, so it may hold any number of rows, including
            // identical ones.
            this.Tables.Add(new F_M_BASTDataTable());
            // The Add order sets each table's index in Tables (F_UF_SABLST is 0,
            // F_M_CANDISPBASTTYPE is 2). The typed properties look tables up by name, so only
            // callers that use an index depend on this order.
            this.Tables.Add(new F_M_CANDISPBASTTYPEDataTable());
            // This constructor adds no relations or constraints between the four tables, so rows
            // in one table are never checked against another.
            this.Tables.Add(new F_M_BIZANALYSIS_DISPLAYDataTable());
        }
        #endregion

        #region テーブル
        /// <summary>F_UF_SABLST テーブル</summary>
        public F_UF_SABLSTDataTable F_UF_SABLST { get { return (F_UF_SABLSTDataTable)this.Tables["F_UF_SABLST"]; } }

        /// <summary>F_M_BAST テーブル</summary>
        public F_M_BASTDataTable F_M_BAST { get { return (F_M_BASTDataTable)this.Tables["F_M_BAST"]; } }

        /// <summary>F_M_CANDISPBASTTYPE テーブル</summary>
        public F_M_CANDISPBASTTYPEDataTable F_M_CANDISPBASTTYPE { get { return (F_M_CANDISPBASTTYPEDataTable)this.Tables["F_M_CANDISPBASTTYPE"]; } }

        /// <summary>F_M_BIZANALYSIS_DISPLAY テーブル</summary>
        public F_M_BIZANALYSIS_DISPLAYDataTable F_M_BIZANALYSIS_DISPLAY { get { return (F_M_BIZANALYSIS_DISPLAYDataTable)this.Tables["F_M_BIZANALYSIS_DISPLAY"]; } }
        #endregion

        #region F_UF_SABLST
        /// <summary>
        /// F_UF_SABLST テーブルです。
        /// </summary>
        [Serializable]
        public partial class F_UF_SABLSTDataTable : TypedTableBase<F_UF_SABLSTRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public F_UF_SABLSTDataTable()
            {
                // This string must match the name the DataSet's F_UF_SABLST property passes to
                // Tables[...]; if they differ, that lookup returns null and the property hands
                // back null instead of the table.
                this.TableName = "F_UF_SABLST";
                // The Columns.Add order fixes the ordinals: NM_SAB is 0, CAT_DISPCOLOR is 1, and
                // so on up to AMNT_DIF_LASTY_EOY at 11. Code that reads by index or fills rows by
                // position through ItemArray depends on this order.
                this.Columns.Add("NM_SAB", typeof(string));
                // CAT_DISPCOLOR is stored as decimal, not int, so its row property returns
                // decimal. The row offers no IsNull method for it, so a DBNull here makes the
                // getter throw InvalidCastException.
                this.Columns.Add("CAT_DISPCOLOR", typeof(decimal));
                // None of the AMNT_ columns in this table has a null check method on the row.
                // Whoever fills the table must store a value in them for every row that is later
                // read through the typed properties.
                this.Columns.Add("AMNT_CUR", typeof(decimal));
                // Every RATE_ column in this table, starting with this one, has an IsXxxNull
                // method on the row. Call it before reading the typed property, since the getter
                // cannot return DBNull as a decimal.
                this.Columns.Add("RATE_STR_CUR", typeof(decimal));
                // AMNT_LASTY and AMNT_LASTY_EOY below are separate columns, so one row carries
                // both comparison amounts side by side.
                this.Columns.Add("AMNT_LASTY", typeof(decimal));
                this.Columns.Add("RATE_STR_LASTY", typeof(decimal));
                // RATE_LASTY is a plain stored column with no Expression, so changing AMNT_CUR or
                // AMNT_LASTY afterwards leaves it unchanged.
                this.Columns.Add("RATE_LASTY", typeof(decimal));
                this.Columns.Add("AMNT_LASTY_EOY", typeof(decimal));
                // RATE_STR_LASTY_EOY and RATE_LASTY_EOY each have their own IsNull method, so a
                // row can have one of them null and the other set.
                this.Columns.Add("RATE_STR_LASTY_EOY", typeof(decimal));
                this.Columns.Add("RATE_LASTY_EOY", typeof(decimal));
                // The two difference columns are also stored values. Nothing in this table
                // recomputes AMNT_DIF_LASTY from AMNT_CUR and AMNT_LASTY, so editing one of the
                // three leaves the other two as they were.
                this.Columns.Add("AMNT_DIF_LASTY", typeof(decimal));
                // This is the last column, at ordinal 11, so the table has twelve columns in all.
                this.Columns.Add("AMNT_DIF_LASTY_EOY", typeof(decimal));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_UF_SABLSTRow this[int index] { get { return (F_UF_SABLSTRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new F_UF_SABLSTDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(F_UF_SABLSTRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new F_UF_SABLSTRow(builder); }
        }

        /// <summary>
        /// F_UF_SABLST テーブルの行です。
        /// </summary>
        public partial class F_UF_SABLSTRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal F_UF_SABLSTRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>NM_SAB</summary>
            public string NM_SAB { get { return (string)this["NM_SAB"]; } set { this["NM_SAB"] = value; } }

            /// <summary>CAT_DISPCOLOR</summary>
            public decimal CAT_DISPCOLOR { get { return (decimal)this["CAT_DISPCOLOR"]; } set { this["CAT_DISPCOLOR"] = value; } }

            /// <summary>AMNT_CUR</summary>
            public decimal AMNT_CUR { get { return (decimal)this["AMNT_CUR"]; } set { this["AMNT_CUR"] = value; } }

            /// <summary>RATE_STR_CUR</summary>
            public decimal RATE_STR_CUR { get { return (decimal)this["RATE_STR_CUR"]; } set { this["RATE_STR_CUR"] = value; } }

            /// <summary>RATE_STR_CUR が null かどうかを取得します。</summary>
            public bool IsRATE_STR_CURNull() { return this.IsNull("RATE_STR_CUR"); }

            /// <summary>AMNT_LASTY</summary>
            public decimal AMNT_LASTY { get { return (decimal)this["AMNT_LASTY"]; } set { this["AMNT_LASTY"] = value; } }

            /// <summary>RATE_STR_LASTY</summary>
            public decimal RATE_STR_LASTY { get { return (decimal)this["RATE_STR_LASTY"]; } set { this["RATE_STR_LASTY"] = value; } }

            /// <summary>RATE_STR_LASTY が null かどうかを取得します。</summary>
            public bool IsRATE_STR_LASTYNull() { return this.IsNull("RATE_STR_LASTY"); }

            /// <summary>RATE_LASTY</summary>
            public decimal RATE_LASTY { get { return (decimal)this["RATE_LASTY"]; } set { this["RATE_LASTY"] = value; } }

            /// <summary>RATE_LASTY が null かどうかを取得します。</summary>
            public bool IsRATE_LASTYNull() { return this.IsNull("RATE_LASTY"); }

            /// <summary>AMNT_LASTY_EOY</summary>
            public decimal AMNT_LASTY_EOY { get { return (decimal)this["AMNT_LASTY_EOY"]; } set { this["AMNT_LASTY_EOY"] = value; } }

            /// <summary>RATE_STR_LASTY_EOY</summary>
            public decimal RATE_STR_LASTY_EOY { get { return (decimal)this["RATE_STR_LASTY_EOY"]; } set { this["RATE_STR_LASTY_EOY"] = value; } }

            /// <summary>RATE_STR_LASTY_EOY が null かどうかを取得します。</summary>
            public bool IsRATE_STR_LASTY_EOYNull() { return this.IsNull("RATE_STR_LASTY_EOY"); }

            /// <summary>RATE_LASTY_EOY</summary>
            public decimal RATE_LASTY_EOY { get { return (decimal)this["RATE_LASTY_EOY"]; } set { this["RATE_LASTY_EOY"] = value; } }

            /// <summary>RATE_LASTY_EOY が null かどうかを取得します。</summary>
            public bool IsRATE_LASTY_EOYNull() { return this.IsNull("RATE_LASTY_EOY"); }

            /// <summary>AMNT_DIF_LASTY</summary>
            public decimal AMNT_DIF_LASTY { get { return (decimal)this["AMNT_DIF_LASTY"]; } set { this["AMNT_DIF_LASTY"] = value; } }

            /// <summary>AMNT_DIF_LASTY_EOY</summary>
            public decimal AMNT_DIF_LASTY_EOY { get { return (decimal)this["AMNT_DIF_LASTY_EOY"]; } set { this["AMNT_DIF_LASTY_EOY"] = value; } }
        }
        #endregion

        #region F_M_BAST
        /// <summary>
        /// F_M_BAST テーブルです。
        /// </summary>
        [Serializable]
        public partial class F_M_BASTDataTable : TypedTableBase<F_M_BASTRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public F_M_BASTDataTable()
            {
                // This string must equal the name the F_M_BAST property looks up, or that property
                // returns null.
                this.TableName = "F_M_BAST";
                // NM_BAST is the only string column here. Casting DBNull to string also throws
                // InvalidCastException, and the row has no IsNull method for this column.
                this.Columns.Add("NM_BAST", typeof(string));
                // BASTDISPYEAR is decimal, not int. Turning it into an int needs an explicit cast,
                // which truncates toward zero; for example, (int)2.7m gives 2.
                this.Columns.Add("BASTDISPYEAR", typeof(decimal));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_M_BASTRow this[int index] { get { return (F_M_BASTRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new F_M_BASTDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(F_M_BASTRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new F_M_BASTRow(builder); }
        }

        /// <summary>
        /// F_M_BAST テーブルの行です。
        /// </summary>
        public partial class F_M_BASTRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal F_M_BASTRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>NM_BAST</summary>
            public string NM_BAST { get { return (string)this["NM_BAST"]; } set { this["NM_BAST"] = value; } }

            /// <summary>BASTDISPYEAR</summary>
            public decimal BASTDISPYEAR { get { return (decimal)this["BASTDISPYEAR"]; } set { this["BASTDISPYEAR"] = value; } }
        }
        #endregion

        #region F_M_CANDISPBASTTYPE
        /// <summary>
        /// F_M_CANDISPBASTTYPE テーブルです。
        /// </summary>
        [Serializable]
        public partial class F_M_CANDISPBASTTYPEDataTable : TypedTableBase<F_M_CANDISPBASTTYPERow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public F_M_CANDISPBASTTYPEDataTable()
            {
                // This string must equal the name the F_M_CANDISPBASTTYPE property looks up.
                this.TableName = "F_M_CANDISPBASTTYPE";
                // The single column has no key, so the same SEQ_BASTTYPE value can appear in
                // several rows. To test whether a value is present, callers must scan the rows,
                // because Rows.Find on a table without a primary key throws
                // MissingPrimaryKeyException.
                this.Columns.Add("SEQ_BASTTYPE", typeof(decimal));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_M_CANDISPBASTTYPERow this[int index] { get { return (F_M_CANDISPBASTTYPERow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new F_M_CANDISPBASTTYPEDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(F_M_CANDISPBASTTYPERow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new F_M_CANDISPBASTTYPERow(builder); }
        }

        /// <summary>
        /// F_M_CANDISPBASTTYPE テーブルの行です。
        /// </summary>
        public partial class F_M_CANDISPBASTTYPERow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal F_M_CANDISPBASTTYPERow(DataRowBuilder builder) : base(builder) { }

            /// <summary>SEQ_BASTTYPE</summary>
            public decimal SEQ_BASTTYPE { get { return (decimal)this["SEQ_BASTTYPE"]; } set { this["SEQ_BASTTYPE"] = value; } }
        }
        #endregion

        #region F_M_BIZANALYSIS_DISPLAY
        /// <summary>
        /// F_M_BIZANALYSIS_DISPLAY テーブルです。
        /// </summary>
        [Serializable]
        public partial class F_M_BIZANALYSIS_DISPLAYDataTable : TypedTableBase<F_M_BIZANALYSIS_DISPLAYRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public F_M_BIZANALYSIS_DISPLAYDataTable()
            {
                // This string must equal the name the F_M_BIZANALYSIS_DISPLAY property looks up.
                // Several column names below repeat those of F_UF_SABLST, but they are separate
                // DataColumn objects in a separate table, so changing one table's schema leaves
                // the other alone.
                this.TableName = "F_M_BIZANALYSIS_DISPLAY";
                // The two string columns have no IsNull methods, unlike every decimal column in
                // this table.
                this.Columns.Add("NM_BIZANALYSIS", typeof(string));
                this.Columns.Add("NM_BIZANALYSISUNIT", typeof(string));
                // From this column onward, each decimal column has an IsXxxNull method on the row,
                // so callers can test any of them before the typed getter would throw on DBNull.
                this.Columns.Add("AMNT_CUR", typeof(decimal));
                this.Columns.Add("AMNT_LASTY", typeof(decimal));
                // This table has RATE_LASTY and RATE_LASTY_EOY but none of the RATE_STR_ columns
                // that F_UF_SABLST carries.
                this.Columns.Add("RATE_LASTY", typeof(decimal));
                this.Columns.Add("AMNT_LASTY_EOY", typeof(decimal));
                this.Columns.Add("RATE_LASTY_EOY", typeof(decimal));
                // AMNT_DIF_LASTY is stored rather than computed from AMNT_CUR and AMNT_LASTY.
                this.Columns.Add("AMNT_DIF_LASTY", typeof(decimal));
                this.Columns.Add("AMNT_DIF_LASTY_EOY", typeof(decimal));
                // The last three columns, at ordinals 9 to 11, have no counterpart in F_UF_SABLST.
                this.Columns.Add("BAST_SURPLUSAVERAGE", typeof(decimal));
                this.Columns.Add("BAST_SURPLUSMEDIUM", typeof(decimal));
                // BAST_EXCELLENT is the twelfth and last column, at ordinal 11.
                this.Columns.Add("BAST_EXCELLENT", typeof(decimal));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_M_BIZANALYSIS_DISPLAYRow this[int index] { get { return (F_M_BIZANALYSIS_DISPLAYRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new F_M_BIZANALYSIS_DISPLAYDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(F_M_BIZANALYSIS_DISPLAYRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new F_M_BIZANALYSIS_DISPLAYRow(builder); }
        }

        /// <summary>
        /// F_M_BIZANALYSIS_DISPLAY テーブルの行です。
        /// </summary>
        public partial class F_M_BIZANALYSIS_DISPLAYRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal F_M_BIZANALYSIS_DISPLAYRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>NM_BIZANALYSIS</summary>
            public string NM_BIZANALYSIS { get { return (string)this["NM_BIZANALYSIS"]; } set { this["NM_BIZANALYSIS"] = value; } }

            /// <summary>NM_BIZANALYSISUNIT</summary>
            public string NM_BIZANALYSISUNIT { get { return (string)this["NM_BIZANALYSISUNIT"]; } set { this["NM_BIZANALYSISUNIT"] = value; } }

            /// <summary>AMNT_CUR</summary>
            public decimal AMNT_CUR { get { return (decimal)this["AMNT_CUR"]; } set { this["AMNT_CUR"] = value; } }

            /// <summary>AMNT_CUR が null かどうかを取得します。</summary>
            public bool IsAMNT_CURNull() { return this.IsNull("AMNT_CUR"); }

            /// <summary>AMNT_LASTY</summary>
            public decimal AMNT_LASTY { get { return (decimal)this["AMNT_LASTY"]; } set { this["AMNT_LASTY"] = value; } }

            /// <summary>AMNT_LASTY が null かどうかを取得します。</summary>
            public bool IsAMNT_LASTYNull() { return this.IsNull("AMNT_LASTY"); }

            /// <summary>RATE_LASTY</summary>
            public decimal RATE_LASTY { get { return (decimal)this["RATE_LASTY"]; } set { this["RATE_LASTY"] = value; } }

            /// <summary>RATE_LASTY が null かどうかを取得します。</summary>
            public bool IsRATE_LASTYNull() { return this.IsNull("RATE_LASTY"); }

            /// <summary>AMNT_LASTY_EOY</summary>
            public decimal AMNT_LASTY_EOY { get { return (decimal)this["AMNT_LASTY_EOY"]; } set { this["AMNT_LASTY_EOY"] = value; } }

            /// <summary>AMNT_LASTY_EOY が null かどうかを取得します。</summary>
            public bool IsAMNT_LASTY_EOYNull() { return this.IsNull("AMNT_LASTY_EOY"); }

            /// <summary>RATE_LASTY_EOY</summary>
            public decimal RATE_LASTY_EOY { get { return (decimal)this["RATE_LASTY_EOY"]; } set { this["RATE_LASTY_EOY"] = value; } }

            /// <summary>RATE_LASTY_EOY が null かどうかを取得します。</summary>
            public bool IsRATE_LASTY_EOYNull() { return this.IsNull("RATE_LASTY_EOY"); }

            /// <summary>AMNT_DIF_LASTY</summary>
            public decimal AMNT_DIF_LASTY { get { return (decimal)this["AMNT_DIF_LASTY"]; } set { this["AMNT_DIF_LASTY"] = value; } }

            /// <summary>AMNT_DIF_LASTY が null かどうかを取得します。</summary>
            public bool IsAMNT_DIF_LASTYNull() { return this.IsNull("AMNT_DIF_LASTY"); }

            /// <summary>AMNT_DIF_LASTY_EOY</summary>
            public decimal AMNT_DIF_LASTY_EOY { get { return (decimal)this["AMNT_DIF_LASTY_EOY"]; } set { this["AMNT_DIF_LASTY_EOY"] = value; } }

            /// <summary>AMNT_DIF_LASTY_EOY が null かどうかを取得します。</summary>
            public bool IsAMNT_DIF_LASTY_EOYNull() { return this.IsNull("AMNT_DIF_LASTY_EOY"); }

            /// <summary>BAST_SURPLUSAVERAGE</summary>
            public decimal BAST_SURPLUSAVERAGE { get { return (decimal)this["BAST_SURPLUSAVERAGE"]; } set { this["BAST_SURPLUSAVERAGE"] = value; } }

            /// <summary>BAST_SURPLUSAVERAGE が null かどうかを取得します。</summary>
            public bool IsBAST_SURPLUSAVERAGENull() { return this.IsNull("BAST_SURPLUSAVERAGE"); }

            /// <summary>BAST_SURPLUSMEDIUM</summary>
            public decimal BAST_SURPLUSMEDIUM { get { return (decimal)this["BAST_SURPLUSMEDIUM"]; } set { this["BAST_SURPLUSMEDIUM"] = value; } }

            /// <summary>BAST_SURPLUSMEDIUM が null かどうかを取得します。</summary>
            public bool IsBAST_SURPLUSMEDIUMNull() { return this.IsNull("BAST_SURPLUSMEDIUM"); }

            /// <summary>BAST_EXCELLENT</summary>
            public decimal BAST_EXCELLENT { get { return (decimal)this["BAST_EXCELLENT"]; } set { this["BAST_EXCELLENT"] = value; } }

            /// <summary>BAST_EXCELLENT が null かどうかを取得します。</summary>
            public bool IsBAST_EXCELLENTNull() { return this.IsNull("BAST_EXCELLENT"); }
        }
        #endregion
    }
}
