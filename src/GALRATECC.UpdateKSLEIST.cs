/*
 * Writes one KSLEIST record back to Oracle from an in-memory DataRow. A single UPDATE statement
 * puts every non-key column in its SET list and six key columns in its WHERE clause, and each
 * placeholder is bound to the same-named column of the row as text. The method only builds the
 * command and its parameters, then passes the finished command to Connect2Proxy; it does not
 * execute the command itself and returns nothing. The row supplies both the new values and the
 * key, so the caller must load it with the key of the record to change and fill every column the
 * statement reads. If any of those columns is missing, a lookup throws before the command is
 * handed on.
 */
namespace OBVEZO.DataBase.Tools
{
    using Data2XML;
    using System.Data;
    using System.Data.OracleClient;
    using System.Windows;
    using ReflectionStudio.Controls;
    using WPFExcelReport;

    public partial class GALRATECC : BaseFunction
    {
        /// <summary>
        /// dwData must belong to a DataTable that has a column for every name read below, because
        /// DataRow's string indexer throws ArgumentException for an unknown column name; even one
        /// absent column stops the method before Connect2Proxy is reached. The indexer returns the
        /// row's current values, so any edits the caller made to dwData are what get written.
        /// Nothing is checked for content, length or type before binding, so whatever the row holds
        /// is sent as it stands.
        /// </summary>
        public void UpdateKSLEIST(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            System.Data.DataSet dsKSLEIST = new DataSet();

            // The command is obtained from OracleDB through CreateCommand, so it is tied to
            // whatever connection that object carries. This method neither opens that connection
            // nor disposes the command; it only fills in the text and parameters before handing
            // the command on.
            OracleCommand cmdKSLEIST = OracleDB.CreateCommand();
            // The SET list and the WHERE list do not overlap. KSLMANDANT, KSLAUFKRS, KSLAUFLFD,
            // KSLAUFPOS, KSLAFOLGE and KSLAENDZL appear only in the WHERE clause, so this
            // statement can change every other column of a record but can never move it to a
            // different key. The six conditions are joined with AND, so only rows matching that
            // exact key combination are touched. When none match, Oracle completes the UPDATE with
            // zero rows affected rather than raising an error. Adding a column means adding a
            // NAME=:NAME pair here and a parameter of the same name below.
            cmdKSLEIST.CommandText = "UPDATE KSLEIST SET KSLMDAT=:KSLMDAT,KSLSCHICHT=:KSLSCHICHT,KSLMZTV=:KSLMZTV,KSLMZTB=:KSLMZTB,"
               + "KSLPERSNR=:KSLPERSNR,KSLMBENID=:KSLMBENID,KSLMPROG=:KSLMPROG,KSLMAFOLGE=:KSLMAFOLGE,KSLMCODE=:KSLMCODE,KSLSA=:KSLSA,"
               + "KSLHERK=:KSLHERK,KSLVST=:KSLVST,KSLIKOSTBW=:KSLIKOSTBW,KSLKAP=:KSLKAP,KSLDIV=:KSLDIV,KSLVERT=:KSLVERT,"
               + "KSLMELDKZ=:KSLMELDKZ,KSLERST=:KSLERST,KSLAUFTYP=:KSLAUFTYP,KSLAUFART=:KSLAUFART,KSLTP=:KSLTP,KSLFOLGEV=:KSLFOLGEV,"
               + "KSLFOLGEB=:KSLFOLGEB,KSLSTKNR=:KSLSTKNR,KSLAGANG=:KSLAGANG,KSLPLANKZ=:KSLPLANKZ,KSLFIX=:KSLFIX,KSLMANUELKZ=:KSLMANUELKZ,"
               + "KSLANTERLS=:KSLANTERLS,KSLERSTKZ=:KSLERSTKZ,KSLZTAMMELD=:KSLZTAMMELD,KSLKUNDNR=:KSLKUNDNR,KSLWERK=:KSLWERK,KSLABT=:KSLABT,"
               + "KSLWAKZ=:KSLWAKZ,KSLART=:KSLART,KSLVAR=:KSLVAR,KSLDESS=:KSLDESS,KSLCOLORIT=:KSLCOLORIT,KSLBESCHICH=:KSLBESCHICH,KSLFARBE=:KSLFARBE,"
               + "KSLZUSTAND=:KSLZUSTAND,KSLPROGRP=:KSLPROGRP,KSLARTGRP=:KSLARTGRP,KSLKAAGRA=:KSLKAAGRA,KSLKAAGRP=:KSLKAAGRP,KSLKZINLEXP=:KSLKZINLEXP,"
               + "KSLKPFL=:KSLKPFL,KSLME=:KSLME,KSLMGANZ=:KSLMGANZ,KSLMGMTR=:KSLMGMTR,KSLMGQM=:KSLMGQM,KSLMGKG=:KSLMGKG,KSLSAKSTKRS=:KSLSAKSTKRS,"
               + "KSLSAKST=:KSLSAKST,KSLSMNRKRS=:KSLSMNRKRS,KSLSMLFDNR=:KSLSMLFDNR,KSLSMPOS=:KSLSMPOS,KSLSEVARHNR=:KSLSEVARHNR,KSLSEVARUNR=:KSLSEVARUNR,"
               + "KSLSMZT=:KSLSMZT,KSLSPZT=:KSLSPZT,KSLSRML=:KSLSRML,KSLSRMS=:KSLSRMS,KSLSRPZ=:KSLSRPZ,KSLGKSTKRS=:KSLGKSTKRS,KSLGKST=:KSLGKST,"
               + "KSLIAKSTKRS=:KSLIAKSTKRS,KSLIAKST=:KSLIAKST,KSLIMNRKRS=:KSLIMNRKRS,KSLIMLFDNR=:KSLIMLFDNR,KSLIMPOS=:KSLIMPOS,KSLIEVARHNR=:KSLIEVARHNR,KSLIEVARUNR=:KSLIEVARUNR,"
               + "KSLIMZT=:KSLIMZT,KSLIPZT=:KSLIPZT,KSLIRML=:KSLIRML,KSLIRMS=:KSLIRMS,KSLIRPZ=:KSLIRPZ,KSLLIEFNR=:KSLLIEFNR,KSLRENR=:KSLRENR,KSLREPOS=:KSLREPOS,"
               + "KSLLSKOST=:KSLLSKOST,KSLLIKOST=:KSLLIKOST,KSLLIKOSTI=:KSLLIKOSTI,KSLRSKOST=:KSLRSKOST,KSLRIKOST=:KSLRIKOST,KSLRIKOSTI=:KSLRIKOSTI,"
               + "KSLRSKOSTF=:KSLRSKOSTF,KSLRIKOSTF=:KSLRIKOSTF,KSLRIKOSTIF=:KSLRIKOSTIF,KSLSQKOSTM1=:KSLSQKOSTM1,KSLSQKOSTM2=:KSLSQKOSTM2,KSLSQKOSTM3=:KSLSQKOSTM3,"
               + "KSLSQKOSTM4=:KSLSQKOSTM4,KSLSQKOSTM5=:KSLSQKOSTM5,KSLIQKOSTM1=:KSLIQKOSTM1,KSLIQKOSTM2=:KSLIQKOSTM2,KSLIQKOSTM3=:KSLIQKOSTM3,KSLIQKOSTM4=:KSLIQKOSTM4,"
               + "KSLIQKOSTM5=:KSLIQKOSTM5,KSLIQKOSTIM1=:KSLIQKOSTIM1,KSLIQKOSTIM2=:KSLIQKOSTIM2,KSLIQKOSTIM3=:KSLIQKOSTIM3,KSLIQKOSTIM4=:KSLIQKOSTIM4,KSLIQKOSTIM5=:KSLIQKOSTIM5,"
               + "KSLSQKOSTP1=:KSLSQKOSTP1,KSLSQKOSTP2=:KSLSQKOSTP2,KSLSQKOSTP3=:KSLSQKOSTP3,KSLSQKOSTP4=:KSLSQKOSTP4,KSLSQKOSTP5=:KSLSQKOSTP5,KSLIQKOSTP1=:KSLIQKOSTP1,"
               + "KSLIQKOSTP2=:KSLIQKOSTP2,KSLIQKOSTP3=:KSLIQKOSTP3,KSLIQKOSTP4=:KSLIQKOSTP4,KSLIQKOSTP5=:KSLIQKOSTP5,KSLIQKOSTIP1=:KSLIQKOSTIP1,KSLIQKOSTIP2=:KSLIQKOSTIP2,"
               + "KSLIQKOSTIP3=:KSLIQKOSTIP3,KSLIQKOSTIP4=:KSLIQKOSTIP4,KSLIQKOSTIP5=:KSLIQKOSTIP5,KSLGSKOST1=:KSLGSKOST1,KSLGSKOST2=:KSLGSKOST2,KSLGSKOST3=:KSLGSKOST3,"
               + "KSLGSKOST4=:KSLGSKOST4,KSLGSKOST5=:KSLGSKOST5,KSLGIKOST1=:KSLGIKOST1,KSLGIKOST2=:KSLGIKOST2,KSLGIKOST3=:KSLGIKOST3,KSLGIKOST4=:KSLGIKOST4,KSLGIKOST5=:KSLGIKOST5,"
               + "KSLGIKOSTI1=:KSLGIKOSTI1,KSLGIKOSTI2=:KSLGIKOSTI2,KSLGIKOSTI3=:KSLGIKOSTI3,KSLGIKOSTI4=:KSLGIKOSTI4,KSLGIKOSTI5=:KSLGIKOSTI5,KSLAENDZLST=:KSLAENDZLST,"
               + "KSLAENDZLSV=:KSLAENDZLSV,KSLENDKZ=:KSLENDKZ,KSLABG=:KSLABG,KSLARBPL=:KSLARBPL,KSLLSTAR=:KSLLSTAR,KSLLO=:KSLLO,KSLPAUFKRS=:KSLPAUFKRS,KSLPAUFLFD=:KSLPAUFLFD,"
               + "KSLPAFOLGE=:KSLPAFOLGE,KSLFILLER=:KSLFILLER  WHERE    KSLMANDANT=:KSLMANDANT AND KSLAUFKRS=:KSLAUFKRS AND KSLAUFLFD=:KSLAUFLFD AND KSLAUFPOS=:KSLAUFPOS AND KSLAFOLGE=:KSLAFOLGE AND KSLAENDZL=:KSLAENDZL";

            // The key parameters are added first even though their placeholders come last in the
            // SQL. System.Data.OracleClient binds :name placeholders by name, so the order of
            // these Add calls does not have to follow the statement. Every placeholder still needs
            // a parameter whose name matches the text after its colon, as each line here does.
            // Each value passes through ToString, so a DBNull in the row becomes an empty string
            // rather than DBNull.Value, and Oracle treats that empty string as NULL.
            cmdKSLEIST.Parameters.Add("KSLMANDANT", OracleType.NVarChar).Value = dwData["KSLMANDANT"].ToString();
            // The key values come from the row's current values, just like the data values. If the
            // caller changed KSLAUFKRS or another key column in dwData, the WHERE clause looks for
            // the new key rather than the key the row was loaded with, and may then match nothing
            // or a different record.
            cmdKSLEIST.Parameters.Add("KSLAUFKRS", OracleType.NVarChar).Value = dwData["KSLAUFKRS"].ToString();
            cmdKSLEIST.Parameters.Add("KSLAUFLFD", OracleType.NVarChar).Value = dwData["KSLAUFLFD"].ToString();
            cmdKSLEIST.Parameters.Add("KSLAUFPOS", OracleType.NVarChar).Value = dwData["KSLAUFPOS"].ToString();
            cmdKSLEIST.Parameters.Add("KSLAFOLGE", OracleType.NVarChar).Value = dwData["KSLAFOLGE"].ToString();
            cmdKSLEIST.Parameters.Add("KSLAENDZL", OracleType.NVarChar).Value = dwData["KSLAENDZL"].ToString();
            // From here on, each parameter feeds the SET list. Every one is typed NVarChar
            // whatever the column's real type, so Oracle converts the text to the column type when
            // it writes. A DateTime, decimal or other value arrives as the string its ToString
            // produces under the current culture. For example, a decimal 12.50 becomes "12.50"
            // where the culture uses a period as the decimal separator.
            cmdKSLEIST.Parameters.Add("KSLMDAT", OracleType.NVarChar).Value = dwData["KSLMDAT"].ToString();
            cmdKSLEIST.Parameters.Add("KSLSCHICHT", OracleType.NVarChar).Value = dwData["KSLSCHICHT"].ToString();
            cmdKSLEIST.Parameters.Add("KSLMZTV", OracleType.NVarChar).Value = dwData["KSLMZTV"].ToString();
            cmdKSLEIST.Parameters.Add("KSLMZTB", OracleType.NVarChar).Value = dwData["KSLMZTB"].ToString();
            cmdKSLEIST.Parameters.Add("KSLPERSNR", OracleType.NVarChar).Value = dwData["KSLPERSNR"].ToString();
            cmdKSLEIST.Parameters.Add("KSLMBENID", OracleType.NVarChar).Value = dwData["KSLMBENID"].ToString();
            cmdKSLEIST.Parameters.Add("KSLMPROG", OracleType.NVarChar).Value = dwData["KSLMPROG"].ToString();
            cmdKSLEIST.Parameters.Add("KSLMAFOLGE", OracleType.NVarChar).Value = dwData["KSLMAFOLGE"].ToString();
            cmdKSLEIST.Parameters.Add("KSLMCODE", OracleType.NVarChar).Value = dwData["KSLMCODE"].ToString();
            cmdKSLEIST.Parameters.Add("KSLSA", OracleType.NVarChar).Value = dwData["KSLSA"].ToString();
            cmdKSLEIST.Parameters.Add("KSLHERK", OracleType.NVarChar).Value = dwData["KSLHERK"].ToString();
            cmdKSLEIST.Parameters.Add("KSLVST", OracleType.NVarChar).Value = dwData["KSLVST"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIKOSTBW", OracleType.NVarChar).Value = dwData["KSLIKOSTBW"].ToString();
            cmdKSLEIST.Parameters.Add("KSLKAP", OracleType.NVarChar).Value = dwData["KSLKAP"].ToString();
            cmdKSLEIST.Parameters.Add("KSLDIV", OracleType.NVarChar).Value = dwData["KSLDIV"].ToString();
            cmdKSLEIST.Parameters.Add("KSLVERT", OracleType.NVarChar).Value = dwData["KSLVERT"].ToString();
            cmdKSLEIST.Parameters.Add("KSLMELDKZ", OracleType.NVarChar).Value = dwData["KSLMELDKZ"].ToString();
            cmdKSLEIST.Parameters.Add("KSLERST", OracleType.NVarChar).Value = dwData["KSLERST"].ToString();
            cmdKSLEIST.Parameters.Add("KSLAUFTYP", OracleType.NVarChar).Value = dwData["KSLAUFTYP"].ToString();
            cmdKSLEIST.Parameters.Add("KSLAUFART", OracleType.NVarChar).Value = dwData["KSLAUFART"].ToString();
            cmdKSLEIST.Parameters.Add("KSLTP", OracleType.NVarChar).Value = dwData["KSLTP"].ToString();
            cmdKSLEIST.Parameters.Add("KSLFOLGEV", OracleType.NVarChar).Value = dwData["KSLFOLGEV"].ToString();
            cmdKSLEIST.Parameters.Add("KSLFOLGEB", OracleType.NVarChar).Value = dwData["KSLFOLGEB"].ToString();
            cmdKSLEIST.Parameters.Add("KSLSTKNR", OracleType.NVarChar).Value = dwData["KSLSTKNR"].ToString();
            cmdKSLEIST.Parameters.Add("KSLAGANG", OracleType.NVarChar).Value = dwData["KSLAGANG"].ToString();
            cmdKSLEIST.Parameters.Add("KSLPLANKZ", OracleType.NVarChar).Value = dwData["KSLPLANKZ"].ToString();
            cmdKSLEIST.Parameters.Add("KSLFIX", OracleType.NVarChar).Value = dwData["KSLFIX"].ToString();
            cmdKSLEIST.Parameters.Add("KSLMANUELKZ", OracleType.NVarChar).Value = dwData["KSLMANUELKZ"].ToString();
            cmdKSLEIST.Parameters.Add("KSLANTERLS", OracleType.NVarChar).Value = dwData["KSLANTERLS"].ToString();
            cmdKSLEIST.Parameters.Add("KSLERSTKZ", OracleType.NVarChar).Value = dwData["KSLERSTKZ"].ToString();
            cmdKSLEIST.Parameters.Add("KSLZTAMMELD", OracleType.NVarChar).Value = dwData["KSLZTAMMELD"].ToString();
            cmdKSLEIST.Parameters.Add("KSLKUNDNR", OracleType.NVarChar).Value = dwData["KSLKUNDNR"].ToString();
            cmdKSLEIST.Parameters.Add("KSLWERK", OracleType.NVarChar).Value = dwData["KSLWERK"].ToString();
            cmdKSLEIST.Parameters.Add("KSLABT", OracleType.NVarChar).Value = dwData["KSLABT"].ToString();
            cmdKSLEIST.Parameters.Add("KSLWAKZ", OracleType.NVarChar).Value = dwData["KSLWAKZ"].ToString();
            cmdKSLEIST.Parameters.Add("KSLART", OracleType.NVarChar).Value = dwData["KSLART"].ToString();
            cmdKSLEIST.Parameters.Add("KSLVAR", OracleType.NVarChar).Value = dwData["KSLVAR"].ToString();
            cmdKSLEIST.Parameters.Add("KSLDESS", OracleType.NVarChar).Value = dwData["KSLDESS"].ToString();
            cmdKSLEIST.Parameters.Add("KSLCOLORIT", OracleType.NVarChar).Value = dwData["KSLCOLORIT"].ToString();
            cmdKSLEIST.Parameters.Add("KSLBESCHICH", OracleType.NVarChar).Value = dwData["KSLBESCHICH"].ToString();
            cmdKSLEIST.Parameters.Add("KSLFARBE", OracleType.NVarChar).Value = dwData["KSLFARBE"].ToString();
            cmdKSLEIST.Parameters.Add("KSLZUSTAND", OracleType.NVarChar).Value = dwData["KSLZUSTAND"].ToString();
            cmdKSLEIST.Parameters.Add("KSLPROGRP", OracleType.NVarChar).Value = dwData["KSLPROGRP"].ToString();
            cmdKSLEIST.Parameters.Add("KSLARTGRP", OracleType.NVarChar).Value = dwData["KSLARTGRP"].ToString();
            cmdKSLEIST.Parameters.Add("KSLKAAGRA", OracleType.NVarChar).Value = dwData["KSLKAAGRA"].ToString();
            cmdKSLEIST.Parameters.Add("KSLKAAGRP", OracleType.NVarChar).Value = dwData["KSLKAAGRP"].ToString();
            cmdKSLEIST.Parameters.Add("KSLKZINLEXP", OracleType.NVarChar).Value = dwData["KSLKZINLEXP"].ToString();
            cmdKSLEIST.Parameters.Add("KSLKPFL", OracleType.NVarChar).Value = dwData["KSLKPFL"].ToString();
            cmdKSLEIST.Parameters.Add("KSLME", OracleType.NVarChar).Value = dwData["KSLME"].ToString();
            // KSLMGANZ, KSLMGMTR, KSLMGQM and KSLMGKG are separate columns, each copied as text on
            // its own. Nothing here derives one from another, so the row must already hold the
            // values the caller wants stored in all four.
            cmdKSLEIST.Parameters.Add("KSLMGANZ", OracleType.NVarChar).Value = dwData["KSLMGANZ"].ToString();
            cmdKSLEIST.Parameters.Add("KSLMGMTR", OracleType.NVarChar).Value = dwData["KSLMGMTR"].ToString();
            cmdKSLEIST.Parameters.Add("KSLMGQM", OracleType.NVarChar).Value = dwData["KSLMGQM"].ToString();
            cmdKSLEIST.Parameters.Add("KSLMGKG", OracleType.NVarChar).Value = dwData["KSLMGKG"].ToString();
            // The block from KSLSAKSTKRS to KSLSRPZ and the block from KSLIAKSTKRS to KSLIRPZ
            // share matching suffixes but are bound independently. Changing a value in one block
            // of dwData therefore leaves the other block exactly as the row holds it, and no value
            // is carried across between them.
            cmdKSLEIST.Parameters.Add("KSLSAKSTKRS", OracleType.NVarChar).Value = dwData["KSLSAKSTKRS"].ToString();
            cmdKSLEIST.Parameters.Add("KSLSAKST", OracleType.NVarChar).Value = dwData["KSLSAKST"].ToString();
            cmdKSLEIST.Parameters.Add("KSLSMNRKRS", OracleType.NVarChar).Value = dwData["KSLSMNRKRS"].ToString();
            cmdKSLEIST.Parameters.Add("KSLSMLFDNR", OracleType.NVarChar).Value = dwData["KSLSMLFDNR"].ToString();
            cmdKSLEIST.Parameters.Add("KSLSMPOS", OracleType.NVarChar).Value = dwData["KSLSMPOS"].ToString();
            cmdKSLEIST.Parameters.Add("KSLSEVARHNR", OracleType.NVarChar).Value = dwData["KSLSEVARHNR"].ToString();
            cmdKSLEIST.Parameters.Add("KSLSEVARUNR", OracleType.NVarChar).Value = dwData["KSLSEVARUNR"].ToString();
            cmdKSLEIST.Parameters.Add("KSLSMZT", OracleType.NVarChar).Value = dwData["KSLSMZT"].ToString();
            cmdKSLEIST.Parameters.Add("KSLSPZT", OracleType.NVarChar).Value = dwData["KSLSPZT"].ToString();
            cmdKSLEIST.Parameters.Add("KSLSRML", OracleType.NVarChar).Value = dwData["KSLSRML"].ToString();
            cmdKSLEIST.Parameters.Add("KSLSRMS", OracleType.NVarChar).Value = dwData["KSLSRMS"].ToString();
            cmdKSLEIST.Parameters.Add("KSLSRPZ", OracleType.NVarChar).Value = dwData["KSLSRPZ"].ToString();
            cmdKSLEIST.Parameters.Add("KSLGKSTKRS", OracleType.NVarChar).Value = dwData["KSLGKSTKRS"].ToString();
            cmdKSLEIST.Parameters.Add("KSLGKST", OracleType.NVarChar).Value = dwData["KSLGKST"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIAKSTKRS", OracleType.NVarChar).Value = dwData["KSLIAKSTKRS"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIAKST", OracleType.NVarChar).Value = dwData["KSLIAKST"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIMNRKRS", OracleType.NVarChar).Value = dwData["KSLIMNRKRS"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIMLFDNR", OracleType.NVarChar).Value = dwData["KSLIMLFDNR"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIMPOS", OracleType.NVarChar).Value = dwData["KSLIMPOS"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIEVARHNR", OracleType.NVarChar).Value = dwData["KSLIEVARHNR"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIEVARUNR", OracleType.NVarChar).Value = dwData["KSLIEVARUNR"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIMZT", OracleType.NVarChar).Value = dwData["KSLIMZT"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIPZT", OracleType.NVarChar).Value = dwData["KSLIPZT"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIRML", OracleType.NVarChar).Value = dwData["KSLIRML"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIRMS", OracleType.NVarChar).Value = dwData["KSLIRMS"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIRPZ", OracleType.NVarChar).Value = dwData["KSLIRPZ"].ToString();
            cmdKSLEIST.Parameters.Add("KSLLIEFNR", OracleType.NVarChar).Value = dwData["KSLLIEFNR"].ToString();
            cmdKSLEIST.Parameters.Add("KSLRENR", OracleType.NVarChar).Value = dwData["KSLRENR"].ToString();
            cmdKSLEIST.Parameters.Add("KSLREPOS", OracleType.NVarChar).Value = dwData["KSLREPOS"].ToString();
            // The KOST columns are written from whatever text the row holds, with no rounding, sum
            // or cross-check between them. A DBNull in any of them becomes an empty string and so
            // a NULL, rather than zero.
            cmdKSLEIST.Parameters.Add("KSLLSKOST", OracleType.NVarChar).Value = dwData["KSLLSKOST"].ToString();
            cmdKSLEIST.Parameters.Add("KSLLIKOST", OracleType.NVarChar).Value = dwData["KSLLIKOST"].ToString();
            cmdKSLEIST.Parameters.Add("KSLLIKOSTI", OracleType.NVarChar).Value = dwData["KSLLIKOSTI"].ToString();
            cmdKSLEIST.Parameters.Add("KSLRSKOST", OracleType.NVarChar).Value = dwData["KSLRSKOST"].ToString();
            cmdKSLEIST.Parameters.Add("KSLRIKOST", OracleType.NVarChar).Value = dwData["KSLRIKOST"].ToString();
            cmdKSLEIST.Parameters.Add("KSLRIKOSTI", OracleType.NVarChar).Value = dwData["KSLRIKOSTI"].ToString();
            cmdKSLEIST.Parameters.Add("KSLRSKOSTF", OracleType.NVarChar).Value = dwData["KSLRSKOSTF"].ToString();
            cmdKSLEIST.Parameters.Add("KSLRIKOSTF", OracleType.NVarChar).Value = dwData["KSLRIKOSTF"].ToString();
            cmdKSLEIST.Parameters.Add("KSLRIKOSTIF", OracleType.NVarChar).Value = dwData["KSLRIKOSTIF"].ToString();
            // Numbered series such as KSLSQKOSTM1 to KSLSQKOSTM5 and KSLIQKOSTP1 to KSLIQKOSTP5
            // have no loop behind them. Each member has its own placeholder in the SQL and its own
            // Add call, so extending a series means editing both the statement and this list for
            // every new member.
            cmdKSLEIST.Parameters.Add("KSLSQKOSTM1", OracleType.NVarChar).Value = dwData["KSLSQKOSTM1"].ToString();
            cmdKSLEIST.Parameters.Add("KSLSQKOSTM2", OracleType.NVarChar).Value = dwData["KSLSQKOSTM2"].ToString();
            cmdKSLEIST.Parameters.Add("KSLSQKOSTM3", OracleType.NVarChar).Value = dwData["KSLSQKOSTM3"].ToString();
            cmdKSLEIST.Parameters.Add("KSLSQKOSTM4", OracleType.NVarChar).Value = dwData["KSLSQKOSTM4"].ToString();
            cmdKSLEIST.Parameters.Add("KSLSQKOSTM5", OracleType.NVarChar).Value = dwData["KSLSQKOSTM5"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIQKOSTM1", OracleType.NVarChar).Value = dwData["KSLIQKOSTM1"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIQKOSTM2", OracleType.NVarChar).Value = dwData["KSLIQKOSTM2"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIQKOSTM3", OracleType.NVarChar).Value = dwData["KSLIQKOSTM3"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIQKOSTM4", OracleType.NVarChar).Value = dwData["KSLIQKOSTM4"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIQKOSTM5", OracleType.NVarChar).Value = dwData["KSLIQKOSTM5"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIQKOSTIM1", OracleType.NVarChar).Value = dwData["KSLIQKOSTIM1"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIQKOSTIM2", OracleType.NVarChar).Value = dwData["KSLIQKOSTIM2"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIQKOSTIM3", OracleType.NVarChar).Value = dwData["KSLIQKOSTIM3"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIQKOSTIM4", OracleType.NVarChar).Value = dwData["KSLIQKOSTIM4"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIQKOSTIM5", OracleType.NVarChar).Value = dwData["KSLIQKOSTIM5"].ToString();
            cmdKSLEIST.Parameters.Add("KSLSQKOSTP1", OracleType.NVarChar).Value = dwData["KSLSQKOSTP1"].ToString();
            cmdKSLEIST.Parameters.Add("KSLSQKOSTP2", OracleType.NVarChar).Value = dwData["KSLSQKOSTP2"].ToString();
            cmdKSLEIST.Parameters.Add("KSLSQKOSTP3", OracleType.NVarChar).Value = dwData["KSLSQKOSTP3"].ToString();
            cmdKSLEIST.Parameters.Add("KSLSQKOSTP4", OracleType.NVarChar).Value = dwData["KSLSQKOSTP4"].ToString();
            cmdKSLEIST.Parameters.Add("KSLSQKOSTP5", OracleType.NVarChar).Value = dwData["KSLSQKOSTP5"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIQKOSTP1", OracleType.NVarChar).Value = dwData["KSLIQKOSTP1"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIQKOSTP2", OracleType.NVarChar).Value = dwData["KSLIQKOSTP2"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIQKOSTP3", OracleType.NVarChar).Value = dwData["KSLIQKOSTP3"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIQKOSTP4", OracleType.NVarChar).Value = dwData["KSLIQKOSTP4"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIQKOSTP5", OracleType.NVarChar).Value = dwData["KSLIQKOSTP5"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIQKOSTIP1", OracleType.NVarChar).Value = dwData["KSLIQKOSTIP1"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIQKOSTIP2", OracleType.NVarChar).Value = dwData["KSLIQKOSTIP2"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIQKOSTIP3", OracleType.NVarChar).Value = dwData["KSLIQKOSTIP3"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIQKOSTIP4", OracleType.NVarChar).Value = dwData["KSLIQKOSTIP4"].ToString();
            cmdKSLEIST.Parameters.Add("KSLIQKOSTIP5", OracleType.NVarChar).Value = dwData["KSLIQKOSTIP5"].ToString();
            // KSLGSKOST1 to 5, KSLGIKOST1 to 5 and KSLGIKOSTI1 to 5 follow the same pattern as the
            // series above. A placeholder left out of either the SQL or this list breaks the
            // statement. An Add call with no matching placeholder leaves an extra parameter in the
            // collection that the statement never refers to.
            cmdKSLEIST.Parameters.Add("KSLGSKOST1", OracleType.NVarChar).Value = dwData["KSLGSKOST1"].ToString();
            cmdKSLEIST.Parameters.Add("KSLGSKOST2", OracleType.NVarChar).Value = dwData["KSLGSKOST2"].ToString();
            cmdKSLEIST.Parameters.Add("KSLGSKOST3", OracleType.NVarChar).Value = dwData["KSLGSKOST3"].ToString();
            cmdKSLEIST.Parameters.Add("KSLGSKOST4", OracleType.NVarChar).Value = dwData["KSLGSKOST4"].ToString();
            cmdKSLEIST.Parameters.Add("KSLGSKOST5", OracleType.NVarChar).Value = dwData["KSLGSKOST5"].ToString();
            cmdKSLEIST.Parameters.Add("KSLGIKOST1", OracleType.NVarChar).Value = dwData["KSLGIKOST1"].ToString();
            cmdKSLEIST.Parameters.Add("KSLGIKOST2", OracleType.NVarChar).Value = dwData["KSLGIKOST2"].ToString();
            cmdKSLEIST.Parameters.Add("KSLGIKOST3", OracleType.NVarChar).Value = dwData["KSLGIKOST3"].ToString();
            cmdKSLEIST.Parameters.Add("KSLGIKOST4", OracleType.NVarChar).Value = dwData["KSLGIKOST4"].ToString();
            cmdKSLEIST.Parameters.Add("KSLGIKOST5", OracleType.NVarChar).Value = dwData["KSLGIKOST5"].ToString();
            cmdKSLEIST.Parameters.Add("KSLGIKOSTI1", OracleType.NVarChar).Value = dwData["KSLGIKOSTI1"].ToString();
            cmdKSLEIST.Parameters.Add("KSLGIKOSTI2", OracleType.NVarChar).Value = dwData["KSLGIKOSTI2"].ToString();
            cmdKSLEIST.Parameters.Add("KSLGIKOSTI3", OracleType.NVarChar).Value = dwData["KSLGIKOSTI3"].ToString();
            cmdKSLEIST.Parameters.Add("KSLGIKOSTI4", OracleType.NVarChar).Value = dwData["KSLGIKOSTI4"].ToString();
            cmdKSLEIST.Parameters.Add("KSLGIKOSTI5", OracleType.NVarChar).Value = dwData["KSLGIKOSTI5"].ToString();
            // KSLAENDZLST and KSLAENDZLSV are ordinary SET columns, distinct from the key column
            // KSLAENDZL bound at the top. Only KSLAENDZL takes part in locating the record, so
            // these two can be written freely.
            cmdKSLEIST.Parameters.Add("KSLAENDZLST", OracleType.NVarChar).Value = dwData["KSLAENDZLST"].ToString();
            cmdKSLEIST.Parameters.Add("KSLAENDZLSV", OracleType.NVarChar).Value = dwData["KSLAENDZLSV"].ToString();
            cmdKSLEIST.Parameters.Add("KSLENDKZ", OracleType.NVarChar).Value = dwData["KSLENDKZ"].ToString();
            cmdKSLEIST.Parameters.Add("KSLABG", OracleType.NVarChar).Value = dwData["KSLABG"].ToString();
            cmdKSLEIST.Parameters.Add("KSLARBPL", OracleType.NVarChar).Value = dwData["KSLARBPL"].ToString();
            cmdKSLEIST.Parameters.Add("KSLLSTAR", OracleType.NVarChar).Value = dwData["KSLLSTAR"].ToString();
            cmdKSLEIST.Parameters.Add("KSLLO", OracleType.NVarChar).Value = dwData["KSLLO"].ToString();
            // KSLPAUFKRS, KSLPAUFLFD and KSLPAFOLGE resemble key column names but are written only
            // as data in the SET list. They play no part in the WHERE clause, so they may hold
            // values that differ from the record's own key.
            cmdKSLEIST.Parameters.Add("KSLPAUFKRS", OracleType.NVarChar).Value = dwData["KSLPAUFKRS"].ToString();
            cmdKSLEIST.Parameters.Add("KSLPAUFLFD", OracleType.NVarChar).Value = dwData["KSLPAUFLFD"].ToString();
            cmdKSLEIST.Parameters.Add("KSLPAFOLGE", OracleType.NVarChar).Value = dwData["KSLPAFOLGE"].ToString();
            // KSLFILLER is the last SET column, and its placeholder sits directly before the WHERE
            // clause in the statement. It is bound like every other column, so the row's text for
            // it is written back unchanged, including the empty string produced from DBNull.
            cmdKSLEIST.Parameters.Add("KSLFILLER", OracleType.NVarChar).Value = dwData["KSLFILLER"].ToString();
            // The fully parameterised command leaves the method here, and only here. No result or
            // affected-row count comes back, so a caller cannot tell from this method whether any
            // row matched the key. There is no try/catch, so any exception thrown inside
            // Connect2Proxy reaches the caller unchanged.
            Connect2Proxy(cmdKSLEIST);

        }
    }
}
