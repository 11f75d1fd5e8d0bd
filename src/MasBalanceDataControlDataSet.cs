/*
 * Builds a typed DataSet of nineteen tables whose schema is declared in code. Each nested table
 * class names itself and declares its columns in its constructor. The DataSet constructor adds one
 * instance of each, and the typed properties fetch them back by name with a cast. Six tables set a
 * primary key and expose a FindBy method that passes the key values to Rows.Find in key-column
 * order, returning null when no row matches; the other tables accept duplicates and must be
 * scanned. Row properties cast the stored object, so DBNull throws InvalidCastException except
 * where F_M_DEP's IsXxxNull methods are checked first.
 */
using System;
using System.Data;

namespace SELROTEC.ACSystem.Fxn.Client.MasBalanceDataControlWebService
{
    /// <summary>
    /// MAS 残高データ作成の型指定されたデータセットです。
    /// </summary>
    [Serializable]
    public partial class MasBalanceDataControlDataSet : DataSet
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MasBalanceDataControlDataSet()
        {
            // DataSetName becomes the root element name when this set is written with WriteXml or
            // GetXml; table lookups never use it.
            this.DataSetName = "MasBalanceDataControlDataSet";
            // Every table is a new instance because a DataTable can sit in only one DataSet at a
            // time; adding one that already belongs to another set throws ArgumentException.
            this.Tables.Add(new F_M_AODataTable());
            // F_M_AO and F_M_CPNY each hold a single int column and no key, so nothing here stops
            // repeated codes.
            this.Tables.Add(new F_M_CPNYDataTable());
            // The Tables collection follows these Add calls: F_M_AO is 0, F_UF_MONTH_YM is 2, and
            // F_M_INVENTORYACCT is 18. The properties look tables up by name, so reordering only
            // affects callers that index by position.
            this.Tables.Add(new F_UF_MONTH_YMDataTable());
            // F_UF_MONTHCUR and F_M_MONTH both declare a decimal YM_PROC column, so a value can
            // move between them without conversion.
            this.Tables.Add(new F_UF_MONTHCURDataTable());
            // F_M_MONTH mixes a decimal YM_PROC with two int columns, so each needs its own cast
            // when read through the raw indexer.
            this.Tables.Add(new F_M_MONTHDataTable());
            // F_C_MI has one int column and no default value. A row added without setting it holds
            // DBNull, and its typed getter then throws.
            this.Tables.Add(new F_C_MIDataTable());
            // H_M_MASTERHEAD stores CD_ORG as a string, unlike the int codes in F_M_AO and
            // F_M_CPNY.
            this.Tables.Add(new H_M_MASTERHEADDataTable());
            // F_B_ANALYSIS12 and F_M_ANALYSIS each have one column and no key.
            this.Tables.Add(new F_B_ANALYSIS12DataTable());
            this.Tables.Add(new F_M_ANALYSISDataTable());
            // F_M_DEP has a CD_DEP column but no key, so several rows may share one CD_DEP.
            // H_M_DEPHEADHSTR, added next, is keyed on CD_DEP and allows only one row per value.
            this.Tables.Add(new F_M_DEPDataTable());
            // This is the first of the six keyed tables. Its constructor sets PrimaryKey before
            // the table joins the set, so the unique constraint is already in force when rows
            // arrive.
            this.Tables.Add(new H_M_DEPHEADHSTRDataTable());
            // F_B_ANALYSIS_EMP_DEP and the next table share the key layout (YM_PROC, CD_DEP) but
            // are independent; a pair present in one need not exist in the other.
            this.Tables.Add(new F_B_ANALYSIS_EMP_DEPDataTable());
            this.Tables.Add(new F_B_ANALYSIS_UNIT_DEPDataTable());
            // F_UF_ABMONTHLYLST_ALLMETH has the widest key in the set, with four columns.
            this.Tables.Add(new F_UF_ABMONTHLYLST_ALLMETHDataTable());
            // F_R_ACCT2MI is keyed on the pair CD_ACCT_FROM and IS_FIXEDCOST.
            this.Tables.Add(new F_R_ACCT2MIDataTable());
            // F_S_MI is the widest table, with 41 columns, and has no key.
            this.Tables.Add(new F_S_MIDataTable());
            // F_M_MI_DESIGN allows repeated CD_MI values, while F_M_MI_RESULT, added next, is
            // keyed on CD_MI.
            this.Tables.Add(new F_M_MI_DESIGNDataTable());
            this.Tables.Add(new F_M_MI_RESULTDataTable());
            // F_M_INVENTORYACCT is the last table. This constructor adds no relations between any
            // of the tables, so codes shared across tables, such as CD_DEP or CD_MI, are never
            // cross-checked.
            this.Tables.Add(new F_M_INVENTORYACCTDataTable());
        }
        #endregion

        #region テーブル
        /// <summary>F_M_AO テーブル</summary>
        public F_M_AODataTable F_M_AO { get { return (F_M_AODataTable)this.Tables["F_M_AO"]; } }

        /// <summary>F_M_CPNY テーブル</summary>
        public F_M_CPNYDataTable F_M_CPNY { get { return (F_M_CPNYDataTable)this.Tables["F_M_CPNY"]; } }

        /// <summary>F_UF_MONTH_YM テーブル</summary>
        public F_UF_MONTH_YMDataTable F_UF_MONTH_YM { get { return (F_UF_MONTH_YMDataTable)this.Tables["F_UF_MONTH_YM"]; } }

        /// <summary>F_UF_MONTHCUR テーブル</summary>
        public F_UF_MONTHCURDataTable F_UF_MONTHCUR { get { return (F_UF_MONTHCURDataTable)this.Tables["F_UF_MONTHCUR"]; } }

        /// <summary>F_M_MONTH テーブル</summary>
        public F_M_MONTHDataTable F_M_MONTH { get { return (F_M_MONTHDataTable)this.Tables["F_M_MONTH"]; } }

        /// <summary>F_C_MI テーブル</summary>
        public F_C_MIDataTable F_C_MI { get { return (F_C_MIDataTable)this.Tables["F_C_MI"]; } }

        /// <summary>H_M_MASTERHEAD テーブル</summary>
        public H_M_MASTERHEADDataTable H_M_MASTERHEAD { get { return (H_M_MASTERHEADDataTable)this.Tables["H_M_MASTERHEAD"]; } }

        /// <summary>F_B_ANALYSIS12 テーブル</summary>
        public F_B_ANALYSIS12DataTable F_B_ANALYSIS12 { get { return (F_B_ANALYSIS12DataTable)this.Tables["F_B_ANALYSIS12"]; } }

        /// <summary>F_M_ANALYSIS テーブル</summary>
        public F_M_ANALYSISDataTable F_M_ANALYSIS { get { return (F_M_ANALYSISDataTable)this.Tables["F_M_ANALYSIS"]; } }

        /// <summary>F_M_DEP テーブル</summary>
        public F_M_DEPDataTable F_M_DEP { get { return (F_M_DEPDataTable)this.Tables["F_M_DEP"]; } }

        /// <summary>H_M_DEPHEADHSTR テーブル</summary>
        public H_M_DEPHEADHSTRDataTable H_M_DEPHEADHSTR { get { return (H_M_DEPHEADHSTRDataTable)this.Tables["H_M_DEPHEADHSTR"]; } }

        /// <summary>F_B_ANALYSIS_EMP_DEP テーブル</summary>
        public F_B_ANALYSIS_EMP_DEPDataTable F_B_ANALYSIS_EMP_DEP { get { return (F_B_ANALYSIS_EMP_DEPDataTable)this.Tables["F_B_ANALYSIS_EMP_DEP"]; } }

        /// <summary>F_B_ANALYSIS_UNIT_DEP テーブル</summary>
        public F_B_ANALYSIS_UNIT_DEPDataTable F_B_ANALYSIS_UNIT_DEP { get { return (F_B_ANALYSIS_UNIT_DEPDataTable)this.Tables["F_B_ANALYSIS_UNIT_DEP"]; } }

        /// <summary>F_UF_ABMONTHLYLST_ALLMETH テーブル</summary>
        public F_UF_ABMONTHLYLST_ALLMETHDataTable F_UF_ABMONTHLYLST_ALLMETH { get { return (F_UF_ABMONTHLYLST_ALLMETHDataTable)this.Tables["F_UF_ABMONTHLYLST_ALLMETH"]; } }

        /// <summary>F_R_ACCT2MI テーブル</summary>
        public F_R_ACCT2MIDataTable F_R_ACCT2MI { get { return (F_R_ACCT2MIDataTable)this.Tables["F_R_ACCT2MI"]; } }

        /// <summary>F_S_MI テーブル</summary>
        public F_S_MIDataTable F_S_MI { get { return (F_S_MIDataTable)this.Tables["F_S_MI"]; } }

        /// <summary>F_M_MI_DESIGN テーブル</summary>
        public F_M_MI_DESIGNDataTable F_M_MI_DESIGN { get { return (F_M_MI_DESIGNDataTable)this.Tables["F_M_MI_DESIGN"]; } }

        /// <summary>F_M_MI_RESULT テーブル</summary>
        public F_M_MI_RESULTDataTable F_M_MI_RESULT { get { return (F_M_MI_RESULTDataTable)this.Tables["F_M_MI_RESULT"]; } }

        /// <summary>F_M_INVENTORYACCT テーブル</summary>
        public F_M_INVENTORYACCTDataTable F_M_INVENTORYACCT { get { return (F_M_INVENTORYACCTDataTable)this.Tables["F_M_INVENTORYACCT"]; } }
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
                // This string must match the name the F_M_AO property passes to Tables[...]; a
                // mismatch makes that property return null.
                this.TableName = "F_M_AO";
                // This is an int column. The row property unboxes it as int, so DBNull throws
                // InvalidCastException, and the row has no IsNull method for it.
                this.Columns.Add("CD_AO", typeof(int));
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

            /// <summary>CD_AO</summary>
            public int CD_AO { get { return (int)this["CD_AO"]; } set { this["CD_AO"] = value; } }
        }
        #endregion

        #region F_M_CPNY
        /// <summary>
        /// F_M_CPNY テーブルです。
        /// </summary>
        [Serializable]
        public partial class F_M_CPNYDataTable : TypedTableBase<F_M_CPNYRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public F_M_CPNYDataTable()
            {
                // As with F_M_AO, this string is exactly what the F_M_CPNY property looks up.
                this.TableName = "F_M_CPNY";
                // CD_CPNY is int like CD_AO. A value of another type written through the raw
                // indexer is converted by the column, and a non-numeric string fails with
                // ArgumentException.
                this.Columns.Add("CD_CPNY", typeof(int));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_M_CPNYRow this[int index] { get { return (F_M_CPNYRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new F_M_CPNYDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(F_M_CPNYRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new F_M_CPNYRow(builder); }
        }

        /// <summary>
        /// F_M_CPNY テーブルの行です。
        /// </summary>
        public partial class F_M_CPNYRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal F_M_CPNYRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>CD_CPNY</summary>
            public int CD_CPNY { get { return (int)this["CD_CPNY"]; } set { this["CD_CPNY"] = value; } }
        }
        #endregion

        #region F_UF_MONTH_YM
        /// <summary>
        /// F_UF_MONTH_YM テーブルです。
        /// </summary>
        [Serializable]
        public partial class F_UF_MONTH_YMDataTable : TypedTableBase<F_UF_MONTH_YMRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public F_UF_MONTH_YMDataTable()
            {
                // This string must match the name used by the F_UF_MONTH_YM property.
                this.TableName = "F_UF_MONTH_YM";
                // The row properties unbox each column with its declared type. Generic code
                // reading row[...] must use decimal for YMD_BOY, YMD_EMONTH and YM_LAST, and int
                // for CNT_MONTH; unboxing a boxed decimal as int throws InvalidCastException.
                this.Columns.Add("YMD_BOY", typeof(decimal));
                this.Columns.Add("YMD_EMONTH", typeof(decimal));
                // CNT_MONTH is int here and also int in F_M_MONTH, so values from the two tables
                // compare directly.
                this.Columns.Add("CNT_MONTH", typeof(int));
                // The ordinals are YMD_BOY 0, YMD_EMONTH 1, CNT_MONTH 2 and YM_LAST 3.
                this.Columns.Add("YM_LAST", typeof(decimal));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_UF_MONTH_YMRow this[int index] { get { return (F_UF_MONTH_YMRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new F_UF_MONTH_YMDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(F_UF_MONTH_YMRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new F_UF_MONTH_YMRow(builder); }
        }

        /// <summary>
        /// F_UF_MONTH_YM テーブルの行です。
        /// </summary>
        public partial class F_UF_MONTH_YMRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal F_UF_MONTH_YMRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>YMD_BOY</summary>
            public decimal YMD_BOY { get { return (decimal)this["YMD_BOY"]; } set { this["YMD_BOY"] = value; } }

            /// <summary>YMD_EMONTH</summary>
            public decimal YMD_EMONTH { get { return (decimal)this["YMD_EMONTH"]; } set { this["YMD_EMONTH"] = value; } }

            /// <summary>CNT_MONTH</summary>
            public int CNT_MONTH { get { return (int)this["CNT_MONTH"]; } set { this["CNT_MONTH"] = value; } }

            /// <summary>YM_LAST</summary>
            public decimal YM_LAST { get { return (decimal)this["YM_LAST"]; } set { this["YM_LAST"] = value; } }
        }
        #endregion

        #region F_UF_MONTHCUR
        /// <summary>
        /// F_UF_MONTHCUR テーブルです。
        /// </summary>
        [Serializable]
        public partial class F_UF_MONTHCURDataTable : TypedTableBase<F_UF_MONTHCURRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public F_UF_MONTHCURDataTable()
            {
                // This string must match the name used by the F_UF_MONTHCUR property.
                this.TableName = "F_UF_MONTHCUR";
                // A single decimal column with no key. If the table holds several rows, nothing
                // here selects one, so callers decide which YM_PROC they read.
                this.Columns.Add("YM_PROC", typeof(decimal));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_UF_MONTHCURRow this[int index] { get { return (F_UF_MONTHCURRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new F_UF_MONTHCURDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(F_UF_MONTHCURRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new F_UF_MONTHCURRow(builder); }
        }

        /// <summary>
        /// F_UF_MONTHCUR テーブルの行です。
        /// </summary>
        public partial class F_UF_MONTHCURRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal F_UF_MONTHCURRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>YM_PROC</summary>
            public decimal YM_PROC { get { return (decimal)this["YM_PROC"]; } set { this["YM_PROC"] = value; } }
        }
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
                // This string must match the name used by the F_M_MONTH property.
                this.TableName = "F_M_MONTH";
                // YM_PROC is decimal, matching YM_PROC in F_UF_MONTHCUR and in the keyed tables,
                // so a value read here can be passed straight to FindByYM_PROCCD_DEP or
                // FindByYM_PROCCD_ACCTCD_DEPIS_DEP.
                this.Columns.Add("YM_PROC", typeof(decimal));
                // DAY_EMONTH is int, while the similarly named YMD_EMONTH in F_UF_MONTH_YM is
                // decimal.
                this.Columns.Add("DAY_EMONTH", typeof(int));
                // The ordinals are YM_PROC 0, DAY_EMONTH 1 and CNT_MONTH 2.
                this.Columns.Add("CNT_MONTH", typeof(int));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_M_MONTHRow this[int index] { get { return (F_M_MONTHRow)this.Rows[index]; } }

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

            /// <summary>DAY_EMONTH</summary>
            public int DAY_EMONTH { get { return (int)this["DAY_EMONTH"]; } set { this["DAY_EMONTH"] = value; } }

            /// <summary>CNT_MONTH</summary>
            public int CNT_MONTH { get { return (int)this["CNT_MONTH"]; } set { this["CNT_MONTH"] = value; } }
        }
        #endregion

        #region F_C_MI
        /// <summary>
        /// F_C_MI テーブルです。
        /// </summary>
        [Serializable]
        public partial class F_C_MIDataTable : TypedTableBase<F_C_MIRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public F_C_MIDataTable()
            {
                // This string must match the name used by the F_C_MI property.
                this.TableName = "F_C_MI";
                // IS_USEVARCOSTRATIO is int, not bool. The typed property returns int, so callers
                // compare it with numbers rather than true or false.
                this.Columns.Add("IS_USEVARCOSTRATIO", typeof(int));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_C_MIRow this[int index] { get { return (F_C_MIRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new F_C_MIDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(F_C_MIRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new F_C_MIRow(builder); }
        }

        /// <summary>
        /// F_C_MI テーブルの行です。
        /// </summary>
        public partial class F_C_MIRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal F_C_MIRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>IS_USEVARCOSTRATIO</summary>
            public int IS_USEVARCOSTRATIO { get { return (int)this["IS_USEVARCOSTRATIO"]; } set { this["IS_USEVARCOSTRATIO"] = value; } }
        }
        #endregion

        #region H_M_MASTERHEAD
        /// <summary>
        /// H_M_MASTERHEAD テーブルです。
        /// </summary>
        [Serializable]
        public partial class H_M_MASTERHEADDataTable : TypedTableBase<H_M_MASTERHEADRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public H_M_MASTERHEADDataTable()
            {
                // This string must match the name used by the H_M_MASTERHEAD property.
                this.TableName = "H_M_MASTERHEAD";
                // CD_ORG is a string. Casting DBNull to string throws InvalidCastException just as
                // it does for value types, and there is no IsNull method here.
                this.Columns.Add("CD_ORG", typeof(string));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public H_M_MASTERHEADRow this[int index] { get { return (H_M_MASTERHEADRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new H_M_MASTERHEADDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(H_M_MASTERHEADRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new H_M_MASTERHEADRow(builder); }
        }

        /// <summary>
        /// H_M_MASTERHEAD テーブルの行です。
        /// </summary>
        public partial class H_M_MASTERHEADRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal H_M_MASTERHEADRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>CD_ORG</summary>
            public string CD_ORG { get { return (string)this["CD_ORG"]; } set { this["CD_ORG"] = value; } }
        }
        #endregion

        #region F_B_ANALYSIS12
        /// <summary>
        /// F_B_ANALYSIS12 テーブルです。
        /// </summary>
        [Serializable]
        public partial class F_B_ANALYSIS12DataTable : TypedTableBase<F_B_ANALYSIS12Row>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public F_B_ANALYSIS12DataTable()
            {
                // This string must match the name used by the F_B_ANALYSIS12 property.
                this.TableName = "F_B_ANALYSIS12";
                // A single decimal column with no key and no default, so a new row holds DBNull
                // until the column is set.
                this.Columns.Add("BV_ANALYSIS", typeof(decimal));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_B_ANALYSIS12Row this[int index] { get { return (F_B_ANALYSIS12Row)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new F_B_ANALYSIS12DataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(F_B_ANALYSIS12Row); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new F_B_ANALYSIS12Row(builder); }
        }

        /// <summary>
        /// F_B_ANALYSIS12 テーブルの行です。
        /// </summary>
        public partial class F_B_ANALYSIS12Row : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal F_B_ANALYSIS12Row(DataRowBuilder builder) : base(builder) { }

            /// <summary>BV_ANALYSIS</summary>
            public decimal BV_ANALYSIS { get { return (decimal)this["BV_ANALYSIS"]; } set { this["BV_ANALYSIS"] = value; } }
        }
        #endregion

        #region F_M_ANALYSIS
        /// <summary>
        /// F_M_ANALYSIS テーブルです。
        /// </summary>
        [Serializable]
        public partial class F_M_ANALYSISDataTable : TypedTableBase<F_M_ANALYSISRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public F_M_ANALYSISDataTable()
            {
                // This string must match the name used by the F_M_ANALYSIS property.
                this.TableName = "F_M_ANALYSIS";
                // NM_ANALYSIS is the table's only column, and it is a string.
                this.Columns.Add("NM_ANALYSIS", typeof(string));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_M_ANALYSISRow this[int index] { get { return (F_M_ANALYSISRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new F_M_ANALYSISDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(F_M_ANALYSISRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new F_M_ANALYSISRow(builder); }
        }

        /// <summary>
        /// F_M_ANALYSIS テーブルの行です。
        /// </summary>
        public partial class F_M_ANALYSISRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal F_M_ANALYSISRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>NM_ANALYSIS</summary>
            public string NM_ANALYSIS { get { return (string)this["NM_ANALYSIS"]; } set { this["NM_ANALYSIS"] = value; } }
        }
        #endregion

        #region F_M_DEP
        /// <summary>
        /// F_M_DEP テーブルです。
        /// </summary>
        [Serializable]
        public partial class F_M_DEPDataTable : TypedTableBase<F_M_DEPRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public F_M_DEPDataTable()
            {
                // This string must match the name used by the F_M_DEP property.
                this.TableName = "F_M_DEP";
                // CD_DEP has no key or unique constraint here, so duplicates are allowed. Finding
                // a row by CD_DEP in this table means scanning Rows, because Rows.Find throws
                // MissingPrimaryKeyException on a table without a key.
                this.Columns.Add("CD_DEP", typeof(string));
                // CD_DEPGR and NM_DEP are strings with no IsNull methods, so both must be set on
                // any row read through the typed properties.
                this.Columns.Add("CD_DEPGR", typeof(string));
                this.Columns.Add("NM_DEP", typeof(string));
                // CD_DEPCHMN and NM_DEPCHMN are the only columns in this data set whose rows offer
                // IsNull methods. Call IsCD_DEPCHMNNull before reading CD_DEPCHMN.
                this.Columns.Add("CD_DEPCHMN", typeof(string));
                // NM_DEPCHMN has its own check, IsNM_DEPCHMNNull. The two checks are independent,
                // so one of these columns may be null while the other is set.
                this.Columns.Add("NM_DEPCHMN", typeof(string));
                // AMNT_NOWFIX is a decimal at ordinal 5 with no null check method.
                this.Columns.Add("AMNT_NOWFIX", typeof(decimal));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_M_DEPRow this[int index] { get { return (F_M_DEPRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new F_M_DEPDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(F_M_DEPRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new F_M_DEPRow(builder); }
        }

        /// <summary>
        /// F_M_DEP テーブルの行です。
        /// </summary>
        public partial class F_M_DEPRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal F_M_DEPRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>CD_DEP</summary>
            public string CD_DEP { get { return (string)this["CD_DEP"]; } set { this["CD_DEP"] = value; } }

            /// <summary>CD_DEPGR</summary>
            public string CD_DEPGR { get { return (string)this["CD_DEPGR"]; } set { this["CD_DEPGR"] = value; } }

            /// <summary>NM_DEP</summary>
            public string NM_DEP { get { return (string)this["NM_DEP"]; } set { this["NM_DEP"] = value; } }

            /// <summary>CD_DEPCHMN</summary>
            public string CD_DEPCHMN { get { return (string)this["CD_DEPCHMN"]; } set { this["CD_DEPCHMN"] = value; } }

            /// <summary>CD_DEPCHMN が null かどうかを取得します。</summary>
            public bool IsCD_DEPCHMNNull() { return this.IsNull("CD_DEPCHMN"); }

            /// <summary>NM_DEPCHMN</summary>
            public string NM_DEPCHMN { get { return (string)this["NM_DEPCHMN"]; } set { this["NM_DEPCHMN"] = value; } }

            /// <summary>NM_DEPCHMN が null かどうかを取得します。</summary>
            public bool IsNM_DEPCHMNNull() { return this.IsNull("NM_DEPCHMN"); }

            /// <summary>AMNT_NOWFIX</summary>
            public decimal AMNT_NOWFIX { get { return (decimal)this["AMNT_NOWFIX"]; } set { this["AMNT_NOWFIX"] = value; } }
        }
        #endregion

        #region H_M_DEPHEADHSTR
        /// <summary>
        /// H_M_DEPHEADHSTR テーブルです。
        /// </summary>
        [Serializable]
        public partial class H_M_DEPHEADHSTRDataTable : TypedTableBase<H_M_DEPHEADHSTRRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public H_M_DEPHEADHSTRDataTable()
            {
                // This string must match the name used by the H_M_DEPHEADHSTR property.
                this.TableName = "H_M_DEPHEADHSTR";
                // CD_DEP is declared first and becomes the key below.
                this.Columns.Add("CD_DEP", typeof(string));
                // BV_EMPLOYEEDEP and BV_UNITDEP are plain decimal columns outside the key.
                this.Columns.Add("BV_EMPLOYEEDEP", typeof(decimal));
                this.Columns.Add("BV_UNITDEP", typeof(decimal));
                // Setting PrimaryKey adds a UniqueConstraint on CD_DEP and sets its AllowDBNull to
                // false. Adding a row with a repeated CD_DEP throws ConstraintException, and
                // adding one without CD_DEP throws NoNullAllowedException. String keys follow
                // CaseSensitive, which is false by default, so "d1" and "D1" count as the same
                // key.
                this.PrimaryKey = new[] { this.Columns["CD_DEP"] };
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public H_M_DEPHEADHSTRRow this[int index] { get { return (H_M_DEPHEADHSTRRow)this.Rows[index]; } }

            /// <summary>
            /// 主キーで行を検索します。
            /// </summary>
            public H_M_DEPHEADHSTRRow FindByCD_DEP(string CD_DEP)
            {
                // The one-element array matches the one-column key. Rows.Find searches the key
                // index and returns null when no row has this CD_DEP, so callers must test the
                // result before reading any property.
                return (H_M_DEPHEADHSTRRow)this.Rows.Find(new object[] { CD_DEP });
            }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new H_M_DEPHEADHSTRDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(H_M_DEPHEADHSTRRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new H_M_DEPHEADHSTRRow(builder); }
        }

        /// <summary>
        /// H_M_DEPHEADHSTR テーブルの行です。
        /// </summary>
        public partial class H_M_DEPHEADHSTRRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal H_M_DEPHEADHSTRRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>CD_DEP</summary>
            public string CD_DEP { get { return (string)this["CD_DEP"]; } set { this["CD_DEP"] = value; } }

            /// <summary>BV_EMPLOYEEDEP</summary>
            public decimal BV_EMPLOYEEDEP { get { return (decimal)this["BV_EMPLOYEEDEP"]; } set { this["BV_EMPLOYEEDEP"] = value; } }

            /// <summary>BV_UNITDEP</summary>
            public decimal BV_UNITDEP { get { return (decimal)this["BV_UNITDEP"]; } set { this["BV_UNITDEP"] = value; } }
        }
        #endregion

        #region F_B_ANALYSIS_EMP_DEP
        /// <summary>
        /// F_B_ANALYSIS_EMP_DEP テーブルです。
        /// </summary>
        [Serializable]
        public partial class F_B_ANALYSIS_EMP_DEPDataTable : TypedTableBase<F_B_ANALYSIS_EMP_DEPRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public F_B_ANALYSIS_EMP_DEPDataTable()
            {
                // This string must match the name used by the F_B_ANALYSIS_EMP_DEP property.
                this.TableName = "F_B_ANALYSIS_EMP_DEP";
                // YM_PROC is a decimal and the first key column.
                this.Columns.Add("YM_PROC", typeof(decimal));
                // CD_DEP is the second key column.
                this.Columns.Add("CD_DEP", typeof(string));
                // BV_ANALYSIS_EMP is the only column outside the key.
                this.Columns.Add("BV_ANALYSIS_EMP", typeof(decimal));
                // Uniqueness applies to the (YM_PROC, CD_DEP) pair, not to each column, so the
                // same CD_DEP can appear once per YM_PROC value; both columns become non-nullable.
                // Decimal keys compare by value, so 1.0m and 1m select the same row.
                this.PrimaryKey = new[] { this.Columns["YM_PROC"], this.Columns["CD_DEP"] };
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_B_ANALYSIS_EMP_DEPRow this[int index] { get { return (F_B_ANALYSIS_EMP_DEPRow)this.Rows[index]; } }

            /// <summary>
            /// 主キーで行を検索します。
            /// </summary>
            public F_B_ANALYSIS_EMP_DEPRow FindByYM_PROCCD_DEP(decimal YM_PROC, string CD_DEP)
            {
                // The key values go into the array in PrimaryKey order, YM_PROC then CD_DEP. Find
                // returns null when no row holds that pair.
                return (F_B_ANALYSIS_EMP_DEPRow)this.Rows.Find(new object[] { YM_PROC, CD_DEP });
            }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new F_B_ANALYSIS_EMP_DEPDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(F_B_ANALYSIS_EMP_DEPRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new F_B_ANALYSIS_EMP_DEPRow(builder); }
        }

        /// <summary>
        /// F_B_ANALYSIS_EMP_DEP テーブルの行です。
        /// </summary>
        public partial class F_B_ANALYSIS_EMP_DEPRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal F_B_ANALYSIS_EMP_DEPRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>YM_PROC</summary>
            public decimal YM_PROC { get { return (decimal)this["YM_PROC"]; } set { this["YM_PROC"] = value; } }

            /// <summary>CD_DEP</summary>
            public string CD_DEP { get { return (string)this["CD_DEP"]; } set { this["CD_DEP"] = value; } }

            /// <summary>BV_ANALYSIS_EMP</summary>
            public decimal BV_ANALYSIS_EMP { get { return (decimal)this["BV_ANALYSIS_EMP"]; } set { this["BV_ANALYSIS_EMP"] = value; } }
        }
        #endregion

        #region F_B_ANALYSIS_UNIT_DEP
        /// <summary>
        /// F_B_ANALYSIS_UNIT_DEP テーブルです。
        /// </summary>
        [Serializable]
        public partial class F_B_ANALYSIS_UNIT_DEPDataTable : TypedTableBase<F_B_ANALYSIS_UNIT_DEPRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public F_B_ANALYSIS_UNIT_DEPDataTable()
            {
                // This string must match the name used by the F_B_ANALYSIS_UNIT_DEP property.
                this.TableName = "F_B_ANALYSIS_UNIT_DEP";
                // The key layout and types match F_B_ANALYSIS_EMP_DEP, so the same (YM_PROC,
                // CD_DEP) values can look up both tables.
                this.Columns.Add("YM_PROC", typeof(decimal));
                this.Columns.Add("CD_DEP", typeof(string));
                // BV_ANALYSIS_UNIT is the only value column.
                this.Columns.Add("BV_ANALYSIS_UNIT", typeof(decimal));
                // A composite key, so a repeated (YM_PROC, CD_DEP) pair throws
                // ConstraintException, while a repeated CD_DEP with a different YM_PROC is
                // accepted.
                this.PrimaryKey = new[] { this.Columns["YM_PROC"], this.Columns["CD_DEP"] };
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_B_ANALYSIS_UNIT_DEPRow this[int index] { get { return (F_B_ANALYSIS_UNIT_DEPRow)this.Rows[index]; } }

            /// <summary>
            /// 主キーで行を検索します。
            /// </summary>
            public F_B_ANALYSIS_UNIT_DEPRow FindByYM_PROCCD_DEP(decimal YM_PROC, string CD_DEP)
            {
                // Arguments are placed in key order. A missing pair returns null rather than
                // throwing.
                return (F_B_ANALYSIS_UNIT_DEPRow)this.Rows.Find(new object[] { YM_PROC, CD_DEP });
            }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new F_B_ANALYSIS_UNIT_DEPDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(F_B_ANALYSIS_UNIT_DEPRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new F_B_ANALYSIS_UNIT_DEPRow(builder); }
        }

        /// <summary>
        /// F_B_ANALYSIS_UNIT_DEP テーブルの行です。
        /// </summary>
        public partial class F_B_ANALYSIS_UNIT_DEPRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal F_B_ANALYSIS_UNIT_DEPRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>YM_PROC</summary>
            public decimal YM_PROC { get { return (decimal)this["YM_PROC"]; } set { this["YM_PROC"] = value; } }

            /// <summary>CD_DEP</summary>
            public string CD_DEP { get { return (string)this["CD_DEP"]; } set { this["CD_DEP"] = value; } }

            /// <summary>BV_ANALYSIS_UNIT</summary>
            public decimal BV_ANALYSIS_UNIT { get { return (decimal)this["BV_ANALYSIS_UNIT"]; } set { this["BV_ANALYSIS_UNIT"] = value; } }
        }
        #endregion

        #region F_UF_ABMONTHLYLST_ALLMETH
        /// <summary>
        /// F_UF_ABMONTHLYLST_ALLMETH テーブルです。
        /// </summary>
        [Serializable]
        public partial class F_UF_ABMONTHLYLST_ALLMETHDataTable : TypedTableBase<F_UF_ABMONTHLYLST_ALLMETHRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public F_UF_ABMONTHLYLST_ALLMETHDataTable()
            {
                // This string must match the name used by the F_UF_ABMONTHLYLST_ALLMETH property.
                this.TableName = "F_UF_ABMONTHLYLST_ALLMETH";
                // The first four columns, at ordinals 0 to 3, form the primary key set below.
                this.Columns.Add("YM_PROC", typeof(decimal));
                // CD_ACCT is a string key column; like every string key in this set, it compares
                // case-insensitively by default.
                this.Columns.Add("CD_ACCT", typeof(string));
                this.Columns.Add("CD_DEP", typeof(string));
                // IS_DEP is an int and part of the key, so rows that differ only in IS_DEP are
                // separate entries.
                this.Columns.Add("IS_DEP", typeof(int));
                // The four AMNT_ columns are decimal values outside the key and have no IsNull
                // methods.
                this.Columns.Add("AMNT_CUR", typeof(decimal));
                this.Columns.Add("AMNT_CUR_OCR", typeof(decimal));
                this.Columns.Add("AMNT_CUR_OCR_DC", typeof(decimal));
                this.Columns.Add("AMNT_CUR_OCR_CC", typeof(decimal));
                // IS_SUMBAL is an int column outside the key, so two rows with the same key cannot
                // differ by IS_SUMBAL alone.
                this.Columns.Add("IS_SUMBAL", typeof(int));
                // Rows must differ in at least one of the four key columns. For example, (1m, "A",
                // "D", 0) and (1m, "A", "D", 1) coexist, but adding (1m, "A", "D", 0) twice throws
                // ConstraintException.
                this.PrimaryKey = new[] { this.Columns["YM_PROC"], this.Columns["CD_ACCT"], this.Columns["CD_DEP"], this.Columns["IS_DEP"] };
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_UF_ABMONTHLYLST_ALLMETHRow this[int index] { get { return (F_UF_ABMONTHLYLST_ALLMETHRow)this.Rows[index]; } }

            /// <summary>
            /// 主キーで行を検索します。
            /// </summary>
            public F_UF_ABMONTHLYLST_ALLMETHRow FindByYM_PROCCD_ACCTCD_DEPIS_DEP(decimal YM_PROC, string CD_ACCT, string CD_DEP, int IS_DEP)
            {
                // The four arguments map positionally onto the key columns. IS_DEP is passed as
                // int to match the column type, and a miss returns null.
                return (F_UF_ABMONTHLYLST_ALLMETHRow)this.Rows.Find(new object[] { YM_PROC, CD_ACCT, CD_DEP, IS_DEP });
            }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new F_UF_ABMONTHLYLST_ALLMETHDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(F_UF_ABMONTHLYLST_ALLMETHRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new F_UF_ABMONTHLYLST_ALLMETHRow(builder); }
        }

        /// <summary>
        /// F_UF_ABMONTHLYLST_ALLMETH テーブルの行です。
        /// </summary>
        public partial class F_UF_ABMONTHLYLST_ALLMETHRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal F_UF_ABMONTHLYLST_ALLMETHRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>YM_PROC</summary>
            public decimal YM_PROC { get { return (decimal)this["YM_PROC"]; } set { this["YM_PROC"] = value; } }

            /// <summary>CD_ACCT</summary>
            public string CD_ACCT { get { return (string)this["CD_ACCT"]; } set { this["CD_ACCT"] = value; } }

            /// <summary>CD_DEP</summary>
            public string CD_DEP { get { return (string)this["CD_DEP"]; } set { this["CD_DEP"] = value; } }

            /// <summary>IS_DEP</summary>
            public int IS_DEP { get { return (int)this["IS_DEP"]; } set { this["IS_DEP"] = value; } }

            /// <summary>AMNT_CUR</summary>
            public decimal AMNT_CUR { get { return (decimal)this["AMNT_CUR"]; } set { this["AMNT_CUR"] = value; } }

            /// <summary>AMNT_CUR_OCR</summary>
            public decimal AMNT_CUR_OCR { get { return (decimal)this["AMNT_CUR_OCR"]; } set { this["AMNT_CUR_OCR"] = value; } }

            /// <summary>AMNT_CUR_OCR_DC</summary>
            public decimal AMNT_CUR_OCR_DC { get { return (decimal)this["AMNT_CUR_OCR_DC"]; } set { this["AMNT_CUR_OCR_DC"] = value; } }

            /// <summary>AMNT_CUR_OCR_CC</summary>
            public decimal AMNT_CUR_OCR_CC { get { return (decimal)this["AMNT_CUR_OCR_CC"]; } set { this["AMNT_CUR_OCR_CC"] = value; } }

            /// <summary>IS_SUMBAL</summary>
            public int IS_SUMBAL { get { return (int)this["IS_SUMBAL"]; } set { this["IS_SUMBAL"] = value; } }
        }
        #endregion

        #region F_R_ACCT2MI
        /// <summary>
        /// F_R_ACCT2MI テーブルです。
        /// </summary>
        [Serializable]
        public partial class F_R_ACCT2MIDataTable : TypedTableBase<F_R_ACCT2MIRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public F_R_ACCT2MIDataTable()
            {
                // This string must match the name used by the F_R_ACCT2MI property.
                this.TableName = "F_R_ACCT2MI";
                // CD_ACCT_FROM is the first key column.
                this.Columns.Add("CD_ACCT_FROM", typeof(string));
                // IS_FIXEDCOST is int and the second key column, so one CD_ACCT_FROM can appear
                // once for each distinct IS_FIXEDCOST value.
                this.Columns.Add("IS_FIXEDCOST", typeof(int));
                // CD_MI and CD_MASMI are outside the key, so several rows may point to the same
                // CD_MI.
                this.Columns.Add("CD_MI", typeof(string));
                this.Columns.Add("CD_MASMI", typeof(string));
                // ACCTRATE_FIXCOST is a stored decimal with no null check method.
                this.Columns.Add("ACCTRATE_FIXCOST", typeof(decimal));
                // The two-column key makes both columns non-nullable and rejects a repeated
                // (CD_ACCT_FROM, IS_FIXEDCOST) pair with ConstraintException.
                this.PrimaryKey = new[] { this.Columns["CD_ACCT_FROM"], this.Columns["IS_FIXEDCOST"] };
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_R_ACCT2MIRow this[int index] { get { return (F_R_ACCT2MIRow)this.Rows[index]; } }

            /// <summary>
            /// 主キーで行を検索します。
            /// </summary>
            public F_R_ACCT2MIRow FindByCD_ACCT_FROMIS_FIXEDCOST(string CD_ACCT_FROM, int IS_FIXEDCOST)
            {
                // The account code comes first and the int second, in key order. Find returns null
                // for a pair that is not present.
                return (F_R_ACCT2MIRow)this.Rows.Find(new object[] { CD_ACCT_FROM, IS_FIXEDCOST });
            }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new F_R_ACCT2MIDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(F_R_ACCT2MIRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new F_R_ACCT2MIRow(builder); }
        }

        /// <summary>
        /// F_R_ACCT2MI テーブルの行です。
        /// </summary>
        public partial class F_R_ACCT2MIRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal F_R_ACCT2MIRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>CD_ACCT_FROM</summary>
            public string CD_ACCT_FROM { get { return (string)this["CD_ACCT_FROM"]; } set { this["CD_ACCT_FROM"] = value; } }

            /// <summary>IS_FIXEDCOST</summary>
            public int IS_FIXEDCOST { get { return (int)this["IS_FIXEDCOST"]; } set { this["IS_FIXEDCOST"] = value; } }

            /// <summary>CD_MI</summary>
            public string CD_MI { get { return (string)this["CD_MI"]; } set { this["CD_MI"] = value; } }

            /// <summary>CD_MASMI</summary>
            public string CD_MASMI { get { return (string)this["CD_MASMI"]; } set { this["CD_MASMI"] = value; } }

            /// <summary>ACCTRATE_FIXCOST</summary>
            public decimal ACCTRATE_FIXCOST { get { return (decimal)this["ACCTRATE_FIXCOST"]; } set { this["ACCTRATE_FIXCOST"] = value; } }
        }
        #endregion

        #region F_S_MI
        /// <summary>
        /// F_S_MI テーブルです。
        /// </summary>
        [Serializable]
        public partial class F_S_MIDataTable : TypedTableBase<F_S_MIRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public F_S_MIDataTable()
            {
                // This string must match the name used by the F_S_MI property.
                this.TableName = "F_S_MI";
                // The four leading columns, CD_DEP, IS_DEP, ORD_ECH_DISP and CD_MI, take ordinals
                // 0 to 3. There is no key, so identical rows may coexist.
                this.Columns.Add("CD_DEP", typeof(string));
                // IS_DEP is int here as it is in F_UF_ABMONTHLYLST_ALLMETH, so values compare
                // without conversion.
                this.Columns.Add("IS_DEP", typeof(int));
                // ORD_ECH_DISP is an int, but the table applies no sort. Rows stay in insertion
                // order unless a DataView or a query orders them.
                this.Columns.Add("ORD_ECH_DISP", typeof(int));
                // CD_MI is a string, like the key of F_M_MI_RESULT, so its value can be passed to
                // FindByCD_MI.
                this.Columns.Add("CD_MI", typeof(string));
                // Each AMNT_DIFn column sits at ordinal n + 3, so AMNT_DIF1 is at 4.
                this.Columns.Add("AMNT_DIF1", typeof(decimal));
                this.Columns.Add("AMNT_DIF2", typeof(decimal));
                this.Columns.Add("AMNT_DIF3", typeof(decimal));
                this.Columns.Add("AMNT_DIF4", typeof(decimal));
                this.Columns.Add("AMNT_DIF5", typeof(decimal));
                this.Columns.Add("AMNT_DIF6", typeof(decimal));
                // Code that builds these names in a loop must write the number without leading
                // zeros: AMNT_DIF7, not AMNT_DIF07.
                this.Columns.Add("AMNT_DIF7", typeof(decimal));
                this.Columns.Add("AMNT_DIF8", typeof(decimal));
                this.Columns.Add("AMNT_DIF9", typeof(decimal));
                this.Columns.Add("AMNT_DIF10", typeof(decimal));
                this.Columns.Add("AMNT_DIF11", typeof(decimal));
                this.Columns.Add("AMNT_DIF12", typeof(decimal));
                // AMNT_DIF13 is at ordinal 16, following the n + 3 rule.
                this.Columns.Add("AMNT_DIF13", typeof(decimal));
                this.Columns.Add("AMNT_DIF14", typeof(decimal));
                this.Columns.Add("AMNT_DIF15", typeof(decimal));
                this.Columns.Add("AMNT_DIF16", typeof(decimal));
                this.Columns.Add("AMNT_DIF17", typeof(decimal));
                this.Columns.Add("AMNT_DIF18", typeof(decimal));
                // Every numbered column is decimal with no default and no IsNull method, so a row
                // added without setting AMNT_DIF19 makes that getter throw.
                this.Columns.Add("AMNT_DIF19", typeof(decimal));
                this.Columns.Add("AMNT_DIF20", typeof(decimal));
                this.Columns.Add("AMNT_DIF21", typeof(decimal));
                this.Columns.Add("AMNT_DIF22", typeof(decimal));
                this.Columns.Add("AMNT_DIF23", typeof(decimal));
                this.Columns.Add("AMNT_DIF24", typeof(decimal));
                this.Columns.Add("AMNT_DIF25", typeof(decimal));
                this.Columns.Add("AMNT_DIF26", typeof(decimal));
                this.Columns.Add("AMNT_DIF27", typeof(decimal));
                this.Columns.Add("AMNT_DIF28", typeof(decimal));
                this.Columns.Add("AMNT_DIF29", typeof(decimal));
                this.Columns.Add("AMNT_DIF30", typeof(decimal));
                this.Columns.Add("AMNT_DIF31", typeof(decimal));
                this.Columns.Add("AMNT_DIF32", typeof(decimal));
                this.Columns.Add("AMNT_DIF33", typeof(decimal));
                this.Columns.Add("AMNT_DIF34", typeof(decimal));
                this.Columns.Add("AMNT_DIF35", typeof(decimal));
                this.Columns.Add("AMNT_DIF36", typeof(decimal));
                // AMNT_DIF37 is the last column, at ordinal 40, giving 41 columns. A name built as
                // "AMNT_DIF" plus a number outside 1 to 37 is not a column, and the row indexer
                // throws ArgumentException.
                this.Columns.Add("AMNT_DIF37", typeof(decimal));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_S_MIRow this[int index] { get { return (F_S_MIRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new F_S_MIDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(F_S_MIRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new F_S_MIRow(builder); }
        }

        /// <summary>
        /// F_S_MI テーブルの行です。
        /// </summary>
        public partial class F_S_MIRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal F_S_MIRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>CD_DEP</summary>
            public string CD_DEP { get { return (string)this["CD_DEP"]; } set { this["CD_DEP"] = value; } }

            /// <summary>IS_DEP</summary>
            public int IS_DEP { get { return (int)this["IS_DEP"]; } set { this["IS_DEP"] = value; } }

            /// <summary>ORD_ECH_DISP</summary>
            public int ORD_ECH_DISP { get { return (int)this["ORD_ECH_DISP"]; } set { this["ORD_ECH_DISP"] = value; } }

            /// <summary>CD_MI</summary>
            public string CD_MI { get { return (string)this["CD_MI"]; } set { this["CD_MI"] = value; } }

            /// <summary>AMNT_DIF1</summary>
            public decimal AMNT_DIF1 { get { return (decimal)this["AMNT_DIF1"]; } set { this["AMNT_DIF1"] = value; } }

            /// <summary>AMNT_DIF2</summary>
            public decimal AMNT_DIF2 { get { return (decimal)this["AMNT_DIF2"]; } set { this["AMNT_DIF2"] = value; } }

            /// <summary>AMNT_DIF3</summary>
            public decimal AMNT_DIF3 { get { return (decimal)this["AMNT_DIF3"]; } set { this["AMNT_DIF3"] = value; } }

            /// <summary>AMNT_DIF4</summary>
            public decimal AMNT_DIF4 { get { return (decimal)this["AMNT_DIF4"]; } set { this["AMNT_DIF4"] = value; } }

            /// <summary>AMNT_DIF5</summary>
            public decimal AMNT_DIF5 { get { return (decimal)this["AMNT_DIF5"]; } set { this["AMNT_DIF5"] = value; } }

            /// <summary>AMNT_DIF6</summary>
            public decimal AMNT_DIF6 { get { return (decimal)this["AMNT_DIF6"]; } set { this["AMNT_DIF6"] = value; } }

            /// <summary>AMNT_DIF7</summary>
            public decimal AMNT_DIF7 { get { return (decimal)this["AMNT_DIF7"]; } set { this["AMNT_DIF7"] = value; } }

            /// <summary>AMNT_DIF8</summary>
            public decimal AMNT_DIF8 { get { return (decimal)this["AMNT_DIF8"]; } set { this["AMNT_DIF8"] = value; } }

            /// <summary>AMNT_DIF9</summary>
            public decimal AMNT_DIF9 { get { return (decimal)this["AMNT_DIF9"]; } set { this["AMNT_DIF9"] = value; } }

            /// <summary>AMNT_DIF10</summary>
            public decimal AMNT_DIF10 { get { return (decimal)this["AMNT_DIF10"]; } set { this["AMNT_DIF10"] = value; } }

            /// <summary>AMNT_DIF11</summary>
            public decimal AMNT_DIF11 { get { return (decimal)this["AMNT_DIF11"]; } set { this["AMNT_DIF11"] = value; } }

            /// <summary>AMNT_DIF12</summary>
            public decimal AMNT_DIF12 { get { return (decimal)this["AMNT_DIF12"]; } set { this["AMNT_DIF12"] = value; } }

            /// <summary>AMNT_DIF13</summary>
            public decimal AMNT_DIF13 { get { return (decimal)this["AMNT_DIF13"]; } set { this["AMNT_DIF13"] = value; } }

            /// <summary>AMNT_DIF14</summary>
            public decimal AMNT_DIF14 { get { return (decimal)this["AMNT_DIF14"]; } set { this["AMNT_DIF14"] = value; } }

            /// <summary>AMNT_DIF15</summary>
            public decimal AMNT_DIF15 { get { return (decimal)this["AMNT_DIF15"]; } set { this["AMNT_DIF15"] = value; } }

            /// <summary>AMNT_DIF16</summary>
            public decimal AMNT_DIF16 { get { return (decimal)this["AMNT_DIF16"]; } set { this["AMNT_DIF16"] = value; } }

            /// <summary>AMNT_DIF17</summary>
            public decimal AMNT_DIF17 { get { return (decimal)this["AMNT_DIF17"]; } set { this["AMNT_DIF17"] = value; } }

            /// <summary>AMNT_DIF18</summary>
            public decimal AMNT_DIF18 { get { return (decimal)this["AMNT_DIF18"]; } set { this["AMNT_DIF18"] = value; } }

            /// <summary>AMNT_DIF19</summary>
            public decimal AMNT_DIF19 { get { return (decimal)this["AMNT_DIF19"]; } set { this["AMNT_DIF19"] = value; } }

            /// <summary>AMNT_DIF20</summary>
            public decimal AMNT_DIF20 { get { return (decimal)this["AMNT_DIF20"]; } set { this["AMNT_DIF20"] = value; } }

            /// <summary>AMNT_DIF21</summary>
            public decimal AMNT_DIF21 { get { return (decimal)this["AMNT_DIF21"]; } set { this["AMNT_DIF21"] = value; } }

            /// <summary>AMNT_DIF22</summary>
            public decimal AMNT_DIF22 { get { return (decimal)this["AMNT_DIF22"]; } set { this["AMNT_DIF22"] = value; } }

            /// <summary>AMNT_DIF23</summary>
            public decimal AMNT_DIF23 { get { return (decimal)this["AMNT_DIF23"]; } set { this["AMNT_DIF23"] = value; } }

            /// <summary>AMNT_DIF24</summary>
            public decimal AMNT_DIF24 { get { return (decimal)this["AMNT_DIF24"]; } set { this["AMNT_DIF24"] = value; } }

            /// <summary>AMNT_DIF25</summary>
            public decimal AMNT_DIF25 { get { return (decimal)this["AMNT_DIF25"]; } set { this["AMNT_DIF25"] = value; } }

            /// <summary>AMNT_DIF26</summary>
            public decimal AMNT_DIF26 { get { return (decimal)this["AMNT_DIF26"]; } set { this["AMNT_DIF26"] = value; } }

            /// <summary>AMNT_DIF27</summary>
            public decimal AMNT_DIF27 { get { return (decimal)this["AMNT_DIF27"]; } set { this["AMNT_DIF27"] = value; } }

            /// <summary>AMNT_DIF28</summary>
            public decimal AMNT_DIF28 { get { return (decimal)this["AMNT_DIF28"]; } set { this["AMNT_DIF28"] = value; } }

            /// <summary>AMNT_DIF29</summary>
            public decimal AMNT_DIF29 { get { return (decimal)this["AMNT_DIF29"]; } set { this["AMNT_DIF29"] = value; } }

            /// <summary>AMNT_DIF30</summary>
            public decimal AMNT_DIF30 { get { return (decimal)this["AMNT_DIF30"]; } set { this["AMNT_DIF30"] = value; } }

            /// <summary>AMNT_DIF31</summary>
            public decimal AMNT_DIF31 { get { return (decimal)this["AMNT_DIF31"]; } set { this["AMNT_DIF31"] = value; } }

            /// <summary>AMNT_DIF32</summary>
            public decimal AMNT_DIF32 { get { return (decimal)this["AMNT_DIF32"]; } set { this["AMNT_DIF32"] = value; } }

            /// <summary>AMNT_DIF33</summary>
            public decimal AMNT_DIF33 { get { return (decimal)this["AMNT_DIF33"]; } set { this["AMNT_DIF33"] = value; } }

            /// <summary>AMNT_DIF34</summary>
            public decimal AMNT_DIF34 { get { return (decimal)this["AMNT_DIF34"]; } set { this["AMNT_DIF34"] = value; } }

            /// <summary>AMNT_DIF35</summary>
            public decimal AMNT_DIF35 { get { return (decimal)this["AMNT_DIF35"]; } set { this["AMNT_DIF35"] = value; } }

            /// <summary>AMNT_DIF36</summary>
            public decimal AMNT_DIF36 { get { return (decimal)this["AMNT_DIF36"]; } set { this["AMNT_DIF36"] = value; } }

            /// <summary>AMNT_DIF37</summary>
            public decimal AMNT_DIF37 { get { return (decimal)this["AMNT_DIF37"]; } set { this["AMNT_DIF37"] = value; } }
        }
        #endregion

        #region F_M_MI_DESIGN
        /// <summary>
        /// F_M_MI_DESIGN テーブルです。
        /// </summary>
        [Serializable]
        public partial class F_M_MI_DESIGNDataTable : TypedTableBase<F_M_MI_DESIGNRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public F_M_MI_DESIGNDataTable()
            {
                // This string must match the name used by the F_M_MI_DESIGN property.
                this.TableName = "F_M_MI_DESIGN";
                // CD_MI has no key here, so repeated values are allowed, unlike in F_M_MI_RESULT.
                this.Columns.Add("CD_MI", typeof(string));
                // CD_MASMI is a string column, also present in F_M_MI_RESULT and F_R_ACCT2MI.
                this.Columns.Add("CD_MASMI", typeof(string));
                // NM_MI exists only in this table; F_M_MI_RESULT carries just CD_MI and CD_MASMI.
                this.Columns.Add("NM_MI", typeof(string));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_M_MI_DESIGNRow this[int index] { get { return (F_M_MI_DESIGNRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new F_M_MI_DESIGNDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(F_M_MI_DESIGNRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new F_M_MI_DESIGNRow(builder); }
        }

        /// <summary>
        /// F_M_MI_DESIGN テーブルの行です。
        /// </summary>
        public partial class F_M_MI_DESIGNRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal F_M_MI_DESIGNRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>CD_MI</summary>
            public string CD_MI { get { return (string)this["CD_MI"]; } set { this["CD_MI"] = value; } }

            /// <summary>CD_MASMI</summary>
            public string CD_MASMI { get { return (string)this["CD_MASMI"]; } set { this["CD_MASMI"] = value; } }

            /// <summary>NM_MI</summary>
            public string NM_MI { get { return (string)this["NM_MI"]; } set { this["NM_MI"] = value; } }
        }
        #endregion

        #region F_M_MI_RESULT
        /// <summary>
        /// F_M_MI_RESULT テーブルです。
        /// </summary>
        [Serializable]
        public partial class F_M_MI_RESULTDataTable : TypedTableBase<F_M_MI_RESULTRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public F_M_MI_RESULTDataTable()
            {
                // This string must match the name used by the F_M_MI_RESULT property.
                this.TableName = "F_M_MI_RESULT";
                // CD_MI is the key column.
                this.Columns.Add("CD_MI", typeof(string));
                // CD_MASMI is a value column, so several rows may share one CD_MASMI.
                this.Columns.Add("CD_MASMI", typeof(string));
                // With a single-column key, adding a second row with the same CD_MI throws
                // ConstraintException, and by default "m1" and "M1" count as the same CD_MI.
                this.PrimaryKey = new[] { this.Columns["CD_MI"] };
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_M_MI_RESULTRow this[int index] { get { return (F_M_MI_RESULTRow)this.Rows[index]; } }

            /// <summary>
            /// 主キーで行を検索します。
            /// </summary>
            public F_M_MI_RESULTRow FindByCD_MI(string CD_MI)
            {
                // Returns null when no row has this CD_MI; the one-element array matches the
                // single key column.
                return (F_M_MI_RESULTRow)this.Rows.Find(new object[] { CD_MI });
            }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new F_M_MI_RESULTDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(F_M_MI_RESULTRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new F_M_MI_RESULTRow(builder); }
        }

        /// <summary>
        /// F_M_MI_RESULT テーブルの行です。
        /// </summary>
        public partial class F_M_MI_RESULTRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal F_M_MI_RESULTRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>CD_MI</summary>
            public string CD_MI { get { return (string)this["CD_MI"]; } set { this["CD_MI"] = value; } }

            /// <summary>CD_MASMI</summary>
            public string CD_MASMI { get { return (string)this["CD_MASMI"]; } set { this["CD_MASMI"] = value; } }
        }
        #endregion

        #region F_M_INVENTORYACCT
        /// <summary>
        /// F_M_INVENTORYACCT テーブルです。
        /// </summary>
        [Serializable]
        public partial class F_M_INVENTORYACCTDataTable : TypedTableBase<F_M_INVENTORYACCTRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public F_M_INVENTORYACCTDataTable()
            {
                // This string must match the name used by the F_M_INVENTORYACCT property.
                this.TableName = "F_M_INVENTORYACCT";
                // Both columns are strings with no key, so one CD_INVENTORYACCT may pair with
                // several CD_OPPINVENTORYACCT values, and lookups must scan the rows.
                this.Columns.Add("CD_INVENTORYACCT", typeof(string));
                // CD_OPPINVENTORYACCT is at ordinal 1 and has no IsNull method, so it must be set
                // on any row read through the typed property.
                this.Columns.Add("CD_OPPINVENTORYACCT", typeof(string));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_M_INVENTORYACCTRow this[int index] { get { return (F_M_INVENTORYACCTRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new F_M_INVENTORYACCTDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(F_M_INVENTORYACCTRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new F_M_INVENTORYACCTRow(builder); }
        }

        /// <summary>
        /// F_M_INVENTORYACCT テーブルの行です。
        /// </summary>
        public partial class F_M_INVENTORYACCTRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal F_M_INVENTORYACCTRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>CD_INVENTORYACCT</summary>
            public string CD_INVENTORYACCT { get { return (string)this["CD_INVENTORYACCT"]; } set { this["CD_INVENTORYACCT"] = value; } }

            /// <summary>CD_OPPINVENTORYACCT</summary>
            public string CD_OPPINVENTORYACCT { get { return (string)this["CD_OPPINVENTORYACCT"]; } set { this["CD_OPPINVENTORYACCT"] = value; } }
        }
        #endregion
    }
}
