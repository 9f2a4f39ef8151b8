/*
 * Builds parameterized Oracle SELECT commands against the WAFARBEN, WASTAMM and WBBST tables, some
 * joined with WDECK, and runs each through Connect2Proxy to get the rows back as a DataSet. Each
 * query method picks one SQL text by its option number, binds each :name placeholder as an
 * NVarChar string read from the caller's DataRow, and renames the first result table to a fixed
 * name so callers can find it by that name. The caller's row must hold every column the chosen
 * option reads, or the DataRow indexer throws before any query runs. QueryWASTAMM is the only
 * method here that catches and logs exceptions; the others let them reach the caller.
 */
namespace OBVEZO.DataBase.Tools
{
    using ReflectionStudio.Core.Events;
    using System;
    using System.Data;
    using System.Data.OracleClient;
    using System.Diagnostics;
    using WPFExcelReport;

    public partial class GALRATECC : BaseFunction
    {
        /// <summary>
        /// Reads colour rows for an article, either by key or through the WDECK rows of an order,
        /// and returns them in a new DataSet under the table name WAFARBEN. It has no try/catch, so
        /// a missing column in dwData or a failure in Connect2Proxy propagates to the caller.
        /// </summary>
        public DataSet QueryWAFARBEN(DataRow dwData, int option = 1)
        {
            DataSet dataSet1 = new DataSet();
            DataSet dataSet2 = new DataSet();
            DataTable table = null;
            // One command is built per call and filled by exactly one switch branch; an option not
            // listed leaves the command text unset and it is still passed to Connect2Proxy below.
            OracleCommand oraDC = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    // Full five-part key match, so at most the rows for one exact
                    // WAFZUART/WAFZUSATZ combination come back; options 2, 3 and 5 drop trailing
                    // key parts to widen the result.
                    oraDC.CommandText = "SELECT * FROM WAFARBEN WHERE     WAFMANDANT=:WAFMANDANT AND WAFART=:WAFART AND WAFVAR=:WAFVAR AND WAFZUART=:WAFZUART AND WAFZUSATZ=:WAFZUSATZ ";
                    oraDC.Parameters.Add("WAFMANDANT", OracleType.NVarChar).Value = dwData["WAFMANDANT"].ToString();
                    oraDC.Parameters.Add("WAFART", OracleType.NVarChar).Value = dwData["WAFART"].ToString();
                    oraDC.Parameters.Add("WAFVAR", OracleType.NVarChar).Value = dwData["WAFVAR"].ToString();
                    oraDC.Parameters.Add("WAFZUART", OracleType.NVarChar).Value = dwData["WAFZUART"].ToString();
                    oraDC.Parameters.Add("WAFZUSATZ", OracleType.NVarChar).Value = dwData["WAFZUSATZ"].ToString();
                    break;
                case 2:
                    oraDC.CommandText = "SELECT * FROM WAFARBEN WHERE     WAFMANDANT=:WAFMANDANT AND WAFART=:WAFART AND WAFVAR=:WAFVAR ";
                    oraDC.Parameters.Add("WAFMANDANT", OracleType.NVarChar).Value = dwData["WAFMANDANT"].ToString();
                    oraDC.Parameters.Add("WAFART", OracleType.NVarChar).Value = dwData["WAFART"].ToString();
                    oraDC.Parameters.Add("WAFVAR", OracleType.NVarChar).Value = dwData["WAFVAR"].ToString();
                    break;
                case 3:
                    // Same filter as option 2 but returns only four columns, so the resulting
                    // table lacks every other WAFARBEN column.
                    oraDC.CommandText = "SELECT WAFART,WAFVAR,WAFZUSATZ,WAFZUABAK FROM WAFARBEN WHERE     WAFMANDANT=:WAFMANDANT AND WAFART=:WAFART AND WAFVAR=:WAFVAR ";
                    oraDC.Parameters.Add("WAFMANDANT", OracleType.NVarChar).Value = dwData["WAFMANDANT"].ToString();
                    oraDC.Parameters.Add("WAFART", OracleType.NVarChar).Value = dwData["WAFART"].ToString();
                    oraDC.Parameters.Add("WAFVAR", OracleType.NVarChar).Value = dwData["WAFVAR"].ToString();
                    break;
                case 4:
                    // Although this is a RIGHT JOIN, the WHERE clause tests WDECK columns, so only
                    // WAFARBEN rows that have a matching WDECK row for the given order keys
                    // survive; DISTINCT collapses the duplicates produced when several WDECK rows
                    // point at the same article and variant.
                    oraDC.CommandText = "SELECT DISTINCT WF.* FROM WDECK WD RIGHT JOIN WAFARBEN WF ON  WAFMANDANT=WDMANDANT AND WAFART=WDART AND WAFVAR=WDVAR WHERE WDMANDANT=:WDMANDANT AND WDSA='K' AND WDTYP='B' AND WDWAKZ='F' AND WDAUFKRS=:WDAUFKRS  AND WDAUFLFD=:WDAUFLFD";
                    oraDC.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    oraDC.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    oraDC.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    break;
                case 5:
                    // Matches on mandant and article only, so every variant and every colour of
                    // the article is returned.
                    oraDC.CommandText = "SELECT * FROM WAFARBEN WHERE     WAFMANDANT=:WAFMANDANT AND WAFART=:WAFART  ";
                    oraDC.Parameters.Add("WAFMANDANT", OracleType.NVarChar).Value = dwData["WAFMANDANT"].ToString();
                    oraDC.Parameters.Add("WAFART", OracleType.NVarChar).Value = dwData["WAFART"].ToString();
                    break;
                case 6:
                    // Joins WDFARBE to WAFZUSATZ, so only colour rows actually named on the
                    // order's WDECK lines are returned; option 7 is identical except that it joins
                    // WDBESCHICH instead.
                    oraDC.CommandText = "SELECT DISTINCT  W.* FROM WDECK  WD  JOIN WAFARBEN W ON WDART=W.WAFART AND WDVAR=W.WAFVAR AND WDFARBE=WAFZUSATZ AND WAFZUART=:WAFZUART WHERE WDMANDANT=:WDMANDANT AND WDSA='K' AND WDTYP='B' AND WDWAKZ='F' AND WDAUFKRS=:WDAUFKRS  AND WDAUFLFD=:WDAUFLFD";
                    oraDC.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    oraDC.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    oraDC.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    // The WAFZUART placeholder takes its value from the row's WDSA column, not
                    // from a WAFZUART column, so callers must supply WDSA for options 6 and 7.
                    oraDC.Parameters.Add("WAFZUART", OracleType.NVarChar).Value = dwData["WDSA"].ToString();
                    break;
                case 7:
                    oraDC.CommandText = "SELECT  DISTINCT W.* FROM WDECK  WD  JOIN WAFARBEN W ON WDART=W.WAFART AND WDVAR=W.WAFVAR AND WDBESCHICH=WAFZUSATZ AND WAFZUART=:WAFZUART WHERE WDMANDANT=:WDMANDANT AND WDSA='K' AND WDTYP='B' AND WDWAKZ='F' AND WDAUFKRS=:WDAUFKRS  AND WDAUFLFD=:WDAUFLFD";
                    oraDC.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    oraDC.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    oraDC.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    oraDC.Parameters.Add("WAFZUART", OracleType.NVarChar).Value = dwData["WDSA"].ToString();
                    break;
                case 51:
                    // Aliases WAFZUSATZ as FSFFARBE, so the returned table has a single column
                    // named FSFFARBE rather than WAFZUSATZ.
                    oraDC.CommandText = "SELECT WAFZUSATZ AS FSFFARBE FROM WAFARBEN WHERE     WAFMANDANT=:WAFMANDANT AND WAFART=:WAFART  ";
                    oraDC.Parameters.Add("WAFMANDANT", OracleType.NVarChar).Value = dwData["WAFMANDANT"].ToString();
                    oraDC.Parameters.Add("WAFART", OracleType.NVarChar).Value = dwData["WAFART"].ToString();
                    break;
            }
            dataSet2 = Connect2Proxy(oraDC);
            if (dataSet2.Tables.Count > 0)
            {
                table = dataSet2.Tables[0];
                // Renaming happens before the Merge so the table copied into dataSet1 carries the
                // name WAFARBEN.
                table.TableName = "WAFARBEN";
            }
            // Merge copies the fetched table into the fresh dataSet1; when Connect2Proxy returned
            // no tables, dataSet1 is returned empty.
            dataSet1.Merge(dataSet2);
            return dataSet1;
        }

        /// <summary>
        /// Reads article master rows from WASTAMM, by key or through an order's WDECK lines, and
        /// returns them in a new DataSet under the table name WASTAMM. Any exception is logged
        /// through Tracer.Error and swallowed, so on failure the caller gets dataSet1 with no
        /// tables instead of an exception.
        /// </summary>
        public DataSet QueryWASTAMM(DataRow dwData, int option = 1)
        {
            DataSet dataSet1 = new DataSet();
            DataSet dataSet2 = new DataSet();
            DataTable table = null;
            try
            {
                OracleCommand oraDC = OracleDB.CreateCommand();
                switch (option)
                {
                    case 1:
                        // Options 1 and 2 issue the same query and bind the same three columns.
                        oraDC.CommandText = "SELECT * FROM WASTAMM WHERE    WAMANDANT=:WAMANDANT AND WAART=:WAART AND WAVAR=:WAVAR";
                        oraDC.Parameters.Add("WAMANDANT", OracleType.NVarChar).Value = dwData["WAMANDANT"].ToString();
                        oraDC.Parameters.Add("WAART", OracleType.NVarChar).Value = dwData["WAART"].ToString();
                        oraDC.Parameters.Add("WAVAR", OracleType.NVarChar).Value = dwData["WAVAR"].ToString();
                        break;
                    case 2:
                        oraDC.CommandText = "SELECT * FROM WASTAMM WHERE    WAMANDANT=:WAMANDANT AND WAART=:WAART AND WAVAR=:WAVAR";
                        oraDC.Parameters.Add("WAMANDANT", OracleType.NVarChar).Value = dwData["WAMANDANT"].ToString();
                        oraDC.Parameters.Add("WAART", OracleType.NVarChar).Value = dwData["WAART"].ToString();
                        oraDC.Parameters.Add("WAVAR", OracleType.NVarChar).Value = dwData["WAVAR"].ToString();
                        break;
                    case 3:
                        oraDC.CommandText = "SELECT * FROM WASTAMM WHERE    WAMANDANT=:WAMANDANT AND WAART=:WAART";
                        oraDC.Parameters.Add("WAMANDANT", OracleType.NVarChar).Value = dwData["WAMANDANT"].ToString();
                        oraDC.Parameters.Add("WAART", OracleType.NVarChar).Value = dwData["WAART"].ToString();
                        break;
                    case 31:
                        // Returns only WAART aliased as FSART, one row per variant of the article.
                        oraDC.CommandText = "SELECT WAART AS FSART FROM WASTAMM WHERE    WAMANDANT=:WAMANDANT AND WAART=:WAART";
                        oraDC.Parameters.Add("WAMANDANT", OracleType.NVarChar).Value = dwData["WAMANDANT"].ToString();
                        oraDC.Parameters.Add("WAART", OracleType.NVarChar).Value = dwData["WAART"].ToString();
                        break;
                    case 4:
                        // The WAKUNDNR literal is eight spaces, so only WASTAMM rows whose
                        // WAKUNDNR is exactly that string are kept; as in QueryWAFARBEN option 4,
                        // the WHERE on WDECK columns leaves only WASTAMM rows with a matching
                        // WDECK row.
                        oraDC.CommandText = " SELECT DISTINCT WF.* FROM WDECK WD RIGHT JOIN WASTAMM WF ON WAMANDANT=WDMANDANT AND WAART=WDART AND WAVAR=WDVAR  WHERE WAKUNDNR='        ' AND WDMANDANT=:WDMANDANT AND WDSA='K' AND WDTYP='B' AND WDWAKZ='F' AND WDAUFKRS=:WDAUFKRS  AND WDAUFLFD=:WDAUFLFD";
                        oraDC.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                        oraDC.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                        oraDC.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                        break;
                    case 5:
                        // Returns the WDECK order key columns alongside each joined WASTAMM row,
                        // so DISTINCT yields one row per distinct combination of order position
                        // and article master row rather than one per article.
                        oraDC.CommandText = "SELECT DISTINCT WD.WDAUFKRS,WDAUFLFD,WDAUFPOS,WDSA,WDUPOS,W.* FROM WDECK  WD  JOIN WASTAMM W ON WDART=W.WAART AND WDVAR=W.WAVAR  WHERE WDMANDANT=:WDMANDANT AND WDSA='K' AND WDTYP='B' AND WDWAKZ='F' AND WDAUFKRS=:WDAUFKRS  AND WDAUFLFD=:WDAUFLFD";
                        oraDC.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                        oraDC.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                        oraDC.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                        break;
                }
                dataSet2 = Connect2Proxy(oraDC);
                if (dataSet2.Tables.Count > 0)
                {
                    table = dataSet2.Tables[0];
                    // Renamed before the Merge so the copied table in dataSet1 is called WASTAMM.
                    table.TableName = "WASTAMM";
                }
                dataSet1.Merge(dataSet2);
            }
            catch (Exception ex)
            {
                // Only the stack trace and exception are logged; execution continues to the
                // return, so callers must check Tables.Count rather than rely on an exception.
                Tracer.Error(ex.StackTrace, ex);
            }
            return dataSet1;
        }

        /// <summary>
        /// Fetches WBBST rows by the four-part key mandant, WBBRWKRS, WBBRWLFD and WBBPOS. Unlike
        /// the WAFARBEN and WASTAMM queries, it returns the DataSet from Connect2Proxy directly
        /// instead of merging into a new one, after naming its first table WBBST.
        /// </summary>
        public DataSet QueryWBBST(DataRow dwData)
        {
            DataSet dataSet1 = new DataSet();
            OracleCommand oraDC = OracleDB.CreateCommand();
            oraDC.CommandText = "SELECT * FROM WBBST  WHERE WBBMANDANT=:WBBMANDANT and WBBRWKRS=:WBBRWKRS AND WBBRWLFD=:WBBRWLFD AND WBBPOS=:WBBPOS";
            oraDC.Parameters.Add("WBBMANDANT", OracleType.NVarChar).Value = dwData["WBBMANDANT"].ToString();
            oraDC.Parameters.Add("WBBRWKRS", OracleType.NVarChar).Value = dwData["WBBRWKRS"].ToString();
            oraDC.Parameters.Add("WBBRWLFD", OracleType.NVarChar).Value = dwData["WBBRWLFD"].ToString();
            oraDC.Parameters.Add("WBBPOS", OracleType.NVarChar).Value = dwData["WBBPOS"].ToString();
            dataSet1 = Connect2Proxy(oraDC);
            if (dataSet1.Tables.Count > 0)
            {
                dataSet1.Tables[0].TableName = "WBBST";
            }
            return dataSet1;
        }

        /// <summary>
        /// Option-driven WBBST queries; each branch sets its own filter and sort, and the first
        /// result table is named WBBST as in the single-argument overload.
        /// </summary>
        public DataSet QueryWBBST(DataRow dwData, int option)
        {
            DataSet dataSet1 = new DataSet();
            string str = "0";
            OracleCommand oraDC = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    // Option 1 uses the caller's own WBBISTKLG as a minimum for the remaining
                    // amount per row.
                    str = dwData["WBBISTKLG"].ToString();
                    // Keeps rows whose WBBISTKLG minus WBBTSTKLG is at least the caller's
                    // WBBISTKLG: with a caller value of 1200, a row with WBBISTKLG 2000 and
                    // WBBTSTKLG 500 qualifies (1500 >= 1200), one with WBBTSTKLG 900 does not
                    // (1100); results are sorted by WBBSSTKLG ascending and limited to rows whose
                    // WBBAUFLFD is '000000'.
                    oraDC.CommandText = "SELECT * FROM WBBST WHERE WBBMANDANT=:WBBMANDANT  AND WBBDISPOART=:WBBDISPOART  AND WBBDISPOVAR=:WBBDISPOVAR  AND WBBWAKZ=:WBBWAKZ  AND WBBLO=:WBBLO  AND WBBDESS=:WBBDESS  AND WBBCOLORIT=:WBBCOLORIT  AND WBBBESCHICH=:WBBBESCHICH  AND WBBFARBE=:WBBFARBE  AND WBBAUFLFD='000000' AND WBBISTKLG-WBBTSTKLG>=:WBBISTKLG ORDER BY WBBSSTKLG ASC";
                    oraDC.Parameters.Add("WBBMANDANT", OracleType.NVarChar).Value = dwData["WBBMANDANT"].ToString();
                    oraDC.Parameters.Add("WBBDISPOART", OracleType.NVarChar).Value = dwData["WBBDISPOART"].ToString();
                    oraDC.Parameters.Add("WBBDISPOVAR", OracleType.NVarChar).Value = dwData["WBBDISPOVAR"].ToString();
                    oraDC.Parameters.Add("WBBWAKZ", OracleType.NVarChar).Value = dwData["WBBWAKZ"].ToString();
                    oraDC.Parameters.Add("WBBLO", OracleType.NVarChar).Value = dwData["WBBLO"].ToString();
                    oraDC.Parameters.Add("WBBDESS", OracleType.NVarChar).Value = dwData["WBBDESS"].ToString();
                    oraDC.Parameters.Add("WBBCOLORIT", OracleType.NVarChar).Value = dwData["WBBCOLORIT"].ToString();
                    oraDC.Parameters.Add("WBBBESCHICH", OracleType.NVarChar).Value = dwData["WBBBESCHICH"].ToString();
                    oraDC.Parameters.Add("WBBFARBE", OracleType.NVarChar).Value = dwData["WBBFARBE"].ToString();
                    // The threshold is bound as NVarChar text like every other parameter here, so
                    // the database compares the numeric difference with a string value.
                    oraDC.Parameters.Add("WBBISTKLG", OracleType.NVarChar).Value = str;
                    break;

                case 2:
                    // Same attribute match as option 1 without a length threshold, but adds fixed
                    // filters: WBBVERSANDKZ must be 'N', WBBERLKZ must not be 'J', and WBBISTKLG
                    // must be positive.
                    oraDC.CommandText = "SELECT * FROM WBBST WHERE WBBMANDANT=:WBBMANDANT  AND WBBDISPOART=:WBBDISPOART  AND WBBDISPOVAR=:WBBDISPOVAR  AND WBBWAKZ=:WBBWAKZ  AND WBBLO=:WBBLO  AND WBBVERSANDKZ='N'  AND WBBERLKZ <> 'J'  AND WBBISTKLG > 0  AND WBBDESS=:WBBDESS  AND WBBCOLORIT=:WBBCOLORIT  AND WBBBESCHICH=:WBBBESCHICH  AND WBBFARBE=:WBBFARBE  AND WBBAUFLFD='000000' ORDER BY WBBSSTKLG ASC";
                    oraDC.Parameters.Add("WBBMANDANT", OracleType.NVarChar).Value = dwData["WBBMANDANT"].ToString();
                    oraDC.Parameters.Add("WBBDISPOART", OracleType.NVarChar).Value = dwData["WBBDISPOART"].ToString();
                    oraDC.Parameters.Add("WBBDISPOVAR", OracleType.NVarChar).Value = dwData["WBBDISPOVAR"].ToString();
                    oraDC.Parameters.Add("WBBWAKZ", OracleType.NVarChar).Value = dwData["WBBWAKZ"].ToString();
                    oraDC.Parameters.Add("WBBLO", OracleType.NVarChar).Value = dwData["WBBLO"].ToString();
                    oraDC.Parameters.Add("WBBDESS", OracleType.NVarChar).Value = dwData["WBBDESS"].ToString();
                    oraDC.Parameters.Add("WBBCOLORIT", OracleType.NVarChar).Value = dwData["WBBCOLORIT"].ToString();
                    oraDC.Parameters.Add("WBBBESCHICH", OracleType.NVarChar).Value = dwData["WBBBESCHICH"].ToString();
                    oraDC.Parameters.Add("WBBFARBE", OracleType.NVarChar).Value = dwData["WBBFARBE"].ToString();
                    break;

                case 3:
                    // Selects a fixed column list for one order (WBBAUFTYP, WBBAUFKRS, WBBAUFLFD)
                    // restricted to rows whose WBBALIEFSCH is '00000000', ordered by WBBRWLFD then
                    // WBBPOS.
                    oraDC.CommandText = "SELECT  WBBRWLFD,WBBPOS,WBBAUFKRS,WBBAUFLFD,WBBAUFPOS,WBBANZTEILE,WBBTP,WBBSTKNR,WBBISTKLG,WBBIGEW,WBBPACKTYP,WBBAUFMSL,WBBTAX,WBBDPART FROM WBBST WHERE WBBMANDANT=:WBBMANDANT  AND WBBAUFTYP=:WBBAUFTYP  AND WBBAUFKRS=:WBBAUFKRS  AND WBBAUFLFD=:WBBAUFLFD  AND WBBALIEFSCH='00000000' ORDER BY WBBRWLFD,WBBPOS";
                    oraDC.Parameters.Add("WBBMANDANT", OracleType.NVarChar).Value = dwData["WBBMANDANT"].ToString();
                    oraDC.Parameters.Add("WBBAUFTYP", OracleType.NVarChar).Value = dwData["WBBAUFTYP"].ToString();
                    oraDC.Parameters.Add("WBBAUFKRS", OracleType.NVarChar).Value = dwData["WBBAUFKRS"].ToString();
                    oraDC.Parameters.Add("WBBAUFLFD", OracleType.NVarChar).Value = dwData["WBBAUFLFD"].ToString();
                    break;

                case 4:
                    // Returns every row carrying the given WBBALIEFSCH value, with a column list
                    // that includes WBBALIEFSCH but omits the WBBTP, WBBTAX and WBBDPART columns
                    // of option 3.
                    oraDC.CommandText = "SELECT  WBBRWLFD,WBBPOS,WBBAUFKRS,WBBAUFLFD,WBBAUFPOS,WBBANZTEILE,WBBSTKNR,WBBISTKLG,WBBIGEW,WBBPACKTYP,WBBAUFMSL,WBBALIEFSCH FROM WBBST WHERE WBBMANDANT=:WBBMANDANT  AND WBBALIEFSCH=:WBBALIEFSCH  ORDER BY WBBRWLFD,WBBPOS";
                    oraDC.Parameters.Add("WBBMANDANT", OracleType.NVarChar).Value = dwData["WBBMANDANT"].ToString();
                    oraDC.Parameters.Add("WBBALIEFSCH", OracleType.NVarChar).Value = dwData["WBBALIEFSCH"].ToString();
                    break;

                case 5:
                    // Same as option 1 with the threshold fixed at 0, so any row with WBBISTKLG at
                    // least WBBTSTKLG qualifies; for example 800 and 800 passes, 800 and 900 does
                    // not.
                    oraDC.CommandText = "SELECT * FROM WBBST WHERE WBBMANDANT=:WBBMANDANT  AND WBBDISPOART=:WBBDISPOART  AND WBBDISPOVAR=:WBBDISPOVAR  AND WBBWAKZ=:WBBWAKZ  AND WBBLO=:WBBLO  AND WBBDESS=:WBBDESS  AND WBBCOLORIT=:WBBCOLORIT  AND WBBBESCHICH=:WBBBESCHICH  AND WBBFARBE=:WBBFARBE  AND WBBAUFLFD='000000' AND WBBISTKLG-WBBTSTKLG>=0 ORDER BY WBBSSTKLG ASC";
                    oraDC.Parameters.Add("WBBMANDANT", OracleType.NVarChar).Value = dwData["WBBMANDANT"].ToString();
                    oraDC.Parameters.Add("WBBDISPOART", OracleType.NVarChar).Value = dwData["WBBDISPOART"].ToString();
                    oraDC.Parameters.Add("WBBDISPOVAR", OracleType.NVarChar).Value = dwData["WBBDISPOVAR"].ToString();
                    oraDC.Parameters.Add("WBBWAKZ", OracleType.NVarChar).Value = dwData["WBBWAKZ"].ToString();
                    oraDC.Parameters.Add("WBBLO", OracleType.NVarChar).Value = dwData["WBBLO"].ToString();
                    oraDC.Parameters.Add("WBBDESS", OracleType.NVarChar).Value = dwData["WBBDESS"].ToString();
                    oraDC.Parameters.Add("WBBCOLORIT", OracleType.NVarChar).Value = dwData["WBBCOLORIT"].ToString();
                    oraDC.Parameters.Add("WBBBESCHICH", OracleType.NVarChar).Value = dwData["WBBBESCHICH"].ToString();
                    oraDC.Parameters.Add("WBBFARBE", OracleType.NVarChar).Value = dwData["WBBFARBE"].ToString();
                    break;

                case 6:
                    // Matches on WBBART and WBBLB instead of the WBBDISPOART/WBBDISPOVAR and
                    // pattern columns, and sorts by WBBSTKNR.
                    oraDC.CommandText = "SELECT * FROM WBBST WHERE WBBMANDANT=:WBBMANDANT  AND WBBWAKZ=:WBBWAKZ  AND WBBART=:WBBART  AND WBBLO=:WBBLO  AND WBBLB=:WBBLB  AND WBBFARBE=:WBBFARBE  AND WBBAUFLFD='000000' AND WBBISTKLG-WBBTSTKLG>=0 ORDER BY WBBSTKNR ASC";
                    oraDC.Parameters.Add("WBBMANDANT", OracleType.NVarChar).Value = dwData["WBBMANDANT"].ToString();
                    oraDC.Parameters.Add("WBBWAKZ", OracleType.NVarChar).Value = dwData["WBBWAKZ"].ToString();
                    oraDC.Parameters.Add("WBBART", OracleType.NVarChar).Value = dwData["WBBART"].ToString();
                    // Parameters are added in a different order from their placeholders in the
                    // text; System.Data.OracleClient matches them by :name, so the order does not
                    // affect binding.
                    oraDC.Parameters.Add("WBBFARBE", OracleType.NVarChar).Value = dwData["WBBFARBE"].ToString();
                    oraDC.Parameters.Add("WBBLO", OracleType.NVarChar).Value = dwData["WBBLO"].ToString();
                    oraDC.Parameters.Add("WBBLB", OracleType.NVarChar).Value = dwData["WBBLB"].ToString();
                    break;
            }
            dataSet1 = Connect2Proxy(oraDC);
            if (dataSet1.Tables.Count > 0)
            {
                dataSet1.Tables[0].TableName = "WBBST";
            }
            return dataSet1;
        }

        /// <summary>
        /// Summarises WBBST stock for one mandant, article, variant and colour into rows named
        /// ICC_WBBST. Option 1 builds no command text, yet the command is still passed to
        /// Connect2Proxy; any other unlisted option behaves the same.
        /// </summary>
        public DataSet QueryICC_WBBST(DataRow dwData, int option)
        {
            DataSet dataSet1 = new DataSet();
            OracleCommand oraDC = OracleDB.CreateCommand();
            switch (option)
            {
                case 2:
                    // The inner query groups pieces with positive WBBISTKLG by article, variant,
                    // colour, WBBLB and WBBLO, keeping only rows where WBBLO is '01' or WBBLB is
                    // 'KC'; QTY sums WBBISTKLG scaled by 0.001, so pieces of 1500 and 2500 give
                    // 4.0.
                    oraDC.CommandText = "SELECT 1 AS BAID,A.* FROM (SELECT MAX(WBBMANDANT) AS MANDANT,WBBART AS ART,WBBVAR AS VAR,WBBFARBE AS COLOR,WBBLO AS LO,WBBLB AS LB,SUM(WBBISTKLG*0.001) AS QTY,0 AS QTYLOCKED,SUM(WBBISTKLG*0.001) AS QTYFREE, MAX(WBBSTKNR) AS STK FROM WBBST M   WHERE WBBMANDANT=:WBBMANDANT AND WBBART=:WBBART AND WBBVAR=:WBBVAR AND WBBFARBE=:WBBFARBE AND WBBISTKLG>0 AND (WBBLO='01' OR WBBLB='KC')  GROUP BY WBBART,WBBVAR,WBBFARBE,WBBLB,WBBLO) A";
                    oraDC.Parameters.Add("WBBMANDANT", OracleType.NVarChar).Value = dwData["WBBMANDANT"].ToString();
                    oraDC.Parameters.Add("WBBART", OracleType.NVarChar).Value = dwData["WBBART"].ToString();
                    oraDC.Parameters.Add("WBBVAR", OracleType.NVarChar).Value = dwData["WBBVAR"].ToString();
                    oraDC.Parameters.Add("WBBFARBE", OracleType.NVarChar).Value = dwData["WBBFARBE"].ToString();
                    break;

                case 1:
                    break;
            }
            dataSet1 = Connect2Proxy(oraDC);
            if (dataSet1.Tables.Count > 0)
            {
                // The first result table is renamed ICC_WBBST, so callers look it up under that
                // name rather than WBBST.
                dataSet1.Tables[0].TableName = "ICC_WBBST";
            }
            return dataSet1;
        }
    }
}
