/*
 * Builds parameterised Oracle queries against the EKPOS and FBST tables, picking the filter and
 * column list from an option number, and returns the result as a DataSet. Each method gets a
 * command from OracleDB, fills its CommandText and named parameters in a switch, and passes it to
 * Connect2Proxy. It then renames the first returned table to a fixed name so callers can find it.
 * Every EKPOS query here excludes rows whose EKPSA is 'AJ', and the binary columns EKPART, EKPVAR
 * and EKPFARBE go through utl_raw.cast_to_varchar2, both for output and when compared with the
 * caller's strings. The EKPOS readers copy the result into a fresh DataSet with Merge, while the
 * FBST readers return the proxy's DataSet itself.
 */
using System;
using System.Data;
using WPFExcelReport;
using System.Data.OracleClient;
using Data2XML;
namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : BaseFunction   
    {

        /// <summary>
        /// Reads EKPOS rows for one client and EKPWAKZ. Options 1, 2 and 4 match article, variant,
        /// colour and size exactly, and options 2 and 4 are the same query. Options 3 and 5 ignore
        /// var, color and size, match the article by prefix, filter on EKPBEKZ and join WASTAMM.
        /// The EKPBEKZ argument is bound only by options 3 and 5.
        /// </summary>
        public DataSet QueryICC_EKPOS(string client, string wakz, string art, string var, string color, string size,string EKPBEKZ, int option)
        {
            DataSet rtDs = new DataSet();
            DataSet dsx = new DataSet();
            DataTable dt = null;
            OracleCommand cm = OracleDB.CreateCommand();
            
            switch (option)
                {
                case 1:
                    // EKPME1 is scaled by 0.01 on output, so a stored 12500 comes back as 125.
                    // EKPQTYLOCKED is a constant 0 and EKPQTYFREE repeats the scaled EKPME1, so
                    // every row starts with its whole quantity free. EKPAID is a constant 1 on
                    // every row.
                    cm.CommandText = "SELECT 1 AS EKPAID,EKPMANDANT,EKPAUFKRS,EKPAUFLFD,EKPAUFPOS,EKPNEUD,EKPNEUB,EKPARTGR,EKPWAKZ," 
+" utl_raw.cast_to_varchar2(EKPART) AS EKPART," 
+" utl_raw.cast_to_varchar2(EKPVAR) AS EKPVAR,"
+"utl_raw.cast_to_varchar2(EKPFARBE) AS EKPFARBE,EKPDESS,EKPCOL,EKPGROE,EKPPRME,"
+"   EKPMEEH,EKPME1*0.01 AS EKPME1 ,EKPLTERM,0 AS EKPQTYLOCKED,EKPME1*0.01 AS EKPQTYFREE,EKPLSGRPBEZ FROM EKPOS P WHERE  "
+"  EKPSA<>'AJ' AND EKPMANDANT=:EKPMANDANT AND EKPWAKZ=:EKPWAKZ " 
+" AND utl_raw.cast_to_varchar2(EKPART)=:EKPART AND utl_raw.cast_to_varchar2(EKPVAR)=:EKPVAR  " 
+" AND utl_raw.cast_to_varchar2(EKPFARBE)=:EKPFARBE AND EKPGROE=:EKPGROE";
                    cm.Parameters.Add("EKPMANDANT",OracleType .NVarChar ).Value=client;
                    cm.Parameters.Add("EKPWAKZ", OracleType.NVarChar).Value = wakz;
                    cm.Parameters.Add("EKPART", OracleType.NVarChar).Value = art;
                    cm.Parameters.Add("EKPVAR", OracleType.NVarChar).Value = var;
                    cm.Parameters.Add("EKPFARBE", OracleType.NVarChar).Value = color;
                    cm.Parameters.Add("EKPGROE", OracleType.NVarChar).Value = size;
                    break;
                case 2:
                // Same columns as option 1, with the extra condition EKPME1-EKPME3>0. A row with
                // EKPME1 500 and EKPME3 500 is dropped, while one with EKPME3 200 is kept.
                cm.CommandText = "SELECT 1 AS EKPAID,EKPMANDANT,EKPAUFKRS,EKPAUFLFD,EKPAUFPOS,EKPNEUD,EKPNEUB,EKPARTGR,EKPWAKZ,"
+" utl_raw.cast_to_varchar2(EKPART) AS EKPART,"
+" utl_raw.cast_to_varchar2(EKPVAR) AS EKPVAR,"
+"utl_raw.cast_to_varchar2(EKPFARBE) AS EKPFARBE,EKPDESS,EKPCOL,EKPGROE,EKPPRME,"
+"   EKPMEEH,EKPME1*0.01 AS EKPME1 ,EKPLTERM,0 AS EKPQTYLOCKED,EKPME1*0.01 AS EKPQTYFREE,EKPLSGRPBEZ FROM EKPOS P WHERE  "
+"  EKPSA<>'AJ' AND EKPME1-EKPME3>0 AND EKPMANDANT=:EKPMANDANT AND EKPWAKZ=:EKPWAKZ "
+" AND utl_raw.cast_to_varchar2(EKPART)=:EKPART AND utl_raw.cast_to_varchar2(EKPVAR)=:EKPVAR  "
+" AND utl_raw.cast_to_varchar2(EKPFARBE)=:EKPFARBE AND EKPGROE=:EKPGROE";
                    cm.Parameters.Add("EKPMANDANT", OracleType.NVarChar).Value = client;
                    cm.Parameters.Add("EKPWAKZ", OracleType.NVarChar).Value = wakz;
                    cm.Parameters.Add("EKPART", OracleType.NVarChar).Value = art;
                    cm.Parameters.Add("EKPVAR", OracleType.NVarChar).Value = var;
                    cm.Parameters.Add("EKPFARBE", OracleType.NVarChar).Value = color;
                    cm.Parameters.Add("EKPGROE", OracleType.NVarChar).Value = size;
                    break;
                case 3:
                    // The LEFT JOIN matches WASTAMM.WAART against the converted article text. It
                    // keeps EKPOS rows that have no WASTAMM match, and for those rows WAFBRTU and
                    // WAFBRTL come back null. EKPME3=0 limits the result to rows with nothing
                    // recorded in EKPME3.
                    cm.CommandText = "SELECT 1 AS EKPAID,EKPMANDANT,EKPAUFKRS,EKPAUFLFD,EKPAUFPOS,EKPNEUD,EKPNEUB,EKPARTGR,EKPWAKZ,EKPBEKZ, EKPLSART,EKPLSFB,"
                    + "utl_raw.cast_to_varchar2(EKPART) AS EKPART,WAFBRTU,WAFBRTL,EKPEART,EKPEFARBE, " 
                    + " utl_raw.cast_to_varchar2(EKPVAR) AS EKPVAR,"
                    + "utl_raw.cast_to_varchar2(EKPFARBE) AS EKPFARBE,EKPDESS,EKPCOL,EKPGROE,"    
                    + "  EKPMEEH,EKPME1*0.01 AS EKPME1 ,EKPPRME,EKPLTERM,0 AS EKPQTYLOCKED,EKPME1*0.01 AS EKPQTYFREE FROM EKPOS P "
                    +" LEFT JOIN WASTAMM ON WAART=utl_raw.cast_to_varchar2(EKPART) "
                    + "  WHERE "
                    + "  EKPSA<>'AJ' AND EKPMANDANT=:EKPMANDANT AND EKPWAKZ=:EKPWAKZ AND EKPME3=0 "
                    + "  AND utl_raw.cast_to_varchar2(EKPART) LIKE :EKPART "  
                    + "  AND EKPBEKZ=:EKPBEKZ";
                    cm.Parameters.Add("EKPMANDANT", OracleType.NVarChar).Value = client;
                    cm.Parameters.Add("EKPWAKZ", OracleType.NVarChar).Value = wakz;
                    cm.Parameters.Add("EKPBEKZ", OracleType.NVarChar).Value = EKPBEKZ;
                    // Trimming and appending '%' turns the LIKE into a prefix match: "AB12 "
                    // becomes "AB12%" and matches every article starting with AB12. A null art
                    // throws before any query runs.
                    cm.Parameters.Add("EKPART", OracleType.NVarChar).Value = art.Trim() + "%";
                    break;
                case 4:
                    // This text is identical to option 2, so both options return the same rows for
                    // the same arguments.
                    cm.CommandText = "SELECT 1 AS EKPAID,EKPMANDANT,EKPAUFKRS,EKPAUFLFD,EKPAUFPOS,EKPNEUD,EKPNEUB,EKPARTGR,EKPWAKZ,"
+" utl_raw.cast_to_varchar2(EKPART) AS EKPART,"
+" utl_raw.cast_to_varchar2(EKPVAR) AS EKPVAR,"
+"utl_raw.cast_to_varchar2(EKPFARBE) AS EKPFARBE,EKPDESS,EKPCOL,EKPGROE,EKPPRME,"
+"   EKPMEEH,EKPME1*0.01 AS EKPME1 ,EKPLTERM,0 AS EKPQTYLOCKED,EKPME1*0.01 AS EKPQTYFREE,EKPLSGRPBEZ FROM EKPOS P WHERE  "
+"  EKPSA<>'AJ' AND EKPME1-EKPME3>0 AND EKPMANDANT=:EKPMANDANT AND EKPWAKZ=:EKPWAKZ "
+" AND utl_raw.cast_to_varchar2(EKPART)=:EKPART AND utl_raw.cast_to_varchar2(EKPVAR)=:EKPVAR  "
+" AND utl_raw.cast_to_varchar2(EKPFARBE)=:EKPFARBE AND EKPGROE=:EKPGROE";
                    cm.Parameters.Add("EKPMANDANT", OracleType.NVarChar).Value = client;
                    cm.Parameters.Add("EKPWAKZ", OracleType.NVarChar).Value = wakz;
                    cm.Parameters.Add("EKPART", OracleType.NVarChar).Value = art;
                    cm.Parameters.Add("EKPVAR", OracleType.NVarChar).Value = var;
                    cm.Parameters.Add("EKPFARBE", OracleType.NVarChar).Value = color;
                    cm.Parameters.Add("EKPGROE", OracleType.NVarChar).Value = size;
                    break;
                case 5:
                    // Same as option 3 but without EKPME3=0, so rows are returned whatever EKPME3
                    // holds.
                    cm.CommandText = "SELECT 1 AS EKPAID,EKPMANDANT,EKPAUFKRS,EKPAUFLFD,EKPAUFPOS,EKPNEUD,EKPNEUB,EKPARTGR,EKPWAKZ,EKPBEKZ, EKPLSART,EKPLSFB,"
                    + "utl_raw.cast_to_varchar2(EKPART) AS EKPART,WAFBRTU,WAFBRTL,EKPEART,EKPEFARBE," 
                    + " utl_raw.cast_to_varchar2(EKPVAR) AS EKPVAR,"
                    + "utl_raw.cast_to_varchar2(EKPFARBE) AS EKPFARBE,EKPDESS,EKPCOL,EKPGROE,"  
                    + "   EKPMEEH,EKPME1*0.01 AS EKPME1 ,EKPPRME,EKPLTERM,0 AS EKPQTYLOCKED,EKPME1*0.01 AS EKPQTYFREE FROM EKPOS P " 
                    +"  LEFT JOIN WASTAMM ON WAART=utl_raw.cast_to_varchar2(EKPART) "  
                    + "  WHERE "
                    + "  EKPSA<>'AJ' AND EKPMANDANT=:EKPMANDANT AND EKPWAKZ=:EKPWAKZ "  
                    + "  AND utl_raw.cast_to_varchar2(EKPART) LIKE :EKPART "    
                    + "  AND EKPBEKZ=:EKPBEKZ";  
                    cm.Parameters.Add("EKPMANDANT", OracleType.NVarChar).Value = client;
                    cm.Parameters.Add("EKPWAKZ", OracleType.NVarChar).Value = wakz;
                    cm.Parameters.Add("EKPBEKZ", OracleType.NVarChar).Value = EKPBEKZ;
                    // Same prefix rule as option 3: the trimmed article plus '%'.
                    cm.Parameters.Add("EKPART", OracleType.NVarChar).Value = art.Trim() + "%";
                    break;
                
            }

            // The first table of the proxy result is renamed ICC_EKPOS. When the proxy returns no
            // tables, the rename is skipped and the caller gets an empty DataSet. dt serves only
            // to hold that table for the rename.
            dsx = Connect2Proxy(cm);
            if (dsx.Tables.Count > 0)
            {
                dt = dsx.Tables[0];

                dt.TableName = "ICC_EKPOS";
                
            }
          
            // Merge copies the renamed table, schema and rows, into rtDs, and rtDs is what the
            // caller receives.
            rtDs.Merge(dsx);
            return rtDs;
        }

        /// <summary>
        /// Row-keyed variant: the keys come from columns of dwData, and ToString turns DBNull into
        /// an empty string. Every option filters on the row's EKPMANDANT, EKPAUFKRS and EKPAUFLFD.
        /// A row lacking a column that the chosen option reads makes the indexer throw.
        /// </summary>
        public DataSet QueryICC_EKPOS(DataRow dwData, int option = 1)
        {
            DataSet rtDs = new DataSet();
            DataSet dsx = new DataSet();
            DataTable dt = null;
            OracleCommand cm = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    // Unlike the string overload, EKPME1 is returned unscaled here. The numbered
                    // column groups 1 to 5 and EKPZUABWERT are passed through unchanged.
                    cm.CommandText = "SELECT EKPMANDANT,EKPAUFKRS,EKPAUFLFD,EKPAUFPOS,EKPNEUD,EKPNEUB,EKPARTGR,EKPWAKZ,EKPWE1,EKPLTERM,EKPME1,EKPMEEH,EKPPRME,EKPLSGRPBEZ,EKPZUAB1,EKPZUABPR1,EKPZUABWE1,EKPZUABME1,EKPABRKZ1,EKPZUAB2,EKPZUABPR2,EKPZUABWE2,EKPZUABME2,EKPABRKZ2,EKPZUAB3,EKPZUABPR3,EKPZUABWE3,EKPZUABME3	,EKPABRKZ3,EKPZUAB4,EKPZUABPR4,EKPZUABWE4,EKPZUABME4,EKPABRKZ4,EKPZUAB5,EKPZUABPR5,EKPZUABWE5,EKPZUABME5	,EKPABRKZ5,	EKPZUABWERT,"
+" utl_raw.cast_to_varchar2(EKPART) AS EKPART,"
+" utl_raw.cast_to_varchar2(EKPVAR) AS EKPVAR,"
+"utl_raw.cast_to_varchar2(EKPFARBE) AS EKPFARBE,EKPDESS,EKPCOL,EKPGROE "
+"  FROM EKPOS P WHERE  "
+"  EKPSA<>'AJ' AND EKPMANDANT=:EKPMANDANT AND EKPAUFKRS=:EKPAUFKRS AND EKPAUFLFD=:EKPAUFLFD ";
                    cm.Parameters.Add("EKPMANDANT", OracleType.NVarChar).Value = dwData["EKPMANDANT"].ToString();
                    cm.Parameters.Add("EKPAUFKRS", OracleType.NVarChar).Value = dwData["EKPAUFKRS"].ToString();
                    cm.Parameters.Add("EKPAUFLFD", OracleType.NVarChar).Value = dwData["EKPAUFLFD"].ToString();
                    break;
                case 2:
                    // SELECT * returns EKPART, EKPVAR and EKPFARBE in their stored raw form,
                    // without the varchar2 conversion the other options apply.
                    cm.CommandText = "SELECT *  "
+"  FROM EKPOS P WHERE  "
+"  EKPSA<>'AJ' AND EKPMANDANT=:EKPMANDANT AND EKPAUFKRS=:EKPAUFKRS AND EKPAUFLFD=:EKPAUFLFD ";
                    cm.Parameters.Add("EKPMANDANT", OracleType.NVarChar).Value = dwData["EKPMANDANT"].ToString();
                    cm.Parameters.Add("EKPAUFKRS", OracleType.NVarChar).Value = dwData["EKPAUFKRS"].ToString();
                    cm.Parameters.Add("EKPAUFLFD", OracleType.NVarChar).Value = dwData["EKPAUFLFD"].ToString();
                    break;
                case 3:
                    //混合型号单据查询
                    string bekz = dwData["EKPBEKZ"].ToString();
                    // EKPKNTRNRL in the row is not matched as a value. It only decides whether the
                    // query wants rows with or without EKPKNTRNRL.
                    string knt = dwData["EKPKNTRNRL"].ToString();
                    // EKPBEKZ may hold a comma-separated list, and each entry becomes its own bind
                    // variable. For "'A', 'B'" the items trim to A and B, giving parameters
                    // EKPBEKZ0 and EKPBEKZ1 and an IN list of ":EKPBEKZ0,:EKPBEKZ1".
                    string[] bekzItems = bekz.Split(',');
                    string bekzList = "";
                    for (int i = 0; i < bekzItems.Length; i++)
                    {
                        if (i > 0)
                            bekzList += ",";
                        bekzList += ":EKPBEKZ" + i;
                        cm.Parameters.Add("EKPBEKZ" + i, OracleType.NVarChar).Value = bekzItems[i].Trim().Trim('\'');
                    }
                    // Only "NOT", matched case-insensitively after trimming, turns the condition
                    // into IS NOT NULL. Any other value gives IS NULL. Either way, only these two
                    // fixed words are concatenated into the SQL, and all other values are bound as
                    // parameters.
                    knt = knt.Trim().ToUpper() == "NOT" ? "NOT" : "";
                    // trim(EKPKNTRNRL) makes a value of only blanks count as null in Oracle, so
                    // such rows fall on the IS NULL side.
                    cm.CommandText = "SELECT EKPMANDANT,EKPAUFKRS,EKPAUFLFD,EKPAUFPOS,EKPNEUD,EKPNEUB,EKPARTGR,EKPWAKZ,EKPBEKZ,EKPLIEFNR,EKPWE1,EKPLTERM,EKPME1,EKPMEEH,EKPPRME,EKPLSGRPBEZ,EKPZUAB1,EKPZUABPR1,EKPZUABWE1,EKPZUABME1,EKPABRKZ1,EKPZUAB2,EKPZUABPR2,EKPZUABWE2,EKPZUABME2,EKPABRKZ2,EKPZUAB3,EKPZUABPR3,EKPZUABWE3,EKPZUABME3	,EKPABRKZ3,EKPZUAB4,EKPZUABPR4,EKPZUABWE4,EKPZUABME4,EKPABRKZ4,EKPZUAB5,EKPZUABPR5,EKPZUABWE5,EKPZUABME5	,EKPABRKZ5,	EKPZUABWERT,EKPKNTRNRL,"
+" utl_raw.cast_to_varchar2(EKPART) AS EKPART,"
+" utl_raw.cast_to_varchar2(EKPVAR) AS EKPVAR,"
+"utl_raw.cast_to_varchar2(EKPFARBE) AS EKPFARBE,EKPDESS,EKPCOL,EKPGROE "
+"  FROM EKPOS P WHERE  "
+"  EKPSA<>'AJ' AND EKPMANDANT=:EKPMANDANT AND EKPAUFKRS=:EKPAUFKRS AND EKPAUFLFD=:EKPAUFLFD AND EKPBEKZ IN ( "
+ bekzList
+") AND trim(EKPKNTRNRL) IS " + knt +" NULL";
                       
                    
                    cm.Parameters.Add("EKPMANDANT", OracleType.NVarChar).Value = dwData["EKPMANDANT"].ToString();
                    cm.Parameters.Add("EKPAUFKRS", OracleType.NVarChar).Value = dwData["EKPAUFKRS"].ToString();
                    cm.Parameters.Add("EKPAUFLFD", OracleType.NVarChar).Value = dwData["EKPAUFLFD"].ToString();
                    break;
                case 4:
                    // Same columns as option 1 plus EKPKNTRNRL and EKPBEKZ, with no filter on
                    // either, so every non-'AJ' row under the key is returned.
                    cm.CommandText = "SELECT EKPMANDANT,EKPAUFKRS,EKPAUFLFD,EKPAUFPOS,EKPNEUD,EKPNEUB,EKPARTGR,EKPWAKZ,EKPWE1,EKPLTERM,EKPME1,EKPMEEH,EKPPRME,EKPLSGRPBEZ,EKPZUAB1,EKPZUABPR1,EKPZUABWE1,EKPZUABME1,EKPABRKZ1,EKPZUAB2,EKPZUABPR2,EKPZUABWE2,EKPZUABME2,EKPABRKZ2,EKPZUAB3,EKPZUABPR3,EKPZUABWE3,EKPZUABME3	,EKPABRKZ3,EKPZUAB4,EKPZUABPR4,EKPZUABWE4,EKPZUABME4,EKPABRKZ4,EKPZUAB5,EKPZUABPR5,EKPZUABWE5,EKPZUABME5	,EKPABRKZ5,	EKPZUABWERT,EKPKNTRNRL,EKPBEKZ,"
+" utl_raw.cast_to_varchar2(EKPART) AS EKPART,"
+" utl_raw.cast_to_varchar2(EKPVAR) AS EKPVAR,"
+"utl_raw.cast_to_varchar2(EKPFARBE) AS EKPFARBE,EKPDESS,EKPCOL,EKPGROE "
+"  FROM EKPOS P WHERE  "
+"  EKPSA<>'AJ' AND EKPMANDANT=:EKPMANDANT AND EKPAUFKRS=:EKPAUFKRS AND EKPAUFLFD=:EKPAUFLFD ";
                    cm.Parameters.Add("EKPMANDANT", OracleType.NVarChar).Value = dwData["EKPMANDANT"].ToString();
                    cm.Parameters.Add("EKPAUFKRS", OracleType.NVarChar).Value = dwData["EKPAUFKRS"].ToString();
                    cm.Parameters.Add("EKPAUFLFD", OracleType.NVarChar).Value = dwData["EKPAUFLFD"].ToString();
                    break;
                case 31:
                    // Row-keyed counterpart of option 3 in the string overload, with the same
                    // columns and the same WASTAMM join. It matches EKPAUFKRS and EKPAUFLFD
                    // instead of EKPWAKZ and the article prefix, and it keeps the EKPME3=0
                    // condition.
                    cm.CommandText = "SELECT 1 AS EKPAID,EKPMANDANT,EKPAUFKRS,EKPAUFLFD,EKPAUFPOS,EKPNEUD,EKPNEUB,EKPARTGR,EKPWAKZ,EKPBEKZ, EKPLSART,EKPLSFB,"
                    + "utl_raw.cast_to_varchar2(EKPART) AS EKPART,WAFBRTU,WAFBRTL,EKPEART,EKPEFARBE," 
                    + " utl_raw.cast_to_varchar2(EKPVAR) AS EKPVAR,"
                    + "utl_raw.cast_to_varchar2(EKPFARBE) AS EKPFARBE,EKPDESS,EKPCOL,EKPGROE,"    
                    + "   EKPMEEH,EKPME1*0.01 AS EKPME1 ,EKPPRME,EKPLTERM,0 AS EKPQTYLOCKED,EKPME1*0.01 AS EKPQTYFREE FROM EKPOS P LEFT JOIN WASTAMM ON WAART=utl_raw.cast_to_varchar2(EKPART) "
                    + " WHERE "
                    + " EKPSA<>'AJ' AND EKPMANDANT=:EKPMANDANT AND EKPME3=0 " 
                    + " AND EKPAUFKRS=:EKPAUFKRS AND EKPAUFLFD=:EKPAUFLFD " 
                    + " AND EKPBEKZ=:EKPBEKZ";
                    cm.Parameters.Add("EKPMANDANT", OracleType.NVarChar).Value = dwData["EKPMANDANT"].ToString();
                    cm.Parameters.Add("EKPAUFKRS", OracleType.NVarChar).Value = dwData["EKPAUFKRS"].ToString();
                    cm.Parameters.Add("EKPAUFLFD", OracleType.NVarChar).Value = dwData["EKPAUFLFD"].ToString();
                    cm.Parameters.Add("EKPBEKZ", OracleType.NVarChar).Value = dwData["EKPBEKZ"].ToString();
                    break;
                case 51:
                     // Row-keyed counterpart of option 5: the same query as option 31 but without
                     // EKPME3=0.
                     cm.CommandText = "SELECT 1 AS EKPAID,EKPMANDANT,EKPAUFKRS,EKPAUFLFD,EKPAUFPOS,EKPNEUD,EKPNEUB,EKPARTGR,EKPWAKZ,EKPBEKZ, EKPLSART,EKPLSFB,"
                    + "utl_raw.cast_to_varchar2(EKPART) AS EKPART,WAFBRTU,WAFBRTL,EKPEART,EKPEFARBE," 
                    + " utl_raw.cast_to_varchar2(EKPVAR) AS EKPVAR,"
                    + "utl_raw.cast_to_varchar2(EKPFARBE) AS EKPFARBE,EKPDESS,EKPCOL,EKPGROE,"  
                    + "   EKPMEEH,EKPME1*0.01 AS EKPME1 ,EKPPRME,EKPLTERM,0 AS EKPQTYLOCKED,EKPME1*0.01 AS EKPQTYFREE FROM EKPOS P "
                    + "  LEFT JOIN WASTAMM ON WAART=utl_raw.cast_to_varchar2(EKPART) "  
                    + "  WHERE "
                    + "  EKPSA<>'AJ' AND EKPMANDANT=:EKPMANDANT  " 
                    + "  AND EKPAUFKRS=:EKPAUFKRS AND EKPAUFLFD=:EKPAUFLFD " 
                    + "  AND EKPBEKZ=:EKPBEKZ";
                    cm.Parameters.Add("EKPMANDANT", OracleType.NVarChar).Value = dwData["EKPMANDANT"].ToString();
                    cm.Parameters.Add("EKPAUFKRS", OracleType.NVarChar).Value = dwData["EKPAUFKRS"].ToString();
                    cm.Parameters.Add("EKPAUFLFD", OracleType.NVarChar).Value = dwData["EKPAUFLFD"].ToString();
                    cm.Parameters.Add("EKPBEKZ", OracleType.NVarChar).Value = dwData["EKPBEKZ"].ToString();
                    break;
            }

            // Same ending as the string overload: the first table is renamed ICC_EKPOS and then
            // merged into a new DataSet.
            dsx = Connect2Proxy(cm);
            if (dsx.Tables.Count > 0)
            {
                dt = dsx.Tables[0];

                dt.TableName = "ICC_EKPOS";

            }

            rtDs.Merge(dsx);
            return rtDs;
        }


        /// <summary>
        /// Returns all EKPOS columns, unconverted, for one client, EKPAUFKRS and EKPAUFLFD. Only
        /// option 1 is handled. The table is named EKPOS rather than ICC_EKPOS, which keeps this
        /// raw result apart from the shaped results above.
        /// </summary>
        public DataSet QueryEKPOS(string client, string krs, string lfd, int option = 1)
        {
            DataSet rtDs = new DataSet();
            DataSet dsx = new DataSet();
            DataTable dt = null;
            OracleCommand cm = OracleDB.CreateCommand();

            switch (option)
            {
                case 1:
                    cm.CommandText = "SELECT * FROM EKPOS WHERE EKPSA<>'AJ' AND  EKPMANDANT=:EKPMANDANT AND EKPAUFKRS=:EKPAUFKRS AND EKPAUFLFD=:EKPAUFLFD ";
                    cm.Parameters.Add("EKPMANDANT", OracleType.NVarChar).Value = client;
                    cm.Parameters.Add("EKPAUFKRS", OracleType.NVarChar).Value = krs;
                    cm.Parameters.Add("EKPAUFLFD", OracleType.NVarChar).Value = lfd;
                    break;
                
            }

            dsx = Connect2Proxy(cm);
            if (dsx.Tables.Count > 0)
            {
                dt = dsx.Tables[0];

                dt.TableName = "EKPOS";

            }
            rtDs.Merge(dsx);
            return rtDs;
        }

        /// <summary>
        /// Only option 2 is handled. It matches client, EKPWAKZ, article and variant but not colour
        /// or size, so it can return rows across all colours and sizes of one variant. All columns
        /// come back unconverted.
        /// </summary>
        public DataSet QueryEKPOS(string client, string wakz, string art, string var, string color, int option)
        {

            DataSet rtDs = new DataSet();
            DataSet dsx = new DataSet();
            DataTable dt = null;
            OracleCommand cm = OracleDB.CreateCommand();

            switch (option)
            {

                case 2:
                    cm.CommandText = "SELECT * FROM EKPOS WHERE " 
                    + "  EKPSA<>'AJ' AND EKPMANDANT=:EKPMANDANT AND EKPWAKZ=:EKPWAKZ " 
                    + " AND utl_raw.cast_to_varchar2(EKPART)=:EKPART AND utl_raw.cast_to_varchar2(EKPVAR)=:EKPVAR  ";
                    cm.Parameters.Add("EKPMANDANT", OracleType.NVarChar).Value = client;
                    cm.Parameters.Add("EKPWAKZ", OracleType.NVarChar).Value = wakz;
                    cm.Parameters.Add("EKPART", OracleType.NVarChar).Value = art;
                    cm.Parameters.Add("EKPVAR", OracleType.NVarChar).Value = var;
                    break;

            }

            dsx = Connect2Proxy(cm);
            if (dsx.Tables.Count > 0)
            {
                dt = dsx.Tables[0];

                dt.TableName = "EKPOS";

            }
            rtDs.Merge(dsx);
            return rtDs;
        }


        /// <summary>
        /// Reads FBST rows by five key columns taken from dwData: client, article, variant, colour
        /// and size. These columns are compared directly, without utl_raw conversion. The result
        /// table is named ICC_FBST.
        /// </summary>
        public DataSet QueryICC_FBST(DataRow dwData, int option = 1)
        {
            DataSet rtDs=new DataSet();
            OracleCommand cm = OracleDB.CreateCommand();
            switch (option)
            {
                case 2:
                     cm.CommandText = "SELECT * FROM FBST "
                   + "  WHERE FBMANDANT=:FBMANDANT AND FBART=:FBART AND FBVAR=:FBVAR AND FBFARBE=:FBFARBE AND FBGROE=:FBGROE";
                     cm.Parameters.Add("FBMANDANT", OracleType.NVarChar).Value = dwData["FBMANDANT"].ToString();
                     cm.Parameters.Add("FBART", OracleType.NVarChar).Value = dwData["FBART"].ToString();
                     cm.Parameters.Add("FBVAR", OracleType.NVarChar).Value = dwData["FBVAR"].ToString();
                     cm.Parameters.Add("FBFARBE", OracleType.NVarChar).Value = dwData["FBFARBE"].ToString();
                     cm.Parameters.Add("FBGROE", OracleType.NVarChar).Value = dwData["FBGROE"].ToString();
                     break;
                case 1:
                    break;
            }
            
            // The proxy's DataSet replaces the one created above and is returned as is, without
            // the Merge copy the EKPOS readers make.
            rtDs = Connect2Proxy(cm);
            if (rtDs.Tables.Count > 0)
            {
                rtDs.Tables[0].TableName = "ICC_FBST";
            }
            return rtDs;
        }

        /// <summary>
        /// Reads FBST rows with a filter chosen by option. Option 1 matches one item at one exact
        /// FBLO/FBLB/FBLP location. Option 2 matches the item across all locations under generic
        /// column aliases. Option 3 matches FBCHAR at one location. Option 4 matches the item
        /// within one FBLO/FBLB pair across every FBLP. All values come from dwData columns of the
        /// same names.
        /// </summary>
        public DataSet QueryFBST(DataRow dwData,  int option = 1)
        {
            DataSet rtDs=new DataSet();
            OracleCommand cm = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    cm.CommandText = "SELECT * FROM FBST "
                    + " WHERE FBMANDANT=:FBMANDANT AND FBART=:FBART AND FBVAR=:FBVAR AND FBFARBE=:FBFARBE AND FBGROE=:FBGROE AND FBLO=:FBLO AND FBLB=:FBLB AND FBLP=:FBLP";
                    cm.Parameters.Add("FBMANDANT", OracleType.NVarChar).Value = dwData["FBMANDANT"].ToString();
                    cm.Parameters.Add("FBART", OracleType.NVarChar).Value = dwData["FBART"].ToString();
                    cm.Parameters.Add("FBVAR", OracleType.NVarChar).Value = dwData["FBVAR"].ToString();
                    cm.Parameters.Add("FBFARBE", OracleType.NVarChar).Value = dwData["FBFARBE"].ToString();
                    cm.Parameters.Add("FBGROE", OracleType.NVarChar).Value = dwData["FBGROE"].ToString();
                    cm.Parameters.Add("FBLO", OracleType.NVarChar).Value = dwData["FBLO"].ToString();
                    cm.Parameters.Add("FBLB", OracleType.NVarChar).Value = dwData["FBLB"].ToString();
                    cm.Parameters.Add("FBLP", OracleType.NVarChar).Value = dwData["FBLP"].ToString();
                    break;
                case 2:
                    // The columns are aliased to table-neutral names such as ART, COLOR, ASIZE,
                    // LOT and QTY. QTYLOCKED is a constant 0 and QTYFREE repeats FBME, so all
                    // stock starts free. Unlike EKPOS quantities, FBME is not scaled by 0.01.
                    cm.CommandText = "SELECT  1 AS BAID,FBMANDANT AS MANDANT "+
                    "   ,FBART AS ART,FBVAR AS VAR,FBFARBE AS COLOR, FBGROE AS ASIZE, " 
                    + " FBLO AS LO,FBLB AS LB,FBLP AS LP,FBVPEINH AS LOT,FBME AS QTY,0 AS QTYLOCKED,FBME AS QTYFREE FROM FBST "
                    + " WHERE FBMANDANT=:FBMANDANT AND FBART=:FBART AND FBVAR=:FBVAR AND FBFARBE=:FBFARBE AND FBGROE=:FBGROE";
                    cm.Parameters.Add("FBMANDANT", OracleType.NVarChar).Value = dwData["FBMANDANT"].ToString();
                    cm.Parameters.Add("FBART", OracleType.NVarChar).Value = dwData["FBART"].ToString();
                    cm.Parameters.Add("FBVAR", OracleType.NVarChar).Value = dwData["FBVAR"].ToString();
                    cm.Parameters.Add("FBFARBE", OracleType.NVarChar).Value = dwData["FBFARBE"].ToString();
                    cm.Parameters.Add("FBGROE", OracleType.NVarChar).Value = dwData["FBGROE"].ToString();
                    break;
                case 3:
                    cm.CommandText = "SELECT * FROM FBST "
                    + " WHERE FBMANDANT=:FBMANDANT AND FBCHAR=:FBCHAR AND FBLO=:FBLO AND FBLB=:FBLB AND FBLP=:FBLP";
                    cm.Parameters.Add("FBMANDANT", OracleType.NVarChar).Value = dwData["FBMANDANT"].ToString();
                    cm.Parameters.Add("FBCHAR", OracleType.NVarChar).Value = dwData["FBCHAR"].ToString();
                    cm.Parameters.Add("FBLO", OracleType.NVarChar).Value = dwData["FBLO"].ToString();
                    cm.Parameters.Add("FBLB", OracleType.NVarChar).Value = dwData["FBLB"].ToString();
                    cm.Parameters.Add("FBLP", OracleType.NVarChar).Value = dwData["FBLP"].ToString();
                    break;
                case 4:
                    // Leaving FBLP out widens the match to every FBLP under the given FBLO and
                    // FBLB. ORDER BY FBCHAR returns the rows in ascending FBCHAR order for callers
                    // that walk them in sequence.
                    cm.CommandText = "SELECT * FROM FBST "
                    + " WHERE FBMANDANT=:FBMANDANT AND FBART=:FBART AND FBVAR=:FBVAR AND FBFARBE=:FBFARBE AND FBGROE=:FBGROE AND FBLO=:FBLO AND FBLB=:FBLB ORDER BY FBCHAR";
                    cm.Parameters.Add("FBMANDANT", OracleType.NVarChar).Value = dwData["FBMANDANT"].ToString();
                    cm.Parameters.Add("FBART", OracleType.NVarChar).Value = dwData["FBART"].ToString();
                    cm.Parameters.Add("FBVAR", OracleType.NVarChar).Value = dwData["FBVAR"].ToString();
                    cm.Parameters.Add("FBFARBE", OracleType.NVarChar).Value = dwData["FBFARBE"].ToString();
                    cm.Parameters.Add("FBGROE", OracleType.NVarChar).Value = dwData["FBGROE"].ToString();
                    cm.Parameters.Add("FBLO", OracleType.NVarChar).Value = dwData["FBLO"].ToString();
                    cm.Parameters.Add("FBLB", OracleType.NVarChar).Value = dwData["FBLB"].ToString();
                 
                    break;
            }
            

            // The first returned table is renamed FBST for every option. When the proxy returns no
            // tables, the rename is skipped and the empty DataSet is returned.
            rtDs = Connect2Proxy(cm);
            if (rtDs.Tables.Count > 0)
            {
                rtDs.Tables[0].TableName = "FBST";
            }
            
            return rtDs;
        }

    }

}
