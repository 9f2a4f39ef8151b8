/*
 * Two methods each overwrite one database row from a DataRow: one targets WASTAMM and the other
 * WTSCHUSS. Each builds a parameterized Oracle UPDATE from the OracleDB member, binds every SET
 * and WHERE placeholder to the row cell of the same name converted to a string, and passes the
 * finished command to Connect2Proxy. The methods share no state beyond OracleDB and can be called
 * in any order. Each call creates its own fresh command.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Windows.Forms;
using System.Security;


using WPFExcelReport;






namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : WPFExcelReport.BaseFunction
    {
        /// <summary>
        /// Writes every listed WASTAMM column for the row whose WAMANDANT, WAART and WAVAR equal
        /// the values in dwData. dwData must have a column for each name bound below, because the
        /// DataRow string indexer throws ArgumentException for an unknown column. Cells holding
        /// DBNull turn into an empty string through ToString.
        /// </summary>
        public void UpdateWASTAMM(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            OracleCommand oco_Command_db;

            // The command is created from the OracleDB member, so it runs on whatever connection
            // that member holds when the call is made.
            oco_Command_db = OracleDB.CreateCommand();
            // Every column in the SET list is overwritten. A caller that changes a single field
            // must therefore pass a row that still carries the current values of all the others.
            // The WHERE clause needs all three key columns to match. When no row matches, the
            // statement changes nothing and no error comes from this method.
            oco_Command_db.CommandText = "UPDATE WASTAMM SET WABEZ=:WABEZ,WARBEM=:WARBEM,WAAENB=:WAAENB,WAAEND=:WAAEND,WARABLOM=:WARABLOM,WAVWART=:WAVWART,WAVWVAR=:WAVWVAR,WAKAART=:WAKAART,WAKAVAR=:WAKAVAR,WADART=:WADART,WADVAR=:WADVAR,WASUBSTGR=:WASUBSTGR,WAPROGRP=:WAPROGRP,WAARTGRP=:WAARTGRP,WAFDDIM=:WAFDDIM,WAFFERTKZ=:WAFFERTKZ,WARFERTKZ=:WARFERTKZ,WAGFKZ=:WAGFKZ,WAFRBST=:WAFRBST,WAMASTA=:WAMASTA,WAKESTA=:WAKESTA,WAMATPRF=:WAMATPRF,WABRTPRF=:WABRTPRF,WASTKGP=:WASTKGP,WASCHLIP=:WASCHLIP,WASCHLIA=:WASCHLIA,WALIEFNR=:WALIEFNR,WAEG=:WAEG,WARSTDLG=:WARSTDLG,WARSTDGW=:WARSTDGW,WAFSTDLG=:WAFSTDLG,WAFSTDGW=:WAFSTDGW ,WARSTAKZ=:WARSTAKZ,WAGASTA=:WAGASTA,WAUEBM=:WAUEBM,WARWBRT= :WARWBRT,WAFBRTL=:WAFBRTL,WAFBRTU=:WAFBRTU,WARGRQM=:WARGRQM, WAFGRQM=:WAFGRQM, WARGRLFD=:WARGRLFD, WAFGRLFD=:WAFGRLFD, WARGWTOL=:WARGWTOL,WARFDDIK=:WARFDDIK, WARFDDIS=:WARFDDIS, WAFFDDIK=:WAFFDDIK,WAFFDDIS=:WAFFDDIS,WABIND=:WABIND, WAEINZNR=:WAEINZNR, WATSDSCH=:WATSDSCH, WALAEAEND=:WALAEAEND WHERE    WAMANDANT=:WAMANDANT AND WAART=:WAART AND WAVAR=:WAVAR";


            // The three key parameters feed only the WHERE clause and never appear in SET, so this
            // method cannot move a record to a different key.
            oco_Command_db.Parameters.Add("WAMANDANT", OracleType.NVarChar).Value = dwData["WAMANDANT"].ToString();
            oco_Command_db.Parameters.Add("WAART", OracleType.NVarChar).Value = dwData["WAART"].ToString();
            oco_Command_db.Parameters.Add("WAVAR", OracleType.NVarChar).Value = dwData["WAVAR"].ToString();

            // To add a column, put ":NAME" into the SET text and add a parameter with exactly that
            // name here. A placeholder without a parameter, or a parameter the text never uses,
            // leaves the statement and its bindings out of step.
            oco_Command_db.Parameters.Add("WABEZ", OracleType.NVarChar).Value = dwData["WABEZ"].ToString();
            oco_Command_db.Parameters.Add("WARBEM", OracleType.NVarChar).Value = dwData["WARBEM"].ToString();
            oco_Command_db.Parameters.Add("WAAENB", OracleType.NVarChar).Value = dwData["WAAENB"].ToString();
            oco_Command_db.Parameters.Add("WAAEND", OracleType.DateTime).Value = dwData["WAAEND"].ToString();
            oco_Command_db.Parameters.Add("WARABLOM", OracleType.DateTime).Value = dwData["WARABLOM"].ToString();
            // WARSTAKZ, WAGASTA and WAUEBM are added here, ahead of WAVWART, although they come
            // later in the SET text. System.Data.OracleClient binds ":name" placeholders by name,
            // so the order of Add calls need not follow the order in the statement.
            oco_Command_db.Parameters.Add("WARSTAKZ", OracleType.DateTime).Value = dwData["WARSTAKZ"].ToString();
            oco_Command_db.Parameters.Add("WAGASTA", OracleType.DateTime).Value = dwData["WAGASTA"].ToString();
            oco_Command_db.Parameters.Add("WAUEBM", OracleType.DateTime).Value = dwData["WAUEBM"].ToString();
            oco_Command_db.Parameters.Add("WAVWART", OracleType.NVarChar).Value = dwData["WAVWART"].ToString();
            oco_Command_db.Parameters.Add("WAVWVAR", OracleType.NVarChar).Value = dwData["WAVWVAR"].ToString();
            oco_Command_db.Parameters.Add("WAKAART", OracleType.NVarChar).Value = dwData["WAKAART"].ToString();
            oco_Command_db.Parameters.Add("WAKAVAR", OracleType.NVarChar).Value = dwData["WAKAVAR"].ToString();
            oco_Command_db.Parameters.Add("WADART", OracleType.NVarChar).Value = dwData["WADART"].ToString();
            oco_Command_db.Parameters.Add("WADVAR", OracleType.NVarChar).Value = dwData["WADVAR"].ToString();
            oco_Command_db.Parameters.Add("WASUBSTGR", OracleType.NVarChar).Value = dwData["WASUBSTGR"].ToString();
            oco_Command_db.Parameters.Add("WAPROGRP", OracleType.NVarChar).Value = dwData["WAPROGRP"].ToString();
            oco_Command_db.Parameters.Add("WAARTGRP", OracleType.NVarChar).Value = dwData["WAARTGRP"].ToString();
            oco_Command_db.Parameters.Add("WAFFERTKZ", OracleType.NVarChar).Value = dwData["WAFFERTKZ"].ToString();
            oco_Command_db.Parameters.Add("WARFERTKZ", OracleType.NVarChar).Value = dwData["WARFERTKZ"].ToString();
            oco_Command_db.Parameters.Add("WAGFKZ", OracleType.NVarChar).Value = dwData["WAGFKZ"].ToString();
            oco_Command_db.Parameters.Add("WAFRBST", OracleType.NVarChar).Value = dwData["WAFRBST"].ToString();
            oco_Command_db.Parameters.Add("WAMASTA", OracleType.NVarChar).Value = dwData["WAMASTA"].ToString();
            oco_Command_db.Parameters.Add("WAKESTA", OracleType.NVarChar).Value = dwData["WAKESTA"].ToString();
            oco_Command_db.Parameters.Add("WAMATPRF", OracleType.NVarChar).Value = dwData["WAMATPRF"].ToString();
            oco_Command_db.Parameters.Add("WABRTPRF", OracleType.NVarChar).Value = dwData["WABRTPRF"].ToString();
            oco_Command_db.Parameters.Add("WASTKGP", OracleType.NVarChar).Value = dwData["WASTKGP"].ToString();
            oco_Command_db.Parameters.Add("WASCHLIP", OracleType.NVarChar).Value = dwData["WASCHLIP"].ToString();
            oco_Command_db.Parameters.Add("WASCHLIA", OracleType.NVarChar).Value = dwData["WASCHLIA"].ToString();
            oco_Command_db.Parameters.Add("WALIEFNR", OracleType.NVarChar).Value = dwData["WALIEFNR"].ToString();      
            oco_Command_db.Parameters.Add("WAEG", OracleType.NVarChar).Value = dwData["WAEG"].ToString();
            // WAFDDIM is the same case in reverse: it sits early in the SET list but is bound
            // late, which works because of binding by name.
            oco_Command_db.Parameters.Add("WAFDDIM", OracleType.NVarChar).Value = dwData["WAFDDIM"].ToString();
            // The parameters from WARSTDLG through WAFFDDIS are declared as OracleType.Number.
            // Each still receives the cell's ToString text, so what reaches the provider is the
            // string form of the value held in the DataRow.
            oco_Command_db.Parameters.Add("WARSTDLG", OracleType.Number).Value = dwData["WARSTDLG"].ToString();
            oco_Command_db.Parameters.Add("WARSTDGW", OracleType.Number).Value = dwData["WARSTDGW"].ToString();
            oco_Command_db.Parameters.Add("WAFSTDLG", OracleType.Number).Value = dwData["WAFSTDLG"].ToString();
            oco_Command_db.Parameters.Add("WAFSTDGW", OracleType.Number).Value = dwData["WAFSTDGW"].ToString();   
            oco_Command_db.Parameters.Add("WARWBRT", OracleType.Number).Value = dwData["WARWBRT"].ToString();
            oco_Command_db.Parameters.Add("WAFBRTL", OracleType.Number).Value = dwData["WAFBRTL"].ToString();
            oco_Command_db.Parameters.Add("WAFBRTU", OracleType.Number).Value = dwData["WAFBRTU"].ToString();
            oco_Command_db.Parameters.Add("WARGRQM", OracleType.Number).Value = dwData["WARGRQM"].ToString();
            oco_Command_db.Parameters.Add("WAFGRQM", OracleType.Number).Value = dwData["WAFGRQM"].ToString();
            oco_Command_db.Parameters.Add("WARGRLFD", OracleType.Number).Value = dwData["WARGRLFD"].ToString();
            oco_Command_db.Parameters.Add("WAFGRLFD", OracleType.Number).Value = dwData["WAFGRLFD"].ToString();
            oco_Command_db.Parameters.Add("WARGWTOL", OracleType.Number).Value = dwData["WARGWTOL"].ToString();
            oco_Command_db.Parameters.Add("WARFDDIK", OracleType.Number).Value = dwData["WARFDDIK"].ToString();
            oco_Command_db.Parameters.Add("WARFDDIS", OracleType.Number).Value = dwData["WARFDDIS"].ToString();
            oco_Command_db.Parameters.Add("WAFFDDIK", OracleType.Number).Value = dwData["WAFFDDIK"].ToString();
            oco_Command_db.Parameters.Add("WAFFDDIS", OracleType.Number).Value = dwData["WAFFDDIS"].ToString();
            // These four values close the SET list, and WALAEAEND is the last assignment before
            // WHERE.
            oco_Command_db.Parameters.Add("WABIND", OracleType.NVarChar).Value = dwData["WABIND"].ToString();
            oco_Command_db.Parameters.Add("WAEINZNR", OracleType.NVarChar).Value = dwData["WAEINZNR"].ToString();
            oco_Command_db.Parameters.Add("WATSDSCH", OracleType.NVarChar).Value = dwData["WATSDSCH"].ToString();
            oco_Command_db.Parameters.Add("WALAEAEND", OracleType.NVarChar).Value = dwData["WALAEAEND"].ToString();

            // The fully bound command is handed on here. This method neither executes nor disposes
            // it itself and returns no row count, so any result or failure comes from
            // Connect2Proxy.
            Connect2Proxy(oco_Command_db);
        }

        /// <summary>
        /// Uses the same pattern as UpdateWASTAMM, but for WTSCHUSS, keyed by the pair WTSMANDANT
        /// and WTSSFLGNR. It replaces 23 columns from dwData, which must contain all 25 bound
        /// names.
        /// </summary>
        public void UpdateWTSCHUSS(DataRow dwData, string ITXDBVERSION = "50.24")
        {

            OracleCommand oco_Command_db;

            oco_Command_db = OracleDB.CreateCommand();
            // The change-tracking columns WTSAENDZL, WTSAENDBEN, WTSAENDDAT, WTSNEUBEN and
            // WTSNEUDAT are copied from the row as they stand. Nothing here stamps or increments
            // them, so the caller must fill them in before calling if they are to change.
            oco_Command_db.CommandText = "UPDATE WTSCHUSS SET WTSSTAKZ=:WTSSTAKZ,WTSBEZ=:WTSBEZ,WTSCADKEY1=:WTSCADKEY1,WTSCADKEY2=:WTSCADKEY2,WTSMUSTER=:WTSMUSTER,WTSSRAPP=:WTSSRAPP,WTSGRAPP=:WTSGRAPP,WTSJAC=:WTSJAC,WTSPATRONE=:WTSPATRONE,WTSREGU=:WTSREGU,WTSANZFARB=:WTSANZFARB,WTSANZMFS=:WTSANZMFS,WTSGRDSCHT=:WTSGRDSCHT,WTSFOLGE=:WTSFOLGE,WTSSCHUSS01=:WTSSCHUSS01,WTSSCHUSS02=:WTSSCHUSS02,WTSAENDZL=:WTSAENDZL,WTSAENDBEN=:WTSAENDBEN,WTSAENDDAT=:WTSAENDDAT,WTSNEUBEN=:WTSNEUBEN,WTSNEUDAT=:WTSNEUDAT,WTSFAKTOR=:WTSFAKTOR,WTSFILLER=:WTSFILLER  WHERE    WTSMANDANT=:WTSMANDANT AND WTSSFLGNR=:WTSSFLGNR";

            // The two key values select the row and are left unchanged, because neither appears in
            // the SET list.
            oco_Command_db.Parameters.Add("WTSMANDANT", OracleType.NVarChar).Value = dwData["WTSMANDANT"].ToString();
            oco_Command_db.Parameters.Add("WTSSFLGNR", OracleType.NVarChar).Value = dwData["WTSSFLGNR"].ToString();
            // Each SET column below is bound as NVarChar from the cell's string form. The Add
            // order matches the SET text here, but only the names matter for binding.
            oco_Command_db.Parameters.Add("WTSSTAKZ", OracleType.NVarChar).Value = dwData["WTSSTAKZ"].ToString();
            oco_Command_db.Parameters.Add("WTSBEZ", OracleType.NVarChar).Value = dwData["WTSBEZ"].ToString();
            oco_Command_db.Parameters.Add("WTSCADKEY1", OracleType.NVarChar).Value = dwData["WTSCADKEY1"].ToString();
            oco_Command_db.Parameters.Add("WTSCADKEY2", OracleType.NVarChar).Value = dwData["WTSCADKEY2"].ToString();
            oco_Command_db.Parameters.Add("WTSMUSTER", OracleType.NVarChar).Value = dwData["WTSMUSTER"].ToString();
            oco_Command_db.Parameters.Add("WTSSRAPP", OracleType.NVarChar).Value = dwData["WTSSRAPP"].ToString();
            oco_Command_db.Parameters.Add("WTSGRAPP", OracleType.NVarChar).Value = dwData["WTSGRAPP"].ToString();
            oco_Command_db.Parameters.Add("WTSJAC", OracleType.NVarChar).Value = dwData["WTSJAC"].ToString();
            oco_Command_db.Parameters.Add("WTSPATRONE", OracleType.NVarChar).Value = dwData["WTSPATRONE"].ToString();
            oco_Command_db.Parameters.Add("WTSREGU", OracleType.NVarChar).Value = dwData["WTSREGU"].ToString();
            oco_Command_db.Parameters.Add("WTSANZFARB", OracleType.NVarChar).Value = dwData["WTSANZFARB"].ToString();
            oco_Command_db.Parameters.Add("WTSANZMFS", OracleType.NVarChar).Value = dwData["WTSANZMFS"].ToString();
            oco_Command_db.Parameters.Add("WTSGRDSCHT", OracleType.NVarChar).Value = dwData["WTSGRDSCHT"].ToString();
            oco_Command_db.Parameters.Add("WTSFOLGE", OracleType.NVarChar).Value = dwData["WTSFOLGE"].ToString();
            // WTSSCHUSS01 and WTSSCHUSS02 are separate columns, each bound by its own name. Adding
            // a third would need its own placeholder and parameter, just as the first two have.
            oco_Command_db.Parameters.Add("WTSSCHUSS01", OracleType.NVarChar).Value = dwData["WTSSCHUSS01"].ToString();
            oco_Command_db.Parameters.Add("WTSSCHUSS02", OracleType.NVarChar).Value = dwData["WTSSCHUSS02"].ToString();
            oco_Command_db.Parameters.Add("WTSAENDZL", OracleType.NVarChar).Value = dwData["WTSAENDZL"].ToString();
            oco_Command_db.Parameters.Add("WTSAENDBEN", OracleType.NVarChar).Value = dwData["WTSAENDBEN"].ToString();
            oco_Command_db.Parameters.Add("WTSAENDDAT", OracleType.NVarChar).Value = dwData["WTSAENDDAT"].ToString();
            oco_Command_db.Parameters.Add("WTSNEUBEN", OracleType.NVarChar).Value = dwData["WTSNEUBEN"].ToString();
            oco_Command_db.Parameters.Add("WTSNEUDAT", OracleType.NVarChar).Value = dwData["WTSNEUDAT"].ToString();
            oco_Command_db.Parameters.Add("WTSFAKTOR", OracleType.NVarChar).Value = dwData["WTSFAKTOR"].ToString();
            oco_Command_db.Parameters.Add("WTSFILLER", OracleType.NVarChar).Value = dwData["WTSFILLER"].ToString();

            // As in UpdateWASTAMM, the prepared command goes to Connect2Proxy, and this method
            // keeps no reference to it afterwards.
            Connect2Proxy(oco_Command_db);            
        }
    }
}
