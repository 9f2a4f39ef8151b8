/*
 * Reads rows from a set of Oracle tables for the partial GALRATECC class, with one public query
 * method per table. Every method follows the same path. It creates a command from OracleDB and
 * picks the SQL text and named NVarChar parameters from an option number or from its arguments. It
 * then hands the command to Connect2Proxy, renames the first returned table after the source
 * table, and merges the result into a new DataSet that it returns. The methods share no state
 * besides OracleDB and Connect2Proxy, and none needs another to have run first.
 */
using System.Data;
using System.Data.OracleClient;
namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : WPFExcelReport.BaseFunction 
    {
        /// <summary>
        /// Looks up ICC_ABPOSFS rows. Option 1 matches one KRS, LFD and FARBE combination from
        /// dwData. Option 3 drops FARBE, so it returns every FARBE under the same KRS and LFD.
        /// Option 2 filters only on a fixed DELDAT literal. Values are turned into strings with
        /// ToString, so a DBNull column becomes an empty string. A column missing from dwData makes
        /// the indexer throw before any query runs. Any other option leaves the command without
        /// text when it is passed to Connect2Proxy.
        /// </summary>
        public DataSet QueryICC_ABPOSFS(DataRow dwData, int option = 1)
        {
            // dsBase is the set handed back; dsTong only receives the proxy result, and its empty
            // starting instance is replaced by that result.
            DataSet dsBase = new DataSet();
            DataSet dsTong = new DataSet();
            DataTable dtB = null;
            // Each call creates its own command, so parameters added in one query method are not
            // carried into another.
            OracleCommand sqlComm = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    sqlComm.CommandText = "SELECT * FROM ICC_ABPOSFS WHERE    KRS=:KRS AND LFD=:LFD AND FARBE=:FARBE";
                    // The parameter names match the :KRS, :LFD and :FARBE placeholders, and the
                    // values are bound rather than pasted into the SQL text.
                    sqlComm.Parameters.Add("KRS", OracleType.NVarChar).Value = dwData["KRS"].ToString();
                    sqlComm.Parameters.Add("LFD", OracleType.NVarChar).Value = dwData["LFD"].ToString();
                    sqlComm.Parameters.Add("FARBE", OracleType.NVarChar).Value = dwData["FARBE"].ToString();  
                    break;
                case 2:
                    // dwData is not read in this branch, so option 2 can be called with a null
                    // row.
                    sqlComm.CommandText = "SELECT * FROM ICC_ABPOSFS WHERE DELDAT>'20130808' ";
                    break;
                case 3:
                    sqlComm.CommandText = "SELECT * FROM ICC_ABPOSFS WHERE    KRS=:KRS AND LFD=:LFD";
                    sqlComm.Parameters.Add("KRS", OracleType.NVarChar).Value = dwData["KRS"].ToString();
                    sqlComm.Parameters.Add("LFD", OracleType.NVarChar).Value = dwData["LFD"].ToString();
                    break;

           }
            // Connect2Proxy receives the finished command, and the DataSet it returns replaces the
            // empty dsTong.
            dsTong = Connect2Proxy(sqlComm);
            // The rename happens only when at least one table came back. With none, the merge adds
            // nothing and the caller gets a DataSet with no tables, so a lookup by table name
            // returns null.
            if (dsTong.Tables.Count > 0)
            {
                dtB = dsTong.Tables[0];
                // Renaming before the merge makes the table appear under this name in dsBase,
                // which is how callers reach it, for example ds.Tables["ICC_ABPOSFS"]. Only the
                // first table is renamed, and any further tables keep their own names.
                dtB.TableName = "ICC_ABPOSFS";
            }
            // Merge copies the proxy's tables, schema and rows into dsBase, and the same
            // rename-then-merge closing step is repeated in every method below.
            dsBase.Merge(dsTong);
            return dsBase;

        }
        /// <summary>
        /// Reads ABPOS rows by client, KRS and LFD, taking the values as plain strings instead of
        /// from a DataRow. A non-null pos adds ABPAUFPOS to the key and narrows the result to one
        /// position. A null pos, the default, returns every position of that order. An empty pos is
        /// not null, so it still takes the four-key branch.
        /// </summary>
        public DataSet QueryABPOS(string client, string krs, string lfd,string pos=null)
        {
            DataSet dsBase = new DataSet();
            DataSet dsTong = new DataSet();
            DataTable dtB = null;
            OracleCommand sqlComm = OracleDB.CreateCommand();
            if (pos != null)
            {
                sqlComm.CommandText = "SELECT * FROM ABPOS WHERE    ABPMANDANT=:ABPMANDANT AND ABPAUFKRS=:ABPAUFKRS AND ABPAUFLFD=:ABPAUFLFD AND ABPAUFPOS=:ABPAUFPOS";
                sqlComm.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = client;
                sqlComm.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = krs;
                sqlComm.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = lfd;
                sqlComm.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = pos;    
            }
            else
            {
                sqlComm.CommandText = "SELECT * FROM ABPOS WHERE    ABPMANDANT=:ABPMANDANT AND ABPAUFKRS=:ABPAUFKRS AND ABPAUFLFD=:ABPAUFLFD ";
                sqlComm.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = client;
                sqlComm.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = krs;
                sqlComm.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = lfd; 
            }
            dsTong = Connect2Proxy(sqlComm);
            if (dsTong.Tables.Count > 0)
            {
                dtB = dsTong.Tables[0];
                dtB.TableName = "ABPOS";
            }
            dsBase.Merge(dsTong);
            return dsBase;
        }
        /// <summary>
        /// Reads ABPR rows keyed by the AR columns of dwData. Options 1 and 2 send the same
        /// four-key query on client, KRS, LFD and position, so either returns the rows of one order
        /// position. Option 4 leaves out ARAUFPOS and returns the rows of every position under that
        /// KRS and LFD. Options 1, 2 and 4 are the only ones handled, and any other value leaves
        /// the command without text.
        /// </summary>
        public DataSet QueryABPR(DataRow dwData, int option = 1)
        {
            DataSet dsBase = new DataSet();
            DataSet dsTong = new DataSet();
            DataTable dtB = null;
            OracleCommand sqlComm = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    sqlComm.CommandText = "SELECT * FROM ABPR WHERE    ARMANDANT=:ARMANDANT AND ARAUFKRS=:ARAUFKRS AND ARAUFLFD=:ARAUFLFD AND ARAUFPOS=:ARAUFPOS";
                    sqlComm.Parameters.Add("ARMANDANT", OracleType.NVarChar).Value = dwData["ARMANDANT"].ToString();
                    sqlComm.Parameters.Add("ARAUFKRS", OracleType.NVarChar).Value = dwData["ARAUFKRS"].ToString();
                    sqlComm.Parameters.Add("ARAUFLFD", OracleType.NVarChar).Value = dwData["ARAUFLFD"].ToString();
                    sqlComm.Parameters.Add("ARAUFPOS", OracleType.NVarChar).Value = dwData["ARAUFPOS"].ToString();
                   break;
                case 2:
                    sqlComm.CommandText = "SELECT * FROM ABPR WHERE    ARMANDANT=:ARMANDANT AND ARAUFKRS=:ARAUFKRS AND ARAUFLFD=:ARAUFLFD AND ARAUFPOS=:ARAUFPOS";
                    sqlComm.Parameters.Add("ARMANDANT", OracleType.NVarChar).Value = dwData["ARMANDANT"].ToString();
                    sqlComm.Parameters.Add("ARAUFKRS", OracleType.NVarChar).Value = dwData["ARAUFKRS"].ToString();
                    sqlComm.Parameters.Add("ARAUFLFD", OracleType.NVarChar).Value = dwData["ARAUFLFD"].ToString();
                    sqlComm.Parameters.Add("ARAUFPOS", OracleType.NVarChar).Value = dwData["ARAUFPOS"].ToString();
                    break;
                case 4:
                    sqlComm.CommandText = "SELECT * FROM ABPR WHERE    ARMANDANT=:ARMANDANT AND ARAUFKRS=:ARAUFKRS AND ARAUFLFD=:ARAUFLFD";
                    sqlComm.Parameters.Add("ARMANDANT", OracleType.NVarChar).Value = dwData["ARMANDANT"].ToString();
                    sqlComm.Parameters.Add("ARAUFKRS", OracleType.NVarChar).Value = dwData["ARAUFKRS"].ToString();
                    sqlComm.Parameters.Add("ARAUFLFD", OracleType.NVarChar).Value = dwData["ARAUFLFD"].ToString();

                    break;
           }
            dsTong = Connect2Proxy(sqlComm);
            if (dsTong.Tables.Count > 0)
            {
                dtB = dsTong.Tables[0];
                dtB.TableName = "ABPR";
            }
            dsBase.Merge(dsTong);
            return dsBase;
        }
        /// <summary>
        /// Reads APZUORD rows either directly or by starting from the WDECK rows of an order.
        /// Option 1 matches one full six-part APZ key from dwData. Options 2 to 5 take WDMANDANT,
        /// WDAUFKRS and WDAUFLFD from dwData and reach APZUORD over different join chains. Each of
        /// these returns the distinct APZUORD column sets it finds.
        /// </summary>
        public DataSet QueryAPZUORD(DataRow dwData, int option = 1)
        {
            DataSet dsBase = new DataSet();
            DataSet dsTong = new DataSet();
            DataTable dtB = null;
            OracleCommand sqlComm = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    sqlComm.CommandText = "SELECT * FROM APZUORD WHERE    APZMANDANT=:APZMANDANT AND APZART=:APZART AND APZVAR=:APZVAR AND APZANRKRS=:APZANRKRS AND APZALFDNR=:APZALFDNR AND APZSTUFE=:APZSTUFE";
                    sqlComm.Parameters.Add("APZMANDANT", OracleType.NVarChar).Value = dwData["APZMANDANT"].ToString();
                    sqlComm.Parameters.Add("APZART", OracleType.NVarChar).Value = dwData["APZART"].ToString();
                    sqlComm.Parameters.Add("APZVAR", OracleType.NVarChar).Value = dwData["APZVAR"].ToString();
                    sqlComm.Parameters.Add("APZANRKRS", OracleType.NVarChar).Value = dwData["APZANRKRS"].ToString();
                    sqlComm.Parameters.Add("APZALFDNR", OracleType.NVarChar).Value = dwData["APZALFDNR"].ToString();
                    sqlComm.Parameters.Add("APZSTUFE", OracleType.NVarChar).Value = dwData["APZSTUFE"].ToString();
                    break;
                case 2:
                    // WDECK is on the right of the RIGHT JOIN, so every WDECK row of the order is
                    // kept. Where no APZUORD row has a matching APZART, P.* is all null, and
                    // DISTINCT folds those rows into a single all-null row that the caller
                    // receives with the others.
                    sqlComm.CommandText = "SELECT DISTINCT P.* FROM APZUORD P RIGHT JOIN WDECK ON APZMANDANT=WDMANDANT AND WDART=APZART WHERE WDMANDANT=:WDMANDANT AND WDAUFKRS=:WDAUFKRS AND WDAUFLFD=:WDAUFLFD";
                    sqlComm.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    sqlComm.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    sqlComm.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    break;
                case 3:
                    // The chain is WDECK to WASTKE by client and WDART=WAKART, then WASTKE to
                    // APZUORD by WAKKART=APZART. The right joins keep WDECK rows when a link is
                    // missing, which gives the same all-null row as option 2.
                    sqlComm.CommandText = "SELECT DISTINCT P.* FROM APZUORD P RIGHT JOIN WASTKE ON WAKKART=APZART  RIGHT JOIN WDECK ON WAKMANDANT=WDMANDANT AND WDART=WAKART WHERE WDMANDANT=:WDMANDANT AND WDAUFKRS=:WDAUFKRS AND WDAUFLFD=:WDAUFLFD";
                    sqlComm.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    sqlComm.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    sqlComm.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    break;
                case 4:
                    // Same shape as option 3 but through WASTGA, matching WAGGART to APZART and
                    // WAGART to WDART.
                    sqlComm.CommandText = "SELECT DISTINCT P.* FROM APZUORD P RIGHT JOIN WASTGA ON WAGGART=APZART  RIGHT JOIN WDECK ON WAGMANDANT=WDMANDANT AND WAGART=WDART WHERE WDMANDANT=:WDMANDANT AND WDAUFKRS=:WDAUFKRS AND WDAUFLFD=:WDAUFLFD";
                    sqlComm.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    sqlComm.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    sqlComm.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    break;
                case 5:
                    // Adds one more link, going from WDECK to WASTKE, then to BASTGA on
                    // BAGART=WAKKART, then to APZUORD on BAGGART=APZART. The result is the APZUORD
                    // rows three joins away from the order's WDECK rows.
                    sqlComm.CommandText = "SELECT DISTINCT P.* FROM APZUORD P RIGHT JOIN BASTGA ON BAGGART=APZART RIGHT JOIN WASTKE ON WAKKART=BAGART  RIGHT JOIN WDECK ON WAKMANDANT=WDMANDANT AND WAKART=WDART WHERE WDMANDANT=:WDMANDANT AND WDAUFKRS=:WDAUFKRS AND WDAUFLFD=:WDAUFLFD";
                    sqlComm.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    sqlComm.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    sqlComm.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    break;
            
            
            }
            dsTong = Connect2Proxy(sqlComm);
            if (dsTong.Tables.Count > 0)
            {
                dtB = dsTong.Tables[0];
                dtB.TableName = "APZUORD";
            }
            dsBase.Merge(dsTong);
            return dsBase;
        }
        /// <summary>
        /// Reads APARTK rows for one client, KRS and LFDNR taken from dwData. Option 1 is the only
        /// case, so any other option leaves the command without text.
        /// </summary>
        public DataSet QueryAPARTK(DataRow dwData, int option = 1)
        {
            DataSet dsBase = new DataSet();
            DataSet dsTong = new DataSet();
            DataTable dtB = null;
            OracleCommand sqlComm = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    sqlComm.CommandText = "SELECT * FROM APARTK WHERE    APAKMANDANT=:APAKMANDANT  AND APAKANRKRS=:APAKANRKRS AND APAKALFDNR=:APAKALFDNR ";
                    sqlComm.Parameters.Add("APAKMANDANT", OracleType.NVarChar).Value = dwData["APAKMANDANT"].ToString();
                    sqlComm.Parameters.Add("APAKANRKRS", OracleType.NVarChar).Value = dwData["APAKANRKRS"].ToString();
                    sqlComm.Parameters.Add("APAKALFDNR", OracleType.NVarChar).Value = dwData["APAKALFDNR"].ToString();
                    break;
            }
            dsTong = Connect2Proxy(sqlComm);
            if (dsTong.Tables.Count > 0)
            {
                dtB = dsTong.Tables[0];
                dtB.TableName = "APARTK";
            }
            dsBase.Merge(dsTong);
            return dsBase;
        }
        /// <summary>
        /// Reads APFOLGE rows, optionally joined to KSTAGZUO and AMSTAMM. Options 1, 2 and 4 filter
        /// by client, KRS and LFDNR. Option 3 filters by client alone and returns the rows of every
        /// KRS and LFDNR for that client. Options 1 to 3 pass the raw dwData values, so a DBNull
        /// column is bound as SQL NULL and its equality test matches no rows. Option 4 converts the
        /// values with ToString like the other methods.
        /// </summary>
        public DataSet QueryAPFOLGE(DataRow dwData, int option = 1)
        {
            DataSet dsBase = new DataSet();
            DataSet dsTong = new DataSet();
            DataTable dtB = null;
            OracleCommand sqlComm = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    sqlComm.CommandText = "SELECT P.* FROM APFOLGE P   WHERE APFMANDANT=:APFMANDANT AND APFANRKRS=:APFANRKRS AND APFALFDNR=:APFALFDNR";
                    sqlComm.Parameters.Add("APFMANDANT", OracleType.NVarChar).Value = dwData["APFMANDANT"];
                    sqlComm.Parameters.Add("APFANRKRS", OracleType.NVarChar).Value = dwData["APFANRKRS"];
                    sqlComm.Parameters.Add("APFALFDNR", OracleType.NVarChar).Value = dwData["APFALFDNR"];
                    
                    break;
                 case 2:
                    // The LEFT JOIN keeps every APFOLGE row. KSZLIEFNR, KSZLO and KSZLB are null
                    // where no KSTAGZUO row shares KSTKRS, KST and AGANG. An APFOLGE row that
                    // matches several KSTAGZUO rows appears once per match.
                    sqlComm.CommandText = "SELECT APFMANDANT,APFANRKRS,APFALFDNR,APFAFOLGE,APFAGANG,APFKSTKRS,APFKST,APFMTYP,KSZLIEFNR,KSZLO,KSZLB FROM APFOLGE P LEFT JOIN KSTAGZUO k  ON P.APFKSTKRS=KSZKSTKRS AND APFKST=KSZKST AND APFAGANG=KSZAGANG   WHERE APFMANDANT=:APFMANDANT AND APFANRKRS=:APFANRKRS AND APFALFDNR=:APFALFDNR";
                    sqlComm.Parameters.Add("APFMANDANT", OracleType.NVarChar).Value = dwData["APFMANDANT"];
                    sqlComm.Parameters.Add("APFANRKRS", OracleType.NVarChar).Value = dwData["APFANRKRS"];
                    sqlComm.Parameters.Add("APFALFDNR", OracleType.NVarChar).Value = dwData["APFALFDNR"];
                    break;
                case 3:
                    // Only the client is bound here, and KSZLP is selected in addition to the
                    // columns of option 2.
                    sqlComm.CommandText = "SELECT APFMANDANT,APFANRKRS,APFALFDNR,APFAFOLGE,APFAGANG,APFKSTKRS,APFKST,APFMTYP,KSZLIEFNR,KSZLO,KSZLB,KSZLP FROM APFOLGE P LEFT JOIN KSTAGZUO k  ON P.APFKSTKRS=KSZKSTKRS AND APFKST=KSZKST AND APFAGANG=KSZAGANG   WHERE APFMANDANT=:APFMANDANT ";
                    sqlComm.Parameters.Add("APFMANDANT", OracleType.NVarChar).Value = dwData["APFMANDANT"];
                    break;
                case 4:
                    // AMSTDVAR='J' sits in the ON clause of the AMSTAMM join rather than in WHERE.
                    // APFOLGE rows without such an AMSTAMM row are therefore kept with null AM
                    // columns instead of being dropped. DISTINCT removes repeated rows that the
                    // two left joins can produce.
                    sqlComm.CommandText = "SELECT DISTINCT APFMANDANT,APFANRKRS,APFALFDNR,APFAFOLGE,APFAGANG,APFKSTKRS,APFKST,APFMTYP,APFPARALKZ,APFBASMGE,APFME,APFRUECKKZ,APFKENNUNG,APFZUSATZ1,APFZUSATZ2,APFZUSATZ3,APFZUSATZ4,APFZUSATZ5,APFZUSTAND,APFFERTIG,APFMATABR,APFDOMPART,APFPRUEFANW,APFPROBE,APFANRKRS,APFALFDNR,APFAFOLGE,APFAEVOR,APFEINSTKA,KSZLIEFNR,KSZLO,KSZLB,KSZLP,KSZMANUELKZ,KSZLAGPLKZ,KSZAUFBKZ,AMNRKRS,AMLFDNR,AMPOS FROM APFOLGE P LEFT JOIN KSTAGZUO k ON P.APFKSTKRS=KSZKSTKRS AND APFKST=KSZKST AND APFAGANG=KSZAGANG  LEFT JOIN AMSTAMM M ON P.APFKSTKRS=AMKSTKRS AND APFKST=AMKST AND  APFMTYP=AMTYP AND AMSTDVAR='J'  WHERE APFMANDANT=:APFMANDANT AND APFANRKRS=:APFANRKRS AND APFALFDNR=:APFALFDNR";
                    sqlComm.Parameters.Add("APFMANDANT", OracleType.NVarChar).Value = dwData["APFMANDANT"].ToString();
                    sqlComm.Parameters.Add("APFANRKRS", OracleType.NVarChar).Value = dwData["APFANRKRS"].ToString();
                    sqlComm.Parameters.Add("APFALFDNR", OracleType.NVarChar).Value = dwData["APFALFDNR"].ToString();
                    break;
            }
            dsTong = Connect2Proxy(sqlComm);
            if (dsTong.Tables.Count > 0)
            {
                dtB = dsTong.Tables[0];
                dtB.TableName = "APFOLGE";
            }
            dsBase.Merge(dsTong);
            return dsBase;
        }

        /// <summary>
        /// Takes client, KRS and LFDNR as strings. Returns every APFOLGE column plus KSZLIEFNR,
        /// KSZLO and KSZLB from the same KSTAGZUO left join as option 2 of the DataRow overload,
        /// under the same APFOLGE table name.
        /// </summary>
        public DataSet QueryAPFOLGE(string client,string krs,string lfd)
        {
            DataSet dsBase = new DataSet();
            DataSet dsTong = new DataSet();
            DataTable dtB = null;
            OracleCommand sqlComm = OracleDB.CreateCommand();
            sqlComm.CommandText = "SELECT P.*,KSZLIEFNR,KSZLO,KSZLB FROM APFOLGE P LEFT JOIN KSTAGZUO k  ON P.APFKSTKRS=KSZKSTKRS AND APFKST=KSZKST AND APFAGANG=KSZAGANG   WHERE APFMANDANT=:APFMANDANT AND APFANRKRS=:APFANRKRS AND APFALFDNR=:APFALFDNR";
            sqlComm.Parameters.Add("APFMANDANT", OracleType.NVarChar).Value = client;
            sqlComm.Parameters.Add("APFANRKRS", OracleType.NVarChar).Value = krs;
            sqlComm.Parameters.Add("APFALFDNR", OracleType.NVarChar).Value = lfd;
            dsTong = Connect2Proxy(sqlComm);
            if (dsTong.Tables.Count > 0)
            {
                dtB = dsTong.Tables[0];
                dtB.TableName = "APFOLGE";
            }
            dsBase.Merge(dsTong);
            return dsBase;
        }
        /// <summary>
        /// Reads APKOPF rows for one KRS and LFDNR. The client is fixed as a literal in the SQL
        /// text instead of being bound, so only apkrs and apdnr vary between calls.
        /// </summary>
        public DataSet QueryAPKOPF(string apkrs, string apdnr)
        {
            DataSet dsBase = new DataSet();
            DataSet dsTong = new DataSet();
            DataTable dtB = null;
            OracleCommand sqlComm = OracleDB.CreateCommand();
            sqlComm.CommandText = "SELECT * FROM APKOPF WHERE    APKMANDANT='00' AND APKANRKRS=:APKANRKRS AND APKALFDNR=:APKALFDNR";
            sqlComm.Parameters.Add("APKANRKRS", OracleType.NVarChar).Value = apkrs;
            sqlComm.Parameters.Add("APKALFDNR", OracleType.NVarChar).Value = apdnr;
            dsTong = Connect2Proxy(sqlComm);
            if (dsTong.Tables.Count > 0)
            {
                dtB = dsTong.Tables[0];
                dtB.TableName = "APKOPF";
            }
            dsBase.Merge(dsTong);
            return dsBase;
        }
        /// <summary>
        /// Reads BAAUF rows using keys of different widths from dwData. Option 1 binds all seven
        /// key columns. Option 2 drops BASA and BAPOS and returns every row of one order position
        /// for the given BAAUFTYP. Option 3 drops BAAUFTYP and BASA but keeps BAPOS, so its rows
        /// can span several BAAUFTYP and BASA values. Any other option leaves the command without
        /// text.
        /// </summary>
        public DataSet QueryBAAUF(DataRow dwData, int option = 1)
        {
            DataSet dsBase = new DataSet();
            DataSet dsTong = new DataSet();
            DataTable dtB = null;
            OracleCommand sqlComm = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    sqlComm.CommandText = "SELECT * FROM  BAAUF WHERE  BAMANDANT=:BAMANDANT AND BAAUFTYP=:BAAUFTYP AND BAAUFKRS=:BAAUFKRS AND BAAUFLFD=:BAAUFLFD AND BAAUFPOS=:BAAUFPOS AND BASA=:BASA AND BAPOS=:BAPOS";
                    sqlComm.Parameters.Add("BAMANDANT", OracleType.NVarChar).Value = dwData["BAMANDANT"].ToString();
                    sqlComm.Parameters.Add("BAAUFTYP", OracleType.NVarChar).Value = dwData["BAAUFTYP"].ToString();
                    sqlComm.Parameters.Add("BAAUFKRS", OracleType.NVarChar).Value = dwData["BAAUFKRS"].ToString();
                    sqlComm.Parameters.Add("BAAUFLFD", OracleType.NVarChar).Value = dwData["BAAUFLFD"].ToString();  
                    sqlComm.Parameters.Add("BAAUFPOS", OracleType.NVarChar).Value = dwData["BAAUFPOS"].ToString();
                    sqlComm.Parameters.Add("BASA", OracleType.NVarChar).Value = dwData["BASA"].ToString();  
                    sqlComm.Parameters.Add("BAPOS", OracleType.NVarChar).Value = dwData["BAPOS"].ToString();  
                    break;
                case 2:
                    sqlComm.CommandText = "SELECT * FROM  BAAUF WHERE  BAMANDANT=:BAMANDANT AND BAAUFTYP=:BAAUFTYP AND BAAUFKRS=:BAAUFKRS AND BAAUFLFD=:BAAUFLFD AND BAAUFPOS=:BAAUFPOS";
                    sqlComm.Parameters.Add("BAMANDANT", OracleType.NVarChar).Value = dwData["BAMANDANT"].ToString();
                    sqlComm.Parameters.Add("BAAUFTYP", OracleType.NVarChar).Value = dwData["BAAUFTYP"].ToString();
                    sqlComm.Parameters.Add("BAAUFKRS", OracleType.NVarChar).Value = dwData["BAAUFKRS"].ToString();
                    sqlComm.Parameters.Add("BAAUFLFD", OracleType.NVarChar).Value = dwData["BAAUFLFD"].ToString();
                    sqlComm.Parameters.Add("BAAUFPOS", OracleType.NVarChar).Value = dwData["BAAUFPOS"].ToString();
                    break;
                case 3:
                    sqlComm.CommandText = "SELECT * FROM  BAAUF WHERE  BAMANDANT=:BAMANDANT  AND BAAUFKRS=:BAAUFKRS AND BAAUFLFD=:BAAUFLFD AND BAAUFPOS=:BAAUFPOS  AND BAPOS=:BAPOS";
                    sqlComm.Parameters.Add("BAMANDANT", OracleType.NVarChar).Value = dwData["BAMANDANT"].ToString();
                    sqlComm.Parameters.Add("BAAUFKRS", OracleType.NVarChar).Value = dwData["BAAUFKRS"].ToString();
                    sqlComm.Parameters.Add("BAAUFLFD", OracleType.NVarChar).Value = dwData["BAAUFLFD"].ToString();
                    sqlComm.Parameters.Add("BAAUFPOS", OracleType.NVarChar).Value = dwData["BAAUFPOS"].ToString();
                    sqlComm.Parameters.Add("BAPOS", OracleType.NVarChar).Value = dwData["BAPOS"].ToString();
                   break;
            }
            dsTong = Connect2Proxy(sqlComm);
            if (dsTong.Tables.Count > 0)
            {
                dtB = dsTong.Tables[0];
                dtB.TableName = "BAAUF";
            }
            dsBase.Merge(dsTong);
            return dsBase;
        }

        /// <summary>
        /// Reads BABST rows for the client in BMMANDANT. Option 1 matches the BMBAUMKRS and
        /// BMBAUMLFD pair, and option 2 matches order KRS, LFD and position. dwData must carry the
        /// columns of the chosen option, or the indexer throws.
        /// </summary>
        public DataSet QueryBABST(DataRow dwData, int option = 1)
        {
            DataSet dsBase = new DataSet();
            DataSet dsTong = new DataSet();
            DataTable dtB = null;
            OracleCommand sqlComm = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    sqlComm.CommandText = "SELECT * FROM  BABST WHERE  BMMANDANT=:BMMANDANT AND BMBAUMKRS=:BMBAUMKRS AND BMBAUMLFD=:BMBAUMLFD";
                    sqlComm.Parameters.Add("BMMANDANT", OracleType.NVarChar).Value = dwData["BMMANDANT"].ToString();
                    sqlComm.Parameters.Add("BMBAUMKRS", OracleType.NVarChar).Value = dwData["BMBAUMKRS"].ToString();
                    sqlComm.Parameters.Add("BMBAUMLFD", OracleType.NVarChar).Value = dwData["BMBAUMLFD"].ToString();
                    break;
                case 2:
                    sqlComm.CommandText = "SELECT * FROM  BABST WHERE  BMMANDANT=:BMMANDANT AND BMAUFKRS=:BMAUFKRS AND BMAUFLFD=:BMAUFLFD AND BMAUFPOS=:BMAUFPOS";
                    sqlComm.Parameters.Add("BMMANDANT", OracleType.NVarChar).Value = dwData["BMMANDANT"].ToString();
                    sqlComm.Parameters.Add("BMAUFKRS", OracleType.NVarChar).Value = dwData["BMAUFKRS"].ToString();
                    sqlComm.Parameters.Add("BMAUFLFD", OracleType.NVarChar).Value = dwData["BMAUFLFD"].ToString();
                    sqlComm.Parameters.Add("BMAUFPOS", OracleType.NVarChar).Value = dwData["BMAUFPOS"].ToString();
                    break;
             }
            dsTong = Connect2Proxy(sqlComm);
            if (dsTong.Tables.Count > 0)
            {
                dtB = dsTong.Tables[0];
                dtB.TableName = "BABST";
            }
            dsBase.Merge(dsTong);
            return dsBase;
        }
        /// <summary>
        /// Reads BSSATZ rows either by client and BSKART from dwData (option 1) or starting from
        /// the WDECK rows of an order (option 2). Any other option leaves the command without text.
        /// </summary>
        public DataSet QueryBSSATZ(DataRow dwData, int option = 1)
        {
            DataSet dsBase = new DataSet();
            DataSet dsTong = new DataSet();
            DataTable dtB = null;
            OracleCommand sqlComm = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    sqlComm.CommandText = "SELECT * FROM  BSSATZ WHERE  BSMANDANT=:BSMANDANT AND BSKART=:BSKART";
                    sqlComm.Parameters.Add("BSMANDANT", OracleType.NVarChar).Value = dwData["BSMANDANT"].ToString();
                    sqlComm.Parameters.Add("BSKART", OracleType.NVarChar).Value = dwData["BSKART"].ToString();
                    break;
                case 2:
                     sqlComm = OracleDB.CreateCommand();
                     // Inner joins are used, so only order rows that pass the fixed WDSA, WDTYP
                     // and WDWAKZ filters contribute. Such a row must also have a WASTKE row on
                     // client, WDART, WDVAR and WDFARBE=WAKWCOL, and then a BSSATZ row on
                     // BSKART=WAKKART. DISTINCT returns each BSSATZ row once even when several
                     // WDECK rows lead to it.
                     sqlComm.CommandText = "SELECT DISTINCT  WF.* FROM WDECK WD  JOIN WASTKE ON WDMANDANT=WAKMANDANT AND WDART=WAKART AND WDVAR=WAKVAR AND WDFARBE=WAKWCOL JOIN BSSATZ WF ON BSMANDANT=WAKMANDANT AND BSKART=WAKKART WHERE WDMANDANT=:WDMANDANT AND WDSA='K' AND WDTYP='B' AND WDWAKZ='F' AND WDAUFKRS=:WDAUFKRS  AND WDAUFLFD=:WDAUFLFD";
                    sqlComm.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    sqlComm.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    sqlComm.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    break;
            }

            dsTong = Connect2Proxy(sqlComm);
            if (dsTong.Tables.Count > 0)
            {
                dtB = dsTong.Tables[0];
                dtB.TableName = "BSSATZ";
            }
            dsBase.Merge(dsTong);
            return dsBase;
        }

        /// <summary>
        /// Works like QueryBSSATZ but for BHSATZ. Option 1 matches client, BHKART and BHKVAR from
        /// dwData. Option 2 uses the same WDECK and WASTKE inner joins but also requires
        /// BHKVAR=WAKKVAR, so both KART and KVAR must agree.
        /// </summary>
        public DataSet QueryBHSATZ(DataRow dwData, int option = 1)
        {
            DataSet dsBase = new DataSet();
            DataSet dsTong = new DataSet();
            DataTable dtB = null;
            OracleCommand sqlComm = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    sqlComm.CommandText = "SELECT * FROM BHSATZ WHERE BHMANDANT=:BHMANDANT AND BHKART=:BHKART AND BHKVAR=:BHKVAR";
                    sqlComm.Parameters.Add("BHMANDANT", OracleType.NVarChar).Value = dwData["BHMANDANT"].ToString();
                    sqlComm.Parameters.Add("BHKART", OracleType.NVarChar).Value = dwData["BHKART"].ToString();
                    sqlComm.Parameters.Add("BHKVAR", OracleType.NVarChar).Value = dwData["BHKVAR"].ToString();
                    break;
                case 2:
                    sqlComm = OracleDB.CreateCommand();
                    // An order with no qualifying WDECK row, or with no matching WASTKE or BHSATZ
                    // row, yields an empty BHSATZ table rather than null columns, unlike the
                    // right-join options of QueryAPZUORD.
                    sqlComm.CommandText = "SELECT DISTINCT  WF.* FROM WDECK WD  JOIN WASTKE ON WDMANDANT=WAKMANDANT AND WDART=WAKART AND WDVAR=WAKVAR AND WDFARBE=WAKWCOL JOIN BHSATZ WF ON BHMANDANT=WAKMANDANT AND BHKART=WAKKART AND BHKVAR=WAKKVAR WHERE WDMANDANT=:WDMANDANT AND WDSA='K' AND WDTYP='B' AND WDWAKZ='F' AND WDAUFKRS=:WDAUFKRS  AND WDAUFLFD=:WDAUFLFD";
                    sqlComm.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    sqlComm.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    sqlComm.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    break;
            } 
            dsTong = Connect2Proxy(sqlComm);
            if (dsTong.Tables.Count > 0)
            {
                dtB = dsTong.Tables[0];
                dtB.TableName = "BHSATZ";
            }
            dsBase.Merge(dsTong);
            return dsBase;
        }
    

    }

}
