/*
 * Builds parameterized Oracle SELECT statements over WDECK, WBDAT and WBBEW, and takes every bind
 * value from named columns of a DataRow that the caller supplies. Each method gets a command from
 * OracleDB, sets its text and parameters, and passes it to Connect2Proxy. It then renames the
 * first table of the returned DataSet after the queried table, so callers can find it by that
 * name. QueryWDECK chooses one of many fixed statements through its option argument; several of
 * them join WDECK to ABPOS, VKPOS, WASTAMM, WAFARBEN, LIEFDAT, FSSTAMM, FSSTUELI, EKPOS, ABKOPF or
 * ICC_ABAUFM. The methods keep no state between calls, and the DataRow only has to hold the
 * columns that the chosen statement reads.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Windows;


namespace OBVEZO.DataBase.Tools
{
     public partial class GALRATECC:WPFExcelReport.BaseFunction
    {
        /// <summary>
        /// Returns WDECK-based rows for the filter that option selects, which is option 1 by
        /// default. Each case reads only the DataRow columns it binds. Indexing a column that the
        /// row's table lacks throws ArgumentException before any query runs. Every value is
        /// converted with ToString and bound as NVarChar, so numeric keys reach the database as
        /// text.
        /// </summary>
        public DataSet QueryWDECK(DataRow dwData , Int32 option=1)
        { 
            // This empty DataSet is replaced by whatever Connect2Proxy returns after the switch.
            DataSet dSet = new DataSet();
            // The command is only built here; it runs through Connect2Proxy below.
            OracleCommand oCmd = OracleDB.CreateCommand();
            // Each case sets the SQL text and then adds parameters whose names match its colon
            // placeholders. System.Data.OracleClient binds by name, so the order of the Add calls
            // does not matter, but a misspelled name leaves a placeholder unbound.
            switch (option)
            {
                // Option 1 selects the type 'B' rows of one position, keyed by WDMANDANT,
                // WDAUFKRS, WDAUFLFD and WDAUFPOS.
                case 1:
                    oCmd.CommandText = "SELECT * FROM WDECK   WHERE WDMANDANT=:WDMANDANT AND WDTYP='B' AND WDAUFKRS=:WDAUFKRS  AND WDAUFLFD=:WDAUFLFD AND WDAUFPOS=:WDAUFPOS";
                    oCmd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    oCmd.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    oCmd.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    oCmd.Parameters.Add("WDAUFPOS", OracleType.NVarChar).Value = dwData["WDAUFPOS"].ToString();
                    break;           
                // Option 2 ignores the order keys and selects type 'B' rows by WDART and WDFARBE
                // within one WDMANDANT.
                case 2:
                    oCmd.CommandText = "SELECT * FROM WDECK   WHERE WDMANDANT=:WDMANDANT AND WDTYP='B' AND WDART=:WDART  AND WDFARBE=:WDFARBE";
                    oCmd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    oCmd.Parameters.Add("WDART", OracleType.NVarChar).Value = dwData["WDART"].ToString();
                    oCmd.Parameters.Add("WDFARBE", OracleType.NVarChar).Value = dwData["WDFARBE"].ToString();
                    break;
                 // Option 3 uses the same filter as option 1 and adds WDWAKZ='F'.
                 case 3:
                    oCmd.CommandText = "SELECT * FROM WDECK   WHERE WDMANDANT=:WDMANDANT AND WDTYP='B' AND WDWAKZ='F' AND WDAUFKRS=:WDAUFKRS  AND WDAUFLFD=:WDAUFLFD AND WDAUFPOS=:WDAUFPOS";
                    oCmd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    oCmd.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    oCmd.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    oCmd.Parameters.Add("WDAUFPOS", OracleType.NVarChar).Value = dwData["WDAUFPOS"].ToString();
                    break;
                 // Option 4 covers every position of an order, because it has no WDAUFPOS filter,
                 // and keeps only WDSA='K' rows joined to VKPOS lines whose VKPSA is two spaces.
                 // DISTINCT removes duplicate rows the join can produce. WDBEDARF is computed
                 // rather than read from WDECK: it is VKPMENGE1 times VKPMEEHFKT times 0.001
                 // twice. For example, a quantity of 2000 with a factor of 500 gives 1. WDDAT is
                 // VKPLIEFTERM turned into text by TO_CHAR.
                 case 4:
                    oCmd.CommandText = "SELECT DISTINCT WDMANDANT,WDSA,WDUPOS,WDAUFKRS,WDAUFLFD,WDAUFPOS ,WDWAKZ,WDART,WDFARBE,WDBESCHICH,WDVAR,TO_CHAR(VKPLIEFTERM) AS WDDAT,VKPMENGE1*VKPMEEHFKT*0.001*0.001 AS WDBEDARF,VKPSACHBE,VKPKUNDNR,VKPVB,VKPVG,VKPLAEBIS,VKPLAEVON,VKPAUFMART FROM WDECK JOIN VKPOS ON WDSA='K' AND WDAUFKRS=VKPAUFKRS AND WDAUFLFD=VKPAUFLFD AND WDAUFPOS=VKPAUFPOS AND VKPSA='  ' WHERE WDMANDANT=:WDMANDANT AND WDSA='K' AND WDTYP='B' AND WDWAKZ='F' AND WDAUFKRS=:WDAUFKRS  AND WDAUFLFD=:WDAUFLFD";
                    oCmd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    oCmd.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    oCmd.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    break;
                 // Option 5 narrows the result to one WDUPOS and takes WDTYP from the row instead
                 // of fixing it to 'B'.
                 case 5:
                    oCmd.CommandText = "SELECT * FROM WDECK   WHERE WDMANDANT=:WDMANDANT AND WDTYP=:WDTYP AND WDAUFKRS=:WDAUFKRS  AND WDAUFLFD=:WDAUFLFD AND WDAUFPOS=:WDAUFPOS AND WDUPOS=:WDUPOS";
                    oCmd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    oCmd.Parameters.Add("WDTYP", OracleType.NVarChar).Value = dwData["WDTYP"].ToString();
                    oCmd.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    oCmd.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    oCmd.Parameters.Add("WDAUFPOS", OracleType.NVarChar).Value = dwData["WDAUFPOS"].ToString();
                    oCmd.Parameters.Add("WDUPOS", OracleType.NVarChar).Value = dwData["WDUPOS"].ToString();
                    break;
                 // Option 6 returns the WDSA='V', type 'B', WDWAKZ='F' rows of a whole order,
                 // across all of its positions.
                 case 6:
                    oCmd.CommandText = "SELECT * FROM WDECK   WHERE WDMANDANT=:WDMANDANT AND WDSA='V' AND WDTYP='B' AND WDWAKZ='F' AND WDAUFKRS=:WDAUFKRS  AND WDAUFLFD=:WDAUFLFD";
                    oCmd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    oCmd.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    oCmd.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    break;
                 // Option 7 filters only by WDART and WDTYP and has no WDMANDANT condition. The
                 // inner joins to ABKOPF, and to ABPOS with ABPGESSTA='SP', drop WDECK rows that
                 // have no such header or position. The left joins keep a row when FSSTAMM or
                 // LIEFDAT has no match, and FSABEZ or EXTPRODUCER is then null.
                 case 7:
                    oCmd.CommandText = "SELECT DISTINCT ABKMANDANT, ABKAUFKRS,ABKAUFLFD,ABPART,FSABEZ,LSLIEFNA AS EXTPRODUCER,ABPLIEFNR,ABPANRKR,ABPALFDNR   FROM WDECK F JOIN ABKOPF K ON F.WDAUFKRS=K.ABKAUFKRS AND  F.WDAUFLFD=K.ABKAUFLFD JOIN ABPOS P ON F.WDAUFKRS=P.ABPAUFKRS AND  F.WDAUFLFD=P.ABPAUFLFD AND  F.WDAUFPOS=P.ABPAUFPOS AND ABPGESSTA='SP' LEFT JOIN FSSTAMM M ON ABPART=FSART LEFT JOIN LIEFDAT M ON LSLIEFNR=ABPLIEFNR  WHERE F.WDART=:WDART AND F.WDTYP=:WDTYP";
                    oCmd.Parameters.Add("WDART", OracleType.NVarChar).Value = dwData["WDART"].ToString();
                    oCmd.Parameters.Add("WDTYP", OracleType.NVarChar).Value = dwData["WDTYP"].ToString();
                    break;
                 // Option 8 uses option 6's filter and adds WASTAMM's WAUEBM and WAFGRLFD as UM
                 // and FGRLFD. The left join keeps WDECK rows that have no WASTAMM match, with
                 // those two columns null. RATIO is the constant 0 in every row.
                 case 8:
                    oCmd.CommandText = "SELECT WD.*, WAUEBM as UM,WAFGRLFD as FGRLFD,0 AS RATIO FROM WDECK WD LEFT JOIN WASTAMM T ON  WD.WDART=T.WAART AND WDVAR=WAVAR WHERE WDMANDANT=:WDMANDANT AND WDSA='V' AND WDTYP='B' AND WDWAKZ='F' AND  WDAUFKRS=:WDAUFKRS  AND WDAUFLFD=:WDAUFLFD";
                    oCmd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    oCmd.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    oCmd.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    break;
                // Option 99 uses option 8's filter but lists fixed columns. It adds WABEZ as
                // ARTDES and WAFARBEN's WAFBEZ as CDES through left joins, and sorts by the order
                // keys, WDART and the colour columns, so the rows of each position come out
                // together.
                case 99:                   
                    oCmd.CommandText = "SELECT WDMANDANT,WDAUFKRS,WDAUFLFD,WDAUFPOS,WDSA,WDUPOS,WDART,WDDESS,WDCOLORIT,WDFARBE,WDBESCHICH,WDVAR\t, WAUEBM as UM,WAFGRLFD as FGRLFD,WABEZ AS ARTDES,WAFBEZ AS CDES,WDBEDARF,WDZUGET,WDRESERV,0 AS RATIO  FROM WDECK  WD LEFT JOIN WASTAMM T ON  WD.WDART=T.WAART AND WDVAR=WAVAR LEFT JOIN WAFARBEN ON WAFART=WDART AND WAFVAR=WDVAR AND WAFZUSATZ=WDFARBE  WHERE WDMANDANT=:WDMANDANT AND WDSA='V' AND WDTYP='B' AND WDWAKZ='F' AND WDAUFKRS=:WDAUFKRS  AND WDAUFLFD=:WDAUFLFD ORDER BY WDMANDANT,WDAUFKRS,WDAUFLFD,WDAUFPOS,WDART,WDDESS,WDCOLORIT,WDFARBE,WDBESCHICH";
                    oCmd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    oCmd.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    oCmd.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    break;
                 // In option 9 the row's WDART is not an article filter. Its trimmed text goes to
                 // AddInListParameters with the prefix "PRGR", and the returned text is placed
                 // inside the IN (...) list tested against M.FSARTPRGR.
                 case 9:
                    string sPRGR = dwData["WDART"].ToString().Trim();
                    // Rows are summed per WDMANDANT, WDTYP, WDART, WDVAR, WDFARBE and ABACOLORREF.
                    // The sum covers only WDECK rows with WDZUGET and WDRESERV both 0, matched to
                    // ICC_ABAUFM rows with ABAAUFTYP 'N'. REQ and MTRREQ are the same
                    // SUM(ABARESMG); for example, two matching rows of 3 and 4 give 7 in both.
                    // ASIZE is a constant blank text column. When LIEFDAT has no match, NVL puts
                    // the literal 'YCA' into SELLER and SELLERNAME.
                    oCmd.CommandText = "SELECT WDMANDANT AS MANDANT,WDTYP AS DTYP,WDART AS ART,WDVAR AS VAR,WDFARBE AS COLOR, MAX(Trim(WAFBEZ)) AS CDES, '       ' AS ASIZE,ABACOLORREF AS CREF,MAX(S.WAUEBM) AS UM,MAX(Trim(S.WABEZ))AS ARTDES,SUM(ABARESMG) AS REQ,MAX(S.WAFGRLFD) AS FGRLFD,SUM(ABARESMG) AS MTRREQ,NVL(MAX(SP.LSLIEFNA),'YCA') AS SELLER,NVL(MAX(SP.LSNAME1),'YCA') AS SELLERNAME  FROM OBVEZO.WDECK R JOIN OBVEZO.ICC_ABAUFM M  ON R.WDAUFKRS=M.ABAVKAUFKRS AND R.WDAUFLFD=M.ABAVKAUFLFD AND R.WDAUFPOS=M.ABAVKAUFPOS AND R.WDUPOS=M.ABAVKUPOS AND ABAART=WDART AND WDVAR=ABAVAR AND ABAFARBE=WDFARBE LEFT JOIN WASTAMM S ON R.WDART=S.WAART AND R.WDVAR=S.WAVAR LEFT JOIN WAFARBEN F ON R.WDART=WAFART AND R.WDVAR=WAFVAR AND WDFARBE=WAFZUSATZ  LEFT JOIN LIEFDAT SP ON WALIEFNR=SP.LSLIEFNR WHERE WDMANDANT=:WDMANDANT AND WDTYP=:WDTYP AND WDZUGET=0 AND WDRESERV=0 AND M.ABAAUFTYP='N' AND M.FSARTPRGR IN (" + AddInListParameters(oCmd, "PRGR", sPRGR) + ") GROUP BY WDMANDANT,WDTYP,WDART,WDVAR,WDFARBE,ABACOLORREF ORDER BY WDMANDANT,WDTYP,WDART,WDVAR,WDFARBE,ABACOLORREF";
                    oCmd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    oCmd.Parameters.Add("WDTYP", OracleType.NVarChar).Value = dwData["WDTYP"].ToString();
                    break;
                // Option 91 is option 9 with FSSZUSCHN added as a filter, a grouping key and an
                // output column, plus MAX of EXART and EXCOLOR. sPR is built the same way as sPRGR
                // and feeds the PRGR IN list.
                case 91:
                    string sPR = dwData["WDART"].ToString().Trim();
                    oCmd.CommandText = "SELECT FSSZUSCHN,WDMANDANT AS MANDANT,WDTYP AS DTYP,WDART AS ART,WDVAR AS VAR,WDFARBE AS COLOR, MAX(Trim(WAFBEZ)) AS CDES, '       ' AS ASIZE,ABACOLORREF AS CREF,MAX(S.WAUEBM) AS UM,MAX(Trim(S.WABEZ))AS ARTDES,SUM(ABARESMG) AS REQ,MAX(S.WAFGRLFD) AS FGRLFD,SUM(ABARESMG) AS MTRREQ,NVL(MAX(SP.LSLIEFNA),'YCA') AS SELLER,NVL(MAX(SP.LSNAME1),'YCA') AS SELLERNAME,MAX(EXART) AS EXART,MAX(EXCOLOR) AS EXCOLOR  FROM OBVEZO.WDECK R JOIN OBVEZO.ICC_ABAUFM M  ON R.WDAUFKRS=M.ABAVKAUFKRS AND R.WDAUFLFD=M.ABAVKAUFLFD AND R.WDAUFPOS=M.ABAVKAUFPOS AND R.WDUPOS=M.ABAVKUPOS AND ABAART=WDART AND WDVAR=ABAVAR AND ABAFARBE=WDFARBE LEFT JOIN WASTAMM S ON R.WDART=S.WAART AND R.WDVAR=S.WAVAR LEFT JOIN WAFARBEN F ON R.WDART=WAFART AND R.WDVAR=WAFVAR AND WDFARBE=WAFZUSATZ  LEFT JOIN LIEFDAT SP ON WALIEFNR=SP.LSLIEFNR WHERE WDMANDANT=:WDMANDANT AND WDTYP=:WDTYP AND WDZUGET=0 AND WDRESERV=0 AND M.ABAAUFTYP='N' AND M. FSSZUSCHN=:FSSZUSCHN AND M.FSARTPRGR IN (" + AddInListParameters(oCmd, "PRGR", sPR) + ") GROUP BY WDMANDANT,WDTYP,WDART,WDVAR,WDFARBE,FSSZUSCHN,ABACOLORREF ORDER BY WDMANDANT,WDTYP,WDART,WDVAR,WDFARBE,FSSZUSCHN,ABACOLORREF";
                    oCmd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    oCmd.Parameters.Add("WDTYP", OracleType.NVarChar).Value = dwData["WDTYP"].ToString();
                    // The FSSZUSCHN value is read from the row's WDSA column, so the caller has to
                    // store it there.
                    oCmd.Parameters.Add("FSSZUSCHN", OracleType.NVarChar).Value = dwData["WDSA"].ToString();
                    break;
                // Option 92 has no IN list. Instead it requires an inner ABPOS match with
                // ABPSPGRD<='89', so WDECK rows without such a position are left out. It also
                // groups by M.ABPART and FSSZUSCHN and sorts by ABPART first.
                case 92:
                    oCmd.CommandText = "SELECT WDMANDANT AS MANDANT,WDTYP AS DTYP,WDART AS ART,WDVAR AS VAR,WDFARBE AS COLOR, MAX(Trim(WAFBEZ)) AS CDES, '       ' AS ASIZE,ABACOLORREF AS CREF,MAX(S.WAUEBM) AS UM,MAX(Trim(S.WABEZ))AS ARTDES,SUM(ABARESMG) AS REQ,MAX(S.WAFGRLFD) AS FGRLFD,SUM(ABARESMG) AS MTRREQ,NVL(MAX(SP.LSLIEFNA),'YCA') AS SELLER,NVL(MAX(SP.LSNAME1),'YCA') AS SELLERNAME,FSSZUSCHN,M.ABPART,MAX(EXART) AS EXART,MAX(EXCOLOR) AS EXCOLOR  FROM OBVEZO.WDECK R JOIN OBVEZO.ICC_ABAUFM M ON R.WDAUFKRS=M.ABAVKAUFKRS AND R.WDAUFLFD=M.ABAVKAUFLFD AND R.WDAUFPOS=M.ABAVKAUFPOS AND R.WDUPOS=M.ABAVKUPOS AND ABAART=WDART AND WDVAR=ABAVAR AND ABAFARBE=WDFARBE LEFT JOIN WASTAMM S ON R.WDART=S.WAART AND R.WDVAR=S.WAVAR LEFT JOIN WAFARBEN F ON R.WDART=WAFART AND R.WDVAR=WAFVAR AND WDFARBE=WAFZUSATZ  LEFT JOIN LIEFDAT SP ON WALIEFNR=SP.LSLIEFNR JOIN ABPOS P ON WDAUFKRS=ABPAUFKRS  AND WDAUFLFD=ABPAUFLFD    AND WDAUFPOS=ABPAUFPOS AND  ABPSPGRD<='89'  WHERE WDMANDANT=:WDMANDANT AND WDTYP=:WDTYP AND WDZUGET=0 AND WDRESERV=0 AND M.ABAAUFTYP='N' AND M.FSSZUSCHN=:FSSZUSCHN  GROUP BY WDMANDANT,WDTYP,WDART,WDVAR,WDFARBE,ABACOLORREF,FSSZUSCHN,M.ABPART ORDER BY ABPART,FSSZUSCHN,WDART,WDVAR,WDFARBE,ABACOLORREF";
                    oCmd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    oCmd.Parameters.Add("WDTYP", OracleType.NVarChar).Value = dwData["WDTYP"].ToString();
                    // As in option 91, FSSZUSCHN comes from the row's WDSA column.
                    oCmd.Parameters.Add("FSSZUSCHN", OracleType.NVarChar).Value = dwData["WDSA"].ToString();  
                    break;
                // Option 10 returns every WDECK row of one WDART within WDMANDANT, together with
                // its ABPOS columns. The inner join drops rows that have no matching position.
                case 10:
                    oCmd.CommandText = "SELECT ABPAUFKRS,ABPAUFLFD,ABPAUFPOS,ABPART,ABPFARBE,ABPGROE,ABPSOLLMENGE7,WD.*  FROM WDECK WD JOIN ABPOS P ON WDAUFKRS=ABPAUFKRS AND WDAUFLFD=ABPAUFLFD AND WDAUFPOS=ABPAUFPOS   WHERE WDMANDANT=:WDMANDANT AND WDART=:WDART";
                    oCmd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();                  
                    oCmd.Parameters.Add("WDART", OracleType.NVarChar).Value = dwData["WDART"].ToString();
                    break;
                // Option 11 returns only distinct WDART values. ABPOS is left joined, but the
                // WHERE test on ABPSPGRD and the inner join to FSSTAMM on ABPART both need a
                // matched ABPOS row, so unmatched WDECK rows still drop out. The row's WDART again
                // feeds the PRGR IN list for FSARTPRGR.
                case 11:
                    string sPRGRFSSTUELI = dwData["WDART"].ToString().Trim();
                    oCmd.CommandText = " SELECT DISTINCT WDART FROM WDECK LEFT JOIN ABPOS ON WDAUFKRS=ABPAUFKRS AND WDAUFLFD=ABPAUFLFD AND WDAUFPOS=ABPAUFPOS LEFT JOIN FSSTUELI ON ABPART=FSSART AND WDART=FSSMART  JOIN FSSTAMM M ON FSART=ABPART  WHERE  ABPSPGRD>'89' AND FSSZUSCHN='J' AND M.FSARTPRGR IN (" + AddInListParameters(oCmd, "PRGR", sPRGRFSSTUELI) + ") AND WDMANDANT=:WDMANDANT AND WDTYP=:WDTYP";
                    oCmd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    oCmd.Parameters.Add("WDTYP", OracleType.NVarChar).Value = dwData["WDTYP"].ToString();                                       
                    break;
                // Option 12 returns the rows of one order, across all positions, for one WDART,
                // WDVAR and WDFARBE. Unlike most cases, it has no WDTYP filter.
                case 12:
                    oCmd.CommandText = "SELECT WD.* FROM WDECK WD  WHERE WDMANDANT=:WDMANDANT AND WDAUFKRS=:WDAUFKRS AND WDAUFLFD=:WDAUFLFD  AND  WDART=:WDART AND WDVAR=:WDVAR AND WDFARBE=:WDFARBE";
                    oCmd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    oCmd.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    oCmd.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    oCmd.Parameters.Add("WDART", OracleType.NVarChar).Value = dwData["WDART"].ToString();
                    oCmd.Parameters.Add("WDVAR", OracleType.NVarChar).Value = dwData["WDVAR"].ToString();
                    oCmd.Parameters.Add("WDFARBE", OracleType.NVarChar).Value = dwData["WDFARBE"].ToString();                  
                    break;
                // Option 13 is option 8 restricted to one WDAUFPOS.
                case 13:
                    oCmd.CommandText = "SELECT WD.*, WAUEBM as UM,WAFGRLFD as FGRLFD,0 AS RATIO FROM WDECK WD LEFT JOIN WASTAMM T ON  WD.WDART=T.WAART AND WDVAR=WAVAR WHERE WDMANDANT=:WDMANDANT AND WDSA='V' AND WDTYP='B' AND WDWAKZ='F' AND  WDAUFKRS=:WDAUFKRS  AND WDAUFLFD=:WDAUFLFD AND WDAUFPOS=:WDAUFPOS";
                    oCmd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    oCmd.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    oCmd.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    oCmd.Parameters.Add("WDAUFPOS", OracleType.NVarChar).Value = dwData["WDAUFPOS"].ToString();
                    break;
                // Option 14 is option 12 without the WDVAR and WDFARBE filters.
                case 14:
                    oCmd.CommandText = "SELECT WD.* FROM WDECK WD  WHERE WDMANDANT=:WDMANDANT AND WDAUFKRS=:WDAUFKRS AND WDAUFLFD=:WDAUFLFD  AND  WDART=:WDART  ";
                    oCmd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    oCmd.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    oCmd.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    oCmd.Parameters.Add("WDART", OracleType.NVarChar).Value = dwData["WDART"].ToString();
                    break;
                // Option 15 is option 5 without the WDUPOS filter, so it returns every WDUPOS of
                // the position.
                case 15:
                    oCmd.CommandText = "SELECT * FROM WDECK   WHERE WDMANDANT=:WDMANDANT AND WDTYP=:WDTYP AND WDAUFKRS=:WDAUFKRS  AND WDAUFLFD=:WDAUFLFD AND WDAUFPOS=:WDAUFPOS ";
                    oCmd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    oCmd.Parameters.Add("WDTYP", OracleType.NVarChar).Value = dwData["WDTYP"].ToString();
                    oCmd.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    oCmd.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    oCmd.Parameters.Add("WDAUFPOS", OracleType.NVarChar).Value = dwData["WDAUFPOS"].ToString();
                    break;
                // Option 16 returns distinct WDART values that match EKPOS lines. EKPART and
                // EKPFARBE pass through utl_raw.cast_to_varchar2 so they can be compared with
                // WDART and WDFARBE. EKPOS lines with EKPSA 'AJ' are skipped, and only FSSTUELI
                // rows whose FSSZUSCHN is not 'J' count.
                case 16:
                   
                    oCmd.CommandText = "SELECT DISTINCT WDART FROM EKPOS EK JOIN WDECK WD ON  EKPSA<>'AJ'  AND utl_raw.cast_to_varchar2(EKPART)=WD.WDART   AND utl_raw.cast_to_varchar2(EKPFARBE)=WD.WDFARBE   AND EKPBEKZ=:EKPBEKZ JOIN ABPOS ON ABPAUFKRS=WDAUFKRS AND ABPAUFLFD=WDAUFLFD AND ABPAUFPOS=WDAUFPOS JOIN FSSTAMM M ON FSART=ABPART JOIN FSSTUELI ON ABPART=FSSART AND WDART=FSSMART AND FSSZUSCHN<>'J' AND  M.FSARTPRGR IN  (" + AddInListParameters(oCmd, "PRGR", dwData["WDART"].ToString().Trim()) + ") WHERE WDMANDANT=:WDMANDANT AND WDTYP=:WDTYP"; 
                    oCmd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    oCmd.Parameters.Add("WDTYP", OracleType.NVarChar).Value = dwData["WDTYP"].ToString();                    
                    // EKPBEKZ is bound from the row's WDSA column, while the row's WDART feeds the
                    // PRGR IN list rather than an article filter.
                    oCmd.Parameters.Add("EKPBEKZ", OracleType.NVarChar).Value = dwData["WDSA"].ToString();                 
                    break;
                 // Option 17 binds the row's WDART to ABPART and the row's WDPRART to WDECK.WDART.
                 // The placeholder names therefore do not match the columns they filter, and the
                 // row must have a WDPRART column.
                 case 17:
                    oCmd.CommandText = "SELECT ABPAUFKRS,ABPAUFLFD,ABPAUFPOS,ABPART,ABPFARBE,ABPGROE,ABPSOLLMENGE7,WD.*  FROM WDECK WD JOIN ABPOS P ON WDAUFKRS=ABPAUFKRS AND WDAUFLFD=ABPAUFLFD AND WDAUFPOS=ABPAUFPOS   WHERE WDMANDANT=:WDMANDANT AND ABPART=:WDART AND WDART=:WDPRART";
                    oCmd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();                  
                    oCmd.Parameters.Add("WDART", OracleType.NVarChar).Value = dwData["WDART"].ToString();
                    oCmd.Parameters.Add("WDPRART", OracleType.NVarChar).Value = dwData["WDPRART"].ToString();
                    break;
                // Option 18 uses option 1's position keys but accepts any WDTYP.
                case 18:
                    oCmd.CommandText = "SELECT * FROM WDECK   WHERE WDMANDANT=:WDMANDANT  AND WDAUFKRS=:WDAUFKRS  AND WDAUFLFD=:WDAUFLFD AND WDAUFPOS=:WDAUFPOS";
                    oCmd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    oCmd.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    oCmd.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    oCmd.Parameters.Add("WDAUFPOS", OracleType.NVarChar).Value = dwData["WDAUFPOS"].ToString();
                    break;
            }

            // The result comes wholly from Connect2Proxy; this method does not open or close a
            // connection itself.
            dSet = Connect2Proxy(oCmd);
            
            // Only the first table is renamed. If the returned DataSet has no tables, it is passed
            // back unchanged, so callers should check Tables.Count before reading "WDECK".
            if( dSet.Tables.Count > 0)
            {
                dSet.Tables[0].TableName = "WDECK";
            }
            return dSet;
        }

        /// <summary>
        /// QueryWBDAT follows the same flow as QueryWDECK but has only option 1, which reads
        /// WBMANDANT, WBRWKRS and WBRWLFD from the row.
        /// </summary>
        public DataSet QueryWBDAT(DataRow dwData, Int32 option = 1)
        {
            DataSet dSet = new DataSet();
            OracleCommand oCmd = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    oCmd.CommandText = "SELECT * FROM WBDAT WHERE WBMANDANT=:WBMANDANT AND WBRWKRS=:WBRWKRS AND WBRWLFD=:WBRWLFD ";
                    oCmd.Parameters.Add("WBMANDANT", OracleType.NVarChar).Value = dwData["WBMANDANT"].ToString();
                    oCmd.Parameters.Add("WBRWKRS", OracleType.NVarChar).Value = dwData["WBRWKRS"].ToString();
                    oCmd.Parameters.Add("WBRWLFD", OracleType.NVarChar).Value = dwData["WBRWLFD"].ToString();
                    break;
            }

            // As in QueryWDECK, the DataSet built at the start is replaced by the proxy's result.
            dSet = Connect2Proxy(oCmd);

            // The table is renamed only when at least one table came back.
            if (dSet.Tables.Count > 0)
            {
                dSet.Tables[0].TableName = "WBDAT";
            }
            return dSet;
        }

        /// <summary>
        /// QueryWBBEW takes no option and always selects the WBBEW rows for one WBEWMANDANT,
        /// WBEWBELEG and WBEWLFDNR read from the row.
        /// </summary>
        public DataSet QueryWBBEW(DataRow dwData)
        { 
            DataSet dSet = new DataSet();
            OracleCommand oCmd = OracleDB.CreateCommand();
            oCmd.CommandText = "SELECT * FROM WBBEW WHERE WBEWMANDANT=:WBEWMANDANT AND WBEWBELEG=:WBEWBELEG AND WBEWLFDNR=:WBEWLFDNR ";
            oCmd.Parameters.Add("WBEWMANDANT", OracleType.NVarChar).Value = dwData["WBEWMANDANT"].ToString();
            oCmd.Parameters.Add("WBEWBELEG", OracleType.NVarChar).Value = dwData["WBEWBELEG"].ToString();
            oCmd.Parameters.Add("WBEWLFDNR", OracleType.NVarChar).Value = dwData["WBEWLFDNR"].ToString();

            dSet = Connect2Proxy(oCmd);

            if (dSet.Tables.Count > 0)
            {
                // Callers find this result under the name "WBBEW".
                dSet.Tables[0].TableName = "WBBEW";
            }
            return dSet;
        }
    }
}
