/*
 * Writes one DataRow back to the Oracle tables FDECK and FSSTUELI through parameterized UPDATE
 * statements, with the statement chosen by the option argument. Each method creates a command from
 * OracleDB, binds values read from the row by column name, and hands the finished command to
 * Connect2Proxy, which runs it. Option 1 rewrites every listed column of the row matched by its
 * key columns. Option 2 writes only one or two columns, and for FDECK it matches on a different
 * set of columns. FSSTUELI updates also stamp FSSAENB into the caller's row before binding, so the
 * caller sees that change afterwards.
 */
using System.Data.OracleClient;
using System.Windows.Forms;
using System.Data;


namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : WPFExcelReport.BaseFunction
    {
        /// <summary>
        /// Builds and runs one UPDATE on FDECK from dwData. Every column named in the chosen
        /// statement must exist in dwData.Table, because the DataRow indexer throws for an unknown
        /// name before anything reaches the database. The method returns nothing, so the caller
        /// cannot tell from here whether any row matched.
        /// </summary>
        public void UpdateFDECK(DataRow dwData, string ITXDBVERSION = "50.24", int option = 1)
        {
            // The command comes from OracleDB, so it runs on whatever connection that member holds
            // when Connect2Proxy executes it.
            OracleCommand cmd = OracleDB.CreateCommand();
            // Only 1 and 2 are handled. Any other option matches no case, so the command reaches
            // Connect2Proxy with no text and no parameters.
            switch (option)
            {
                case 1:
                    // The SET list includes the eight WHERE columns, bound to the same named
                    // parameters. Each key column is therefore set to the value it is searched by,
                    // so this statement cannot move a row to a new key. It only rewrites the other
                    // columns of the row whose key already equals the values in dwData.
                    cmd.CommandText = "UPDATE FDECK SET FDMANDANT=:FDMANDANT,FDSA=:FDSA,FDAUFKRS=:FDAUFKRS,FDAUFLFD=:FDAUFLFD,FDAUFPOS=:FDAUFPOS,FDTYP=:FDTYP,FDAFOLGE=:FDAFOLGE,FDSETPOS=:FDSETPOS,FDART=:FDART,FDVAR=:FDVAR,FDFARBE=:FDFARBE,FDGROE=:FDGROE,FDAUFM=:FDAUFM,FDVPEINH=:FDVPEINH,FDZS=:FDZS,FDDAT=:FDDAT,FDLO=:FDLO,FDLB=:FDLB,FDLP=:FDLP,FDAUFBKZ=:FDAUFBKZ,FDMENGE=:FDMENGE,FDZUGET=:FDZUGET,FDFREIG=:FDFREIG,FDVERBR=:FDVERBR,FDRESERV=:FDRESERV,FDKOMMISS=:FDKOMMISS,FDSETANZ=:FDSETANZ,FDERLKZ=:FDERLKZ,FDDISPOKZ=:FDDISPOKZ,FDABRKZ=:FDABRKZ,FDFILLER=:FDFILLER  WHERE " +
                               "   FDMANDANT=:FDMANDANT AND FDSA=:FDSA AND FDAUFKRS=:FDAUFKRS AND FDAUFLFD=:FDAUFLFD AND FDAUFPOS=:FDAUFPOS AND FDTYP=:FDTYP AND FDAFOLGE=:FDAFOLGE AND FDSETPOS=:FDSETPOS";
                    // System.Data.OracleClient binds ":NAME" placeholders by parameter name, so
                    // the order of these Add calls does not have to follow the order in the SQL
                    // text. A name used in both SET and WHERE needs only one parameter. Every
                    // value is sent as NVarChar text via ToString: a DBNull cell becomes an empty
                    // string rather than NULL, and a numeric or DateTime cell is formatted by the
                    // current culture. For example, a decimal 2.5 becomes "2,5" where the culture
                    // uses a comma separator.
                    cmd.Parameters.Add("FDMANDANT", OracleType.NVarChar).Value = dwData["FDMANDANT"].ToString();
                    cmd.Parameters.Add("FDSA", OracleType.NVarChar).Value = dwData["FDSA"].ToString();
                    cmd.Parameters.Add("FDAUFKRS", OracleType.NVarChar).Value = dwData["FDAUFKRS"].ToString();
                    cmd.Parameters.Add("FDAUFLFD", OracleType.NVarChar).Value = dwData["FDAUFLFD"].ToString();
                    cmd.Parameters.Add("FDAUFPOS", OracleType.NVarChar).Value = dwData["FDAUFPOS"].ToString();
                    cmd.Parameters.Add("FDTYP", OracleType.NVarChar).Value = dwData["FDTYP"].ToString();
                    cmd.Parameters.Add("FDAFOLGE", OracleType.NVarChar).Value = dwData["FDAFOLGE"].ToString();
                    // This parameter is the last of the eight WHERE columns. The parameters after
                    // it feed only the SET list.
                    cmd.Parameters.Add("FDSETPOS", OracleType.NVarChar).Value = dwData["FDSETPOS"].ToString();
                    cmd.Parameters.Add("FDART", OracleType.NVarChar).Value = dwData["FDART"].ToString();
                    cmd.Parameters.Add("FDVAR", OracleType.NVarChar).Value = dwData["FDVAR"].ToString();
                    cmd.Parameters.Add("FDFARBE", OracleType.NVarChar).Value = dwData["FDFARBE"].ToString();
                    cmd.Parameters.Add("FDGROE", OracleType.NVarChar).Value = dwData["FDGROE"].ToString();
                    cmd.Parameters.Add("FDAUFM", OracleType.NVarChar).Value = dwData["FDAUFM"].ToString();
                    cmd.Parameters.Add("FDVPEINH", OracleType.NVarChar).Value = dwData["FDVPEINH"].ToString();
                    cmd.Parameters.Add("FDZS", OracleType.NVarChar).Value = dwData["FDZS"].ToString();
                    cmd.Parameters.Add("FDDAT", OracleType.NVarChar).Value = dwData["FDDAT"].ToString();
                    cmd.Parameters.Add("FDLO", OracleType.NVarChar).Value = dwData["FDLO"].ToString();
                    cmd.Parameters.Add("FDLB", OracleType.NVarChar).Value = dwData["FDLB"].ToString();
                    cmd.Parameters.Add("FDLP", OracleType.NVarChar).Value = dwData["FDLP"].ToString();
                    cmd.Parameters.Add("FDAUFBKZ", OracleType.NVarChar).Value = dwData["FDAUFBKZ"].ToString();
                    // This is bound as text like every other column, so Oracle has to convert it
                    // implicitly if the column is numeric.
                    cmd.Parameters.Add("FDMENGE", OracleType.NVarChar).Value = dwData["FDMENGE"].ToString();
                    cmd.Parameters.Add("FDZUGET", OracleType.NVarChar).Value = dwData["FDZUGET"].ToString();
                    cmd.Parameters.Add("FDFREIG", OracleType.NVarChar).Value = dwData["FDFREIG"].ToString();
                    cmd.Parameters.Add("FDVERBR", OracleType.NVarChar).Value = dwData["FDVERBR"].ToString();
                    cmd.Parameters.Add("FDRESERV", OracleType.NVarChar).Value = dwData["FDRESERV"].ToString();
                    cmd.Parameters.Add("FDKOMMISS", OracleType.NVarChar).Value = dwData["FDKOMMISS"].ToString();
                    cmd.Parameters.Add("FDSETANZ", OracleType.NVarChar).Value = dwData["FDSETANZ"].ToString();
                    cmd.Parameters.Add("FDERLKZ", OracleType.NVarChar).Value = dwData["FDERLKZ"].ToString();
                    cmd.Parameters.Add("FDDISPOKZ", OracleType.NVarChar).Value = dwData["FDDISPOKZ"].ToString();
                    cmd.Parameters.Add("FDABRKZ", OracleType.NVarChar).Value = dwData["FDABRKZ"].ToString();
                    cmd.Parameters.Add("FDFILLER", OracleType.NVarChar).Value = dwData["FDFILLER"].ToString();
                    break;
                case 2:
                    // This WHERE differs from option 1. It leaves out FDSA, FDTYP, FDAFOLGE and
                    // FDSETPOS but adds FDART, FDVAR, FDFARBE and FDGROE. Every FDECK row that
                    // matches these eight columns receives the same FDMENGE. For example, two rows
                    // that differ only in FDTYP are both updated, while option 1 would touch only
                    // one of them.
                    cmd.CommandText = "UPDATE FDECK SET FDMENGE=:FDMENGE WHERE   " +
                                            " FDMANDANT=:FDMANDANT " +
                                            " AND FDAUFKRS=:FDAUFKRS AND FDAUFLFD=:FDAUFLFD AND FDAUFPOS=:FDAUFPOS AND FDART=:FDART AND FDVAR=:FDVAR AND FDFARBE=:FDFARBE AND FDGROE=:FDGROE ";
                    // The parameter names must match the placeholders in the text above. A
                    // placeholder without a parameter, or a parameter for a column outside this
                    // statement, fails when the statement is executed rather than here.
                    cmd.Parameters.Add("FDMANDANT", OracleType.NVarChar).Value = dwData["FDMANDANT"].ToString();
                    cmd.Parameters.Add("FDAUFKRS", OracleType.NVarChar).Value = dwData["FDAUFKRS"].ToString();
                    cmd.Parameters.Add("FDAUFLFD", OracleType.NVarChar).Value = dwData["FDAUFLFD"].ToString();
                    cmd.Parameters.Add("FDAUFPOS", OracleType.NVarChar).Value = dwData["FDAUFPOS"].ToString();
                    cmd.Parameters.Add("FDART", OracleType.NVarChar).Value = dwData["FDART"].ToString();
                    cmd.Parameters.Add("FDVAR", OracleType.NVarChar).Value = dwData["FDVAR"].ToString();
                    cmd.Parameters.Add("FDFARBE", OracleType.NVarChar).Value = dwData["FDFARBE"].ToString();
                    cmd.Parameters.Add("FDGROE", OracleType.NVarChar).Value = dwData["FDGROE"].ToString();
                    // FDMENGE is the only value written; the other eight parameters only select
                    // rows.
                    cmd.Parameters.Add("FDMENGE", OracleType.NVarChar).Value = dwData["FDMENGE"].ToString();
                    break;
            }
            // The DataSet that Connect2Proxy returns is discarded, and any exception it raises
            // propagates to the caller of UpdateFDECK.
            Connect2Proxy(cmd);
        }
        /// <summary>
        /// Builds and runs one UPDATE on FSSTUELI from dwData, matched on FSSMANDANT, FSSART and
        /// FSSPOS. Both options first overwrite dwData["FSSAENB"], so the caller's row is changed
        /// even if the update later fails or matches nothing. That assignment also throws if the
        /// column is missing or the row is read-only.
        /// </summary>
        public void UpdateFSSTUELI(DataRow dwData, string ITXDBVERSION = "50.24", int option = 1)
        {
            // As in UpdateFDECK, the command comes from OracleDB and executes wherever
            // Connect2Proxy sends it.
            OracleCommand cmd = OracleDB.CreateCommand();

            // The only handled options are 1 and 2. Any other value skips both cases, leaves
            // FSSAENB unchanged in dwData, and still passes an empty command on.
            switch (option)
            {
                case 1:
                    // The literal is written as shown, trailing space included, and is read back
                    // through the FSSAENB parameter below. Because it is stored before binding,
                    // the value sent to the database is the literal, not whatever FSSAENB held on
                    // entry.
                    dwData["FSSAENB"] = "ITXAUTO ";
                    // The three WHERE columns also appear in the SET list with the same
                    // parameters, so they are rewritten to the values they are matched by and the
                    // row keeps its key. The remaining columns, FSSAENB included, are replaced by
                    // the row's text values.
                    cmd.CommandText = "UPDATE FSSTUELI SET FSSMANDANT=:FSSMANDANT,FSSART=:FSSART,FSSPOS=:FSSPOS,FSSAENZL=:FSSAENZL,FSSAENB=:FSSAENB,FSSAEND=:FSSAEND,FSSNEUB=:FSSNEUB,FSSNEUD=:FSSNEUD,FSSVAR=:FSSVAR," +
                        "FSSFARBE=:FSSFARBE,FSSGROE=:FSSGROE,FSSAUFM=:FSSAUFM,FSSVERP=:FSSVERP,FSSKONTR=:FSSKONTR,FSSPOSTYP=:FSSPOSTYP,FSSFKUNDNR=:FSSFKUNDNR,FSSMATKZ=:FSSMATKZ,FSSKUNDNR=:FSSKUNDNR,FSSWERK=:FSSWERK,FSSABT=:FSSABT,FSSMART=:FSSMART,FSSMVAR=:FSSMVAR,FSSMFARBE=:FSSMFARBE,FSSDESS=:FSSDESS,FSSCOL=:FSSCOL,FSSBESCH=:FSSBESCH,FSSMGROE=:FSSMGROE,FSSMAUFM=:FSSMAUFM,FSSMVERP=:FSSMVERP,FSSVERBR=:FSSVERBR,FSSVBME=:FSSVBME,FSSVBGRP=:FSSVBGRP,FSSVBFKT=:FSSVBFKT,FSSVERL=:FSSVERL,FSSVBKZ=:FSSVBKZ,FSSDKZ=:FSSDKZ,FSSPSEUDO=:FSSPSEUDO,FSSLO=:FSSLO,FSSABRKZ=:FSSABRKZ,FSSAUFKZ=:FSSAUFKZ,FSSMODKZ=:FSSMODKZ,FSSZUSCHN=:FSSZUSCHN,FSSTEXT=:FSSTEXT,FSSREFMOD=:FSSREFMOD,FSSRMODPOS=:FSSRMODPOS,FSSREFART=:FSSREFART,FSSRARTPOS=:FSSRARTPOS,FSSSW1=:FSSSW1,FSSSW2=:FSSSW2,FSSSW3=:FSSSW3,FSSSW4=:FSSSW4,FSSSW5=:FSSSW5,FSSTVERBR1=:FSSTVERBR1,FSSTVERBR2=:FSSTVERBR2,FSSTVERBR3=:FSSTVERBR3,FSSTVERBR4=:FSSTVERBR4,FSSTVERBR5=:FSSTVERBR5,FSSTVERBR6=:FSSTVERBR6,FSSTVERBR7=:FSSTVERBR7,FSSTVERBR8=:FSSTVERBR8,FSSTVERBR9=:FSSTVERBR9,FSSTVERBR10=:FSSTVERBR10,FSSTVERBR11=:FSSTVERBR11,FSSTVERBR12=:FSSTVERBR12,FSSTVERBR13=:FSSTVERBR13,FSSTVERBR14=:FSSTVERBR14,FSSTVERBR15=:FSSTVERBR15,FSSTVERBR16=:FSSTVERBR16,FSSTVERBR17=:FSSTVERBR17,FSSTVERBR18=:FSSTVERBR18,FSSTVERBR19=:FSSTVERBR19,FSSTVERBR20=:FSSTVERBR20,FSSTVERBR21=:FSSTVERBR21,FSSTVERBR22=:FSSTVERBR22,FSSTVERBR23=:FSSTVERBR23,FSSTVERBR24=:FSSTVERBR24,FSSTVERBR25=:FSSTVERBR25,FSSTVERBR26=:FSSTVERBR26,FSSTVERBR27=:FSSTVERBR27,FSSTVERBR28=:FSSTVERBR28,FSSTVERBR29=:FSSTVERBR29,FSSTVERBR30=:FSSTVERBR30,FSSTVERBR31=:FSSTVERBR31,FSSTVERBR32=:FSSTVERBR32,FSSTVERBR33=:FSSTVERBR33,FSSTVERBR34=:FSSTVERBR34,FSSTVERBR35=:FSSTVERBR35,FSSTVERBR36=:FSSTVERBR36,FSSTVERBR37=:FSSTVERBR37,FSSTVERBR38=:FSSTVERBR38,FSSTVERBR39=:FSSTVERBR39,FSSTVERBR40=:FSSTVERBR40,FSSTVERBR41=:FSSTVERBR41,FSSTVERBR42=:FSSTVERBR42,FSSTVERBR43=:FSSTVERBR43,FSSTVERBR44=:FSSTVERBR44,FSSTVERBR45=:FSSTVERBR45,FSSTVERBR46=:FSSTVERBR46,FSSTVERBR47=:FSSTVERBR47,FSSTVERBR48=:FSSTVERBR48,FSSVKNPOS=:FSSVKNPOS,FSSPGLKZ=:FSSPGLKZ,FSSFILLER=:FSSFILLER  WHERE    FSSMANDANT=:FSSMANDANT AND FSSART=:FSSART AND FSSPOS=:FSSPOS ";
                    // These three parameters serve both the WHERE clause and the matching SET
                    // entries. Their ToString text has to equal the stored key for the update to
                    // find the row.
                    cmd.Parameters.Add("FSSMANDANT", OracleType.NVarChar).Value = dwData["FSSMANDANT"].ToString();
                    cmd.Parameters.Add("FSSART", OracleType.NVarChar).Value = dwData["FSSART"].ToString();
                    cmd.Parameters.Add("FSSPOS", OracleType.NVarChar).Value = dwData["FSSPOS"].ToString();
                    cmd.Parameters.Add("FSSAENZL", OracleType.NVarChar).Value = dwData["FSSAENZL"].ToString();
                    // The literal stored a few lines above is what ToString returns here.
                    cmd.Parameters.Add("FSSAENB", OracleType.NVarChar).Value = dwData["FSSAENB"].ToString();
                    cmd.Parameters.Add("FSSAEND", OracleType.NVarChar).Value = dwData["FSSAEND"].ToString();
                    cmd.Parameters.Add("FSSNEUB", OracleType.NVarChar).Value = dwData["FSSNEUB"].ToString();
                    cmd.Parameters.Add("FSSNEUD", OracleType.NVarChar).Value = dwData["FSSNEUD"].ToString();
                    cmd.Parameters.Add("FSSVAR", OracleType.NVarChar).Value = dwData["FSSVAR"].ToString();
                    cmd.Parameters.Add("FSSFARBE", OracleType.NVarChar).Value = dwData["FSSFARBE"].ToString();
                    cmd.Parameters.Add("FSSGROE", OracleType.NVarChar).Value = dwData["FSSGROE"].ToString();
                    cmd.Parameters.Add("FSSAUFM", OracleType.NVarChar).Value = dwData["FSSAUFM"].ToString();
                    cmd.Parameters.Add("FSSVERP", OracleType.NVarChar).Value = dwData["FSSVERP"].ToString();
                    cmd.Parameters.Add("FSSKONTR", OracleType.NVarChar).Value = dwData["FSSKONTR"].ToString();
                    cmd.Parameters.Add("FSSPOSTYP", OracleType.NVarChar).Value = dwData["FSSPOSTYP"].ToString();
                    cmd.Parameters.Add("FSSFKUNDNR", OracleType.NVarChar).Value = dwData["FSSFKUNDNR"].ToString();
                    cmd.Parameters.Add("FSSMATKZ", OracleType.NVarChar).Value = dwData["FSSMATKZ"].ToString();
                    cmd.Parameters.Add("FSSKUNDNR", OracleType.NVarChar).Value = dwData["FSSKUNDNR"].ToString();
                    cmd.Parameters.Add("FSSWERK", OracleType.NVarChar).Value = dwData["FSSWERK"].ToString();
                    cmd.Parameters.Add("FSSABT", OracleType.NVarChar).Value = dwData["FSSABT"].ToString();
                    cmd.Parameters.Add("FSSMART", OracleType.NVarChar).Value = dwData["FSSMART"].ToString();
                    cmd.Parameters.Add("FSSMVAR", OracleType.NVarChar).Value = dwData["FSSMVAR"].ToString();
                    cmd.Parameters.Add("FSSMFARBE", OracleType.NVarChar).Value = dwData["FSSMFARBE"].ToString();
                    cmd.Parameters.Add("FSSDESS", OracleType.NVarChar).Value = dwData["FSSDESS"].ToString();
                    cmd.Parameters.Add("FSSCOL", OracleType.NVarChar).Value = dwData["FSSCOL"].ToString();
                    cmd.Parameters.Add("FSSBESCH", OracleType.NVarChar).Value = dwData["FSSBESCH"].ToString();
                    cmd.Parameters.Add("FSSMGROE", OracleType.NVarChar).Value = dwData["FSSMGROE"].ToString();
                    cmd.Parameters.Add("FSSMAUFM", OracleType.NVarChar).Value = dwData["FSSMAUFM"].ToString();
                    cmd.Parameters.Add("FSSMVERP", OracleType.NVarChar).Value = dwData["FSSMVERP"].ToString();
                    cmd.Parameters.Add("FSSVERBR", OracleType.NVarChar).Value = dwData["FSSVERBR"].ToString();
                    cmd.Parameters.Add("FSSVBME", OracleType.NVarChar).Value = dwData["FSSVBME"].ToString();
                    cmd.Parameters.Add("FSSVBGRP", OracleType.NVarChar).Value = dwData["FSSVBGRP"].ToString();
                    cmd.Parameters.Add("FSSVBFKT", OracleType.NVarChar).Value = dwData["FSSVBFKT"].ToString();
                    cmd.Parameters.Add("FSSVERL", OracleType.NVarChar).Value = dwData["FSSVERL"].ToString();
                    cmd.Parameters.Add("FSSVBKZ", OracleType.NVarChar).Value = dwData["FSSVBKZ"].ToString();
                    cmd.Parameters.Add("FSSDKZ", OracleType.NVarChar).Value = dwData["FSSDKZ"].ToString();
                    cmd.Parameters.Add("FSSPSEUDO", OracleType.NVarChar).Value = dwData["FSSPSEUDO"].ToString();
                    cmd.Parameters.Add("FSSLO", OracleType.NVarChar).Value = dwData["FSSLO"].ToString();
                    cmd.Parameters.Add("FSSABRKZ", OracleType.NVarChar).Value = dwData["FSSABRKZ"].ToString();
                    cmd.Parameters.Add("FSSAUFKZ", OracleType.NVarChar).Value = dwData["FSSAUFKZ"].ToString();
                    cmd.Parameters.Add("FSSMODKZ", OracleType.NVarChar).Value = dwData["FSSMODKZ"].ToString();
                    cmd.Parameters.Add("FSSZUSCHN", OracleType.NVarChar).Value = dwData["FSSZUSCHN"].ToString();
                    cmd.Parameters.Add("FSSTEXT", OracleType.NVarChar).Value = dwData["FSSTEXT"].ToString();
                    cmd.Parameters.Add("FSSREFMOD", OracleType.NVarChar).Value = dwData["FSSREFMOD"].ToString();
                    cmd.Parameters.Add("FSSRMODPOS", OracleType.NVarChar).Value = dwData["FSSRMODPOS"].ToString();
                    cmd.Parameters.Add("FSSREFART", OracleType.NVarChar).Value = dwData["FSSREFART"].ToString();
                    cmd.Parameters.Add("FSSRARTPOS", OracleType.NVarChar).Value = dwData["FSSRARTPOS"].ToString();
                    cmd.Parameters.Add("FSSSW1", OracleType.NVarChar).Value = dwData["FSSSW1"].ToString();
                    cmd.Parameters.Add("FSSSW2", OracleType.NVarChar).Value = dwData["FSSSW2"].ToString();
                    cmd.Parameters.Add("FSSSW3", OracleType.NVarChar).Value = dwData["FSSSW3"].ToString();
                    cmd.Parameters.Add("FSSSW4", OracleType.NVarChar).Value = dwData["FSSSW4"].ToString();
                    cmd.Parameters.Add("FSSSW5", OracleType.NVarChar).Value = dwData["FSSSW5"].ToString();
                    // FSSTVERBR1 through FSSTVERBR48 each have their own placeholder. Adding or
                    // removing one means changing both the SQL text and this list, since an
                    // unbound placeholder fails at execution.
                    cmd.Parameters.Add("FSSTVERBR1", OracleType.NVarChar).Value = dwData["FSSTVERBR1"].ToString();
                    cmd.Parameters.Add("FSSTVERBR2", OracleType.NVarChar).Value = dwData["FSSTVERBR2"].ToString();
                    cmd.Parameters.Add("FSSTVERBR3", OracleType.NVarChar).Value = dwData["FSSTVERBR3"].ToString();
                    cmd.Parameters.Add("FSSTVERBR4", OracleType.NVarChar).Value = dwData["FSSTVERBR4"].ToString();
                    cmd.Parameters.Add("FSSTVERBR5", OracleType.NVarChar).Value = dwData["FSSTVERBR5"].ToString();
                    cmd.Parameters.Add("FSSTVERBR6", OracleType.NVarChar).Value = dwData["FSSTVERBR6"].ToString();
                    cmd.Parameters.Add("FSSTVERBR7", OracleType.NVarChar).Value = dwData["FSSTVERBR7"].ToString();
                    cmd.Parameters.Add("FSSTVERBR8", OracleType.NVarChar).Value = dwData["FSSTVERBR8"].ToString();
                    cmd.Parameters.Add("FSSTVERBR9", OracleType.NVarChar).Value = dwData["FSSTVERBR9"].ToString();
                    cmd.Parameters.Add("FSSTVERBR10", OracleType.NVarChar).Value = dwData["FSSTVERBR10"].ToString();
                    cmd.Parameters.Add("FSSTVERBR11", OracleType.NVarChar).Value = dwData["FSSTVERBR11"].ToString();
                    cmd.Parameters.Add("FSSTVERBR12", OracleType.NVarChar).Value = dwData["FSSTVERBR12"].ToString();
                    cmd.Parameters.Add("FSSTVERBR13", OracleType.NVarChar).Value = dwData["FSSTVERBR13"].ToString();
                    cmd.Parameters.Add("FSSTVERBR14", OracleType.NVarChar).Value = dwData["FSSTVERBR14"].ToString();
                    cmd.Parameters.Add("FSSTVERBR15", OracleType.NVarChar).Value = dwData["FSSTVERBR15"].ToString();
                    cmd.Parameters.Add("FSSTVERBR16", OracleType.NVarChar).Value = dwData["FSSTVERBR16"].ToString();
                    cmd.Parameters.Add("FSSTVERBR17", OracleType.NVarChar).Value = dwData["FSSTVERBR17"].ToString();
                    cmd.Parameters.Add("FSSTVERBR18", OracleType.NVarChar).Value = dwData["FSSTVERBR18"].ToString();
                    cmd.Parameters.Add("FSSTVERBR19", OracleType.NVarChar).Value = dwData["FSSTVERBR19"].ToString();
                    cmd.Parameters.Add("FSSTVERBR20", OracleType.NVarChar).Value = dwData["FSSTVERBR20"].ToString();
                    cmd.Parameters.Add("FSSTVERBR21", OracleType.NVarChar).Value = dwData["FSSTVERBR21"].ToString();
                    cmd.Parameters.Add("FSSTVERBR22", OracleType.NVarChar).Value = dwData["FSSTVERBR22"].ToString();
                    cmd.Parameters.Add("FSSTVERBR23", OracleType.NVarChar).Value = dwData["FSSTVERBR23"].ToString();
                    cmd.Parameters.Add("FSSTVERBR24", OracleType.NVarChar).Value = dwData["FSSTVERBR24"].ToString();
                    cmd.Parameters.Add("FSSTVERBR25", OracleType.NVarChar).Value = dwData["FSSTVERBR25"].ToString();
                    cmd.Parameters.Add("FSSTVERBR26", OracleType.NVarChar).Value = dwData["FSSTVERBR26"].ToString();
                    cmd.Parameters.Add("FSSTVERBR27", OracleType.NVarChar).Value = dwData["FSSTVERBR27"].ToString();
                    cmd.Parameters.Add("FSSTVERBR28", OracleType.NVarChar).Value = dwData["FSSTVERBR28"].ToString();
                    cmd.Parameters.Add("FSSTVERBR29", OracleType.NVarChar).Value = dwData["FSSTVERBR29"].ToString();
                    cmd.Parameters.Add("FSSTVERBR30", OracleType.NVarChar).Value = dwData["FSSTVERBR30"].ToString();
                    cmd.Parameters.Add("FSSTVERBR31", OracleType.NVarChar).Value = dwData["FSSTVERBR31"].ToString();
                    cmd.Parameters.Add("FSSTVERBR32", OracleType.NVarChar).Value = dwData["FSSTVERBR32"].ToString();
                    cmd.Parameters.Add("FSSTVERBR33", OracleType.NVarChar).Value = dwData["FSSTVERBR33"].ToString();
                    cmd.Parameters.Add("FSSTVERBR34", OracleType.NVarChar).Value = dwData["FSSTVERBR34"].ToString();
                    cmd.Parameters.Add("FSSTVERBR35", OracleType.NVarChar).Value = dwData["FSSTVERBR35"].ToString();
                    cmd.Parameters.Add("FSSTVERBR36", OracleType.NVarChar).Value = dwData["FSSTVERBR36"].ToString();
                    cmd.Parameters.Add("FSSTVERBR37", OracleType.NVarChar).Value = dwData["FSSTVERBR37"].ToString();
                    cmd.Parameters.Add("FSSTVERBR38", OracleType.NVarChar).Value = dwData["FSSTVERBR38"].ToString();
                    cmd.Parameters.Add("FSSTVERBR39", OracleType.NVarChar).Value = dwData["FSSTVERBR39"].ToString();
                    cmd.Parameters.Add("FSSTVERBR40", OracleType.NVarChar).Value = dwData["FSSTVERBR40"].ToString();
                    cmd.Parameters.Add("FSSTVERBR41", OracleType.NVarChar).Value = dwData["FSSTVERBR41"].ToString();
                    cmd.Parameters.Add("FSSTVERBR42", OracleType.NVarChar).Value = dwData["FSSTVERBR42"].ToString();
                    cmd.Parameters.Add("FSSTVERBR43", OracleType.NVarChar).Value = dwData["FSSTVERBR43"].ToString();
                    cmd.Parameters.Add("FSSTVERBR44", OracleType.NVarChar).Value = dwData["FSSTVERBR44"].ToString();
                    cmd.Parameters.Add("FSSTVERBR45", OracleType.NVarChar).Value = dwData["FSSTVERBR45"].ToString();
                    cmd.Parameters.Add("FSSTVERBR46", OracleType.NVarChar).Value = dwData["FSSTVERBR46"].ToString();
                    cmd.Parameters.Add("FSSTVERBR47", OracleType.NVarChar).Value = dwData["FSSTVERBR47"].ToString();
                    cmd.Parameters.Add("FSSTVERBR48", OracleType.NVarChar).Value = dwData["FSSTVERBR48"].ToString();
                    cmd.Parameters.Add("FSSVKNPOS", OracleType.NVarChar).Value = dwData["FSSVKNPOS"].ToString();
                    cmd.Parameters.Add("FSSPGLKZ", OracleType.NVarChar).Value = dwData["FSSPGLKZ"].ToString();
                    // This is the last SET column; it is written from dwData's text like the
                    // others.
                    cmd.Parameters.Add("FSSFILLER", OracleType.NVarChar).Value = dwData["FSSFILLER"].ToString();
                    break;
                case 2:
                    // This has the same side effect on the caller's row as option 1. Here FSSAENB
                    // is one of only two columns written.
                    dwData["FSSAENB"] = "ITXAUTO ";
                    // Only FSSAENB and FSSVERBR change; every other column of the matched row
                    // keeps its stored value. The key is the same three columns as option 1, so at
                    // most the rows sharing that key are affected.
                    cmd.CommandText = "UPDATE FSSTUELI SET FSSAENB=:FSSAENB,FSSVERBR=:FSSVERBR  WHERE    FSSMANDANT=:FSSMANDANT AND FSSART=:FSSART AND FSSPOS=:FSSPOS ";
                    cmd.Parameters.Add("FSSMANDANT", OracleType.NVarChar).Value = dwData["FSSMANDANT"].ToString();
                    cmd.Parameters.Add("FSSART", OracleType.NVarChar).Value = dwData["FSSART"].ToString();
                    cmd.Parameters.Add("FSSPOS", OracleType.NVarChar).Value = dwData["FSSPOS"].ToString();
                    // Bound as NVarChar text like the rest, so a numeric cell in dwData reaches
                    // Oracle in its current-culture string form.
                    cmd.Parameters.Add("FSSVERBR", OracleType.NVarChar).Value = dwData["FSSVERBR"].ToString();
                    cmd.Parameters.Add("FSSAENB", OracleType.NVarChar).Value = dwData["FSSAENB"].ToString();
                    break;
            }
            // Connect2Proxy's result is ignored here too, so neither the number of updated rows
            // nor a zero-row match is reported back. Errors surface only as exceptions thrown from
            // that call.
            Connect2Proxy(cmd);
        }
    }
}
