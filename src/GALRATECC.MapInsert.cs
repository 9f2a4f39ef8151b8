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
            foreach (DataColumn column in dwData.Table.Columns)
            {
                DataColumn target = dwDb.Table.Columns[column.ColumnName];
                if (target == null) continue;
                object value = dwData[column];
                if (target.DataType != typeof(string) && value.ToString().Trim() == "") value = System.DBNull.Value;
                dwDb[target] = value;
            }
        }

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
        /// Creates the record with the columns that identify it (the key of the Update's WHERE, and
        /// for ICC_ABPOS_MCO the position and article, which its Update does not write); the
        /// Update that follows in each Save writes the rest.
        /// </summary>
        private void InsertKeys(string table, DataRow dwData, params string[] keys)
        {
            OracleCommand cmd = OracleDB.CreateCommand();
            cmd.CommandText = "INSERT INTO " + table + "(" + string.Join(",", keys) + ") VALUES (:" + string.Join(",:", keys) + ")";
            foreach (string key in keys)
                cmd.Parameters.Add(key, OracleType.NVarChar).Value = dwData[key].ToString();
            Connect2Proxy(cmd);
        }

        public void InsertABAUFM(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("ABAUFM", dwData, "ABAMANDANT", "ABAAUFTYP", "ABAAUFKRS", "ABAAUFLFD", "ABAAUFPOS", "ABAAPOS"); }
        public void InsertABFOLGE(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("ABFOLGE", dwData, "ABFMANDANT", "ABFAUFKRS", "ABFAUFLFD", "ABFAUFPOS", "ABFAFOLGE"); }
        public void InsertABKOPF(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("ABKOPF", dwData, "ABKMANDANT", "ABKAUFKRS", "ABKAUFLFD"); }
        public void InsertABPOS(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("ABPOS", dwData, "ABPMANDANT", "ABPAUFKRS", "ABPAUFLFD", "ABPAUFPOS"); }
        public void InsertABPR(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("ABPR", dwData, "ARMANDANT", "ARAUFKRS", "ARAUFLFD", "ARAUFPOS"); }
        public void InsertBAAUF(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("BAAUF", dwData, "BAMANDANT", "BAAUFTYP", "BAAUFKRS", "BAAUFLFD", "BAAUFPOS", "BASA", "BAPOS"); }
        public void InsertBABST(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("BABST", dwData, "BMMANDANT", "BMBAUMKRS", "BMBAUMLFD"); }
        public void InsertBASTGA(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("BASTGA", dwData, "BAGMANDANT", "BAGART", "BAGVAR", "BAGFARBE", "BAGPOS"); }
        public void InsertBASTGAD(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("BASTGAD", dwData, "BAGMANDANT", "BAGART", "BAGVAR", "BAGFARBE", "BAGPOS"); }
        public void InsertBHSATZ(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("BHSATZ", dwData, "BHMANDANT", "BHKART", "BHKVAR"); }
        public void InsertBSFARB(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("BSFARB", dwData, "BSFMANDANT", "BSFKART", "BSFKVAR", "BSFKFARBE"); }
        public void InsertBSGROE(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("BSGROE", dwData, "BSGMANDANT", "BSGART", "BSGMTYP"); }
        public void InsertBSSATZ(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("BSSATZ", dwData, "BSMANDANT", "BSKART"); }
        public void InsertEKKOPF(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("EKKOPF", dwData, "EKKMANDANT", "EKKAUFKRS", "EKKAUFLFD"); }
        public void InsertEKPOS(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("EKPOS", dwData, "EKPMANDANT", "EKPAUFKRS", "EKPAUFLFD", "EKPAUFPOS"); }
        public void InsertEKVRECH(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("EKVRECH", dwData, "EKVMANDANT", "EKVABLAGE", "EKVBELEG"); }
        public void InsertFBEW(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("FBEW", dwData, "FBWMANDANT", "FBWJJJJ", "FBWBELEG", "FBWLFDNR"); }
        public void InsertFBST(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("FBST", dwData, "FBMANDANT", "FBCHAR", "FBLO", "FBLB", "FBLP"); }
        public void InsertFCHAR(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("FCHAR", dwData, "FCMANDANT", "FCCHAR"); }
        public void InsertFDECK(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("FDECK", dwData, "FDMANDANT", "FDSA", "FDAUFKRS", "FDAUFLFD", "FDAUFPOS", "FDTYP", "FDAFOLGE", "FDSETPOS"); }
        public void InsertFGBST(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("FGBST", dwData, "FGMANDANT", "FGMJJ", "FGMM", "FGART", "FGVAR", "FGFARBE", "FGGROE", "FGLO"); }
        public void InsertFSSTUELI(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("FSSTUELI", dwData, "FSSMANDANT", "FSSART", "FSSPOS"); }
        public void InsertGAAUF(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("GAAUF", dwData, "GAMANDANT", "GAAUFKRS", "GAAUFLFD", "GAAUFPOS", "GASA", "GAPOS"); }
        public void InsertGASTGA(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("GASTGA", dwData, "GAGMANDANT", "GAGART", "GAGVAR", "GAGFARBE", "GAGPOS"); }
        public void InsertGSCOLOR(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("GSCOLOR", dwData, "GSCMANDANT", "GSCART", "GSCVAR", "GSCFARBE"); }
        public void InsertGZKON(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("GZKON", dwData, "GZKMANDANT", "GZKART", "GZKVAR", "GZKFARBE", "GZKPOS"); }
        public void InsertICC_ABPOSFS(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("ICC_ABPOSFS", dwData, "KRS", "LFD", "ART", "VAR", "FARBE"); }
        public void InsertICC_ABPOS_MCO(DataRow dwData, int option, string ITXDBVERSION = "50.24") { InsertKeys("ICC_ABPOS_MCO", dwData, "ABCOID", "KRS", "LFD", "ART", "VAR", "FARBE"); }
        public void InsertICC_FOLDERS(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("ICC_FOLDERS", dwData, "MANDANT", "ROWNID"); }
        public void InsertICC_FUNCTIONS(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("ICC_FUNCTIONS", dwData, "MANDANT", "ROWNID"); }
        public void InsertICC_MENUDEF(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("ICC_MENUDEF", dwData, "MANDANT", "ROWNID"); }
        public void InsertICC_XDECK(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("ICC_XDECK", dwData, "MANDANT", "KRS", "LFD", "POS", "UPOS", "MTYPE"); }
        public void InsertKDSTAMM(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("KDSTAMM", dwData, "KDMANDANT", "KDKUNDNR"); }
        public void InsertKUNDVER(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("KUNDVER", dwData, "KDVMANDANT", "KDVKUNDNR", "KDVVB", "KDVVG"); }
        public void InsertLOGINFO(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("LOGINFO", dwData, "FINTERID"); }
        public void InsertMDECK(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("MDECK", dwData, "MDMANDANT", "MDSA", "MDAUFKRS", "MDAUFLFD", "MDAUFPOS", "MDTYP", "MDRPOS"); }
        public void InsertQPZUORD(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("QPZUORD", dwData, "QPZMANDANT", "QPZART", "QPZVAR", "QPZPNRKRS", "QPZPLFDNR"); }
        public void InsertSDDAT(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("SDDAT", dwData, "SDSA", "SDKEY"); }
        public void InsertVAFARBEN(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("VAFARBEN", dwData, "VAFMANDANT", "VAFKOLL", "VAFART", "VAFFARBE"); }
        public void InsertVKKOPF(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("VKKOPF", dwData, "VKKMANDANT", "VKKAUFKRS", "VKKAUFLFD"); }
        public void InsertVKPOS(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("VKPOS", dwData, "VKPMANDANT", "VKPSA", "VKPAUFKRS", "VKPAUFLFD", "VKPAUFPOS"); }
        public void InsertVVLIEF(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("VVLIEF", dwData, "VVMANDANT", "VVLIEFSCH"); }
        public void InsertVVPACK(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("VVPACK", dwData, "VVPMANDANT", "VVPLIEFSCH", "VVPPACKNR"); }
        public void InsertVVTLIEF(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("VVTLIEF", dwData, "VVTMANDANT", "VVTLIEFSCH", "VVTLIEFSCHPOS"); }
        public void InsertWAFARBEN(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("WAFARBEN", dwData, "WAFMANDANT", "WAFART", "WAFVAR", "WAFZUART", "WAFZUSATZ"); }
        public void InsertWAPROF(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("WAPROF", dwData, "WAPMANDANT", "WAPWAKZ", "WAPART", "WAPVAR", "WAPANFART"); }
        public void InsertWASTAMM(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("WASTAMM", dwData, "WAMANDANT", "WAART", "WAVAR"); }
        public void InsertWASTGA(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("WASTGA", dwData, "WAGMANDANT", "WAGART", "WAGVAR", "WAGWCOL", "WAGPSA", "WAGPOS", "WAGFOLGEPOS"); }
        public void InsertWASTKE(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("WASTKE", dwData, "WAKMANDANT", "WAKART", "WAKVAR", "WAKWCOL"); }
        public void InsertWASTPASS(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("WASTPASS", dwData, "WSPMANDANT", "WSPART", "WSPVAR", "WSPPOS"); }
        public void InsertWBBEW(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("WBBEW", dwData, "WBEWMANDANT", "WBEWBELEG", "WBEWLFDNR"); }
        public void InsertWBBST(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("WBBST", dwData, "WBBMANDANT", "WBBRWKRS", "WBBRWLFD", "WBBPOS"); }
        public void InsertWBDAT(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("WBDAT", dwData, "WBMANDANT", "WBRWKRS", "WBRWLFD"); }
        public void InsertWDECK(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("WDECK", dwData, "WDMANDANT", "WDSA", "WDAUFKRS", "WDAUFLFD", "WDAUFPOS", "WDTYP", "WDUPOS"); }
        public void InsertWGBST(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("WGBST", dwData, "WGMANDANT", "WGSA", "WGKUNDNR", "WGWERK", "WGABT", "WGWAKZ", "WGART", "WGVAR", "WGFARBE", "WGBESCHICH", "WGDESS", "WGCOLORIT", "WGZUSTAND", "WGZENSUR", "WGZENSURKZ", "WGLO", "WGMJJ", "WGMM"); }
        public void InsertWTEINZ(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("WTEINZ", dwData, "WTEMANDANT", "WTEEINZNR"); }
        public void InsertWTGEW(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("WTGEW", dwData, "WTGMANDANT", "WTGART", "WTGVAR"); }
        public void InsertWTPASS(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("WTPASS", dwData, "WTPMANDANT", "WTPPASSNR"); }
        public void InsertWTSAER(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("WTSAER", dwData, "WTBMANDANT", "WTBSRFNR"); }
        public void InsertWTSCHUSS(DataRow dwData, string ITXDBVERSION = "50.24") { InsertKeys("WTSCHUSS", dwData, "WTSMANDANT", "WTSSFLGNR"); }

        /// <summary>
        /// Writes every column of one WTSAER row, found by its key WTBMANDANT, WTBSRFNR. The row
        /// comes from QueryWTSAER, so its columns are the table's.
        /// </summary>
        public void UpdateWTSAER(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            OracleCommand cmd = OracleDB.CreateCommand();
            string set = "";
            foreach (DataColumn column in dwData.Table.Columns)
            {
                set += (set == "" ? "" : ",") + column.ColumnName + "=:" + column.ColumnName;
                cmd.Parameters.Add(column.ColumnName, OracleType.NVarChar).Value = dwData[column].ToString();
            }
            cmd.CommandText = "UPDATE WTSAER SET " + set + " WHERE WTBMANDANT=:WTBMANDANT AND WTBSRFNR=:WTBSRFNR";
            Connect2Proxy(cmd);
        }
    }
}
