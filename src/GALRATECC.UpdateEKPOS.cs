/*
 * Writes one row of the EKPOS table back to Oracle from a DataRow, and the option argument chooses
 * how much of the row is written. Option 1 writes the full column set, options 2, 3 and 4 write a
 * few named columns, and option 21 recalculates two value columns on the server. The method gets
 * an OracleCommand from OracleDB, fills its SQL text and named parameters from the same-named
 * columns of the DataRow, and passes the command to Connect2Proxy, which it inherits from
 * BaseFunction. Every case finds the row by EKPMANDANT, EKPAUFKRS, EKPAUFLFD and EKPAUFPOS, and
 * all cases except option 1 also require EKPSA to be 'PO'. No state is kept between calls, so
 * option 21 reads whatever an earlier call has already stored in the table.
 */
namespace OBVEZO.DataBase.Tools
{
    using System.Data;
    using System.Data.OracleClient;
    using System.Windows.Forms;
    using System.Data.SqlTypes;
    using WPFExcelReport;

    public partial class GALRATECC : BaseFunction
    {
        /// <summary>
        /// Takes the source row and a selector that defaults to 1, the full-row update. The row
        /// must be non-null and must have a column for every name the chosen case reads; otherwise
        /// the DataRow indexer throws before the command is handed on. Values are not converted on
        /// the client. Each one is turned into a string with ToString, so a DBNull becomes an empty
        /// string, and numbers and dates are sent in the text form the current culture gives them.
        /// Oracle then converts that text to the column types on assignment.
        /// </summary>
        public void UpdateEKPOS(DataRow dwData,int option=1) //Update EKPOS
        {
            // The command comes from OracleDB.CreateCommand and starts with empty text and no
            // parameters; the switch below fills both.
            OracleCommand sqlCMD = OracleDB.CreateCommand();

            // The selector values handled are 1, 2, 21, 3 and 4. Any other value matches no case,
            // so the command reaches Connect2Proxy with its text still empty and no parameters. No
            // case falls through to the next, and each case adds only the parameters its own
            // statement names.
            switch (option)
            {
                // Full-row update that writes every column in the SET clause from the row. The
                // four key columns appear in both SET and WHERE with the same placeholder, so they
                // are rewritten with the values they were matched on; a row cannot be moved to a
                // different key this way. Unlike the other cases, the WHERE clause does not test
                // EKPSA, and EKPSA itself is overwritten from the row.
                case 1:
                    // Six columns are wrapped in utl_raw.cast_to_raw: EKPART, EKPVAR, EKPFARBE,
                    // EKPVART, EKPVVAR and EKPVFARBE. That function turns the bound character
                    // value into a RAW of its bytes, so those columns receive RAW values rather
                    // than text, while EKPEART and EKPEFARBE are bound plainly. To add a column,
                    // use the same name in three places: the SET placeholder, the parameter name
                    // below and the DataRow column name.
                    sqlCMD.CommandText = "UPDATE EKPOS SET EKPSA=:EKPSA,EKPMANDANT=:EKPMANDANT,EKPAUFKRS=:EKPAUFKRS,EKPAUFLFD=:EKPAUFLFD,EKPAUFPOS=:EKPAUFPOS,EKPAENDST=:EKPAENDST,EKPAENZL=:EKPAENZL,EKPAENB=:EKPAENB,EKPAEND=:EKPAEND,EKPNEUB=:EKPNEUB,EKPNEUD=:EKPNEUD,EKPAUFGRP=:EKPAUFGRP,EKPAUFART=:EKPAUFART,EKPARTGR=:EKPARTGR,EKPKUNDNR=:EKPKUNDNR,EKPWERK=:EKPWERK,EKPABT=:EKPABT,EKPWAKZ=:EKPWAKZ,EKPART=utl_raw.cast_to_raw(:EKPART),EKPVAR=utl_raw.cast_to_raw(:EKPVAR),EKPFARBE=utl_raw.cast_to_raw(:EKPFARBE),EKPDESS=:EKPDESS,EKPCOL=:EKPCOL,EKPBESCH=:EKPBESCH,EKPZUSTAND=:EKPZUSTAND,EKPGROE=:EKPGROE,EKPSCHLIGR=:EKPSCHLIGR,EKPSCHLINR=:EKPSCHLINR,EKPLSART=:EKPLSART,EKPLSVAR=:EKPLSVAR,EKPLSFB=:EKPLSFB,EKPLSDESS=:EKPLSDESS,EKPLSCOL=:EKPLSCOL,EKPLSBE=:EKPLSBE,EKPLSZUSTAND=:EKPLSZUSTAND,EKPLSGROE=:EKPLSGROE,EKPLSGRPBEZ=:EKPLSGRPBEZ,EKPLSARTBEZ=:EKPLSARTBEZ,EKPSTKLGV=:EKPSTKLGV,EKPSTKLGB=:EKPSTKLGB,EKPPRKZ=:EKPPRKZ,EKPPRUEF=:EKPPRUEF,EKPMATKOMPDR=:EKPMATKOMPDR,EKPPARTIE=:EKPPARTIE,EKPSPUL=:EKPSPUL,EKPSPULG=:EKPSPULG,EKPSPULM=:EKPSPULM,EKPVPEINH=:EKPVPEINH,EKPAM=:EKPAM,EKPZUSAM=:EKPZUSAM,EKPHUELSE=:EKPHUELSE,EKPKF=:EKPKF,EKPFDRES=:EKPFDRES,EKPWI=:EKPWI,EKPANZTKB=:EKPANZTKB,EKPLOSGR=:EKPLOSGR,EKPWIRKGEW=:EKPWIRKGEW,EKPVKUNDNR=:EKPVKUNDNR,EKPVWERK=:EKPVWERK,EKPVABT=:EKPVABT,EKPVART=utl_raw.cast_to_raw(:EKPVART),EKPVVAR=utl_raw.cast_to_raw(:EKPVVAR),EKPVFARBE=utl_raw.cast_to_raw(:EKPVFARBE),EKPEKUNDNR=:EKPEKUNDNR,EKPEWERK=:EKPEWERK,EKPEABT=:EKPEABT,EKPEART=:EKPEART,EKPEVAR=:EKPEVAR,EKPEFARBE=:EKPEFARBE,EKPEDESS=:EKPEDESS,EKPECOL=:EKPECOL,EKPEBESCH=:EKPEBESCH,EKPEZUSTAND=:EKPEZUSTAND,EKPEGROE=:EKPEGROE,EKPMINLIME=:EKPMINLIME,EKPMINLISP=:EKPMINLISP,EKPMEEH=:EKPMEEH,EKPMEEHGRP=:EKPMEEHGRP,EKPMEEHFKT=:EKPMEEHFKT,EKPME1=:EKPME1,EKPME2=:EKPME2,EKPME3=:EKPME3,EKPME4=:EKPME4,EKPME5=:EKPME5,EKPME6=:EKPME6,EKPME7=:EKPME7,EKPME8=:EKPME8,EKPME9=:EKPME9,EKPMEO=:EKPMEO,EKPMEU=:EKPMEU,EKPSMENGE=:EKPSMENGE,EKPWE1=:EKPWE1,EKPWE2=:EKPWE2,EKPWE3=:EKPWE3,EKPWE4=:EKPWE4,EKPWE5=:EKPWE5,EKPWE6=:EKPWE6,EKPWE7=:EKPWE7,EKPWE8=:EKPWE8,EKPWE9=:EKPWE9,EKPBDAT=:EKPBDAT,EKPLTERM=:EKPLTERM,EKPFIX=:EKPFIX,EKPLDAT=:EKPLDAT,EKPDRUDAT=:EKPDRUDAT,EKPWVTERM=:EKPWVTERM,EKPWUTERM=:EKPWUTERM,EKPVEINDAT=:EKPVEINDAT,EKPVEINDALT=:EKPVEINDALT,EKPLTERMBE=:EKPLTERMBE,EKPLTERMKZ=:EKPLTERMKZ,EKPVTERMIN=:EKPVTERMIN,EKPVTERMEIN=:EKPVTERMEIN,EKPDATVON=:EKPDATVON,EKPBEDAT=:EKPBEDAT,EKPTERMTAB=:EKPTERMTAB,EKPTERMIND=:EKPTERMIND,EKPSOLLDAT1=:EKPSOLLDAT1,EKPISTDAT1=:EKPISTDAT1,EKPSOLLDAT2=:EKPSOLLDAT2,EKPISTDAT2=:EKPISTDAT2,EKPSOLLDAT3=:EKPSOLLDAT3,EKPISTDAT3=:EKPISTDAT3,EKPSOLLDAT4=:EKPSOLLDAT4,EKPISTDAT4=:EKPISTDAT4,EKPSOLLDAT5=:EKPSOLLDAT5,EKPISTDAT5=:EKPISTDAT5,EKPSOLLDAT6=:EKPSOLLDAT6,EKPISTDAT6=:EKPISTDAT6,EKPLRUECK=:EKPLRUECK,EKPPRME=:EKPPRME,EKPPREH=:EKPPREH,EKPPREHGRP=:EKPPREHGRP,EKPPREHFKT=:EKPPREHFKT,EKPPRDR=:EKPPRDR,EKPPREISKZ=:EKPPREISKZ,EKPPREISLST=:EKPPREISLST,EKPRABATTKZ=:EKPRABATTKZ,EKPRABATT=:EKPRABATT,EKPRABART1=:EKPRABART1,EKPRABPROZ1=:EKPRABPROZ1,EKPRABWERT1=:EKPRABWERT1,EKPRABART2=:EKPRABART2,EKPRABPROZ2=:EKPRABPROZ2,EKPRABWERT2=:EKPRABWERT2,EKPRABART3=:EKPRABART3,EKPRABPROZ3=:EKPRABPROZ3,EKPRABWERT3=:EKPRABWERT3,EKPRABART4=:EKPRABART4,EKPRABPROZ4=:EKPRABPROZ4,EKPRABWERT4=:EKPRABWERT4,EKPRABART5=:EKPRABART5,EKPRABPROZ5=:EKPRABPROZ5,EKPRABWERT5=:EKPRABWERT5,EKPZUAB1=:EKPZUAB1,EKPZUABPR1=:EKPZUABPR1,EKPZUABWE1=:EKPZUABWE1,EKPZUABME1=:EKPZUABME1,EKPABRKZ1=:EKPABRKZ1,EKPZUAB2=:EKPZUAB2,EKPZUABPR2=:EKPZUABPR2,EKPZUABWE2=:EKPZUABWE2,EKPZUABME2=:EKPZUABME2,EKPABRKZ2=:EKPABRKZ2,EKPZUAB3=:EKPZUAB3,EKPZUABPR3=:EKPZUABPR3,EKPZUABWE3=:EKPZUABWE3,EKPZUABME3=:EKPZUABME3,EKPABRKZ3=:EKPABRKZ3,EKPZUAB4=:EKPZUAB4,EKPZUABPR4=:EKPZUABPR4,EKPZUABWE4=:EKPZUABWE4,EKPZUABME4=:EKPZUABME4,EKPABRKZ4=:EKPABRKZ4,EKPZUAB5=:EKPZUAB5,EKPZUABPR5=:EKPZUABPR5,EKPZUABWE5=:EKPZUABWE5,EKPZUABME5=:EKPZUABME5,EKPABRKZ5=:EKPABRKZ5,EKPZUABWERT=:EKPZUABWERT,EKPFIXBONP=:EKPFIXBONP,EKPFIXBONA=:EKPFIXBONA,EKPKALBONP=:EKPKALBONP,EKPKALBONA=:EKPKALBONA,EKPCOUPON=:EKPCOUPON,EKPKOKRS=:EKPKOKRS,EKPKOLFD=:EKPKOLFD,EKPKOPOS=:EKPKOPOS,EKPSTA=:EKPSTA,EKPSTAKZ=:EKPSTAKZ,EKPMAHNKZ=:EKPMAHNKZ,EKPMAHNKZA=:EKPMAHNKZA,EKPMAHNDAT=:EKPMAHNDAT,EKPKTOKL4=:EKPKTOKL4,EKPKSTKRS=:EKPKSTKRS,EKPKST=:EKPKST,EKPBUDGET=:EKPBUDGET,EKPINVAUF=:EKPINVAUF,EKPFAUFTYP=:EKPFAUFTYP,EKPFAUFKRS=:EKPFAUFKRS,EKPFAUFLFD=:EKPFAUFLFD,EKPFAUFPOS=:EKPFAUFPOS,EKPANRKR=:EKPANRKR,EKPALFDNR=:EKPALFDNR,EKPWAEHRSL=:EKPWAEHRSL,EKPKURS=:EKPKURS,EKPBETRAG=:EKPBETRAG,EKPHWAEHRSL=:EKPHWAEHRSL,EKPHEUROKURS=:EKPHEUROKURS,EKPHEUROKURSVK=:EKPHEUROKURSVK,EKPFEUROKURS=:EKPFEUROKURS,EKPFEUROKURSVK=:EKPFEUROKURSVK,EKPTERMNR=:EKPTERMNR,EKPFAELLIG=:EKPFAELLIG,EKPSICHER=:EKPSICHER,EKPSICHP=:EKPSICHP,EKPAKKRED=:EKPAKKRED,EKPUDATUM=:EKPUDATUM,EKPUAENZL=:EKPUAENZL,EKPUAENB=:EKPUAENB,EKPLIEFNR=:EKPLIEFNR,EKPKONDSL=:EKPKONDSL,EKPLO=:EKPLO,EKPLB=:EKPLB,EKPLPLATZ=:EKPLPLATZ,EKPLIEFERSCH=:EKPLIEFERSCH,EKPZOLLSL=:EKPZOLLSL,EKPIMEXSL=:EKPIMEXSL,EKPKNTRNRL=:EKPKNTRNRL,EKPLIEFKOMP=:EKPLIEFKOMP,EKPABRUF=:EKPABRUF,EKPSACHB=:EKPSACHB,EKPLEBKZ=:EKPLEBKZ,EKPSPERR=:EKPSPERR,EKPWIEBEST=:EKPWIEBEST,EKPBEKZ=:EKPBEKZ,EKPPOSTYP=:EKPPOSTYP,EKPGESSTA=:EKPGESSTA,EKPEINSTA=:EKPEINSTA,EKPZENSUR=:EKPZENSUR,EKPTEXTKON=:EKPTEXTKON,EKPMCODE=:EKPMCODE,EKPGENBENID1=:EKPGENBENID1,EKPGENDAT1=:EKPGENDAT1,EKPGENBENID2=:EKPGENBENID2,EKPGENDAT2=:EKPGENDAT2,EKPGENBENID3=:EKPGENBENID3,EKPGENDAT3=:EKPGENDAT3,EKPGENSTUFE=:EKPGENSTUFE,EKPGENOFFEN=:EKPGENOFFEN,EKPABLADEST=:EKPABLADEST,EKPVERBENID=:EKPVERBENID,EKPWEMAIL=:EKPWEMAIL,EKPURLAND=:EKPURLAND,EKPETIDR=:EKPETIDR,EKPCHAR=:EKPCHAR,EKPGNR=:EKPGNR,EKPZUARTF=:EKPZUARTF,EKPZUABPRF=:EKPZUABPRF,EKPZUABWEF=:EKPZUABWEF,EKPMEEHF=:EKPMEEHF,EKPABRKZF=:EKPABRKZF,EKPZUARTV=:EKPZUARTV,EKPZUABPRV=:EKPZUABPRV,EKPZUABWEV=:EKPZUABWEV,EKPMEEHV=:EKPMEEHV,EKPABRKZV=:EKPABRKZV,EKPVERSICH=:EKPVERSICH,EKPEDIKZ=:EKPEDIKZ,EKPKOMMNR=:EKPKOMMNR,EKPKOMMPOS=:EKPKOMMPOS,EKPEDIDAT=:EKPEDIDAT,EKPEDIZEIT=:EKPEDIZEIT,EKPURBESTPOS=:EKPURBESTPOS,EKPVERTRNRK=:EKPVERTRNRK,EKPVERTRPOSK=:EKPVERTRPOSK,EKPTERMSTA=:EKPTERMSTA,EKPKONTSTA=:EKPKONTSTA,EKPZUABSTA=:EKPZUABSTA,EKPEXMANDANT=:EKPEXMANDANT,EKPWVTERMVG=:EKPWVTERMVG,EKPFILLER14=:EKPFILLER14  WHERE    EKPMANDANT=:EKPMANDANT AND EKPAUFKRS=:EKPAUFKRS AND EKPAUFLFD=:EKPAUFLFD AND EKPAUFPOS=:EKPAUFPOS";

                    // Parameters are matched to the :NAME placeholders by name, not by position,
                    // so the Add calls need not follow the order of the SET clause. Each of the
                    // four key parameters added here serves both its SET occurrence and its WHERE
                    // occurrence.
                    sqlCMD.Parameters.Add("EKPSA", OracleType.NVarChar).Value = dwData["EKPSA"].ToString();
                    // EKPMANDANT, EKPAUFKRS, EKPAUFLFD and EKPAUFPOS together identify the target
                    // row. If no stored row has this combination, the UPDATE changes nothing and
                    // raises no error of its own.
                    sqlCMD.Parameters.Add("EKPMANDANT", OracleType.NVarChar).Value = dwData["EKPMANDANT"].ToString();
                    sqlCMD.Parameters.Add("EKPAUFKRS", OracleType.NVarChar).Value = dwData["EKPAUFKRS"].ToString();
                    sqlCMD.Parameters.Add("EKPAUFLFD", OracleType.NVarChar).Value = dwData["EKPAUFLFD"].ToString();
                    sqlCMD.Parameters.Add("EKPAUFPOS", OracleType.NVarChar).Value = dwData["EKPAUFPOS"].ToString();
                    // From here on, columns are written exactly as the row holds them, and no
                    // value is compared with the stored one. A column the caller left unchanged or
                    // empty in the DataRow therefore overwrites whatever the table holds.
                    sqlCMD.Parameters.Add("EKPAENDST", OracleType.NVarChar).Value = dwData["EKPAENDST"].ToString();
                    sqlCMD.Parameters.Add("EKPAENZL", OracleType.NVarChar).Value = dwData["EKPAENZL"].ToString();
                    sqlCMD.Parameters.Add("EKPAENB", OracleType.NVarChar).Value = dwData["EKPAENB"].ToString();
                    sqlCMD.Parameters.Add("EKPAEND", OracleType.NVarChar).Value = dwData["EKPAEND"].ToString();
                    sqlCMD.Parameters.Add("EKPNEUB", OracleType.NVarChar).Value = dwData["EKPNEUB"].ToString();
                    sqlCMD.Parameters.Add("EKPNEUD", OracleType.NVarChar).Value = dwData["EKPNEUD"].ToString();
                    sqlCMD.Parameters.Add("EKPAUFGRP", OracleType.NVarChar).Value = dwData["EKPAUFGRP"].ToString();
                    sqlCMD.Parameters.Add("EKPAUFART", OracleType.NVarChar).Value = dwData["EKPAUFART"].ToString();
                    sqlCMD.Parameters.Add("EKPARTGR", OracleType.NVarChar).Value = dwData["EKPARTGR"].ToString();
                    sqlCMD.Parameters.Add("EKPKUNDNR", OracleType.NVarChar).Value = dwData["EKPKUNDNR"].ToString();
                    sqlCMD.Parameters.Add("EKPWERK", OracleType.NVarChar).Value = dwData["EKPWERK"].ToString();
                    sqlCMD.Parameters.Add("EKPABT", OracleType.NVarChar).Value = dwData["EKPABT"].ToString();
                    sqlCMD.Parameters.Add("EKPWAKZ", OracleType.NVarChar).Value = dwData["EKPWAKZ"].ToString();
                    // This parameter feeds utl_raw.cast_to_raw in the SET clause, as do EKPVAR and
                    // EKPFARBE on the next two lines. The parameter itself is still NVarChar; the
                    // conversion to RAW happens inside Oracle during the UPDATE.
                    sqlCMD.Parameters.Add("EKPART", OracleType.NVarChar).Value = dwData["EKPART"].ToString();
                    sqlCMD.Parameters.Add("EKPVAR", OracleType.NVarChar).Value = dwData["EKPVAR"].ToString();
                    sqlCMD.Parameters.Add("EKPFARBE", OracleType.NVarChar).Value = dwData["EKPFARBE"].ToString();
                    // EKPDESS through EKPGROE are bound as ordinary text. In this group, only the
                    // three columns just above go through cast_to_raw.
                    sqlCMD.Parameters.Add("EKPDESS", OracleType.NVarChar).Value = dwData["EKPDESS"].ToString();
                    sqlCMD.Parameters.Add("EKPCOL", OracleType.NVarChar).Value = dwData["EKPCOL"].ToString();
                    sqlCMD.Parameters.Add("EKPBESCH", OracleType.NVarChar).Value = dwData["EKPBESCH"].ToString();
                    sqlCMD.Parameters.Add("EKPZUSTAND", OracleType.NVarChar).Value = dwData["EKPZUSTAND"].ToString();
                    sqlCMD.Parameters.Add("EKPGROE", OracleType.NVarChar).Value = dwData["EKPGROE"].ToString();
                    sqlCMD.Parameters.Add("EKPSCHLIGR", OracleType.NVarChar).Value = dwData["EKPSCHLIGR"].ToString();
                    sqlCMD.Parameters.Add("EKPSCHLINR", OracleType.NVarChar).Value = dwData["EKPSCHLINR"].ToString();
                    // The EKPLS block repeats the attribute names of the group above with an LS
                    // infix. Because each parameter and DataRow column uses the same name as its
                    // placeholder, one Add line per column is enough.
                    sqlCMD.Parameters.Add("EKPLSART", OracleType.NVarChar).Value = dwData["EKPLSART"].ToString();
                    sqlCMD.Parameters.Add("EKPLSVAR", OracleType.NVarChar).Value = dwData["EKPLSVAR"].ToString();
                    sqlCMD.Parameters.Add("EKPLSFB", OracleType.NVarChar).Value = dwData["EKPLSFB"].ToString();
                    sqlCMD.Parameters.Add("EKPLSDESS", OracleType.NVarChar).Value = dwData["EKPLSDESS"].ToString();
                    sqlCMD.Parameters.Add("EKPLSCOL", OracleType.NVarChar).Value = dwData["EKPLSCOL"].ToString();
                    sqlCMD.Parameters.Add("EKPLSBE", OracleType.NVarChar).Value = dwData["EKPLSBE"].ToString();
                    sqlCMD.Parameters.Add("EKPLSZUSTAND", OracleType.NVarChar).Value = dwData["EKPLSZUSTAND"].ToString();
                    sqlCMD.Parameters.Add("EKPLSGROE", OracleType.NVarChar).Value = dwData["EKPLSGROE"].ToString();
                    sqlCMD.Parameters.Add("EKPLSGRPBEZ", OracleType.NVarChar).Value = dwData["EKPLSGRPBEZ"].ToString();
                    sqlCMD.Parameters.Add("EKPLSARTBEZ", OracleType.NVarChar).Value = dwData["EKPLSARTBEZ"].ToString();
                    sqlCMD.Parameters.Add("EKPSTKLGV", OracleType.NVarChar).Value = dwData["EKPSTKLGV"].ToString();
                    sqlCMD.Parameters.Add("EKPSTKLGB", OracleType.NVarChar).Value = dwData["EKPSTKLGB"].ToString();
                    sqlCMD.Parameters.Add("EKPPRKZ", OracleType.NVarChar).Value = dwData["EKPPRKZ"].ToString();
                    sqlCMD.Parameters.Add("EKPPRUEF", OracleType.NVarChar).Value = dwData["EKPPRUEF"].ToString();
                    sqlCMD.Parameters.Add("EKPMATKOMPDR", OracleType.NVarChar).Value = dwData["EKPMATKOMPDR"].ToString();
                    sqlCMD.Parameters.Add("EKPPARTIE", OracleType.NVarChar).Value = dwData["EKPPARTIE"].ToString();
                    sqlCMD.Parameters.Add("EKPSPUL", OracleType.NVarChar).Value = dwData["EKPSPUL"].ToString();
                    sqlCMD.Parameters.Add("EKPSPULG", OracleType.NVarChar).Value = dwData["EKPSPULG"].ToString();
                    sqlCMD.Parameters.Add("EKPSPULM", OracleType.NVarChar).Value = dwData["EKPSPULM"].ToString();
                    sqlCMD.Parameters.Add("EKPVPEINH", OracleType.NVarChar).Value = dwData["EKPVPEINH"].ToString();
                    sqlCMD.Parameters.Add("EKPAM", OracleType.NVarChar).Value = dwData["EKPAM"].ToString();
                    sqlCMD.Parameters.Add("EKPZUSAM", OracleType.NVarChar).Value = dwData["EKPZUSAM"].ToString();
                    sqlCMD.Parameters.Add("EKPHUELSE", OracleType.NVarChar).Value = dwData["EKPHUELSE"].ToString();
                    sqlCMD.Parameters.Add("EKPKF", OracleType.NVarChar).Value = dwData["EKPKF"].ToString();
                    sqlCMD.Parameters.Add("EKPFDRES", OracleType.NVarChar).Value = dwData["EKPFDRES"].ToString();
                    sqlCMD.Parameters.Add("EKPWI", OracleType.NVarChar).Value = dwData["EKPWI"].ToString();
                    sqlCMD.Parameters.Add("EKPANZTKB", OracleType.NVarChar).Value = dwData["EKPANZTKB"].ToString();
                    sqlCMD.Parameters.Add("EKPLOSGR", OracleType.NVarChar).Value = dwData["EKPLOSGR"].ToString();
                    sqlCMD.Parameters.Add("EKPWIRKGEW", OracleType.NVarChar).Value = dwData["EKPWIRKGEW"].ToString();
                    sqlCMD.Parameters.Add("EKPVKUNDNR", OracleType.NVarChar).Value = dwData["EKPVKUNDNR"].ToString();
                    sqlCMD.Parameters.Add("EKPVWERK", OracleType.NVarChar).Value = dwData["EKPVWERK"].ToString();
                    sqlCMD.Parameters.Add("EKPVABT", OracleType.NVarChar).Value = dwData["EKPVABT"].ToString();
                    // EKPVART, EKPVVAR and EKPVFARBE are the second group converted to RAW in the
                    // statement. The parallel columns a few lines below, EKPEART and EKPEFARBE,
                    // are not converted.
                    sqlCMD.Parameters.Add("EKPVART", OracleType.NVarChar).Value = dwData["EKPVART"].ToString();
                    sqlCMD.Parameters.Add("EKPVVAR", OracleType.NVarChar).Value = dwData["EKPVVAR"].ToString();
                    sqlCMD.Parameters.Add("EKPVFARBE", OracleType.NVarChar).Value = dwData["EKPVFARBE"].ToString();
                    // EKPEKUNDNR to EKPEGROE form an E-prefixed set that parallels the V-prefixed
                    // set above. Of this set, EKPEART and EKPEFARBE are the two columns that
                    // option 2 also writes, and both paths bind them as plain text.
                    sqlCMD.Parameters.Add("EKPEKUNDNR", OracleType.NVarChar).Value = dwData["EKPEKUNDNR"].ToString();
                    sqlCMD.Parameters.Add("EKPEWERK", OracleType.NVarChar).Value = dwData["EKPEWERK"].ToString();
                    sqlCMD.Parameters.Add("EKPEABT", OracleType.NVarChar).Value = dwData["EKPEABT"].ToString();
                    sqlCMD.Parameters.Add("EKPEART", OracleType.NVarChar).Value = dwData["EKPEART"].ToString();
                    sqlCMD.Parameters.Add("EKPEVAR", OracleType.NVarChar).Value = dwData["EKPEVAR"].ToString();
                    sqlCMD.Parameters.Add("EKPEFARBE", OracleType.NVarChar).Value = dwData["EKPEFARBE"].ToString();
                    sqlCMD.Parameters.Add("EKPEDESS", OracleType.NVarChar).Value = dwData["EKPEDESS"].ToString();
                    sqlCMD.Parameters.Add("EKPECOL", OracleType.NVarChar).Value = dwData["EKPECOL"].ToString();
                    sqlCMD.Parameters.Add("EKPEBESCH", OracleType.NVarChar).Value = dwData["EKPEBESCH"].ToString();
                    sqlCMD.Parameters.Add("EKPEZUSTAND", OracleType.NVarChar).Value = dwData["EKPEZUSTAND"].ToString();
                    sqlCMD.Parameters.Add("EKPEGROE", OracleType.NVarChar).Value = dwData["EKPEGROE"].ToString();
                    sqlCMD.Parameters.Add("EKPMINLIME", OracleType.NVarChar).Value = dwData["EKPMINLIME"].ToString();
                    sqlCMD.Parameters.Add("EKPMINLISP", OracleType.NVarChar).Value = dwData["EKPMINLISP"].ToString();
                    // EKPMEEH, EKPMEEHGRP and EKPMEEHFKT go out as ToString text like the rest.
                    // For example, a decimal 1.5 in the DataRow becomes "1,5" under a culture that
                    // uses a comma separator, and Oracle's conversion of that text to the column
                    // type has to accept it.
                    sqlCMD.Parameters.Add("EKPMEEH", OracleType.NVarChar).Value = dwData["EKPMEEH"].ToString();
                    sqlCMD.Parameters.Add("EKPMEEHGRP", OracleType.NVarChar).Value = dwData["EKPMEEHGRP"].ToString();
                    sqlCMD.Parameters.Add("EKPMEEHFKT", OracleType.NVarChar).Value = dwData["EKPMEEHFKT"].ToString();
                    // Together with EKPPRME and EKPZUABWERT further down, EKPME1 and EKPME3 are
                    // the values option 21 reads back from the table to recompute EKPWE1 and
                    // EKPWE3. Writing them here recomputes nothing.
                    sqlCMD.Parameters.Add("EKPME1", OracleType.NVarChar).Value = dwData["EKPME1"].ToString();
                    sqlCMD.Parameters.Add("EKPME2", OracleType.NVarChar).Value = dwData["EKPME2"].ToString();
                    sqlCMD.Parameters.Add("EKPME3", OracleType.NVarChar).Value = dwData["EKPME3"].ToString();
                    sqlCMD.Parameters.Add("EKPME4", OracleType.NVarChar).Value = dwData["EKPME4"].ToString();
                    sqlCMD.Parameters.Add("EKPME5", OracleType.NVarChar).Value = dwData["EKPME5"].ToString();
                    sqlCMD.Parameters.Add("EKPME6", OracleType.NVarChar).Value = dwData["EKPME6"].ToString();
                    sqlCMD.Parameters.Add("EKPME7", OracleType.NVarChar).Value = dwData["EKPME7"].ToString();
                    sqlCMD.Parameters.Add("EKPME8", OracleType.NVarChar).Value = dwData["EKPME8"].ToString();
                    sqlCMD.Parameters.Add("EKPME9", OracleType.NVarChar).Value = dwData["EKPME9"].ToString();
                    sqlCMD.Parameters.Add("EKPMEO", OracleType.NVarChar).Value = dwData["EKPMEO"].ToString();
                    sqlCMD.Parameters.Add("EKPMEU", OracleType.NVarChar).Value = dwData["EKPMEU"].ToString();
                    sqlCMD.Parameters.Add("EKPSMENGE", OracleType.NVarChar).Value = dwData["EKPSMENGE"].ToString();
                    // EKPWE1 to EKPWE9 are taken from the row as they are. After EKPME1, EKPME3,
                    // EKPPRME or EKPZUABWERT change, EKPWE1 and EKPWE3 match them only if the
                    // caller computed them before this call or runs option 21 afterwards.
                    sqlCMD.Parameters.Add("EKPWE1", OracleType.NVarChar).Value = dwData["EKPWE1"].ToString();
                    sqlCMD.Parameters.Add("EKPWE2", OracleType.NVarChar).Value = dwData["EKPWE2"].ToString();
                    sqlCMD.Parameters.Add("EKPWE3", OracleType.NVarChar).Value = dwData["EKPWE3"].ToString();
                    sqlCMD.Parameters.Add("EKPWE4", OracleType.NVarChar).Value = dwData["EKPWE4"].ToString();
                    sqlCMD.Parameters.Add("EKPWE5", OracleType.NVarChar).Value = dwData["EKPWE5"].ToString();
                    sqlCMD.Parameters.Add("EKPWE6", OracleType.NVarChar).Value = dwData["EKPWE6"].ToString();
                    sqlCMD.Parameters.Add("EKPWE7", OracleType.NVarChar).Value = dwData["EKPWE7"].ToString();
                    sqlCMD.Parameters.Add("EKPWE8", OracleType.NVarChar).Value = dwData["EKPWE8"].ToString();
                    sqlCMD.Parameters.Add("EKPWE9", OracleType.NVarChar).Value = dwData["EKPWE9"].ToString();
                    // The columns from here to the numbered pairs are sent as text whatever type
                    // the DataRow gives them. If the DataRow holds a DateTime, ToString formats it
                    // for the current culture, and that text is what Oracle has to convert for the
                    // column.
                    sqlCMD.Parameters.Add("EKPBDAT", OracleType.NVarChar).Value = dwData["EKPBDAT"].ToString();
                    sqlCMD.Parameters.Add("EKPLTERM", OracleType.NVarChar).Value = dwData["EKPLTERM"].ToString();
                    sqlCMD.Parameters.Add("EKPFIX", OracleType.NVarChar).Value = dwData["EKPFIX"].ToString();
                    sqlCMD.Parameters.Add("EKPLDAT", OracleType.NVarChar).Value = dwData["EKPLDAT"].ToString();
                    sqlCMD.Parameters.Add("EKPDRUDAT", OracleType.NVarChar).Value = dwData["EKPDRUDAT"].ToString();
                    sqlCMD.Parameters.Add("EKPWVTERM", OracleType.NVarChar).Value = dwData["EKPWVTERM"].ToString();
                    sqlCMD.Parameters.Add("EKPWUTERM", OracleType.NVarChar).Value = dwData["EKPWUTERM"].ToString();
                    sqlCMD.Parameters.Add("EKPVEINDAT", OracleType.NVarChar).Value = dwData["EKPVEINDAT"].ToString();
                    sqlCMD.Parameters.Add("EKPVEINDALT", OracleType.NVarChar).Value = dwData["EKPVEINDALT"].ToString();
                    sqlCMD.Parameters.Add("EKPLTERMBE", OracleType.NVarChar).Value = dwData["EKPLTERMBE"].ToString();
                    sqlCMD.Parameters.Add("EKPLTERMKZ", OracleType.NVarChar).Value = dwData["EKPLTERMKZ"].ToString();
                    sqlCMD.Parameters.Add("EKPVTERMIN", OracleType.NVarChar).Value = dwData["EKPVTERMIN"].ToString();
                    sqlCMD.Parameters.Add("EKPVTERMEIN", OracleType.NVarChar).Value = dwData["EKPVTERMEIN"].ToString();
                    sqlCMD.Parameters.Add("EKPDATVON", OracleType.NVarChar).Value = dwData["EKPDATVON"].ToString();
                    sqlCMD.Parameters.Add("EKPBEDAT", OracleType.NVarChar).Value = dwData["EKPBEDAT"].ToString();
                    sqlCMD.Parameters.Add("EKPTERMTAB", OracleType.NVarChar).Value = dwData["EKPTERMTAB"].ToString();
                    sqlCMD.Parameters.Add("EKPTERMIND", OracleType.NVarChar).Value = dwData["EKPTERMIND"].ToString();
                    // The numbered EKPSOLLDAT and EKPISTDAT pairs 1 to 6 are bound one after
                    // another in the same pattern. Adding or removing a pair needs matching edits
                    // to the SET clause and to these Add calls.
                    sqlCMD.Parameters.Add("EKPSOLLDAT1", OracleType.NVarChar).Value = dwData["EKPSOLLDAT1"].ToString();
                    sqlCMD.Parameters.Add("EKPISTDAT1", OracleType.NVarChar).Value = dwData["EKPISTDAT1"].ToString();
                    sqlCMD.Parameters.Add("EKPSOLLDAT2", OracleType.NVarChar).Value = dwData["EKPSOLLDAT2"].ToString();
                    sqlCMD.Parameters.Add("EKPISTDAT2", OracleType.NVarChar).Value = dwData["EKPISTDAT2"].ToString();
                    sqlCMD.Parameters.Add("EKPSOLLDAT3", OracleType.NVarChar).Value = dwData["EKPSOLLDAT3"].ToString();
                    sqlCMD.Parameters.Add("EKPISTDAT3", OracleType.NVarChar).Value = dwData["EKPISTDAT3"].ToString();
                    sqlCMD.Parameters.Add("EKPSOLLDAT4", OracleType.NVarChar).Value = dwData["EKPSOLLDAT4"].ToString();
                    sqlCMD.Parameters.Add("EKPISTDAT4", OracleType.NVarChar).Value = dwData["EKPISTDAT4"].ToString();
                    sqlCMD.Parameters.Add("EKPSOLLDAT5", OracleType.NVarChar).Value = dwData["EKPSOLLDAT5"].ToString();
                    sqlCMD.Parameters.Add("EKPISTDAT5", OracleType.NVarChar).Value = dwData["EKPISTDAT5"].ToString();
                    sqlCMD.Parameters.Add("EKPSOLLDAT6", OracleType.NVarChar).Value = dwData["EKPSOLLDAT6"].ToString();
                    sqlCMD.Parameters.Add("EKPISTDAT6", OracleType.NVarChar).Value = dwData["EKPISTDAT6"].ToString();
                    sqlCMD.Parameters.Add("EKPLRUECK", OracleType.NVarChar).Value = dwData["EKPLRUECK"].ToString();
                    // EKPPRME is bound here for the full update and again in option 2. Option 21
                    // uses its stored value, multiplied by 0.001, as the factor applied to EKPME1
                    // and EKPME3.
                    sqlCMD.Parameters.Add("EKPPRME", OracleType.NVarChar).Value = dwData["EKPPRME"].ToString();
                    sqlCMD.Parameters.Add("EKPPREH", OracleType.NVarChar).Value = dwData["EKPPREH"].ToString();
                    sqlCMD.Parameters.Add("EKPPREHGRP", OracleType.NVarChar).Value = dwData["EKPPREHGRP"].ToString();
                    sqlCMD.Parameters.Add("EKPPREHFKT", OracleType.NVarChar).Value = dwData["EKPPREHFKT"].ToString();
                    sqlCMD.Parameters.Add("EKPPRDR", OracleType.NVarChar).Value = dwData["EKPPRDR"].ToString();
                    sqlCMD.Parameters.Add("EKPPREISKZ", OracleType.NVarChar).Value = dwData["EKPPREISKZ"].ToString();
                    sqlCMD.Parameters.Add("EKPPREISLST", OracleType.NVarChar).Value = dwData["EKPPREISLST"].ToString();
                    sqlCMD.Parameters.Add("EKPRABATTKZ", OracleType.NVarChar).Value = dwData["EKPRABATTKZ"].ToString();
                    sqlCMD.Parameters.Add("EKPRABATT", OracleType.NVarChar).Value = dwData["EKPRABATT"].ToString();
                    // The EKPRABART, EKPRABPROZ and EKPRABWERT trio repeats with suffixes 1 to 5.
                    // The suffix must match across the SQL placeholder, the parameter name and the
                    // DataRow column.
                    sqlCMD.Parameters.Add("EKPRABART1", OracleType.NVarChar).Value = dwData["EKPRABART1"].ToString();
                    sqlCMD.Parameters.Add("EKPRABPROZ1", OracleType.NVarChar).Value = dwData["EKPRABPROZ1"].ToString();
                    sqlCMD.Parameters.Add("EKPRABWERT1", OracleType.NVarChar).Value = dwData["EKPRABWERT1"].ToString();
                    sqlCMD.Parameters.Add("EKPRABART2", OracleType.NVarChar).Value = dwData["EKPRABART2"].ToString();
                    sqlCMD.Parameters.Add("EKPRABPROZ2", OracleType.NVarChar).Value = dwData["EKPRABPROZ2"].ToString();
                    sqlCMD.Parameters.Add("EKPRABWERT2", OracleType.NVarChar).Value = dwData["EKPRABWERT2"].ToString();
                    sqlCMD.Parameters.Add("EKPRABART3", OracleType.NVarChar).Value = dwData["EKPRABART3"].ToString();
                    sqlCMD.Parameters.Add("EKPRABPROZ3", OracleType.NVarChar).Value = dwData["EKPRABPROZ3"].ToString();
                    sqlCMD.Parameters.Add("EKPRABWERT3", OracleType.NVarChar).Value = dwData["EKPRABWERT3"].ToString();
                    sqlCMD.Parameters.Add("EKPRABART4", OracleType.NVarChar).Value = dwData["EKPRABART4"].ToString();
                    sqlCMD.Parameters.Add("EKPRABPROZ4", OracleType.NVarChar).Value = dwData["EKPRABPROZ4"].ToString();
                    sqlCMD.Parameters.Add("EKPRABWERT4", OracleType.NVarChar).Value = dwData["EKPRABWERT4"].ToString();
                    sqlCMD.Parameters.Add("EKPRABART5", OracleType.NVarChar).Value = dwData["EKPRABART5"].ToString();
                    sqlCMD.Parameters.Add("EKPRABPROZ5", OracleType.NVarChar).Value = dwData["EKPRABPROZ5"].ToString();
                    sqlCMD.Parameters.Add("EKPRABWERT5", OracleType.NVarChar).Value = dwData["EKPRABWERT5"].ToString();
                    // The EKPZUAB groups repeat with suffixes 1 to 5, and each group has the five
                    // members EKPZUAB, EKPZUABPR, EKPZUABWE, EKPZUABME and EKPABRKZ. EKPZUABWERT,
                    // which follows them, is the column option 21 adds into EKPWE1 and, scaled by
                    // EKPME3 over EKPME1, into EKPWE3.
                    sqlCMD.Parameters.Add("EKPZUAB1", OracleType.NVarChar).Value = dwData["EKPZUAB1"].ToString();
                    sqlCMD.Parameters.Add("EKPZUABPR1", OracleType.NVarChar).Value = dwData["EKPZUABPR1"].ToString();
                    sqlCMD.Parameters.Add("EKPZUABWE1", OracleType.NVarChar).Value = dwData["EKPZUABWE1"].ToString();
                    sqlCMD.Parameters.Add("EKPZUABME1", OracleType.NVarChar).Value = dwData["EKPZUABME1"].ToString();
                    sqlCMD.Parameters.Add("EKPABRKZ1", OracleType.NVarChar).Value = dwData["EKPABRKZ1"].ToString();
                    sqlCMD.Parameters.Add("EKPZUAB2", OracleType.NVarChar).Value = dwData["EKPZUAB2"].ToString();
                    sqlCMD.Parameters.Add("EKPZUABPR2", OracleType.NVarChar).Value = dwData["EKPZUABPR2"].ToString();
                    sqlCMD.Parameters.Add("EKPZUABWE2", OracleType.NVarChar).Value = dwData["EKPZUABWE2"].ToString();
                    sqlCMD.Parameters.Add("EKPZUABME2", OracleType.NVarChar).Value = dwData["EKPZUABME2"].ToString();
                    sqlCMD.Parameters.Add("EKPABRKZ2", OracleType.NVarChar).Value = dwData["EKPABRKZ2"].ToString();
                    sqlCMD.Parameters.Add("EKPZUAB3", OracleType.NVarChar).Value = dwData["EKPZUAB3"].ToString();
                    sqlCMD.Parameters.Add("EKPZUABPR3", OracleType.NVarChar).Value = dwData["EKPZUABPR3"].ToString();
                    sqlCMD.Parameters.Add("EKPZUABWE3", OracleType.NVarChar).Value = dwData["EKPZUABWE3"].ToString();
                    sqlCMD.Parameters.Add("EKPZUABME3", OracleType.NVarChar).Value = dwData["EKPZUABME3"].ToString();
                    sqlCMD.Parameters.Add("EKPABRKZ3", OracleType.NVarChar).Value = dwData["EKPABRKZ3"].ToString();
                    sqlCMD.Parameters.Add("EKPZUAB4", OracleType.NVarChar).Value = dwData["EKPZUAB4"].ToString();
                    sqlCMD.Parameters.Add("EKPZUABPR4", OracleType.NVarChar).Value = dwData["EKPZUABPR4"].ToString();
                    sqlCMD.Parameters.Add("EKPZUABWE4", OracleType.NVarChar).Value = dwData["EKPZUABWE4"].ToString();
                    sqlCMD.Parameters.Add("EKPZUABME4", OracleType.NVarChar).Value = dwData["EKPZUABME4"].ToString();
                    sqlCMD.Parameters.Add("EKPABRKZ4", OracleType.NVarChar).Value = dwData["EKPABRKZ4"].ToString();
                    sqlCMD.Parameters.Add("EKPZUAB5", OracleType.NVarChar).Value = dwData["EKPZUAB5"].ToString();
                    sqlCMD.Parameters.Add("EKPZUABPR5", OracleType.NVarChar).Value = dwData["EKPZUABPR5"].ToString();
                    sqlCMD.Parameters.Add("EKPZUABWE5", OracleType.NVarChar).Value = dwData["EKPZUABWE5"].ToString();
                    sqlCMD.Parameters.Add("EKPZUABME5", OracleType.NVarChar).Value = dwData["EKPZUABME5"].ToString();
                    sqlCMD.Parameters.Add("EKPABRKZ5", OracleType.NVarChar).Value = dwData["EKPABRKZ5"].ToString();
                    sqlCMD.Parameters.Add("EKPZUABWERT", OracleType.NVarChar).Value = dwData["EKPZUABWERT"].ToString();
                    sqlCMD.Parameters.Add("EKPFIXBONP", OracleType.NVarChar).Value = dwData["EKPFIXBONP"].ToString();
                    sqlCMD.Parameters.Add("EKPFIXBONA", OracleType.NVarChar).Value = dwData["EKPFIXBONA"].ToString();
                    sqlCMD.Parameters.Add("EKPKALBONP", OracleType.NVarChar).Value = dwData["EKPKALBONP"].ToString();
                    sqlCMD.Parameters.Add("EKPKALBONA", OracleType.NVarChar).Value = dwData["EKPKALBONA"].ToString();
                    sqlCMD.Parameters.Add("EKPCOUPON", OracleType.NVarChar).Value = dwData["EKPCOUPON"].ToString();
                    // EKPKOKRS, EKPKOLFD and EKPKOPOS, like EKPFAUFKRS, EKPFAUFLFD and EKPFAUFPOS
                    // below, have the same KRS/LFD/POS shape as the row's own key. Here they are
                    // plain data columns and play no part in finding the row.
                    sqlCMD.Parameters.Add("EKPKOKRS", OracleType.NVarChar).Value = dwData["EKPKOKRS"].ToString();
                    sqlCMD.Parameters.Add("EKPKOLFD", OracleType.NVarChar).Value = dwData["EKPKOLFD"].ToString();
                    sqlCMD.Parameters.Add("EKPKOPOS", OracleType.NVarChar).Value = dwData["EKPKOPOS"].ToString();
                    // EKPSTA and EKPSTAKZ are written from the row like any other column, and this
                    // path reads neither of them before updating.
                    sqlCMD.Parameters.Add("EKPSTA", OracleType.NVarChar).Value = dwData["EKPSTA"].ToString();
                    sqlCMD.Parameters.Add("EKPSTAKZ", OracleType.NVarChar).Value = dwData["EKPSTAKZ"].ToString();
                    sqlCMD.Parameters.Add("EKPMAHNKZ", OracleType.NVarChar).Value = dwData["EKPMAHNKZ"].ToString();
                    sqlCMD.Parameters.Add("EKPMAHNKZA", OracleType.NVarChar).Value = dwData["EKPMAHNKZA"].ToString();
                    sqlCMD.Parameters.Add("EKPMAHNDAT", OracleType.NVarChar).Value = dwData["EKPMAHNDAT"].ToString();
                    sqlCMD.Parameters.Add("EKPKTOKL4", OracleType.NVarChar).Value = dwData["EKPKTOKL4"].ToString();
                    sqlCMD.Parameters.Add("EKPKSTKRS", OracleType.NVarChar).Value = dwData["EKPKSTKRS"].ToString();
                    sqlCMD.Parameters.Add("EKPKST", OracleType.NVarChar).Value = dwData["EKPKST"].ToString();
                    sqlCMD.Parameters.Add("EKPBUDGET", OracleType.NVarChar).Value = dwData["EKPBUDGET"].ToString();
                    sqlCMD.Parameters.Add("EKPINVAUF", OracleType.NVarChar).Value = dwData["EKPINVAUF"].ToString();
                    sqlCMD.Parameters.Add("EKPFAUFTYP", OracleType.NVarChar).Value = dwData["EKPFAUFTYP"].ToString();
                    sqlCMD.Parameters.Add("EKPFAUFKRS", OracleType.NVarChar).Value = dwData["EKPFAUFKRS"].ToString();
                    sqlCMD.Parameters.Add("EKPFAUFLFD", OracleType.NVarChar).Value = dwData["EKPFAUFLFD"].ToString();
                    sqlCMD.Parameters.Add("EKPFAUFPOS", OracleType.NVarChar).Value = dwData["EKPFAUFPOS"].ToString();
                    sqlCMD.Parameters.Add("EKPANRKR", OracleType.NVarChar).Value = dwData["EKPANRKR"].ToString();
                    sqlCMD.Parameters.Add("EKPALFDNR", OracleType.NVarChar).Value = dwData["EKPALFDNR"].ToString();
                    sqlCMD.Parameters.Add("EKPWAEHRSL", OracleType.NVarChar).Value = dwData["EKPWAEHRSL"].ToString();
                    sqlCMD.Parameters.Add("EKPKURS", OracleType.NVarChar).Value = dwData["EKPKURS"].ToString();
                    sqlCMD.Parameters.Add("EKPBETRAG", OracleType.NVarChar).Value = dwData["EKPBETRAG"].ToString();
                    sqlCMD.Parameters.Add("EKPHWAEHRSL", OracleType.NVarChar).Value = dwData["EKPHWAEHRSL"].ToString();
                    sqlCMD.Parameters.Add("EKPHEUROKURS", OracleType.NVarChar).Value = dwData["EKPHEUROKURS"].ToString();
                    sqlCMD.Parameters.Add("EKPHEUROKURSVK", OracleType.NVarChar).Value = dwData["EKPHEUROKURSVK"].ToString();
                    sqlCMD.Parameters.Add("EKPFEUROKURS", OracleType.NVarChar).Value = dwData["EKPFEUROKURS"].ToString();
                    sqlCMD.Parameters.Add("EKPFEUROKURSVK", OracleType.NVarChar).Value = dwData["EKPFEUROKURSVK"].ToString();
                    sqlCMD.Parameters.Add("EKPTERMNR", OracleType.NVarChar).Value = dwData["EKPTERMNR"].ToString();
                    sqlCMD.Parameters.Add("EKPFAELLIG", OracleType.NVarChar).Value = dwData["EKPFAELLIG"].ToString();
                    sqlCMD.Parameters.Add("EKPSICHER", OracleType.NVarChar).Value = dwData["EKPSICHER"].ToString();
                    sqlCMD.Parameters.Add("EKPSICHP", OracleType.NVarChar).Value = dwData["EKPSICHP"].ToString();
                    sqlCMD.Parameters.Add("EKPAKKRED", OracleType.NVarChar).Value = dwData["EKPAKKRED"].ToString();
                    sqlCMD.Parameters.Add("EKPUDATUM", OracleType.NVarChar).Value = dwData["EKPUDATUM"].ToString();
                    sqlCMD.Parameters.Add("EKPUAENZL", OracleType.NVarChar).Value = dwData["EKPUAENZL"].ToString();
                    sqlCMD.Parameters.Add("EKPUAENB", OracleType.NVarChar).Value = dwData["EKPUAENB"].ToString();
                    sqlCMD.Parameters.Add("EKPLIEFNR", OracleType.NVarChar).Value = dwData["EKPLIEFNR"].ToString();
                    sqlCMD.Parameters.Add("EKPKONDSL", OracleType.NVarChar).Value = dwData["EKPKONDSL"].ToString();
                    sqlCMD.Parameters.Add("EKPLO", OracleType.NVarChar).Value = dwData["EKPLO"].ToString();
                    sqlCMD.Parameters.Add("EKPLB", OracleType.NVarChar).Value = dwData["EKPLB"].ToString();
                    sqlCMD.Parameters.Add("EKPLPLATZ", OracleType.NVarChar).Value = dwData["EKPLPLATZ"].ToString();
                    sqlCMD.Parameters.Add("EKPLIEFERSCH", OracleType.NVarChar).Value = dwData["EKPLIEFERSCH"].ToString();
                    sqlCMD.Parameters.Add("EKPZOLLSL", OracleType.NVarChar).Value = dwData["EKPZOLLSL"].ToString();
                    sqlCMD.Parameters.Add("EKPIMEXSL", OracleType.NVarChar).Value = dwData["EKPIMEXSL"].ToString();
                    sqlCMD.Parameters.Add("EKPKNTRNRL", OracleType.NVarChar).Value = dwData["EKPKNTRNRL"].ToString();
                    sqlCMD.Parameters.Add("EKPLIEFKOMP", OracleType.NVarChar).Value = dwData["EKPLIEFKOMP"].ToString();
                    sqlCMD.Parameters.Add("EKPABRUF", OracleType.NVarChar).Value = dwData["EKPABRUF"].ToString();
                    sqlCMD.Parameters.Add("EKPSACHB", OracleType.NVarChar).Value = dwData["EKPSACHB"].ToString();
                    sqlCMD.Parameters.Add("EKPLEBKZ", OracleType.NVarChar).Value = dwData["EKPLEBKZ"].ToString();
                    sqlCMD.Parameters.Add("EKPSPERR", OracleType.NVarChar).Value = dwData["EKPSPERR"].ToString();
                    sqlCMD.Parameters.Add("EKPWIEBEST", OracleType.NVarChar).Value = dwData["EKPWIEBEST"].ToString();
                    sqlCMD.Parameters.Add("EKPBEKZ", OracleType.NVarChar).Value = dwData["EKPBEKZ"].ToString();
                    sqlCMD.Parameters.Add("EKPPOSTYP", OracleType.NVarChar).Value = dwData["EKPPOSTYP"].ToString();
                    sqlCMD.Parameters.Add("EKPGESSTA", OracleType.NVarChar).Value = dwData["EKPGESSTA"].ToString();
                    sqlCMD.Parameters.Add("EKPEINSTA", OracleType.NVarChar).Value = dwData["EKPEINSTA"].ToString();
                    sqlCMD.Parameters.Add("EKPZENSUR", OracleType.NVarChar).Value = dwData["EKPZENSUR"].ToString();
                    sqlCMD.Parameters.Add("EKPTEXTKON", OracleType.NVarChar).Value = dwData["EKPTEXTKON"].ToString();
                    sqlCMD.Parameters.Add("EKPMCODE", OracleType.NVarChar).Value = dwData["EKPMCODE"].ToString();
                    // The three EKPGENBENID and EKPGENDAT pairs follow the numbered pattern used
                    // above, with each pair bound as two separate parameters.
                    sqlCMD.Parameters.Add("EKPGENBENID1", OracleType.NVarChar).Value = dwData["EKPGENBENID1"].ToString();
                    sqlCMD.Parameters.Add("EKPGENDAT1", OracleType.NVarChar).Value = dwData["EKPGENDAT1"].ToString();
                    sqlCMD.Parameters.Add("EKPGENBENID2", OracleType.NVarChar).Value = dwData["EKPGENBENID2"].ToString();
                    sqlCMD.Parameters.Add("EKPGENDAT2", OracleType.NVarChar).Value = dwData["EKPGENDAT2"].ToString();
                    sqlCMD.Parameters.Add("EKPGENBENID3", OracleType.NVarChar).Value = dwData["EKPGENBENID3"].ToString();
                    sqlCMD.Parameters.Add("EKPGENDAT3", OracleType.NVarChar).Value = dwData["EKPGENDAT3"].ToString();
                    sqlCMD.Parameters.Add("EKPGENSTUFE", OracleType.NVarChar).Value = dwData["EKPGENSTUFE"].ToString();
                    sqlCMD.Parameters.Add("EKPGENOFFEN", OracleType.NVarChar).Value = dwData["EKPGENOFFEN"].ToString();
                    sqlCMD.Parameters.Add("EKPABLADEST", OracleType.NVarChar).Value = dwData["EKPABLADEST"].ToString();
                    sqlCMD.Parameters.Add("EKPVERBENID", OracleType.NVarChar).Value = dwData["EKPVERBENID"].ToString();
                    sqlCMD.Parameters.Add("EKPWEMAIL", OracleType.NVarChar).Value = dwData["EKPWEMAIL"].ToString();
                    sqlCMD.Parameters.Add("EKPURLAND", OracleType.NVarChar).Value = dwData["EKPURLAND"].ToString();
                    sqlCMD.Parameters.Add("EKPETIDR", OracleType.NVarChar).Value = dwData["EKPETIDR"].ToString();
                    sqlCMD.Parameters.Add("EKPCHAR", OracleType.NVarChar).Value = dwData["EKPCHAR"].ToString();
                    sqlCMD.Parameters.Add("EKPGNR", OracleType.NVarChar).Value = dwData["EKPGNR"].ToString();
                    // The F- and V-suffixed groups mirror the numbered EKPZUAB groups as single
                    // sets. Their first member is named EKPZUART rather than EKPZUAB, so copy
                    // these names exactly instead of following the pattern.
                    sqlCMD.Parameters.Add("EKPZUARTF", OracleType.NVarChar).Value = dwData["EKPZUARTF"].ToString();
                    sqlCMD.Parameters.Add("EKPZUABPRF", OracleType.NVarChar).Value = dwData["EKPZUABPRF"].ToString();
                    sqlCMD.Parameters.Add("EKPZUABWEF", OracleType.NVarChar).Value = dwData["EKPZUABWEF"].ToString();
                    sqlCMD.Parameters.Add("EKPMEEHF", OracleType.NVarChar).Value = dwData["EKPMEEHF"].ToString();
                    sqlCMD.Parameters.Add("EKPABRKZF", OracleType.NVarChar).Value = dwData["EKPABRKZF"].ToString();
                    sqlCMD.Parameters.Add("EKPZUARTV", OracleType.NVarChar).Value = dwData["EKPZUARTV"].ToString();
                    sqlCMD.Parameters.Add("EKPZUABPRV", OracleType.NVarChar).Value = dwData["EKPZUABPRV"].ToString();
                    sqlCMD.Parameters.Add("EKPZUABWEV", OracleType.NVarChar).Value = dwData["EKPZUABWEV"].ToString();
                    sqlCMD.Parameters.Add("EKPMEEHV", OracleType.NVarChar).Value = dwData["EKPMEEHV"].ToString();
                    sqlCMD.Parameters.Add("EKPABRKZV", OracleType.NVarChar).Value = dwData["EKPABRKZV"].ToString();
                    sqlCMD.Parameters.Add("EKPVERSICH", OracleType.NVarChar).Value = dwData["EKPVERSICH"].ToString();
                    sqlCMD.Parameters.Add("EKPEDIKZ", OracleType.NVarChar).Value = dwData["EKPEDIKZ"].ToString();
                    sqlCMD.Parameters.Add("EKPKOMMNR", OracleType.NVarChar).Value = dwData["EKPKOMMNR"].ToString();
                    sqlCMD.Parameters.Add("EKPKOMMPOS", OracleType.NVarChar).Value = dwData["EKPKOMMPOS"].ToString();
                    sqlCMD.Parameters.Add("EKPEDIDAT", OracleType.NVarChar).Value = dwData["EKPEDIDAT"].ToString();
                    sqlCMD.Parameters.Add("EKPEDIZEIT", OracleType.NVarChar).Value = dwData["EKPEDIZEIT"].ToString();
                    sqlCMD.Parameters.Add("EKPURBESTPOS", OracleType.NVarChar).Value = dwData["EKPURBESTPOS"].ToString();
                    sqlCMD.Parameters.Add("EKPVERTRNRK", OracleType.NVarChar).Value = dwData["EKPVERTRNRK"].ToString();
                    sqlCMD.Parameters.Add("EKPVERTRPOSK", OracleType.NVarChar).Value = dwData["EKPVERTRPOSK"].ToString();
                    sqlCMD.Parameters.Add("EKPTERMSTA", OracleType.NVarChar).Value = dwData["EKPTERMSTA"].ToString();
                    sqlCMD.Parameters.Add("EKPKONTSTA", OracleType.NVarChar).Value = dwData["EKPKONTSTA"].ToString();
                    sqlCMD.Parameters.Add("EKPZUABSTA", OracleType.NVarChar).Value = dwData["EKPZUABSTA"].ToString();
                    // EKPEXMANDANT is a separate column from EKPMANDANT; only EKPMANDANT takes
                    // part in finding the row.
                    sqlCMD.Parameters.Add("EKPEXMANDANT", OracleType.NVarChar).Value = dwData["EKPEXMANDANT"].ToString();
                    sqlCMD.Parameters.Add("EKPWVTERMVG", OracleType.NVarChar).Value = dwData["EKPWVTERMVG"].ToString();
                    // This is the last full-row parameter. Any column appended to the SET clause
                    // needs its Add call before the break, because Oracle rejects a statement
                    // whose placeholder has no bound value.
                    sqlCMD.Parameters.Add("EKPFILLER14", OracleType.NVarChar).Value = dwData["EKPFILLER14"].ToString();
                    break;
                // Narrow update of six columns: EKPME1, EKPPRME, EKPBEKZ, EKPEART, EKPEFARBE and
                // EKPWE1. Only a row whose EKPSA is 'PO' is changed, so a row with the same key
                // but another EKPSA is left alone. The DataRow needs only these six columns plus
                // the four key columns.
                case 2:
                    // EKPEART and EKPEFARBE are assigned here without cast_to_raw, the same way
                    // the full update binds them. EKPWE1 is written as supplied, not derived;
                    // option 21 is the path that derives it from the stored EKPME1, EKPPRME and
                    // EKPZUABWERT.
                    sqlCMD.CommandText = "UPDATE EKPOS SET EKPME1=:EKPME1,EKPPRME=:EKPPRME,EKPBEKZ=:EKPBEKZ,EKPEART=:EKPEART,EKPEFARBE=:EKPEFARBE,EKPWE1=:EKPWE1 WHERE    EKPSA='PO' AND EKPMANDANT=:EKPMANDANT AND EKPAUFKRS=:EKPAUFKRS AND EKPAUFLFD=:EKPAUFLFD AND EKPAUFPOS=:EKPAUFPOS";
                    // The parameters are added in a different order from the SET clause, which
                    // does no harm because binding is by name.
                    sqlCMD.Parameters.Add("EKPMANDANT", OracleType.NVarChar).Value = dwData["EKPMANDANT"].ToString();
                    sqlCMD.Parameters.Add("EKPAUFKRS", OracleType.NVarChar).Value = dwData["EKPAUFKRS"].ToString();
                    sqlCMD.Parameters.Add("EKPAUFLFD", OracleType.NVarChar).Value = dwData["EKPAUFLFD"].ToString();
                    sqlCMD.Parameters.Add("EKPAUFPOS", OracleType.NVarChar).Value = dwData["EKPAUFPOS"].ToString();
                    sqlCMD.Parameters.Add("EKPEART", OracleType.NVarChar).Value = dwData["EKPEART"].ToString();
                    sqlCMD.Parameters.Add("EKPEFARBE", OracleType.NVarChar).Value = dwData["EKPEFARBE"].ToString();
                    sqlCMD.Parameters.Add("EKPME1", OracleType.NVarChar).Value = dwData["EKPME1"].ToString();
                    sqlCMD.Parameters.Add("EKPWE1", OracleType.NVarChar).Value = dwData["EKPWE1"].ToString();
                    sqlCMD.Parameters.Add("EKPPRME", OracleType.NVarChar).Value = dwData["EKPPRME"].ToString();
                    sqlCMD.Parameters.Add("EKPBEKZ", OracleType.NVarChar).Value = dwData["EKPBEKZ"].ToString();
                    break;
                // Server-side recalculation. Only the four key columns come from the DataRow;
                // EKPWE1 and EKPWE3 are derived from values already stored in the matched row.
                // Whatever an earlier call wrote to EKPME1, EKPME3, EKPPRME or EKPZUABWERT is what
                // this case reads, so the result follows the database, not the DataRow.
                case 21:
                    // Example with stored EKPME1=200, EKPME3=50, EKPPRME=1500 and EKPZUABWERT=30:
                    // EKPWE1 = TRUNC(200*1500*0.001 + 30) = 330, and EKPWE3 = TRUNC(50*1500*0.001
                    // + 50/200*30) = TRUNC(75 + 7.5) = 82. TRUNC drops the fraction instead of
                    // rounding it. Both expressions read the row's values from before the update,
                    // and neither uses the other's result. A NULL input makes that expression, and
                    // so the stored result, NULL.
                    sqlCMD.CommandText = "UPDATE EKPOS SET EKPWE1 =TRUNC(EKPME1*EKPPRME*0.001+EKPZUABWERT),EKPWE3 = TRUNC(EKPME3*EKPPRME*0.001+EKPME3/EKPME1*EKPZUABWERT) WHERE EKPSA='PO' AND EKPMANDANT=:EKPMANDANT AND EKPAUFKRS=:EKPAUFKRS AND EKPAUFLFD=:EKPAUFLFD AND EKPAUFPOS=:EKPAUFPOS";
                    // Only the key parameters are bound because the statement has no other
                    // placeholders; any placeholder added to it would need its own Add call.
                    sqlCMD.Parameters.Add("EKPMANDANT", OracleType.NVarChar).Value = dwData["EKPMANDANT"].ToString();
                    sqlCMD.Parameters.Add("EKPAUFKRS", OracleType.NVarChar).Value = dwData["EKPAUFKRS"].ToString();
                    sqlCMD.Parameters.Add("EKPAUFLFD", OracleType.NVarChar).Value = dwData["EKPAUFLFD"].ToString();
                    sqlCMD.Parameters.Add("EKPAUFPOS", OracleType.NVarChar).Value = dwData["EKPAUFPOS"].ToString();
                    break;
                // Sets the single column EKPBEKZ on a 'PO' row and leaves every other column as
                // stored. The DataRow needs only EKPBEKZ and the four key columns.
                case 3:
                    sqlCMD.CommandText = "UPDATE EKPOS SET EKPBEKZ=:EKPBEKZ  WHERE    EKPSA='PO' AND EKPMANDANT=:EKPMANDANT AND EKPAUFKRS=:EKPAUFKRS AND EKPAUFLFD=:EKPAUFLFD AND EKPAUFPOS=:EKPAUFPOS";

                    sqlCMD.Parameters.Add("EKPMANDANT", OracleType.NVarChar).Value = dwData["EKPMANDANT"].ToString();
                    sqlCMD.Parameters.Add("EKPAUFKRS", OracleType.NVarChar).Value = dwData["EKPAUFKRS"].ToString();
                    sqlCMD.Parameters.Add("EKPAUFLFD", OracleType.NVarChar).Value = dwData["EKPAUFLFD"].ToString();
                    sqlCMD.Parameters.Add("EKPAUFPOS", OracleType.NVarChar).Value = dwData["EKPAUFPOS"].ToString();
                    // EKPBEKZ is also written by options 1 and 2; this case changes it without
                    // sending any other column.
                    sqlCMD.Parameters.Add("EKPBEKZ", OracleType.NVarChar).Value = dwData["EKPBEKZ"].ToString();
                    break;
                // Same shape as option 3, but for EKPKNTRNRL. Options 1 and 4 are the only cases
                // that write this column.
                case 4:
                    sqlCMD.CommandText = "UPDATE EKPOS SET  EKPKNTRNRL=:EKPKNTRNRL WHERE    EKPSA='PO' AND EKPMANDANT=:EKPMANDANT AND EKPAUFKRS=:EKPAUFKRS AND EKPAUFLFD=:EKPAUFLFD AND EKPAUFPOS=:EKPAUFPOS";

                    sqlCMD.Parameters.Add("EKPMANDANT", OracleType.NVarChar).Value = dwData["EKPMANDANT"].ToString();
                    sqlCMD.Parameters.Add("EKPAUFKRS", OracleType.NVarChar).Value = dwData["EKPAUFKRS"].ToString();
                    sqlCMD.Parameters.Add("EKPAUFLFD", OracleType.NVarChar).Value = dwData["EKPAUFLFD"].ToString();
                    sqlCMD.Parameters.Add("EKPAUFPOS", OracleType.NVarChar).Value = dwData["EKPAUFPOS"].ToString();
                    // This parameter and the four key parameters above are all this statement
                    // binds, so a DataRow holding just these five columns is enough.
                    sqlCMD.Parameters.Add("EKPKNTRNRL", OracleType.NVarChar).Value = dwData["EKPKNTRNRL"].ToString();
                    break;
            }
            // Every case ends here: the command, with whatever text and parameters the switch
            // produced, goes to Connect2Proxy on the base class. This method returns nothing and
            // does not check how many rows the UPDATE changed.
            base.Connect2Proxy(sqlCMD);
        }
    }
}
