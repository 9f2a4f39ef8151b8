/*
 * Answers reservation lookups for a caller that holds one DataRow of filter values. The option
 * number picks a fixed SQL text and decides which columns of that row are bound. The command runs
 * through Connect2Proxy on OracleDB, and its first result table is renamed and merged into a fresh
 * DataSet. Options 9, 10, 91, 101 and 151 also splice a comma-separated part list into an IN
 * clause through QuoteSqlInList, and that list is the only caller value not sent as a parameter.
 * Nothing is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.OracleClient;
using Data2XML;




namespace OBVEZO.DataBase.Tools
{
    /// <summary>
    /// Reservation and allocation lookups over ICC_ABAUFM. It uses the OracleDB connection and
    /// Connect2Proxy, which come from WPFExcelReport.BaseFunction.
    /// </summary>
    public partial class GALRATECC : WPFExcelReport.BaseFunction
    {


        /// <summary>
        /// Runs one of several fixed reservation queries, chosen by option, and returns its rows in
        /// a new DataSet. dwData must carry every column the chosen option reads, because a missing
        /// column makes the DataRow indexer throw ArgumentException. A DBNull value turns into an
        /// empty string through ToString(). Every value is bound as NVarChar.
        /// </summary>
        public DataSet QueryICC_ABAUFM(DataRow dwData, int option = 1)
        {
            // SelectDS is the set handed back, and it is created fresh on every call, so the
            // caller owns it alone. The first mdDS instance is never read, because the
            // Connect2Proxy result replaces it, and mDT exists only to rename the first table.
            DataSet SelectDS = new DataSet();
            DataSet mdDS = new DataSet();
            DataTable mDT = null;
            // Each call gets its own command from OracleDB, so parameters never carry over between
            // calls. Every bound value is NVarChar text, and converting it to the column types is
            // left to Oracle.
            OracleCommand myCommand = OracleDB.CreateCommand();
            // part holds the raw comma-separated ABPART value for options 9, 10, 91, 101 and 151,
            // the only options that splice text into the SQL. For every other option it stays ""
            // and is not used.
            string part = "";
            // Only the listed option numbers set CommandText. Any other value, such as 3, 6 or 22,
            // leaves the command without text and still passes it to Connect2Proxy. Options 2 and
            // 99 select the same rows, and options 4 and 18 build identical queries.
            switch (option)
            {
                case 1:
                    // Option 1 sums ABAQTYRESERVE per purchase position, sales order, part and
                    // supplier, keeping only EKPOS rows whose EKPSA is 'PO'. It then attaches
                    // LSSTRASSE1, LSAPNA1 and LSAPTEL1 from LIEFDAT. FSABEZ goes through MAX
                    // because it is not in the GROUP BY. Because the LIEFDAT join is an inner
                    // join, a group whose ABPLIEFNR has no LIEFDAT row is dropped.
                    myCommand.CommandText = "SELECT A.*,  LSSTRASSE1,LSAPNA1,LSAPTEL1 FROM (" +
                                            "SELECT EKPAUFKRS,EKPAUFLFD,EKPAUFPOS,SUM(ABAQTYRESERVE) AS ABAQTYRESERVE," +
                                                "ABPLIEFNR,MU.ABPART AS ABPART,MAX(MU.FSABEZ) AS FSABEZ,ABPAUFKRS,ABPAUFLFD " +
                                            "FROM EKPOS JOIN ICC_ABAUFM MU  ON EKPAUFKRS=ABAAUFKRS AND EKPAUFLFD=ABAAUFLFD AND EKPAUFPOS=ABAAUFPOS " +
                                                "JOIN ABPOS P ON MU.ABAVKAUFKRS=P.ABPAUFKRS AND MU.ABAVKAUFLFD=P.ABPAUFLFD " +
                                                " AND MU.ABAVKAUFPOS=P.ABPAUFPOS WHERE EKPAUFKRS=:EKPAUFKRS AND EKPAUFLFD=:EKPAUFLFD AND EKPSA='PO' " +
                                                " GROUP BY EKPAUFKRS,EKPAUFLFD,EKPAUFPOS,ABPAUFKRS,ABPAUFLFD,MU.ABPART,ABPLIEFNR) A " +
                                                " JOIN LIEFDAT S ON A.ABPLIEFNR=S.LSLIEFNR";
                    // The placeholders are named after EKPOS columns, but their values come from
                    // the row's ABAAUFKRS and ABAAUFLFD, so callers pass the same row shape as for
                    // option 4.
                    myCommand.Parameters.Add("EKPAUFKRS", OracleType.NVarChar).Value = dwData["ABAAUFKRS"].ToString();
                    // Option 1 binds no ABAMANDANT, so its rows are filtered only by EKPAUFKRS,
                    // EKPAUFLFD and EKPSA.
                    myCommand.Parameters.Add("EKPAUFLFD", OracleType.NVarChar).Value = dwData["ABAAUFLFD"].ToString();

                    break;
                // Option 2 returns every ICC_ABAUFM row of one ABAVKAUFKRS and ABAVKAUFLFD pair
                // within one ABAMANDANT, whatever its ABAVKAUFPOS. Option 7 adds ABAVKAUFPOS to
                // narrow this to a single position, and option 24 adds ABAART instead.
                case 2:

                    myCommand.CommandText = " SELECT M.* FROM ICC_ABAUFM M " +
                                            " WHERE ABAMANDANT=:ABAMANDANT " +
                                            " AND ABAVKAUFKRS=:ABAVKAUFKRS AND ABAVKAUFLFD=:ABAVKAUFLFD";
                    // Oracle treats an empty string as NULL. When a key column of dwData is DBNull
                    // or "", its bound value compares as unknown, and the query returns no rows
                    // rather than ignoring that filter. The same holds for every bound value in
                    // this method.
                    myCommand.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    myCommand.Parameters.Add("ABAVKAUFKRS", OracleType.NVarChar).Value = dwData["ABAVKAUFKRS"].ToString();
                    myCommand.Parameters.Add("ABAVKAUFLFD", OracleType.NVarChar).Value = dwData["ABAVKAUFLFD"].ToString();
                    break;
                // Option 4 keys on ABAAUFKRS and ABAAUFLFD instead of the ABAVK columns and
                // returns all positions of that pair. Option 11 adds ABAAUFPOS to get one
                // position. Option 21 keeps the same filter but returns the distinct ABPART,
                // ABAART and FSSZUSCHN combinations.
                case 4:
                    myCommand.CommandText = " SELECT M.* FROM ICC_ABAUFM M " +
                                            " WHERE ABAMANDANT=:ABAMANDANT " +
                                            " AND ABAAUFKRS=:ABAAUFKRS AND ABAAUFLFD=:ABAAUFLFD";
                    // Options 4, 11, 18 and 21 all read ABAAUFKRS and ABAAUFLFD, so a caller can
                    // switch between them with the same row shape. Option 11 also needs ABAAUFPOS.
                    myCommand.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    myCommand.Parameters.Add("ABAAUFKRS", OracleType.NVarChar).Value = dwData["ABAAUFKRS"].ToString();
                    myCommand.Parameters.Add("ABAAUFLFD", OracleType.NVarChar).Value = dwData["ABAAUFLFD"].ToString();

                    break;
                // Worked example for option 5: two rows with ABAAUFTYP 'N', the same ABAAUFKRS,
                // ABAAUFLFD and ABAAUFPOS, and ABAQTYRESERVE 10 and 5 come back as one row with
                // ABAQTYRESERVE 15. SUM skips NULLs, so a group whose values are all NULL yields
                // NULL, not 0. The table is named OBVEZO.ICC_ABAUFM here, whereas most options use
                // the unqualified name.
                case 5:

                    // Option 5 collapses all reservations for one article, variant, colour and
                    // size into one row per ABAAUFTYP and purchase position. The quantities are
                    // summed, and WAFGRLFD and WAUEBM take their maximum. All other columns are
                    // absent from the result.
                    myCommand.CommandText = "  SELECT ABAAUFTYP,ABAAUFKRS,ABAAUFLFD,ABAAUFPOS,SUM(ABAQTYRESERVE) AS ABAQTYRESERVE,SUM(ABARESMG)AS ABARESMG, SUM(ABAQTYALLOCATE) AS ABAQTYALLOCATE,SUM(ABAQTYRECEIVED) AS ABAQTYRECEIVED,MAX(WAFGRLFD) AS WAFGRLFD,MAX(WAUEBM) AS WAUEBM FROM OBVEZO.ICC_ABAUFM M " +
                                            " WHERE ABAMANDANT=:ABAMANDANT " +
                                            " AND ABAART=:ABAART AND ABAVAR=:ABAVAR  and ABAFARBE=:ABAFARBE and ABAGROE=:ABAGROE " +
                                            " GROUP BY ABAAUFTYP,ABAAUFKRS,ABAAUFLFD,ABAAUFPOS";
                    myCommand.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    myCommand.Parameters.Add("ABAART", OracleType.NVarChar).Value = dwData["ABAART"].ToString();
                    myCommand.Parameters.Add("ABAVAR", OracleType.NVarChar).Value = dwData["ABAVAR"].ToString();
                    myCommand.Parameters.Add("ABAFARBE", OracleType.NVarChar).Value = dwData["ABAFARBE"].ToString();
                    myCommand.Parameters.Add("ABAGROE", OracleType.NVarChar).Value = dwData["ABAGROE"].ToString();
                    break;

                case 7:

                    myCommand.CommandText = " SELECT M.* FROM ICC_ABAUFM M " +
                                            " WHERE ABAMANDANT=:ABAMANDANT " +
                                            " AND ABAVKAUFKRS=:ABAVKAUFKRS AND ABAVKAUFLFD=:ABAVKAUFLFD AND ABAVKAUFPOS=:ABAVKAUFPOS";
                    // Option 7 needs ABAVKAUFPOS in dwData besides the columns option 2 reads.
                    // Leaving it blank returns nothing rather than all positions, because "" binds
                    // as NULL.
                    myCommand.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    myCommand.Parameters.Add("ABAVKAUFKRS", OracleType.NVarChar).Value = dwData["ABAVKAUFKRS"].ToString();
                    myCommand.Parameters.Add("ABAVKAUFLFD", OracleType.NVarChar).Value = dwData["ABAVKAUFLFD"].ToString();
                    myCommand.Parameters.Add("ABAVKAUFPOS", OracleType.NVarChar).Value = dwData["ABAVKAUFPOS"].ToString();

                    break;
                // Option 8 starts from MDECK, so dwData must carry MDMANDANT, MDTYP, MDMAT and
                // MDVAR rather than ABA columns, and only ICC_ABAUFM columns are returned. MDRPOS
                // and ABAVKUPOS are trimmed on both sides, so outer blanks do not block a match;
                // for example, ' 1' meets '1 '. Oracle turns an all-blank TRIM result into NULL,
                // so two blank values never pair up. A reservation row that matches several MDECK
                // rows comes back once for each of them.
                case 8:
                    myCommand.CommandText = " SELECT M.* FROM OBVEZO.MDECK R JOIN ICC_ABAUFM M " +
                                            " ON R.MDAUFKRS=M.ABAVKAUFKRS AND R.MDAUFLFD=M.ABAVKAUFLFD AND R.MDAUFPOS=M.ABAVKAUFPOS AND TRIM(R.MDRPOS)=TRIM(M.ABAVKUPOS)" +
                                            " WHERE MDMANDANT=:MDMANDANT " +
                                            " AND MDTYP=:MDTYP AND MDMAT=:MDMAT AND MDVAR=:MDVAR";
                    myCommand.Parameters.Add("MDMANDANT", OracleType.NVarChar).Value = dwData["MDMANDANT"].ToString();
                    myCommand.Parameters.Add("MDTYP", OracleType.NVarChar).Value = dwData["MDTYP"].ToString();
                    myCommand.Parameters.Add("MDMAT", OracleType.NVarChar).Value = dwData["MDMAT"].ToString();
                    myCommand.Parameters.Add("MDVAR", OracleType.NVarChar).Value = dwData["MDVAR"].ToString();
                    break;
                case 9:
                    // The ABPART value is a comma-separated list, and it is matched against
                    // FSARTPRGR, not ABPART. It has to be spliced into the SQL text through
                    // QuoteSqlInList because a single bound parameter cannot expand into several
                    // IN values.
                    part = dwData["ABPART"].ToString().Trim();
                    // For example, an ABPART of "A1, B2" splices IN ('A1','B2'). An empty ABPART
                    // splices IN (''), which Oracle compares as NULL, so option 9 then returns
                    // nothing.
                    myCommand.CommandText = " SELECT M.* FROM ICC_ABAUFM M " +
                                            " WHERE ABAMANDANT=:ABAMANDANT " +
                                            " AND ABAART=:ABAART AND ABAVAR=:ABAVAR and ABAFARBE=:ABAFARBE and ABAGROE=:ABAGROE AND M.FSARTPRGR IN (" + QuoteSqlInList(part) + ") ORDER BY LSLIEFNA,ABAVKAUFKRS,ABAVKAUFLFD,ABAVKAUFPOS";

                    // Options 9, 10, 91 and 101 leave ABACOLORREF and ABPOS out entirely. They
                    // filter by ABAMANDANT, ABAART, ABAVAR, ABAFARBE, ABAGROE and the part list
                    // only.
                    myCommand.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    myCommand.Parameters.Add("ABAART", OracleType.NVarChar).Value = dwData["ABAART"].ToString();
                    myCommand.Parameters.Add("ABAVAR", OracleType.NVarChar).Value = dwData["ABAVAR"].ToString();
                    myCommand.Parameters.Add("ABAFARBE", OracleType.NVarChar).Value = dwData["ABAFARBE"].ToString();
                    myCommand.Parameters.Add("ABAGROE", OracleType.NVarChar).Value = dwData["ABAGROE"].ToString();
                    break;
                // Option 91 is option 9 plus an exact FSSZUSCHN match. Option 10 adds ABAAUFTYP
                // 'N' to option 9, and option 101 adds both. An exact match never selects a row
                // whose FSSZUSCHN is NULL.
                case 91:
                    part = dwData["ABPART"].ToString().Trim();
                    myCommand.CommandText = " SELECT M.* FROM ICC_ABAUFM M " +
                                            " WHERE ABAMANDANT=:ABAMANDANT " +
                                            " AND ABAART=:ABAART AND ABAVAR=:ABAVAR and ABAFARBE=:ABAFARBE and ABAGROE=:ABAGROE AND FSSZUSCHN=:FSSZUSCHN AND M.FSARTPRGR IN (" + QuoteSqlInList(part) + ") ORDER BY LSLIEFNA,ABAVKAUFKRS,ABAVKAUFLFD,ABAVKAUFPOS";

                    myCommand.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    myCommand.Parameters.Add("ABAART", OracleType.NVarChar).Value = dwData["ABAART"].ToString();
                    myCommand.Parameters.Add("ABAVAR", OracleType.NVarChar).Value = dwData["ABAVAR"].ToString();
                    myCommand.Parameters.Add("ABAFARBE", OracleType.NVarChar).Value = dwData["ABAFARBE"].ToString();
                    myCommand.Parameters.Add("ABAGROE", OracleType.NVarChar).Value = dwData["ABAGROE"].ToString();
                    // Here FSSZUSCHN is compared whole, unlike options 15 and 17, which compare
                    // only its first character.
                    myCommand.Parameters.Add("FSSZUSCHN", OracleType.NVarChar).Value = dwData["FSSZUSCHN"].ToString();
                    break;

                case 10:
                    part = dwData["ABPART"].ToString().Trim();
                    myCommand.CommandText = " SELECT M.* FROM ICC_ABAUFM M " +
                                            " WHERE ABAMANDANT=:ABAMANDANT " +
                                            " AND   ABAAUFTYP='N' AND ABAART=:ABAART AND ABAVAR=:ABAVAR and ABAFARBE=:ABAFARBE and ABAGROE=:ABAGROE AND M.FSARTPRGR IN (" + QuoteSqlInList(part) + ") ORDER BY LSLIEFNA,ABAVKAUFKRS,ABAVKAUFLFD,ABAVKAUFPOS";

                    myCommand.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    myCommand.Parameters.Add("ABAART", OracleType.NVarChar).Value = dwData["ABAART"].ToString();
                    myCommand.Parameters.Add("ABAVAR", OracleType.NVarChar).Value = dwData["ABAVAR"].ToString();
                    myCommand.Parameters.Add("ABAFARBE", OracleType.NVarChar).Value = dwData["ABAFARBE"].ToString();
                    myCommand.Parameters.Add("ABAGROE", OracleType.NVarChar).Value = dwData["ABAGROE"].ToString();
                    break;

                case 11:
                    myCommand.CommandText = " SELECT M.* FROM ICC_ABAUFM M " +
                                           " WHERE ABAMANDANT=:ABAMANDANT " +
                                           " AND ABAAUFKRS=:ABAAUFKRS AND ABAAUFLFD=:ABAAUFLFD AND ABAAUFPOS=:ABAAUFPOS ";
                    myCommand.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    myCommand.Parameters.Add("ABAAUFKRS", OracleType.NVarChar).Value = dwData["ABAAUFKRS"].ToString();
                    myCommand.Parameters.Add("ABAAUFLFD", OracleType.NVarChar).Value = dwData["ABAAUFLFD"].ToString();
                    myCommand.Parameters.Add("ABAAUFPOS", OracleType.NVarChar).Value = dwData["ABAAUFPOS"].ToString();

                    break;

                case 12:
                    // Options 12 and 14 differ only in ABPSPGRD <= versus > the same bound value,
                    // so between them they split the matching rows in two. A row whose ABPSPGRD is
                    // NULL satisfies neither. Options 17 and 15 form the same kind of pair. Rows
                    // come out ascending by reserved quantity, then allocated quantity, then
                    // LSLIEFNA and the sales-order key. Oracle places NULL quantities last in
                    // ascending order.
                    myCommand.CommandText = " SELECT M.* FROM ICC_ABAUFM M JOIN ABPOS P ON M.ABAVKAUFKRS=P.ABPAUFKRS AND M.ABAVKAUFLFD=P.ABPAUFLFD AND M.ABAVKAUFPOS=P.ABPAUFPOS AND ABPSPGRD<=:ABPSPGRD " +
                                            " WHERE ABAMANDANT=:ABAMANDANT " +
                                            " AND ABAART=:ABAART AND ABAVAR=:ABAVAR and ABAFARBE=:ABAFARBE and ABAGROE=:ABAGROE  " +
                                            " AND ABACOLORREF=:ABACOLORREF  ORDER BY ABAQTYRESERVE,ABAQTYALLOCATE,LSLIEFNA,ABAVKAUFKRS,ABAVKAUFLFD,ABAVKAUFPOS";
                    // The ABPOS join acts as a filter. A reservation survives only when an ABPOS
                    // row with its ABAVK key passes the ABPSPGRD test, and only the columns of M
                    // come back.
                    myCommand.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    myCommand.Parameters.Add("ABAART", OracleType.NVarChar).Value = dwData["ABAART"].ToString();
                    myCommand.Parameters.Add("ABAVAR", OracleType.NVarChar).Value = dwData["ABAVAR"].ToString();
                    myCommand.Parameters.Add("ABAFARBE", OracleType.NVarChar).Value = dwData["ABAFARBE"].ToString();
                    myCommand.Parameters.Add("ABAGROE", OracleType.NVarChar).Value = dwData["ABAGROE"].ToString();
                    myCommand.Parameters.Add("ABACOLORREF", OracleType.NVarChar).Value = dwData["ABACOLORREF"].ToString();
                    myCommand.Parameters.Add("ABPSPGRD", OracleType.NVarChar).Value = dwData["ABAVKAUFKRS"].ToString();

                    break;
                case 13:
                    // This is option 12 restricted to ABAAUFTYP 'N'.
                    myCommand.CommandText = " SELECT M.* FROM ICC_ABAUFM M JOIN ABPOS P ON M.ABAVKAUFKRS=P.ABPAUFKRS AND M.ABAVKAUFLFD=P.ABPAUFLFD AND M.ABAVKAUFPOS=P.ABPAUFPOS AND ABPSPGRD<=:ABPSPGRD  " +
                                            " WHERE ABAMANDANT=:ABAMANDANT " +
                                            " AND   ABAAUFTYP='N' AND ABAART=:ABAART AND ABAVAR=:ABAVAR and ABAFARBE=:ABAFARBE and ABAGROE=:ABAGROE " +
                                            " AND ABACOLORREF=:ABACOLORREF " +
                                            " ORDER BY ABAQTYRESERVE,ABAQTYALLOCATE,LSLIEFNA,ABAVKAUFKRS,ABAVKAUFLFD,ABAVKAUFPOS";
                    myCommand.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    myCommand.Parameters.Add("ABAART", OracleType.NVarChar).Value = dwData["ABAART"].ToString();
                    myCommand.Parameters.Add("ABAVAR", OracleType.NVarChar).Value = dwData["ABAVAR"].ToString();
                    myCommand.Parameters.Add("ABAFARBE", OracleType.NVarChar).Value = dwData["ABAFARBE"].ToString();
                    myCommand.Parameters.Add("ABAGROE", OracleType.NVarChar).Value = dwData["ABAGROE"].ToString();
                    myCommand.Parameters.Add("ABACOLORREF", OracleType.NVarChar).Value = dwData["ABACOLORREF"].ToString();
                    myCommand.Parameters.Add("ABPSPGRD", OracleType.NVarChar).Value = dwData["ABAVKAUFKRS"].ToString();

                    break;

                case 14:
                    myCommand.CommandText = " SELECT M.* FROM ICC_ABAUFM M JOIN ABPOS P ON M.ABAVKAUFKRS=P.ABPAUFKRS AND M.ABAVKAUFLFD=P.ABPAUFLFD AND M.ABAVKAUFPOS=P.ABPAUFPOS AND ABPSPGRD>:ABPSPGRD " +
                                            " WHERE ABAMANDANT=:ABAMANDANT " +
                                            " AND ABAART=:ABAART AND ABAVAR=:ABAVAR and ABAFARBE=:ABAFARBE and ABAGROE=:ABAGROE  " +
                                            " AND ABACOLORREF=:ABACOLORREF  ORDER BY ABAQTYRESERVE,ABAQTYALLOCATE,LSLIEFNA,ABAVKAUFKRS,ABAVKAUFLFD,ABAVKAUFPOS";
                    myCommand.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    myCommand.Parameters.Add("ABAART", OracleType.NVarChar).Value = dwData["ABAART"].ToString();
                    myCommand.Parameters.Add("ABAVAR", OracleType.NVarChar).Value = dwData["ABAVAR"].ToString();
                    myCommand.Parameters.Add("ABAFARBE", OracleType.NVarChar).Value = dwData["ABAFARBE"].ToString();
                    myCommand.Parameters.Add("ABAGROE", OracleType.NVarChar).Value = dwData["ABAGROE"].ToString();
                    myCommand.Parameters.Add("ABACOLORREF", OracleType.NVarChar).Value = dwData["ABACOLORREF"].ToString();
                    myCommand.Parameters.Add("ABPSPGRD", OracleType.NVarChar).Value = dwData["ABAVKAUFKRS"].ToString();

                    break;
                case 15:
                    // Options 15, 17 and 151 also join on ABPART, so an ABPOS row only counts when
                    // its part equals the reservation's part.
                    myCommand.CommandText = " SELECT M.* FROM ICC_ABAUFM M JOIN ABPOS P ON M.ABAVKAUFKRS=P.ABPAUFKRS AND M.ABAVKAUFLFD=P.ABPAUFLFD AND M.ABPART=P.ABPART AND M.ABAVKAUFPOS=P.ABPAUFPOS AND ABPSPGRD>:ABPSPGRD " +
                                            " WHERE ABAMANDANT=:ABAMANDANT " +
                                            " AND SUBSTR(FSSZUSCHN||' ',1,1)=:FSSZUSCHN " +
                                            " AND   ABAAUFTYP='N' AND M.ABPART=:ABPART AND M.ABAART=:ABAART AND ABAVAR=:ABAVAR and ABAFARBE=:ABAFARBE and ABAGROE=:ABAGROE " +
                                            " AND ABACOLORREF=:ABACOLORREF " +
                                            " ORDER BY ABAQTYRESERVE,ABAQTYALLOCATE,LSLIEFNA,ABAVKAUFKRS,ABAVKAUFLFD,ABAVKAUFPOS";
                    // Option 15 also checks ABAAUFTYP 'N', M.ABPART and the first character of
                    // FSSZUSCHN, so it is option 14 narrowed to one part and one such character.
                    myCommand.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    myCommand.Parameters.Add("ABPART", OracleType.NVarChar).Value = dwData["ABPART"].ToString();
                    myCommand.Parameters.Add("ABAART", OracleType.NVarChar).Value = dwData["ABAART"].ToString();
                    myCommand.Parameters.Add("ABAVAR", OracleType.NVarChar).Value = dwData["ABAVAR"].ToString();
                    myCommand.Parameters.Add("ABAFARBE", OracleType.NVarChar).Value = dwData["ABAFARBE"].ToString();
                    myCommand.Parameters.Add("ABAGROE", OracleType.NVarChar).Value = dwData["ABAGROE"].ToString();
                    myCommand.Parameters.Add("ABACOLORREF", OracleType.NVarChar).Value = dwData["ABACOLORREF"].ToString();
                    // SUBSTR(FSSZUSCHN||' ',1,1) compares only the first character. For example,
                    // 'K12' gives 'K'. Appending a blank makes a NULL FSSZUSCHN give ' ' instead
                    // of NULL, so such rows match a bound value of exactly one blank. A bound
                    // value longer than one character, such as "K12", never matches.
                    myCommand.Parameters.Add("FSSZUSCHN", OracleType.NVarChar).Value = dwData["FSSZUSCHN"].ToString();
                    myCommand.Parameters.Add("ABPSPGRD", OracleType.NVarChar).Value = dwData["ABAVKAUFKRS"].ToString();

                    break;
                // Option 16 pins one ABAVKAUFKRS, ABAVKAUFLFD and ABAVKAUFPOS position and one
                // ABAART, ABAVAR, ABAFARBE and ABAGROE combination, with no ABPOS join. SELECT *
                // and SELECT M.* yield the same columns when only ICC_ABAUFM is read.
                case 16:
                    myCommand.CommandText = "SELECT * FROM ICC_ABAUFM " +
                                            "  WHERE ABAMANDANT=:ABAMANDANT" +
                                            " AND ABAVKAUFKRS=:ABAVKAUFKRS AND ABAVKAUFLFD=:ABAVKAUFLFD AND ABAVKAUFPOS=:ABAVKAUFPOS" +
                                            " AND   ABAART=:ABAART and ABAVAR=:ABAVAR  and ABAFARBE=:ABAFARBE and ABAGROE=:ABAGROE ";
                    myCommand.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    myCommand.Parameters.Add("ABAVKAUFKRS", OracleType.NVarChar).Value = dwData["ABAVKAUFKRS"].ToString();
                    myCommand.Parameters.Add("ABAVKAUFLFD", OracleType.NVarChar).Value = dwData["ABAVKAUFLFD"].ToString();
                    myCommand.Parameters.Add("ABAVKAUFPOS", OracleType.NVarChar).Value = dwData["ABAVKAUFPOS"].ToString();
                    myCommand.Parameters.Add("ABAART", OracleType.NVarChar).Value = dwData["ABAART"].ToString();
                    myCommand.Parameters.Add("ABAVAR", OracleType.NVarChar).Value = dwData["ABAVAR"].ToString();
                    myCommand.Parameters.Add("ABAFARBE", OracleType.NVarChar).Value = dwData["ABAFARBE"].ToString();
                    myCommand.Parameters.Add("ABAGROE", OracleType.NVarChar).Value = dwData["ABAGROE"].ToString();
                    break;
                // Option 151 is this query with M.ABPART taken from a list, and with FSSZUSCHN
                // compared whole instead of by its first character.
                case 17:
                    myCommand.CommandText = " SELECT M.* FROM ICC_ABAUFM M JOIN ABPOS P ON M.ABAVKAUFKRS=P.ABPAUFKRS AND M.ABAVKAUFLFD=P.ABPAUFLFD AND M.ABPART=P.ABPART AND M.ABAVKAUFPOS=P.ABPAUFPOS AND ABPSPGRD<=:ABPSPGRD" +
                                            " WHERE ABAAUFTYP='N' AND SUBSTR(FSSZUSCHN||' ',1,1)=:FSSZUSCHN" +
                                            " AND ABAMANDANT=:ABAMANDANT " +
                                            " AND ABAART=:ABAART AND ABAVAR=:ABAVAR and ABAFARBE=:ABAFARBE and ABAGROE=:ABAGROE " +
                                            " AND ABACOLORREF=:ABACOLORREF " +
                                            " AND M.ABPART=:ABPART ORDER BY ABAQTYRESERVE,ABAQTYALLOCATE,LSLIEFNA,ABAVKAUFKRS,ABAVKAUFLFD,ABAVKAUFPOS";

                    // OracleClient binds parameters by name, so the Add order need not follow the
                    // placeholder order in the SQL text. Every placeholder must still have a
                    // parameter of the same name.
                    myCommand.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    myCommand.Parameters.Add("ABAART", OracleType.NVarChar).Value = dwData["ABAART"].ToString();
                    myCommand.Parameters.Add("ABAVAR", OracleType.NVarChar).Value = dwData["ABAVAR"].ToString();
                    myCommand.Parameters.Add("ABAFARBE", OracleType.NVarChar).Value = dwData["ABAFARBE"].ToString();
                    myCommand.Parameters.Add("ABAGROE", OracleType.NVarChar).Value = dwData["ABAGROE"].ToString();
                    myCommand.Parameters.Add("ABACOLORREF", OracleType.NVarChar).Value = dwData["ABACOLORREF"].ToString();
                    myCommand.Parameters.Add("ABPART", OracleType.NVarChar).Value = dwData["ABPART"].ToString();
                    myCommand.Parameters.Add("FSSZUSCHN", OracleType.NVarChar).Value = dwData["FSSZUSCHN"].ToString();
                    myCommand.Parameters.Add("ABPSPGRD", OracleType.NVarChar).Value = dwData["ABAVKAUFKRS"].ToString();
                    break;
                case 18:
                    myCommand.CommandText = " SELECT M.* FROM ICC_ABAUFM M " +
                                            " WHERE ABAMANDANT=:ABAMANDANT " +
                                            " AND ABAAUFKRS=:ABAAUFKRS AND ABAAUFLFD=:ABAAUFLFD";
                    myCommand.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    myCommand.Parameters.Add("ABAAUFKRS", OracleType.NVarChar).Value = dwData["ABAAUFKRS"].ToString();
                    myCommand.Parameters.Add("ABAAUFLFD", OracleType.NVarChar).Value = dwData["ABAAUFLFD"].ToString();
                    break;
                // Option 19 is option 14 restricted to ABAAUFTYP 'N' and to a single ABAVKAUFKRS,
                // ABAVKAUFLFD and ABAVKAUFPOS position, so its ORDER BY only orders that
                // position's reservations.
                case 19:
                    myCommand.CommandText = " SELECT M.* FROM ICC_ABAUFM M JOIN ABPOS P ON M.ABAVKAUFKRS=P.ABPAUFKRS AND M.ABAVKAUFLFD=P.ABPAUFLFD AND M.ABAVKAUFPOS=P.ABPAUFPOS AND ABPSPGRD>:ABPSPGRD" +
                                            " WHERE ABAMANDANT=:ABAMANDANT " +
                                            " AND   ABAAUFTYP='N' AND ABAART=:ABAART AND ABAVAR=:ABAVAR and ABAFARBE=:ABAFARBE and ABAGROE=:ABAGROE " +
                                            " AND ABACOLORREF=:ABACOLORREF " +
                                            " AND ABAVKAUFKRS=:ABAVKAUFKRS AND  ABAVKAUFLFD=:ABAVKAUFLFD AND ABAVKAUFPOS=:ABAVKAUFPOS " +
                                            " ORDER BY ABAQTYRESERVE,ABAQTYALLOCATE,LSLIEFNA,ABAVKAUFKRS,ABAVKAUFLFD,ABAVKAUFPOS";
                    myCommand.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    myCommand.Parameters.Add("ABAART", OracleType.NVarChar).Value = dwData["ABAART"].ToString();
                    myCommand.Parameters.Add("ABAVAR", OracleType.NVarChar).Value = dwData["ABAVAR"].ToString();
                    myCommand.Parameters.Add("ABAFARBE", OracleType.NVarChar).Value = dwData["ABAFARBE"].ToString();
                    myCommand.Parameters.Add("ABAGROE", OracleType.NVarChar).Value = dwData["ABAGROE"].ToString();
                    myCommand.Parameters.Add("ABAVKAUFKRS", OracleType.NVarChar).Value = dwData["ABAVKAUFKRS"].ToString();
                    myCommand.Parameters.Add("ABAVKAUFLFD", OracleType.NVarChar).Value = dwData["ABAVKAUFLFD"].ToString();
                    myCommand.Parameters.Add("ABAVKAUFPOS", OracleType.NVarChar).Value = dwData["ABAVKAUFPOS"].ToString();
                    myCommand.Parameters.Add("ABACOLORREF", OracleType.NVarChar).Value = dwData["ABACOLORREF"].ToString();
                    myCommand.Parameters.Add("ABPSPGRD", OracleType.NVarChar).Value = dwData["ABAVKAUFKRS"].ToString();

                    break;
                case 20:
                    // Only ABPOS rows whose ABPERLKZ is exactly one blank qualify, and a NULL
                    // ABPERLKZ never matches.
                    myCommand.CommandText = " SELECT M.* FROM ICC_ABAUFM M JOIN ABPOS P ON M.ABAVKAUFKRS=P.ABPAUFKRS AND M.ABAVKAUFLFD=P.ABPAUFLFD AND M.ABAVKAUFPOS=P.ABPAUFPOS AND  ABPERLKZ=' ' " +
                                            " WHERE ABAMANDANT=:ABAMANDANT " +
                                            " AND ABAART=:ABAART AND ABAVAR=:ABAVAR and ABAFARBE=:ABAFARBE and ABAGROE=:ABAGROE " +
                                            " AND M.ABPART=:ABPART " +
                                          " ORDER BY ABAQTYRESERVE,ABAQTYALLOCATE,LSLIEFNA,ABAVKAUFKRS,ABAVKAUFLFD,ABAVKAUFPOS";
                    myCommand.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    myCommand.Parameters.Add("ABAART", OracleType.NVarChar).Value = dwData["ABAART"].ToString();
                    myCommand.Parameters.Add("ABAVAR", OracleType.NVarChar).Value = dwData["ABAVAR"].ToString();
                    myCommand.Parameters.Add("ABAFARBE", OracleType.NVarChar).Value = dwData["ABAFARBE"].ToString();
                    myCommand.Parameters.Add("ABAGROE", OracleType.NVarChar).Value = dwData["ABAGROE"].ToString();

                    // ABPART is tested on M only. Unlike options 15, 17 and 151, the ABPOS join
                    // here does not require P.ABPART to match.
                    myCommand.Parameters.Add("ABPART", OracleType.NVarChar).Value = dwData["ABPART"].ToString();
                    break;
                case 21:
                    // Returns each distinct combination of ABPART, ABAART and FSSZUSCHN present
                    // for one purchase order, rather than the reservation rows themselves.
                    myCommand.CommandText = "SELECT DISTINCT ABPART,ABAART,FSSZUSCHN FROM ICC_ABAUFM M " +
                                            " WHERE ABAMANDANT=:ABAMANDANT " +
                                            " AND ABAAUFKRS=:ABAAUFKRS AND ABAAUFLFD=:ABAAUFLFD";
                    myCommand.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    myCommand.Parameters.Add("ABAAUFKRS", OracleType.NVarChar).Value = dwData["ABAAUFKRS"].ToString();
                    myCommand.Parameters.Add("ABAAUFLFD", OracleType.NVarChar).Value = dwData["ABAAUFLFD"].ToString();
                    break;

                // Option 23 reads FDECK rows, not reservations. dwData therefore needs FDMANDANT,
                // FDART, FDVAR, FDFARBE, FDGROE and ABPART, and the returned table holds FDECK's
                // columns even though it is named ICC_ABAUFM. A FDECK row is returned only when an
                // ABPOS row with the same FDAUFKRS, FDAUFLFD and FDAUFPOS exists and ABPART equals
                // the bound value.
                case 23:
                    myCommand.CommandText = " SELECT M.* FROM FDECK M JOIN ABPOS P ON M.FDAUFKRS=P.ABPAUFKRS AND M.FDAUFLFD=P.ABPAUFLFD AND M.FDAUFPOS=P.ABPAUFPOS " +
                                            " WHERE FDMANDANT=:FDMANDANT " +
                                            " AND FDART=:FDART AND FDVAR=:FDVAR and FDFARBE=:FDFARBE and FDGROE=:FDGROE " +
                                            " AND ABPART=:ABPART " +
                                          " ORDER BY FDAUFKRS,FDAUFLFD,FDAUFPOS";
                    myCommand.Parameters.Add("FDMANDANT", OracleType.NVarChar).Value = dwData["FDMANDANT"].ToString();
                    myCommand.Parameters.Add("FDART", OracleType.NVarChar).Value = dwData["FDART"].ToString();
                    myCommand.Parameters.Add("FDVAR", OracleType.NVarChar).Value = dwData["FDVAR"].ToString();
                    myCommand.Parameters.Add("FDFARBE", OracleType.NVarChar).Value = dwData["FDFARBE"].ToString();
                    myCommand.Parameters.Add("FDGROE", OracleType.NVarChar).Value = dwData["FDGROE"].ToString();
                    myCommand.Parameters.Add("ABPART", OracleType.NVarChar).Value = dwData["ABPART"].ToString();
                    break;

                // Option 24 adds only ABAART, so every ABAVAR, ABAFARBE and ABAGROE variant of
                // that article on that ABAVK pair comes back.
                case 24:
                    myCommand.CommandText = "SELECT * FROM ICC_ABAUFM " +
                                            "  WHERE ABAMANDANT=:ABAMANDANT" +
                                            " AND ABAVKAUFKRS=:ABAVKAUFKRS AND ABAVKAUFLFD=:ABAVKAUFLFD " +
                                            " AND   ABAART=:ABAART  ";
                    myCommand.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    myCommand.Parameters.Add("ABAVKAUFKRS", OracleType.NVarChar).Value = dwData["ABAVKAUFKRS"].ToString();
                    myCommand.Parameters.Add("ABAVKAUFLFD", OracleType.NVarChar).Value = dwData["ABAVKAUFLFD"].ToString();

                    myCommand.Parameters.Add("ABAART", OracleType.NVarChar).Value = dwData["ABAART"].ToString();
                    break;
                // Option 25 is the widest lookup: every reservation of one ABAART within one
                // ABAMANDANT, with no ORDER BY, so the row order is whatever Oracle returns.
                case 25:
                    myCommand.CommandText = " SELECT M.* FROM ICC_ABAUFM M " +
                                            " WHERE ABAMANDANT=:ABAMANDANT " +
                                            " AND ABAART=:ABAART";
                    myCommand.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    myCommand.Parameters.Add("ABAART", OracleType.NVarChar).Value = dwData["ABAART"].ToString();

                    break;
                // Option 26 narrows option 25 by ABPART and sorts by LSLIEFNA and then the ABAVK
                // key, the same order that options 9, 10, 91 and 101 use.
                case 26:
                    myCommand.CommandText = " SELECT M.* FROM ICC_ABAUFM M " +
                                            " WHERE ABAMANDANT=:ABAMANDANT " +
                                            " AND ABAART=:ABAART AND ABPART=:ABPART " +
                                          " ORDER BY LSLIEFNA,ABAVKAUFKRS,ABAVKAUFLFD,ABAVKAUFPOS";
                    myCommand.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    myCommand.Parameters.Add("ABAART", OracleType.NVarChar).Value = dwData["ABAART"].ToString();
                    myCommand.Parameters.Add("ABPART", OracleType.NVarChar).Value = dwData["ABPART"].ToString();
                    break;
                case 99:
                    myCommand.CommandText = "SELECT * FROM ICC_ABAUFM " +
                                            "  WHERE ABAMANDANT=:ABAMANDANT" +
                                            " AND ABAVKAUFKRS=:ABAVKAUFKRS AND ABAVKAUFLFD=:ABAVKAUFLFD  ";
                    myCommand.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    myCommand.Parameters.Add("ABAVKAUFKRS", OracleType.NVarChar).Value = dwData["ABAVKAUFKRS"].ToString();
                    myCommand.Parameters.Add("ABAVKAUFLFD", OracleType.NVarChar).Value = dwData["ABAVKAUFLFD"].ToString();
                    break;
                case 101:
                    part = dwData["ABPART"].ToString().Trim();
                    myCommand.CommandText = " SELECT M.* FROM ICC_ABAUFM M " +
                                            " WHERE ABAMANDANT=:ABAMANDANT " +
                                            " AND   ABAAUFTYP='N' AND ABAART=:ABAART AND ABAVAR=:ABAVAR and ABAFARBE=:ABAFARBE and ABAGROE=:ABAGROE " +
                                            " AND FSSZUSCHN=:FSSZUSCHN " +
                                            " AND M.FSARTPRGR IN (" + QuoteSqlInList(part) + ") ORDER BY LSLIEFNA,ABAVKAUFKRS,ABAVKAUFLFD,ABAVKAUFPOS";
                    myCommand.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    myCommand.Parameters.Add("ABAART", OracleType.NVarChar).Value = dwData["ABAART"].ToString();
                    myCommand.Parameters.Add("ABAVAR", OracleType.NVarChar).Value = dwData["ABAVAR"].ToString();
                    myCommand.Parameters.Add("ABAFARBE", OracleType.NVarChar).Value = dwData["ABAFARBE"].ToString();
                    myCommand.Parameters.Add("ABAGROE", OracleType.NVarChar).Value = dwData["ABAGROE"].ToString();
                    myCommand.Parameters.Add("FSSZUSCHN", OracleType.NVarChar).Value = dwData["FSSZUSCHN"].ToString();
                    break;
                case 151:
                    // Unlike options 9, 10, 91 and 101, the list here is matched against M.ABPART.
                    // The whole value is not trimmed first, but QuoteSqlInList trims each entry
                    // anyway.
                    part = dwData["ABPART"].ToString();
                    myCommand.CommandText = " SELECT M.* FROM ICC_ABAUFM M JOIN ABPOS P ON M.ABAVKAUFKRS=P.ABPAUFKRS AND M.ABAVKAUFLFD=P.ABPAUFLFD AND M.ABPART=P.ABPART AND M.ABAVKAUFPOS=P.ABPAUFPOS AND ABPSPGRD<=:ABPSPGRD" +
                                            " WHERE ABAMANDANT=:ABAMANDANT " +
                                            " AND FSSZUSCHN=:FSSZUSCHN" +
                                            " AND   ABAAUFTYP='N' AND M.ABPART in (" + QuoteSqlInList(part) + ") AND M.ABAART=:ABAART AND ABAVAR=:ABAVAR and ABAFARBE=:ABAFARBE and ABAGROE=:ABAGROE" +
                                            " AND ABACOLORREF=:ABACOLORREF" +
                                            " ORDER BY ABAQTYRESERVE,ABAQTYALLOCATE,LSLIEFNA,ABAVKAUFKRS,ABAVKAUFLFD,ABAVKAUFPOS";
                    myCommand.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    myCommand.Parameters.Add("ABAART", OracleType.NVarChar).Value = dwData["ABAART"].ToString();
                    myCommand.Parameters.Add("ABAVAR", OracleType.NVarChar).Value = dwData["ABAVAR"].ToString();
                    myCommand.Parameters.Add("ABAFARBE", OracleType.NVarChar).Value = dwData["ABAFARBE"].ToString();
                    myCommand.Parameters.Add("ABAGROE", OracleType.NVarChar).Value = dwData["ABAGROE"].ToString();
                    myCommand.Parameters.Add("ABACOLORREF", OracleType.NVarChar).Value = dwData["ABACOLORREF"].ToString();
                    myCommand.Parameters.Add("FSSZUSCHN", OracleType.NVarChar).Value = dwData["FSSZUSCHN"].ToString();
                    myCommand.Parameters.Add("ABPSPGRD", OracleType.NVarChar).Value = dwData["ABAVKAUFKRS"].ToString();
                    break;


            }
            // Connect2Proxy runs for every option, including those the switch does not handle, and
            // its DataSet replaces mdDS. The method has no error handling of its own, so any
            // exception from Connect2Proxy reaches the caller.
            mdDS = Connect2Proxy(myCommand);
            // Only the first table is renamed. Any further table in the result keeps the name
            // Connect2Proxy gave it.
            if (mdDS.Tables.Count > 0)
            {
                // The rename must happen before the Merge so that the table carries the name
                // ICC_ABAUFM in the returned set, whichever option or source table produced it.
                // That includes option 23, which reads FDECK. When Connect2Proxy returns no
                // tables, the returned DataSet is empty.
                mDT = mdDS.Tables[0];
                mDT.TableName = "ICC_ABAUFM";
            }
            // Merge copies the tables, their schema and their rows into SelectDS, so the caller
            // receives a DataSet built here rather than the one Connect2Proxy returned.
            SelectDS.Merge(mdDS);

            return SelectDS;
        }

        /// <summary>
        /// Builds the text of a SQL IN list from a comma-separated string, writing each entry as a
        /// quoted Oracle string literal. For example, "A, 'B', O'K" becomes 'A','B','O''K'. An
        /// empty input yields the single literal ''. A comma inside a quoted entry still splits
        /// that entry in two. A null input throws on Split; the callers here always pass a
        /// ToString() result.
        /// </summary>
        private string QuoteSqlInList(string list)
        {
            // items collects one finished literal per entry, in input order, so the IN list keeps
            // the caller's order and any duplicates. A duplicate in an IN list changes nothing.
            List<string> items = new List<string>();
            // Split always returns at least one entry, so the list is never empty and the clause
            // never becomes IN (). An empty entry, as in "A,,B" or after a trailing comma, becomes
            // the literal '', which Oracle reads as NULL, so it matches nothing.
            foreach (string entry in list.Split(','))
            {
                // Only outer blanks are removed: " A1 " becomes A1, while "A 1" keeps its inner
                // blank.
                string item = entry.Trim();
                // An entry already wrapped in single quotes is unwrapped, and its doubled quotes
                // are undone first, so pre-quoted input is not quoted twice: 'O''K' comes out as
                // 'O''K' again. A lone quote is shorter than two characters, so it is kept as data
                // and becomes ''''.
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                {
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                }
                // Doubling every remaining quote keeps an entry from ending its literal early, so
                // each entry becomes exactly one literal in the spliced text.
                items.Add("'" + item.Replace("'", "''") + "'");
            }
            // Entries are joined with a bare comma, so 'A' and 'B' give 'A','B'. A single entry
            // gives one literal with no comma.
            return string.Join(",", items);
        }


    }
}
