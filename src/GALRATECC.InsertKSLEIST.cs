/*
 * Copies one DataRow into the Oracle table KSLEIST as a single parameterized INSERT. A fresh
 * command is created in the class member or1, and the INSERT text is set on it. Every column is
 * then bound from the row's field of the same name, as NVarChar text. The finished command is
 * passed to Connect2Proxy. The order matters: the command must exist before parameters are added,
 * and all placeholders must be bound before Connect2Proxy gets it. The row must carry every column
 * the statement lists, or the method stops partway.
 */
using System.Dynamic;
using System.Data.OracleClient;
using System.Data;
using Data2XML;
using System.Windows.Forms;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC:WPFExcelReport.BaseFunction 
    {
        /// <summary>
        /// Handles exactly one row per call, so inserting a table means calling it once per row.
        /// Each call rebuilds the whole command from scratch. A null dwData gets through command
        /// creation and then throws NullReferenceException at the first field read. Nothing in this
        /// method catches exceptions. A failure while binding or inside Connect2Proxy therefore
        /// reaches the caller, and or1 is left holding a partly or fully bound command.
        /// </summary>
        public void InsertKSLEIST(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Every call gets a new command, so its Parameters collection starts empty. If an
            // older command were reused, the Add calls below would put each name in a second time.
            // or1 is a member of the class rather than a local. After the method returns it still
            // refers to this command, and the next call replaces it.
            or1 = OracleDB.CreateCommand();
        
            DataSet ds = new DataSet();
           
            // Every value reaches Oracle through a colon-prefixed bind variable, never pasted into
            // the SQL text. Quotes or other characters in the data therefore cannot change the
            // statement. The INSERT pairs the column list with the VALUES list by position, so
            // both lists must stay in the same order. Adding or removing a column means editing
            // both lists and the matching Add call below, all under the same name.
            or1.CommandText = @"INSERT INTO KSLEIST(KSLMANDANT, KSLAUFKRS, KSLAUFLFD, KSLAUFPOS, KSLAFOLGE, KSLAENDZL, KSLMDAT, KSLSCHICHT, KSLMZTV, KSLMZTB, KSLPERSNR, KSLMBENID, KSLMPROG, KSLMAFOLGE, KSLMCODE, KSLSA, KSLHERK, KSLVST, KSLIKOSTBW, KSLKAP, KSLDIV, KSLVERT, KSLMELDKZ, KSLERST, KSLAUFTYP, KSLAUFART, KSLTP, KSLFOLGEV, KSLFOLGEB, KSLSTKNR, KSLAGANG, KSLPLANKZ, KSLFIX, KSLMANUELKZ, KSLANTERLS, KSLERSTKZ, KSLZTAMMELD, KSLKUNDNR, KSLWERK, KSLABT, KSLWAKZ, KSLART, KSLVAR, KSLDESS, KSLCOLORIT, KSLBESCHICH, KSLFARBE, KSLZUSTAND, KSLPROGRP, KSLARTGRP, KSLKAAGRA, KSLKAAGRP, KSLKZINLEXP, KSLKPFL, KSLME, KSLMGANZ, KSLMGMTR, KSLMGQM, KSLMGKG, KSLSAKSTKRS, KSLSAKST, KSLSMNRKRS, KSLSMLFDNR, KSLSMPOS, KSLSEVARHNR, KSLSEVARUNR, KSLSMZT, KSLSPZT, KSLSRML, KSLSRMS, KSLSRPZ, KSLGKSTKRS, KSLGKST, KSLIAKSTKRS, KSLIAKST, KSLIMNRKRS, KSLIMLFDNR, KSLIMPOS, KSLIEVARHNR, KSLIEVARUNR, KSLIMZT, KSLIPZT, KSLIRML, KSLIRMS, KSLIRPZ, KSLLIEFNR, KSLRENR, KSLREPOS, KSLLSKOST, KSLLIKOST, KSLLIKOSTI, KSLRSKOST, KSLRIKOST, KSLRIKOSTI, KSLRSKOSTF, KSLRIKOSTF, KSLRIKOSTIF, KSLSQKOSTM1, KSLSQKOSTM2, KSLSQKOSTM3, KSLSQKOSTM4, KSLSQKOSTM5, KSLIQKOSTM1, KSLIQKOSTM2, KSLIQKOSTM3, KSLIQKOSTM4, KSLIQKOSTM5, KSLIQKOSTIM1, KSLIQKOSTIM2, KSLIQKOSTIM3, KSLIQKOSTIM4, KSLIQKOSTIM5, KSLSQKOSTP1, KSLSQKOSTP2, KSLSQKOSTP3, KSLSQKOSTP4, KSLSQKOSTP5, KSLIQKOSTP1, KSLIQKOSTP2, KSLIQKOSTP3, KSLIQKOSTP4, KSLIQKOSTP5, KSLIQKOSTIP1, KSLIQKOSTIP2, KSLIQKOSTIP3, KSLIQKOSTIP4, KSLIQKOSTIP5, KSLGSKOST1, KSLGSKOST2, KSLGSKOST3, KSLGSKOST4, KSLGSKOST5, KSLGIKOST1, KSLGIKOST2, KSLGIKOST3, KSLGIKOST4, KSLGIKOST5, KSLGIKOSTI1, KSLGIKOSTI2, KSLGIKOSTI3, KSLGIKOSTI4, KSLGIKOSTI5, KSLAENDZLST, KSLAENDZLSV, KSLENDKZ, KSLABG, KSLARBPL, KSLLSTAR, KSLLO, KSLPAUFKRS, KSLPAUFLFD, KSLPAFOLGE, KSLFILLER) VALUES (:KSLMANDANT, :KSLAUFKRS, :KSLAUFLFD, :KSLAUFPOS, :KSLAFOLGE, :KSLAENDZL, :KSLMDAT, :KSLSCHICHT, :KSLMZTV, :KSLMZTB, :KSLPERSNR, :KSLMBENID, :KSLMPROG, :KSLMAFOLGE, :KSLMCODE, :KSLSA, :KSLHERK, :KSLVST, :KSLIKOSTBW, :KSLKAP, :KSLDIV, :KSLVERT, :KSLMELDKZ, :KSLERST, :KSLAUFTYP, :KSLAUFART, :KSLTP, :KSLFOLGEV, :KSLFOLGEB, :KSLSTKNR, :KSLAGANG, :KSLPLANKZ, :KSLFIX, :KSLMANUELKZ, :KSLANTERLS, :KSLERSTKZ, :KSLZTAMMELD, :KSLKUNDNR, :KSLWERK, :KSLABT, :KSLWAKZ, :KSLART, :KSLVAR, :KSLDESS, :KSLCOLORIT, :KSLBESCHICH, :KSLFARBE, :KSLZUSTAND, :KSLPROGRP, :KSLARTGRP, :KSLKAAGRA, :KSLKAAGRP, :KSLKZINLEXP, :KSLKPFL, :KSLME, :KSLMGANZ, :KSLMGMTR, :KSLMGQM, :KSLMGKG, :KSLSAKSTKRS, :KSLSAKST, :KSLSMNRKRS, :KSLSMLFDNR, :KSLSMPOS, :KSLSEVARHNR, :KSLSEVARUNR, :KSLSMZT, :KSLSPZT, :KSLSRML, :KSLSRMS, :KSLSRPZ, :KSLGKSTKRS, :KSLGKST, :KSLIAKSTKRS, :KSLIAKST, :KSLIMNRKRS, :KSLIMLFDNR, :KSLIMPOS, :KSLIEVARHNR, :KSLIEVARUNR, :KSLIMZT, :KSLIPZT, :KSLIRML, :KSLIRMS, :KSLIRPZ, :KSLLIEFNR, :KSLRENR, :KSLREPOS, :KSLLSKOST, :KSLLIKOST, :KSLLIKOSTI, :KSLRSKOST, :KSLRIKOST, :KSLRIKOSTI, :KSLRSKOSTF, :KSLRIKOSTF, :KSLRIKOSTIF, :KSLSQKOSTM1, :KSLSQKOSTM2, :KSLSQKOSTM3, :KSLSQKOSTM4, :KSLSQKOSTM5, :KSLIQKOSTM1, :KSLIQKOSTM2, :KSLIQKOSTM3, :KSLIQKOSTM4, :KSLIQKOSTM5, :KSLIQKOSTIM1, :KSLIQKOSTIM2, :KSLIQKOSTIM3, :KSLIQKOSTIM4, :KSLIQKOSTIM5, :KSLSQKOSTP1, :KSLSQKOSTP2, :KSLSQKOSTP3, :KSLSQKOSTP4, :KSLSQKOSTP5, :KSLIQKOSTP1, :KSLIQKOSTP2, :KSLIQKOSTP3, :KSLIQKOSTP4, :KSLIQKOSTP5, :KSLIQKOSTIP1, :KSLIQKOSTIP2, :KSLIQKOSTIP3, :KSLIQKOSTIP4, :KSLIQKOSTIP5, :KSLGSKOST1, :KSLGSKOST2, :KSLGSKOST3, :KSLGSKOST4, :KSLGSKOST5, :KSLGIKOST1, :KSLGIKOST2, :KSLGIKOST3, :KSLGIKOST4, :KSLGIKOST5, :KSLGIKOSTI1, :KSLGIKOSTI2, :KSLGIKOSTI3, :KSLGIKOSTI4, :KSLGIKOSTI5, :KSLAENDZLST, :KSLAENDZLSV, :KSLENDKZ, :KSLABG, :KSLARBPL, :KSLLSTAR, :KSLLO, :KSLPAUFKRS, :KSLPAUFLFD, :KSLPAFOLGE, :KSLFILLER)";


            // Every binding follows this pattern: the parameter name is the placeholder without
            // its colon, and the row column has the same name. Reading a column the row lacks
            // makes the DataRow indexer throw ArgumentException, which ends the method before
            // Connect2Proxy runs. A database null in the row arrives as DBNull, whose ToString
            // gives an empty string, so the parameter gets empty text rather than a null value.
            or1.Parameters.Add("KSLMANDANT", OracleType.NVarChar).Value = dwData["KSLMANDANT"].ToString();
            // The bindings keep the column order of the INSERT statement, so a column can be found
            // here at the same place it has in the SQL text. Keeping that order when adding a
            // column makes it easy to check that nothing was skipped.
            or1.Parameters.Add("KSLAUFKRS", OracleType.NVarChar).Value = dwData["KSLAUFKRS"].ToString();
            or1.Parameters.Add("KSLAUFLFD", OracleType.NVarChar).Value = dwData["KSLAUFLFD"].ToString();
            or1.Parameters.Add("KSLAUFPOS", OracleType.NVarChar).Value = dwData["KSLAUFPOS"].ToString();
            or1.Parameters.Add("KSLAFOLGE", OracleType.NVarChar).Value = dwData["KSLAFOLGE"].ToString();
            or1.Parameters.Add("KSLAENDZL", OracleType.NVarChar).Value = dwData["KSLAENDZL"].ToString();
            // Whatever type the row holds in this field, only its ToString text is sent, typed as
            // NVarChar. For example, a DateTime value becomes a string formatted by the current
            // thread culture. If the target column is not character data, Oracle has to convert
            // that text on its side, so the result depends on both the client culture and the
            // session's conversion settings.
            or1.Parameters.Add("KSLMDAT", OracleType.NVarChar).Value = dwData["KSLMDAT"].ToString();
            or1.Parameters.Add("KSLSCHICHT", OracleType.NVarChar).Value = dwData["KSLSCHICHT"].ToString();
            or1.Parameters.Add("KSLMZTV", OracleType.NVarChar).Value = dwData["KSLMZTV"].ToString();
            or1.Parameters.Add("KSLMZTB", OracleType.NVarChar).Value = dwData["KSLMZTB"].ToString();
            or1.Parameters.Add("KSLPERSNR", OracleType.NVarChar).Value = dwData["KSLPERSNR"].ToString();
            or1.Parameters.Add("KSLMBENID", OracleType.NVarChar).Value = dwData["KSLMBENID"].ToString();
            or1.Parameters.Add("KSLMPROG", OracleType.NVarChar).Value = dwData["KSLMPROG"].ToString();
            or1.Parameters.Add("KSLMAFOLGE", OracleType.NVarChar).Value = dwData["KSLMAFOLGE"].ToString();
            or1.Parameters.Add("KSLMCODE", OracleType.NVarChar).Value = dwData["KSLMCODE"].ToString();
            or1.Parameters.Add("KSLSA", OracleType.NVarChar).Value = dwData["KSLSA"].ToString();
            or1.Parameters.Add("KSLHERK", OracleType.NVarChar).Value = dwData["KSLHERK"].ToString();
            or1.Parameters.Add("KSLVST", OracleType.NVarChar).Value = dwData["KSLVST"].ToString();
            // Like every other field, this one is sent as text whatever its type in the row. A
            // cost-like or numeric value bound here reaches Oracle as a string, and any conversion
            // to a number happens in the database, not in this code.
            or1.Parameters.Add("KSLIKOSTBW", OracleType.NVarChar).Value = dwData["KSLIKOSTBW"].ToString();
            or1.Parameters.Add("KSLKAP", OracleType.NVarChar).Value = dwData["KSLKAP"].ToString();
            or1.Parameters.Add("KSLDIV", OracleType.NVarChar).Value = dwData["KSLDIV"].ToString();
            or1.Parameters.Add("KSLVERT", OracleType.NVarChar).Value = dwData["KSLVERT"].ToString();
            or1.Parameters.Add("KSLMELDKZ", OracleType.NVarChar).Value = dwData["KSLMELDKZ"].ToString();
            or1.Parameters.Add("KSLERST", OracleType.NVarChar).Value = dwData["KSLERST"].ToString();
            or1.Parameters.Add("KSLAUFTYP", OracleType.NVarChar).Value = dwData["KSLAUFTYP"].ToString();
            or1.Parameters.Add("KSLAUFART", OracleType.NVarChar).Value = dwData["KSLAUFART"].ToString();
            or1.Parameters.Add("KSLTP", OracleType.NVarChar).Value = dwData["KSLTP"].ToString();
            or1.Parameters.Add("KSLFOLGEV", OracleType.NVarChar).Value = dwData["KSLFOLGEV"].ToString();
            or1.Parameters.Add("KSLFOLGEB", OracleType.NVarChar).Value = dwData["KSLFOLGEB"].ToString();
            or1.Parameters.Add("KSLSTKNR", OracleType.NVarChar).Value = dwData["KSLSTKNR"].ToString();
            or1.Parameters.Add("KSLAGANG", OracleType.NVarChar).Value = dwData["KSLAGANG"].ToString();
            or1.Parameters.Add("KSLPLANKZ", OracleType.NVarChar).Value = dwData["KSLPLANKZ"].ToString();
            or1.Parameters.Add("KSLFIX", OracleType.NVarChar).Value = dwData["KSLFIX"].ToString();
            or1.Parameters.Add("KSLMANUELKZ", OracleType.NVarChar).Value = dwData["KSLMANUELKZ"].ToString();
            or1.Parameters.Add("KSLANTERLS", OracleType.NVarChar).Value = dwData["KSLANTERLS"].ToString();
            or1.Parameters.Add("KSLERSTKZ", OracleType.NVarChar).Value = dwData["KSLERSTKZ"].ToString();
            // A null or empty field here does not stop the insert. The empty string from DBNull is
            // bound like any other value, and whether the row is accepted depends on the table's
            // constraints, not on this method.
            or1.Parameters.Add("KSLZTAMMELD", OracleType.NVarChar).Value = dwData["KSLZTAMMELD"].ToString();
            or1.Parameters.Add("KSLKUNDNR", OracleType.NVarChar).Value = dwData["KSLKUNDNR"].ToString();
            or1.Parameters.Add("KSLWERK", OracleType.NVarChar).Value = dwData["KSLWERK"].ToString();
            or1.Parameters.Add("KSLABT", OracleType.NVarChar).Value = dwData["KSLABT"].ToString();
            or1.Parameters.Add("KSLWAKZ", OracleType.NVarChar).Value = dwData["KSLWAKZ"].ToString();
            or1.Parameters.Add("KSLART", OracleType.NVarChar).Value = dwData["KSLART"].ToString();
            or1.Parameters.Add("KSLVAR", OracleType.NVarChar).Value = dwData["KSLVAR"].ToString();
            or1.Parameters.Add("KSLDESS", OracleType.NVarChar).Value = dwData["KSLDESS"].ToString();
            or1.Parameters.Add("KSLCOLORIT", OracleType.NVarChar).Value = dwData["KSLCOLORIT"].ToString();
            or1.Parameters.Add("KSLBESCHICH", OracleType.NVarChar).Value = dwData["KSLBESCHICH"].ToString();
            or1.Parameters.Add("KSLFARBE", OracleType.NVarChar).Value = dwData["KSLFARBE"].ToString();
            or1.Parameters.Add("KSLZUSTAND", OracleType.NVarChar).Value = dwData["KSLZUSTAND"].ToString();
            or1.Parameters.Add("KSLPROGRP", OracleType.NVarChar).Value = dwData["KSLPROGRP"].ToString();
            or1.Parameters.Add("KSLARTGRP", OracleType.NVarChar).Value = dwData["KSLARTGRP"].ToString();
            or1.Parameters.Add("KSLKAAGRA", OracleType.NVarChar).Value = dwData["KSLKAAGRA"].ToString();
            or1.Parameters.Add("KSLKAAGRP", OracleType.NVarChar).Value = dwData["KSLKAAGRP"].ToString();
            or1.Parameters.Add("KSLKZINLEXP", OracleType.NVarChar).Value = dwData["KSLKZINLEXP"].ToString();
            or1.Parameters.Add("KSLKPFL", OracleType.NVarChar).Value = dwData["KSLKPFL"].ToString();
            or1.Parameters.Add("KSLME", OracleType.NVarChar).Value = dwData["KSLME"].ToString();
            // Quantity fields go over as culture-formatted text too. A decimal 12.5 becomes "12.5"
            // under a culture with a dot separator but "12,5" under one with a comma. Either
            // string is sent unchanged, so the number Oracle stores depends on how it reads that
            // text.
            or1.Parameters.Add("KSLMGANZ", OracleType.NVarChar).Value = dwData["KSLMGANZ"].ToString();
            or1.Parameters.Add("KSLMGMTR", OracleType.NVarChar).Value = dwData["KSLMGMTR"].ToString();
            or1.Parameters.Add("KSLMGQM", OracleType.NVarChar).Value = dwData["KSLMGQM"].ToString();
            or1.Parameters.Add("KSLMGKG", OracleType.NVarChar).Value = dwData["KSLMGKG"].ToString();
            or1.Parameters.Add("KSLSAKSTKRS", OracleType.NVarChar).Value = dwData["KSLSAKSTKRS"].ToString();
            or1.Parameters.Add("KSLSAKST", OracleType.NVarChar).Value = dwData["KSLSAKST"].ToString();
            or1.Parameters.Add("KSLSMNRKRS", OracleType.NVarChar).Value = dwData["KSLSMNRKRS"].ToString();
            or1.Parameters.Add("KSLSMLFDNR", OracleType.NVarChar).Value = dwData["KSLSMLFDNR"].ToString();
            or1.Parameters.Add("KSLSMPOS", OracleType.NVarChar).Value = dwData["KSLSMPOS"].ToString();
            or1.Parameters.Add("KSLSEVARHNR", OracleType.NVarChar).Value = dwData["KSLSEVARHNR"].ToString();
            or1.Parameters.Add("KSLSEVARUNR", OracleType.NVarChar).Value = dwData["KSLSEVARUNR"].ToString();
            or1.Parameters.Add("KSLSMZT", OracleType.NVarChar).Value = dwData["KSLSMZT"].ToString();
            or1.Parameters.Add("KSLSPZT", OracleType.NVarChar).Value = dwData["KSLSPZT"].ToString();
            or1.Parameters.Add("KSLSRML", OracleType.NVarChar).Value = dwData["KSLSRML"].ToString();
            or1.Parameters.Add("KSLSRMS", OracleType.NVarChar).Value = dwData["KSLSRMS"].ToString();
            or1.Parameters.Add("KSLSRPZ", OracleType.NVarChar).Value = dwData["KSLSRPZ"].ToString();
            or1.Parameters.Add("KSLGKSTKRS", OracleType.NVarChar).Value = dwData["KSLGKSTKRS"].ToString();
            or1.Parameters.Add("KSLGKST", OracleType.NVarChar).Value = dwData["KSLGKST"].ToString();
            or1.Parameters.Add("KSLIAKSTKRS", OracleType.NVarChar).Value = dwData["KSLIAKSTKRS"].ToString();
            or1.Parameters.Add("KSLIAKST", OracleType.NVarChar).Value = dwData["KSLIAKST"].ToString();
            or1.Parameters.Add("KSLIMNRKRS", OracleType.NVarChar).Value = dwData["KSLIMNRKRS"].ToString();
            or1.Parameters.Add("KSLIMLFDNR", OracleType.NVarChar).Value = dwData["KSLIMLFDNR"].ToString();
            or1.Parameters.Add("KSLIMPOS", OracleType.NVarChar).Value = dwData["KSLIMPOS"].ToString();
            or1.Parameters.Add("KSLIEVARHNR", OracleType.NVarChar).Value = dwData["KSLIEVARHNR"].ToString();
            or1.Parameters.Add("KSLIEVARUNR", OracleType.NVarChar).Value = dwData["KSLIEVARUNR"].ToString();
            or1.Parameters.Add("KSLIMZT", OracleType.NVarChar).Value = dwData["KSLIMZT"].ToString();
            or1.Parameters.Add("KSLIPZT", OracleType.NVarChar).Value = dwData["KSLIPZT"].ToString();
            or1.Parameters.Add("KSLIRML", OracleType.NVarChar).Value = dwData["KSLIRML"].ToString();
            or1.Parameters.Add("KSLIRMS", OracleType.NVarChar).Value = dwData["KSLIRMS"].ToString();
            or1.Parameters.Add("KSLIRPZ", OracleType.NVarChar).Value = dwData["KSLIRPZ"].ToString();
            or1.Parameters.Add("KSLLIEFNR", OracleType.NVarChar).Value = dwData["KSLLIEFNR"].ToString();
            or1.Parameters.Add("KSLRENR", OracleType.NVarChar).Value = dwData["KSLRENR"].ToString();
            or1.Parameters.Add("KSLREPOS", OracleType.NVarChar).Value = dwData["KSLREPOS"].ToString();
            // Each of these cost fields is bound on its own. Every name passed to Add must match a
            // placeholder in the VALUES list exactly, because a misspelled name leaves its
            // placeholder unbound and Oracle rejects the whole statement.
            or1.Parameters.Add("KSLLSKOST", OracleType.NVarChar).Value = dwData["KSLLSKOST"].ToString();
            or1.Parameters.Add("KSLLIKOST", OracleType.NVarChar).Value = dwData["KSLLIKOST"].ToString();
            or1.Parameters.Add("KSLLIKOSTI", OracleType.NVarChar).Value = dwData["KSLLIKOSTI"].ToString();
            or1.Parameters.Add("KSLRSKOST", OracleType.NVarChar).Value = dwData["KSLRSKOST"].ToString();
            or1.Parameters.Add("KSLRIKOST", OracleType.NVarChar).Value = dwData["KSLRIKOST"].ToString();
            or1.Parameters.Add("KSLRIKOSTI", OracleType.NVarChar).Value = dwData["KSLRIKOSTI"].ToString();
            or1.Parameters.Add("KSLRSKOSTF", OracleType.NVarChar).Value = dwData["KSLRSKOSTF"].ToString();
            or1.Parameters.Add("KSLRIKOSTF", OracleType.NVarChar).Value = dwData["KSLRIKOSTF"].ToString();
            or1.Parameters.Add("KSLRIKOSTIF", OracleType.NVarChar).Value = dwData["KSLRIKOSTIF"].ToString();
            // The fields from KSLSQKOSTM1 through KSLGIKOSTI5 come in runs numbered 1 to 5, and
            // every member of a run is bound by its own Add call. A change to one run must be made
            // in three places: the column list, the VALUES placeholders and these calls. Missing
            // any one of the three makes the statement and its parameters disagree.
            or1.Parameters.Add("KSLSQKOSTM1", OracleType.NVarChar).Value = dwData["KSLSQKOSTM1"].ToString();
            or1.Parameters.Add("KSLSQKOSTM2", OracleType.NVarChar).Value = dwData["KSLSQKOSTM2"].ToString();
            or1.Parameters.Add("KSLSQKOSTM3", OracleType.NVarChar).Value = dwData["KSLSQKOSTM3"].ToString();
            or1.Parameters.Add("KSLSQKOSTM4", OracleType.NVarChar).Value = dwData["KSLSQKOSTM4"].ToString();
            or1.Parameters.Add("KSLSQKOSTM5", OracleType.NVarChar).Value = dwData["KSLSQKOSTM5"].ToString();
            or1.Parameters.Add("KSLIQKOSTM1", OracleType.NVarChar).Value = dwData["KSLIQKOSTM1"].ToString();
            or1.Parameters.Add("KSLIQKOSTM2", OracleType.NVarChar).Value = dwData["KSLIQKOSTM2"].ToString();
            or1.Parameters.Add("KSLIQKOSTM3", OracleType.NVarChar).Value = dwData["KSLIQKOSTM3"].ToString();
            or1.Parameters.Add("KSLIQKOSTM4", OracleType.NVarChar).Value = dwData["KSLIQKOSTM4"].ToString();
            or1.Parameters.Add("KSLIQKOSTM5", OracleType.NVarChar).Value = dwData["KSLIQKOSTM5"].ToString();
            or1.Parameters.Add("KSLIQKOSTIM1", OracleType.NVarChar).Value = dwData["KSLIQKOSTIM1"].ToString();
            or1.Parameters.Add("KSLIQKOSTIM2", OracleType.NVarChar).Value = dwData["KSLIQKOSTIM2"].ToString();
            or1.Parameters.Add("KSLIQKOSTIM3", OracleType.NVarChar).Value = dwData["KSLIQKOSTIM3"].ToString();
            or1.Parameters.Add("KSLIQKOSTIM4", OracleType.NVarChar).Value = dwData["KSLIQKOSTIM4"].ToString();
            or1.Parameters.Add("KSLIQKOSTIM5", OracleType.NVarChar).Value = dwData["KSLIQKOSTIM5"].ToString();
            or1.Parameters.Add("KSLSQKOSTP1", OracleType.NVarChar).Value = dwData["KSLSQKOSTP1"].ToString();
            or1.Parameters.Add("KSLSQKOSTP2", OracleType.NVarChar).Value = dwData["KSLSQKOSTP2"].ToString();
            or1.Parameters.Add("KSLSQKOSTP3", OracleType.NVarChar).Value = dwData["KSLSQKOSTP3"].ToString();
            or1.Parameters.Add("KSLSQKOSTP4", OracleType.NVarChar).Value = dwData["KSLSQKOSTP4"].ToString();
            or1.Parameters.Add("KSLSQKOSTP5", OracleType.NVarChar).Value = dwData["KSLSQKOSTP5"].ToString();
            or1.Parameters.Add("KSLIQKOSTP1", OracleType.NVarChar).Value = dwData["KSLIQKOSTP1"].ToString();
            or1.Parameters.Add("KSLIQKOSTP2", OracleType.NVarChar).Value = dwData["KSLIQKOSTP2"].ToString();
            or1.Parameters.Add("KSLIQKOSTP3", OracleType.NVarChar).Value = dwData["KSLIQKOSTP3"].ToString();
            or1.Parameters.Add("KSLIQKOSTP4", OracleType.NVarChar).Value = dwData["KSLIQKOSTP4"].ToString();
            or1.Parameters.Add("KSLIQKOSTP5", OracleType.NVarChar).Value = dwData["KSLIQKOSTP5"].ToString();
            or1.Parameters.Add("KSLIQKOSTIP1", OracleType.NVarChar).Value = dwData["KSLIQKOSTIP1"].ToString();
            or1.Parameters.Add("KSLIQKOSTIP2", OracleType.NVarChar).Value = dwData["KSLIQKOSTIP2"].ToString();
            or1.Parameters.Add("KSLIQKOSTIP3", OracleType.NVarChar).Value = dwData["KSLIQKOSTIP3"].ToString();
            or1.Parameters.Add("KSLIQKOSTIP4", OracleType.NVarChar).Value = dwData["KSLIQKOSTIP4"].ToString();
            or1.Parameters.Add("KSLIQKOSTIP5", OracleType.NVarChar).Value = dwData["KSLIQKOSTIP5"].ToString();
            // These runs follow the same 1 to 5 numbering and binding rule as the ones above. Each
            // suffix digit appears once in the column list, once as a placeholder and once here.
            or1.Parameters.Add("KSLGSKOST1", OracleType.NVarChar).Value = dwData["KSLGSKOST1"].ToString();
            or1.Parameters.Add("KSLGSKOST2", OracleType.NVarChar).Value = dwData["KSLGSKOST2"].ToString();
            or1.Parameters.Add("KSLGSKOST3", OracleType.NVarChar).Value = dwData["KSLGSKOST3"].ToString();
            or1.Parameters.Add("KSLGSKOST4", OracleType.NVarChar).Value = dwData["KSLGSKOST4"].ToString();
            or1.Parameters.Add("KSLGSKOST5", OracleType.NVarChar).Value = dwData["KSLGSKOST5"].ToString();
            or1.Parameters.Add("KSLGIKOST1", OracleType.NVarChar).Value = dwData["KSLGIKOST1"].ToString();
            or1.Parameters.Add("KSLGIKOST2", OracleType.NVarChar).Value = dwData["KSLGIKOST2"].ToString();
            or1.Parameters.Add("KSLGIKOST3", OracleType.NVarChar).Value = dwData["KSLGIKOST3"].ToString();
            or1.Parameters.Add("KSLGIKOST4", OracleType.NVarChar).Value = dwData["KSLGIKOST4"].ToString();
            or1.Parameters.Add("KSLGIKOST5", OracleType.NVarChar).Value = dwData["KSLGIKOST5"].ToString();
            or1.Parameters.Add("KSLGIKOSTI1", OracleType.NVarChar).Value = dwData["KSLGIKOSTI1"].ToString();
            or1.Parameters.Add("KSLGIKOSTI2", OracleType.NVarChar).Value = dwData["KSLGIKOSTI2"].ToString();
            or1.Parameters.Add("KSLGIKOSTI3", OracleType.NVarChar).Value = dwData["KSLGIKOSTI3"].ToString();
            or1.Parameters.Add("KSLGIKOSTI4", OracleType.NVarChar).Value = dwData["KSLGIKOSTI4"].ToString();
            or1.Parameters.Add("KSLGIKOSTI5", OracleType.NVarChar).Value = dwData["KSLGIKOSTI5"].ToString();
            // These fields come after the numbered runs in both the SQL text and this list of
            // bindings. Keeping them in that place preserves the positional pairing of the column
            // and VALUES lists.
            or1.Parameters.Add("KSLAENDZLST", OracleType.NVarChar).Value = dwData["KSLAENDZLST"].ToString();
            or1.Parameters.Add("KSLAENDZLSV", OracleType.NVarChar).Value = dwData["KSLAENDZLSV"].ToString();
            or1.Parameters.Add("KSLENDKZ", OracleType.NVarChar).Value = dwData["KSLENDKZ"].ToString();
            or1.Parameters.Add("KSLABG", OracleType.NVarChar).Value = dwData["KSLABG"].ToString();
            or1.Parameters.Add("KSLARBPL", OracleType.NVarChar).Value = dwData["KSLARBPL"].ToString();
            or1.Parameters.Add("KSLLSTAR", OracleType.NVarChar).Value = dwData["KSLLSTAR"].ToString();
            or1.Parameters.Add("KSLLO", OracleType.NVarChar).Value = dwData["KSLLO"].ToString();
            // These three fields are bound the same way as the others. If the row does not carry
            // them, the indexer throws here, after most parameters have already been added to or1.
            or1.Parameters.Add("KSLPAUFKRS", OracleType.NVarChar).Value = dwData["KSLPAUFKRS"].ToString();
            or1.Parameters.Add("KSLPAUFLFD", OracleType.NVarChar).Value = dwData["KSLPAUFLFD"].ToString();
            or1.Parameters.Add("KSLPAFOLGE", OracleType.NVarChar).Value = dwData["KSLPAFOLGE"].ToString();
            // This is the last binding, matching the final placeholder :KSLFILLER. Only when this
            // line completes does or1 hold a value for every variable in the statement, so any new
            // column should get its Add call before Connect2Proxy, never after it.
            or1.Parameters.Add("KSLFILLER", OracleType.NVarChar).Value = dwData["KSLFILLER"].ToString();

            // The filled command leaves this method only through Connect2Proxy. The steps above
            // just build the command and its parameters. No result is returned to the caller, so
            // any outcome of the insert comes from what Connect2Proxy does with or1 or from an
            // exception it raises.
            Connect2Proxy(or1); 
        }
    }
}
