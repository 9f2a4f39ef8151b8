/*
 * Writes one BABST row back to Oracle from a DataRow in a single UPDATE statement. UpdateBABST
 * builds the statement text, binds one NVarChar parameter for each column in the SET list from the
 * same-named column of dwData, and then hands the finished command to Connect2Proxy. The row to
 * change is located by BMMANDANT, BMBAUMKRS and BMBAUMLFD, and those same three values are also
 * written in the SET list. dwData must therefore carry every column named below, including the
 * three key columns.
 */
using System.Data;
using WPFExcelReport;
using System.Resources;
using System.Data.OracleClient;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : BaseFunction
    {
        /// <summary>
        /// dwData must contain a column for every parameter bound below. The DataRow string indexer
        /// throws ArgumentException for an unknown column name, and that happens before the command
        /// reaches Connect2Proxy. dwData is only read, never changed. ITXDBVERSION is not
        /// referenced in the body, so the same statement is built whatever value is passed.
        /// </summary>
        public void UpdateBABST(DataRow dwData, string ITXDBVERSION="50.24")
        {
            // The command comes from the class's OracleDB member and is created fresh on each
            // call. Its parameters therefore start empty and do not carry over from an earlier
            // update.
            OracleCommand myCommand = OracleDB.CreateCommand();
            // The key columns BMMANDANT, BMBAUMKRS and BMBAUMLFD appear in the SET list and in the
            // WHERE clause under the same parameter names. Oracle binds by name, so one value
            // fills both places. Each key column is set to the value it was just matched on, so
            // the row keeps its key. For example, with keys "01", "K1" and "0005", only the row
            // with exactly those three values is rewritten, and it still has those keys
            // afterwards. If no row matches, the UPDATE affects zero rows and raises no SQL error.
            myCommand.CommandText = "UPDATE BABST SET BMMANDANT=:BMMANDANT,BMBAUMKRS=:BMBAUMKRS,BMBAUMLFD=:BMBAUMLFD,BMKART=:BMKART,BMKVAR=:BMKVAR,BMFARBE=:BMFARBE,BMZENSUR=:BMZENSUR,BMZUSTAND=:BMZUSTAND,BMSCHLICHTGR=:BMSCHLICHTGR,BMSCHLICHTNR=:BMSCHLICHTNR,BMBAUMKZ=:BMBAUMKZ,BMVERWEN=:BMVERWEN,BMHERART=:BMHERART,BMFDZ=:BMFDZ,BMGABED=:BMGABED,BMKETTTYP=:BMKETTTYP,BMKANTE=:BMKANTE,BMLO=:BMLO,BMLB=:BMLB,BMLP=:BMLP,BMAUFBKZ=:BMAUFBKZ,BMDATERL=:BMDATERL,BMBEM=:BMBEM,BMKOLLINR=:BMKOLLINR,BMSPSTA=:BMSPSTA,BMSPGRD=:BMSPGRD,BMORGKZ=:BMORGKZ,BMLEER=:BMLEER,BMSOLLKZ=:BMSOLLKZ,BMSOLLLG=:BMSOLLLG,BMSOLLGEW=:BMSOLLGEW,BMSOLLVLG=:BMSOLLVLG,BMSOLLSTK=:BMSOLLSTK,BMISTLG=:BMISTLG,BMISTGEW=:BMISTGEW,BMISTVLG=:BMISTVLG,BMISTSTK=:BMISTSTK,BMRESTLG=:BMRESTLG,BMURISTLG=:BMURISTLG,BMRESTGEW=:BMRESTGEW,BMKGNET=:BMKGNET,BMKGBRUT=:BMKGBRUT,BMTARAI=:BMTARAI,BMTARAA=:BMTARAA,BMAUFKRS=:BMAUFKRS,BMAUFLFD=:BMAUFLFD,BMAUFPOS=:BMAUFPOS,BMSA=:BMSA,BMAUFTYP=:BMAUFTYP,BMFERTKZ=:BMFERTKZ,BMPRODLO=:BMPRODLO,BMPRODLB=:BMPRODLB,BMPRODLP=:BMPRODLP,BMPRODAUFBKZ=:BMPRODAUFBKZ,BMSPPART=:BMSPPART,BMPARTIE=:BMPARTIE,BMPARTIEKZ=:BMPARTIEKZ,BMDATVW=:BMDATVW,BMDATDRU=:BMDATDRU,BMDATABG=:BMDATABG,BMDATRP=:BMDATRP,BMDATRPM=:BMDATRPM,BMDATANG=:BMDATANG,BMDATABWEB=:BMDATABWEB,BMERSATZKZ=:BMERSATZKZ,BMKOMBIKZ=:BMKOMBIKZ,BMANZTB=:BMANZTB,BMBAHNIG=:BMBAHNIG,BMPICKUP=:BMPICKUP,BMABAUMKRS=:BMABAUMKRS,BMABAUMLFD=:BMABAUMLFD,BMSTKZL=:BMSTKZL,BMBAABGZ=:BMBAABGZ,BMAPOS=:BMAPOS,BMRAFOLGE=:BMRAFOLGE,BMAUSFFRB=:BMAUSFFRB,BMTAX=:BMTAX,BMSCHIENE=:BMSCHIENE,BMMNRKRS=:BMMNRKRS,BMMLFDNR=:BMMLFDNR,BMMPOS=:BMMPOS,BMMAPOS=:BMMAPOS,BMDL=:BMDL,BMBEARB=:BMBEARB,BMZULO=:BMZULO,BMZULB=:BMZULB,BMZULP=:BMZULP,BMZUAUFBKZ=:BMZUAUFBKZ,BMRART=:BMRART,BMRVAR=:BMRVAR,BMRFARBE=:BMRFARBE,BMLIEFNR=:BMLIEFNR,BMBESTKZ=:BMBESTKZ,BMBNRLIEF=:BMBNRLIEF,BMEGKZ=:BMEGKZ,BMLIEFSCHNR=:BMLIEFSCHNR,BMLIEFDAT=:BMLIEFDAT,BMRECHNR=:BMRECHNR,BMKLABR=:BMKLABR,BMEINPR=:BMEINPR,BMRECHDAT=:BMRECHDAT,BMBDEKZ=:BMBDEKZ,BMJJJJBDE=:BMJJJJBDE,BMBNRBDE=:BMBNRBDE,BMDATBDE=:BMDATBDE,BMBDEBKZ=:BMBDEBKZ,BMJJJJMAT=:BMJJJJMAT,BMBNRMAT=:BMBNRMAT,BMDATMAT=:BMDATMAT,BMISOLLLG=:BMISOLLLG,BMIISTLG=:BMIISTLG,BMIDIFFLG=:BMIDIFFLG,BMIDATUM=:BMIDATUM,BMISTATUS=:BMISTATUS,BMIJJJJ=:BMIJJJJ,BMIBELEGNR=:BMIBELEGNR,BMIBPOSVON=:BMIBPOSVON,BMIBPOSBIS=:BMIBPOSBIS,BMRODA=:BMRODA,BMWIND=:BMWIND,BMVWMNRKRS=:BMVWMNRKRS,BMVWMLFDNR=:BMVWMLFDNR,BMVWMPOS=:BMVWMPOS,BMMUKZ=:BMMUKZ,BMZTERL=:BMZTERL,BMVERSION=:BMVERSION,BMKGBRUTGW=:BMKGBRUTGW,BMFILLER=:BMFILLER,BMAENDZL=:BMAENDZL,BMAENDBEN=:BMAENDBEN,BMAENDDAT=:BMAENDDAT,BMNEUBEN=:BMNEUBEN,BMNEUDAT=:BMNEUDAT "
                + " WHERE "
                + "        BMMANDANT=:BMMANDANT"
                + " AND    BMBAUMKRS=:BMBAUMKRS"
                + " AND    BMBAUMLFD=:BMBAUMLFD";
            // The three key parameters are bound first and serve both the SET and WHERE
            // references. Every value, key or not, is passed as NVarChar text from DataRow
            // ToString(). A DBNull cell gives an empty string, and Oracle treats a zero-length
            // character value as NULL. A stored NULL in any column, key ones included, is
            // therefore sent as an empty string. A NULL key can never satisfy the equality test,
            // so such a row cannot be matched.
            myCommand.Parameters.Add("BMMANDANT", OracleType.NVarChar).Value = dwData["BMMANDANT"].ToString();
            myCommand.Parameters.Add("BMBAUMKRS", OracleType.NVarChar).Value = dwData["BMBAUMKRS"].ToString();
            myCommand.Parameters.Add("BMBAUMLFD", OracleType.NVarChar).Value = dwData["BMBAUMLFD"].ToString();
            // From here on, each parameter feeds only its SET assignment. Because OracleClient
            // binds by name, the order of these Add calls does not have to follow the order of the
            // SQL text. It follows the SET list anyway, which makes a missing or extra column
            // easier to spot. Every name in the SQL must have exactly one Add call, or the
            // execution will fail on an unbound variable.
            myCommand.Parameters.Add("BMKART", OracleType.NVarChar).Value = dwData["BMKART"].ToString();
            myCommand.Parameters.Add("BMKVAR", OracleType.NVarChar).Value = dwData["BMKVAR"].ToString();
            myCommand.Parameters.Add("BMFARBE", OracleType.NVarChar).Value = dwData["BMFARBE"].ToString();
            myCommand.Parameters.Add("BMZENSUR", OracleType.NVarChar).Value = dwData["BMZENSUR"].ToString();
            myCommand.Parameters.Add("BMZUSTAND", OracleType.NVarChar).Value = dwData["BMZUSTAND"].ToString();
            myCommand.Parameters.Add("BMSCHLICHTGR", OracleType.NVarChar).Value = dwData["BMSCHLICHTGR"].ToString();
            myCommand.Parameters.Add("BMSCHLICHTNR", OracleType.NVarChar).Value = dwData["BMSCHLICHTNR"].ToString();
            myCommand.Parameters.Add("BMBAUMKZ", OracleType.NVarChar).Value = dwData["BMBAUMKZ"].ToString();
            myCommand.Parameters.Add("BMVERWEN", OracleType.NVarChar).Value = dwData["BMVERWEN"].ToString();
            myCommand.Parameters.Add("BMHERART", OracleType.NVarChar).Value = dwData["BMHERART"].ToString();
            myCommand.Parameters.Add("BMFDZ", OracleType.NVarChar).Value = dwData["BMFDZ"].ToString();
            myCommand.Parameters.Add("BMGABED", OracleType.NVarChar).Value = dwData["BMGABED"].ToString();
            myCommand.Parameters.Add("BMKETTTYP", OracleType.NVarChar).Value = dwData["BMKETTTYP"].ToString();
            myCommand.Parameters.Add("BMKANTE", OracleType.NVarChar).Value = dwData["BMKANTE"].ToString();
            myCommand.Parameters.Add("BMLO", OracleType.NVarChar).Value = dwData["BMLO"].ToString();
            myCommand.Parameters.Add("BMLB", OracleType.NVarChar).Value = dwData["BMLB"].ToString();
            myCommand.Parameters.Add("BMLP", OracleType.NVarChar).Value = dwData["BMLP"].ToString();
            myCommand.Parameters.Add("BMAUFBKZ", OracleType.NVarChar).Value = dwData["BMAUFBKZ"].ToString();
            // BMDATERL is converted with ToString() like every other column. If the DataColumn
            // holds a DateTime or a number rather than a string, the text sent depends on the
            // current culture's formatting. Oracle then has to convert that text implicitly into
            // the target column's type.
            myCommand.Parameters.Add("BMDATERL", OracleType.NVarChar).Value = dwData["BMDATERL"].ToString();
            myCommand.Parameters.Add("BMBEM", OracleType.NVarChar).Value = dwData["BMBEM"].ToString();
            myCommand.Parameters.Add("BMKOLLINR", OracleType.NVarChar).Value = dwData["BMKOLLINR"].ToString();
            myCommand.Parameters.Add("BMSPSTA", OracleType.NVarChar).Value = dwData["BMSPSTA"].ToString();
            myCommand.Parameters.Add("BMSPGRD", OracleType.NVarChar).Value = dwData["BMSPGRD"].ToString();
            myCommand.Parameters.Add("BMORGKZ", OracleType.NVarChar).Value = dwData["BMORGKZ"].ToString();
            myCommand.Parameters.Add("BMLEER", OracleType.NVarChar).Value = dwData["BMLEER"].ToString();
            myCommand.Parameters.Add("BMSOLLKZ", OracleType.NVarChar).Value = dwData["BMSOLLKZ"].ToString();
            // BMSOLLLG through BMISTSTK and the other numeric-looking columns are still bound as
            // NVarChar text. A decimal in the DataRow is sent in the current culture's format, so
            // a comma decimal separator reaches Oracle as text. Whether Oracle can convert it
            // depends on the session's numeric settings.
            myCommand.Parameters.Add("BMSOLLLG", OracleType.NVarChar).Value = dwData["BMSOLLLG"].ToString();
            myCommand.Parameters.Add("BMSOLLGEW", OracleType.NVarChar).Value = dwData["BMSOLLGEW"].ToString();
            myCommand.Parameters.Add("BMSOLLVLG", OracleType.NVarChar).Value = dwData["BMSOLLVLG"].ToString();
            myCommand.Parameters.Add("BMSOLLSTK", OracleType.NVarChar).Value = dwData["BMSOLLSTK"].ToString();
            myCommand.Parameters.Add("BMISTLG", OracleType.NVarChar).Value = dwData["BMISTLG"].ToString();
            myCommand.Parameters.Add("BMISTGEW", OracleType.NVarChar).Value = dwData["BMISTGEW"].ToString();
            myCommand.Parameters.Add("BMISTVLG", OracleType.NVarChar).Value = dwData["BMISTVLG"].ToString();
            myCommand.Parameters.Add("BMISTSTK", OracleType.NVarChar).Value = dwData["BMISTSTK"].ToString();
            myCommand.Parameters.Add("BMRESTLG", OracleType.NVarChar).Value = dwData["BMRESTLG"].ToString();
            myCommand.Parameters.Add("BMURISTLG", OracleType.NVarChar).Value = dwData["BMURISTLG"].ToString();
            myCommand.Parameters.Add("BMRESTGEW", OracleType.NVarChar).Value = dwData["BMRESTGEW"].ToString();
            myCommand.Parameters.Add("BMKGNET", OracleType.NVarChar).Value = dwData["BMKGNET"].ToString();
            myCommand.Parameters.Add("BMKGBRUT", OracleType.NVarChar).Value = dwData["BMKGBRUT"].ToString();
            myCommand.Parameters.Add("BMTARAI", OracleType.NVarChar).Value = dwData["BMTARAI"].ToString();
            myCommand.Parameters.Add("BMTARAA", OracleType.NVarChar).Value = dwData["BMTARAA"].ToString();
            // BMAUFKRS, BMAUFLFD and BMAUFPOS are ordinary SET columns, not part of the WHERE
            // clause. Changing them in dwData updates the matched row in place and does not pick a
            // different row.
            myCommand.Parameters.Add("BMAUFKRS", OracleType.NVarChar).Value = dwData["BMAUFKRS"].ToString();
            myCommand.Parameters.Add("BMAUFLFD", OracleType.NVarChar).Value = dwData["BMAUFLFD"].ToString();
            myCommand.Parameters.Add("BMAUFPOS", OracleType.NVarChar).Value = dwData["BMAUFPOS"].ToString();
            myCommand.Parameters.Add("BMSA", OracleType.NVarChar).Value = dwData["BMSA"].ToString();
            myCommand.Parameters.Add("BMAUFTYP", OracleType.NVarChar).Value = dwData["BMAUFTYP"].ToString();
            myCommand.Parameters.Add("BMFERTKZ", OracleType.NVarChar).Value = dwData["BMFERTKZ"].ToString();
            myCommand.Parameters.Add("BMPRODLO", OracleType.NVarChar).Value = dwData["BMPRODLO"].ToString();
            myCommand.Parameters.Add("BMPRODLB", OracleType.NVarChar).Value = dwData["BMPRODLB"].ToString();
            myCommand.Parameters.Add("BMPRODLP", OracleType.NVarChar).Value = dwData["BMPRODLP"].ToString();
            myCommand.Parameters.Add("BMPRODAUFBKZ", OracleType.NVarChar).Value = dwData["BMPRODAUFBKZ"].ToString();
            myCommand.Parameters.Add("BMSPPART", OracleType.NVarChar).Value = dwData["BMSPPART"].ToString();
            myCommand.Parameters.Add("BMPARTIE", OracleType.NVarChar).Value = dwData["BMPARTIE"].ToString();
            myCommand.Parameters.Add("BMPARTIEKZ", OracleType.NVarChar).Value = dwData["BMPARTIEKZ"].ToString();
            // The BMDAT* group from BMDATVW to BMDATABWEB follows the same text-binding rule. An
            // empty cell is written as an empty string, and Oracle stores that as NULL. It is not
            // skipped and the previous value is not kept.
            myCommand.Parameters.Add("BMDATVW", OracleType.NVarChar).Value = dwData["BMDATVW"].ToString();
            myCommand.Parameters.Add("BMDATDRU", OracleType.NVarChar).Value = dwData["BMDATDRU"].ToString();
            myCommand.Parameters.Add("BMDATABG", OracleType.NVarChar).Value = dwData["BMDATABG"].ToString();
            myCommand.Parameters.Add("BMDATRP", OracleType.NVarChar).Value = dwData["BMDATRP"].ToString();
            myCommand.Parameters.Add("BMDATRPM", OracleType.NVarChar).Value = dwData["BMDATRPM"].ToString();
            myCommand.Parameters.Add("BMDATANG", OracleType.NVarChar).Value = dwData["BMDATANG"].ToString();
            myCommand.Parameters.Add("BMDATABWEB", OracleType.NVarChar).Value = dwData["BMDATABWEB"].ToString();
            myCommand.Parameters.Add("BMERSATZKZ", OracleType.NVarChar).Value = dwData["BMERSATZKZ"].ToString();
            myCommand.Parameters.Add("BMKOMBIKZ", OracleType.NVarChar).Value = dwData["BMKOMBIKZ"].ToString();
            myCommand.Parameters.Add("BMANZTB", OracleType.NVarChar).Value = dwData["BMANZTB"].ToString();
            myCommand.Parameters.Add("BMBAHNIG", OracleType.NVarChar).Value = dwData["BMBAHNIG"].ToString();
            myCommand.Parameters.Add("BMPICKUP", OracleType.NVarChar).Value = dwData["BMPICKUP"].ToString();
            // BMABAUMKRS and BMABAUMLFD are plain columns that are overwritten. Only the three key
            // columns listed at the top take part in matching the row.
            myCommand.Parameters.Add("BMABAUMKRS", OracleType.NVarChar).Value = dwData["BMABAUMKRS"].ToString();
            myCommand.Parameters.Add("BMABAUMLFD", OracleType.NVarChar).Value = dwData["BMABAUMLFD"].ToString();
            myCommand.Parameters.Add("BMSTKZL", OracleType.NVarChar).Value = dwData["BMSTKZL"].ToString();
            myCommand.Parameters.Add("BMBAABGZ", OracleType.NVarChar).Value = dwData["BMBAABGZ"].ToString();
            myCommand.Parameters.Add("BMAPOS", OracleType.NVarChar).Value = dwData["BMAPOS"].ToString();
            myCommand.Parameters.Add("BMRAFOLGE", OracleType.NVarChar).Value = dwData["BMRAFOLGE"].ToString();
            myCommand.Parameters.Add("BMAUSFFRB", OracleType.NVarChar).Value = dwData["BMAUSFFRB"].ToString();
            myCommand.Parameters.Add("BMTAX", OracleType.NVarChar).Value = dwData["BMTAX"].ToString();
            myCommand.Parameters.Add("BMSCHIENE", OracleType.NVarChar).Value = dwData["BMSCHIENE"].ToString();
            // BMMNRKRS, BMMLFDNR, BMMPOS and BMMAPOS are bound the same way. The statement
            // overwrites every listed column, so a caller that wants to change one field must
            // first load the whole row into dwData. Otherwise every other column would be replaced
            // with whatever the row holds, often empty.
            myCommand.Parameters.Add("BMMNRKRS", OracleType.NVarChar).Value = dwData["BMMNRKRS"].ToString();
            myCommand.Parameters.Add("BMMLFDNR", OracleType.NVarChar).Value = dwData["BMMLFDNR"].ToString();
            myCommand.Parameters.Add("BMMPOS", OracleType.NVarChar).Value = dwData["BMMPOS"].ToString();
            myCommand.Parameters.Add("BMMAPOS", OracleType.NVarChar).Value = dwData["BMMAPOS"].ToString();
            myCommand.Parameters.Add("BMDL", OracleType.NVarChar).Value = dwData["BMDL"].ToString();
            myCommand.Parameters.Add("BMBEARB", OracleType.NVarChar).Value = dwData["BMBEARB"].ToString();
            myCommand.Parameters.Add("BMZULO", OracleType.NVarChar).Value = dwData["BMZULO"].ToString();
            myCommand.Parameters.Add("BMZULB", OracleType.NVarChar).Value = dwData["BMZULB"].ToString();
            myCommand.Parameters.Add("BMZULP", OracleType.NVarChar).Value = dwData["BMZULP"].ToString();
            myCommand.Parameters.Add("BMZUAUFBKZ", OracleType.NVarChar).Value = dwData["BMZUAUFBKZ"].ToString();
            myCommand.Parameters.Add("BMRART", OracleType.NVarChar).Value = dwData["BMRART"].ToString();
            myCommand.Parameters.Add("BMRVAR", OracleType.NVarChar).Value = dwData["BMRVAR"].ToString();
            myCommand.Parameters.Add("BMRFARBE", OracleType.NVarChar).Value = dwData["BMRFARBE"].ToString();
            // BMLIEFNR through BMRECHDAT continue the full-row overwrite. A DataColumn whose
            // ToString() output is longer than the database column allows will make the whole
            // UPDATE fail. In that case none of the other columns are changed either.
            myCommand.Parameters.Add("BMLIEFNR", OracleType.NVarChar).Value = dwData["BMLIEFNR"].ToString();
            myCommand.Parameters.Add("BMBESTKZ", OracleType.NVarChar).Value = dwData["BMBESTKZ"].ToString();
            myCommand.Parameters.Add("BMBNRLIEF", OracleType.NVarChar).Value = dwData["BMBNRLIEF"].ToString();
            myCommand.Parameters.Add("BMEGKZ", OracleType.NVarChar).Value = dwData["BMEGKZ"].ToString();
            myCommand.Parameters.Add("BMLIEFSCHNR", OracleType.NVarChar).Value = dwData["BMLIEFSCHNR"].ToString();
            myCommand.Parameters.Add("BMLIEFDAT", OracleType.NVarChar).Value = dwData["BMLIEFDAT"].ToString();
            myCommand.Parameters.Add("BMRECHNR", OracleType.NVarChar).Value = dwData["BMRECHNR"].ToString();
            myCommand.Parameters.Add("BMKLABR", OracleType.NVarChar).Value = dwData["BMKLABR"].ToString();
            myCommand.Parameters.Add("BMEINPR", OracleType.NVarChar).Value = dwData["BMEINPR"].ToString();
            myCommand.Parameters.Add("BMRECHDAT", OracleType.NVarChar).Value = dwData["BMRECHDAT"].ToString();
            // BMBDEKZ through BMDATMAT are copied from dwData unchanged. No value here is computed
            // or defaulted by this method, so the row ends up holding exactly what the caller
            // placed in dwData.
            myCommand.Parameters.Add("BMBDEKZ", OracleType.NVarChar).Value = dwData["BMBDEKZ"].ToString();
            myCommand.Parameters.Add("BMJJJJBDE", OracleType.NVarChar).Value = dwData["BMJJJJBDE"].ToString();
            myCommand.Parameters.Add("BMBNRBDE", OracleType.NVarChar).Value = dwData["BMBNRBDE"].ToString();
            myCommand.Parameters.Add("BMDATBDE", OracleType.NVarChar).Value = dwData["BMDATBDE"].ToString();
            myCommand.Parameters.Add("BMBDEBKZ", OracleType.NVarChar).Value = dwData["BMBDEBKZ"].ToString();
            myCommand.Parameters.Add("BMJJJJMAT", OracleType.NVarChar).Value = dwData["BMJJJJMAT"].ToString();
            myCommand.Parameters.Add("BMBNRMAT", OracleType.NVarChar).Value = dwData["BMBNRMAT"].ToString();
            myCommand.Parameters.Add("BMDATMAT", OracleType.NVarChar).Value = dwData["BMDATMAT"].ToString();
            // BMISOLLLG, BMIISTLG and BMIDIFFLG are three separate columns copied as they stand.
            // The method does not derive BMIDIFFLG from the other two, so keeping them consistent
            // is the caller's job.
            myCommand.Parameters.Add("BMISOLLLG", OracleType.NVarChar).Value = dwData["BMISOLLLG"].ToString();
            myCommand.Parameters.Add("BMIISTLG", OracleType.NVarChar).Value = dwData["BMIISTLG"].ToString();
            myCommand.Parameters.Add("BMIDIFFLG", OracleType.NVarChar).Value = dwData["BMIDIFFLG"].ToString();
            myCommand.Parameters.Add("BMIDATUM", OracleType.NVarChar).Value = dwData["BMIDATUM"].ToString();
            myCommand.Parameters.Add("BMISTATUS", OracleType.NVarChar).Value = dwData["BMISTATUS"].ToString();
            myCommand.Parameters.Add("BMIJJJJ", OracleType.NVarChar).Value = dwData["BMIJJJJ"].ToString();
            myCommand.Parameters.Add("BMIBELEGNR", OracleType.NVarChar).Value = dwData["BMIBELEGNR"].ToString();
            myCommand.Parameters.Add("BMIBPOSVON", OracleType.NVarChar).Value = dwData["BMIBPOSVON"].ToString();
            myCommand.Parameters.Add("BMIBPOSBIS", OracleType.NVarChar).Value = dwData["BMIBPOSBIS"].ToString();
            myCommand.Parameters.Add("BMRODA", OracleType.NVarChar).Value = dwData["BMRODA"].ToString();
            myCommand.Parameters.Add("BMWIND", OracleType.NVarChar).Value = dwData["BMWIND"].ToString();
            // BMVWMNRKRS, BMVWMLFDNR and BMVWMPOS are bound like the rest. The parameter name, the
            // DataRow column name and the SQL placeholder must be spelled identically in all three
            // places for each column.
            myCommand.Parameters.Add("BMVWMNRKRS", OracleType.NVarChar).Value = dwData["BMVWMNRKRS"].ToString();
            myCommand.Parameters.Add("BMVWMLFDNR", OracleType.NVarChar).Value = dwData["BMVWMLFDNR"].ToString();
            myCommand.Parameters.Add("BMVWMPOS", OracleType.NVarChar).Value = dwData["BMVWMPOS"].ToString();
            myCommand.Parameters.Add("BMMUKZ", OracleType.NVarChar).Value = dwData["BMMUKZ"].ToString();
            myCommand.Parameters.Add("BMZTERL", OracleType.NVarChar).Value = dwData["BMZTERL"].ToString();
            // BMVERSION is written from dwData like any other column. This statement does not
            // compare it with the stored value, so nothing here stops one update from overwriting
            // another made since the row was read.
            myCommand.Parameters.Add("BMVERSION", OracleType.NVarChar).Value = dwData["BMVERSION"].ToString();
            myCommand.Parameters.Add("BMKGBRUTGW", OracleType.NVarChar).Value = dwData["BMKGBRUTGW"].ToString();
            myCommand.Parameters.Add("BMFILLER", OracleType.NVarChar).Value = dwData["BMFILLER"].ToString();
            // BMAENDZL, BMAENDBEN and BMAENDDAT are taken as they are from dwData. The statement
            // sets no timestamp, user or counter itself, so any change-tracking values must
            // already be set in the row before the call.
            myCommand.Parameters.Add("BMAENDZL", OracleType.NVarChar).Value = dwData["BMAENDZL"].ToString();
            myCommand.Parameters.Add("BMAENDBEN", OracleType.NVarChar).Value = dwData["BMAENDBEN"].ToString();
            myCommand.Parameters.Add("BMAENDDAT", OracleType.NVarChar).Value = dwData["BMAENDDAT"].ToString();
            myCommand.Parameters.Add("BMNEUBEN", OracleType.NVarChar).Value = dwData["BMNEUBEN"].ToString();
            // BMNEUBEN is the last name in the SET list, so with this Add every placeholder in the
            // statement has a bound parameter.
            myCommand.Parameters.Add("BMNEUDAT", OracleType.NVarChar).Value = dwData["BMNEUDAT"].ToString();
            // The fully built command goes to Connect2Proxy, which is inherited by this class and
            // is not defined in this method. This method returns nothing. Any affected-row count,
            // error or exception from running the command depends on what Connect2Proxy does with
            // it.
            Connect2Proxy(myCommand);
        }
    }
}
