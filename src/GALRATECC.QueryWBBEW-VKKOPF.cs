/*
 * Builds parameterized Oracle queries against WBBEW, WGBST, WTEINZ, WTPASS, WTGEW, WTSAER, VAART,
 * VAKDBEZ, VAFARBEN and VKKOPF, and returns the resulting rows as DataSets. Each method creates a
 * command from OracleDB, picks the SQL text and binds :name parameters. The values mostly come
 * from same-named columns of the caller's DataRow, or from plain strings in one overload. The
 * command then goes to Connect2Proxy from BaseFunction. The first result table, if there is one,
 * is renamed after the queried table so callers can look it up by name. Methods that take an
 * option choose among fixed query shapes with a switch, and some copy the result into a fresh
 * DataSet with Merge; apart from QueryVKKOPF, which stores its command in the class member or1,
 * the methods work only on locals.
 */
using System.Data;
using System.Data.OracleClient;
using System.Linq;
using WPFExcelReport;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : BaseFunction
    {
        /// <summary>
        /// Returns WBBEW data in one of four query shapes chosen by option; the DataSet is whatever
        /// Connect2Proxy returns, with its first table renamed to WBBEW.
        /// </summary>
        public DataSet QueryWBBEW(DataRow dwData, int option)
        {
            DataSet dst = new DataSet();
            OracleCommand or1 = OracleDB.CreateCommand();
            switch (option)
            {
                // Option 1 never reads dwData, so any row may be passed. MAX without GROUP BY
                // yields exactly one row even when WBBEW is empty, in which case WBEWBELEG comes
                // back as DBNull.
                case 1:
                    or1.CommandText = @"SELECT MAX(WBEWBELEG) AS WBEWBELEG FROM WBBEW ";
                    break;
                // Option 2 reads the row's WBBMANDANT and WBBSTKNR columns, not WBEW-prefixed
                // ones, so dwData must carry those names; a missing column makes the DataRow
                // indexer throw ArgumentException. Because the filter fixes WBEWSTKNR, the grouped
                // result has at most one row. TBCM sums WBEWMTR over rows with WBEWBS 64, so 1200
                // plus 800 gives 2000. No matching rows gives an empty table, not a zero.
                case 2:
                    or1.CommandText = @"SELECT WBEWSTKNR,Sum(WBEWMTR) AS TBCM from wbbew   where  WBEWMANDANT=:WBEWMANDANT AND WBEWSTKNR = :WBEWSTKNR and WBEWBS=64 group by WBEWSTKNR ";
                    or1.Parameters.Add("WBEWMANDANT", OracleType.NVarChar).Value = dwData["WBBMANDANT"].ToString();
                    or1.Parameters.Add("WBEWSTKNR", OracleType.NVarChar).Value = dwData["WBBSTKNR"].ToString();
                    break;
                // Option 3 returns full WBBEW rows for one WBEWMANDANT/WBEWAUFKRS/WBEWAUFLFD
                // combination whose WBEWBS is one of three quoted codes; here the codes are
                // compared as quoted strings, while options 2 and 99 compare WBEWBS with unquoted
                // numbers.
                case 3:
                    or1.CommandText = @"SELECT*FROM WBBEW WHERE (WBEWBS='13'OR WBEWBS='48' OR WBEWBS='36') AND WBEWMANDANT=:WBEWMANDANT AND WBEWAUFKRS=:WBEWAUFKRS  AND WBEWAUFLFD=:WBEWAUFLFD ";
                    or1.Parameters.Add("WBEWMANDANT", OracleType.NVarChar).Value = dwData["WBEWMANDANT"].ToString();
                    or1.Parameters.Add("WBEWAUFKRS", OracleType.NVarChar).Value = dwData["WBEWAUFKRS"].ToString();
                    or1.Parameters.Add("WBEWAUFLFD", OracleType.NVarChar).Value = dwData["WBEWAUFLFD"].ToString();
                    break;
                // Option 99 takes the WBEWBS 36 rows with WBEWAUFTYP 'V' for one
                // WBEWAUFKRS/WBEWAUFLFD pair and groups them by the listed columns. It sums
                // WBEWMTR scaled by 0.001, so two rows of 1500 and 2500 in one group give 4.0. The
                // sum keeps the WBEWMTR name, so callers see the scaled value under the raw
                // column's name.
                case 99:
                    or1.CommandText = @" SELECT WBEWAUFKRS,WBEWAUFLFD,WBEWAUFPOS,WBEWART,WBEWVAR,WBEWFARBE,WBEWBESCHICH,WBEWBS,SUM(WBEWMTR*0.001) AS WBEWMTR  FROM WBBEW   WHERE WBEWAUFTYP='V' AND WBEWBS=36 AND WBEWMANDANT=:WBEWMANDANT AND WBEWAUFKRS=:WBEWAUFKRS AND WBEWAUFLFD=:WBEWAUFLFD  GROUP BY  WBEWAUFKRS,WBEWAUFLFD,WBEWAUFPOS,WBEWART,WBEWVAR,WBEWFARBE,WBEWBESCHICH,WBEWBS ";
                    or1.Parameters.Add("WBEWMANDANT", OracleType.NVarChar).Value = dwData["WBEWMANDANT"].ToString();
                    or1.Parameters.Add("WBEWAUFKRS", OracleType.NVarChar).Value = dwData["WBEWAUFKRS"].ToString();
                    or1.Parameters.Add("WBEWAUFLFD", OracleType.NVarChar).Value = dwData["WBEWAUFLFD"].ToString();
                    break;
                // Any other option reaches Connect2Proxy with no command text and no parameters
                // set.
                default:
                    break;
            }
            // Connect2Proxy, inherited from BaseFunction, runs the command and supplies the
            // DataSet; the new DataSet() created earlier is dropped here.
            dst = Connect2Proxy(or1);
            // The count check keeps the rename from indexing into an empty Tables collection; only
            // the first table is renamed, so a caller can use dst.Tables["WBBEW"].
            if (dst.Tables.Count > 0)
            {
                dst.Tables[0].TableName = "WBBEW";
            }

            return dst;
        }

        /// <summary>
        /// Queries WGBST by option. In options 1 and 2 the ORDER BY puts the row with the highest
        /// WGMJJ first, and within that the highest WGMM, so row 0 is that row.
        /// </summary>
        public DataSet QueryWGBST(DataRow dwData, int option)
        {
            DataSet dst = new DataSet();
            OracleCommand or1 = OracleDB.CreateCommand();
            switch (option)
            {
                // Option 1 matches nine columns but not WGMJJ or WGMM, so it can return many rows
                // that differ only in those two columns.
                case 1:
                    or1.CommandText = @"SELECT * FROM WGBST WHERE   WGMANDANT=:WGMANDANT AND WGWAKZ=:WGWAKZ AND WGART=:WGART AND WGVAR=:WGVAR  AND WGFARBE=:WGFARBE AND WGBESCHICH=:WGBESCHICH AND WGDESS=:WGDESS AND WGCOLORIT=:WGCOLORIT   AND WGLO=:WGLO ORDER BY WGMJJ DESC,WGMM DESC ";
                    or1.Parameters.Add("WGMANDANT", OracleType.NVarChar).Value = dwData["WGMANDANT"].ToString();
                    or1.Parameters.Add("WGWAKZ", OracleType.NVarChar).Value = dwData["WGWAKZ"].ToString();
                    or1.Parameters.Add("WGART", OracleType.NVarChar).Value = dwData["WGART"].ToString();
                    or1.Parameters.Add("WGVAR", OracleType.NVarChar).Value = dwData["WGVAR"].ToString();
                    or1.Parameters.Add("WGFARBE", OracleType.NVarChar).Value = dwData["WGFARBE"].ToString();
                    or1.Parameters.Add("WGBESCHICH", OracleType.NVarChar).Value = dwData["WGBESCHICH"].ToString();
                    or1.Parameters.Add("WGDESS", OracleType.NVarChar).Value = dwData["WGDESS"].ToString();
                    or1.Parameters.Add("WGCOLORIT", OracleType.NVarChar).Value = dwData["WGCOLORIT"].ToString();
                    or1.Parameters.Add("WGLO", OracleType.NVarChar).Value = dwData["WGLO"].ToString();
                    break;
                // Option 2 pins every listed column, including WGMJJ and WGMM. The parameters are
                // added in a different order from the SQL text; this works because
                // System.Data.OracleClient binds :name placeholders by name, not by position.
                case 2:
                    or1.CommandText = @"SELECT * FROM WGBST WHERE   WGMANDANT=:WGMANDANT AND WGSA=:WGSA AND WGKUNDNR=:WGKUNDNR AND WGWERK=:WGWERK AND WGABT=:WGABT AND WGWAKZ=:WGWAKZ AND WGART=:WGART AND WGVAR=:WGVAR  AND WGFARBE=:WGFARBE AND WGBESCHICH=:WGBESCHICH AND WGDESS=:WGDESS AND WGCOLORIT=:WGCOLORIT  AND WGZUSTAND=:WGZUSTAND AND WGZENSUR=:WGZENSUR AND WGZENSURKZ=:WGZENSURKZ AND WGLO=:WGLO AND WGMJJ=:WGMJJ AND WGMM=:WGMM ORDER BY WGMJJ DESC,WGMM DESC ";
                    or1.Parameters.Add("WGMANDANT", OracleType.NVarChar).Value = dwData["WGMANDANT"].ToString();
                    or1.Parameters.Add("WGSA", OracleType.NVarChar).Value = dwData["WGSA"].ToString();
                    or1.Parameters.Add("WGKUNDNR", OracleType.NVarChar).Value = dwData["WGKUNDNR"].ToString();
                    or1.Parameters.Add("WGWERK", OracleType.NVarChar).Value = dwData["WGWERK"].ToString();
                    or1.Parameters.Add("WGABT", OracleType.NVarChar).Value = dwData["WGABT"].ToString();
                    or1.Parameters.Add("WGWAKZ", OracleType.NVarChar).Value = dwData["WGWAKZ"].ToString();
                    or1.Parameters.Add("WGART", OracleType.NVarChar).Value = dwData["WGART"].ToString();
                    or1.Parameters.Add("WGDESS", OracleType.NVarChar).Value = dwData["WGDESS"].ToString();
                    or1.Parameters.Add("WGCOLORIT", OracleType.NVarChar).Value = dwData["WGCOLORIT"].ToString();
                    or1.Parameters.Add("WGFARBE", OracleType.NVarChar).Value = dwData["WGFARBE"].ToString();
                    or1.Parameters.Add("WGBESCHICH", OracleType.NVarChar).Value = dwData["WGBESCHICH"].ToString();
                    or1.Parameters.Add("WGVAR", OracleType.NVarChar).Value = dwData["WGVAR"].ToString();
                    or1.Parameters.Add("WGZUSTAND", OracleType.NVarChar).Value = dwData["WGZUSTAND"].ToString();
                    or1.Parameters.Add("WGZENSUR", OracleType.NVarChar).Value = dwData["WGZENSUR"].ToString();
                    or1.Parameters.Add("WGZENSURKZ", OracleType.NVarChar).Value = dwData["WGZENSURKZ"].ToString();
                    or1.Parameters.Add("WGLO", OracleType.NVarChar).Value = dwData["WGLO"].ToString();
                    or1.Parameters.Add("WGMJJ", OracleType.NVarChar).Value = dwData["WGMJJ"].ToString();
                    or1.Parameters.Add("WGMM", OracleType.NVarChar).Value = dwData["WGMM"].ToString();
                    break;
                // Option 3 leaves out WGSA, WGKUNDNR, WGWERK, WGABT, WGBESCHICH, WGDESS,
                // WGCOLORIT, WGZUSTAND, WGZENSUR and WGZENSURKZ but keeps WGMJJ and WGMM. It has
                // no ORDER BY, so row order is whatever the database returns.
                case 3:
                    or1.CommandText = @"SELECT * FROM WGBST WHERE   WGMANDANT=:WGMANDANT   AND WGWAKZ=:WGWAKZ AND WGART=:WGART AND WGVAR=:WGVAR  AND WGFARBE=:WGFARBE  AND WGLO=:WGLO AND WGMJJ=:WGMJJ AND WGMM=:WGMM";
                    or1.Parameters.Add("WGMANDANT", OracleType.NVarChar).Value = dwData["WGMANDANT"].ToString();
                    or1.Parameters.Add("WGWAKZ", OracleType.NVarChar).Value = dwData["WGWAKZ"].ToString();
                    or1.Parameters.Add("WGART", OracleType.NVarChar).Value = dwData["WGART"].ToString();
                    or1.Parameters.Add("WGFARBE", OracleType.NVarChar).Value = dwData["WGFARBE"].ToString();
                    or1.Parameters.Add("WGVAR", OracleType.NVarChar).Value = dwData["WGVAR"].ToString();
                    or1.Parameters.Add("WGLO", OracleType.NVarChar).Value = dwData["WGLO"].ToString();
                    or1.Parameters.Add("WGMJJ", OracleType.NVarChar).Value = dwData["WGMJJ"].ToString();
                    or1.Parameters.Add("WGMM", OracleType.NVarChar).Value = dwData["WGMM"].ToString();
                    break;
                // As in QueryWBBEW, unlisted options pass a command without text to Connect2Proxy.
                default:
                    break;
            }

            // Only the first returned table is renamed, and only when one exists.
            dst = Connect2Proxy(or1);
            if (dst.Tables.Count > 0)
            {
                dst.Tables[0].TableName = "WGBST";
            }

            return dst;
        }

        /// <summary>
        /// Fetches WTEINZ rows for one WTEMANDANT/WTEEINZNR pair. Unlike the option-based methods,
        /// it copies the result into a fresh DataSet with Merge, so the returned object is not the
        /// one Connect2Proxy produced.
        /// </summary>
        public DataSet QueryWTEINZ(DataRow dwData)
        {
            DataSet ds = new DataSet();
            DataSet dst = new DataSet();
            // toEdit is only a handle for the rename and is not returned.
            DataTable toEdit = null;
            OracleCommand or1 = OracleDB.CreateCommand();
            or1.CommandText = @"SELECT *FROM  WTEINZ   WHERE WTEMANDANT=:WTEMANDANT AND WTEEINZNR=:WTEEINZNR";
            or1.Parameters.Add("WTEMANDANT", OracleType.NVarChar).Value = dwData["WTEMANDANT"].ToString();
            or1.Parameters.Add("WTEEINZNR", OracleType.NVarChar).Value = dwData["WTEEINZNR"].ToString();
            dst = Connect2Proxy(or1);
            if (dst.Tables.Count > 0)
            {
                // The rename must come before Merge, because Merge creates the table in ds under
                // the name it has at that moment.
                toEdit = dst.Tables[0];
                toEdit.TableName = "WTEINZ";
            }
            // If Connect2Proxy returned no tables, Merge adds nothing and the caller receives an
            // empty DataSet.
            ds.Merge(dst);
            return ds;
        }

        /// <summary>
        /// Same fetch, rename and merge pattern as QueryWTEINZ, for WTPASS keyed by WTPMANDANT and
        /// WTPPASSNR, each read from the same-named column of dwData.
        /// </summary>
        public DataSet QueryWTPASS(DataRow dwData)
        {
            DataSet ds = new DataSet();
            DataSet dst = new DataSet();
            DataTable toEdit = null;
            OracleCommand or1 = OracleDB.CreateCommand();
            or1.CommandText = @"SELECT *FROM WTPASS WHERE     WTPMANDANT=:WTPMANDANT AND WTPPASSNR=:WTPPASSNR";
            or1.Parameters.Add("WTPMANDANT", OracleType.NVarChar).Value = dwData["WTPMANDANT"].ToString();
            or1.Parameters.Add("WTPPASSNR", OracleType.NVarChar).Value = dwData["WTPPASSNR"].ToString();
            dst = Connect2Proxy(or1);
            if (dst.Tables.Count > 0)
            {
                toEdit = dst.Tables[0];
                toEdit.TableName = "WTPASS";
            }
            ds.Merge(dst);
            return ds;
        }

        /// <summary>
        /// Same pattern for WTGEW, keyed by WTGMANDANT, WTGART and WTGVAR; all three must exist as
        /// columns on dwData or the indexer throws.
        /// </summary>
        public DataSet QueryWTGEW(DataRow dwData)
        {
            DataSet ds = new DataSet();
            DataSet dst = new DataSet();
            DataTable toEdit = null;
            OracleCommand or1 = OracleDB.CreateCommand();
            or1.CommandText = @"SELECT * FROM WTGEW WHERE     WTGMANDANT=:WTGMANDANT AND WTGART=:WTGART AND WTGVAR=:WTGVAR";
            or1.Parameters.Add("WTGMANDANT", OracleType.NVarChar).Value = dwData["WTGMANDANT"].ToString();
            or1.Parameters.Add("WTGART", OracleType.NVarChar).Value = dwData["WTGART"].ToString();
            or1.Parameters.Add("WTGVAR", OracleType.NVarChar).Value = dwData["WTGVAR"].ToString();
            dst = Connect2Proxy(or1);
            if (dst.Tables.Count > 0)
            {
                toEdit = dst.Tables[0];
                toEdit.TableName = "WTGEW";
            }
            ds.Merge(dst);
            return ds;
        }

        /// <summary>
        /// Same pattern for WTSAER; its key columns use the WTB prefix (WTBMANDANT, WTBSRFNR), so
        /// dwData must carry those names, not WTS-prefixed ones.
        /// </summary>
        public DataSet QueryWTSAER(DataRow dwData)
        {
            DataSet ds = new DataSet();
            DataSet dst = new DataSet();
            DataTable toEdit = null;
            OracleCommand or1 = OracleDB.CreateCommand();
            or1.CommandText = @"SELECT * FROM WTSAER WHERE     WTBMANDANT=:WTBMANDANT AND WTBSRFNR=:WTBSRFNR";
            or1.Parameters.Add("WTBMANDANT", OracleType.NVarChar).Value = dwData["WTBMANDANT"].ToString();
            or1.Parameters.Add("WTBSRFNR", OracleType.NVarChar).Value = dwData["WTBSRFNR"].ToString();
            dst = Connect2Proxy(or1);
            if (dst.Tables.Count > 0)
            {
                toEdit = dst.Tables[0];
                toEdit.TableName = "WTSAER";
            }
            ds.Merge(dst);
            return ds;
        }

        /// <summary>
        /// Looks up a VAART row by VAAMANDANT, VAAKOLL and VAAART. ROWNUM&lt;2 caps the result at
        /// one row even if several rows match, and no match gives an empty table.
        /// </summary>
        public DataSet QueryVAART(DataRow dwData)
        {
            DataSet dst = new DataSet();
            OracleCommand or1 = OracleDB.CreateCommand();
            or1.CommandText = @" SELECT * FROM VAART WHERE ROWNUM<2 AND VAAMANDANT=:VAAMANDANT  AND VAAKOLL=:VAAKOLL AND VAAART =:VAAART";
            or1.Parameters.Add("VAAMANDANT", OracleType.NVarChar).Value = dwData["VAAMANDANT"].ToString();
            or1.Parameters.Add("VAAKOLL", OracleType.NVarChar).Value = dwData["VAAKOLL"].ToString();
            or1.Parameters.Add("VAAART", OracleType.NVarChar).Value = dwData["VAAART"].ToString();
            dst = Connect2Proxy(or1);
            if (dst.Tables.Count > 0)
            {
                dst.Tables[0].TableName = "VAART";
            }

            return dst;
        }

        /// <summary>
        /// Option overload for VAART. Options 1 and 2 leave VAAKOLL out of the filter, so the same
        /// VAAART under several VAAKOLL values returns one row per match.
        /// </summary>
        public DataSet QueryVAART(DataRow dwData, int option)
        {
            DataSet dst = new DataSet();
            OracleCommand or1 = OracleDB.CreateCommand();
            switch (option)
            {
                // Option 1 projects five columns; option 2 returns every column for the same
                // filter.
                case 1:
                    or1.CommandText = @" SELECT VAAMANDANT,VAAKOLL,VAAART,VAABEZ,VAAARTST FROM VAART WHERE VAAMANDANT=:VAAMANDANT AND VAAART =:VAAART";
                    or1.Parameters.Add("VAAMANDANT", OracleType.NVarChar).Value = dwData["VAAMANDANT"].ToString();
                    or1.Parameters.Add("VAAART", OracleType.NVarChar).Value = dwData["VAAART"].ToString();
                    break;
                case 2:
                    or1.CommandText = @" SELECT * FROM VAART WHERE VAAMANDANT=:VAAMANDANT  AND VAAART =:VAAART";
                    or1.Parameters.Add("VAAMANDANT", OracleType.NVarChar).Value = dwData["VAAMANDANT"].ToString();
                    or1.Parameters.Add("VAAART", OracleType.NVarChar).Value = dwData["VAAART"].ToString();
                    break;
                // Option 3 reaches VAART through VKPOS: it returns VAART rows joined to VKPOS rows
                // of one VKPAUFKRS/VKPAUFLFD whose VKPSA equals the two-space literal. The join is
                // on VAAMANDANT/VKPMANDANT, VAAKOLL/VKPKOLL and VAAART/VKPART, so a VAART row
                // appears once per matching VKPOS row.
                case 3:
                    or1.CommandText = @"  SELECT A.* FROM VAART A JOIN VKPOS V ON A.VAAMANDANT=V.VKPMANDANT AND A.VAAKOLL=V.VKPKOLL AND A.VAAART=V.VKPART WHERE VKPMANDANT=:VKPMANDANT AND VKPSA='  ' AND VKPAUFKRS=:VKPAUFKRS AND VKPAUFLFD=:VKPAUFLFD ";
                    or1.Parameters.Add("VKPMANDANT", OracleType.NVarChar).Value = dwData["VKPMANDANT"].ToString();
                    or1.Parameters.Add("VKPAUFKRS", OracleType.NVarChar).Value = dwData["VKPAUFKRS"].ToString();
                    or1.Parameters.Add("VKPAUFLFD", OracleType.NVarChar).Value = dwData["VKPAUFLFD"].ToString();
                    break;
                default:
                    break;
            }

            dst = Connect2Proxy(or1);
            if (dst.Tables.Count > 0)
            {
                dst.Tables[0].TableName = "VAART";
            }

            return dst;
        }

        /// <summary>
        /// Only option 3 is handled. It returns VAKDBEZ rows whose VAKBKOLL, VAKBART, VAKBFARBE and
        /// VAKBKUNDNR equal those of VKPOS rows of one VKPAUFKRS/VKPAUFLFD with the two-space
        /// VKPSA; the VKPMANDANT filter applies to the VKPOS side, and a VAKDBEZ row repeats once
        /// per matching VKPOS row.
        /// </summary>
        public DataSet QueryVAKDBEZ(DataRow dwData, int option)
        {
            DataSet dst = new DataSet();
            OracleCommand or1 = OracleDB.CreateCommand();
            switch (option)
            {
                case 3:
                    or1.CommandText = @"  SELECT A.* FROM VAKDBEZ  A  JOIN VKPOS ON VKPKOLL=VAKBKOLL AND VKPART=VAKBART AND VKPFARBE=VAKBFARBE AND VKPKUNDNR=VAKBKUNDNR WHERE VKPMANDANT=:VKPMANDANT AND VKPSA='  ' AND VKPAUFKRS=:VKPAUFKRS AND VKPAUFLFD=:VKPAUFLFD ";
                    or1.Parameters.Add("VKPMANDANT", OracleType.NVarChar).Value = dwData["VKPMANDANT"].ToString();
                    or1.Parameters.Add("VKPAUFKRS", OracleType.NVarChar).Value = dwData["VKPAUFKRS"].ToString();
                    or1.Parameters.Add("VKPAUFLFD", OracleType.NVarChar).Value = dwData["VKPAUFLFD"].ToString();
                    break;
                default:
                    break;
            }

            dst = Connect2Proxy(or1);
            if (dst.Tables.Count > 0)
            {
                dst.Tables[0].TableName = "VAKDBEZ";
            }

            return dst;
        }

        /// <summary>
        /// Exact four-column VAFARBEN lookup with values taken from dwData. A call with only a
        /// DataRow binds here rather than to the optional-parameter overload, because C# prefers a
        /// candidate that needs no default arguments.
        /// </summary>
        public DataSet QueryVAFARBEN(DataRow dwData)
        {
            DataSet dst = new DataSet();
            OracleCommand or1 = OracleDB.CreateCommand();
            or1.CommandText = @"SELECT * FROM VAFARBEN  WHERE VAFMANDANT=:VAFMANDANT AND VAFKOLL=:VAFKOLL AND VAFART =:VAFART AND VAFFARBE=:VAFFARBE";
            or1.Parameters.Add("VAFMANDANT", OracleType.NVarChar).Value = dwData["VAFMANDANT"].ToString();
            or1.Parameters.Add("VAFKOLL", OracleType.NVarChar).Value = dwData["VAFKOLL"].ToString();
            or1.Parameters.Add("VAFART", OracleType.NVarChar).Value = dwData["VAFART"].ToString();
            or1.Parameters.Add("VAFFARBE", OracleType.NVarChar).Value = dwData["VAFFARBE"].ToString();
            dst = Connect2Proxy(or1);
            if (dst.Tables.Count > 0)
            {
                dst.Tables[0].TableName = "VAFARBEN";
            }

            return dst;
        }

        /// <summary>
        /// String form of the same exact lookup for callers without a DataRow. client goes to
        /// VAFMANDANT, coll to VAFKOLL, art to VAFART and color to VAFFARBE, each passed as given
        /// without a ToString call.
        /// </summary>
        public DataSet QueryVAFARBEN(string client, string coll, string art, string color)
        {
            DataSet dst = new DataSet();
            OracleCommand or1 = OracleDB.CreateCommand();           
                or1.CommandText = @"SELECT * FROM VAFARBEN  WHERE VAFMANDANT=:VAFMANDANT AND VAFKOLL=:VAFKOLL AND VAFART =:VAFART AND VAFFARBE=:VAFFARBE";
                or1.Parameters.Add("VAFMANDANT", OracleType.NVarChar).Value = client;
                or1.Parameters.Add("VAFKOLL", OracleType.NVarChar).Value = coll;
                or1.Parameters.Add("VAFART", OracleType.NVarChar).Value = art;
                or1.Parameters.Add("VAFFARBE", OracleType.NVarChar).Value = color; 
            
            dst = Connect2Proxy(or1);
            if (dst.Tables.Count > 0)
            {
                dst.Tables[0].TableName = "VAFARBEN";
            }

            return dst;
        }

        /// <summary>
        /// Because QueryVAFARBEN(DataRow) exists, a call with only a row binds to that method, so
        /// this overload runs only when an option is passed explicitly.
        /// </summary>
        public DataSet QueryVAFARBEN(DataRow dwData, int option = 1)
        {
            DataSet dst = new DataSet();
            OracleCommand or1 = OracleDB.CreateCommand();
            switch (option)
            {
                // Option 1 leaves out VAFFARBE and returns every VAFFARBE row for one
                // VAFMANDANT/VAFKOLL/VAFART; option 2 adds VAFFARBE and matches the exact lookup
                // above.
                case 1:
                    or1.CommandText = @"SELECT * FROM VAFARBEN  WHERE  VAFMANDANT=:VAFMANDANT AND VAFKOLL=:VAFKOLL AND VAFART =:VAFART";
                    or1.Parameters.Add("VAFMANDANT", OracleType.NVarChar).Value = dwData["VAFMANDANT"].ToString();
                    or1.Parameters.Add("VAFKOLL", OracleType.NVarChar).Value = dwData["VAFKOLL"].ToString();
                    or1.Parameters.Add("VAFART", OracleType.NVarChar).Value = dwData["VAFART"].ToString();
                    break;
                case 2:
                    or1.CommandText = @"SELECT * FROM VAFARBEN  WHERE  VAFMANDANT=:VAFMANDANT AND VAFKOLL=:VAFKOLL AND VAFART =:VAFART AND VAFFARBE=:VAFFARBE";
                    or1.Parameters.Add("VAFMANDANT", OracleType.NVarChar).Value = dwData["VAFMANDANT"].ToString();
                    or1.Parameters.Add("VAFKOLL", OracleType.NVarChar).Value = dwData["VAFKOLL"].ToString();
                    or1.Parameters.Add("VAFART", OracleType.NVarChar).Value = dwData["VAFART"].ToString();
                    or1.Parameters.Add("VAFFARBE", OracleType.NVarChar).Value = dwData["VAFFARBE"].ToString();
                    break;
                // Option 3 joins VKPOS on four columns, including VAFFARBE/VKPFARBE, and returns
                // the VAFARBEN rows matched by VKPOS rows of one VKPAUFKRS/VKPAUFLFD with the
                // two-space VKPSA; each matching VKPOS row yields its own copy.
                case 3:
                    or1.CommandText = @" SELECT A.* FROM VAFARBEN A JOIN VKPOS V ON A.VAFMANDANT=V.VKPMANDANT AND A.VAFKOLL=V.VKPKOLL AND A.VAFART=V.VKPART AND A.VAFFARBE=V.VKPFARBE WHERE VKPMANDANT=:VKPMANDANT AND VKPSA='  ' AND VKPAUFKRS=:VKPAUFKRS AND VKPAUFLFD=:VKPAUFLFD ";
                    or1.Parameters.Add("VKPMANDANT", OracleType.NVarChar).Value = dwData["VKPMANDANT"].ToString();
                    or1.Parameters.Add("VKPAUFKRS", OracleType.NVarChar).Value = dwData["VKPAUFKRS"].ToString();
                    or1.Parameters.Add("VKPAUFLFD", OracleType.NVarChar).Value = dwData["VKPAUFLFD"].ToString();
                    break;
                // Option 4 leaves out VAFKOLL, so the same VAFART/VAFFARBE under several VAFKOLL
                // values yields several rows.
                case 4:
                    or1.CommandText = @"SELECT * FROM VAFARBEN  WHERE  VAFMANDANT=:VAFMANDANT   AND VAFART =:VAFART AND VAFFARBE=:VAFFARBE";
                    or1.Parameters.Add("VAFMANDANT", OracleType.NVarChar).Value = dwData["VAFMANDANT"].ToString();
                    or1.Parameters.Add("VAFART", OracleType.NVarChar).Value = dwData["VAFART"].ToString();
                    or1.Parameters.Add("VAFFARBE", OracleType.NVarChar).Value = dwData["VAFFARBE"].ToString();
                    break;
                default:
                    break;
            }

            dst = Connect2Proxy(or1);
            if (dst.Tables.Count > 0)
            {
                dst.Tables[0].TableName = "VAFARBEN";
            }

            return dst;
        }

        /// <summary>
        /// Fetches VKKOPF rows by option and returns them merged into a fresh DataSet, as
        /// QueryWTEINZ does.
        /// </summary>
        public DataSet QueryVKKOPF(DataRow dwData, int option = 1)
        {
            DataSet ds = new DataSet();
            DataTable toEdit = null;
            DataSet dst = new DataSet();
            // This assigns the class member or1 rather than a local, so after the call that member
            // holds the VKKOPF command; each call replaces it with a new command from OracleDB.
            or1 = OracleDB.CreateCommand();
            switch (option)
            {
                // Option 1, the default, reads VKKMANDANT, VKKAUFKRS and VKKAUFLFD from dwData and
                // matches on all three.
                case 1:
                    or1.CommandText = "SELECT * FROM VKKOPF WHERE    VKKMANDANT=:VKKMANDANT AND VKKAUFKRS=:VKKAUFKRS AND VKKAUFLFD=:VKKAUFLFD";
                    or1.Parameters.Add("VKKMANDANT", OracleType.NVarChar).Value = dwData["VKKMANDANT"].ToString();
                    or1.Parameters.Add("VKKAUFKRS", OracleType.NVarChar).Value = dwData["VKKAUFKRS"].ToString();
                    or1.Parameters.Add("VKKAUFLFD", OracleType.NVarChar).Value = dwData["VKKAUFLFD"].ToString();
                    break;
                // Option 2 and unlisted options set no text or parameters before the command goes
                // to Connect2Proxy.
                case 2:
                    break;
                default:
                    break;
            }


            dst = Connect2Proxy(or1);
            if (dst.Tables.Count > 0)
            {
                // As in QueryWTEINZ, the rename comes before Merge so ds receives a table named
                // VKKOPF.
                toEdit = dst.Tables[0];
                toEdit.TableName = "VKKOPF";
            }
            ds.Merge(dst);
            return ds;
        }

    }

}
