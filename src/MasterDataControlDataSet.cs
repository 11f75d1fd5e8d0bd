/*
 * Holds twenty empty typed tables that the constructor creates, each a TypedTableBase subclass
 * whose constructor fixes its table name and its ordered, typed column list. Callers reach a table
 * through a property that looks it up by that name string. They create rows with the table's
 * NewRow, which the NewRowFromBuilder override turns into the matching typed row class, fill the
 * row through its typed properties, and add it to Rows. Row getters cast the stored object
 * straight to int, decimal or string, so a column must hold a value before it is read; only four
 * columns offer an Is…Null check. The constructor adds no keys, constraints or DataRelations, so
 * tables relate only through columns that share a name.
 */
using System;
using System.Data;

namespace SELROTEC.ACSystem.Fxn.Client.MasterDataControlWebService
{
    /// <summary>
    /// マスター登録データ作成の型指定されたデータセットです。
    /// </summary>
    [Serializable]
    public partial class MasterDataControlDataSet : DataSet
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MasterDataControlDataSet()
        {
            // The name is the set's identity when serialized: WriteXml uses it as the root element
            // name. Renaming it changes the XML this set produces and the XML it expects to read
            // back.
            this.DataSetName = "MasterDataControlDataSet";
            // The call order fixes each table's index in Tables, so H_C_TRANS is Tables[0] and
            // H_UF_TRANHEADMST is Tables[19]. It also fixes the order in which tables appear in
            // WriteXml output. The typed accessors below look tables up by name, so they do not
            // depend on this order.
            this.Tables.Add(new H_C_TRANSDataTable());
            // Two tables with the same TableName would make Tables.Add throw
            // DuplicateNameException here, inside the constructor. Every table class must
            // therefore set a name distinct from all the others.
            this.Tables.Add(new H_I_TRANSDataTable());
            // Each Add receives a new instance. A DataTable can belong to only one DataSet, and
            // handing over a table already owned by another set would throw ArgumentException.
            this.Tables.Add(new H_UF_NETMSTDataTable());
            // The H_UF_ACCTHEADMST property looks this table up by name on every call rather than
            // holding a field. Replacing the table in Tables under the same name is therefore
            // picked up by the accessor at once.
            this.Tables.Add(new H_UF_ACCTHEADMSTDataTable());
            // The constructor links H_UF_PASSEDHEADMST to no other table through a DataRelation.
            // There is no parent/child navigation or cascade between it and the body table added
            // next.
            this.Tables.Add(new H_UF_PASSEDHEADMSTDataTable());
            // Tables[5]. An Add inserted above this line would shift the index of this table and
            // of every later one. Code that reaches tables by position rather than through the
            // accessors would then see different tables.
            this.Tables.Add(new H_UF_PASSEDBODYMSTDataTable());
            // One of two single-column tables in the set, holding only the decimal YM_PROC.
            // DT_PASSEDBALACCT, added next, holds only the string CD_ACCT.
            this.Tables.Add(new DT_PASSEDMONTHLISTDataTable());
            // Registered under DT_PASSEDBALACCT, the exact string its accessor passes to the
            // Tables indexer.
            this.Tables.Add(new DT_PASSEDBALACCTDataTable());
            // Tables[8]. It holds four string columns, and none of them has an Is…Null helper.
            this.Tables.Add(new H_UF_HDREOFMSTDataTable());
            // H_UF_ACCTBODYMST is one of the two tables that carry an Is…Null helper on a non-key
            // column, FIXRATE. H_UF_ACCTHEADMST and H_UF_LEDGERBODYMST also have such helpers.
            this.Tables.Add(new H_UF_ACCTBODYMSTDataTable());
            // Tables[10]. Its rows mix string, int and decimal columns.
            this.Tables.Add(new H_UF_TPTNRESMSTDataTable());
            // Fifteen columns, all string. A value of the wrong kind can only reach a column
            // through the untyped indexer, never through the typed properties.
            this.Tables.Add(new H_UF_SRBIZANALYSISDataTable());
            // H_UF_CPNYNMBODYMST and H_UF_AONMBODYMST, added next, share their first five column
            // names and ordinals. They differ only in the sixth column.
            this.Tables.Add(new H_UF_CPNYNMBODYMSTDataTable());
            // Tables[13]. Its last column is NM_AO, where the previous table has NM_CPNY.
            this.Tables.Add(new H_UF_AONMBODYMSTDataTable());
            // Its seven string columns begin with the same five as the two tables added just
            // before it.
            this.Tables.Add(new H_UF_LEDGERHEADMSTDataTable());
            // Tables[15]. CD_CSTM is the one column in this table with a null helper.
            this.Tables.Add(new H_UF_LEDGERBODYMSTDataTable());
            // The widest table in the set, with forty-nine string columns.
            this.Tables.Add(new H_UF_SRBIZANALYSISTYPEADataTable());
            // It shares CD_HOSTMI, by name and string type, with F_R_ACCT2MI, which is added next.
            this.Tables.Add(new H_UF_SRBIZANALYSISTYPEA_MIDataTable());
            // Tables[18]. It has two string columns, CD_ACCT and CD_HOSTMI.
            this.Tables.Add(new F_R_ACCT2MIDataTable());
            // The last table added, so Tables.Count is 20 once the constructor returns. Any
            // further Add calls made by callers get indexes from 20 upward.
            this.Tables.Add(new H_UF_TRANHEADMSTDataTable());
        }
        #endregion

        #region テーブル
        /// <summary>H_C_TRANS テーブル</summary>
        public H_C_TRANSDataTable H_C_TRANS { get { return (H_C_TRANSDataTable)this.Tables["H_C_TRANS"]; } }

        /// <summary>H_I_TRANS テーブル</summary>
        public H_I_TRANSDataTable H_I_TRANS { get { return (H_I_TRANSDataTable)this.Tables["H_I_TRANS"]; } }

        /// <summary>H_UF_NETMST テーブル</summary>
        public H_UF_NETMSTDataTable H_UF_NETMST { get { return (H_UF_NETMSTDataTable)this.Tables["H_UF_NETMST"]; } }

        /// <summary>H_UF_ACCTHEADMST テーブル</summary>
        public H_UF_ACCTHEADMSTDataTable H_UF_ACCTHEADMST { get { return (H_UF_ACCTHEADMSTDataTable)this.Tables["H_UF_ACCTHEADMST"]; } }

        /// <summary>H_UF_PASSEDHEADMST テーブル</summary>
        public H_UF_PASSEDHEADMSTDataTable H_UF_PASSEDHEADMST { get { return (H_UF_PASSEDHEADMSTDataTable)this.Tables["H_UF_PASSEDHEADMST"]; } }

        /// <summary>H_UF_PASSEDBODYMST テーブル</summary>
        public H_UF_PASSEDBODYMSTDataTable H_UF_PASSEDBODYMST { get { return (H_UF_PASSEDBODYMSTDataTable)this.Tables["H_UF_PASSEDBODYMST"]; } }

        /// <summary>DT_PASSEDMONTHLIST テーブル</summary>
        public DT_PASSEDMONTHLISTDataTable DT_PASSEDMONTHLIST { get { return (DT_PASSEDMONTHLISTDataTable)this.Tables["DT_PASSEDMONTHLIST"]; } }

        /// <summary>DT_PASSEDBALACCT テーブル</summary>
        public DT_PASSEDBALACCTDataTable DT_PASSEDBALACCT { get { return (DT_PASSEDBALACCTDataTable)this.Tables["DT_PASSEDBALACCT"]; } }

        /// <summary>H_UF_HDREOFMST テーブル</summary>
        public H_UF_HDREOFMSTDataTable H_UF_HDREOFMST { get { return (H_UF_HDREOFMSTDataTable)this.Tables["H_UF_HDREOFMST"]; } }

        /// <summary>H_UF_ACCTBODYMST テーブル</summary>
        public H_UF_ACCTBODYMSTDataTable H_UF_ACCTBODYMST { get { return (H_UF_ACCTBODYMSTDataTable)this.Tables["H_UF_ACCTBODYMST"]; } }

        /// <summary>H_UF_TPTNRESMST テーブル</summary>
        public H_UF_TPTNRESMSTDataTable H_UF_TPTNRESMST { get { return (H_UF_TPTNRESMSTDataTable)this.Tables["H_UF_TPTNRESMST"]; } }

        /// <summary>H_UF_SRBIZANALYSIS テーブル</summary>
        public H_UF_SRBIZANALYSISDataTable H_UF_SRBIZANALYSIS { get { return (H_UF_SRBIZANALYSISDataTable)this.Tables["H_UF_SRBIZANALYSIS"]; } }

        /// <summary>H_UF_CPNYNMBODYMST テーブル</summary>
        public H_UF_CPNYNMBODYMSTDataTable H_UF_CPNYNMBODYMST { get { return (H_UF_CPNYNMBODYMSTDataTable)this.Tables["H_UF_CPNYNMBODYMST"]; } }

        /// <summary>H_UF_AONMBODYMST テーブル</summary>
        public H_UF_AONMBODYMSTDataTable H_UF_AONMBODYMST { get { return (H_UF_AONMBODYMSTDataTable)this.Tables["H_UF_AONMBODYMST"]; } }

        /// <summary>H_UF_LEDGERHEADMST テーブル</summary>
        public H_UF_LEDGERHEADMSTDataTable H_UF_LEDGERHEADMST { get { return (H_UF_LEDGERHEADMSTDataTable)this.Tables["H_UF_LEDGERHEADMST"]; } }

        /// <summary>H_UF_LEDGERBODYMST テーブル</summary>
        public H_UF_LEDGERBODYMSTDataTable H_UF_LEDGERBODYMST { get { return (H_UF_LEDGERBODYMSTDataTable)this.Tables["H_UF_LEDGERBODYMST"]; } }

        /// <summary>H_UF_SRBIZANALYSISTYPEA テーブル</summary>
        public H_UF_SRBIZANALYSISTYPEADataTable H_UF_SRBIZANALYSISTYPEA { get { return (H_UF_SRBIZANALYSISTYPEADataTable)this.Tables["H_UF_SRBIZANALYSISTYPEA"]; } }

        /// <summary>H_UF_SRBIZANALYSISTYPEA_MI テーブル</summary>
        public H_UF_SRBIZANALYSISTYPEA_MIDataTable H_UF_SRBIZANALYSISTYPEA_MI { get { return (H_UF_SRBIZANALYSISTYPEA_MIDataTable)this.Tables["H_UF_SRBIZANALYSISTYPEA_MI"]; } }

        /// <summary>F_R_ACCT2MI テーブル</summary>
        public F_R_ACCT2MIDataTable F_R_ACCT2MI { get { return (F_R_ACCT2MIDataTable)this.Tables["F_R_ACCT2MI"]; } }

        /// <summary>H_UF_TRANHEADMST テーブル</summary>
        public H_UF_TRANHEADMSTDataTable H_UF_TRANHEADMST { get { return (H_UF_TRANHEADMSTDataTable)this.Tables["H_UF_TRANHEADMST"]; } }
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
                // This string must equal the one the H_C_TRANS accessor passes to Tables.
                // DataTableCollection returns null for an unknown name, and casting null succeeds.
                // A mismatch would therefore surface as a null table at the caller's first member
                // access, not during construction.
                this.TableName = "H_C_TRANS";
                // The only column, at ordinal 0. After NewRow and before any assignment it holds
                // DBNull, so reading CNT_TOTALTRANS throws InvalidCastException. Setting
                // CNT_TOTALTRANS = 5 stores a boxed int, and reading it back returns 5.
                this.Columns.Add("CNT_TOTALTRANS", typeof(int));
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

            /// <summary>CNT_TOTALTRANS</summary>
            public int CNT_TOTALTRANS { get { return (int)this["CNT_TOTALTRANS"]; } set { this["CNT_TOTALTRANS"] = value; } }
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
                // Besides being the accessor's lookup key, this name becomes the XML element name
                // of each row when the set is written with WriteXml.
                this.TableName = "H_I_TRANS";
                // The sole column, a string. It has no Is…Null helper, so the inherited
                // IsNull("NM_MSTDATAFILE") is the way to test an unset row before reading
                // NM_MSTDATAFILE.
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

            /// <summary>NM_MSTDATAFILE</summary>
            public string NM_MSTDATAFILE { get { return (string)this["NM_MSTDATAFILE"]; } set { this["NM_MSTDATAFILE"] = value; } }
        }
        #endregion

        #region H_UF_NETMST
        /// <summary>
        /// H_UF_NETMST テーブルです。
        /// </summary>
        [Serializable]
        public partial class H_UF_NETMSTDataTable : TypedTableBase<H_UF_NETMSTRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public H_UF_NETMSTDataTable()
            {
                // All twelve columns are strings. Count here is Rows.Count, which still includes
                // rows marked Deleted until AcceptChanges. Reading a typed property of such a row
                // throws DeletedRowInaccessibleException.
                this.TableName = "H_UF_NETMST";
                // Ordinal 0 of twelve. ItemArray[0] of a row is the same value the CD_NET property
                // returns.
                this.Columns.Add("CD_NET", typeof(string));
                // CD_AO is a string wherever it occurs in the set, including H_UF_ACCTHEADMST and
                // H_UF_TRANHEADMST. Values can be copied between those tables through the typed
                // properties without conversion.
                this.Columns.Add("CD_AO", typeof(string));
                // No key or unique constraint is declared on NETNO or any other column here. Two
                // rows with equal NETNO values are both accepted and both counted.
                this.Columns.Add("NETNO", typeof(string));
                // Ordinal 3. A row built from an object array must place the VER_NET value fourth.
                this.Columns.Add("VER_NET", typeof(string));
                // A string column with no null helper. Reading CD_MSTNETJOB on a row where it was
                // never set throws InvalidCastException.
                this.Columns.Add("CD_MSTNETJOB", typeof(string));
                // CD_CPNY appears next to CD_AO in most tables of the set and is a string in every
                // one of them.
                this.Columns.Add("CD_CPNY", typeof(string));
                // CD_NETTKCSTDTYPE is a different column name from the CD_TKCSTDBTYPE carried by
                // other tables. Name-based lookups treat the two as unrelated.
                this.Columns.Add("CD_NETTKCSTDTYPE", typeof(string));
                // Ordinal 7, read through the NETPC property.
                this.Columns.Add("NETPC", typeof(string));
                // CD_UNION is also a string column of H_UF_TRANHEADMST.
                this.Columns.Add("CD_UNION", typeof(string));
                // TRANSCAT is a string here but an int in H_UF_TRANHEADMST. Copying it between the
                // two through their typed properties needs an explicit conversion, for example "1"
                // to 1 with int.Parse and back with ToString.
                this.Columns.Add("TRANSCAT", typeof(string));
                // NM_CPNY is also a string column of H_UF_CPNYNMBODYMST.
                this.Columns.Add("NM_CPNY", typeof(string));
                // The last column, at ordinal 11. Appending columns after it keeps existing
                // ordinals, while inserting one earlier would shift the position of every column
                // after it.
                this.Columns.Add("TRANSARTCAT", typeof(string));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public H_UF_NETMSTRow this[int index] { get { return (H_UF_NETMSTRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new H_UF_NETMSTDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(H_UF_NETMSTRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new H_UF_NETMSTRow(builder); }
        }

        /// <summary>
        /// H_UF_NETMST テーブルの行です。
        /// </summary>
        public partial class H_UF_NETMSTRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal H_UF_NETMSTRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>CD_NET</summary>
            public string CD_NET { get { return (string)this["CD_NET"]; } set { this["CD_NET"] = value; } }

            /// <summary>CD_AO</summary>
            public string CD_AO { get { return (string)this["CD_AO"]; } set { this["CD_AO"] = value; } }

            /// <summary>NETNO</summary>
            public string NETNO { get { return (string)this["NETNO"]; } set { this["NETNO"] = value; } }

            /// <summary>VER_NET</summary>
            public string VER_NET { get { return (string)this["VER_NET"]; } set { this["VER_NET"] = value; } }

            /// <summary>CD_MSTNETJOB</summary>
            public string CD_MSTNETJOB { get { return (string)this["CD_MSTNETJOB"]; } set { this["CD_MSTNETJOB"] = value; } }

            /// <summary>CD_CPNY</summary>
            public string CD_CPNY { get { return (string)this["CD_CPNY"]; } set { this["CD_CPNY"] = value; } }

            /// <summary>CD_NETTKCSTDTYPE</summary>
            public string CD_NETTKCSTDTYPE { get { return (string)this["CD_NETTKCSTDTYPE"]; } set { this["CD_NETTKCSTDTYPE"] = value; } }

            /// <summary>NETPC</summary>
            public string NETPC { get { return (string)this["NETPC"]; } set { this["NETPC"] = value; } }

            /// <summary>CD_UNION</summary>
            public string CD_UNION { get { return (string)this["CD_UNION"]; } set { this["CD_UNION"] = value; } }

            /// <summary>TRANSCAT</summary>
            public string TRANSCAT { get { return (string)this["TRANSCAT"]; } set { this["TRANSCAT"] = value; } }

            /// <summary>NM_CPNY</summary>
            public string NM_CPNY { get { return (string)this["NM_CPNY"]; } set { this["NM_CPNY"] = value; } }

            /// <summary>TRANSARTCAT</summary>
            public string TRANSARTCAT { get { return (string)this["TRANSARTCAT"]; } set { this["TRANSARTCAT"] = value; } }
        }
        #endregion

        #region H_UF_ACCTHEADMST
        /// <summary>
        /// H_UF_ACCTHEADMST テーブルです。
        /// </summary>
        [Serializable]
        public partial class H_UF_ACCTHEADMSTDataTable : TypedTableBase<H_UF_ACCTHEADMSTRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public H_UF_ACCTHEADMSTDataTable()
            {
                // Forty-one columns of mixed string, int and decimal type. CreateInstance returns
                // a new H_UF_ACCTHEADMSTDataTable, so copies made through DataTable.Clone keep
                // this typed class. TypedTableBase lets foreach over the table yield
                // H_UF_ACCTHEADMSTRow directly.
                this.TableName = "H_UF_ACCTHEADMST";
                // Ordinal 0. CD_AO and CD_CPNY lead this table, while in H_UF_PASSEDHEADMST they
                // sit at ordinals 3 and 4. Copying an ItemArray between the two tables would
                // therefore misplace values.
                this.Columns.Add("CD_AO", typeof(string));
                // Ordinal 1. It is read and written as a string.
                this.Columns.Add("CD_CPNY", typeof(string));
                // YMD_USESYS is a decimal column, while DD_CLOSED and MM_SETTLE beside it are int.
                // Writing 31 into DD_CLOSED reads back as int 31, whereas YMD_USESYS returns the
                // decimal it holds.
                this.Columns.Add("YMD_USESYS", typeof(decimal));
                // An int column. Its getter is a direct (int) cast, so only a set value can be
                // read.
                this.Columns.Add("DD_CLOSED", typeof(int));
                // MM_SETTLE is an int here and in H_UF_PASSEDHEADMST. The typed properties of the
                // two tables exchange it without conversion.
                this.Columns.Add("MM_SETTLE", typeof(int));
                // USECMTXRTN and NETCMTX are strings here and also in H_UF_TRANHEADMST.
                this.Columns.Add("USECMTXRTN", typeof(string));
                this.Columns.Add("NETCMTX", typeof(string));
                // CMTXMETH is a string here but an int in H_UF_TRANHEADMST. Moving a value between
                // them through the typed properties requires parsing or ToString.
                this.Columns.Add("CMTXMETH", typeof(string));
                // A string column, read through MAINTBPTN.
                this.Columns.Add("MAINTBPTN", typeof(string));
                // A string column, read through ABBRTERM.
                this.Columns.Add("ABBRTERM", typeof(string));
                // CAT_SETUPMSTR is an int. The other CAT_ columns of this table, CAT_INPPURDAY,
                // CAT_AIST and CAT_STKCALC, are strings.
                this.Columns.Add("CAT_SETUPMSTR", typeof(int));
                // This starts the string trio VER_HEADEDITIONMASTER, VER_HEADTERMINALMASTER and
                // CD_TKCSTDBTYPE. Ten of the later tables also carry the trio under the same
                // names.
                this.Columns.Add("VER_HEADEDITIONMASTER", typeof(string));
                // Ordinal 12. It is a string, as in every table that has this column.
                this.Columns.Add("VER_HEADTERMINALMASTER", typeof(string));
                // CD_TKCSTDBTYPE is a string here and in H_UF_TRANHEADMST, which carries it
                // without the two VER_ columns.
                this.Columns.Add("CD_TKCSTDBTYPE", typeof(string));
                // IS_CHGCPNY32NM is an int placed just before NM_CPNY32. The table declares no
                // rule tying the two columns together.
                this.Columns.Add("IS_CHGCPNY32NM", typeof(int));
                // NM_CPNY32 is also a string column of H_UF_LEDGERHEADMST.
                this.Columns.Add("NM_CPNY32", typeof(string));
                // A string column with no null helper.
                this.Columns.Add("NM_CPNYRPRSNT", typeof(string));
                // BTERM is an int and is read with a direct cast.
                this.Columns.Add("BTERM", typeof(int));
                // CD_PCG may stay DBNull, and the row offers IsCD_PCGNull for that case. Callers
                // should check it before reading CD_PCG, whose (string) cast of DBNull throws
                // InvalidCastException.
                this.Columns.Add("CD_PCG", typeof(string));
                // CD_BTYPE has its own IsCD_BTYPENull check and follows the same rule as CD_PCG.
                this.Columns.Add("CD_BTYPE", typeof(string));
                // CD_ORG has no null helper, unlike the two columns before it. An unset value can
                // only be tested with the inherited IsNull("CD_ORG").
                this.Columns.Add("CD_ORG", typeof(string));
                // IS_CHGAO32NM is an int and sits next to NM_AO32, as IS_CHGCPNY32NM sits next to
                // NM_CPNY32.
                this.Columns.Add("IS_CHGAO32NM", typeof(int));
                // A string column, read through NM_AO32.
                this.Columns.Add("NM_AO32", typeof(string));
                // This begins three int/decimal pairs, IS_ENTSALECOSTRATE1 with SALECOSTRATE1
                // through 3. A fourth pair is appended at the end of the table.
                this.Columns.Add("IS_ENTSALECOSTRATE1", typeof(int));
                // A decimal keeps a value such as 12.5 exactly, and SALECOSTRATE1 returns 12.5m
                // unchanged.
                this.Columns.Add("SALECOSTRATE1", typeof(decimal));
                // The second pair, at ordinals 25 and 26.
                this.Columns.Add("IS_ENTSALECOSTRATE2", typeof(int));
                this.Columns.Add("SALECOSTRATE2", typeof(decimal));
                // The third pair, at ordinals 27 and 28.
                this.Columns.Add("IS_ENTSALECOSTRATE3", typeof(int));
                this.Columns.Add("SALECOSTRATE3", typeof(decimal));
                // IS_REGENPLOYEE_LASTEOY is an int followed by two decimal columns,
                // ENPLOYEE_LASTEOY and ENPLOYEE_LAST. All three must be named exactly as written
                // when accessed by string.
                this.Columns.Add("IS_REGENPLOYEE_LASTEOY", typeof(int));
                // A decimal column read through ENPLOYEE_LASTEOY.
                this.Columns.Add("ENPLOYEE_LASTEOY", typeof(decimal));
                // A decimal column read through ENPLOYEE_LAST.
                this.Columns.Add("ENPLOYEE_LAST", typeof(decimal));
                // IS_ENTAGTYPE is an int. CD_AGTYPE after it is a string.
                this.Columns.Add("IS_ENTAGTYPE", typeof(int));
                this.Columns.Add("CD_AGTYPE", typeof(string));
                // CORPORATENO is stored as a string, so any leading zeros in a value survive a
                // round trip through the row.
                this.Columns.Add("CORPORATENO", typeof(string));
                // CAT_INPPURDAY is a string, unlike the int CAT_SETUPMSTR.
                this.Columns.Add("CAT_INPPURDAY", typeof(string));
                this.Columns.Add("CAT_AIST", typeof(string));
                // A string column read through INNERVER.
                this.Columns.Add("INNERVER", typeof(string));
                // A string column read through CAT_STKCALC.
                this.Columns.Add("CAT_STKCALC", typeof(string));
                // The fourth IS_ENTSALECOSTRATE/SALECOSTRATE pair sits at ordinals 39 and 40,
                // after the other columns rather than beside the first three pairs.
                this.Columns.Add("IS_ENTSALECOSTRATE4", typeof(int));
                // The last column, at ordinal 40. The table therefore has 41 columns.
                this.Columns.Add("SALECOSTRATE4", typeof(decimal));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public H_UF_ACCTHEADMSTRow this[int index] { get { return (H_UF_ACCTHEADMSTRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new H_UF_ACCTHEADMSTDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(H_UF_ACCTHEADMSTRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new H_UF_ACCTHEADMSTRow(builder); }
        }

        /// <summary>
        /// H_UF_ACCTHEADMST テーブルの行です。
        /// </summary>
        public partial class H_UF_ACCTHEADMSTRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal H_UF_ACCTHEADMSTRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>CD_AO</summary>
            public string CD_AO { get { return (string)this["CD_AO"]; } set { this["CD_AO"] = value; } }

            /// <summary>CD_CPNY</summary>
            public string CD_CPNY { get { return (string)this["CD_CPNY"]; } set { this["CD_CPNY"] = value; } }

            /// <summary>YMD_USESYS</summary>
            public decimal YMD_USESYS { get { return (decimal)this["YMD_USESYS"]; } set { this["YMD_USESYS"] = value; } }

            /// <summary>DD_CLOSED</summary>
            public int DD_CLOSED { get { return (int)this["DD_CLOSED"]; } set { this["DD_CLOSED"] = value; } }

            /// <summary>MM_SETTLE</summary>
            public int MM_SETTLE { get { return (int)this["MM_SETTLE"]; } set { this["MM_SETTLE"] = value; } }

            /// <summary>USECMTXRTN</summary>
            public string USECMTXRTN { get { return (string)this["USECMTXRTN"]; } set { this["USECMTXRTN"] = value; } }

            /// <summary>NETCMTX</summary>
            public string NETCMTX { get { return (string)this["NETCMTX"]; } set { this["NETCMTX"] = value; } }

            /// <summary>CMTXMETH</summary>
            public string CMTXMETH { get { return (string)this["CMTXMETH"]; } set { this["CMTXMETH"] = value; } }

            /// <summary>MAINTBPTN</summary>
            public string MAINTBPTN { get { return (string)this["MAINTBPTN"]; } set { this["MAINTBPTN"] = value; } }

            /// <summary>ABBRTERM</summary>
            public string ABBRTERM { get { return (string)this["ABBRTERM"]; } set { this["ABBRTERM"] = value; } }

            /// <summary>CAT_SETUPMSTR</summary>
            public int CAT_SETUPMSTR { get { return (int)this["CAT_SETUPMSTR"]; } set { this["CAT_SETUPMSTR"] = value; } }

            /// <summary>VER_HEADEDITIONMASTER</summary>
            public string VER_HEADEDITIONMASTER { get { return (string)this["VER_HEADEDITIONMASTER"]; } set { this["VER_HEADEDITIONMASTER"] = value; } }

            /// <summary>VER_HEADTERMINALMASTER</summary>
            public string VER_HEADTERMINALMASTER { get { return (string)this["VER_HEADTERMINALMASTER"]; } set { this["VER_HEADTERMINALMASTER"] = value; } }

            /// <summary>CD_TKCSTDBTYPE</summary>
            public string CD_TKCSTDBTYPE { get { return (string)this["CD_TKCSTDBTYPE"]; } set { this["CD_TKCSTDBTYPE"] = value; } }

            /// <summary>IS_CHGCPNY32NM</summary>
            public int IS_CHGCPNY32NM { get { return (int)this["IS_CHGCPNY32NM"]; } set { this["IS_CHGCPNY32NM"] = value; } }

            /// <summary>NM_CPNY32</summary>
            public string NM_CPNY32 { get { return (string)this["NM_CPNY32"]; } set { this["NM_CPNY32"] = value; } }

            /// <summary>NM_CPNYRPRSNT</summary>
            public string NM_CPNYRPRSNT { get { return (string)this["NM_CPNYRPRSNT"]; } set { this["NM_CPNYRPRSNT"] = value; } }

            /// <summary>BTERM</summary>
            public int BTERM { get { return (int)this["BTERM"]; } set { this["BTERM"] = value; } }

            /// <summary>CD_PCG</summary>
            public string CD_PCG { get { return (string)this["CD_PCG"]; } set { this["CD_PCG"] = value; } }

            /// <summary>CD_PCG が null かどうかを取得します。</summary>
            public bool IsCD_PCGNull() { return this.IsNull("CD_PCG"); }

            /// <summary>CD_BTYPE</summary>
            public string CD_BTYPE { get { return (string)this["CD_BTYPE"]; } set { this["CD_BTYPE"] = value; } }

            /// <summary>CD_BTYPE が null かどうかを取得します。</summary>
            public bool IsCD_BTYPENull() { return this.IsNull("CD_BTYPE"); }

            /// <summary>CD_ORG</summary>
            public string CD_ORG { get { return (string)this["CD_ORG"]; } set { this["CD_ORG"] = value; } }

            /// <summary>IS_CHGAO32NM</summary>
            public int IS_CHGAO32NM { get { return (int)this["IS_CHGAO32NM"]; } set { this["IS_CHGAO32NM"] = value; } }

            /// <summary>NM_AO32</summary>
            public string NM_AO32 { get { return (string)this["NM_AO32"]; } set { this["NM_AO32"] = value; } }

            /// <summary>IS_ENTSALECOSTRATE1</summary>
            public int IS_ENTSALECOSTRATE1 { get { return (int)this["IS_ENTSALECOSTRATE1"]; } set { this["IS_ENTSALECOSTRATE1"] = value; } }

            /// <summary>SALECOSTRATE1</summary>
            public decimal SALECOSTRATE1 { get { return (decimal)this["SALECOSTRATE1"]; } set { this["SALECOSTRATE1"] = value; } }

            /// <summary>IS_ENTSALECOSTRATE2</summary>
            public int IS_ENTSALECOSTRATE2 { get { return (int)this["IS_ENTSALECOSTRATE2"]; } set { this["IS_ENTSALECOSTRATE2"] = value; } }

            /// <summary>SALECOSTRATE2</summary>
            public decimal SALECOSTRATE2 { get { return (decimal)this["SALECOSTRATE2"]; } set { this["SALECOSTRATE2"] = value; } }

            /// <summary>IS_ENTSALECOSTRATE3</summary>
            public int IS_ENTSALECOSTRATE3 { get { return (int)this["IS_ENTSALECOSTRATE3"]; } set { this["IS_ENTSALECOSTRATE3"] = value; } }

            /// <summary>SALECOSTRATE3</summary>
            public decimal SALECOSTRATE3 { get { return (decimal)this["SALECOSTRATE3"]; } set { this["SALECOSTRATE3"] = value; } }

            /// <summary>IS_REGENPLOYEE_LASTEOY</summary>
            public int IS_REGENPLOYEE_LASTEOY { get { return (int)this["IS_REGENPLOYEE_LASTEOY"]; } set { this["IS_REGENPLOYEE_LASTEOY"] = value; } }

            /// <summary>ENPLOYEE_LASTEOY</summary>
            public decimal ENPLOYEE_LASTEOY { get { return (decimal)this["ENPLOYEE_LASTEOY"]; } set { this["ENPLOYEE_LASTEOY"] = value; } }

            /// <summary>ENPLOYEE_LAST</summary>
            public decimal ENPLOYEE_LAST { get { return (decimal)this["ENPLOYEE_LAST"]; } set { this["ENPLOYEE_LAST"] = value; } }

            /// <summary>IS_ENTAGTYPE</summary>
            public int IS_ENTAGTYPE { get { return (int)this["IS_ENTAGTYPE"]; } set { this["IS_ENTAGTYPE"] = value; } }

            /// <summary>CD_AGTYPE</summary>
            public string CD_AGTYPE { get { return (string)this["CD_AGTYPE"]; } set { this["CD_AGTYPE"] = value; } }

            /// <summary>CORPORATENO</summary>
            public string CORPORATENO { get { return (string)this["CORPORATENO"]; } set { this["CORPORATENO"] = value; } }

            /// <summary>CAT_INPPURDAY</summary>
            public string CAT_INPPURDAY { get { return (string)this["CAT_INPPURDAY"]; } set { this["CAT_INPPURDAY"] = value; } }

            /// <summary>CAT_AIST</summary>
            public string CAT_AIST { get { return (string)this["CAT_AIST"]; } set { this["CAT_AIST"] = value; } }

            /// <summary>INNERVER</summary>
            public string INNERVER { get { return (string)this["INNERVER"]; } set { this["INNERVER"] = value; } }

            /// <summary>CAT_STKCALC</summary>
            public string CAT_STKCALC { get { return (string)this["CAT_STKCALC"]; } set { this["CAT_STKCALC"] = value; } }

            /// <summary>IS_ENTSALECOSTRATE4</summary>
            public int IS_ENTSALECOSTRATE4 { get { return (int)this["IS_ENTSALECOSTRATE4"]; } set { this["IS_ENTSALECOSTRATE4"] = value; } }

            /// <summary>SALECOSTRATE4</summary>
            public decimal SALECOSTRATE4 { get { return (decimal)this["SALECOSTRATE4"]; } set { this["SALECOSTRATE4"] = value; } }
        }
        #endregion

        #region H_UF_PASSEDHEADMST
        /// <summary>
        /// H_UF_PASSEDHEADMST テーブルです。
        /// </summary>
        [Serializable]
        public partial class H_UF_PASSEDHEADMSTDataTable : TypedTableBase<H_UF_PASSEDHEADMSTRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public H_UF_PASSEDHEADMSTDataTable()
            {
                // Eight columns. NewRow on this table goes through NewRowFromBuilder, so its
                // result can be cast to H_UF_PASSEDHEADMSTRow, filled, and then passed to
                // Rows.Add.
                this.TableName = "H_UF_PASSEDHEADMST";
                // YM_BOY and YM_EOY are decimal columns. The table enforces no ordering or
                // relation between their values.
                this.Columns.Add("YM_BOY", typeof(decimal));
                this.Columns.Add("YM_EOY", typeof(decimal));
                // The string trio shared with H_UF_ACCTHEADMST starts here at ordinal 2, not 11 as
                // in that table.
                this.Columns.Add("VER_HEADEDITIONMASTER", typeof(string));
                this.Columns.Add("VER_HEADTERMINALMASTER", typeof(string));
                // A string column, as in every table that carries it.
                this.Columns.Add("CD_TKCSTDBTYPE", typeof(string));
                // CD_AO and CD_CPNY come after the trio here, at ordinals 5 and 6.
                this.Columns.Add("CD_AO", typeof(string));
                this.Columns.Add("CD_CPNY", typeof(string));
                // MM_SETTLE is an int, matching its type in H_UF_ACCTHEADMST.
                this.Columns.Add("MM_SETTLE", typeof(int));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public H_UF_PASSEDHEADMSTRow this[int index] { get { return (H_UF_PASSEDHEADMSTRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new H_UF_PASSEDHEADMSTDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(H_UF_PASSEDHEADMSTRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new H_UF_PASSEDHEADMSTRow(builder); }
        }

        /// <summary>
        /// H_UF_PASSEDHEADMST テーブルの行です。
        /// </summary>
        public partial class H_UF_PASSEDHEADMSTRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal H_UF_PASSEDHEADMSTRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>YM_BOY</summary>
            public decimal YM_BOY { get { return (decimal)this["YM_BOY"]; } set { this["YM_BOY"] = value; } }

            /// <summary>YM_EOY</summary>
            public decimal YM_EOY { get { return (decimal)this["YM_EOY"]; } set { this["YM_EOY"] = value; } }

            /// <summary>VER_HEADEDITIONMASTER</summary>
            public string VER_HEADEDITIONMASTER { get { return (string)this["VER_HEADEDITIONMASTER"]; } set { this["VER_HEADEDITIONMASTER"] = value; } }

            /// <summary>VER_HEADTERMINALMASTER</summary>
            public string VER_HEADTERMINALMASTER { get { return (string)this["VER_HEADTERMINALMASTER"]; } set { this["VER_HEADTERMINALMASTER"] = value; } }

            /// <summary>CD_TKCSTDBTYPE</summary>
            public string CD_TKCSTDBTYPE { get { return (string)this["CD_TKCSTDBTYPE"]; } set { this["CD_TKCSTDBTYPE"] = value; } }

            /// <summary>CD_AO</summary>
            public string CD_AO { get { return (string)this["CD_AO"]; } set { this["CD_AO"] = value; } }

            /// <summary>CD_CPNY</summary>
            public string CD_CPNY { get { return (string)this["CD_CPNY"]; } set { this["CD_CPNY"] = value; } }

            /// <summary>MM_SETTLE</summary>
            public int MM_SETTLE { get { return (int)this["MM_SETTLE"]; } set { this["MM_SETTLE"] = value; } }
        }
        #endregion

        #region H_UF_PASSEDBODYMST
        /// <summary>
        /// H_UF_PASSEDBODYMST テーブルです。
        /// </summary>
        [Serializable]
        public partial class H_UF_PASSEDBODYMSTDataTable : TypedTableBase<H_UF_PASSEDBODYMSTRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public H_UF_PASSEDBODYMSTDataTable()
            {
                // Six columns mixing decimal, string and int. The typed properties make the
                // compiler enforce each column's type on assignment.
                this.TableName = "H_UF_PASSEDBODYMST";
                // YM_PROC is a decimal, the same name and type as the only column of
                // DT_PASSEDMONTHLIST.
                this.Columns.Add("YM_PROC", typeof(decimal));
                // CD_ACCT is a string here and in DT_PASSEDBALACCT, H_UF_ACCTBODYMST,
                // H_UF_LEDGERBODYMST and F_R_ACCT2MI.
                this.Columns.Add("CD_ACCT", typeof(string));
                // IS_ACCT is an int.
                this.Columns.Add("IS_ACCT", typeof(int));
                // AMNT_BAL is a decimal. Its getter throws InvalidCastException if the row never
                // received a value.
                this.Columns.Add("AMNT_BAL", typeof(decimal));
                // BV_ANALYSIS is also a decimal.
                this.Columns.Add("BV_ANALYSIS", typeof(decimal));
                // The column is named CD_ANALSYS, and the row property indexes the same string.
                // Both must change together if either is renamed.
                this.Columns.Add("CD_ANALSYS", typeof(string));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public H_UF_PASSEDBODYMSTRow this[int index] { get { return (H_UF_PASSEDBODYMSTRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new H_UF_PASSEDBODYMSTDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(H_UF_PASSEDBODYMSTRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new H_UF_PASSEDBODYMSTRow(builder); }
        }

        /// <summary>
        /// H_UF_PASSEDBODYMST テーブルの行です。
        /// </summary>
        public partial class H_UF_PASSEDBODYMSTRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal H_UF_PASSEDBODYMSTRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>YM_PROC</summary>
            public decimal YM_PROC { get { return (decimal)this["YM_PROC"]; } set { this["YM_PROC"] = value; } }

            /// <summary>CD_ACCT</summary>
            public string CD_ACCT { get { return (string)this["CD_ACCT"]; } set { this["CD_ACCT"] = value; } }

            /// <summary>IS_ACCT</summary>
            public int IS_ACCT { get { return (int)this["IS_ACCT"]; } set { this["IS_ACCT"] = value; } }

            /// <summary>AMNT_BAL</summary>
            public decimal AMNT_BAL { get { return (decimal)this["AMNT_BAL"]; } set { this["AMNT_BAL"] = value; } }

            /// <summary>BV_ANALYSIS</summary>
            public decimal BV_ANALYSIS { get { return (decimal)this["BV_ANALYSIS"]; } set { this["BV_ANALYSIS"] = value; } }

            /// <summary>CD_ANALSYS</summary>
            public string CD_ANALSYS { get { return (string)this["CD_ANALSYS"]; } set { this["CD_ANALSYS"] = value; } }
        }
        #endregion

        #region DT_PASSEDMONTHLIST
        /// <summary>
        /// DT_PASSEDMONTHLIST テーブルです。
        /// </summary>
        [Serializable]
        public partial class DT_PASSEDMONTHLISTDataTable : TypedTableBase<DT_PASSEDMONTHLISTRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public DT_PASSEDMONTHLISTDataTable()
            {
                // A one-column table. The accessor looks it up by exactly this string.
                this.TableName = "DT_PASSEDMONTHLIST";
                // The only column. With three rows added, Count is 3 and this[2].YM_PROC returns
                // the third row's decimal, while this[3] throws IndexOutOfRangeException.
                this.Columns.Add("YM_PROC", typeof(decimal));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public DT_PASSEDMONTHLISTRow this[int index] { get { return (DT_PASSEDMONTHLISTRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new DT_PASSEDMONTHLISTDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(DT_PASSEDMONTHLISTRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DT_PASSEDMONTHLISTRow(builder); }
        }

        /// <summary>
        /// DT_PASSEDMONTHLIST テーブルの行です。
        /// </summary>
        public partial class DT_PASSEDMONTHLISTRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal DT_PASSEDMONTHLISTRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>YM_PROC</summary>
            public decimal YM_PROC { get { return (decimal)this["YM_PROC"]; } set { this["YM_PROC"] = value; } }
        }
        #endregion

        #region DT_PASSEDBALACCT
        /// <summary>
        /// DT_PASSEDBALACCT テーブルです。
        /// </summary>
        [Serializable]
        public partial class DT_PASSEDBALACCTDataTable : TypedTableBase<DT_PASSEDBALACCTRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public DT_PASSEDBALACCTDataTable()
            {
                // The lookup key for the DT_PASSEDBALACCT accessor. Changing it without changing
                // the accessor makes the accessor return null.
                this.TableName = "DT_PASSEDBALACCT";
                // The only column. With no unique constraint, the same CD_ACCT value can be added
                // twice, and Count reports 2.
                this.Columns.Add("CD_ACCT", typeof(string));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public DT_PASSEDBALACCTRow this[int index] { get { return (DT_PASSEDBALACCTRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new DT_PASSEDBALACCTDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(DT_PASSEDBALACCTRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DT_PASSEDBALACCTRow(builder); }
        }

        /// <summary>
        /// DT_PASSEDBALACCT テーブルの行です。
        /// </summary>
        public partial class DT_PASSEDBALACCTRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal DT_PASSEDBALACCTRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>CD_ACCT</summary>
            public string CD_ACCT { get { return (string)this["CD_ACCT"]; } set { this["CD_ACCT"] = value; } }
        }
        #endregion

        #region H_UF_HDREOFMST
        /// <summary>
        /// H_UF_HDREOFMST テーブルです。
        /// </summary>
        [Serializable]
        public partial class H_UF_HDREOFMSTDataTable : TypedTableBase<H_UF_HDREOFMSTRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public H_UF_HDREOFMSTDataTable()
            {
                // Four string columns and no null helpers, so each must be set before its property
                // is read.
                this.TableName = "H_UF_HDREOFMST";
                // VER_HDRINSMASTER is at ordinal 0 and VER_EOFINSMASTER at ordinal 3, with CD_AO
                // and CD_CPNY between them.
                this.Columns.Add("VER_HDRINSMASTER", typeof(string));
                // Ordinal 1.
                this.Columns.Add("CD_AO", typeof(string));
                // Ordinal 2.
                this.Columns.Add("CD_CPNY", typeof(string));
                // The last of the four, read through VER_EOFINSMASTER.
                this.Columns.Add("VER_EOFINSMASTER", typeof(string));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public H_UF_HDREOFMSTRow this[int index] { get { return (H_UF_HDREOFMSTRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new H_UF_HDREOFMSTDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(H_UF_HDREOFMSTRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new H_UF_HDREOFMSTRow(builder); }
        }

        /// <summary>
        /// H_UF_HDREOFMST テーブルの行です。
        /// </summary>
        public partial class H_UF_HDREOFMSTRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal H_UF_HDREOFMSTRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>VER_HDRINSMASTER</summary>
            public string VER_HDRINSMASTER { get { return (string)this["VER_HDRINSMASTER"]; } set { this["VER_HDRINSMASTER"] = value; } }

            /// <summary>CD_AO</summary>
            public string CD_AO { get { return (string)this["CD_AO"]; } set { this["CD_AO"] = value; } }

            /// <summary>CD_CPNY</summary>
            public string CD_CPNY { get { return (string)this["CD_CPNY"]; } set { this["CD_CPNY"] = value; } }

            /// <summary>VER_EOFINSMASTER</summary>
            public string VER_EOFINSMASTER { get { return (string)this["VER_EOFINSMASTER"]; } set { this["VER_EOFINSMASTER"] = value; } }
        }
        #endregion

        #region H_UF_ACCTBODYMST
        /// <summary>
        /// H_UF_ACCTBODYMST テーブルです。
        /// </summary>
        [Serializable]
        public partial class H_UF_ACCTBODYMSTDataTable : TypedTableBase<H_UF_ACCTBODYMSTRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public H_UF_ACCTBODYMSTDataTable()
            {
                // Sixteen columns. FIXRATE is the only one with an Is…Null helper; every other
                // column must be assigned before its property is read.
                this.TableName = "H_UF_ACCTBODYMST";
                // The shared string trio at ordinals 0 to 2, the same positions it holds in the
                // later body and name tables.
                this.Columns.Add("VER_HEADEDITIONMASTER", typeof(string));
                this.Columns.Add("VER_HEADTERMINALMASTER", typeof(string));
                // A string column, read through CD_TKCSTDBTYPE.
                this.Columns.Add("CD_TKCSTDBTYPE", typeof(string));
                // CD_ACCT is at ordinal 3. It is a string, as in every table of the set that has
                // it.
                this.Columns.Add("CD_ACCT", typeof(string));
                // A string column, read through ACCT2BYTEONLY.
                this.Columns.Add("ACCT2BYTEONLY", typeof(string));
                // A string column, read through ACCTNMCAT.
                this.Columns.Add("ACCTNMCAT", typeof(string));
                // IS_CHGACCTNM is an int followed by the string NM_ACCT. The table keeps no rule
                // linking the two.
                this.Columns.Add("IS_CHGACCTNM", typeof(int));
                this.Columns.Add("NM_ACCT", typeof(string));
                // CHGLEDGERCAT is a string.
                this.Columns.Add("CHGLEDGERCAT", typeof(string));
                // LEDGERCAT is a string here and in H_UF_LEDGERBODYMST.
                this.Columns.Add("LEDGERCAT", typeof(string));
                // PRTLEDGER is an int in both this table and H_UF_LEDGERBODYMST.
                this.Columns.Add("PRTLEDGER", typeof(int));
                // FIXRATE may remain DBNull. Test it with IsFIXRATENull before reading the FIXRATE
                // property.
                this.Columns.Add("FIXRATE", typeof(string));
                // IS_LASTYEARAMNT is an int and is paired in position with the decimal
                // AMNT_LASTYEAR.
                this.Columns.Add("IS_LASTYEARAMNT", typeof(int));
                // A decimal column at ordinal 13.
                this.Columns.Add("AMNT_LASTYEAR", typeof(decimal));
                // IS_LASTMONTHAMNT is an int, followed by the decimal AMNT_LASTMONTH.
                this.Columns.Add("IS_LASTMONTHAMNT", typeof(int));
                // AMNT_LASTMONTH is a decimal here and in H_UF_LEDGERBODYMST. It is the last
                // column, at ordinal 15.
                this.Columns.Add("AMNT_LASTMONTH", typeof(decimal));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public H_UF_ACCTBODYMSTRow this[int index] { get { return (H_UF_ACCTBODYMSTRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new H_UF_ACCTBODYMSTDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(H_UF_ACCTBODYMSTRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new H_UF_ACCTBODYMSTRow(builder); }
        }

        /// <summary>
        /// H_UF_ACCTBODYMST テーブルの行です。
        /// </summary>
        public partial class H_UF_ACCTBODYMSTRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal H_UF_ACCTBODYMSTRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>VER_HEADEDITIONMASTER</summary>
            public string VER_HEADEDITIONMASTER { get { return (string)this["VER_HEADEDITIONMASTER"]; } set { this["VER_HEADEDITIONMASTER"] = value; } }

            /// <summary>VER_HEADTERMINALMASTER</summary>
            public string VER_HEADTERMINALMASTER { get { return (string)this["VER_HEADTERMINALMASTER"]; } set { this["VER_HEADTERMINALMASTER"] = value; } }

            /// <summary>CD_TKCSTDBTYPE</summary>
            public string CD_TKCSTDBTYPE { get { return (string)this["CD_TKCSTDBTYPE"]; } set { this["CD_TKCSTDBTYPE"] = value; } }

            /// <summary>CD_ACCT</summary>
            public string CD_ACCT { get { return (string)this["CD_ACCT"]; } set { this["CD_ACCT"] = value; } }

            /// <summary>ACCT2BYTEONLY</summary>
            public string ACCT2BYTEONLY { get { return (string)this["ACCT2BYTEONLY"]; } set { this["ACCT2BYTEONLY"] = value; } }

            /// <summary>ACCTNMCAT</summary>
            public string ACCTNMCAT { get { return (string)this["ACCTNMCAT"]; } set { this["ACCTNMCAT"] = value; } }

            /// <summary>IS_CHGACCTNM</summary>
            public int IS_CHGACCTNM { get { return (int)this["IS_CHGACCTNM"]; } set { this["IS_CHGACCTNM"] = value; } }

            /// <summary>NM_ACCT</summary>
            public string NM_ACCT { get { return (string)this["NM_ACCT"]; } set { this["NM_ACCT"] = value; } }

            /// <summary>CHGLEDGERCAT</summary>
            public string CHGLEDGERCAT { get { return (string)this["CHGLEDGERCAT"]; } set { this["CHGLEDGERCAT"] = value; } }

            /// <summary>LEDGERCAT</summary>
            public string LEDGERCAT { get { return (string)this["LEDGERCAT"]; } set { this["LEDGERCAT"] = value; } }

            /// <summary>PRTLEDGER</summary>
            public int PRTLEDGER { get { return (int)this["PRTLEDGER"]; } set { this["PRTLEDGER"] = value; } }

            /// <summary>FIXRATE</summary>
            public string FIXRATE { get { return (string)this["FIXRATE"]; } set { this["FIXRATE"] = value; } }

            /// <summary>FIXRATE が null かどうかを取得します。</summary>
            public bool IsFIXRATENull() { return this.IsNull("FIXRATE"); }

            /// <summary>IS_LASTYEARAMNT</summary>
            public int IS_LASTYEARAMNT { get { return (int)this["IS_LASTYEARAMNT"]; } set { this["IS_LASTYEARAMNT"] = value; } }

            /// <summary>AMNT_LASTYEAR</summary>
            public decimal AMNT_LASTYEAR { get { return (decimal)this["AMNT_LASTYEAR"]; } set { this["AMNT_LASTYEAR"] = value; } }

            /// <summary>IS_LASTMONTHAMNT</summary>
            public int IS_LASTMONTHAMNT { get { return (int)this["IS_LASTMONTHAMNT"]; } set { this["IS_LASTMONTHAMNT"] = value; } }

            /// <summary>AMNT_LASTMONTH</summary>
            public decimal AMNT_LASTMONTH { get { return (decimal)this["AMNT_LASTMONTH"]; } set { this["AMNT_LASTMONTH"] = value; } }
        }
        #endregion

        #region H_UF_TPTNRESMST
        /// <summary>
        /// H_UF_TPTNRESMST テーブルです。
        /// </summary>
        [Serializable]
        public partial class H_UF_TPTNRESMSTDataTable : TypedTableBase<H_UF_TPTNRESMSTRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public H_UF_TPTNRESMSTDataTable()
            {
                // Ten columns: the shared string trio, then TPTN and TBPTN, three int columns and
                // two decimal amounts.
                this.TableName = "H_UF_TPTNRESMST";
                // Ordinal 0 of the trio.
                this.Columns.Add("VER_HEADEDITIONMASTER", typeof(string));
                this.Columns.Add("VER_HEADTERMINALMASTER", typeof(string));
                this.Columns.Add("CD_TKCSTDBTYPE", typeof(string));
                // TPTN is a string.
                this.Columns.Add("TPTN", typeof(string));
                // TBPTN is a string, read through its own property.
                this.Columns.Add("TBPTN", typeof(string));
                // IS_REDUCE_CMTXRATE is an int.
                this.Columns.Add("IS_REDUCE_CMTXRATE", typeof(int));
                // CMTXRATE is stored as an int, so its property accepts and returns whole numbers
                // only.
                this.Columns.Add("CMTXRATE", typeof(int));
                // IS_NETCMTX is an int, while the NETCMTX columns of H_UF_ACCTHEADMST and
                // H_UF_TRANHEADMST are strings.
                this.Columns.Add("IS_NETCMTX", typeof(int));
                // AMNT_NET and AMNT_GROSS are separate decimal columns, and nothing here derives
                // one from the other.
                this.Columns.Add("AMNT_NET", typeof(decimal));
                // The last column, at ordinal 9.
                this.Columns.Add("AMNT_GROSS", typeof(decimal));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public H_UF_TPTNRESMSTRow this[int index] { get { return (H_UF_TPTNRESMSTRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new H_UF_TPTNRESMSTDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(H_UF_TPTNRESMSTRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new H_UF_TPTNRESMSTRow(builder); }
        }

        /// <summary>
        /// H_UF_TPTNRESMST テーブルの行です。
        /// </summary>
        public partial class H_UF_TPTNRESMSTRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal H_UF_TPTNRESMSTRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>VER_HEADEDITIONMASTER</summary>
            public string VER_HEADEDITIONMASTER { get { return (string)this["VER_HEADEDITIONMASTER"]; } set { this["VER_HEADEDITIONMASTER"] = value; } }

            /// <summary>VER_HEADTERMINALMASTER</summary>
            public string VER_HEADTERMINALMASTER { get { return (string)this["VER_HEADTERMINALMASTER"]; } set { this["VER_HEADTERMINALMASTER"] = value; } }

            /// <summary>CD_TKCSTDBTYPE</summary>
            public string CD_TKCSTDBTYPE { get { return (string)this["CD_TKCSTDBTYPE"]; } set { this["CD_TKCSTDBTYPE"] = value; } }

            /// <summary>TPTN</summary>
            public string TPTN { get { return (string)this["TPTN"]; } set { this["TPTN"] = value; } }

            /// <summary>TBPTN</summary>
            public string TBPTN { get { return (string)this["TBPTN"]; } set { this["TBPTN"] = value; } }

            /// <summary>IS_REDUCE_CMTXRATE</summary>
            public int IS_REDUCE_CMTXRATE { get { return (int)this["IS_REDUCE_CMTXRATE"]; } set { this["IS_REDUCE_CMTXRATE"] = value; } }

            /// <summary>CMTXRATE</summary>
            public int CMTXRATE { get { return (int)this["CMTXRATE"]; } set { this["CMTXRATE"] = value; } }

            /// <summary>IS_NETCMTX</summary>
            public int IS_NETCMTX { get { return (int)this["IS_NETCMTX"]; } set { this["IS_NETCMTX"] = value; } }

            /// <summary>AMNT_NET</summary>
            public decimal AMNT_NET { get { return (decimal)this["AMNT_NET"]; } set { this["AMNT_NET"] = value; } }

            /// <summary>AMNT_GROSS</summary>
            public decimal AMNT_GROSS { get { return (decimal)this["AMNT_GROSS"]; } set { this["AMNT_GROSS"] = value; } }
        }
        #endregion

        #region H_UF_SRBIZANALYSIS
        /// <summary>
        /// H_UF_SRBIZANALYSIS テーブルです。
        /// </summary>
        [Serializable]
        public partial class H_UF_SRBIZANALYSISDataTable : TypedTableBase<H_UF_SRBIZANALYSISRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public H_UF_SRBIZANALYSISDataTable()
            {
                // Fifteen columns, all string. A getter here throws only when its column is still
                // DBNull.
                this.TableName = "H_UF_SRBIZANALYSIS";
                // The shared trio starts at ordinal 0.
                this.Columns.Add("VER_HEADEDITIONMASTER", typeof(string));
                this.Columns.Add("VER_HEADTERMINALMASTER", typeof(string));
                this.Columns.Add("CD_TKCSTDBTYPE", typeof(string));
                // CAT_SRFC is a string at ordinal 3.
                this.Columns.Add("CAT_SRFC", typeof(string));
                // A string column, read through CAT_LINEHEADER.
                this.Columns.Add("CAT_LINEHEADER", typeof(string));
                // A string column, read through CAT_RATECONST.
                this.Columns.Add("CAT_RATECONST", typeof(string));
                // CD_SRUNIT is at ordinal 6, followed by NM_SRUNIT at ordinal 7.
                this.Columns.Add("CD_SRUNIT", typeof(string));
                // A string column, read through NM_SRUNIT.
                this.Columns.Add("NM_SRUNIT", typeof(string));
                // CAT_DISPB, CAT_DISPTREND and CAT_DISPBAST are three consecutive string columns
                // at ordinals 8 to 10.
                this.Columns.Add("CAT_DISPB", typeof(string));
                this.Columns.Add("CAT_DISPTREND", typeof(string));
                this.Columns.Add("CAT_DISPBAST", typeof(string));
                // A string column, read through CAT_ADDINVENTORY.
                this.Columns.Add("CAT_ADDINVENTORY", typeof(string));
                // CAT_SEARCH1 to CAT_SEARCH3 sit at ordinals 12 to 14 and close the table.
                this.Columns.Add("CAT_SEARCH1", typeof(string));
                this.Columns.Add("CAT_SEARCH2", typeof(string));
                // The last column, at ordinal 14.
                this.Columns.Add("CAT_SEARCH3", typeof(string));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public H_UF_SRBIZANALYSISRow this[int index] { get { return (H_UF_SRBIZANALYSISRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new H_UF_SRBIZANALYSISDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(H_UF_SRBIZANALYSISRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new H_UF_SRBIZANALYSISRow(builder); }
        }

        /// <summary>
        /// H_UF_SRBIZANALYSIS テーブルの行です。
        /// </summary>
        public partial class H_UF_SRBIZANALYSISRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal H_UF_SRBIZANALYSISRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>VER_HEADEDITIONMASTER</summary>
            public string VER_HEADEDITIONMASTER { get { return (string)this["VER_HEADEDITIONMASTER"]; } set { this["VER_HEADEDITIONMASTER"] = value; } }

            /// <summary>VER_HEADTERMINALMASTER</summary>
            public string VER_HEADTERMINALMASTER { get { return (string)this["VER_HEADTERMINALMASTER"]; } set { this["VER_HEADTERMINALMASTER"] = value; } }

            /// <summary>CD_TKCSTDBTYPE</summary>
            public string CD_TKCSTDBTYPE { get { return (string)this["CD_TKCSTDBTYPE"]; } set { this["CD_TKCSTDBTYPE"] = value; } }

            /// <summary>CAT_SRFC</summary>
            public string CAT_SRFC { get { return (string)this["CAT_SRFC"]; } set { this["CAT_SRFC"] = value; } }

            /// <summary>CAT_LINEHEADER</summary>
            public string CAT_LINEHEADER { get { return (string)this["CAT_LINEHEADER"]; } set { this["CAT_LINEHEADER"] = value; } }

            /// <summary>CAT_RATECONST</summary>
            public string CAT_RATECONST { get { return (string)this["CAT_RATECONST"]; } set { this["CAT_RATECONST"] = value; } }

            /// <summary>CD_SRUNIT</summary>
            public string CD_SRUNIT { get { return (string)this["CD_SRUNIT"]; } set { this["CD_SRUNIT"] = value; } }

            /// <summary>NM_SRUNIT</summary>
            public string NM_SRUNIT { get { return (string)this["NM_SRUNIT"]; } set { this["NM_SRUNIT"] = value; } }

            /// <summary>CAT_DISPB</summary>
            public string CAT_DISPB { get { return (string)this["CAT_DISPB"]; } set { this["CAT_DISPB"] = value; } }

            /// <summary>CAT_DISPTREND</summary>
            public string CAT_DISPTREND { get { return (string)this["CAT_DISPTREND"]; } set { this["CAT_DISPTREND"] = value; } }

            /// <summary>CAT_DISPBAST</summary>
            public string CAT_DISPBAST { get { return (string)this["CAT_DISPBAST"]; } set { this["CAT_DISPBAST"] = value; } }

            /// <summary>CAT_ADDINVENTORY</summary>
            public string CAT_ADDINVENTORY { get { return (string)this["CAT_ADDINVENTORY"]; } set { this["CAT_ADDINVENTORY"] = value; } }

            /// <summary>CAT_SEARCH1</summary>
            public string CAT_SEARCH1 { get { return (string)this["CAT_SEARCH1"]; } set { this["CAT_SEARCH1"] = value; } }

            /// <summary>CAT_SEARCH2</summary>
            public string CAT_SEARCH2 { get { return (string)this["CAT_SEARCH2"]; } set { this["CAT_SEARCH2"] = value; } }

            /// <summary>CAT_SEARCH3</summary>
            public string CAT_SEARCH3 { get { return (string)this["CAT_SEARCH3"]; } set { this["CAT_SEARCH3"] = value; } }
        }
        #endregion

        #region H_UF_CPNYNMBODYMST
        /// <summary>
        /// H_UF_CPNYNMBODYMST テーブルです。
        /// </summary>
        [Serializable]
        public partial class H_UF_CPNYNMBODYMSTDataTable : TypedTableBase<H_UF_CPNYNMBODYMSTRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public H_UF_CPNYNMBODYMSTDataTable()
            {
                // Six string columns. The first five match H_UF_AONMBODYMST and H_UF_LEDGERHEADMST
                // in name and ordinal.
                this.TableName = "H_UF_CPNYNMBODYMST";
                // The shared trio sits at ordinals 0 to 2.
                this.Columns.Add("VER_HEADEDITIONMASTER", typeof(string));
                this.Columns.Add("VER_HEADTERMINALMASTER", typeof(string));
                this.Columns.Add("CD_TKCSTDBTYPE", typeof(string));
                // CD_AO is at ordinal 3 and CD_CPNY at ordinal 4.
                this.Columns.Add("CD_AO", typeof(string));
                this.Columns.Add("CD_CPNY", typeof(string));
                // NM_CPNY is the sixth column; it also exists as a string in H_UF_NETMST.
                this.Columns.Add("NM_CPNY", typeof(string));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public H_UF_CPNYNMBODYMSTRow this[int index] { get { return (H_UF_CPNYNMBODYMSTRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new H_UF_CPNYNMBODYMSTDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(H_UF_CPNYNMBODYMSTRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new H_UF_CPNYNMBODYMSTRow(builder); }
        }

        /// <summary>
        /// H_UF_CPNYNMBODYMST テーブルの行です。
        /// </summary>
        public partial class H_UF_CPNYNMBODYMSTRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal H_UF_CPNYNMBODYMSTRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>VER_HEADEDITIONMASTER</summary>
            public string VER_HEADEDITIONMASTER { get { return (string)this["VER_HEADEDITIONMASTER"]; } set { this["VER_HEADEDITIONMASTER"] = value; } }

            /// <summary>VER_HEADTERMINALMASTER</summary>
            public string VER_HEADTERMINALMASTER { get { return (string)this["VER_HEADTERMINALMASTER"]; } set { this["VER_HEADTERMINALMASTER"] = value; } }

            /// <summary>CD_TKCSTDBTYPE</summary>
            public string CD_TKCSTDBTYPE { get { return (string)this["CD_TKCSTDBTYPE"]; } set { this["CD_TKCSTDBTYPE"] = value; } }

            /// <summary>CD_AO</summary>
            public string CD_AO { get { return (string)this["CD_AO"]; } set { this["CD_AO"] = value; } }

            /// <summary>CD_CPNY</summary>
            public string CD_CPNY { get { return (string)this["CD_CPNY"]; } set { this["CD_CPNY"] = value; } }

            /// <summary>NM_CPNY</summary>
            public string NM_CPNY { get { return (string)this["NM_CPNY"]; } set { this["NM_CPNY"] = value; } }
        }
        #endregion

        #region H_UF_AONMBODYMST
        /// <summary>
        /// H_UF_AONMBODYMST テーブルです。
        /// </summary>
        [Serializable]
        public partial class H_UF_AONMBODYMSTDataTable : TypedTableBase<H_UF_AONMBODYMSTRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public H_UF_AONMBODYMSTDataTable()
            {
                // The layout matches H_UF_CPNYNMBODYMST except for the sixth column. Copying an
                // ItemArray from that table into this one would place NM_CPNY into NM_AO.
                this.TableName = "H_UF_AONMBODYMST";
                // The shared trio sits at ordinals 0 to 2.
                this.Columns.Add("VER_HEADEDITIONMASTER", typeof(string));
                this.Columns.Add("VER_HEADTERMINALMASTER", typeof(string));
                this.Columns.Add("CD_TKCSTDBTYPE", typeof(string));
                // CD_AO is at ordinal 3, and CD_CPNY follows at ordinal 4.
                this.Columns.Add("CD_AO", typeof(string));
                this.Columns.Add("CD_CPNY", typeof(string));
                // NM_AO is a string at ordinal 5, the last column.
                this.Columns.Add("NM_AO", typeof(string));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public H_UF_AONMBODYMSTRow this[int index] { get { return (H_UF_AONMBODYMSTRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new H_UF_AONMBODYMSTDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(H_UF_AONMBODYMSTRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new H_UF_AONMBODYMSTRow(builder); }
        }

        /// <summary>
        /// H_UF_AONMBODYMST テーブルの行です。
        /// </summary>
        public partial class H_UF_AONMBODYMSTRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal H_UF_AONMBODYMSTRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>VER_HEADEDITIONMASTER</summary>
            public string VER_HEADEDITIONMASTER { get { return (string)this["VER_HEADEDITIONMASTER"]; } set { this["VER_HEADEDITIONMASTER"] = value; } }

            /// <summary>VER_HEADTERMINALMASTER</summary>
            public string VER_HEADTERMINALMASTER { get { return (string)this["VER_HEADTERMINALMASTER"]; } set { this["VER_HEADTERMINALMASTER"] = value; } }

            /// <summary>CD_TKCSTDBTYPE</summary>
            public string CD_TKCSTDBTYPE { get { return (string)this["CD_TKCSTDBTYPE"]; } set { this["CD_TKCSTDBTYPE"] = value; } }

            /// <summary>CD_AO</summary>
            public string CD_AO { get { return (string)this["CD_AO"]; } set { this["CD_AO"] = value; } }

            /// <summary>CD_CPNY</summary>
            public string CD_CPNY { get { return (string)this["CD_CPNY"]; } set { this["CD_CPNY"] = value; } }

            /// <summary>NM_AO</summary>
            public string NM_AO { get { return (string)this["NM_AO"]; } set { this["NM_AO"] = value; } }
        }
        #endregion

        #region H_UF_LEDGERHEADMST
        /// <summary>
        /// H_UF_LEDGERHEADMST テーブルです。
        /// </summary>
        [Serializable]
        public partial class H_UF_LEDGERHEADMSTDataTable : TypedTableBase<H_UF_LEDGERHEADMSTRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public H_UF_LEDGERHEADMSTDataTable()
            {
                // Seven string columns. The first five repeat the layout of H_UF_CPNYNMBODYMST and
                // H_UF_AONMBODYMST.
                this.TableName = "H_UF_LEDGERHEADMST";
                // The shared trio sits at ordinals 0 to 2.
                this.Columns.Add("VER_HEADEDITIONMASTER", typeof(string));
                this.Columns.Add("VER_HEADTERMINALMASTER", typeof(string));
                this.Columns.Add("CD_TKCSTDBTYPE", typeof(string));
                // CD_AO and CD_CPNY sit at ordinals 3 and 4.
                this.Columns.Add("CD_AO", typeof(string));
                this.Columns.Add("CD_CPNY", typeof(string));
                // NM_CPNY32 is a string, matching the column of the same name in H_UF_ACCTHEADMST.
                this.Columns.Add("NM_CPNY32", typeof(string));
                // INPTABLE1BYTECHAR is a string at ordinal 6, the last column.
                this.Columns.Add("INPTABLE1BYTECHAR", typeof(string));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public H_UF_LEDGERHEADMSTRow this[int index] { get { return (H_UF_LEDGERHEADMSTRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new H_UF_LEDGERHEADMSTDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(H_UF_LEDGERHEADMSTRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new H_UF_LEDGERHEADMSTRow(builder); }
        }

        /// <summary>
        /// H_UF_LEDGERHEADMST テーブルの行です。
        /// </summary>
        public partial class H_UF_LEDGERHEADMSTRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal H_UF_LEDGERHEADMSTRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>VER_HEADEDITIONMASTER</summary>
            public string VER_HEADEDITIONMASTER { get { return (string)this["VER_HEADEDITIONMASTER"]; } set { this["VER_HEADEDITIONMASTER"] = value; } }

            /// <summary>VER_HEADTERMINALMASTER</summary>
            public string VER_HEADTERMINALMASTER { get { return (string)this["VER_HEADTERMINALMASTER"]; } set { this["VER_HEADTERMINALMASTER"] = value; } }

            /// <summary>CD_TKCSTDBTYPE</summary>
            public string CD_TKCSTDBTYPE { get { return (string)this["CD_TKCSTDBTYPE"]; } set { this["CD_TKCSTDBTYPE"] = value; } }

            /// <summary>CD_AO</summary>
            public string CD_AO { get { return (string)this["CD_AO"]; } set { this["CD_AO"] = value; } }

            /// <summary>CD_CPNY</summary>
            public string CD_CPNY { get { return (string)this["CD_CPNY"]; } set { this["CD_CPNY"] = value; } }

            /// <summary>NM_CPNY32</summary>
            public string NM_CPNY32 { get { return (string)this["NM_CPNY32"]; } set { this["NM_CPNY32"] = value; } }

            /// <summary>INPTABLE1BYTECHAR</summary>
            public string INPTABLE1BYTECHAR { get { return (string)this["INPTABLE1BYTECHAR"]; } set { this["INPTABLE1BYTECHAR"] = value; } }
        }
        #endregion

        #region H_UF_LEDGERBODYMST
        /// <summary>
        /// H_UF_LEDGERBODYMST テーブルです。
        /// </summary>
        [Serializable]
        public partial class H_UF_LEDGERBODYMSTDataTable : TypedTableBase<H_UF_LEDGERBODYMSTRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public H_UF_LEDGERBODYMSTDataTable()
            {
                // Thirteen columns. CD_CSTM is the only one with a null helper, IsCD_CSTMNull.
                this.TableName = "H_UF_LEDGERBODYMST";
                // The shared trio sits at ordinals 0 to 2.
                this.Columns.Add("VER_HEADEDITIONMASTER", typeof(string));
                this.Columns.Add("VER_HEADTERMINALMASTER", typeof(string));
                this.Columns.Add("CD_TKCSTDBTYPE", typeof(string));
                // CD_ACCT is a string at ordinal 3, the same name and type as in H_UF_ACCTBODYMST.
                this.Columns.Add("CD_ACCT", typeof(string));
                // CD_AUXACCT is a string with no null helper.
                this.Columns.Add("CD_AUXACCT", typeof(string));
                // CD_CSTM may be left DBNull. Check IsCD_CSTMNull before reading CD_CSTM, because
                // the getter's string cast of DBNull throws.
                this.Columns.Add("CD_CSTM", typeof(string));
                // LEDGERCAT is a string and PRTLEDGER an int, the same types as in
                // H_UF_ACCTBODYMST.
                this.Columns.Add("LEDGERCAT", typeof(string));
                // An int column at ordinal 7.
                this.Columns.Add("PRTLEDGER", typeof(int));
                // IS_CHGAUXACCTNM is an int followed by the string NM_AUXACCT.
                this.Columns.Add("IS_CHGAUXACCTNM", typeof(int));
                // A string column, read through NM_AUXACCT.
                this.Columns.Add("NM_AUXACCT", typeof(string));
                // IS_CHGCSTMNM is an int followed by the string NM_CSTM.
                this.Columns.Add("IS_CHGCSTMNM", typeof(int));
                // A string column, read through NM_CSTM.
                this.Columns.Add("NM_CSTM", typeof(string));
                // AMNT_LASTMONTH is a decimal and the last column, at ordinal 12.
                this.Columns.Add("AMNT_LASTMONTH", typeof(decimal));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public H_UF_LEDGERBODYMSTRow this[int index] { get { return (H_UF_LEDGERBODYMSTRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new H_UF_LEDGERBODYMSTDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(H_UF_LEDGERBODYMSTRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new H_UF_LEDGERBODYMSTRow(builder); }
        }

        /// <summary>
        /// H_UF_LEDGERBODYMST テーブルの行です。
        /// </summary>
        public partial class H_UF_LEDGERBODYMSTRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal H_UF_LEDGERBODYMSTRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>VER_HEADEDITIONMASTER</summary>
            public string VER_HEADEDITIONMASTER { get { return (string)this["VER_HEADEDITIONMASTER"]; } set { this["VER_HEADEDITIONMASTER"] = value; } }

            /// <summary>VER_HEADTERMINALMASTER</summary>
            public string VER_HEADTERMINALMASTER { get { return (string)this["VER_HEADTERMINALMASTER"]; } set { this["VER_HEADTERMINALMASTER"] = value; } }

            /// <summary>CD_TKCSTDBTYPE</summary>
            public string CD_TKCSTDBTYPE { get { return (string)this["CD_TKCSTDBTYPE"]; } set { this["CD_TKCSTDBTYPE"] = value; } }

            /// <summary>CD_ACCT</summary>
            public string CD_ACCT { get { return (string)this["CD_ACCT"]; } set { this["CD_ACCT"] = value; } }

            /// <summary>CD_AUXACCT</summary>
            public string CD_AUXACCT { get { return (string)this["CD_AUXACCT"]; } set { this["CD_AUXACCT"] = value; } }

            /// <summary>CD_CSTM</summary>
            public string CD_CSTM { get { return (string)this["CD_CSTM"]; } set { this["CD_CSTM"] = value; } }

            /// <summary>CD_CSTM が null かどうかを取得します。</summary>
            public bool IsCD_CSTMNull() { return this.IsNull("CD_CSTM"); }

            /// <summary>LEDGERCAT</summary>
            public string LEDGERCAT { get { return (string)this["LEDGERCAT"]; } set { this["LEDGERCAT"] = value; } }

            /// <summary>PRTLEDGER</summary>
            public int PRTLEDGER { get { return (int)this["PRTLEDGER"]; } set { this["PRTLEDGER"] = value; } }

            /// <summary>IS_CHGAUXACCTNM</summary>
            public int IS_CHGAUXACCTNM { get { return (int)this["IS_CHGAUXACCTNM"]; } set { this["IS_CHGAUXACCTNM"] = value; } }

            /// <summary>NM_AUXACCT</summary>
            public string NM_AUXACCT { get { return (string)this["NM_AUXACCT"]; } set { this["NM_AUXACCT"] = value; } }

            /// <summary>IS_CHGCSTMNM</summary>
            public int IS_CHGCSTMNM { get { return (int)this["IS_CHGCSTMNM"]; } set { this["IS_CHGCSTMNM"] = value; } }

            /// <summary>NM_CSTM</summary>
            public string NM_CSTM { get { return (string)this["NM_CSTM"]; } set { this["NM_CSTM"] = value; } }

            /// <summary>AMNT_LASTMONTH</summary>
            public decimal AMNT_LASTMONTH { get { return (decimal)this["AMNT_LASTMONTH"]; } set { this["AMNT_LASTMONTH"] = value; } }
        }
        #endregion

        #region H_UF_SRBIZANALYSISTYPEA
        /// <summary>
        /// H_UF_SRBIZANALYSISTYPEA テーブルです。
        /// </summary>
        [Serializable]
        public partial class H_UF_SRBIZANALYSISTYPEADataTable : TypedTableBase<H_UF_SRBIZANALYSISTYPEARow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public H_UF_SRBIZANALYSISTYPEADataTable()
            {
                // The largest table, with forty-nine string columns. Each property indexes the
                // same literal string as its column, so renaming a column here means renaming it
                // in its property too.
                this.TableName = "H_UF_SRBIZANALYSISTYPEA";
                // The shared trio sits at ordinals 0 to 2.
                this.Columns.Add("VER_HEADEDITIONMASTER", typeof(string));
                this.Columns.Add("VER_HEADTERMINALMASTER", typeof(string));
                this.Columns.Add("CD_TKCSTDBTYPE", typeof(string));
                // CD_AO and CD_CPNY sit at ordinals 3 and 4.
                this.Columns.Add("CD_AO", typeof(string));
                this.Columns.Add("CD_CPNY", typeof(string));
                // CAT_SRBIZANALYSISTYPE is a string at ordinal 5.
                this.Columns.Add("CAT_SRBIZANALYSISTYPE", typeof(string));
                // CAT_BUDGET is a string at ordinal 6.
                this.Columns.Add("CAT_BUDGET", typeof(string));
                // CAT_IMPROVEPOINT1 to CAT_IMPROVEPOINT18 fill ordinals 7 to 24, so
                // CAT_IMPROVEPOINTn sits at ordinal n + 6.
                this.Columns.Add("CAT_IMPROVEPOINT1", typeof(string));
                this.Columns.Add("CAT_IMPROVEPOINT2", typeof(string));
                this.Columns.Add("CAT_IMPROVEPOINT3", typeof(string));
                this.Columns.Add("CAT_IMPROVEPOINT4", typeof(string));
                this.Columns.Add("CAT_IMPROVEPOINT5", typeof(string));
                // CAT_IMPROVEPOINT6, ordinal 12.
                this.Columns.Add("CAT_IMPROVEPOINT6", typeof(string));
                this.Columns.Add("CAT_IMPROVEPOINT7", typeof(string));
                this.Columns.Add("CAT_IMPROVEPOINT8", typeof(string));
                this.Columns.Add("CAT_IMPROVEPOINT9", typeof(string));
                // CAT_IMPROVEPOINT10, ordinal 16.
                this.Columns.Add("CAT_IMPROVEPOINT10", typeof(string));
                this.Columns.Add("CAT_IMPROVEPOINT11", typeof(string));
                this.Columns.Add("CAT_IMPROVEPOINT12", typeof(string));
                this.Columns.Add("CAT_IMPROVEPOINT13", typeof(string));
                // CAT_IMPROVEPOINT14, ordinal 20.
                this.Columns.Add("CAT_IMPROVEPOINT14", typeof(string));
                this.Columns.Add("CAT_IMPROVEPOINT15", typeof(string));
                this.Columns.Add("CAT_IMPROVEPOINT16", typeof(string));
                this.Columns.Add("CAT_IMPROVEPOINT17", typeof(string));
                // CAT_IMPROVEPOINT18, ordinal 24, the last of the series.
                this.Columns.Add("CAT_IMPROVEPOINT18", typeof(string));
                // Four groups of six follow, each CAT_JUDGEn, GOODRATEn, SOUNDRATEn, AVERAGERATEn,
                // ATTENTIONRATEn, HOPERATEn. Group n starts at ordinal 25 + 6 × (n − 1), so
                // HOPERATE3 is at 25 + 12 + 5 = 42.
                this.Columns.Add("CAT_JUDGE1", typeof(string));
                // The rate columns are strings, so a value such as "12.5" is kept as text.
                // Comparing two rates numerically needs parsing first.
                this.Columns.Add("GOODRATE1", typeof(string));
                this.Columns.Add("SOUNDRATE1", typeof(string));
                this.Columns.Add("AVERAGERATE1", typeof(string));
                this.Columns.Add("ATTENTIONRATE1", typeof(string));
                this.Columns.Add("HOPERATE1", typeof(string));
                // Group 2 starts here at ordinal 31.
                this.Columns.Add("CAT_JUDGE2", typeof(string));
                this.Columns.Add("GOODRATE2", typeof(string));
                this.Columns.Add("SOUNDRATE2", typeof(string));
                this.Columns.Add("AVERAGERATE2", typeof(string));
                this.Columns.Add("ATTENTIONRATE2", typeof(string));
                this.Columns.Add("HOPERATE2", typeof(string));
                // Group 3 starts here at ordinal 37.
                this.Columns.Add("CAT_JUDGE3", typeof(string));
                this.Columns.Add("GOODRATE3", typeof(string));
                this.Columns.Add("SOUNDRATE3", typeof(string));
                this.Columns.Add("AVERAGERATE3", typeof(string));
                this.Columns.Add("ATTENTIONRATE3", typeof(string));
                this.Columns.Add("HOPERATE3", typeof(string));
                // Group 4 starts here at ordinal 43.
                this.Columns.Add("CAT_JUDGE4", typeof(string));
                this.Columns.Add("GOODRATE4", typeof(string));
                this.Columns.Add("SOUNDRATE4", typeof(string));
                this.Columns.Add("AVERAGERATE4", typeof(string));
                this.Columns.Add("ATTENTIONRATE4", typeof(string));
                // HOPERATE4 is the last column, at ordinal 48, which gives 49 columns in all.
                this.Columns.Add("HOPERATE4", typeof(string));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public H_UF_SRBIZANALYSISTYPEARow this[int index] { get { return (H_UF_SRBIZANALYSISTYPEARow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new H_UF_SRBIZANALYSISTYPEADataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(H_UF_SRBIZANALYSISTYPEARow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new H_UF_SRBIZANALYSISTYPEARow(builder); }
        }

        /// <summary>
        /// H_UF_SRBIZANALYSISTYPEA テーブルの行です。
        /// </summary>
        public partial class H_UF_SRBIZANALYSISTYPEARow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal H_UF_SRBIZANALYSISTYPEARow(DataRowBuilder builder) : base(builder) { }

            /// <summary>VER_HEADEDITIONMASTER</summary>
            public string VER_HEADEDITIONMASTER { get { return (string)this["VER_HEADEDITIONMASTER"]; } set { this["VER_HEADEDITIONMASTER"] = value; } }

            /// <summary>VER_HEADTERMINALMASTER</summary>
            public string VER_HEADTERMINALMASTER { get { return (string)this["VER_HEADTERMINALMASTER"]; } set { this["VER_HEADTERMINALMASTER"] = value; } }

            /// <summary>CD_TKCSTDBTYPE</summary>
            public string CD_TKCSTDBTYPE { get { return (string)this["CD_TKCSTDBTYPE"]; } set { this["CD_TKCSTDBTYPE"] = value; } }

            /// <summary>CD_AO</summary>
            public string CD_AO { get { return (string)this["CD_AO"]; } set { this["CD_AO"] = value; } }

            /// <summary>CD_CPNY</summary>
            public string CD_CPNY { get { return (string)this["CD_CPNY"]; } set { this["CD_CPNY"] = value; } }

            /// <summary>CAT_SRBIZANALYSISTYPE</summary>
            public string CAT_SRBIZANALYSISTYPE { get { return (string)this["CAT_SRBIZANALYSISTYPE"]; } set { this["CAT_SRBIZANALYSISTYPE"] = value; } }

            /// <summary>CAT_BUDGET</summary>
            public string CAT_BUDGET { get { return (string)this["CAT_BUDGET"]; } set { this["CAT_BUDGET"] = value; } }

            /// <summary>CAT_IMPROVEPOINT1</summary>
            public string CAT_IMPROVEPOINT1 { get { return (string)this["CAT_IMPROVEPOINT1"]; } set { this["CAT_IMPROVEPOINT1"] = value; } }

            /// <summary>CAT_IMPROVEPOINT2</summary>
            public string CAT_IMPROVEPOINT2 { get { return (string)this["CAT_IMPROVEPOINT2"]; } set { this["CAT_IMPROVEPOINT2"] = value; } }

            /// <summary>CAT_IMPROVEPOINT3</summary>
            public string CAT_IMPROVEPOINT3 { get { return (string)this["CAT_IMPROVEPOINT3"]; } set { this["CAT_IMPROVEPOINT3"] = value; } }

            /// <summary>CAT_IMPROVEPOINT4</summary>
            public string CAT_IMPROVEPOINT4 { get { return (string)this["CAT_IMPROVEPOINT4"]; } set { this["CAT_IMPROVEPOINT4"] = value; } }

            /// <summary>CAT_IMPROVEPOINT5</summary>
            public string CAT_IMPROVEPOINT5 { get { return (string)this["CAT_IMPROVEPOINT5"]; } set { this["CAT_IMPROVEPOINT5"] = value; } }

            /// <summary>CAT_IMPROVEPOINT6</summary>
            public string CAT_IMPROVEPOINT6 { get { return (string)this["CAT_IMPROVEPOINT6"]; } set { this["CAT_IMPROVEPOINT6"] = value; } }

            /// <summary>CAT_IMPROVEPOINT7</summary>
            public string CAT_IMPROVEPOINT7 { get { return (string)this["CAT_IMPROVEPOINT7"]; } set { this["CAT_IMPROVEPOINT7"] = value; } }

            /// <summary>CAT_IMPROVEPOINT8</summary>
            public string CAT_IMPROVEPOINT8 { get { return (string)this["CAT_IMPROVEPOINT8"]; } set { this["CAT_IMPROVEPOINT8"] = value; } }

            /// <summary>CAT_IMPROVEPOINT9</summary>
            public string CAT_IMPROVEPOINT9 { get { return (string)this["CAT_IMPROVEPOINT9"]; } set { this["CAT_IMPROVEPOINT9"] = value; } }

            /// <summary>CAT_IMPROVEPOINT10</summary>
            public string CAT_IMPROVEPOINT10 { get { return (string)this["CAT_IMPROVEPOINT10"]; } set { this["CAT_IMPROVEPOINT10"] = value; } }

            /// <summary>CAT_IMPROVEPOINT11</summary>
            public string CAT_IMPROVEPOINT11 { get { return (string)this["CAT_IMPROVEPOINT11"]; } set { this["CAT_IMPROVEPOINT11"] = value; } }

            /// <summary>CAT_IMPROVEPOINT12</summary>
            public string CAT_IMPROVEPOINT12 { get { return (string)this["CAT_IMPROVEPOINT12"]; } set { this["CAT_IMPROVEPOINT12"] = value; } }

            /// <summary>CAT_IMPROVEPOINT13</summary>
            public string CAT_IMPROVEPOINT13 { get { return (string)this["CAT_IMPROVEPOINT13"]; } set { this["CAT_IMPROVEPOINT13"] = value; } }

            /// <summary>CAT_IMPROVEPOINT14</summary>
            public string CAT_IMPROVEPOINT14 { get { return (string)this["CAT_IMPROVEPOINT14"]; } set { this["CAT_IMPROVEPOINT14"] = value; } }

            /// <summary>CAT_IMPROVEPOINT15</summary>
            public string CAT_IMPROVEPOINT15 { get { return (string)this["CAT_IMPROVEPOINT15"]; } set { this["CAT_IMPROVEPOINT15"] = value; } }

            /// <summary>CAT_IMPROVEPOINT16</summary>
            public string CAT_IMPROVEPOINT16 { get { return (string)this["CAT_IMPROVEPOINT16"]; } set { this["CAT_IMPROVEPOINT16"] = value; } }

            /// <summary>CAT_IMPROVEPOINT17</summary>
            public string CAT_IMPROVEPOINT17 { get { return (string)this["CAT_IMPROVEPOINT17"]; } set { this["CAT_IMPROVEPOINT17"] = value; } }

            /// <summary>CAT_IMPROVEPOINT18</summary>
            public string CAT_IMPROVEPOINT18 { get { return (string)this["CAT_IMPROVEPOINT18"]; } set { this["CAT_IMPROVEPOINT18"] = value; } }

            /// <summary>CAT_JUDGE1</summary>
            public string CAT_JUDGE1 { get { return (string)this["CAT_JUDGE1"]; } set { this["CAT_JUDGE1"] = value; } }

            /// <summary>GOODRATE1</summary>
            public string GOODRATE1 { get { return (string)this["GOODRATE1"]; } set { this["GOODRATE1"] = value; } }

            /// <summary>SOUNDRATE1</summary>
            public string SOUNDRATE1 { get { return (string)this["SOUNDRATE1"]; } set { this["SOUNDRATE1"] = value; } }

            /// <summary>AVERAGERATE1</summary>
            public string AVERAGERATE1 { get { return (string)this["AVERAGERATE1"]; } set { this["AVERAGERATE1"] = value; } }

            /// <summary>ATTENTIONRATE1</summary>
            public string ATTENTIONRATE1 { get { return (string)this["ATTENTIONRATE1"]; } set { this["ATTENTIONRATE1"] = value; } }

            /// <summary>HOPERATE1</summary>
            public string HOPERATE1 { get { return (string)this["HOPERATE1"]; } set { this["HOPERATE1"] = value; } }

            /// <summary>CAT_JUDGE2</summary>
            public string CAT_JUDGE2 { get { return (string)this["CAT_JUDGE2"]; } set { this["CAT_JUDGE2"] = value; } }

            /// <summary>GOODRATE2</summary>
            public string GOODRATE2 { get { return (string)this["GOODRATE2"]; } set { this["GOODRATE2"] = value; } }

            /// <summary>SOUNDRATE2</summary>
            public string SOUNDRATE2 { get { return (string)this["SOUNDRATE2"]; } set { this["SOUNDRATE2"] = value; } }

            /// <summary>AVERAGERATE2</summary>
            public string AVERAGERATE2 { get { return (string)this["AVERAGERATE2"]; } set { this["AVERAGERATE2"] = value; } }

            /// <summary>ATTENTIONRATE2</summary>
            public string ATTENTIONRATE2 { get { return (string)this["ATTENTIONRATE2"]; } set { this["ATTENTIONRATE2"] = value; } }

            /// <summary>HOPERATE2</summary>
            public string HOPERATE2 { get { return (string)this["HOPERATE2"]; } set { this["HOPERATE2"] = value; } }

            /// <summary>CAT_JUDGE3</summary>
            public string CAT_JUDGE3 { get { return (string)this["CAT_JUDGE3"]; } set { this["CAT_JUDGE3"] = value; } }

            /// <summary>GOODRATE3</summary>
            public string GOODRATE3 { get { return (string)this["GOODRATE3"]; } set { this["GOODRATE3"] = value; } }

            /// <summary>SOUNDRATE3</summary>
            public string SOUNDRATE3 { get { return (string)this["SOUNDRATE3"]; } set { this["SOUNDRATE3"] = value; } }

            /// <summary>AVERAGERATE3</summary>
            public string AVERAGERATE3 { get { return (string)this["AVERAGERATE3"]; } set { this["AVERAGERATE3"] = value; } }

            /// <summary>ATTENTIONRATE3</summary>
            public string ATTENTIONRATE3 { get { return (string)this["ATTENTIONRATE3"]; } set { this["ATTENTIONRATE3"] = value; } }

            /// <summary>HOPERATE3</summary>
            public string HOPERATE3 { get { return (string)this["HOPERATE3"]; } set { this["HOPERATE3"] = value; } }

            /// <summary>CAT_JUDGE4</summary>
            public string CAT_JUDGE4 { get { return (string)this["CAT_JUDGE4"]; } set { this["CAT_JUDGE4"] = value; } }

            /// <summary>GOODRATE4</summary>
            public string GOODRATE4 { get { return (string)this["GOODRATE4"]; } set { this["GOODRATE4"] = value; } }

            /// <summary>SOUNDRATE4</summary>
            public string SOUNDRATE4 { get { return (string)this["SOUNDRATE4"]; } set { this["SOUNDRATE4"] = value; } }

            /// <summary>AVERAGERATE4</summary>
            public string AVERAGERATE4 { get { return (string)this["AVERAGERATE4"]; } set { this["AVERAGERATE4"] = value; } }

            /// <summary>ATTENTIONRATE4</summary>
            public string ATTENTIONRATE4 { get { return (string)this["ATTENTIONRATE4"]; } set { this["ATTENTIONRATE4"] = value; } }

            /// <summary>HOPERATE4</summary>
            public string HOPERATE4 { get { return (string)this["HOPERATE4"]; } set { this["HOPERATE4"] = value; } }
        }
        #endregion

        #region H_UF_SRBIZANALYSISTYPEA_MI
        /// <summary>
        /// H_UF_SRBIZANALYSISTYPEA_MI テーブルです。
        /// </summary>
        [Serializable]
        public partial class H_UF_SRBIZANALYSISTYPEA_MIDataTable : TypedTableBase<H_UF_SRBIZANALYSISTYPEA_MIRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public H_UF_SRBIZANALYSISTYPEA_MIDataTable()
            {
                // Seven string columns. The first five match the layout of
                // H_UF_SRBIZANALYSISTYPEA.
                this.TableName = "H_UF_SRBIZANALYSISTYPEA_MI";
                // The shared trio sits at ordinals 0 to 2.
                this.Columns.Add("VER_HEADEDITIONMASTER", typeof(string));
                this.Columns.Add("VER_HEADTERMINALMASTER", typeof(string));
                this.Columns.Add("CD_TKCSTDBTYPE", typeof(string));
                // CD_AO and CD_CPNY sit at ordinals 3 and 4.
                this.Columns.Add("CD_AO", typeof(string));
                this.Columns.Add("CD_CPNY", typeof(string));
                // CD_HOSTMI has the same name and string type as in F_R_ACCT2MI, so values compare
                // without conversion.
                this.Columns.Add("CD_HOSTMI", typeof(string));
                // NM_MI is a string and the last column, at ordinal 6.
                this.Columns.Add("NM_MI", typeof(string));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public H_UF_SRBIZANALYSISTYPEA_MIRow this[int index] { get { return (H_UF_SRBIZANALYSISTYPEA_MIRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new H_UF_SRBIZANALYSISTYPEA_MIDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(H_UF_SRBIZANALYSISTYPEA_MIRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new H_UF_SRBIZANALYSISTYPEA_MIRow(builder); }
        }

        /// <summary>
        /// H_UF_SRBIZANALYSISTYPEA_MI テーブルの行です。
        /// </summary>
        public partial class H_UF_SRBIZANALYSISTYPEA_MIRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal H_UF_SRBIZANALYSISTYPEA_MIRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>VER_HEADEDITIONMASTER</summary>
            public string VER_HEADEDITIONMASTER { get { return (string)this["VER_HEADEDITIONMASTER"]; } set { this["VER_HEADEDITIONMASTER"] = value; } }

            /// <summary>VER_HEADTERMINALMASTER</summary>
            public string VER_HEADTERMINALMASTER { get { return (string)this["VER_HEADTERMINALMASTER"]; } set { this["VER_HEADTERMINALMASTER"] = value; } }

            /// <summary>CD_TKCSTDBTYPE</summary>
            public string CD_TKCSTDBTYPE { get { return (string)this["CD_TKCSTDBTYPE"]; } set { this["CD_TKCSTDBTYPE"] = value; } }

            /// <summary>CD_AO</summary>
            public string CD_AO { get { return (string)this["CD_AO"]; } set { this["CD_AO"] = value; } }

            /// <summary>CD_CPNY</summary>
            public string CD_CPNY { get { return (string)this["CD_CPNY"]; } set { this["CD_CPNY"] = value; } }

            /// <summary>CD_HOSTMI</summary>
            public string CD_HOSTMI { get { return (string)this["CD_HOSTMI"]; } set { this["CD_HOSTMI"] = value; } }

            /// <summary>NM_MI</summary>
            public string NM_MI { get { return (string)this["NM_MI"]; } set { this["NM_MI"] = value; } }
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
                // Two string columns, with neither the CD_AO/CD_CPNY pair nor version columns. Its
                // rows carry only the two codes.
                this.TableName = "F_R_ACCT2MI";
                // CD_ACCT is at ordinal 0. With no key, the same CD_ACCT may appear in several
                // rows, each with its own CD_HOSTMI.
                this.Columns.Add("CD_ACCT", typeof(string));
                // CD_HOSTMI is at ordinal 1, matching the column of that name in
                // H_UF_SRBIZANALYSISTYPEA_MI.
                this.Columns.Add("CD_HOSTMI", typeof(string));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public F_R_ACCT2MIRow this[int index] { get { return (F_R_ACCT2MIRow)this.Rows[index]; } }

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

            /// <summary>CD_ACCT</summary>
            public string CD_ACCT { get { return (string)this["CD_ACCT"]; } set { this["CD_ACCT"] = value; } }

            /// <summary>CD_HOSTMI</summary>
            public string CD_HOSTMI { get { return (string)this["CD_HOSTMI"]; } set { this["CD_HOSTMI"] = value; } }
        }
        #endregion

        #region H_UF_TRANHEADMST
        /// <summary>
        /// H_UF_TRANHEADMST テーブルです。
        /// </summary>
        [Serializable]
        public partial class H_UF_TRANHEADMSTDataTable : TypedTableBase<H_UF_TRANHEADMSTRow>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public H_UF_TRANHEADMSTDataTable()
            {
                // Thirteen columns. TRANSCAT and CMTXMETH are int here, whereas H_UF_NETMST and
                // H_UF_ACCTHEADMST hold columns of the same names as strings.
                this.TableName = "H_UF_TRANHEADMST";
                // CD_AO and CD_CPNY lead at ordinals 0 and 1.
                this.Columns.Add("CD_AO", typeof(string));
                this.Columns.Add("CD_CPNY", typeof(string));
                // CD_UNION is a string, matching H_UF_NETMST.
                this.Columns.Add("CD_UNION", typeof(string));
                // CD_HOSTSYSTEM is a string column that appears only in this table.
                this.Columns.Add("CD_HOSTSYSTEM", typeof(string));
                // CD_TKCSTDBTYPE appears here without the two VER_ columns that accompany it
                // elsewhere.
                this.Columns.Add("CD_TKCSTDBTYPE", typeof(string));
                // YMD_ETRANS is a decimal, like YMD_USESYS in H_UF_ACCTHEADMST.
                this.Columns.Add("YMD_ETRANS", typeof(decimal));
                // TRANSCAT is an int. Assigning a string from H_UF_NETMST's TRANSCAT through this
                // property needs int.Parse, so "2" becomes 2.
                this.Columns.Add("TRANSCAT", typeof(int));
                // USECMTXRTN and NETCMTX are strings, the same types as in H_UF_ACCTHEADMST.
                this.Columns.Add("USECMTXRTN", typeof(string));
                this.Columns.Add("NETCMTX", typeof(string));
                // CMTXMETH is an int here but a string in H_UF_ACCTHEADMST, so values must be
                // converted when moved between the two.
                this.Columns.Add("CMTXMETH", typeof(int));
                // CHGCMTX is a string column.
                this.Columns.Add("CHGCMTX", typeof(string));
                // CNT_PROCTRANS is an int, the same type as CNT_TOTALTRANS in H_C_TRANS.
                this.Columns.Add("CNT_PROCTRANS", typeof(int));
                // NM_MSTTRANSDATAFOLDER is a string and the last column, at ordinal 12.
                this.Columns.Add("NM_MSTTRANSDATAFOLDER", typeof(string));
            }

            /// <summary>行数</summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>行</summary>
            public H_UF_TRANHEADMSTRow this[int index] { get { return (H_UF_TRANHEADMSTRow)this.Rows[index]; } }

            /// <summary>インスタンスを作成します。</summary>
            protected override DataTable CreateInstance() { return new H_UF_TRANHEADMSTDataTable(); }

            /// <summary>行の型を取得します。</summary>
            protected override Type GetRowType() { return typeof(H_UF_TRANHEADMSTRow); }

            /// <summary>行を作成します。</summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new H_UF_TRANHEADMSTRow(builder); }
        }

        /// <summary>
        /// H_UF_TRANHEADMST テーブルの行です。
        /// </summary>
        public partial class H_UF_TRANHEADMSTRow : DataRow
        {
            /// <summary>コンストラクタ</summary>
            internal H_UF_TRANHEADMSTRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>CD_AO</summary>
            public string CD_AO { get { return (string)this["CD_AO"]; } set { this["CD_AO"] = value; } }

            /// <summary>CD_CPNY</summary>
            public string CD_CPNY { get { return (string)this["CD_CPNY"]; } set { this["CD_CPNY"] = value; } }

            /// <summary>CD_UNION</summary>
            public string CD_UNION { get { return (string)this["CD_UNION"]; } set { this["CD_UNION"] = value; } }

            /// <summary>CD_HOSTSYSTEM</summary>
            public string CD_HOSTSYSTEM { get { return (string)this["CD_HOSTSYSTEM"]; } set { this["CD_HOSTSYSTEM"] = value; } }

            /// <summary>CD_TKCSTDBTYPE</summary>
            public string CD_TKCSTDBTYPE { get { return (string)this["CD_TKCSTDBTYPE"]; } set { this["CD_TKCSTDBTYPE"] = value; } }

            /// <summary>YMD_ETRANS</summary>
            public decimal YMD_ETRANS { get { return (decimal)this["YMD_ETRANS"]; } set { this["YMD_ETRANS"] = value; } }

            /// <summary>TRANSCAT</summary>
            public int TRANSCAT { get { return (int)this["TRANSCAT"]; } set { this["TRANSCAT"] = value; } }

            /// <summary>USECMTXRTN</summary>
            public string USECMTXRTN { get { return (string)this["USECMTXRTN"]; } set { this["USECMTXRTN"] = value; } }

            /// <summary>NETCMTX</summary>
            public string NETCMTX { get { return (string)this["NETCMTX"]; } set { this["NETCMTX"] = value; } }

            /// <summary>CMTXMETH</summary>
            public int CMTXMETH { get { return (int)this["CMTXMETH"]; } set { this["CMTXMETH"] = value; } }

            /// <summary>CHGCMTX</summary>
            public string CHGCMTX { get { return (string)this["CHGCMTX"]; } set { this["CHGCMTX"] = value; } }

            /// <summary>CNT_PROCTRANS</summary>
            public int CNT_PROCTRANS { get { return (int)this["CNT_PROCTRANS"]; } set { this["CNT_PROCTRANS"] = value; } }

            /// <summary>NM_MSTTRANSDATAFOLDER</summary>
            public string NM_MSTTRANSDATAFOLDER { get { return (string)this["NM_MSTTRANSDATAFOLDER"]; } set { this["NM_MSTTRANSDATAFOLDER"] = value; } }
        }
        #endregion
    }
}
