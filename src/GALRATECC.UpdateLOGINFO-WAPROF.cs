/*
 * Writes edited rows back to several Oracle tables, one public method per table, each taking a
 * DataRow whose column names match the table's columns. Every method builds a fresh command from
 * OracleDB.CreateCommand and gives it a parameterized UPDATE text. It binds each column the
 * statement needs as an NVarChar parameter holding the cell's ToString text, then hands the
 * command to Connect2Proxy to run. The methods keep no state of their own besides the shared
 * OracleDB object, and no call depends on another having run first. UpdateWDECK is the one method
 * with more than one statement, chosen by its option argument.
 */
using System;
using WPFExcelReport;
using System.Data;
using System.Data.OracleClient;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : BaseFunction
	{

        #region update all op

        /// <summary>
        /// Sets FDESIGNNAME, FEDITDATE, FCLOTHNO, FCOLORNO, CAD2ITXSTATUS and FCADKEY on the
        /// LOGINFO rows whose FINTERID equals the row's FINTERID. FINTERID only filters and is
        /// never written. Every value is sent as text whatever its type in dwData, so FEDITDATE
        /// arrives as whatever string ToString produces for that cell.
        /// </summary>
        public void UpdateLOGINFO(DataRow dwData, String ITXDBVERSION = "50.24")
        {
            DataSet dsData = new DataSet();
            // Each call creates its own command, so parameters bound in one call never carry over
            // into the next.
            OracleCommand iDBCommand = OracleDB.CreateCommand();
            iDBCommand.CommandText = @" UPDATE LOGINFO SET FDESIGNNAME=:FDESIGNNAME,FEDITDATE=:FEDITDATE,FCLOTHNO=:FCLOTHNO,FCOLORNO=:FCOLORNO,CAD2ITXSTATUS=:CAD2ITXSTATUS,FCADKEY=:FCADKEY  WHERE    FINTERID=:FINTERID";

            // System.Data.OracleClient matches parameters to the :NAME placeholders by name, so
            // FINTERID can be added first although the SQL uses it last. The DataRow indexer
            // throws if dwData's table has no column of that name, so the caller's row must carry
            // every column listed in this method.
            iDBCommand.Parameters.Add("FINTERID", OracleType.NVarChar).Value = dwData["FINTERID"].ToString();
            iDBCommand.Parameters.Add("FDESIGNNAME", OracleType.NVarChar).Value = dwData["FDESIGNNAME"].ToString();
            iDBCommand.Parameters.Add("FEDITDATE", OracleType.NVarChar).Value = dwData["FEDITDATE"].ToString();
            iDBCommand.Parameters.Add("FCLOTHNO", OracleType.NVarChar).Value = dwData["FCLOTHNO"].ToString();
            iDBCommand.Parameters.Add("FCOLORNO", OracleType.NVarChar).Value = dwData["FCOLORNO"].ToString();
            iDBCommand.Parameters.Add("CAD2ITXSTATUS", OracleType.NVarChar).Value = dwData["CAD2ITXSTATUS"].ToString();
            iDBCommand.Parameters.Add("FCADKEY", OracleType.NVarChar).Value = dwData["FCADKEY"].ToString();

            // The command is only built here and Connect2Proxy runs it. This method returns void,
            // so a FINTERID that matches no row gives the caller no result value from this method.
            this.Connect2Proxy(iDBCommand);
        }

        /// <summary>
        /// Overwrites every listed MDECK column on the rows matching the seven key columns
        /// MDMANDANT, MDSA, MDAUFKRS, MDAUFLFD, MDAUFPOS, MDTYP and MDRPOS. Those keys appear in
        /// both SET and WHERE under one parameter name each. Each is therefore written back with
        /// the same value it was matched on, so a row's key cannot be changed through this method.
        /// </summary>
        public void UpdateMDECK(DataRow dwData, String ITXDBVERSION = "50.24")
        {
            OracleCommand iDBCommand = OracleDB.CreateCommand();
            iDBCommand.CommandText = @"UPDATE MDECK SET MDMANDANT=:MDMANDANT,MDSA=:MDSA,MDAUFKRS=:MDAUFKRS,MDAUFLFD=:MDAUFLFD,MDAUFPOS=:MDAUFPOS,MDTYP=:MDTYP,MDAFOLGE=:MDAFOLGE,MDMODNR=:MDMODNR,MDEINSTNR=:MDEINSTNR,MDRPOS=:MDRPOS,MDMAT=:MDMAT,MDVAR=:MDVAR,MDDAT=:MDDAT,MDLO=:MDLO,MDLB=:MDLB,MDLP=:MDLP,MDAUFBKZ=:MDAUFBKZ,MDMENGE=:MDMENGE,MDEINGET=:MDEINGET,MDZUGET=:MDZUGET,MDRESERV=:MDRESERV,MDVERBR=:MDVERBR,MDMEH=:MDMEH,MDMATTYP=:MDMATTYP,MDERLKZ=:MDERLKZ,MDDISPOKZ=:MDDISPOKZ,MDABRKZ=:MDABRKZ,MDFILLER=:MDFILLER  WHERE    MDMANDANT=:MDMANDANT AND MDSA=:MDSA AND MDAUFKRS=:MDAUFKRS AND MDAUFLFD=:MDAUFLFD AND MDAUFPOS=:MDAUFPOS AND MDTYP=:MDTYP AND MDRPOS=:MDRPOS";

            // One bound parameter per placeholder name serves both the SET and the WHERE
            // occurrence of a key column, which is why each of the seven keys is added only once.
            iDBCommand.Parameters.Add("MDMANDANT", OracleType.NVarChar).Value = dwData["MDMANDANT"].ToString();
            iDBCommand.Parameters.Add("MDSA", OracleType.NVarChar).Value = dwData["MDSA"].ToString();
            iDBCommand.Parameters.Add("MDAUFKRS", OracleType.NVarChar).Value = dwData["MDAUFKRS"].ToString();
            iDBCommand.Parameters.Add("MDAUFLFD", OracleType.NVarChar).Value = dwData["MDAUFLFD"].ToString();
            iDBCommand.Parameters.Add("MDAUFPOS", OracleType.NVarChar).Value = dwData["MDAUFPOS"].ToString();
            iDBCommand.Parameters.Add("MDTYP", OracleType.NVarChar).Value = dwData["MDTYP"].ToString();
            iDBCommand.Parameters.Add("MDAFOLGE", OracleType.NVarChar).Value = dwData["MDAFOLGE"].ToString();
            iDBCommand.Parameters.Add("MDMODNR", OracleType.NVarChar).Value = dwData["MDMODNR"].ToString();
            iDBCommand.Parameters.Add("MDEINSTNR", OracleType.NVarChar).Value = dwData["MDEINSTNR"].ToString();
            iDBCommand.Parameters.Add("MDRPOS", OracleType.NVarChar).Value = dwData["MDRPOS"].ToString();
            iDBCommand.Parameters.Add("MDMAT", OracleType.NVarChar).Value = dwData["MDMAT"].ToString();
            iDBCommand.Parameters.Add("MDVAR", OracleType.NVarChar).Value = dwData["MDVAR"].ToString();
            iDBCommand.Parameters.Add("MDDAT", OracleType.NVarChar).Value = dwData["MDDAT"].ToString();
            iDBCommand.Parameters.Add("MDLO", OracleType.NVarChar).Value = dwData["MDLO"].ToString();
            iDBCommand.Parameters.Add("MDLB", OracleType.NVarChar).Value = dwData["MDLB"].ToString();
            iDBCommand.Parameters.Add("MDLP", OracleType.NVarChar).Value = dwData["MDLP"].ToString();
            iDBCommand.Parameters.Add("MDAUFBKZ", OracleType.NVarChar).Value = dwData["MDAUFBKZ"].ToString();
            // Cells whose DataRow type is numeric or date are still passed as their ToString text,
            // and Oracle converts them on write. For numbers and dates that text depends on the
            // current culture, so it must be a form the database column accepts.
            iDBCommand.Parameters.Add("MDMENGE", OracleType.NVarChar).Value = dwData["MDMENGE"].ToString();
            iDBCommand.Parameters.Add("MDEINGET", OracleType.NVarChar).Value = dwData["MDEINGET"].ToString();
            iDBCommand.Parameters.Add("MDZUGET", OracleType.NVarChar).Value = dwData["MDZUGET"].ToString();
            iDBCommand.Parameters.Add("MDRESERV", OracleType.NVarChar).Value = dwData["MDRESERV"].ToString();
            iDBCommand.Parameters.Add("MDVERBR", OracleType.NVarChar).Value = dwData["MDVERBR"].ToString();
            iDBCommand.Parameters.Add("MDMEH", OracleType.NVarChar).Value = dwData["MDMEH"].ToString();
            iDBCommand.Parameters.Add("MDMATTYP", OracleType.NVarChar).Value = dwData["MDMATTYP"].ToString();
            iDBCommand.Parameters.Add("MDERLKZ", OracleType.NVarChar).Value = dwData["MDERLKZ"].ToString();
            iDBCommand.Parameters.Add("MDDISPOKZ", OracleType.NVarChar).Value = dwData["MDDISPOKZ"].ToString();
            iDBCommand.Parameters.Add("MDABRKZ", OracleType.NVarChar).Value = dwData["MDABRKZ"].ToString();
            iDBCommand.Parameters.Add("MDFILLER", OracleType.NVarChar).Value = dwData["MDFILLER"].ToString();

            this.Connect2Proxy(iDBCommand);
        }

        /// <summary>
        /// Follows the same pattern for QPZUORD. All listed columns are set, and QPZMANDANT,
        /// QPZART, QPZVAR, QPZPNRKRS and QPZPLFDNR form the match key, so they are rewritten with
        /// their own values. QPZARTST, QPZKUNDNR, QPZWERK and the other non-key columns take
        /// dwData's values in every matched row.
        /// </summary>
        public void UpdateQPZUORD(DataRow dwData, String ITXDBVERSION = "50.24")
        {
            OracleCommand iDBCommand = OracleDB.CreateCommand();
            iDBCommand.CommandText = @"UPDATE QPZUORD SET QPZMANDANT=:QPZMANDANT,QPZARTST=:QPZARTST,QPZKUNDNR=:QPZKUNDNR,QPZWERK=:QPZWERK,QPZABT=:QPZABT,QPZART=:QPZART,QPZVAR=:QPZVAR,QPZPNRKRS=:QPZPNRKRS,QPZPLFDNR=:QPZPLFDNR,QPZAENZL=:QPZAENZL,QPZAENB=:QPZAENB,QPZAEND=:QPZAEND,QPZNEUB=:QPZNEUB,QPZNEUD=:QPZNEUD,QPZSPEZIF=:QPZSPEZIF,QPZSPSTA=:QPZSPSTA,QPZSPGRD=:QPZSPGRD,QPZZUSTAND=:QPZZUSTAND,QPZPKUNDNR=:QPZPKUNDNR,QPZPADRSL=:QPZPADRSL,QPZLIEFNR=:QPZLIEFNR,QPZLAFDL=:QPZLAFDL,QPZLADS=:QPZLADS,QPZFKZ=:QPZFKZ,QPZAUFBER=:QPZAUFBER,QPZDRTRB=:QPZDRTRB,QPZFILLER=:QPZFILLER WHERE  QPZMANDANT=:QPZMANDANT AND QPZART=:QPZART AND QPZVAR=:QPZVAR AND QPZPNRKRS=:QPZPNRKRS AND QPZPLFDNR=:QPZPLFDNR ";

            // Binding is by name, so the order of these Add calls does not decide which value
            // lands in which placeholder; the names alone do.
            iDBCommand.Parameters.Add("QPZMANDANT", OracleType.NVarChar).Value = dwData["QPZMANDANT"].ToString();
            iDBCommand.Parameters.Add("QPZARTST", OracleType.NVarChar).Value = dwData["QPZARTST"].ToString();
            iDBCommand.Parameters.Add("QPZKUNDNR", OracleType.NVarChar).Value = dwData["QPZKUNDNR"].ToString();
            iDBCommand.Parameters.Add("QPZWERK", OracleType.NVarChar).Value = dwData["QPZWERK"].ToString();
            iDBCommand.Parameters.Add("QPZABT", OracleType.NVarChar).Value = dwData["QPZABT"].ToString();
            iDBCommand.Parameters.Add("QPZART", OracleType.NVarChar).Value = dwData["QPZART"].ToString();
            iDBCommand.Parameters.Add("QPZVAR", OracleType.NVarChar).Value = dwData["QPZVAR"].ToString();
            iDBCommand.Parameters.Add("QPZPNRKRS", OracleType.NVarChar).Value = dwData["QPZPNRKRS"].ToString();
            iDBCommand.Parameters.Add("QPZPLFDNR", OracleType.NVarChar).Value = dwData["QPZPLFDNR"].ToString();
            iDBCommand.Parameters.Add("QPZAENZL", OracleType.NVarChar).Value = dwData["QPZAENZL"].ToString();
            iDBCommand.Parameters.Add("QPZAENB", OracleType.NVarChar).Value = dwData["QPZAENB"].ToString();
            iDBCommand.Parameters.Add("QPZAEND", OracleType.NVarChar).Value = dwData["QPZAEND"].ToString();
            iDBCommand.Parameters.Add("QPZNEUB", OracleType.NVarChar).Value = dwData["QPZNEUB"].ToString();
            iDBCommand.Parameters.Add("QPZNEUD", OracleType.NVarChar).Value = dwData["QPZNEUD"].ToString();
            iDBCommand.Parameters.Add("QPZSPEZIF", OracleType.NVarChar).Value = dwData["QPZSPEZIF"].ToString();
            iDBCommand.Parameters.Add("QPZSPSTA", OracleType.NVarChar).Value = dwData["QPZSPSTA"].ToString();
            iDBCommand.Parameters.Add("QPZSPGRD", OracleType.NVarChar).Value = dwData["QPZSPGRD"].ToString();
            iDBCommand.Parameters.Add("QPZZUSTAND", OracleType.NVarChar).Value = dwData["QPZZUSTAND"].ToString();
            iDBCommand.Parameters.Add("QPZPKUNDNR", OracleType.NVarChar).Value = dwData["QPZPKUNDNR"].ToString();
            iDBCommand.Parameters.Add("QPZPADRSL", OracleType.NVarChar).Value = dwData["QPZPADRSL"].ToString();
            iDBCommand.Parameters.Add("QPZLIEFNR", OracleType.NVarChar).Value = dwData["QPZLIEFNR"].ToString();
            iDBCommand.Parameters.Add("QPZLAFDL", OracleType.NVarChar).Value = dwData["QPZLAFDL"].ToString();
            iDBCommand.Parameters.Add("QPZLADS", OracleType.NVarChar).Value = dwData["QPZLADS"].ToString();
            iDBCommand.Parameters.Add("QPZFKZ", OracleType.NVarChar).Value = dwData["QPZFKZ"].ToString();
            iDBCommand.Parameters.Add("QPZAUFBER", OracleType.NVarChar).Value = dwData["QPZAUFBER"].ToString();
            iDBCommand.Parameters.Add("QPZDRTRB", OracleType.NVarChar).Value = dwData["QPZDRTRB"].ToString();
            iDBCommand.Parameters.Add("QPZFILLER", OracleType.NVarChar).Value = dwData["QPZFILLER"].ToString();

            this.Connect2Proxy(iDBCommand);
        }

        /// <summary>
        /// Replaces only SDDATEN in the SDDAT rows matching SDSA and SDKEY. No other column is read
        /// from dwData, so a row carrying just these three columns is enough.
        /// </summary>
        public void UpdateSDDAT(DataRow dwData, String ITXDBVERSION = "50.24")
        {
            OracleCommand iDBCommand = OracleDB.CreateCommand();
            iDBCommand.CommandText = @"UPDATE SDDAT SET SDDATEN=:SDDATEN WHERE SDSA=:SDSA AND SDKEY=:SDKEY";

            iDBCommand.Parameters.Add("SDDATEN", OracleType.NVarChar).Value = dwData["SDDATEN"].ToString();
            iDBCommand.Parameters.Add("SDSA", OracleType.NVarChar).Value = dwData["SDSA"].ToString();
            iDBCommand.Parameters.Add("SDKEY", OracleType.NVarChar).Value = dwData["SDKEY"].ToString();

            this.Connect2Proxy(iDBCommand);
        }

        /// <summary>
        /// Runs one of three WDECK updates chosen by option, with 1 as the default. The choices are
        /// a full rewrite keyed on seven columns, a WDBEDARF change over a wider match, or a WDDAT
        /// recomputation from VKPOS. Only the columns a case reads must exist in dwData, so case 3
        /// needs just the four order key columns.
        /// </summary>
        public void UpdateWDECK(DataRow dwData, String ITXDBVERSION = "50.24", int option = 1)
        {
            DataSet dsData = new DataSet();
            OracleCommand iDBCommand = OracleDB.CreateCommand();
            switch (option)
            {
                // Full rewrite: every listed column is set from dwData, keyed on WDMANDANT, WDSA,
                // WDAUFKRS, WDAUFLFD, WDAUFPOS, WDTYP and WDUPOS. These keys are bound once each
                // and so keep the values they are matched on.
                case 1:
                    iDBCommand.CommandText = @"UPDATE WDECK SET WDMANDANT=:WDMANDANT,WDSA=:WDSA,WDAUFKRS=:WDAUFKRS,WDAUFLFD=:WDAUFLFD,WDAUFPOS=:WDAUFPOS,WDTYP=:WDTYP,WDUPOS=:WDUPOS,WDKUNDNR=:WDKUNDNR,WDWERK=:WDWERK,WDABT=:WDABT,WDWAKZ=:WDWAKZ,WDART=:WDART,WDDESS=:WDDESS,WDCOLORIT=:WDCOLORIT,WDFARBE=:WDFARBE,WDBESCHICH=:WDBESCHICH,WDVAR=:WDVAR,WDZUSTAND=:WDZUSTAND,WDDAT=:WDDAT,WDLO=:WDLO,WDZS=:WDZS,WDAFOLGE=:WDAFOLGE,WDBEDARF=:WDBEDARF,WDZUGET=:WDZUGET,WDRESERV=:WDRESERV,WDVERBR=:WDVERBR,WDANZSTK=:WDANZSTK,WDKZBEDARF=:WDKZBEDARF,WDURAUFKRS=:WDURAUFKRS,WDURAUFLFD=:WDURAUFLFD,WDURAUFPOS=:WDURAUFPOS,WDVKNPOS=:WDVKNPOS,WDPGLKZ=:WDPGLKZ,WDABRKZ=:WDABRKZ,WDDISPOKZ=:WDDISPOKZ,WDERLKZ=:WDERLKZ,WDSLPOS=:WDSLPOS,WDPRART=:WDPRART,WDPRVAR=:WDPRVAR,WDBEDBAS=:WDBEDBAS,WDLAGE=:WDLAGE,WDVARFR=:WDVARFR,WDBEDST=:WDBEDST,WDFILLER=:WDFILLER  WHERE    WDMANDANT=:WDMANDANT AND WDSA=:WDSA AND WDAUFKRS=:WDAUFKRS AND WDAUFLFD=:WDAUFLFD AND WDAUFPOS=:WDAUFPOS AND WDTYP=:WDTYP AND WDUPOS=:WDUPOS";

                    iDBCommand.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    iDBCommand.Parameters.Add("WDSA", OracleType.NVarChar).Value = dwData["WDSA"].ToString();
                    iDBCommand.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    iDBCommand.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    iDBCommand.Parameters.Add("WDAUFPOS", OracleType.NVarChar).Value = dwData["WDAUFPOS"].ToString();
                    iDBCommand.Parameters.Add("WDTYP", OracleType.NVarChar).Value = dwData["WDTYP"].ToString();
                    iDBCommand.Parameters.Add("WDUPOS", OracleType.NVarChar).Value = dwData["WDUPOS"].ToString();
                    iDBCommand.Parameters.Add("WDKUNDNR", OracleType.NVarChar).Value = dwData["WDKUNDNR"].ToString();
                    iDBCommand.Parameters.Add("WDWERK", OracleType.NVarChar).Value = dwData["WDWERK"].ToString();
                    iDBCommand.Parameters.Add("WDABT", OracleType.NVarChar).Value = dwData["WDABT"].ToString();
                    iDBCommand.Parameters.Add("WDWAKZ", OracleType.NVarChar).Value = dwData["WDWAKZ"].ToString();
                    iDBCommand.Parameters.Add("WDART", OracleType.NVarChar).Value = dwData["WDART"].ToString();
                    iDBCommand.Parameters.Add("WDDESS", OracleType.NVarChar).Value = dwData["WDDESS"].ToString();
                    iDBCommand.Parameters.Add("WDCOLORIT", OracleType.NVarChar).Value = dwData["WDCOLORIT"].ToString();
                    iDBCommand.Parameters.Add("WDFARBE", OracleType.NVarChar).Value = dwData["WDFARBE"].ToString();
                    iDBCommand.Parameters.Add("WDBESCHICH", OracleType.NVarChar).Value = dwData["WDBESCHICH"].ToString();
                    iDBCommand.Parameters.Add("WDVAR", OracleType.NVarChar).Value = dwData["WDVAR"].ToString();
                    iDBCommand.Parameters.Add("WDZUSTAND", OracleType.NVarChar).Value = dwData["WDZUSTAND"].ToString();
                    iDBCommand.Parameters.Add("WDDAT", OracleType.NVarChar).Value = dwData["WDDAT"].ToString();
                    iDBCommand.Parameters.Add("WDLO", OracleType.NVarChar).Value = dwData["WDLO"].ToString();
                    iDBCommand.Parameters.Add("WDZS", OracleType.NVarChar).Value = dwData["WDZS"].ToString();
                    iDBCommand.Parameters.Add("WDAFOLGE", OracleType.NVarChar).Value = dwData["WDAFOLGE"].ToString();
                    iDBCommand.Parameters.Add("WDBEDARF", OracleType.NVarChar).Value = dwData["WDBEDARF"].ToString();
                    iDBCommand.Parameters.Add("WDZUGET", OracleType.NVarChar).Value = dwData["WDZUGET"].ToString();
                    iDBCommand.Parameters.Add("WDRESERV", OracleType.NVarChar).Value = dwData["WDRESERV"].ToString();
                    iDBCommand.Parameters.Add("WDVERBR", OracleType.NVarChar).Value = dwData["WDVERBR"].ToString();
                    iDBCommand.Parameters.Add("WDANZSTK", OracleType.NVarChar).Value = dwData["WDANZSTK"].ToString();
                    iDBCommand.Parameters.Add("WDKZBEDARF", OracleType.NVarChar).Value = dwData["WDKZBEDARF"].ToString();
                    iDBCommand.Parameters.Add("WDURAUFKRS", OracleType.NVarChar).Value = dwData["WDURAUFKRS"].ToString();
                    iDBCommand.Parameters.Add("WDURAUFLFD", OracleType.NVarChar).Value = dwData["WDURAUFLFD"].ToString();
                    iDBCommand.Parameters.Add("WDURAUFPOS", OracleType.NVarChar).Value = dwData["WDURAUFPOS"].ToString();
                    iDBCommand.Parameters.Add("WDVKNPOS", OracleType.NVarChar).Value = dwData["WDVKNPOS"].ToString();
                    iDBCommand.Parameters.Add("WDPGLKZ", OracleType.NVarChar).Value = dwData["WDPGLKZ"].ToString();
                    iDBCommand.Parameters.Add("WDABRKZ", OracleType.NVarChar).Value = dwData["WDABRKZ"].ToString();
                    iDBCommand.Parameters.Add("WDDISPOKZ", OracleType.NVarChar).Value = dwData["WDDISPOKZ"].ToString();
                    iDBCommand.Parameters.Add("WDERLKZ", OracleType.NVarChar).Value = dwData["WDERLKZ"].ToString();
                    iDBCommand.Parameters.Add("WDSLPOS", OracleType.NVarChar).Value = dwData["WDSLPOS"].ToString();
                    iDBCommand.Parameters.Add("WDPRART", OracleType.NVarChar).Value = dwData["WDPRART"].ToString();
                    iDBCommand.Parameters.Add("WDPRVAR", OracleType.NVarChar).Value = dwData["WDPRVAR"].ToString();
                    iDBCommand.Parameters.Add("WDBEDBAS", OracleType.NVarChar).Value = dwData["WDBEDBAS"].ToString();
                    iDBCommand.Parameters.Add("WDLAGE", OracleType.NVarChar).Value = dwData["WDLAGE"].ToString();
                    iDBCommand.Parameters.Add("WDVARFR", OracleType.NVarChar).Value = dwData["WDVARFR"].ToString();
                    iDBCommand.Parameters.Add("WDBEDST", OracleType.NVarChar).Value = dwData["WDBEDST"].ToString();
                    iDBCommand.Parameters.Add("WDFILLER", OracleType.NVarChar).Value = dwData["WDFILLER"].ToString();
                    break;

                // Only WDBEDARF changes, and the filter leaves out WDSA, WDTYP and WDUPOS. One
                // call therefore updates every row of the order position that shares WDART, WDVAR
                // and WDFARBE. For example, two rows differing only in WDUPOS both receive the
                // same WDBEDARF.
                case 2:
                    //根据款号更新
                    iDBCommand.CommandText = @"UPDATE WDECK SET WDBEDARF=:WDBEDARF  WHERE    WDMANDANT=:WDMANDANT AND WDAUFKRS=:WDAUFKRS AND WDAUFLFD=:WDAUFLFD AND WDAUFPOS=:WDAUFPOS AND WDART=:WDART AND WDVAR=:WDVAR AND WDFARBE=:WDFARBE";

                    // Six of these parameters are filters only, and WDBEDARF, bound last, is the
                    // single column written.
                    iDBCommand.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    iDBCommand.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    iDBCommand.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    iDBCommand.Parameters.Add("WDAUFPOS", OracleType.NVarChar).Value = dwData["WDAUFPOS"].ToString();
                    iDBCommand.Parameters.Add("WDART", OracleType.NVarChar).Value = dwData["WDART"].ToString();
                    iDBCommand.Parameters.Add("WDFARBE", OracleType.NVarChar).Value = dwData["WDFARBE"].ToString();
                    iDBCommand.Parameters.Add("WDVAR", OracleType.NVarChar).Value = dwData["WDVAR"].ToString();
                    iDBCommand.Parameters.Add("WDBEDARF", OracleType.NVarChar).Value = dwData["WDBEDARF"].ToString();

                    break;
                // Each WDECK row with WDSA 'K' under the given order position gets WDDAT from its
                // matching VKPOS row. DECODE picks VKPWUTERM when VKPFREITERM is 0 and VKPFREITERM
                // otherwise, so VKPFREITERM 0 with VKPWUTERM 5 yields 5, while VKPFREITERM 3
                // yields 3. VKPOS rows whose VKPSA is 'AJ' or null fail the <> test and are
                // skipped. If no VKPOS row qualifies, the scalar subquery gives NULL and WDDAT
                // becomes NULL. If more than one qualifies, Oracle rejects the whole statement.
                case 3:
                    //计算Aj需求日期
                    iDBCommand.CommandText = @"UPDATE WDECK A SET WDDAT = (SELECT DECODE(B.VKPFREITERM,0,B.VKPWUTERM,B.VKPFREITERM) FROM VKPOS B WHERE VKPSA <>'AJ' AND B.VKPMANDANT = A.WDMANDANT AND B.VKPAUFKRS = A.WDAUFKRS AND B.VKPAUFLFD = A.WDAUFLFD AND B.VKPAUFPOS = A.WDAUFPOS ) WHERE A.WDSA = 'K' AND A.WDMANDANT =:WDMANDANT AND A.WDAUFKRS =:WDAUFKRS AND A.WDAUFLFD =:WDAUFLFD  AND A.WDAUFPOS =:WDAUFPOS";
                    // Only the four order key columns are bound. WDSA is fixed to 'K' in the SQL
                    // text rather than taken from dwData, so the row's own WDSA plays no part in
                    // this case.
                    iDBCommand.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    iDBCommand.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    iDBCommand.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    iDBCommand.Parameters.Add("WDAUFPOS", OracleType.NVarChar).Value = dwData["WDAUFPOS"].ToString();
                    break;
                default:
                    break;


            }
            // All branches share this one call, so the command text and parameters set by
            // whichever case ran are what Connect2Proxy receives.
            this.Connect2Proxy(iDBCommand);
        }


        /// <summary>
        /// Rewrites the WAPROF rows matching WAPMANDANT, WAPWAKZ, WAPART, WAPVAR and WAPANFART.
        /// WAPPOS is set but is not part of the filter. If several rows share those five keys with
        /// different WAPPOS values, they all end up with dwData's WAPPOS, along with its WAPBEM,
        /// WAPME, WAPMIN and WAPMAX.
        /// </summary>
        public void UpdateWAPROF(DataRow dwData, String ITXDBVERSION = "50.24")
        {
            OracleCommand iDBCommand = OracleDB.CreateCommand();
            iDBCommand.CommandText = @"UPDATE WAPROF SET WAPMANDANT=:WAPMANDANT,WAPWAKZ=:WAPWAKZ,WAPART=:WAPART,WAPVAR=:WAPVAR,WAPPOS=:WAPPOS,WAPANFART=:WAPANFART,WAPBEM=:WAPBEM,WAPME=:WAPME,WAPMIN=:WAPMIN,WAPMAX=:WAPMAX WHERE    WAPMANDANT=:WAPMANDANT AND WAPWAKZ=:WAPWAKZ  AND WAPART=:WAPART  AND WAPVAR=:WAPVAR  AND WAPANFART=:WAPANFART";

            iDBCommand.Parameters.Add("WAPMANDANT", OracleType.NVarChar).Value = dwData["WAPMANDANT"].ToString();
            iDBCommand.Parameters.Add("WAPWAKZ", OracleType.NVarChar).Value = dwData["WAPWAKZ"].ToString();
            iDBCommand.Parameters.Add("WAPART", OracleType.NVarChar).Value = dwData["WAPART"].ToString();
            iDBCommand.Parameters.Add("WAPVAR", OracleType.NVarChar).Value = dwData["WAPVAR"].ToString();
            iDBCommand.Parameters.Add("WAPPOS", OracleType.NVarChar).Value = dwData["WAPPOS"].ToString();
            iDBCommand.Parameters.Add("WAPANFART", OracleType.NVarChar).Value = dwData["WAPANFART"].ToString();
            iDBCommand.Parameters.Add("WAPBEM", OracleType.NVarChar).Value = dwData["WAPBEM"].ToString();
            iDBCommand.Parameters.Add("WAPME", OracleType.NVarChar).Value = dwData["WAPME"].ToString();
            // WAPMIN and WAPMAX are written exactly as given, with no comparison between them
            // here. Any rule relating the two must already hold in dwData before the call.
            iDBCommand.Parameters.Add("WAPMIN", OracleType.NVarChar).Value = dwData["WAPMIN"].ToString();
            iDBCommand.Parameters.Add("WAPMAX", OracleType.NVarChar).Value = dwData["WAPMAX"].ToString();
            // The update is executed by Connect2Proxy as in the other methods, and this method
            // returns no count of changed rows.
            this.Connect2Proxy(iDBCommand);

        }

        #endregion
    }
}
