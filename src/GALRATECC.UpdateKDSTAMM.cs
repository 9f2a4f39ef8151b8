/*
 * Writes one customer master row back to the Oracle table KDSTAMM. UpdateKDSTAMM reads each column
 * of the given DataRow by name and turns it into a string. It binds each value as a named
 * parameter of a single UPDATE statement and then hands the finished command to Connect2Proxy. The
 * target row is chosen by the pair KDMANDANT and KDKUNDNR, taken from the same DataRow. Every
 * other column in the SET list is overwritten with whatever the DataRow holds, so a caller
 * changing one field must start from a fully loaded row, or untouched columns are written as empty
 * or old text.
 */
using System.Data;
using System.Data.OracleClient;
using System.Data.SqlClient;
using WPFExcelReport;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : BaseFunction
    {
        /// <summary>
        /// The DataRow's table must have a column for every name read below, because a missing
        /// column makes the indexer throw ArgumentException before any SQL is sent. Values are
        /// converted with ToString() whatever their .NET type. DBNull.ToString() returns an empty
        /// string, so a null cell is written as an empty string rather than being left out of the
        /// update. Nothing is returned; whether the update ran and how many rows it touched can
        /// only come back through Connect2Proxy.
        /// </summary>
        public void UpdateKDSTAMM(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();

            // The command takes its connection context from OracleDB. This method does not open,
            // close or dispose anything itself and leaves that to OracleDB and Connect2Proxy.
            OracleCommand cmd = OracleDB.CreateCommand();
            // The SET list names all 176 columns bound below, including the two key columns. Those
            // two are set to the same values they are matched on in the WHERE clause, so they stay
            // unchanged. KDMANDANT and KDKUNDNR each appear twice in the text but get one
            // parameter each: System.Data.OracleClient binds by name, so one value fills both
            // places. Each :NAME placeholder needs a Parameters.Add with the same name, or Oracle
            // rejects the statement for unbound variables. Adding or renaming a column therefore
            // means editing this text, the parameter list and the DataRow schema together.
            cmd.CommandText = "UPDATE KDSTAMM " +
                                            "SET " +
                                            "KDMANDANT=:KDMANDANT," +
                                            "KDKUNDNR=:KDKUNDNR," +
                                            "KDKUNDNA=:KDKUNDNA," +
                                            "KDLAND=:KDLAND," +
                                            "KDPLZ=:KDPLZ," +
                                            "KDORT=:KDORT," +
                                            "KDBZ=:KDBZ," +
                                            "KDBZBEZ=:KDBZBEZ," +
                                            "KDSTAKZ=:KDSTAKZ," +
                                            "KDSTADAT=:KDSTADAT," +
                                            "KDABCKL=:KDABCKL," +
                                            "KDANREDE=:KDANREDE," +
                                            "KDNAME1=:KDNAME1," +
                                            "KDKNAME=:KDKNAME," +
                                            "KDNAME2=:KDNAME2," +
                                            "KDSTRASSE1=:KDSTRASSE1," +
                                            "KDSTRASSE2=:KDSTRASSE2," +
                                            "KDPLZPOSTF=:KDPLZPOSTF," +
                                            "KDPOSTFACH=:KDPOSTFACH," +
                                            "KDTEL=:KDTEL," +
                                            "KDTELEX=:KDTELEX," +
                                            "KDFAX=:KDFAX," +
                                            "KDBTX=:KDBTX," +
                                            "KDDATEX=:KDDATEX," +
                                            "KDMBOX=:KDMBOX," +
                                            "KDMAILADR=:KDMAILADR," +
                                            "KDTTEX=:KDTTEX," +
                                            "KDCOUNTY=:KDCOUNTY," +
                                            "KDCITY=:KDCITY," +
                                            "KDZENTR=:KDZENTR," +
                                            "KDZENTRR=:KDZENTRR," +
                                            "KDSPRKZ=:KDSPRKZ," +
                                            "KDBBN=:KDBBN," +
                                            "KDSONDSTA=:KDSONDSTA," +
                                            "KDKDNRALT=:KDKDNRALT," +
                                            "KDLO=:KDLO," +
                                            "KDLB=:KDLB," +
                                            "KDLP=:KDLP," +
                                            "KDLIEFNR=:KDLIEFNR," +
                                            "KDINVDAT=:KDINVDAT," +
                                            "KDDEBNR=:KDDEBNR," +
                                            "KDKREDNR=:KDKREDNR," +
                                            "KDUEBKZ=:KDUEBKZ," +
                                            "KDAUSK=:KDAUSK," +
                                            "KDAUSKKZ=:KDAUSKKZ," +
                                            "KDMAHNST=:KDMAHNST," +
                                            "KDMAHNH=:KDMAHNH," +
                                            "KDGRPCUNO=:KDGRPCUNO," +
                                            "KDCLEARCUNO=:KDCLEARCUNO," +
                                            "KDBIC1=:KDBIC1," +
                                            "KDIBAN1=:KDIBAN1," +
                                            "KDBIC2=:KDBIC2," +
                                            "KDIBAN2=:KDIBAN2," +
                                            "KDKREDLIM1=:KDKREDLIM1," +
                                            "KDKREDVON1=:KDKREDVON1," +
                                            "KDKREDBIS1=:KDKREDBIS1," +
                                            "KDKREDNLDAT1=:KDKREDNLDAT1," +
                                            "KDVERS1=:KDVERS1," +
                                            "KDVERS21=:KDVERS21," +
                                            "KDKREDSB1=:KDKREDSB1," +
                                            "KDVERSTAGE1=:KDVERSTAGE1," +
                                            "KDVERSNR1=:KDVERSNR1," +
                                            "KDKREDLIM2=:KDKREDLIM2," +
                                            "KDKREDVON2=:KDKREDVON2," +
                                            "KDKREDBIS2=:KDKREDBIS2," +
                                            "KDKREDNLDAT2=:KDKREDNLDAT2," +
                                            "KDVERS2=:KDVERS2," +
                                            "KDVERS22=:KDVERS22," +
                                            "KDKREDSB2=:KDKREDSB2," +
                                            "KDVERSTAGE2=:KDVERSTAGE2," +
                                            "KDVERSNR2=:KDVERSNR2," +
                                            "KDKREDLIM3=:KDKREDLIM3," +
                                            "KDKREDVON3=:KDKREDVON3," +
                                            "KDKREDBIS3=:KDKREDBIS3," +
                                            "KDKREDNLDAT3=:KDKREDNLDAT3," +
                                            "KDVERS3=:KDVERS3," +
                                            "KDVERS23=:KDVERS23," +
                                            "KDKREDSB3=:KDKREDSB3," +
                                            "KDVERSTAGE3=:KDVERSTAGE3," +
                                            "KDVERSNR3=:KDVERSNR3," +
                                            "KDKREDLIM4=:KDKREDLIM4," +
                                            "KDKREDVON4=:KDKREDVON4," +
                                            "KDKREDBIS4=:KDKREDBIS4," +
                                            "KDKREDNLDAT4=:KDKREDNLDAT4," +
                                            "KDVERS4=:KDVERS4," +
                                            "KDVERS24=:KDVERS24," +
                                            "KDKREDSB4=:KDKREDSB4," +
                                            "KDVERSTAGE4=:KDVERSTAGE4," +
                                            "KDVERSNR4=:KDVERSNR4," +
                                            "KDKREDLIM5=:KDKREDLIM5," +
                                            "KDKREDVON5=:KDKREDVON5," +
                                            "KDKREDBIS5=:KDKREDBIS5," +
                                            "KDKREDNLDAT5=:KDKREDNLDAT5," +
                                            "KDVERS5=:KDVERS5," +
                                            "KDVERS25=:KDVERS25," +
                                            "KDKREDSB5=:KDKREDSB5," +
                                            "KDVERSTAGE5=:KDVERSTAGE5," +
                                            "KDVERSNR5=:KDVERSNR5," +
                                            "KDKREDEHA=:KDKREDEHA," +
                                            "KDKREDEHAR=:KDKREDEHAR," +
                                            "KDKREDNOLI=:KDKREDNOLI," +
                                            "KDKREDNOLIV=:KDKREDNOLIV," +
                                            "KDKREDNOLIB=:KDKREDNOLIB," +
                                            "KDAUFBESTTO=:KDAUFBESTTO," +
                                            "KDVERSUMLTO=:KDVERSUMLTO," +
                                            "KDOPSALDOTO=:KDOPSALDOTO," +
                                            "KDZUSKRED=:KDZUSKRED," +
                                            "KDZKREVON=:KDZKREVON," +
                                            "KDZKREBIS=:KDZKREBIS," +
                                            "KDZKREDSB=:KDZKREDSB," +
                                            "KDOPSALDO=:KDOPSALDO," +
                                            "KDWEOBLIGO=:KDWEOBLIGO," +
                                            "KDVERSUML=:KDVERSUML," +
                                            "KDSPERRKZ=:KDSPERRKZ," +
                                            "KDSPERRGRD=:KDSPERRGRD," +
                                            "KDLAUFDAT=:KDLAUFDAT," +
                                            "KDBUCHHDAT=:KDBUCHHDAT," +
                                            "KDBRANCHE=:KDBRANCHE," +
                                            "KDFAKTART=:KDFAKTART," +
                                            "KDKORT=:KDKORT," +
                                            "KDLIMITKZ=:KDLIMITKZ," +
                                            "KDSPLIEFKZ=:KDSPLIEFKZ," +
                                            "KDAUFBEST=:KDAUFBEST," +
                                            "KDAUFBESTU=:KDAUFBESTU," +
                                            "KDPREISPRF=:KDPREISPRF," +
                                            "KDMATPRF=:KDMATPRF," +
                                            "KDBRTPRF=:KDBRTPRF," +
                                            "KDGQMPRF=:KDGQMPRF," +
                                            "KDSTKGPRF=:KDSTKGPRF," +
                                            "KDSCHLIPRF=:KDSCHLIPRF," +
                                            "KDSCHLIABW=:KDSCHLIABW," +
                                            "KDDRPAR=:KDDRPAR," +
                                            "KDMWSTID=:KDMWSTID," +
                                            "KDMWSTID2=:KDMWSTID2," +
                                            "KDLBMUSTR=:KDLBMUSTR," +
                                            "KDFBMUSTR=:KDFBMUSTR," +
                                            "KDSTLAND=:KDSTLAND," +
                                            "KDSTREGBZ=:KDSTREGBZ," +
                                            "KDSTKREIS=:KDSTKREIS," +
                                            "KDSTORT=:KDSTORT," +
                                            "KDLSART=:KDLSART," +
                                            "KDREGMWST=:KDREGMWST," +
                                            "KDMUSTERKZ=:KDMUSTERKZ," +
                                            "KDUMSVVJH=:KDUMSVVJH," +
                                            "KDUMSVJH=:KDUMSVJH," +
                                            "KDUMSLJH=:KDUMSLJH," +
                                            "KDPRFZEUG=:KDPRFZEUG," +
                                            "KDKONZMIT=:KDKONZMIT," +
                                            "KDRAITING=:KDRAITING," +
                                            "KDRECHWERT1=:KDRECHWERT1," +
                                            "KDRECHWERT2=:KDRECHWERT2," +
                                            "KDRECHWERT3=:KDRECHWERT3," +
                                            "KDRECHWERT4=:KDRECHWERT4," +
                                            "KDRECHWERT5=:KDRECHWERT5," +
                                            "KDKREDKDNR=:KDKREDKDNR," +
                                            "KDKOND=:KDKOND," +
                                            "KDKDARTBEZ=:KDKDARTBEZ," +
                                            "KDKFIBUDAT=:KDKFIBUDAT," +
                                            "KDKFIBUZEIT=:KDKFIBUZEIT," +
                                            "KDILN=:KDILN," +
                                            "KDDEBNRLAE=:KDDEBNRLAE," +
                                            "KDFACLIMIT=:KDFACLIMIT," +
                                            "KDSHIPINVD=:KDSHIPINVD," +
                                            "KDAUFBUTO=:KDAUFBUTO," +
                                            "KDMAXBST=:KDMAXBST," +
                                            "KDGRUPPE=:KDGRUPPE," +
                                            "KDEORI=:KDEORI," +
                                            "KDEORINL=:KDEORINL," +
                                            "KDNTSCV=:KDNTSCV," +
                                            "KDNTSCE=:KDNTSCE," +
                                            "KDFILLER=:KDFILLER," +
                                            "KDAENZL=:KDAENZL," +
                                            "KDAENB=:KDAENB," +
                                            "KDAEND=:KDAEND," +
                                            "KDNEUB=:KDNEUB," +
                                            "KDNEUD=:KDNEUD " +

                                        " WHERE    KDMANDANT=:KDMANDANT AND KDKUNDNR=:KDKUNDNR";

            // The key pair is bound first, though with binding by name the order of Add calls does
            // not affect the result. Both are sent as text: a customer number cell holding the
            // integer 1042 becomes the string "1042", and any conversion is left to Oracle. If the
            // pair matches no stored row, the UPDATE changes zero rows; the statement itself
            // raises no error for that.
            cmd.Parameters.Add("KDMANDANT", OracleType.NVarChar).Value = dwData["KDMANDANT"].ToString();
            cmd.Parameters.Add("KDKUNDNR", OracleType.NVarChar).Value = dwData["KDKUNDNR"].ToString();
            // From here on every column is bound as OracleType.NVarChar, even where the table
            // column may hold numbers or dates. The parameter type only describes the text being
            // sent, and Oracle converts it to the column type during execution. One value that
            // fails to convert makes the whole statement fail, not just that column.
            cmd.Parameters.Add("KDKUNDNA", OracleType.NVarChar).Value = dwData["KDKUNDNA"].ToString();
            cmd.Parameters.Add("KDLAND", OracleType.NVarChar).Value = dwData["KDLAND"].ToString();
            cmd.Parameters.Add("KDPLZ", OracleType.NVarChar).Value = dwData["KDPLZ"].ToString();
            cmd.Parameters.Add("KDORT", OracleType.NVarChar).Value = dwData["KDORT"].ToString();
            cmd.Parameters.Add("KDBZ", OracleType.NVarChar).Value = dwData["KDBZ"].ToString();
            cmd.Parameters.Add("KDBZBEZ", OracleType.NVarChar).Value = dwData["KDBZBEZ"].ToString();
            cmd.Parameters.Add("KDSTAKZ", OracleType.NVarChar).Value = dwData["KDSTAKZ"].ToString();
            // ToString() on a non-string cell uses the current thread culture. A decimal 1234.5
            // becomes "1234,5" under a culture with a comma decimal separator but "1234.5" under
            // the invariant culture. Whether Oracle accepts the text therefore depends on the
            // client culture matching what the session expects.
            cmd.Parameters.Add("KDSTADAT", OracleType.NVarChar).Value = dwData["KDSTADAT"].ToString();
            cmd.Parameters.Add("KDABCKL", OracleType.NVarChar).Value = dwData["KDABCKL"].ToString();
            cmd.Parameters.Add("KDANREDE", OracleType.NVarChar).Value = dwData["KDANREDE"].ToString();
            // ToString() returns a string cell unchanged, so no length check happens here. A name
            // longer than its column makes Oracle reject the entire UPDATE rather than cut off the
            // value.
            cmd.Parameters.Add("KDNAME1", OracleType.NVarChar).Value = dwData["KDNAME1"].ToString();
            cmd.Parameters.Add("KDKNAME", OracleType.NVarChar).Value = dwData["KDKNAME"].ToString();
            cmd.Parameters.Add("KDNAME2", OracleType.NVarChar).Value = dwData["KDNAME2"].ToString();
            // The two street lines are bound independently. An empty KDSTRASSE2 cell writes an
            // empty string and does not keep the old stored value.
            cmd.Parameters.Add("KDSTRASSE1", OracleType.NVarChar).Value = dwData["KDSTRASSE1"].ToString();
            cmd.Parameters.Add("KDSTRASSE2", OracleType.NVarChar).Value = dwData["KDSTRASSE2"].ToString();
            cmd.Parameters.Add("KDPLZPOSTF", OracleType.NVarChar).Value = dwData["KDPLZPOSTF"].ToString();
            cmd.Parameters.Add("KDPOSTFACH", OracleType.NVarChar).Value = dwData["KDPOSTFACH"].ToString();
            // The contact columns KDTEL through KDTTEX are copied cell by cell. The method does
            // not validate or normalise them, so the stored format is whatever the DataRow
            // carries.
            cmd.Parameters.Add("KDTEL", OracleType.NVarChar).Value = dwData["KDTEL"].ToString();
            cmd.Parameters.Add("KDTELEX", OracleType.NVarChar).Value = dwData["KDTELEX"].ToString();
            cmd.Parameters.Add("KDFAX", OracleType.NVarChar).Value = dwData["KDFAX"].ToString();
            cmd.Parameters.Add("KDBTX", OracleType.NVarChar).Value = dwData["KDBTX"].ToString();
            cmd.Parameters.Add("KDDATEX", OracleType.NVarChar).Value = dwData["KDDATEX"].ToString();
            cmd.Parameters.Add("KDMBOX", OracleType.NVarChar).Value = dwData["KDMBOX"].ToString();
            cmd.Parameters.Add("KDMAILADR", OracleType.NVarChar).Value = dwData["KDMAILADR"].ToString();
            cmd.Parameters.Add("KDTTEX", OracleType.NVarChar).Value = dwData["KDTTEX"].ToString();
            // KDCOUNTY and KDCITY are separate columns from KDORT and KDLAND above. The method
            // does not derive one from another, so the caller must keep them consistent if they
            // should agree.
            cmd.Parameters.Add("KDCOUNTY", OracleType.NVarChar).Value = dwData["KDCOUNTY"].ToString();
            cmd.Parameters.Add("KDCITY", OracleType.NVarChar).Value = dwData["KDCITY"].ToString();
            cmd.Parameters.Add("KDZENTR", OracleType.NVarChar).Value = dwData["KDZENTR"].ToString();
            cmd.Parameters.Add("KDZENTRR", OracleType.NVarChar).Value = dwData["KDZENTRR"].ToString();
            cmd.Parameters.Add("KDSPRKZ", OracleType.NVarChar).Value = dwData["KDSPRKZ"].ToString();
            cmd.Parameters.Add("KDBBN", OracleType.NVarChar).Value = dwData["KDBBN"].ToString();
            cmd.Parameters.Add("KDSONDSTA", OracleType.NVarChar).Value = dwData["KDSONDSTA"].ToString();
            // KDKDNRALT is bound like any other column and does not take part in the WHERE clause.
            // Changing it does not move the update to a different row.
            cmd.Parameters.Add("KDKDNRALT", OracleType.NVarChar).Value = dwData["KDKDNRALT"].ToString();
            cmd.Parameters.Add("KDLO", OracleType.NVarChar).Value = dwData["KDLO"].ToString();
            cmd.Parameters.Add("KDLB", OracleType.NVarChar).Value = dwData["KDLB"].ToString();
            cmd.Parameters.Add("KDLP", OracleType.NVarChar).Value = dwData["KDLP"].ToString();
            cmd.Parameters.Add("KDLIEFNR", OracleType.NVarChar).Value = dwData["KDLIEFNR"].ToString();
            cmd.Parameters.Add("KDINVDAT", OracleType.NVarChar).Value = dwData["KDINVDAT"].ToString();
            // KDDEBNR and KDKREDNR are ordinary SET columns here. Unlike KDKUNDNR they do not
            // select the row, so a wrong value is written without any match failing.
            cmd.Parameters.Add("KDDEBNR", OracleType.NVarChar).Value = dwData["KDDEBNR"].ToString();
            cmd.Parameters.Add("KDKREDNR", OracleType.NVarChar).Value = dwData["KDKREDNR"].ToString();
            cmd.Parameters.Add("KDUEBKZ", OracleType.NVarChar).Value = dwData["KDUEBKZ"].ToString();
            cmd.Parameters.Add("KDAUSK", OracleType.NVarChar).Value = dwData["KDAUSK"].ToString();
            cmd.Parameters.Add("KDAUSKKZ", OracleType.NVarChar).Value = dwData["KDAUSKKZ"].ToString();
            cmd.Parameters.Add("KDMAHNST", OracleType.NVarChar).Value = dwData["KDMAHNST"].ToString();
            cmd.Parameters.Add("KDMAHNH", OracleType.NVarChar).Value = dwData["KDMAHNH"].ToString();
            // KDGRPCUNO and KDCLEARCUNO are written as plain text, and nothing here checks that
            // they refer to existing customer rows.
            cmd.Parameters.Add("KDGRPCUNO", OracleType.NVarChar).Value = dwData["KDGRPCUNO"].ToString();
            cmd.Parameters.Add("KDCLEARCUNO", OracleType.NVarChar).Value = dwData["KDCLEARCUNO"].ToString();
            // The two BIC and IBAN pairs are bound independently. Nothing checks that a pair is
            // complete, so a row with KDIBAN2 filled and KDBIC2 empty is stored exactly that way.
            cmd.Parameters.Add("KDBIC1", OracleType.NVarChar).Value = dwData["KDBIC1"].ToString();
            cmd.Parameters.Add("KDIBAN1", OracleType.NVarChar).Value = dwData["KDIBAN1"].ToString();
            cmd.Parameters.Add("KDBIC2", OracleType.NVarChar).Value = dwData["KDBIC2"].ToString();
            cmd.Parameters.Add("KDIBAN2", OracleType.NVarChar).Value = dwData["KDIBAN2"].ToString();
            // Five blocks with suffixes 1 to 5 follow, each binding the same nine columns:
            // KDKREDLIM, KDKREDVON, KDKREDBIS, KDKREDNLDAT, KDVERS, KDVERS2, KDKREDSB, KDVERSTAGE
            // and KDVERSNR, each with the block number added. KDVERS2 plus suffix 1 gives
            // KDVERS21, which is why it sits next to KDVERS1 and is not a second KDVERS2. The five
            // blocks give 45 parameters, and the SQL text above lists the same 45 names.
            cmd.Parameters.Add("KDKREDLIM1", OracleType.NVarChar).Value = dwData["KDKREDLIM1"].ToString();
            cmd.Parameters.Add("KDKREDVON1", OracleType.NVarChar).Value = dwData["KDKREDVON1"].ToString();
            cmd.Parameters.Add("KDKREDBIS1", OracleType.NVarChar).Value = dwData["KDKREDBIS1"].ToString();
            cmd.Parameters.Add("KDKREDNLDAT1", OracleType.NVarChar).Value = dwData["KDKREDNLDAT1"].ToString();
            cmd.Parameters.Add("KDVERS1", OracleType.NVarChar).Value = dwData["KDVERS1"].ToString();
            cmd.Parameters.Add("KDVERS21", OracleType.NVarChar).Value = dwData["KDVERS21"].ToString();
            cmd.Parameters.Add("KDKREDSB1", OracleType.NVarChar).Value = dwData["KDKREDSB1"].ToString();
            cmd.Parameters.Add("KDVERSTAGE1", OracleType.NVarChar).Value = dwData["KDVERSTAGE1"].ToString();
            cmd.Parameters.Add("KDVERSNR1", OracleType.NVarChar).Value = dwData["KDVERSNR1"].ToString();
            // Block 2 repeats block 1's pattern with suffix 2. KDVERS22 is KDVERS2 plus block
            // number 2, not a doubled KDVERS2. A structural change to one block has to be made in
            // each of the five here and in the SET list.
            cmd.Parameters.Add("KDKREDLIM2", OracleType.NVarChar).Value = dwData["KDKREDLIM2"].ToString();
            cmd.Parameters.Add("KDKREDVON2", OracleType.NVarChar).Value = dwData["KDKREDVON2"].ToString();
            cmd.Parameters.Add("KDKREDBIS2", OracleType.NVarChar).Value = dwData["KDKREDBIS2"].ToString();
            cmd.Parameters.Add("KDKREDNLDAT2", OracleType.NVarChar).Value = dwData["KDKREDNLDAT2"].ToString();
            cmd.Parameters.Add("KDVERS2", OracleType.NVarChar).Value = dwData["KDVERS2"].ToString();
            cmd.Parameters.Add("KDVERS22", OracleType.NVarChar).Value = dwData["KDVERS22"].ToString();
            cmd.Parameters.Add("KDKREDSB2", OracleType.NVarChar).Value = dwData["KDKREDSB2"].ToString();
            cmd.Parameters.Add("KDVERSTAGE2", OracleType.NVarChar).Value = dwData["KDVERSTAGE2"].ToString();
            cmd.Parameters.Add("KDVERSNR2", OracleType.NVarChar).Value = dwData["KDVERSNR2"].ToString();
            // Block 3 follows the same nine-column shape with suffix 3. The blocks are not linked
            // in code, so no limit or date range here is checked against another block.
            cmd.Parameters.Add("KDKREDLIM3", OracleType.NVarChar).Value = dwData["KDKREDLIM3"].ToString();
            cmd.Parameters.Add("KDKREDVON3", OracleType.NVarChar).Value = dwData["KDKREDVON3"].ToString();
            cmd.Parameters.Add("KDKREDBIS3", OracleType.NVarChar).Value = dwData["KDKREDBIS3"].ToString();
            cmd.Parameters.Add("KDKREDNLDAT3", OracleType.NVarChar).Value = dwData["KDKREDNLDAT3"].ToString();
            cmd.Parameters.Add("KDVERS3", OracleType.NVarChar).Value = dwData["KDVERS3"].ToString();
            cmd.Parameters.Add("KDVERS23", OracleType.NVarChar).Value = dwData["KDVERS23"].ToString();
            cmd.Parameters.Add("KDKREDSB3", OracleType.NVarChar).Value = dwData["KDKREDSB3"].ToString();
            cmd.Parameters.Add("KDVERSTAGE3", OracleType.NVarChar).Value = dwData["KDVERSTAGE3"].ToString();
            cmd.Parameters.Add("KDVERSNR3", OracleType.NVarChar).Value = dwData["KDVERSNR3"].ToString();
            // Block 4, suffix 4. The KDKREDVON and KDKREDBIS values are passed as text without
            // checking that the first comes before the second.
            cmd.Parameters.Add("KDKREDLIM4", OracleType.NVarChar).Value = dwData["KDKREDLIM4"].ToString();
            cmd.Parameters.Add("KDKREDVON4", OracleType.NVarChar).Value = dwData["KDKREDVON4"].ToString();
            cmd.Parameters.Add("KDKREDBIS4", OracleType.NVarChar).Value = dwData["KDKREDBIS4"].ToString();
            cmd.Parameters.Add("KDKREDNLDAT4", OracleType.NVarChar).Value = dwData["KDKREDNLDAT4"].ToString();
            cmd.Parameters.Add("KDVERS4", OracleType.NVarChar).Value = dwData["KDVERS4"].ToString();
            cmd.Parameters.Add("KDVERS24", OracleType.NVarChar).Value = dwData["KDVERS24"].ToString();
            cmd.Parameters.Add("KDKREDSB4", OracleType.NVarChar).Value = dwData["KDKREDSB4"].ToString();
            cmd.Parameters.Add("KDVERSTAGE4", OracleType.NVarChar).Value = dwData["KDVERSTAGE4"].ToString();
            cmd.Parameters.Add("KDVERSNR4", OracleType.NVarChar).Value = dwData["KDVERSNR4"].ToString();
            // Block 5, suffix 5, closes the repeated group. The columns after it are single fields
            // again.
            cmd.Parameters.Add("KDKREDLIM5", OracleType.NVarChar).Value = dwData["KDKREDLIM5"].ToString();
            cmd.Parameters.Add("KDKREDVON5", OracleType.NVarChar).Value = dwData["KDKREDVON5"].ToString();
            cmd.Parameters.Add("KDKREDBIS5", OracleType.NVarChar).Value = dwData["KDKREDBIS5"].ToString();
            cmd.Parameters.Add("KDKREDNLDAT5", OracleType.NVarChar).Value = dwData["KDKREDNLDAT5"].ToString();
            cmd.Parameters.Add("KDVERS5", OracleType.NVarChar).Value = dwData["KDVERS5"].ToString();
            cmd.Parameters.Add("KDVERS25", OracleType.NVarChar).Value = dwData["KDVERS25"].ToString();
            cmd.Parameters.Add("KDKREDSB5", OracleType.NVarChar).Value = dwData["KDKREDSB5"].ToString();
            cmd.Parameters.Add("KDVERSTAGE5", OracleType.NVarChar).Value = dwData["KDVERSTAGE5"].ToString();
            cmd.Parameters.Add("KDVERSNR5", OracleType.NVarChar).Value = dwData["KDVERSNR5"].ToString();
            // KDKREDEHA through KDKREDNOLIB are bound from their own cells only. None of them is
            // computed from the five blocks above.
            cmd.Parameters.Add("KDKREDEHA", OracleType.NVarChar).Value = dwData["KDKREDEHA"].ToString();
            cmd.Parameters.Add("KDKREDEHAR", OracleType.NVarChar).Value = dwData["KDKREDEHAR"].ToString();
            cmd.Parameters.Add("KDKREDNOLI", OracleType.NVarChar).Value = dwData["KDKREDNOLI"].ToString();
            cmd.Parameters.Add("KDKREDNOLIV", OracleType.NVarChar).Value = dwData["KDKREDNOLIV"].ToString();
            cmd.Parameters.Add("KDKREDNOLIB", OracleType.NVarChar).Value = dwData["KDKREDNOLIB"].ToString();
            // The three TO-suffixed columns pair by name with KDAUFBEST, KDVERSUML and KDOPSALDO
            // further down. Each value is taken from its own DataRow cell, and this method
            // computes no totals and does not keep the pairs in step.
            cmd.Parameters.Add("KDAUFBESTTO", OracleType.NVarChar).Value = dwData["KDAUFBESTTO"].ToString();
            cmd.Parameters.Add("KDVERSUMLTO", OracleType.NVarChar).Value = dwData["KDVERSUMLTO"].ToString();
            cmd.Parameters.Add("KDOPSALDOTO", OracleType.NVarChar).Value = dwData["KDOPSALDOTO"].ToString();
            // KDZUSKRED and its KDZKREVON, KDZKREBIS and KDZKREDSB columns form a separate group.
            // Like the numbered blocks, they are written as given, with no check between the from
            // and to values.
            cmd.Parameters.Add("KDZUSKRED", OracleType.NVarChar).Value = dwData["KDZUSKRED"].ToString();
            cmd.Parameters.Add("KDZKREVON", OracleType.NVarChar).Value = dwData["KDZKREVON"].ToString();
            cmd.Parameters.Add("KDZKREBIS", OracleType.NVarChar).Value = dwData["KDZKREBIS"].ToString();
            cmd.Parameters.Add("KDZKREDSB", OracleType.NVarChar).Value = dwData["KDZKREDSB"].ToString();
            // KDOPSALDO, KDWEOBLIGO and KDVERSUML are overwritten with the DataRow's values even
            // if other processes changed them since the row was loaded. The WHERE clause compares
            // only the key pair, not the previous contents.
            cmd.Parameters.Add("KDOPSALDO", OracleType.NVarChar).Value = dwData["KDOPSALDO"].ToString();
            cmd.Parameters.Add("KDWEOBLIGO", OracleType.NVarChar).Value = dwData["KDWEOBLIGO"].ToString();
            cmd.Parameters.Add("KDVERSUML", OracleType.NVarChar).Value = dwData["KDVERSUML"].ToString();
            // KDSPERRKZ and KDSPERRGRD are bound separately, so clearing one in the DataRow does
            // not clear the other.
            cmd.Parameters.Add("KDSPERRKZ", OracleType.NVarChar).Value = dwData["KDSPERRKZ"].ToString();
            cmd.Parameters.Add("KDSPERRGRD", OracleType.NVarChar).Value = dwData["KDSPERRGRD"].ToString();
            cmd.Parameters.Add("KDLAUFDAT", OracleType.NVarChar).Value = dwData["KDLAUFDAT"].ToString();
            cmd.Parameters.Add("KDBUCHHDAT", OracleType.NVarChar).Value = dwData["KDBUCHHDAT"].ToString();
            cmd.Parameters.Add("KDBRANCHE", OracleType.NVarChar).Value = dwData["KDBRANCHE"].ToString();
            cmd.Parameters.Add("KDFAKTART", OracleType.NVarChar).Value = dwData["KDFAKTART"].ToString();
            cmd.Parameters.Add("KDKORT", OracleType.NVarChar).Value = dwData["KDKORT"].ToString();
            cmd.Parameters.Add("KDLIMITKZ", OracleType.NVarChar).Value = dwData["KDLIMITKZ"].ToString();
            cmd.Parameters.Add("KDSPLIEFKZ", OracleType.NVarChar).Value = dwData["KDSPLIEFKZ"].ToString();
            // KDAUFBEST and KDAUFBESTU are bound next to each other but independently. KDAUFBESTTO
            // above is not recalculated from them.
            cmd.Parameters.Add("KDAUFBEST", OracleType.NVarChar).Value = dwData["KDAUFBEST"].ToString();
            cmd.Parameters.Add("KDAUFBESTU", OracleType.NVarChar).Value = dwData["KDAUFBESTU"].ToString();
            // The columns ending in PRF, together with KDSCHLIABW, are copied one to one. Whatever
            // flag or code text they hold in the DataRow is what lands in the table.
            cmd.Parameters.Add("KDPREISPRF", OracleType.NVarChar).Value = dwData["KDPREISPRF"].ToString();
            cmd.Parameters.Add("KDMATPRF", OracleType.NVarChar).Value = dwData["KDMATPRF"].ToString();
            cmd.Parameters.Add("KDBRTPRF", OracleType.NVarChar).Value = dwData["KDBRTPRF"].ToString();
            cmd.Parameters.Add("KDGQMPRF", OracleType.NVarChar).Value = dwData["KDGQMPRF"].ToString();
            cmd.Parameters.Add("KDSTKGPRF", OracleType.NVarChar).Value = dwData["KDSTKGPRF"].ToString();
            cmd.Parameters.Add("KDSCHLIPRF", OracleType.NVarChar).Value = dwData["KDSCHLIPRF"].ToString();
            cmd.Parameters.Add("KDSCHLIABW", OracleType.NVarChar).Value = dwData["KDSCHLIABW"].ToString();
            cmd.Parameters.Add("KDDRPAR", OracleType.NVarChar).Value = dwData["KDDRPAR"].ToString();
            // KDMWSTID and KDMWSTID2 are two independent columns. The method does not check their
            // format.
            cmd.Parameters.Add("KDMWSTID", OracleType.NVarChar).Value = dwData["KDMWSTID"].ToString();
            cmd.Parameters.Add("KDMWSTID2", OracleType.NVarChar).Value = dwData["KDMWSTID2"].ToString();
            cmd.Parameters.Add("KDLBMUSTR", OracleType.NVarChar).Value = dwData["KDLBMUSTR"].ToString();
            cmd.Parameters.Add("KDFBMUSTR", OracleType.NVarChar).Value = dwData["KDFBMUSTR"].ToString();
            // KDSTLAND, KDSTREGBZ, KDSTKREIS and KDSTORT form a group apart from KDLAND and KDORT
            // at the top. Each is read from its own cell.
            cmd.Parameters.Add("KDSTLAND", OracleType.NVarChar).Value = dwData["KDSTLAND"].ToString();
            cmd.Parameters.Add("KDSTREGBZ", OracleType.NVarChar).Value = dwData["KDSTREGBZ"].ToString();
            cmd.Parameters.Add("KDSTKREIS", OracleType.NVarChar).Value = dwData["KDSTKREIS"].ToString();
            cmd.Parameters.Add("KDSTORT", OracleType.NVarChar).Value = dwData["KDSTORT"].ToString();
            cmd.Parameters.Add("KDLSART", OracleType.NVarChar).Value = dwData["KDLSART"].ToString();
            cmd.Parameters.Add("KDREGMWST", OracleType.NVarChar).Value = dwData["KDREGMWST"].ToString();
            cmd.Parameters.Add("KDMUSTERKZ", OracleType.NVarChar).Value = dwData["KDMUSTERKZ"].ToString();
            // The three KDUMS columns are written from the DataRow as they are. No value is
            // shifted from one to another here, so any rollover between them has to be done before
            // this call.
            cmd.Parameters.Add("KDUMSVVJH", OracleType.NVarChar).Value = dwData["KDUMSVVJH"].ToString();
            cmd.Parameters.Add("KDUMSVJH", OracleType.NVarChar).Value = dwData["KDUMSVJH"].ToString();
            cmd.Parameters.Add("KDUMSLJH", OracleType.NVarChar).Value = dwData["KDUMSLJH"].ToString();
            cmd.Parameters.Add("KDPRFZEUG", OracleType.NVarChar).Value = dwData["KDPRFZEUG"].ToString();
            cmd.Parameters.Add("KDKONZMIT", OracleType.NVarChar).Value = dwData["KDKONZMIT"].ToString();
            cmd.Parameters.Add("KDRAITING", OracleType.NVarChar).Value = dwData["KDRAITING"].ToString();
            // KDRECHWERT1 to KDRECHWERT5 are five plain columns bound one by one, each subject to
            // the same culture-dependent ToString() formatting as other numeric cells.
            cmd.Parameters.Add("KDRECHWERT1", OracleType.NVarChar).Value = dwData["KDRECHWERT1"].ToString();
            cmd.Parameters.Add("KDRECHWERT2", OracleType.NVarChar).Value = dwData["KDRECHWERT2"].ToString();
            cmd.Parameters.Add("KDRECHWERT3", OracleType.NVarChar).Value = dwData["KDRECHWERT3"].ToString();
            cmd.Parameters.Add("KDRECHWERT4", OracleType.NVarChar).Value = dwData["KDRECHWERT4"].ToString();
            cmd.Parameters.Add("KDRECHWERT5", OracleType.NVarChar).Value = dwData["KDRECHWERT5"].ToString();
            // KDKREDKDNR, KDKOND and KDKDARTBEZ go through the same string conversion; a DBNull in
            // any of them is written as an empty string.
            cmd.Parameters.Add("KDKREDKDNR", OracleType.NVarChar).Value = dwData["KDKREDKDNR"].ToString();
            cmd.Parameters.Add("KDKOND", OracleType.NVarChar).Value = dwData["KDKOND"].ToString();
            cmd.Parameters.Add("KDKDARTBEZ", OracleType.NVarChar).Value = dwData["KDKDARTBEZ"].ToString();
            // KDKFIBUDAT and KDKFIBUZEIT are two separate columns, each converted on its own. If
            // the DataRow holds them as numbers, ToString() produces plain digits with no
            // separators, since integer formatting uses no grouping by default.
            cmd.Parameters.Add("KDKFIBUDAT", OracleType.NVarChar).Value = dwData["KDKFIBUDAT"].ToString();
            cmd.Parameters.Add("KDKFIBUZEIT", OracleType.NVarChar).Value = dwData["KDKFIBUZEIT"].ToString();
            cmd.Parameters.Add("KDILN", OracleType.NVarChar).Value = dwData["KDILN"].ToString();
            cmd.Parameters.Add("KDDEBNRLAE", OracleType.NVarChar).Value = dwData["KDDEBNRLAE"].ToString();
            // KDFACLIMIT, KDSHIPINVD, KDAUFBUTO and KDMAXBST are copied like the rest. No limit
            // here is compared with the order or balance columns.
            cmd.Parameters.Add("KDFACLIMIT", OracleType.NVarChar).Value = dwData["KDFACLIMIT"].ToString();
            cmd.Parameters.Add("KDSHIPINVD", OracleType.NVarChar).Value = dwData["KDSHIPINVD"].ToString();
            cmd.Parameters.Add("KDAUFBUTO", OracleType.NVarChar).Value = dwData["KDAUFBUTO"].ToString();
            cmd.Parameters.Add("KDMAXBST", OracleType.NVarChar).Value = dwData["KDMAXBST"].ToString();
            cmd.Parameters.Add("KDGRUPPE", OracleType.NVarChar).Value = dwData["KDGRUPPE"].ToString();
            // KDEORI and KDEORINL are bound independently and not checked against each other.
            cmd.Parameters.Add("KDEORI", OracleType.NVarChar).Value = dwData["KDEORI"].ToString();
            cmd.Parameters.Add("KDEORINL", OracleType.NVarChar).Value = dwData["KDEORINL"].ToString();
            cmd.Parameters.Add("KDNTSCV", OracleType.NVarChar).Value = dwData["KDNTSCV"].ToString();
            cmd.Parameters.Add("KDNTSCE", OracleType.NVarChar).Value = dwData["KDNTSCE"].ToString();
            // KDFILLER is written like every other column. Whatever text the DataRow carries
            // replaces the stored value.
            cmd.Parameters.Add("KDFILLER", OracleType.NVarChar).Value = dwData["KDFILLER"].ToString();
            // The last five columns are taken from the DataRow exactly as given; the method
            // generates, increments or stamps none of them. If these columns should record a
            // change counter, user or time, the caller must set them in dwData before calling.
            cmd.Parameters.Add("KDAENZL", OracleType.NVarChar).Value = dwData["KDAENZL"].ToString();
            cmd.Parameters.Add("KDAENB", OracleType.NVarChar).Value = dwData["KDAENB"].ToString();
            cmd.Parameters.Add("KDAEND", OracleType.NVarChar).Value = dwData["KDAEND"].ToString();
            cmd.Parameters.Add("KDNEUB", OracleType.NVarChar).Value = dwData["KDNEUB"].ToString();
            cmd.Parameters.Add("KDNEUD", OracleType.NVarChar).Value = dwData["KDNEUD"].ToString();
            // All 176 parameters are attached by this point, and Connect2Proxy receives the
            // complete command. Execution, the affected-row count and any Oracle error, such as a
            // failed conversion or an over-long value, come back only through that call.
            Connect2Proxy(cmd);
        }
    }
}
