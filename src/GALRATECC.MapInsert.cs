/*
 * Turns caller DataRows into table writes. The Map methods copy values by column name from a
 * caller row into a row that already belongs to a table, and they turn blank non-text values into
 * DBNull. The Insert methods build a parameterized INSERT whose column list is the overlap between
 * the caller row and the table's live layout. UpdateWTSAER writes every column of a row back by
 * its key. The wrappers differ only in table name or signature, so any change in behaviour belongs
 * in MapColumns or InsertRow, and every statement runs through Connect2Proxy on OracleDB.
 */
using System.Data;
using System.Data.OracleClient;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC
    {
        /// <summary>
        /// Copies every column of dwData that dwDb's table also has. An empty value for a column
        /// that holds no text becomes DBNull, as Oracle reads an empty string as NULL.
        /// </summary>
        private static void MapColumns(DataRow dwDb, DataRow dwData)
        {
            // The loop walks the source row's columns, not the target's. Target columns that the
            // source lacks therefore keep whatever value dwDb already held.
            foreach (DataColumn column in dwData.Table.Columns)
            {
                // A source column that the target table does not have yields null here and is
                // skipped. This lets a row from a wider query, or from another layout, be mapped
                // without error.
                DataColumn target = dwDb.Table.Columns[column.ColumnName];
                if (target == null) continue;
                object value = dwData[column];
                // Worked cases: a blank "  " headed for a numeric column becomes DBNull, while the
                // same "  " headed for a string column is kept as it is. DBNull.ToString() is "",
                // so a DBNull source stays DBNull, and 0 reads as "0" and is kept. The test looks
                // at the target column's type, not the source's.
                if (target.DataType != typeof(string) && value.ToString().Trim() == "") value = System.DBNull.Value;
                // The assignment converts the value to the target column's type. A value that
                // cannot convert, such as "abc" going into a numeric column, makes it throw, and
                // the columns already copied keep their new values.
                dwDb[target] = value;
            }
        }

        /// <summary>
        /// Each Map wrapper forwards to MapColumns unchanged. dwDb is passed by ref but never
        /// reassigned, so the caller's variable still points at the same row, which is changed in
        /// place.
        /// </summary>
        public void MapABARTE(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapABAUFM(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapABFOLGE(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapABKOPF(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapABPOS(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapABPR(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapAPZUORD(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapBAAUF(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapBABST(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapBASTGA(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapBASTGAD(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapBHSATZ(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapBSFARB(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapBSGROE(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapBSSATZ(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapEKKOPF(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapEKVRECH(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapFBEW(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapFBST(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapFCHAR(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapFDECK(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapFGBST(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapFSSTUELI(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapGAAUF(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapGASTGA(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapGSCOLOR(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapGZKON(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapICC_ABPOSFS(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapICC_ABPOS_MCO(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapICC_FUNCTIONS(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapICC_MENUDEF(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapICC_XDECK(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapKDSTAMM(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapKSLEIST(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapKUNDVER(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapLOGINFO(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapMDECK(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapQPZUORD(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapVAFARBEN(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapVKKOPF(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapVKPOS(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapVVLIEF(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapVVPACK(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapVVTLIEF(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapWAFARBEN(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapWAPROF(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapWASTAMM(ref DataRow dwDb, DataRow dwData, bool bHaveData, bool bEqual) { MapColumns(dwDb, dwData); }
        public void MapWASTGA(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapWASTKE(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapWASTPASS(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapWBBEW(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapWBBST(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapWBDAT(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapWDECK(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapWGBST(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapWTEINZ(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapWTGEW(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapWTPASS(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapWTSAER(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }
        public void MapWTSCHUSS(ref DataRow dwDb, DataRow dwData) { MapColumns(dwDb, dwData); }

        /// <summary>
        /// Creates the record from every column of dwData that the table has, the caller's values
        /// bound as parameters; the Update that follows in each Save writes the same values again.
        /// </summary>
        private void InsertRow(string table, DataRow dwData)
        {
            // The WHERE 1=0 query returns no rows, only the table's column layout, and it is read
            // again on every insert. The set of columns written therefore follows the table as it
            // stands now, not the caller's row.
            OracleCommand cmd = OracleDB.CreateCommand();
            cmd.CommandText = "SELECT * FROM " + table + " WHERE 1=0";
            DataColumnCollection tableColumns = Connect2Proxy(cmd).Tables[0].Columns;
            // A fresh command is needed because the layout command already holds its own text. The
            // INSERT's parameters are collected on this new one.
            cmd = OracleDB.CreateCommand();
            string names = "", values = "";
            foreach (DataColumn column in dwData.Table.Columns)
            {
                // Columns the table lacks, such as joined or computed columns of a queried row,
                // are left out of the column list and the parameters alike. This keeps the name
                // list, the placeholder list and the parameters in step.
                if (!tableColumns.Contains(column.ColumnName)) continue;
                // Worked trace for the columns ABPMANDANT and ABPAUFKRS: names grows to
                // "ABPMANDANT,ABPAUFKRS" and values grows to ":ABPMANDANT,:ABPAUFKRS". The
                // empty-string check decides whether a comma comes first.
                names += (names == "" ? "" : ",") + column.ColumnName;
                values += (values == "" ? ":" : ",:") + column.ColumnName;
                // Every value travels as text. A DBNull becomes "" and so reaches the column as
                // NULL. Numbers use their current-culture ToString(), so 120.0 is sent as "120",
                // and the column's type must accept that text.
                cmd.Parameters.Add(column.ColumnName, OracleType.NVarChar).Value = dwData[column].ToString();
            }
            // The column order follows dwData's column order, not the table's. Names and
            // placeholders are built in the same pass, so they always line up.
            cmd.CommandText = "INSERT INTO " + table + "(" + names + ") VALUES (" + values + ")";
            // The DataSet that Connect2Proxy returns is not used. The method returns once the
            // statement has run, and any exception from it reaches the caller.
            Connect2Proxy(cmd);
        }

        /// <summary>
        /// Each Insert wrapper only fixes the table name for InsertRow. The set of Inserts differs
        /// from the set of Maps: EKPOS, ICC_FOLDERS and SDDAT have an Insert but no Map, while
        /// ABARTE, APZUORD and KSLEIST have a Map but no Insert.
        /// </summary>
        public void InsertABAUFM(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("ABAUFM", dwData); }
        public void InsertABFOLGE(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("ABFOLGE", dwData); }
        public void InsertABKOPF(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("ABKOPF", dwData); }
        public void InsertABPOS(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("ABPOS", dwData); }
        public void InsertABPR(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("ABPR", dwData); }
        public void InsertBAAUF(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("BAAUF", dwData); }
        public void InsertBABST(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("BABST", dwData); }
        public void InsertBASTGA(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("BASTGA", dwData); }
        public void InsertBASTGAD(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("BASTGAD", dwData); }
        public void InsertBHSATZ(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("BHSATZ", dwData); }
        public void InsertBSFARB(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("BSFARB", dwData); }
        public void InsertBSGROE(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("BSGROE", dwData); }
        public void InsertBSSATZ(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("BSSATZ", dwData); }
        public void InsertEKKOPF(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("EKKOPF", dwData); }
        public void InsertEKPOS(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("EKPOS", dwData); }
        public void InsertEKVRECH(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("EKVRECH", dwData); }
        public void InsertFBEW(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("FBEW", dwData); }
        public void InsertFBST(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("FBST", dwData); }
        public void InsertFCHAR(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("FCHAR", dwData); }
        public void InsertFDECK(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("FDECK", dwData); }
        public void InsertFGBST(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("FGBST", dwData); }
        public void InsertFSSTUELI(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("FSSTUELI", dwData); }
        public void InsertGAAUF(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("GAAUF", dwData); }
        public void InsertGASTGA(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("GASTGA", dwData); }
        public void InsertGSCOLOR(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("GSCOLOR", dwData); }
        public void InsertGZKON(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("GZKON", dwData); }
        public void InsertICC_ABPOSFS(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("ICC_ABPOSFS", dwData); }
        public void InsertICC_ABPOS_MCO(DataRow dwData, int option, string ITXDBVERSION = "50.24") { InsertRow("ICC_ABPOS_MCO", dwData); }
        public void InsertICC_FOLDERS(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("ICC_FOLDERS", dwData); }
        public void InsertICC_FUNCTIONS(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("ICC_FUNCTIONS", dwData); }
        public void InsertICC_MENUDEF(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("ICC_MENUDEF", dwData); }
        public void InsertICC_XDECK(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("ICC_XDECK", dwData); }
        public void InsertKDSTAMM(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("KDSTAMM", dwData); }
        public void InsertKUNDVER(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("KUNDVER", dwData); }
        public void InsertLOGINFO(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("LOGINFO", dwData); }
        public void InsertMDECK(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("MDECK", dwData); }
        public void InsertQPZUORD(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("QPZUORD", dwData); }
        public void InsertSDDAT(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("SDDAT", dwData); }
        public void InsertVAFARBEN(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("VAFARBEN", dwData); }
        public void InsertVKKOPF(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("VKKOPF", dwData); }
        public void InsertVKPOS(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("VKPOS", dwData); }
        public void InsertVVLIEF(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("VVLIEF", dwData); }
        public void InsertVVPACK(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("VVPACK", dwData); }
        public void InsertVVTLIEF(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("VVTLIEF", dwData); }
        public void InsertWAFARBEN(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("WAFARBEN", dwData); }
        public void InsertWAPROF(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("WAPROF", dwData); }
        public void InsertWASTAMM(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("WASTAMM", dwData); }
        public void InsertWASTGA(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("WASTGA", dwData); }
        public void InsertWASTKE(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("WASTKE", dwData); }
        public void InsertWASTPASS(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("WASTPASS", dwData); }
        public void InsertWBBEW(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("WBBEW", dwData); }
        public void InsertWBBST(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("WBBST", dwData); }
        public void InsertWBDAT(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("WBDAT", dwData); }
        public void InsertWDECK(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("WDECK", dwData); }
        public void InsertWGBST(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("WGBST", dwData); }
        public void InsertWTEINZ(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("WTEINZ", dwData); }
        public void InsertWTGEW(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("WTGEW", dwData); }
        public void InsertWTPASS(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("WTPASS", dwData); }
        public void InsertWTSAER(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("WTSAER", dwData); }
        public void InsertWTSCHUSS(DataRow dwData, string ITXDBVERSION = "50.24") { InsertRow("WTSCHUSS", dwData); }

        /// <summary>
        /// Writes every column of one WTSAER row, found by its key WTBMANDANT, WTBSRFNR. The row
        /// comes from QueryWTSAER, so its columns are the table's.
        /// </summary>
        public void UpdateWTSAER(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // No layout query is made here, so any column of dwData that WTSAER lacks goes into
            // SET as it is.
            OracleCommand cmd = OracleDB.CreateCommand();
            string set = "";
            foreach (DataColumn column in dwData.Table.Columns)
            {
                // Worked trace for the columns WTBMANDANT, WTBSRFNR and X: set becomes
                // "WTBMANDANT=:WTBMANDANT,WTBSRFNR=:WTBSRFNR,X=:X". The key columns are part of
                // SET and also feed the WHERE through the same named parameters. The row is
                // therefore found by its current key values, and the key is rewritten to itself.
                set += (set == "" ? "" : ",") + column.ColumnName + "=:" + column.ColumnName;
                // Values are bound as text exactly as in InsertRow, so a DBNull column is written
                // as NULL.
                cmd.Parameters.Add(column.ColumnName, OracleType.NVarChar).Value = dwData[column].ToString();
            }
            // The WHERE placeholders take their values from the SET parameters of the same name.
            // dwData must therefore contain WTBMANDANT and WTBSRFNR columns, or those placeholders
            // have no parameter.
            cmd.CommandText = "UPDATE WTSAER SET " + set + " WHERE WTBMANDANT=:WTBMANDANT AND WTBSRFNR=:WTBSRFNR";
            Connect2Proxy(cmd);
        }
    }
}
