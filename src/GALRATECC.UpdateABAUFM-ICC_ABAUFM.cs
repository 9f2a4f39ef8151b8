/*
 * Runs a single Oracle UPDATE chosen by an integer option, either on ABAUFM remarks or on the
 * ICC_ABAUFM work table. Each method creates a command from OracleDB, sets its SQL and named
 * parameters for the chosen case, and passes it to Connect2Proxy. Row-based options read their
 * values as strings from the DataRow and match one record by key. Set-based options ignore the row
 * and recompute ICC_ABAUFM columns from master, purchase, movement and bill-of-material tables.
 * Several of those options read columns that other options fill, so the order of calls matters.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using WPFExcelReport;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC:BaseFunction
    {
        /// <summary>
        /// Options 1 and 2 run the same statement. Connect2Proxy is called inside each case,
        /// followed by an immediate return. For any other option, default only breaks and nothing
        /// follows the switch, so the command is built but never run.
        /// </summary>
        public void UpdateABAUFM(DataRow dwData,int option,string ITXDBVERSION="50.24")
        {
           
            // A new command is created on every call, so parameters from an earlier call cannot
            // carry over.
            OracleCommand cmd = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    // The five key columns pick out one line, and only the two remark columns are
                    // written. If the key matches no row, zero rows change and nothing signals it.
                    cmd.CommandText = @"UPDATE ABAUFM SET ABABEM1=:ABABEM1,ABABEM2=:ABABEM2 WHERE    ABAMANDANT=:ABAMANDANT   AND ABAAUFKRS=:ABAAUFKRS AND ABAAUFLFD=:ABAAUFLFD AND ABAAUFPOS=:ABAAUFPOS AND ABAAPOS=:ABAAPOS ";
                    // ToString on a DBNull cell yields an empty string, which Oracle stores as
                    // NULL. A null cell therefore clears the column instead of failing. A row
                    // without one of these columns makes the DataRow indexer throw before anything
                    // runs.
                    cmd.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    cmd.Parameters.Add("ABAAUFKRS", OracleType.NVarChar).Value = dwData["ABAAUFKRS"].ToString();
                    cmd.Parameters.Add("ABAAUFLFD", OracleType.NVarChar).Value = dwData["ABAAUFLFD"].ToString();
                    cmd.Parameters.Add("ABAAUFPOS", OracleType.NVarChar).Value = dwData["ABAAUFPOS"].ToString();
                    cmd.Parameters.Add("ABAAPOS", OracleType.NVarChar).Value = dwData["ABAAPOS"].ToString();
                    cmd.Parameters.Add("ABABEM1", OracleType.NVarChar).Value = dwData["ABABEM1"].ToString();
                    cmd.Parameters.Add("ABABEM2", OracleType.NVarChar).Value = dwData["ABABEM2"].ToString();
                    Connect2Proxy(cmd);
                    return;
                case 2:
                    cmd.CommandText = @"UPDATE ABAUFM SET ABABEM1=:ABABEM1,ABABEM2=:ABABEM2 WHERE    ABAMANDANT=:ABAMANDANT   AND ABAAUFKRS=:ABAAUFKRS AND ABAAUFLFD=:ABAAUFLFD AND ABAAUFPOS=:ABAAUFPOS AND ABAAPOS=:ABAAPOS ";
                    cmd.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    cmd.Parameters.Add("ABAAUFKRS", OracleType.NVarChar).Value = dwData["ABAAUFKRS"].ToString();
                    cmd.Parameters.Add("ABAAUFLFD", OracleType.NVarChar).Value = dwData["ABAAUFLFD"].ToString();
                    cmd.Parameters.Add("ABAAUFPOS", OracleType.NVarChar).Value = dwData["ABAAUFPOS"].ToString();
                    cmd.Parameters.Add("ABAAPOS", OracleType.NVarChar).Value = dwData["ABAAPOS"].ToString();
                    cmd.Parameters.Add("ABABEM1", OracleType.NVarChar).Value = dwData["ABABEM1"].ToString();
                    cmd.Parameters.Add("ABABEM2", OracleType.NVarChar).Value = dwData["ABABEM2"].ToString();
                    Connect2Proxy(cmd);
                    return;
                default:
                    break;
                    
            }

        }
        /// <summary>
        /// Options 1, 3, 5, 10, 13 and 99 write values from dwData to the record whose ABAID
        /// matches. The remaining options are set-based statements that never read dwData, so for
        /// them the row may be null. Every option reaches the single Connect2Proxy call after the
        /// switch, including the cases that set no statement.
        /// </summary>
        public void UpdateICC_ABAUFM(DataRow dwData, int option, string ITXDBVERSION = "50.24")
        {
            
            OracleCommand cmd = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    cmd.CommandText = @"UPDATE ICC_ABAUFM SET ABAAUFTYP=:ABAAUFTYP,ABAAUFKRS=:ABAAUFKRS,ABAAUFLFD=:ABAAUFLFD,ABAAUFPOS=:ABAAUFPOS,ABARESMG=:ABARESMG,ABAQTYRESERVE=:ABAQTYRESERVE,ABAQTYALLOCATE=:ABAQTYALLOCATE,ABAQTYRECEIVED=:ABAQTYRECEIVED WHERE    ABAID=:ABAID ";
                    cmd.Parameters.Add("ABAAUFTYP", OracleType.NVarChar).Value = dwData["ABAAUFTYP"].ToString();
                    cmd.Parameters.Add("ABAAUFKRS", OracleType.NVarChar).Value = dwData["ABAAUFKRS"].ToString();
                    cmd.Parameters.Add("ABAAUFLFD", OracleType.NVarChar).Value = dwData["ABAAUFLFD"].ToString();
                    cmd.Parameters.Add("ABAAUFPOS", OracleType.NVarChar).Value = dwData["ABAAUFPOS"].ToString();
                    cmd.Parameters.Add("ABARESMG", OracleType.NVarChar).Value = dwData["ABARESMG"].ToString();
                    cmd.Parameters.Add("ABAQTYRESERVE", OracleType.NVarChar).Value = dwData["ABAQTYRESERVE"].ToString();
                    cmd.Parameters.Add("ABAQTYALLOCATE", OracleType.NVarChar).Value = dwData["ABAQTYALLOCATE"].ToString();
                    cmd.Parameters.Add("ABAQTYRECEIVED", OracleType.NVarChar).Value = dwData["ABAQTYRECEIVED"].ToString();
                    // Only the key is trimmed of surrounding blanks before binding; the other
                    // values are sent exactly as the row holds them.
                    cmd.Parameters.Add("ABAID", OracleType.NVarChar).Value = dwData["ABAID"].ToString().Trim();
                  break;
                case 2:
                    // This option updates WASTAMM, not ICC_ABAUFM. A WABIND that is blank or NULL
                    // trims to NULL in Oracle and is replaced by '0' padded with blanks. The
                    // TO_NUMBER(W.WABIND) in option 20 then reads those rows as zero.
                    cmd.CommandText = @" UPDATE WASTAMM M SET WABIND='0              ' WHERE TRIM(WABIND) IS NULL";
                    break;
                case 3:
                    // QTYPLAN receives the same :ABARESMG bind as ABARESMG. The parameters are
                    // bound by name, so one parameter serves both placeholders and the order of
                    // the Add calls does not matter.
                    cmd.CommandText = @"UPDATE ICC_ABAUFM SET ABAAUFTYP=:ABAAUFTYP,ABAAUFKRS=:ABAAUFKRS,ABAAUFLFD=:ABAAUFLFD,ABAAUFPOS=:ABAAUFPOS,ABARESMG=:ABARESMG,QTYPLAN=:ABARESMG,ABAQTYRESERVE=:ABAQTYRESERVE,ABAQTYALLOCATE=:ABAQTYALLOCATE,ABAQTYRECEIVED=:ABAQTYRECEIVED WHERE    ABAID=:ABAID ";
                    cmd.Parameters.Add("ABAAUFTYP", OracleType.NVarChar).Value = dwData["ABAAUFTYP"].ToString();
                    cmd.Parameters.Add("ABAAUFKRS", OracleType.NVarChar).Value = dwData["ABAAUFKRS"].ToString();
                    cmd.Parameters.Add("ABAAUFLFD", OracleType.NVarChar).Value = dwData["ABAAUFLFD"].ToString();
                    cmd.Parameters.Add("ABAAUFPOS", OracleType.NVarChar).Value = dwData["ABAAUFPOS"].ToString();
                    cmd.Parameters.Add("ABARESMG", OracleType.NVarChar).Value = dwData["ABARESMG"].ToString();
                    cmd.Parameters.Add("ABAQTYRESERVE", OracleType.NVarChar).Value = dwData["ABAQTYRESERVE"].ToString();
                    cmd.Parameters.Add("ABAQTYALLOCATE", OracleType.NVarChar).Value = dwData["ABAQTYALLOCATE"].ToString();
                    cmd.Parameters.Add("ABAQTYRECEIVED", OracleType.NVarChar).Value = dwData["ABAQTYRECEIVED"].ToString();
                    cmd.Parameters.Add("ABAID", OracleType.NVarChar).Value = dwData["ABAID"].ToString().Trim();
                    break;
                case 4:
                    break;
                case 5:
                    // Only the order type changes. The order key columns written by options 1, 3
                    // and 10 are left as they are.
                    cmd.CommandText = @"UPDATE ICC_ABAUFM SET ABAAUFTYP=:ABAAUFTYP  WHERE    ABAID=:ABAID ";
                    cmd.Parameters.Add("ABAAUFTYP", OracleType.NVarChar).Value = dwData["ABAAUFTYP"].ToString();
                    cmd.Parameters.Add("ABAID", OracleType.NVarChar).Value = dwData["ABAID"].ToString().Trim();
                    break;
                case 6:
                    break;
                case 7:
                    break;
                case 8:
                    break;
                case 9:
                    break;
                case 10:
                    // This is the same as option 1 but leaves ABARESMG alone, so a reserved
                    // quantity already stored survives the update.
                    cmd.CommandText = @"UPDATE ICC_ABAUFM SET ABAAUFTYP=:ABAAUFTYP,ABAAUFKRS=:ABAAUFKRS,ABAAUFLFD=:ABAAUFLFD,ABAAUFPOS=:ABAAUFPOS,ABAQTYRESERVE=:ABAQTYRESERVE,ABAQTYALLOCATE=:ABAQTYALLOCATE,ABAQTYRECEIVED=:ABAQTYRECEIVED WHERE    ABAID=:ABAID ";
                    cmd.Parameters.Add("ABAAUFTYP", OracleType.NVarChar).Value = dwData["ABAAUFTYP"].ToString();
                    cmd.Parameters.Add("ABAAUFKRS", OracleType.NVarChar).Value = dwData["ABAAUFKRS"].ToString();
                    cmd.Parameters.Add("ABAAUFLFD", OracleType.NVarChar).Value = dwData["ABAAUFLFD"].ToString();
                    cmd.Parameters.Add("ABAAUFPOS", OracleType.NVarChar).Value = dwData["ABAAUFPOS"].ToString();
                    cmd.Parameters.Add("ABAQTYRESERVE", OracleType.NVarChar).Value = dwData["ABAQTYRESERVE"].ToString();
                    cmd.Parameters.Add("ABAQTYALLOCATE", OracleType.NVarChar).Value = dwData["ABAQTYALLOCATE"].ToString();
                    cmd.Parameters.Add("ABAQTYRECEIVED", OracleType.NVarChar).Value = dwData["ABAQTYRECEIVED"].ToString();
                    cmd.Parameters.Add("ABAID", OracleType.NVarChar).Value = dwData["ABAID"].ToString().Trim();
                    break;
                case 11:
                    // Without the EXISTS filter, rows with no FSSTAMM match would get NULL from
                    // the correlated subquery; with it, they keep their old ARTDES. If more than
                    // one FSSTAMM row matches an article, Oracle rejects the whole statement.
                    cmd.CommandText = @" UPDATE ICC_ABAUFM M SET (M.ARTDES)=(SELECT FSABEZ FROM FSSTAMM W WHERE ABAART=W.FSART) WHERE EXISTS (SELECT 1 FROM FSSTAMM W WHERE ABAART=W.FSART)";
                    break;
                case 12:
                    // CDES is looked up by article and colour together. Rows whose colour is
                    // missing in FSFARBEN keep their current CDES.
                    cmd.CommandText = @"UPDATE ICC_ABAUFM M SET (M.CDES)=(SELECT FSFABEZ FROM FSFARBEN W WHERE ABAART=W.FSFART AND ABAFARBE=FSFFARBE) WHERE EXISTS (SELECT FSFABEZ FROM FSFARBEN W WHERE ABAART=W.FSFART AND ABAFARBE=FSFFARBE)";
                    break;
                case 13:
                    cmd.CommandText = @"UPDATE ICC_ABAUFM SET ABARESMG=:ABARESMG WHERE    ABAID=:ABAID ";
                    cmd.Parameters.Add("ABARESMG", OracleType.NVarChar).Value = dwData["ABARESMG"].ToString();
                    cmd.Parameters.Add("ABAID", OracleType.NVarChar).Value = dwData["ABAID"].ToString().Trim();
                    break;
                case 14:
                    break;
                case 15:
                    break;
                case 16:
                    break;
                case 17:
                    break;
                case 18:
                    break;
                case 19:
                    break;
                case 20:
                    // Five columns come from a single joined row of the article master WASTAMM and
                    // its colour table WAFARBEN, with the colour matched through WAFZUSATZ. PRSTD
                    // takes TO_NUMBER of the raw WABIND, so a blank or non-numeric WABIND fails
                    // the statement.
                    cmd.CommandText = @" UPDATE ICC_ABAUFM M SET (M.WAFGRLFD,M.PRSTD,ARTDES,EXART,EXCOLOR)=(SELECT W.WAFGRLFD,TO_NUMBER(W.WABIND),WABEZ,WALOHNA,WAFMUDESS FROM WASTAMM W,WAFARBEN F   WHERE ABAART=W.WAART  AND WAFART=ABAART AND WAFZUSATZ=ABAFARBE) WHERE EXISTS(SELECT 1 FROM WASTAMM W,WAFARBEN WHERE ABAART=W.WAART AND WAFART=ABAART AND WAFZUSATZ=ABAFARBE)";
                    break;
                case 21:
                    // RATIO = FSSVERBR*FSSVBFKT*1e-6*(1+FSSVERL*1e-4)*1e-3. For example, 1500,
                    // 1000 and 500 give 1.5*1.05*0.001 = 0.001575. A colour of ten blanks on the
                    // reservation matches every bill-of-material colour. MAX keeps each column to
                    // one value per reservation.
                    cmd.CommandText = @"UPDATE ICC_ABAUFM M SET (FSSZUSCHN,UM,RATIO)=(SELECT DISTINCT MAX(FSSZUSCHN), MAX(FSSVBME) AS UM,MAX(FSSVERBR*FSSVBFKT * 0.000001 * (1 + FSSVERL * 0.0001)*0.001) FROM FSSTUELI B  WHERE B.FSSART=M.ABPART  AND (B.FSSFARBE=M.ABPFARBE OR M.ABPFARBE='          ') AND B.FSSMART=M.ABAART AND (B.FSSMFARBE = M.ABAFARBE OR M.ABAFARBE = '          ')  GROUP BY FSSART,FSSMART,ABAFARBE,ABPFARBE)  WHERE EXISTS (SELECT 1 FROM FSSTUELI B WHERE B.FSSART=M.ABPART AND (B.FSSFARBE=M.ABPFARBE OR M.ABPFARBE='          ') AND B.FSSMART=M.ABAART AND (B.FSSMFARBE = M.ABAFARBE OR M.ABAFARBE = '          ') )";
                    break;
                case 22:
                    // Appending '0' and dividing by 10 leaves a number unchanged and turns an
                    // empty value into zero. For example, WABIND ' 12' trims to '12', becomes
                    // '120' and gives 12. A blank WABIND trims to NULL, concatenates to '0' and
                    // gives 0.
                    cmd.CommandText = @"UPDATE ICC_ABAUFM M SET (M.PRSTD)=(SELECT TO_NUMBER(TRIM(W.WABIND)||'0') /10 FROM WASTAMM W WHERE ABAART=W.WAART) WHERE EXISTS(SELECT 1 FROM WASTAMM W WHERE ABAART=W.WAART )";
                    break;
                case 27:
                    // The same append-'0' trick is used here, but the division by 1000 moves the
                    // decimal point two places. For example, WAFZUABAK 25 becomes '250' and gives
                    // PRSTD 0.25. Only colours with WAFZUABAK above zero are touched, and CDES is
                    // refreshed from the same row.
                    cmd.CommandText = @" UPDATE ICC_ABAUFM M SET (M.PRSTD,CDES)=(SELECT TO_NUMBER(TRIM(W.WAFZUABAK)||'0')/1000,WAFBEZ FROM WAFARBEN W WHERE ABAART=W.WAFART  AND ABAFARBE=W.WAFZUSATZ AND WAFZUABAK>0) WHERE EXISTS(SELECT 1 FROM WAFARBEN W WHERE ABAART=W.WAFART AND ABAFARBE=W.WAFZUSATZ AND WAFZUABAK>0)";
                    break;
                case 23:
                    // PREK is EKPPRME divided by 1000 from the purchase line with EKPSA 'PO' for
                    // the same order key. For example, 12500 gives 12.5. Rows without such a line
                    // keep their PREK.
                    cmd.CommandText = @"   UPDATE ICC_ABAUFM M SET PREK=( SELECT  EKPPRME*0.001 AS PREK FROM EKPOS EK WHERE M.ABAAUFKRS=EKPAUFKRS AND M.ABAAUFLFD=EKPAUFLFD AND M.ABAAUFPOS=EKPAUFPOS AND EKPSA='PO') WHERE EXISTS (SELECT 1 FROM EKPOS EK WHERE M.ABAAUFKRS=EKPAUFKRS AND M.ABAAUFLFD=EKPAUFLFD AND M.ABAAUFPOS=EKPAUFPOS AND EKPSA='PO')";
                    break;
                case 24:
                    // This is the article-level price, taken from FSEINK rows with blank colour
                    // and size. For example, FEPREIS1 5000 and FEMINBSLM1 2 give 5000*0.01/2 = 25.
                    // MAX reduces several matching rows to one value. A zero FEMINBSLM1 makes
                    // Oracle raise a divide-by-zero error for the whole statement.
                    cmd.CommandText = @"   UPDATE ICC_ABAUFM M SET (M.PRSTD)= (SELECT MAX(FEPREIS1*0.01/FEMINBSLM1) FROM FSEINK W WHERE ABAART=W.FEART AND FEFARBE='          ' AND FEGROE='       ' ) WHERE EXISTS(SELECT 1  FROM FSEINK W WHERE ABAART=W.FEART AND FEFARBE='          ' AND FEGROE='       ')";
                    break;
                case 25:
                    // This is the same price formula keyed on the row's colour with a blank size.
                    // It has no MAX, so two matching FSEINK rows fail the statement. Run after
                    // option 24, it replaces the article price wherever a colour price exists.
                    cmd.CommandText = @"UPDATE ICC_ABAUFM M SET (M.PRSTD)= (SELECT FEPREIS1*0.01/FEMINBSLM1 FROM FSEINK W WHERE ABAART=W.FEART AND ABAFARBE=FEFARBE AND FEGROE='       ')  WHERE EXISTS(SELECT 1  FROM FSEINK W WHERE ABAART=W.FEART AND ABAFARBE=FEFARBE AND FEGROE='       ')";
                    break;
                case 26:
                    // This is the most specific price, matched on article, colour and size. Rows
                    // without an exact FSEINK match keep whatever PRSTD an earlier option stored.
                    cmd.CommandText = @"UPDATE ICC_ABAUFM M SET (M.PRSTD)=(SELECT FEPREIS1*0.01/FEMINBSLM1 FROM FSEINK W WHERE ABAART=W.FEART AND ABAFARBE=FEFARBE AND ABAGROE=FEGROE) WHERE EXISTS(SELECT 1  FROM FSEINK W WHERE ABAART=W.FEART AND ABAFARBE=FEFARBE AND ABAGROE=FEGROE)";
                    break;
                case 41:
                    // QTYACT is the sum of FBEW quantities for the sales order (ABAVK key, order
                    // type 'V'), article, colour and size, restricted to code 'AV25' padded to
                    // eight characters and FBWBS 13, then divided by 100. For example, 2500 gives
                    // 25.
                    cmd.CommandText = @"UPDATE ICC_ABAUFM M SET QTYACT=(SELECT SUM(FBWME)*0.01 AS FBWME FROM FBEW W WHERE FBWMANDANT=M.ABAMANDANT AND FBWAUFTYP='V' AND M.ABAVKAUFKRS=FBWAUFKRS AND ABAVKAUFLFD=FBWAUFLFD AND ABAVKAUFPOS=FBWAUFPOS AND FBWART=ABAART  AND FBWFARBE=ABAFARBE AND ABAGROE=FBWGROE AND FBWFC='AV25    ' AND FBWBS=13)  WHERE EXISTS (SELECT 1  FROM FBEW W WHERE FBWMANDANT=M.ABAMANDANT AND FBWAUFTYP='V' AND M.ABAVKAUFKRS=FBWAUFKRS AND ABAVKAUFLFD=FBWAUFLFD AND ABAVKAUFPOS=FBWAUFPOS AND FBWART=ABAART AND FBWFARBE=ABAFARBE AND ABAGROE=FBWGROE AND FBWFC='AV25    ' AND FBWBS=13)";
                    break;
                case 42:
                    // This is like option 41 but reads WBBEW with WBEWBS 36 and divides by 1000;
                    // size is not matched here. For example, a sum of 2500 gives QTYACT 2.5.
                    cmd.CommandText = @"UPDATE ICC_ABAUFM M SET QTYACT=(SELECT SUM(WBEWMTR)*0.001 FROM WBBEW W WHERE WBEWMANDANT=M.ABAMANDANT AND WBEWAUFTYP='V' AND M.ABAVKAUFKRS=WBEWAUFKRS AND ABAVKAUFLFD=WBEWAUFLFD AND ABAVKAUFPOS=WBEWAUFPOS AND WBEWART=ABAART  AND  WBEWFARBE=ABAFARBE AND WBEWBS=36) WHERE EXISTS (SELECT 1 FROM WBBEW W WHERE WBEWMANDANT=M.ABAMANDANT AND WBEWAUFTYP='V' AND M.ABAVKAUFKRS=WBEWAUFKRS AND ABAVKAUFLFD=WBEWAUFLFD AND ABAVKAUFPOS=WBEWAUFPOS AND WBEWART=ABAART  AND  WBEWFARBE=ABAFARBE AND WBEWBS=36)";
                    break;
                case 51:
                    // Options 51 to 54 differ only in the size: its literal, padded to seven
                    // characters to match the stored ABPGROE, and its quantity column of
                    // ICC_ABPOS_MCO (S, M, L, XL). QTYSTD is scaled by RATIO, so option 21 has to
                    // run first, or QTYSTD stays NULL.
                    cmd.CommandText = @" UPDATE ICC_ABAUFM M SET QTYPLAN=ABAQTYRESERVE,QTYSTD=(SELECT P.S*RATIO FROM ICC_ABPOS_MCO P WHERE P.KRS=ABAVKAUFKRS AND P.LFD=ABAVKAUFLFD AND P.FARBE=M.ABPFARBE AND P.ART=M.ABPART AND P.VAR=M.ABPVAR AND P.FARBE=M.ABPFARBE AND M.ABPGROE='S      ') WHERE EXISTS  (SELECT 1 FROM ICC_ABPOS_MCO P WHERE P.KRS=ABAVKAUFKRS AND P.LFD=ABAVKAUFLFD AND P.FARBE=M.ABPFARBE AND P.ART=M.ABPART AND P.VAR=M.ABPVAR AND P.FARBE=M.ABPFARBE AND M.ABPGROE='S      ')";
                    break;
                // The size test sits inside both subqueries, so rows of other sizes fail EXISTS
                // and stay untouched. Covering every size needs all four options 51 to 54.
                case 52:
                    cmd.CommandText = @" UPDATE ICC_ABAUFM M SET QTYPLAN=ABAQTYRESERVE,QTYSTD=(SELECT P.M*RATIO FROM ICC_ABPOS_MCO P WHERE P.KRS=ABAVKAUFKRS AND P.LFD=ABAVKAUFLFD AND P.FARBE=M.ABPFARBE AND P.ART=M.ABPART AND P.VAR=M.ABPVAR AND P.FARBE=M.ABPFARBE AND M.ABPGROE='M      ') WHERE EXISTS  (SELECT 1 FROM ICC_ABPOS_MCO P WHERE P.KRS=ABAVKAUFKRS AND P.LFD=ABAVKAUFLFD AND P.FARBE=M.ABPFARBE AND P.ART=M.ABPART AND P.VAR=M.ABPVAR AND P.FARBE=M.ABPFARBE AND M.ABPGROE='M      ')";
                    break;
                case 53:
                    cmd.CommandText = @" UPDATE ICC_ABAUFM M SET QTYPLAN=ABAQTYRESERVE,QTYSTD=(SELECT P.L*RATIO FROM ICC_ABPOS_MCO P WHERE P.KRS=ABAVKAUFKRS AND P.LFD=ABAVKAUFLFD AND P.FARBE=M.ABPFARBE AND P.ART=M.ABPART AND P.VAR=M.ABPVAR AND P.FARBE=M.ABPFARBE AND M.ABPGROE='L      ') WHERE EXISTS  (SELECT 1 FROM ICC_ABPOS_MCO P WHERE P.KRS=ABAVKAUFKRS AND P.LFD=ABAVKAUFLFD AND P.FARBE=M.ABPFARBE AND P.ART=M.ABPART AND P.VAR=M.ABPVAR AND P.FARBE=M.ABPFARBE AND M.ABPGROE='L      ')";
                    break;
                case 54:
                    cmd.CommandText = @" UPDATE ICC_ABAUFM M SET QTYPLAN=ABAQTYRESERVE,QTYSTD=(SELECT P.XL*RATIO FROM ICC_ABPOS_MCO P WHERE P.KRS=ABAVKAUFKRS AND P.LFD=ABAVKAUFLFD AND P.FARBE=M.ABPFARBE AND P.ART=M.ABPART AND P.VAR=M.ABPVAR AND P.FARBE=M.ABPFARBE AND M.ABPGROE='XL     ') WHERE EXISTS  (SELECT 1 FROM ICC_ABPOS_MCO P WHERE P.KRS=ABAVKAUFKRS AND P.LFD=ABAVKAUFLFD AND P.FARBE=M.ABPFARBE AND P.ART=M.ABPART AND P.VAR=M.ABPVAR AND P.FARBE=M.ABPFARBE AND M.ABPGROE='XL     ')";
                    break;
                case 99:
                   // This writes back one record's control flag, actual quantity and the nine
                   // quantity-times-price values. Every value is bound as text and converted by
                   // Oracle to the column type, so a cell that does not parse as a number fails
                   // the update.
                   cmd.CommandText = @"UPDATE ICC_ABAUFM M SET CONTROL=:CONTROL,QTYACT=:QTYACT,VQTYSTDPRSTD=:VQTYSTDPRSTD,VQTYSTDPREK=:VQTYSTDPREK,VQTYSTDPRPLAN=:VQTYSTDPRPLAN,VQTYPLANPRSTD=:VQTYPLANPRSTD,VQTYPLANPREK=:VQTYPLANPREK,VQTYPLANPRPLAN=:VQTYPLANPRPLAN,VQTYACTPRSTD=:VQTYACTPRSTD,VQTYACTPREK=:VQTYACTPREK,VQTYACTPRPLAN=:VQTYACTPRPLAN WHERE ABAID=:ABAID";
                // The parameters are added in a different order from the placeholders, which works
                // because OracleClient binds by name. Every name used in the SQL must still be
                // added exactly once.
                cmd.Parameters.Add("ABAID", OracleType.NVarChar).Value = dwData["ABAID"].ToString().Trim();
                cmd.Parameters.Add("CONTROL", OracleType.NVarChar).Value = dwData["CONTROL"].ToString();
                cmd.Parameters.Add("QTYACT", OracleType.NVarChar).Value = dwData["QTYACT"].ToString();
                cmd.Parameters.Add("VQTYSTDPRSTD", OracleType.NVarChar).Value = dwData["VQTYSTDPRSTD"].ToString();
                cmd.Parameters.Add("VQTYSTDPREK", OracleType.NVarChar).Value = dwData["VQTYSTDPREK"].ToString();
                cmd.Parameters.Add("VQTYSTDPRPLAN", OracleType.NVarChar).Value = dwData["VQTYSTDPRPLAN"].ToString();
                cmd.Parameters.Add("VQTYPLANPRSTD", OracleType.NVarChar).Value = dwData["VQTYPLANPRSTD"].ToString();
                cmd.Parameters.Add("VQTYPLANPREK", OracleType.NVarChar).Value = dwData["VQTYPLANPREK"].ToString();
                cmd.Parameters.Add("VQTYPLANPRPLAN", OracleType.NVarChar).Value = dwData["VQTYPLANPRPLAN"].ToString();
                cmd.Parameters.Add("VQTYACTPRSTD", OracleType.NVarChar).Value = dwData["VQTYACTPRSTD"].ToString();
                cmd.Parameters.Add("VQTYACTPREK", OracleType.NVarChar).Value = dwData["VQTYACTPREK"].ToString();
                cmd.Parameters.Add("VQTYACTPRPLAN", OracleType.NVarChar).Value = dwData["VQTYACTPRPLAN"].ToString();
                    break;
                default:
                    break;
                   
            }
            // A failure inside Connect2Proxy is not caught here, so it propagates to the caller.
            Connect2Proxy(cmd);
        }
    }
}
