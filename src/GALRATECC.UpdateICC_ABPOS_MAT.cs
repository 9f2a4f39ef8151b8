/*
 * Runs one Oracle UPDATE on ICC_ABPOS_MAT, chosen by option, and hands the prepared command to
 * Connect2Proxy. Option 1 writes every listed column of the row whose ABID matches, using values
 * taken from a DataRow. Every other option updates the whole table at once: it clears the size
 * quantities, copies per-size quantities from ABPOS, sums totals, derives differences and a ratio,
 * or takes a price from ABPR and multiplies it by quantity. Several options read columns that
 * other options write, so results depend on the order of calls. A quantity refresh runs 19, then
 * 20 to 23, then 24, then 25, and 8 and 24 must run before 9.
 */
using WPFExcelReport;
using OracleClient = System.Data.OracleClient;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : WPFExcelReport.BaseFunction
    {
        /// <summary>
        /// ICC_ABPOS_MAT
        /// 1:update
        /// </summary>
        /// <param name="dwData"></param>
        /// <param name="option"></param>
        public void UpdateICC_ABPOS_MAT(System.Data.DataRow dwData, int option = 1)
        {
            // The command is created here and filled in by the switch. Only CommandText and, for
            // option 1, the parameters differ between cases; execution is left to the single
            // Connect2Proxy call at the end.
            OracleClient.OracleCommand cmd = OracleDB.CreateCommand();
            // Option is a selector, not a bit mask. Only the listed values set CommandText. The
            // numbering has gaps, so 1, 8, 9 and 19 to 25 are the complete set handled here.
            switch (option)
            {
                case 1:

                    // The statement sets every column except ABID and matches rows by ABID alone.
                    // If several rows share an ABID, all of them get the same values. If none
                    // match, no row changes and no error comes from the statement itself.
                    cmd.CommandText = "UPDATE ICC_ABPOS_MAT SET ABEND=:ABEND,KRS=:KRS,LFD=:LFD,PROGRP=:PROGRP,PROGRPD=:PROGRPD,ARTGRP=:ARTGRP,ARTGRPD=:ARTGRPD,MATGRP=:MATGRP,MATGRPD=:MATGRPD,MATART=:MATART,MATARTD=:MATARTD,ABPART=:ABPART,ABPVAR=:ABPVAR,ABPFARBE=:ABPFARBE,ABPLIEFDAT=:ABPLIEFDAT,ARWERT=:ARWERT,ABPLIEFNR=:ABPLIEFNR,ABPANRKR=:ABPANRKR,EXTFTYNAME=:EXTFTYNAME,FSFINISHING=:FSFINISHING,ABPSPGRD=:ABPSPGRD,ABPGESSTA=:ABPGESSTA,UM=:UM,RATIO=:RATIO,TQTY=:TQTY,PQTY=:PQTY,DQTY=:DQTY,S=:S,M=:M,L=:L,XL=:XL,SP=:SP,MP=:MP,LP=:LP,XLP=:XLP,QC=:QC,ARTDES=:ARTDES,CDES=:CDES,SECTION=:SECTION,PHOTOLINK=:PHOTOLINK,MAINFABRIC=:MAINFABRIC,RSSENDDAT=:RSSENDDAT,RSGETDATE=:RSGETDATE,RSACSENDDATE=:RSACSENDDATE,RSACGETDATE=:RSACGETDATE,RSACCDATE=:RSACCDATE,RSACCCOMMENTS=:RSACCCOMMENTS,RSSSTAMPSENDATE=:RSSSTAMPSENDATE,EMFSENDDAT=:EMFSENDDAT,EAFSENDDAT=:EAFSENDDAT,EACSENDATE=:EACSENDATE,EREMARK=:EREMARK,ECHECKDAT=:ECHECKDAT,EFCHECKDAT=:EFCHECKDAT,TQTYP=:TQTYP,PCQTY=:PCQTY,PPQTY=:PPQTY,PDQTY=:PDQTY,PCDAT=:PCDAT,PSDAT=:PSDAT,PSLAB=:PSLAB,PMOUT=:PMOUT,PPENDAT=:PPENDAT,PAENDAE=:PAENDAE,PSTARTDATE=:PSTARTDATE,PAENDSTOPDAT=:PAENDSTOPDAT,PQCDAT=:PQCDAT,PQC2QTY=:PQC2QTY,PQC2REMARK=:PQC2REMARK,PREPRTNDAT=:PREPRTNDAT,PSAMRTDAT=:PSAMRTDAT,PQADAE=:PQADAE,PQAISSUE=:PQAISSUE,PQAREMARK=:PQAREMARK,SY=:SY,MY=:MY,LY=:LY,XLY=:XLY,TQTYD=:TQTYD,KOLL=:KOLL,MPRICE=:MPRICE,SPREMARK=:SPREMARK,ELABELDATE=:ELABELDATE,PRSAMPLEAPP=:PRSAMPLEAPP,PCDQTY=:PCDQTY,PCRATIO=:PCRATIO,EPRODDATE=:EPRODDATE,OTDRATIO=:OTDRATIO,PQCINDAT=:PQCINDAT,PQCMIDDAT=:PQCMIDDAT,PQCINREMARK=:PQCINREMARK,PQCMIDREMARK=:PQCMIDREMARK  WHERE    ABID=:ABID  ";

                    // Each parameter name matches a :placeholder in the SQL, so these Add calls do
                    // not need to follow the SET list's order; ABID comes first here but last in
                    // the statement. Every value is converted with ToString(), so a DBNull cell
                    // becomes an empty string rather than a database NULL. Indexing a column the
                    // DataRow lacks throws before anything is sent.
                    cmd.Parameters.Add("ABID", OracleClient.OracleType.NVarChar).Value = dwData["ABID"].ToString();
                    cmd.Parameters.Add("ABEND", OracleClient.OracleType.NVarChar).Value = dwData["ABEND"].ToString();
                    cmd.Parameters.Add("KRS", OracleClient.OracleType.NVarChar).Value = dwData["KRS"].ToString();
                    cmd.Parameters.Add("LFD", OracleClient.OracleType.NVarChar).Value = dwData["LFD"].ToString();
                    cmd.Parameters.Add("PROGRP", OracleClient.OracleType.NVarChar).Value = dwData["PROGRP"].ToString();
                    cmd.Parameters.Add("PROGRPD", OracleClient.OracleType.NVarChar).Value = dwData["PROGRPD"].ToString();
                    cmd.Parameters.Add("ARTGRP", OracleClient.OracleType.NVarChar).Value = dwData["ARTGRP"].ToString();
                    cmd.Parameters.Add("ARTGRPD", OracleClient.OracleType.NVarChar).Value = dwData["ARTGRPD"].ToString();
                    cmd.Parameters.Add("MATGRP", OracleClient.OracleType.NVarChar).Value = dwData["MATGRP"].ToString();
                    cmd.Parameters.Add("MATGRPD", OracleClient.OracleType.NVarChar).Value = dwData["MATGRPD"].ToString();
                    cmd.Parameters.Add("MATART", OracleClient.OracleType.NVarChar).Value = dwData["MATART"].ToString();
                    cmd.Parameters.Add("MATARTD", OracleClient.OracleType.NVarChar).Value = dwData["MATARTD"].ToString();
                    cmd.Parameters.Add("ABPART", OracleClient.OracleType.NVarChar).Value = dwData["ABPART"].ToString();
                    cmd.Parameters.Add("ABPVAR", OracleClient.OracleType.NVarChar).Value = dwData["ABPVAR"].ToString();
                    cmd.Parameters.Add("ABPFARBE", OracleClient.OracleType.NVarChar).Value = dwData["ABPFARBE"].ToString();
                    // Date-like columns such as this one are sent as text in the same NVarChar
                    // form as all the others, so their format is whatever ToString() produces for
                    // the DataRow value.
                    cmd.Parameters.Add("ABPLIEFDAT", OracleClient.OracleType.NVarChar).Value = dwData["ABPLIEFDAT"].ToString();
                    cmd.Parameters.Add("ARWERT", OracleClient.OracleType.NVarChar).Value = dwData["ARWERT"].ToString();
                    cmd.Parameters.Add("ABPLIEFNR", OracleClient.OracleType.NVarChar).Value = dwData["ABPLIEFNR"].ToString();
                    cmd.Parameters.Add("ABPANRKR", OracleClient.OracleType.NVarChar).Value = dwData["ABPANRKR"].ToString();
                    cmd.Parameters.Add("EXTFTYNAME", OracleClient.OracleType.NVarChar).Value = dwData["EXTFTYNAME"].ToString();
                    cmd.Parameters.Add("FSFINISHING", OracleClient.OracleType.NVarChar).Value = dwData["FSFINISHING"].ToString();
                    cmd.Parameters.Add("ABPSPGRD", OracleClient.OracleType.NVarChar).Value = dwData["ABPSPGRD"].ToString();
                    cmd.Parameters.Add("ABPGESSTA", OracleClient.OracleType.NVarChar).Value = dwData["ABPGESSTA"].ToString();
                    cmd.Parameters.Add("UM", OracleClient.OracleType.NVarChar).Value = dwData["UM"].ToString();
                    cmd.Parameters.Add("RATIO", OracleClient.OracleType.NVarChar).Value = dwData["RATIO"].ToString();
                    cmd.Parameters.Add("TQTY", OracleClient.OracleType.NVarChar).Value = dwData["TQTY"].ToString();
                    cmd.Parameters.Add("PQTY", OracleClient.OracleType.NVarChar).Value = dwData["PQTY"].ToString();
                    cmd.Parameters.Add("DQTY", OracleClient.OracleType.NVarChar).Value = dwData["DQTY"].ToString();
                    cmd.Parameters.Add("S", OracleClient.OracleType.NVarChar).Value = dwData["S"].ToString();
                    cmd.Parameters.Add("M", OracleClient.OracleType.NVarChar).Value = dwData["M"].ToString();
                    cmd.Parameters.Add("L", OracleClient.OracleType.NVarChar).Value = dwData["L"].ToString();
                    cmd.Parameters.Add("XL", OracleClient.OracleType.NVarChar).Value = dwData["XL"].ToString();
                    cmd.Parameters.Add("SP", OracleClient.OracleType.NVarChar).Value = dwData["SP"].ToString();
                    cmd.Parameters.Add("MP", OracleClient.OracleType.NVarChar).Value = dwData["MP"].ToString();
                    cmd.Parameters.Add("LP", OracleClient.OracleType.NVarChar).Value = dwData["LP"].ToString();
                    cmd.Parameters.Add("XLP", OracleClient.OracleType.NVarChar).Value = dwData["XLP"].ToString();
                    cmd.Parameters.Add("QC", OracleClient.OracleType.NVarChar).Value = dwData["QC"].ToString();
                    cmd.Parameters.Add("ARTDES", OracleClient.OracleType.NVarChar).Value = dwData["ARTDES"].ToString();
                    cmd.Parameters.Add("CDES", OracleClient.OracleType.NVarChar).Value = dwData["CDES"].ToString();
                    cmd.Parameters.Add("SECTION", OracleClient.OracleType.NVarChar).Value = dwData["SECTION"].ToString();
                    cmd.Parameters.Add("PHOTOLINK", OracleClient.OracleType.NVarChar).Value = dwData["PHOTOLINK"].ToString();
                    cmd.Parameters.Add("MAINFABRIC", OracleClient.OracleType.NVarChar).Value = dwData["MAINFABRIC"].ToString();
                    cmd.Parameters.Add("RSSENDDAT", OracleClient.OracleType.NVarChar).Value = dwData["RSSENDDAT"].ToString();
                    cmd.Parameters.Add("RSGETDATE", OracleClient.OracleType.NVarChar).Value = dwData["RSGETDATE"].ToString();
                    cmd.Parameters.Add("RSACSENDDATE", OracleClient.OracleType.NVarChar).Value = dwData["RSACSENDDATE"].ToString();
                    cmd.Parameters.Add("RSACGETDATE", OracleClient.OracleType.NVarChar).Value = dwData["RSACGETDATE"].ToString();
                    cmd.Parameters.Add("RSACCDATE", OracleClient.OracleType.NVarChar).Value = dwData["RSACCDATE"].ToString();
                    cmd.Parameters.Add("RSACCCOMMENTS", OracleClient.OracleType.NVarChar).Value = dwData["RSACCCOMMENTS"].ToString();
                    cmd.Parameters.Add("RSSSTAMPSENDATE", OracleClient.OracleType.NVarChar).Value = dwData["RSSSTAMPSENDATE"].ToString();
                    cmd.Parameters.Add("EMFSENDDAT", OracleClient.OracleType.NVarChar).Value = dwData["EMFSENDDAT"].ToString();
                    cmd.Parameters.Add("EAFSENDDAT", OracleClient.OracleType.NVarChar).Value = dwData["EAFSENDDAT"].ToString();
                    cmd.Parameters.Add("EACSENDATE", OracleClient.OracleType.NVarChar).Value = dwData["EACSENDATE"].ToString();
                    cmd.Parameters.Add("EREMARK", OracleClient.OracleType.NVarChar).Value = dwData["EREMARK"].ToString();
                    cmd.Parameters.Add("ECHECKDAT", OracleClient.OracleType.NVarChar).Value = dwData["ECHECKDAT"].ToString();
                    cmd.Parameters.Add("EFCHECKDAT", OracleClient.OracleType.NVarChar).Value = dwData["EFCHECKDAT"].ToString();
                    cmd.Parameters.Add("TQTYP", OracleClient.OracleType.NVarChar).Value = dwData["TQTYP"].ToString();
                    cmd.Parameters.Add("PCQTY", OracleClient.OracleType.NVarChar).Value = dwData["PCQTY"].ToString();
                    cmd.Parameters.Add("PPQTY", OracleClient.OracleType.NVarChar).Value = dwData["PPQTY"].ToString();
                    cmd.Parameters.Add("PDQTY", OracleClient.OracleType.NVarChar).Value = dwData["PDQTY"].ToString();
                    cmd.Parameters.Add("PCDAT", OracleClient.OracleType.NVarChar).Value = dwData["PCDAT"].ToString();
                    cmd.Parameters.Add("PSDAT", OracleClient.OracleType.NVarChar).Value = dwData["PSDAT"].ToString();
                    cmd.Parameters.Add("PSLAB", OracleClient.OracleType.NVarChar).Value = dwData["PSLAB"].ToString();
                    cmd.Parameters.Add("PMOUT", OracleClient.OracleType.NVarChar).Value = dwData["PMOUT"].ToString();
                    cmd.Parameters.Add("PPENDAT", OracleClient.OracleType.NVarChar).Value = dwData["PPENDAT"].ToString();
                    cmd.Parameters.Add("PAENDAE", OracleClient.OracleType.NVarChar).Value = dwData["PAENDAE"].ToString();
                    cmd.Parameters.Add("PSTARTDATE", OracleClient.OracleType.NVarChar).Value = dwData["PSTARTDATE"].ToString();
                    cmd.Parameters.Add("PAENDSTOPDAT", OracleClient.OracleType.NVarChar).Value = dwData["PAENDSTOPDAT"].ToString();
                    cmd.Parameters.Add("PQCDAT", OracleClient.OracleType.NVarChar).Value = dwData["PQCDAT"].ToString();
                    cmd.Parameters.Add("PQC2QTY", OracleClient.OracleType.NVarChar).Value = dwData["PQC2QTY"].ToString();
                    cmd.Parameters.Add("PQC2REMARK", OracleClient.OracleType.NVarChar).Value = dwData["PQC2REMARK"].ToString();
                    cmd.Parameters.Add("PREPRTNDAT", OracleClient.OracleType.NVarChar).Value = dwData["PREPRTNDAT"].ToString();
                    cmd.Parameters.Add("PSAMRTDAT", OracleClient.OracleType.NVarChar).Value = dwData["PSAMRTDAT"].ToString();
                    cmd.Parameters.Add("PQADAE", OracleClient.OracleType.NVarChar).Value = dwData["PQADAE"].ToString();
                    cmd.Parameters.Add("PQAISSUE", OracleClient.OracleType.NVarChar).Value = dwData["PQAISSUE"].ToString();
                    cmd.Parameters.Add("PQAREMARK", OracleClient.OracleType.NVarChar).Value = dwData["PQAREMARK"].ToString();
                    cmd.Parameters.Add("SY", OracleClient.OracleType.NVarChar).Value = dwData["SY"].ToString();
                    cmd.Parameters.Add("MY", OracleClient.OracleType.NVarChar).Value = dwData["MY"].ToString();
                    cmd.Parameters.Add("LY", OracleClient.OracleType.NVarChar).Value = dwData["LY"].ToString();
                    cmd.Parameters.Add("XLY", OracleClient.OracleType.NVarChar).Value = dwData["XLY"].ToString();
                    cmd.Parameters.Add("TQTYD", OracleClient.OracleType.NVarChar).Value = dwData["TQTYD"].ToString();
                    // KOLL, MPRICE and the other numeric-looking columns also go out as strings. A
                    // numeric DataRow value is formatted by ToString() before the database sees
                    // it.
                    cmd.Parameters.Add("KOLL", OracleClient.OracleType.NVarChar).Value = dwData["KOLL"].ToString();
                    cmd.Parameters.Add("MPRICE", OracleClient.OracleType.NVarChar).Value = dwData["MPRICE"].ToString();
                    cmd.Parameters.Add("SPREMARK", OracleClient.OracleType.NVarChar).Value = dwData["SPREMARK"].ToString();
                    cmd.Parameters.Add("ELABELDATE", OracleClient.OracleType.NVarChar).Value = dwData["ELABELDATE"].ToString();
                    cmd.Parameters.Add("PRSAMPLEAPP", OracleClient.OracleType.NVarChar).Value = dwData["PRSAMPLEAPP"].ToString();
                    cmd.Parameters.Add("PCDQTY", OracleClient.OracleType.NVarChar).Value = dwData["PCDQTY"].ToString();
                    cmd.Parameters.Add("PCRATIO", OracleClient.OracleType.NVarChar).Value = dwData["PCRATIO"].ToString();
                    cmd.Parameters.Add("EPRODDATE", OracleClient.OracleType.NVarChar).Value = dwData["EPRODDATE"].ToString();
                    cmd.Parameters.Add("OTDRATIO", OracleClient.OracleType.NVarChar).Value = dwData["OTDRATIO"].ToString();
                    cmd.Parameters.Add("PQCINDAT", OracleClient.OracleType.NVarChar).Value = dwData["PQCINDAT"].ToString();
                    cmd.Parameters.Add("PQCMIDDAT", OracleClient.OracleType.NVarChar).Value = dwData["PQCMIDDAT"].ToString();
                    cmd.Parameters.Add("PQCINREMARK", OracleClient.OracleType.NVarChar).Value = dwData["PQCINREMARK"].ToString();
                    cmd.Parameters.Add("PQCMIDREMARK", OracleClient.OracleType.NVarChar).Value = dwData["PQCMIDREMARK"].ToString();

                    // Option 1 is the only case that adds parameters. The set-based options below
                    // use none and bind nothing.
                    break;
                case 19:
                    // There is no WHERE clause, so all rows have all twelve size columns reset to
                    // 0. Running this before 20 to 23 means that a size with no ABPOS match stays
                    // 0 rather than keeping an old value. Option 24 can then add the columns
                    // without meeting NULLs from earlier data.
                    cmd.CommandText = "UPDATE ICC_ABPOS_MAT SET SP=0,LP=0,MP=0,XLP=0,SY=0,LY=0,MY=0,XLY=0,S=0,L=0,M=0,XL=0";
                    break;
                case 20:
                    // Fills the S-size trio from the matching ABPOS row. SP takes ABPSOLLMENGE7, S
                    // takes ABPEALFM and SY takes ABPSOLLMENGE5, each multiplied by 0.01. For
                    // example, ABPSOLLMENGE7 = 1250 gives SP = 12.5. The size code literal
                    // includes trailing spaces, so it only matches a padded ABPGROE value. The
                    // EXISTS clause limits the update to rows that have a match, which keeps other
                    // rows from being set to NULL. More than one matching ABPOS row makes the
                    // scalar subquery fail in Oracle.
                    cmd.CommandText = "UPDATE ICC_ABPOS_MAT M SET (SP,S,SY)=(SELECT ABPSOLLMENGE7*0.01,ABPEALFM*0.01,ABPSOLLMENGE5*0.01 FROM ABPOS P "
                                        + " WHERE M.KRS=P.ABPAUFKRS AND M.LFD=P.ABPAUFLFD AND M.ABPART=P.ABPART AND M.ABPVAR=P.ABPVAR AND M.ABPFARBE=P.ABPFARBE "
                                        + " AND P.ABPGROE='S      ') WHERE EXISTS (SELECT 1 FROM ABPOS P  "
                                        + " WHERE M.KRS=P.ABPAUFKRS AND M.LFD=P.ABPAUFLFD AND M.ABPART=P.ABPART AND M.ABPVAR=P.ABPVAR AND M.ABPFARBE=P.ABPFARBE "
                                        + " AND P.ABPGROE='S      ' )";
                    break;
                case 21:
                    // Same as option 20 but for the M size, written into MP, M and MY. The join
                    // uses the same five key columns (KRS, LFD, ABPART, ABPVAR, ABPFARBE), and the
                    // padded size literal must match ABPGROE exactly.
                    cmd.CommandText = "UPDATE ICC_ABPOS_MAT M SET (MP,M,MY)=(SELECT ABPSOLLMENGE7*0.01,ABPEALFM*0.01,ABPSOLLMENGE5*0.01 FROM ABPOS P "
                                        + " WHERE M.KRS=P.ABPAUFKRS AND M.LFD=P.ABPAUFLFD AND M.ABPART=P.ABPART AND M.ABPVAR=P.ABPVAR AND M.ABPFARBE=P.ABPFARBE "
                                        + " AND P.ABPGROE='M      ') WHERE EXISTS (SELECT 1 FROM ABPOS P  "
                                        + " WHERE M.KRS=P.ABPAUFKRS AND M.LFD=P.ABPAUFLFD AND M.ABPART=P.ABPART AND M.ABPVAR=P.ABPVAR AND M.ABPFARBE=P.ABPFARBE "
                                        + " AND P.ABPGROE='M      ' )";
                    break;
                case 22:
                    // Same pattern for the L size, written into LP, L and LY. The values are
                    // scaled by 0.01, and rows with no matching L line in ABPOS keep their current
                    // values.
                    cmd.CommandText = "UPDATE ICC_ABPOS_MAT M SET (LP,L,LY)=(SELECT ABPSOLLMENGE7*0.01,ABPEALFM*0.01,ABPSOLLMENGE5*0.01 FROM ABPOS P "
                                        + " WHERE M.KRS=P.ABPAUFKRS AND M.LFD=P.ABPAUFLFD AND M.ABPART=P.ABPART AND M.ABPVAR=P.ABPVAR AND M.ABPFARBE=P.ABPFARBE "
                                        + " AND P.ABPGROE='L      ') WHERE EXISTS (SELECT 1 FROM ABPOS P  "
                                        + " WHERE M.KRS=P.ABPAUFKRS AND M.LFD=P.ABPAUFLFD AND M.ABPART=P.ABPART AND M.ABPVAR=P.ABPVAR AND M.ABPFARBE=P.ABPFARBE "
                                        + " AND P.ABPGROE='L      ' )";
                    break;
                case 23:
                    // Same pattern for XL, written into XLP, XL and XLY. The literal is the two
                    // letters padded with spaces to the same width as the other size codes.
                    cmd.CommandText = "UPDATE ICC_ABPOS_MAT M SET (XLP,XL,XLY)=(SELECT ABPSOLLMENGE7*0.01,ABPEALFM*0.01,ABPSOLLMENGE5*0.01 FROM ABPOS P "
                                        + " WHERE M.KRS=P.ABPAUFKRS AND M.LFD=P.ABPAUFLFD AND M.ABPART=P.ABPART AND M.ABPVAR=P.ABPVAR AND M.ABPFARBE=P.ABPFARBE "
                                        + " AND P.ABPGROE='XL     ') WHERE EXISTS (SELECT 1 FROM ABPOS P  "
                                        + " WHERE M.KRS=P.ABPAUFKRS AND M.LFD=P.ABPAUFLFD AND M.ABPART=P.ABPART AND M.ABPVAR=P.ABPVAR AND M.ABPFARBE=P.ABPFARBE "
                                        + " AND P.ABPGROE='XL     ' )";
                    break;
                    
                case 24:
                    // Sums the four sizes into totals for every row. For example, S=10, M=20,
                    // L=15, XL=5 gives TQTY=50. In Oracle, adding a NULL gives NULL, so a NULL
                    // size column makes its total NULL; option 19 leaves zeros instead. PQTY gets
                    // the same sum as TQTYP.
                    cmd.CommandText = "UPDATE ICC_ABPOS_MAT M SET TQTY=S+M+L+XL,TQTYP=SP+MP+LP+XLP,TQTYD=SY+MY+LY+XLY,PQTY=SP+LP+MP+XLP";
                    break;
                case 25:
                    // Reads the totals written by option 24, so it must run after it. PCRATIO is
                    // the percentage of TQTYP not covered by PCQTY, rounded to one decimal. For
                    // example, TQTYP=50 and PCQTY=40 give 100*10/50 = 20.0. NULLIF turns a zero
                    // TQTYP into NULL, so PCRATIO becomes NULL instead of causing a divide-by-zero
                    // error.
                    cmd.CommandText = "UPDATE ICC_ABPOS_MAT M SET DQTY=TQTY-TQTYP,PCDQTY=TQTYP-PCQTY,PCRATIO=ROUND(100*(TQTYP-PCQTY)/NULLIF(TQTYP,0),1)";
                    break;
                case 8:
                    // Sets MPRICE to the largest ARWERT in ABPR for the same KRS and LFD pair,
                    // ignoring article, variant and color. The EXISTS clause leaves rows without
                    // any ABPR entry untouched, so they keep their previous MPRICE.
                    cmd.CommandText = " UPDATE ICC_ABPOS_MAT M SET (MPRICE)= (SELECT MAX(ARWERT) FROM ABPR P WHERE M.KRS=P.ARAUFKRS AND M.LFD=P.ARAUFLFD ) "
                    + "WHERE EXISTS (SELECT 1 FROM  ABPR P WHERE M.KRS=P.ARAUFKRS AND M.LFD=P.ARAUFLFD )" ;
                    break;
                case 9:
                    // Updates every row, using MPRICE from option 8 and PQTY from option 24. For
                    // example, MPRICE=3.5 and PQTY=12 give ARWERT=42. If either value is NULL, the
                    // product is NULL.
                    cmd.CommandText = " UPDATE ICC_ABPOS_MAT M SET ARWERT= MPRICE*PQTY" ;
                    break;


            }
            // Every path reaches this call, including an option no case handles. In that case the
            // command still has no CommandText.
            Connect2Proxy(cmd);
        }
    }
}
