/*
 * Defines a typed DataSet of four tables: F_C_MI and F_M_MIDISPPTNBYMENU hold one column each,
 * F_M_MIRATIOSTR two, and F_UF_MILST sixteen, one string column followed by fifteen decimal ones.
 * Every table subclass overrides CreateInstance, GetRowType and NewRowFromBuilder, so its rows and
 * cloned tables are the typed classes that the indexers cast to. No table sets a primary key, so
 * there is no Find helper and duplicate rows are accepted. Row properties cast stored values
 * directly; only F_UF_MILST offers IsNull checks, and only for some of its columns.
 */
using System;
using System.Data;

namespace SELROTEC.ACSystem.Fxn.Client.ConfirmMarginalIncomeWebService
{
    /// <summary>
    /// 変動損益計算書確認の型指定されたデータセットです。
    /// </summary>
    [Serializable]
    public partial class ConfirmMarginalIncomeDataSet : DataSet
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfirmMarginalIncomeDataSet()
        {
            // The set's name becomes the root element when the set is written to or read from XML,
            // so changing it changes that format.
            this.DataSetName = "ConfirmMarginalIncomeDataSet";
            // Each typed property finds its table by name, so the name it looks up must match the
            // TableName set in that table's constructor; a mismatch makes the property return null
            // rather than throw.
            this.Tables.Add(new F_C_MIDataTable());
            // Tables keep the order they are added in, so F_C_MI is index 0, this table 1,
            // F_M_MIRATIOSTR 2 and F_UF_MILST 3 for any code that reads them by position.
            this.Tables.Add(new F_M_MIDISPPTNBYMENUDataTable());
            this.Tables.Add(new F_M_MIRATIOSTRDataTable());
            // A DataSet rejects two tables of the same name, so each of the four table
            // constructors must keep a distinct TableName.
            this.Tables.Add(new F_UF_MILSTDataTable());
        }
        #endregion

        #region テーブル
        /// <summary>F_C_MI テーブル</summary>
        public F_C_MIDataTable F_C_MI { get { return (F_C_MIDataTable)this.Tables["F_C_MI"]; } }

        /// <summary>F_M_MIDISPPTNBYMENU テーブル</summary>
        public F_M_MIDISPPTNBYMENUDataTable F_M_MIDISPPTNBYMENU { get { return (F_M_MIDISPPTNBYMENUDataTable)this.Tables["F_M_MIDISPPTNBYMENU"]; } }

        /// <summary>F_M_MIRATIOSTR テーブル</summary>
        public F_M_MIRATIOSTRDataTable F_M_MIRATIOSTR { get { return (F_M_MIRATIOSTRDataTable)this.Tables["F_M_MIRATIOSTR"]; } }

        /// <summary>F_UF_MILST テーブル</summary>
        public F_UF_MILSTDataTable F_UF_MILST { get { return (F_UF_MILSTDataTable)this.Tables["F_UF_MILST"]; } }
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
                // This name is the key the F_C_MI property uses in its Tables lookup.
                this.TableName = "F_C_MI";
                // CAT_DISPMI is the table's only column and is typed int; the row property casts
                // straight to int, so a row whose value is still DBNull throws
                // InvalidCastException when read.
                this.Columns.Add("CAT_DISPMI", typeof(int));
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

            /// <summary>CAT_DISPMI</summary>
            public int CAT_DISPMI { get { return (int)this["CAT_DISPMI"]; } set { this["CAT_DISPMI"] = value; } }
        }
        #endregion

        #region F_M_MIDISPPTNBYMENU
        /// <summary>
        /// F_M_MIDISPPTNBYMENU テーブルです。
        /// </summary>
        [Serializable]
        public partial class F_M_MIDISPPTNBYMENUDataTable : TypedTableBase<F_M_MIDISPPTNBYMENURow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public F_M_MIDISPPTNBYMENUDataTable()
            {
                // The name must match the lookup in the F_M_MIDISPPTNBYMENU property.
                this.TableName = "F_M_MIDISPPTNBYMENU";
                // SEQ_MIMETHGR is a decimal column with no key or unique constraint, so several
                // rows may hold the same value; reading one left as DBNull throws
                // InvalidCastException.
                this.Columns.Add("SEQ_MIMETHGR", typeof(decimal));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_M_MIDISPPTNBYMENURow this[int index] { get { return (F_M_MIDISPPTNBYMENURow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new F_M_MIDISPPTNBYMENUDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(F_M_MIDISPPTNBYMENURow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new F_M_MIDISPPTNBYMENURow(builder); }
        }

        /// <summary>
        /// F_M_MIDISPPTNBYMENU テーブルの行です。
        /// </summary>
        public partial class F_M_MIDISPPTNBYMENURow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal F_M_MIDISPPTNBYMENURow(DataRowBuilder builder) : base(builder) { }

            /// <summary>SEQ_MIMETHGR</summary>
            public decimal SEQ_MIMETHGR { get { return (decimal)this["SEQ_MIMETHGR"]; } set { this["SEQ_MIMETHGR"] = value; } }
        }
        #endregion

        #region F_M_MIRATIOSTR
        /// <summary>
        /// F_M_MIRATIOSTR テーブルです。
        /// </summary>
        [Serializable]
        public partial class F_M_MIRATIOSTRDataTable : TypedTableBase<F_M_MIRATIOSTRRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public F_M_MIRATIOSTRDataTable()
            {
                // Matches the name used by the F_M_MIRATIOSTR property.
                this.TableName = "F_M_MIRATIOSTR";
                // Column order fixes the ordinals: SEQ_RATIOSTRGR is 0 and CD_MI is 1.
                this.Columns.Add("SEQ_RATIOSTRGR", typeof(decimal));
                // CD_MI is a string column, yet its property uses a plain cast, so a DBNull value
                // throws InvalidCastException instead of returning null; the row offers no IsNull
                // check for it.
                this.Columns.Add("CD_MI", typeof(string));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_M_MIRATIOSTRRow this[int index] { get { return (F_M_MIRATIOSTRRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new F_M_MIRATIOSTRDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(F_M_MIRATIOSTRRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new F_M_MIRATIOSTRRow(builder); }
        }

        /// <summary>
        /// F_M_MIRATIOSTR テーブルの行です。
        /// </summary>
        public partial class F_M_MIRATIOSTRRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal F_M_MIRATIOSTRRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>SEQ_RATIOSTRGR</summary>
            public decimal SEQ_RATIOSTRGR { get { return (decimal)this["SEQ_RATIOSTRGR"]; } set { this["SEQ_RATIOSTRGR"] = value; } }

            /// <summary>CD_MI</summary>
            public string CD_MI { get { return (string)this["CD_MI"]; } set { this["CD_MI"] = value; } }
        }
        #endregion

        #region F_UF_MILST
        /// <summary>
        /// F_UF_MILST テーブルです。
        /// </summary>
        [Serializable]
        public partial class F_UF_MILSTDataTable : TypedTableBase<F_UF_MILSTRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public F_UF_MILSTDataTable()
            {
                // Matches the name used by the F_UF_MILST property; the columns below get ordinals
                // 0 to 15 in the order they are added.
                this.TableName = "F_UF_MILST";
                // NM_MI is the only string column; as elsewhere its property throws on DBNull and
                // has no IsNull check.
                this.Columns.Add("NM_MI", typeof(string));
                // The IS_ columns are stored as decimal rather than bool, so callers read numbers
                // through the row properties; IS_DISP_SUBTR and IS_TURN have no IsNull check and
                // must be set before they are read.
                this.Columns.Add("IS_DISP_SUBTR", typeof(decimal));
                this.Columns.Add("IS_TURN", typeof(decimal));
                // IS_DISPRATECONST, IS_DISPRATELASTY and IS_DISPRATEBDGT each have an IsNull
                // method, so callers can test for DBNull before reading them.
                this.Columns.Add("IS_DISPRATECONST", typeof(decimal));
                this.Columns.Add("IS_DISPRATELASTY", typeof(decimal));
                this.Columns.Add("IS_DISPRATEBDGT", typeof(decimal));
                // AMNT_CUR has no IsNull check; a row made by NewRow starts with every column
                // DBNull, so reading AMNT_CUR before it is set throws InvalidCastException while
                // IsRATE_CUR_COMPNull returns true.
                this.Columns.Add("AMNT_CUR", typeof(decimal));
                // RATE_CUR_COMP can be tested with IsRATE_CUR_COMPNull; the same holds for
                // RATE_LASTY_COMP, RATE_CUR_LASTY, RATE_BDGT_COMP and RATE_BDGT below.
                this.Columns.Add("RATE_CUR_COMP", typeof(decimal));
                this.Columns.Add("AMNT_LASTY", typeof(decimal));
                this.Columns.Add("RATE_LASTY_COMP", typeof(decimal));
                // DIF_CUR_LASTY, like AMNT_LASTY, has no IsNull helper, so a row must carry a
                // value here before the property is read.
                this.Columns.Add("DIF_CUR_LASTY", typeof(decimal));
                this.Columns.Add("RATE_CUR_LASTY", typeof(decimal));
                // AMNT_BDGT and DIF_CUR_BDGT are the remaining decimal columns without IsNull
                // helpers.
                this.Columns.Add("AMNT_BDGT", typeof(decimal));
                this.Columns.Add("RATE_BDGT_COMP", typeof(decimal));
                this.Columns.Add("DIF_CUR_BDGT", typeof(decimal));
                // RATE_BDGT is the last column, at ordinal 15, and its IsRATE_BDGTNull helper is
                // the last member of the row class.
                this.Columns.Add("RATE_BDGT", typeof(decimal));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_UF_MILSTRow this[int index] { get { return (F_UF_MILSTRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new F_UF_MILSTDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(F_UF_MILSTRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new F_UF_MILSTRow(builder); }
        }

        /// <summary>
        /// F_UF_MILST テーブルの行です。
        /// </summary>
        public partial class F_UF_MILSTRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal F_UF_MILSTRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>NM_MI</summary>
            public string NM_MI { get { return (string)this["NM_MI"]; } set { this["NM_MI"] = value; } }

            /// <summary>IS_DISP_SUBTR</summary>
            public decimal IS_DISP_SUBTR { get { return (decimal)this["IS_DISP_SUBTR"]; } set { this["IS_DISP_SUBTR"] = value; } }

            /// <summary>IS_TURN</summary>
            public decimal IS_TURN { get { return (decimal)this["IS_TURN"]; } set { this["IS_TURN"] = value; } }

            /// <summary>IS_DISPRATECONST</summary>
            public decimal IS_DISPRATECONST { get { return (decimal)this["IS_DISPRATECONST"]; } set { this["IS_DISPRATECONST"] = value; } }

            /// <summary>IS_DISPRATECONST が null かどうかを取得します。</summary>
            public bool IsIS_DISPRATECONSTNull() { return this.IsNull("IS_DISPRATECONST"); }

            /// <summary>IS_DISPRATELASTY</summary>
            public decimal IS_DISPRATELASTY { get { return (decimal)this["IS_DISPRATELASTY"]; } set { this["IS_DISPRATELASTY"] = value; } }

            /// <summary>IS_DISPRATELASTY が null かどうかを取得します。</summary>
            public bool IsIS_DISPRATELASTYNull() { return this.IsNull("IS_DISPRATELASTY"); }

            /// <summary>IS_DISPRATEBDGT</summary>
            public decimal IS_DISPRATEBDGT { get { return (decimal)this["IS_DISPRATEBDGT"]; } set { this["IS_DISPRATEBDGT"] = value; } }

            /// <summary>IS_DISPRATEBDGT が null かどうかを取得します。</summary>
            public bool IsIS_DISPRATEBDGTNull() { return this.IsNull("IS_DISPRATEBDGT"); }

            /// <summary>AMNT_CUR</summary>
            public decimal AMNT_CUR { get { return (decimal)this["AMNT_CUR"]; } set { this["AMNT_CUR"] = value; } }

            /// <summary>RATE_CUR_COMP</summary>
            public decimal RATE_CUR_COMP { get { return (decimal)this["RATE_CUR_COMP"]; } set { this["RATE_CUR_COMP"] = value; } }

            /// <summary>RATE_CUR_COMP が null かどうかを取得します。</summary>
            public bool IsRATE_CUR_COMPNull() { return this.IsNull("RATE_CUR_COMP"); }

            /// <summary>AMNT_LASTY</summary>
            public decimal AMNT_LASTY { get { return (decimal)this["AMNT_LASTY"]; } set { this["AMNT_LASTY"] = value; } }

            /// <summary>RATE_LASTY_COMP</summary>
            public decimal RATE_LASTY_COMP { get { return (decimal)this["RATE_LASTY_COMP"]; } set { this["RATE_LASTY_COMP"] = value; } }

            /// <summary>RATE_LASTY_COMP が null かどうかを取得します。</summary>
            public bool IsRATE_LASTY_COMPNull() { return this.IsNull("RATE_LASTY_COMP"); }

            /// <summary>DIF_CUR_LASTY</summary>
            public decimal DIF_CUR_LASTY { get { return (decimal)this["DIF_CUR_LASTY"]; } set { this["DIF_CUR_LASTY"] = value; } }

            /// <summary>RATE_CUR_LASTY</summary>
            public decimal RATE_CUR_LASTY { get { return (decimal)this["RATE_CUR_LASTY"]; } set { this["RATE_CUR_LASTY"] = value; } }

            /// <summary>RATE_CUR_LASTY が null かどうかを取得します。</summary>
            public bool IsRATE_CUR_LASTYNull() { return this.IsNull("RATE_CUR_LASTY"); }

            /// <summary>AMNT_BDGT</summary>
            public decimal AMNT_BDGT { get { return (decimal)this["AMNT_BDGT"]; } set { this["AMNT_BDGT"] = value; } }

            /// <summary>RATE_BDGT_COMP</summary>
            public decimal RATE_BDGT_COMP { get { return (decimal)this["RATE_BDGT_COMP"]; } set { this["RATE_BDGT_COMP"] = value; } }

            /// <summary>RATE_BDGT_COMP が null かどうかを取得します。</summary>
            public bool IsRATE_BDGT_COMPNull() { return this.IsNull("RATE_BDGT_COMP"); }

            /// <summary>DIF_CUR_BDGT</summary>
            public decimal DIF_CUR_BDGT { get { return (decimal)this["DIF_CUR_BDGT"]; } set { this["DIF_CUR_BDGT"] = value; } }

            /// <summary>RATE_BDGT</summary>
            public decimal RATE_BDGT { get { return (decimal)this["RATE_BDGT"]; } set { this["RATE_BDGT"] = value; } }

            /// <summary>RATE_BDGT が null かどうかを取得します。</summary>
            public bool IsRATE_BDGTNull() { return this.IsNull("RATE_BDGT"); }
        }
        #endregion
    }
}
