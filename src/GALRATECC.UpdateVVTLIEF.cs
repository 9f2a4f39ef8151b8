/*
 * Builds one parameterized Oracle UPDATE for the VVTLIEF table from a single DataRow and hands the
 * finished command to Connect2Proxy on this instance. Every column is read from the row by name,
 * turned into text with ToString() and bound as an NVarChar parameter, so the database receives
 * only strings and converts each one to its column type itself. The same row supplies both the new
 * values and the three key values that pick the record to change. The method returns nothing, so
 * success, failure and the number of rows touched are known only to Connect2Proxy.
 */
using System.Data;
using System.Data.OracleClient;
using System.Windows.Forms;
using System.ComponentModel.Design;

using WPFExcelReport;
using ReflectionStudio.Controls;	

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : BaseFunction
    {
        /// <summary>
        /// Overwrites one VVTLIEF record with the values held in dwData. dwData must not be null,
        /// and its table must have a column for every name read below. A missing column makes the
        /// DataRow indexer throw ArgumentException, and then the command never reaches the proxy.
        /// </summary>
        public void UpdateVVTLIEF(DataRow dwData,string ITXDBVERSION="50.24")
        {
            DataSet Data2DB= new DataSet();
             // The command is only built here, from OracleDB. It is neither opened, executed nor
             // disposed in this method.
             OracleCommand oraCMD= OracleDB.CreateCommand();
            // The three key columns appear both in SET and in WHERE under the same parameter
            // names. The one value bound to each name is used in both places, so this statement
            // rewrites a key column to the value it was matched on and can never move a row to
            // another client, delivery note or position.
            oraCMD.CommandText = "UPDATE VVTLIEF SET VVTMANDANT=:VVTMANDANT,VVTAUFTYP=:VVTAUFTYP,VVTAUFKRS=:VVTAUFKRS,VVTAUFLFD=:VVTAUFLFD,VVTAUFPOS=:VVTAUFPOS,VVTTEILNR=:VVTTEILNR,VVTLOVON=:VVTLOVON,VVTLOAN=:VVTLOAN,VVTTEILNRAN=:VVTTEILNRAN,VVTABHAENGIG=:VVTABHAENGIG,VVTLOABH1=:VVTLOABH1,VVTLOABH2=:VVTLOABH2,VVTPRODST=:VVTPRODST,VVTKZINLEXP=:VVTKZINLEXP,VVTLAND=:VVTLAND,VVTPLZ=:VVTPLZ,VVTKUNDNRL=:VVTKUNDNRL,VVTADRSLL=:VVTADRSLL,VVTLIEFSCH=:VVTLIEFSCH,VVTLIEFSCHPOS=:VVTLIEFSCHPOS,VVTKUNDNRR=:VVTKUNDNRR,VVTADRSLR=:VVTADRSLR,VVTRENR=:VVTRENR,VVTPFRENR=:VVTPFRENR,VVTME=:VVTME,VVTANZSTK=:VVTANZSTK,VVTMTR=:VVTMTR,VVTKG=:VVTKG,VVTQM=:VVTQM,VVTRUECKANZSTK=:VVTRUECKANZSTK,VVTRUECKMTR=:VVTRUECKMTR,VVTRUECKKG=:VVTRUECKKG,VVTRUECKQM=:VVTRUECKQM,VVTANZVP=:VVTANZVP,VVTLB1=:VVTLB1,VVTLB2=:VVTLB2,VVTLB3=:VVTLB3,VVTLB4=:VVTLB4,VVTLB5=:VVTLB5,VVTLB6=:VVTLB6,VVTZAHLBED=:VVTZAHLBED,VVTVALUTA=:VVTVALUTA,VVTVALDAT=:VVTVALDAT,VVTEKON=:VVTEKON,VVTLIEFBED=:VVTLIEFBED,VVTLANDU=:VVTLANDU,VVTPLZU=:VVTPLZU,VVTORTU=:VVTORTU,VVTBZU=:VVTBZU,VVTBZBEZU=:VVTBZBEZU,VVTCOUNTYU=:VVTCOUNTYU,VVTCITYU=:VVTCITYU,VVTVERSART=:VVTVERSART,VVTVERPART=:VVTVERPART,VVTLIEFSCHGRP=:VVTLIEFSCHGRP,VVTSTKPA=:VVTSTKPA,VVTSPED=:VVTSPED,VVTPRKZ=:VVTPRKZ,VVTDRKZ=:VVTDRKZ,VVTDRDAT=:VVTDRDAT,VVTAFOLGEV=:VVTAFOLGEV,VVTVB=:VVTVB,VVTORT=:VVTORT,VVTBZ=:VVTBZ,VVTBZBEZ=:VVTBZBEZ,VVTCOUNTY=:VVTCOUNTY,VVTCITY=:VVTCITY,VVTREGRP=:VVTREGRP,VVTKDVKL=:VVTKDVKL,VVTANAME1=:VVTANAME1,VVTANAME2=:VVTANAME2,VVTASTRASSE1=:VVTASTRASSE1,VVTASTRASSE2=:VVTASTRASSE2,VVTALAND=:VVTALAND,VVTAPLZ=:VVTAPLZ,VVTAORT=:VVTAORT,VVTABZ=:VVTABZ,VVTABZBEZ=:VVTABZBEZ,VVTACOUNTY=:VVTACOUNTY,VVTACITY=:VVTACITY,VVTKZVVERP=:VVTKZVVERP,VVTPRIO=:VVTPRIO,VVTKUNDLO=:VVTKUNDLO,VVTKUNDLB=:VVTKUNDLB,VVTKUNDLP=:VVTKUNDLP,VVTKDBEZKZ=:VVTKDBEZKZ,VVTREPOS=:VVTREPOS,VVTVERS=:VVTVERS,VVTPARTIE=:VVTPARTIE,VVTPARTIEKZ=:VVTPARTIEKZ,VVTRESTKZ=:VVTRESTKZ,VVTFORT=:VVTFORT,VVTKDAUFTNR=:VVTKDAUFTNR,VVTKDAUFDAT=:VVTKDAUFDAT,VVTPOSTYP=:VVTPOSTYP,VVTKUNDNR=:VVTKUNDNR,VVTWERK=:VVTWERK,VVTABT=:VVTABT,VVTWAKZ=:VVTWAKZ,VVTART=:VVTART,VVTVAR=:VVTVAR,VVTFARBE=:VVTFARBE,VVTDESS=:VVTDESS,VVTCOL=:VVTCOL,VVTBESCH=:VVTBESCH,VVTGROE=:VVTGROE,VVTAUFM=:VVTAUFM,VVTSETKZ=:VVTSETKZ,VVTLOHNKD=:VVTLOHNKD,VVTKOLL=:VVTKOLL,VVTSANZSTK=:VVTSANZSTK,VVTROHMTR=:VVTROHMTR,VVTBRUTTO=:VVTBRUTTO,VVTNETTO=:VVTNETTO,VVTVERDERB=:VVTVERDERB,VVTFOLGEMTR=:VVTFOLGEMTR,VVTSOLLTEIL=:VVTSOLLTEIL,VVTGEBNR=:VVTGEBNR,VVTPROGRP=:VVTPROGRP,VVTPLFDAT=:VVTPLFDAT,VVTFBENID=:VVTFBENID,VVTFDAT=:VVTFDAT,VVTFZEIT=:VVTFZEIT,VVTVBDAT=:VVTVBDAT,VVTLIEFTERM=:VVTLIEFTERM,VVTEILAUS=:VVTEILAUS,VVTFRNETTO=:VVTFRNETTO,VVTHUELTYP=:VVTHUELTYP,VVTHUELGEW=:VVTHUELGEW,VVTSPULEN=:VVTSPULEN,VVTNETKG=:VVTNETKG,VVTFEUCHTEI=:VVTFEUCHTEI,VVTFEUCHTES=:VVTFEUCHTES,VVTHGEWABZ=:VVTHGEWABZ,VVTANZPA=:VVTANZPA,VVTTARA=:VVTTARA,VVTBRTGEW=:VVTBRTGEW,VVTPACKTYP=:VVTPACKTYP,VVTKREDLIM=:VVTKREDLIM,VVTSWING=:VVTSWING,VVTRAITING=:VVTRAITING,VVTVERSICH1=:VVTVERSICH1,VVTVERSICH2=:VVTVERSICH2,VVTVERSICH3=:VVTVERSICH3,VVTVERSICH4=:VVTVERSICH4,VVTVERSICH5=:VVTVERSICH5,VVTVERSICH21=:VVTVERSICH21,VVTVERSICH22=:VVTVERSICH22,VVTVERSICH23=:VVTVERSICH23,VVTVERSICH24=:VVTVERSICH24,VVTVERSICH25=:VVTVERSICH25,VVTKREDBIS=:VVTKREDBIS,VVTKREDVON=:VVTKREDVON,VVTLUEBKZ=:VVTLUEBKZ,VVTFKNVS=:VVTFKNVS,VVTFKSPTD=:VVTFKSPTD,VVTFKSPRD=:VVTFKSPRD,VVTROHGEW=:VVTROHGEW,VVTFERGEW=:VVTFERGEW,VVTZUSTAND=:VVTZUSTAND,VVTARTGRP=:VVTARTGRP,VVTARTABW=:VVTARTABW,VVTAPOS=:VVTAPOS,VVTAUFMSL=:VVTAUFMSL,VVTZENSUR=:VVTZENSUR,VVTPOSEXT=:VVTPOSEXT,VVTKZZUTEI=:VVTKZZUTEI,VVTAKKREDNR=:VVTAKKREDNR,VVTFILLER1=:VVTFILLER1 WHERE    VVTMANDANT=:VVTMANDANT AND VVTLIEFSCH=:VVTLIEFSCH AND VVTLIEFSCHPOS=:VVTLIEFSCHPOS";
  				// System.Data.OracleClient binds parameters by name, not by position, so the order
  				// of these Add calls does not have to follow the SET list. What matters is that
  				// each :NAME in the statement has exactly one parameter added with that name.
  				// Adding a column means changing both the statement text and this list.
  				oraCMD.Parameters.Add("VVTMANDANT", OracleType.NVarChar).Value = dwData["VVTMANDANT"].ToString();
				// Each binding has the same three parts: the parameter name without the leading
				// colon, the fixed type OracleType.NVarChar, and the cell of dwData under the same
				// column name. The three spellings must stay identical. A typo in the Add name
				// leaves a placeholder without a value, while a typo in the indexer throws here,
				// before Connect2Proxy is reached.
				oraCMD.Parameters.Add("VVTAUFTYP", OracleType.NVarChar).Value = dwData["VVTAUFTYP"].ToString();
				// ToString() runs as each line executes, so every parameter holds a string copy of
				// its cell at that moment. An edit to a cell of dwData made after its line has run
				// does not reach the command.
				oraCMD.Parameters.Add("VVTAUFKRS", OracleType.NVarChar).Value = dwData["VVTAUFKRS"].ToString();
				oraCMD.Parameters.Add("VVTAUFLFD", OracleType.NVarChar).Value = dwData["VVTAUFLFD"].ToString();
				// A cell holding DBNull.Value does not throw here; ToString() turns it into an
				// empty string. Oracle stores an empty string in a character column as NULL, so an
				// empty cell clears that column in the database instead of keeping its previous
				// content.
				oraCMD.Parameters.Add("VVTAUFPOS", OracleType.NVarChar).Value = dwData["VVTAUFPOS"].ToString();
				oraCMD.Parameters.Add("VVTTEILNR", OracleType.NVarChar).Value = dwData["VVTTEILNR"].ToString();
				// Every column of the SET list is written on each call, whether or not its cell
				// changed. A caller that filled only some cells of a fresh row therefore
				// overwrites the rest of the record with empty values, not with what was stored
				// before.
				oraCMD.Parameters.Add("VVTLOVON", OracleType.NVarChar).Value = dwData["VVTLOVON"].ToString();
				oraCMD.Parameters.Add("VVTLOAN", OracleType.NVarChar).Value = dwData["VVTLOAN"].ToString();
				oraCMD.Parameters.Add("VVTTEILNRAN", OracleType.NVarChar).Value = dwData["VVTTEILNRAN"].ToString();
				oraCMD.Parameters.Add("VVTABHAENGIG", OracleType.NVarChar).Value = dwData["VVTABHAENGIG"].ToString();
				oraCMD.Parameters.Add("VVTLOABH1", OracleType.NVarChar).Value = dwData["VVTLOABH1"].ToString();
				oraCMD.Parameters.Add("VVTLOABH2", OracleType.NVarChar).Value = dwData["VVTLOABH2"].ToString();
				oraCMD.Parameters.Add("VVTPRODST", OracleType.NVarChar).Value = dwData["VVTPRODST"].ToString();
				// The parameter type is NVarChar for every column, whatever its type in the table,
				// so Oracle decides how each text is converted. A value it cannot convert aborts
				// the whole statement, and none of the columns of the matched record changes.
				oraCMD.Parameters.Add("VVTKZINLEXP", OracleType.NVarChar).Value = dwData["VVTKZINLEXP"].ToString();
				oraCMD.Parameters.Add("VVTLAND", OracleType.NVarChar).Value = dwData["VVTLAND"].ToString();
				oraCMD.Parameters.Add("VVTPLZ", OracleType.NVarChar).Value = dwData["VVTPLZ"].ToString();
				oraCMD.Parameters.Add("VVTKUNDNRL", OracleType.NVarChar).Value = dwData["VVTKUNDNRL"].ToString();
				oraCMD.Parameters.Add("VVTADRSLL", OracleType.NVarChar).Value = dwData["VVTADRSLL"].ToString();
				// VVTLIEFSCH is part of the record key, together with VVTMANDANT and
				// VVTLIEFSCHPOS. A wrong value here targets a different delivery note instead of
				// failing.
				oraCMD.Parameters.Add("VVTLIEFSCH", OracleType.NVarChar).Value = dwData["VVTLIEFSCH"].ToString();
				// VVTLIEFSCHPOS is the last key part. With it, the match is narrowed to a single
				// position of the delivery note.
				oraCMD.Parameters.Add("VVTLIEFSCHPOS", OracleType.NVarChar).Value = dwData["VVTLIEFSCHPOS"].ToString();
				// The key values come from the same current version of dwData as the new data,
				// never from DataRowVersion.Original. If the caller changed VVTLIEFSCHPOS in the
				// row, say from 1 to 2, the WHERE clause searches for position 2, and the stored
				// position 1 is left as it was.
				oraCMD.Parameters.Add("VVTKUNDNRR", OracleType.NVarChar).Value = dwData["VVTKUNDNRR"].ToString();
				oraCMD.Parameters.Add("VVTADRSLR", OracleType.NVarChar).Value = dwData["VVTADRSLR"].ToString();
				// When the three key values match no stored record, the UPDATE still runs without
				// an error and changes zero rows. When they match several, all of them receive the
				// same values. Nothing in this method tells these cases apart.
				oraCMD.Parameters.Add("VVTRENR", OracleType.NVarChar).Value = dwData["VVTRENR"].ToString();
				oraCMD.Parameters.Add("VVTPFRENR", OracleType.NVarChar).Value = dwData["VVTPFRENR"].ToString();
				oraCMD.Parameters.Add("VVTME", OracleType.NVarChar).Value = dwData["VVTME"].ToString();
				// No rounding, sign or range check is applied to any cell. A negative or
				// fractional number in dwData reaches the database exactly as ToString() prints
				// it, and only the column definition in the table can reject it.
				oraCMD.Parameters.Add("VVTANZSTK", OracleType.NVarChar).Value = dwData["VVTANZSTK"].ToString();
				// If a column of the DataRow holds a number or a date rather than text, ToString()
				// formats it with the current thread culture. For example, a decimal 12.5 becomes
				// "12,5" under a German culture and "12.5" under an English one. The database then
				// has to convert that text to the column type, so the result depends on the
				// culture the program runs with.
				oraCMD.Parameters.Add("VVTMTR", OracleType.NVarChar).Value = dwData["VVTMTR"].ToString();
				// A text longer than its target column is not cut to fit. Oracle rejects the value
				// and the whole UPDATE fails, so one oversized cell keeps every other column of
				// the record from being written.
				oraCMD.Parameters.Add("VVTKG", OracleType.NVarChar).Value = dwData["VVTKG"].ToString();
				oraCMD.Parameters.Add("VVTQM", OracleType.NVarChar).Value = dwData["VVTQM"].ToString();
				// No value here is derived from another or checked against another. Each column
				// gets exactly the text of its own cell, so values that have to agree with each
				// other must already agree in dwData before the call.
				oraCMD.Parameters.Add("VVTRUECKANZSTK", OracleType.NVarChar).Value = dwData["VVTRUECKANZSTK"].ToString();
				oraCMD.Parameters.Add("VVTRUECKMTR", OracleType.NVarChar).Value = dwData["VVTRUECKMTR"].ToString();
				oraCMD.Parameters.Add("VVTRUECKKG", OracleType.NVarChar).Value = dwData["VVTRUECKKG"].ToString();
				oraCMD.Parameters.Add("VVTRUECKQM", OracleType.NVarChar).Value = dwData["VVTRUECKQM"].ToString();
				oraCMD.Parameters.Add("VVTANZVP", OracleType.NVarChar).Value = dwData["VVTANZVP"].ToString();
				// VVTLB1 to VVTLB6 are bound one by one under their own names, not in a loop. Each
				// of the six has to be kept in step with its own placeholder in the SET list.
				oraCMD.Parameters.Add("VVTLB1", OracleType.NVarChar).Value = dwData["VVTLB1"].ToString();
				oraCMD.Parameters.Add("VVTLB2", OracleType.NVarChar).Value = dwData["VVTLB2"].ToString();
				oraCMD.Parameters.Add("VVTLB3", OracleType.NVarChar).Value = dwData["VVTLB3"].ToString();
				oraCMD.Parameters.Add("VVTLB4", OracleType.NVarChar).Value = dwData["VVTLB4"].ToString();
				oraCMD.Parameters.Add("VVTLB5", OracleType.NVarChar).Value = dwData["VVTLB5"].ToString();
				oraCMD.Parameters.Add("VVTLB6", OracleType.NVarChar).Value = dwData["VVTLB6"].ToString();
				oraCMD.Parameters.Add("VVTZAHLBED", OracleType.NVarChar).Value = dwData["VVTZAHLBED"].ToString();
				oraCMD.Parameters.Add("VVTVALUTA", OracleType.NVarChar).Value = dwData["VVTVALUTA"].ToString();
				// If this or another cell holds a DateTime, ToString() writes it in the pattern of
				// the current culture, and Oracle reads that text with the date format of its own
				// session. The two settings are independent of each other; when they disagree, the
				// conversion fails and the statement fails with it.
				oraCMD.Parameters.Add("VVTVALDAT", OracleType.NVarChar).Value = dwData["VVTVALDAT"].ToString();
				oraCMD.Parameters.Add("VVTEKON", OracleType.NVarChar).Value = dwData["VVTEKON"].ToString();
				oraCMD.Parameters.Add("VVTLIEFBED", OracleType.NVarChar).Value = dwData["VVTLIEFBED"].ToString();
				// The Add calls follow the SET list column by column. Binding by name does not
				// need that order, but keeping it lets a maintainer walk both lists side by side
				// and spot a column that is present in only one of them.
				oraCMD.Parameters.Add("VVTLANDU", OracleType.NVarChar).Value = dwData["VVTLANDU"].ToString();
				oraCMD.Parameters.Add("VVTPLZU", OracleType.NVarChar).Value = dwData["VVTPLZU"].ToString();			
				oraCMD.Parameters.Add("VVTORTU", OracleType.NVarChar).Value = dwData["VVTORTU"].ToString();
				oraCMD.Parameters.Add("VVTBZU", OracleType.NVarChar).Value = dwData["VVTBZU"].ToString();
				oraCMD.Parameters.Add("VVTBZBEZU", OracleType.NVarChar).Value = dwData["VVTBZBEZU"].ToString();
				oraCMD.Parameters.Add("VVTCOUNTYU", OracleType.NVarChar).Value = dwData["VVTCOUNTYU"].ToString();
				oraCMD.Parameters.Add("VVTCITYU", OracleType.NVarChar).Value = dwData["VVTCITYU"].ToString();
				oraCMD.Parameters.Add("VVTVERSART", OracleType.NVarChar).Value = dwData["VVTVERSART"].ToString();
				oraCMD.Parameters.Add("VVTVERPART", OracleType.NVarChar).Value = dwData["VVTVERPART"].ToString();
				// VVTLIEFSCHGRP only shares its leading letters with the key column VVTLIEFSCH. It
				// is not in the WHERE clause and is overwritten like any ordinary column, so
				// changing it never changes which record is matched.
				oraCMD.Parameters.Add("VVTLIEFSCHGRP", OracleType.NVarChar).Value = dwData["VVTLIEFSCHGRP"].ToString();
				oraCMD.Parameters.Add("VVTSTKPA", OracleType.NVarChar).Value = dwData["VVTSTKPA"].ToString();
				oraCMD.Parameters.Add("VVTSPED", OracleType.NVarChar).Value = dwData["VVTSPED"].ToString();				
				// The DataRow indexer reads the row's default version. For a row in edit mode
				// after BeginEdit, that is the proposed value. For a row already marked deleted,
				// it throws DeletedRowInaccessibleException, and the command is never handed on.
				oraCMD.Parameters.Add("VVTPRKZ", OracleType.NVarChar).Value = dwData["VVTPRKZ"].ToString();
				oraCMD.Parameters.Add("VVTDRKZ", OracleType.NVarChar).Value = dwData["VVTDRKZ"].ToString();
				oraCMD.Parameters.Add("VVTDRDAT", OracleType.NVarChar).Value = dwData["VVTDRDAT"].ToString();
				oraCMD.Parameters.Add("VVTAFOLGEV", OracleType.NVarChar).Value = dwData["VVTAFOLGEV"].ToString();
				oraCMD.Parameters.Add("VVTVB", OracleType.NVarChar).Value = dwData["VVTVB"].ToString();
				oraCMD.Parameters.Add("VVTORT", OracleType.NVarChar).Value = dwData["VVTORT"].ToString();
				oraCMD.Parameters.Add("VVTBZ", OracleType.NVarChar).Value = dwData["VVTBZ"].ToString();
				oraCMD.Parameters.Add("VVTBZBEZ", OracleType.NVarChar).Value = dwData["VVTBZBEZ"].ToString();
				oraCMD.Parameters.Add("VVTCOUNTY", OracleType.NVarChar).Value = dwData["VVTCOUNTY"].ToString();
				oraCMD.Parameters.Add("VVTCITY", OracleType.NVarChar).Value = dwData["VVTCITY"].ToString();
				oraCMD.Parameters.Add("VVTREGRP", OracleType.NVarChar).Value = dwData["VVTREGRP"].ToString();	
				oraCMD.Parameters.Add("VVTKDVKL", OracleType.NVarChar).Value = dwData["VVTKDVKL"].ToString();
				// Text cells such as these are sent as parameter values and are never spliced into
				// the statement text. A quote, semicolon or colon inside a name or street needs no
				// escaping here and is stored as typed.
				oraCMD.Parameters.Add("VVTANAME1", OracleType.NVarChar).Value = dwData["VVTANAME1"].ToString();
				oraCMD.Parameters.Add("VVTANAME2", OracleType.NVarChar).Value = dwData["VVTANAME2"].ToString();
				oraCMD.Parameters.Add("VVTASTRASSE1", OracleType.NVarChar).Value = dwData["VVTASTRASSE1"].ToString();
				oraCMD.Parameters.Add("VVTASTRASSE2", OracleType.NVarChar).Value = dwData["VVTASTRASSE2"].ToString();
				oraCMD.Parameters.Add("VVTALAND", OracleType.NVarChar).Value = dwData["VVTALAND"].ToString();
				oraCMD.Parameters.Add("VVTAPLZ", OracleType.NVarChar).Value = dwData["VVTAPLZ"].ToString();
				oraCMD.Parameters.Add("VVTAORT", OracleType.NVarChar).Value = dwData["VVTAORT"].ToString();
				oraCMD.Parameters.Add("VVTABZ", OracleType.NVarChar).Value = dwData["VVTABZ"].ToString();
				oraCMD.Parameters.Add("VVTABZBEZ", OracleType.NVarChar).Value = dwData["VVTABZBEZ"].ToString();
				oraCMD.Parameters.Add("VVTACOUNTY", OracleType.NVarChar).Value = dwData["VVTACOUNTY"].ToString();
				oraCMD.Parameters.Add("VVTACITY", OracleType.NVarChar).Value = dwData["VVTACITY"].ToString();
				oraCMD.Parameters.Add("VVTKZVVERP", OracleType.NVarChar).Value = dwData["VVTKZVVERP"].ToString();
				oraCMD.Parameters.Add("VVTPRIO", OracleType.NVarChar).Value = dwData["VVTPRIO"].ToString();
				oraCMD.Parameters.Add("VVTKUNDLO", OracleType.NVarChar).Value = dwData["VVTKUNDLO"].ToString();
				oraCMD.Parameters.Add("VVTKUNDLB", OracleType.NVarChar).Value = dwData["VVTKUNDLB"].ToString();
				oraCMD.Parameters.Add("VVTKUNDLP", OracleType.NVarChar).Value = dwData["VVTKUNDLP"].ToString();	
				oraCMD.Parameters.Add("VVTKDBEZKZ", OracleType.NVarChar).Value = dwData["VVTKDBEZKZ"].ToString();
				// Of the columns ending in POS, only VVTLIEFSCHPOS takes part in the WHERE clause.
				// VVTAUFPOS, VVTREPOS, VVTAPOS and VVTPOSEXT are written like any other value and
				// play no part in choosing the record.
				oraCMD.Parameters.Add("VVTREPOS", OracleType.NVarChar).Value = dwData["VVTREPOS"].ToString();
				oraCMD.Parameters.Add("VVTVERS", OracleType.NVarChar).Value = dwData["VVTVERS"].ToString();
				oraCMD.Parameters.Add("VVTPARTIE", OracleType.NVarChar).Value = dwData["VVTPARTIE"].ToString();
				oraCMD.Parameters.Add("VVTPARTIEKZ", OracleType.NVarChar).Value = dwData["VVTPARTIEKZ"].ToString();
				oraCMD.Parameters.Add("VVTRESTKZ", OracleType.NVarChar).Value = dwData["VVTRESTKZ"].ToString();
				oraCMD.Parameters.Add("VVTFORT", OracleType.NVarChar).Value = dwData["VVTFORT"].ToString();
				oraCMD.Parameters.Add("VVTKDAUFTNR", OracleType.NVarChar).Value = dwData["VVTKDAUFTNR"].ToString();
				oraCMD.Parameters.Add("VVTKDAUFDAT", OracleType.NVarChar).Value = dwData["VVTKDAUFDAT"].ToString();
				oraCMD.Parameters.Add("VVTPOSTYP", OracleType.NVarChar).Value = dwData["VVTPOSTYP"].ToString();
				// VVTKUNDNR, VVTKUNDNRL and VVTKUNDNRR are three separate columns whose names
				// differ only at the end. A copied line that reads the cell of one but binds it
				// under the name of another raises no error and simply stores the wrong cell, so
				// check these suffixes when editing.
				oraCMD.Parameters.Add("VVTKUNDNR", OracleType.NVarChar).Value = dwData["VVTKUNDNR"].ToString();
				oraCMD.Parameters.Add("VVTWERK", OracleType.NVarChar).Value = dwData["VVTWERK"].ToString();
				oraCMD.Parameters.Add("VVTABT", OracleType.NVarChar).Value = dwData["VVTABT"].ToString();
				oraCMD.Parameters.Add("VVTWAKZ", OracleType.NVarChar).Value = dwData["VVTWAKZ"].ToString();
				oraCMD.Parameters.Add("VVTART", OracleType.NVarChar).Value = dwData["VVTART"].ToString();
				oraCMD.Parameters.Add("VVTVAR", OracleType.NVarChar).Value = dwData["VVTVAR"].ToString();
				oraCMD.Parameters.Add("VVTFARBE", OracleType.NVarChar).Value = dwData["VVTFARBE"].ToString();
				oraCMD.Parameters.Add("VVTDESS", OracleType.NVarChar).Value = dwData["VVTDESS"].ToString();
				oraCMD.Parameters.Add("VVTCOL", OracleType.NVarChar).Value = dwData["VVTCOL"].ToString();
				oraCMD.Parameters.Add("VVTBESCH", OracleType.NVarChar).Value = dwData["VVTBESCH"].ToString();
				oraCMD.Parameters.Add("VVTGROE", OracleType.NVarChar).Value = dwData["VVTGROE"].ToString();
				oraCMD.Parameters.Add("VVTAUFM", OracleType.NVarChar).Value = dwData["VVTAUFM"].ToString();
				oraCMD.Parameters.Add("VVTSETKZ", OracleType.NVarChar).Value = dwData["VVTSETKZ"].ToString();
				oraCMD.Parameters.Add("VVTLOHNKD", OracleType.NVarChar).Value = dwData["VVTLOHNKD"].ToString();
				oraCMD.Parameters.Add("VVTKOLL", OracleType.NVarChar).Value = dwData["VVTKOLL"].ToString();
				oraCMD.Parameters.Add("VVTSANZSTK", OracleType.NVarChar).Value = dwData["VVTSANZSTK"].ToString();
				// For example, a decimal 12.5 in the row is sent as the text "12,5" under a German
				// culture. If the Oracle session expects a period as the decimal separator, the
				// conversion raises an invalid-number error, and the UPDATE changes nothing at
				// all, not even the text columns.
				oraCMD.Parameters.Add("VVTROHMTR", OracleType.NVarChar).Value = dwData["VVTROHMTR"].ToString();
				oraCMD.Parameters.Add("VVTBRUTTO", OracleType.NVarChar).Value = dwData["VVTBRUTTO"].ToString();
				oraCMD.Parameters.Add("VVTNETTO", OracleType.NVarChar).Value = dwData["VVTNETTO"].ToString();
				oraCMD.Parameters.Add("VVTVERDERB", OracleType.NVarChar).Value = dwData["VVTVERDERB"].ToString();
				oraCMD.Parameters.Add("VVTFOLGEMTR", OracleType.NVarChar).Value = dwData["VVTFOLGEMTR"].ToString();
				oraCMD.Parameters.Add("VVTSOLLTEIL", OracleType.NVarChar).Value = dwData["VVTSOLLTEIL"].ToString();
				oraCMD.Parameters.Add("VVTGEBNR", OracleType.NVarChar).Value = dwData["VVTGEBNR"].ToString();
				oraCMD.Parameters.Add("VVTPROGRP", OracleType.NVarChar).Value = dwData["VVTPROGRP"].ToString();
				oraCMD.Parameters.Add("VVTPLFDAT", OracleType.NVarChar).Value = dwData["VVTPLFDAT"].ToString();
				oraCMD.Parameters.Add("VVTFBENID", OracleType.NVarChar).Value = dwData["VVTFBENID"].ToString();
				oraCMD.Parameters.Add("VVTFDAT", OracleType.NVarChar).Value = dwData["VVTFDAT"].ToString();
				oraCMD.Parameters.Add("VVTFZEIT", OracleType.NVarChar).Value = dwData["VVTFZEIT"].ToString();
				oraCMD.Parameters.Add("VVTVBDAT", OracleType.NVarChar).Value = dwData["VVTVBDAT"].ToString();
				oraCMD.Parameters.Add("VVTLIEFTERM", OracleType.NVarChar).Value = dwData["VVTLIEFTERM"].ToString();
				oraCMD.Parameters.Add("VVTEILAUS", OracleType.NVarChar).Value = dwData["VVTEILAUS"].ToString();
				oraCMD.Parameters.Add("VVTFRNETTO", OracleType.NVarChar).Value = dwData["VVTFRNETTO"].ToString();
				oraCMD.Parameters.Add("VVTHUELTYP", OracleType.NVarChar).Value = dwData["VVTHUELTYP"].ToString();
				// Every value, numbers included, travels as a Unicode string of the NVarChar type,
				// and the column type in the table alone decides how it is stored. A column type
				// changed in the database therefore needs no change here, as long as the text
				// still converts.
				oraCMD.Parameters.Add("VVTHUELGEW", OracleType.NVarChar).Value = dwData["VVTHUELGEW"].ToString();
				oraCMD.Parameters.Add("VVTSPULEN", OracleType.NVarChar).Value = dwData["VVTSPULEN"].ToString();
				oraCMD.Parameters.Add("VVTNETKG", OracleType.NVarChar).Value = dwData["VVTNETKG"].ToString();
				oraCMD.Parameters.Add("VVTFEUCHTEI", OracleType.NVarChar).Value = dwData["VVTFEUCHTEI"].ToString();
				oraCMD.Parameters.Add("VVTFEUCHTES", OracleType.NVarChar).Value = dwData["VVTFEUCHTES"].ToString();
				oraCMD.Parameters.Add("VVTHGEWABZ", OracleType.NVarChar).Value = dwData["VVTHGEWABZ"].ToString();
				oraCMD.Parameters.Add("VVTANZPA", OracleType.NVarChar).Value = dwData["VVTANZPA"].ToString();
				oraCMD.Parameters.Add("VVTTARA", OracleType.NVarChar).Value = dwData["VVTTARA"].ToString();
				oraCMD.Parameters.Add("VVTBRTGEW", OracleType.NVarChar).Value = dwData["VVTBRTGEW"].ToString();
				oraCMD.Parameters.Add("VVTPACKTYP", OracleType.NVarChar).Value = dwData["VVTPACKTYP"].ToString();
				oraCMD.Parameters.Add("VVTKREDLIM", OracleType.NVarChar).Value = dwData["VVTKREDLIM"].ToString();
				oraCMD.Parameters.Add("VVTSWING", OracleType.NVarChar).Value = dwData["VVTSWING"].ToString();
				oraCMD.Parameters.Add("VVTRAITING", OracleType.NVarChar).Value = dwData["VVTRAITING"].ToString();
				// The numbered columns run from VVTVERSICH1 to VVTVERSICH5 and then from
				// VVTVERSICH21 to VVTVERSICH25, with nothing in between. The same sequence appears
				// in the SET list and in these Add calls. Both lists must keep the same gap,
				// because a number added to only one of them breaks the pairing between
				// placeholder and parameter.
				oraCMD.Parameters.Add("VVTVERSICH1", OracleType.NVarChar).Value = dwData["VVTVERSICH1"].ToString();
				oraCMD.Parameters.Add("VVTVERSICH2", OracleType.NVarChar).Value = dwData["VVTVERSICH2"].ToString();
				oraCMD.Parameters.Add("VVTVERSICH3", OracleType.NVarChar).Value = dwData["VVTVERSICH3"].ToString();
				oraCMD.Parameters.Add("VVTVERSICH4", OracleType.NVarChar).Value = dwData["VVTVERSICH4"].ToString();
				oraCMD.Parameters.Add("VVTVERSICH5", OracleType.NVarChar).Value = dwData["VVTVERSICH5"].ToString();
				oraCMD.Parameters.Add("VVTVERSICH21", OracleType.NVarChar).Value = dwData["VVTVERSICH21"].ToString();
				oraCMD.Parameters.Add("VVTVERSICH22", OracleType.NVarChar).Value = dwData["VVTVERSICH22"].ToString();
				oraCMD.Parameters.Add("VVTVERSICH23", OracleType.NVarChar).Value = dwData["VVTVERSICH23"].ToString();
				oraCMD.Parameters.Add("VVTVERSICH24", OracleType.NVarChar).Value = dwData["VVTVERSICH24"].ToString();
				oraCMD.Parameters.Add("VVTVERSICH25", OracleType.NVarChar).Value = dwData["VVTVERSICH25"].ToString();
				oraCMD.Parameters.Add("VVTKREDBIS", OracleType.NVarChar).Value = dwData["VVTKREDBIS"].ToString();
				oraCMD.Parameters.Add("VVTKREDVON", OracleType.NVarChar).Value = dwData["VVTKREDVON"].ToString();
				oraCMD.Parameters.Add("VVTLUEBKZ", OracleType.NVarChar).Value = dwData["VVTLUEBKZ"].ToString();
				oraCMD.Parameters.Add("VVTFKNVS", OracleType.NVarChar).Value = dwData["VVTFKNVS"].ToString();
				oraCMD.Parameters.Add("VVTFKSPTD", OracleType.NVarChar).Value = dwData["VVTFKSPTD"].ToString();			
				oraCMD.Parameters.Add("VVTFKSPRD", OracleType.NVarChar).Value = dwData["VVTFKSPRD"].ToString();
				oraCMD.Parameters.Add("VVTROHGEW", OracleType.NVarChar).Value = dwData["VVTROHGEW"].ToString();
				oraCMD.Parameters.Add("VVTFERGEW", OracleType.NVarChar).Value = dwData["VVTFERGEW"].ToString();
				oraCMD.Parameters.Add("VVTZUSTAND", OracleType.NVarChar).Value = dwData["VVTZUSTAND"].ToString();
				oraCMD.Parameters.Add("VVTARTGRP", OracleType.NVarChar).Value = dwData["VVTARTGRP"].ToString();
				oraCMD.Parameters.Add("VVTARTABW", OracleType.NVarChar).Value = dwData["VVTARTABW"].ToString();
				oraCMD.Parameters.Add("VVTAPOS", OracleType.NVarChar).Value = dwData["VVTAPOS"].ToString();
				oraCMD.Parameters.Add("VVTAUFMSL", OracleType.NVarChar).Value = dwData["VVTAUFMSL"].ToString();
				oraCMD.Parameters.Add("VVTZENSUR", OracleType.NVarChar).Value = dwData["VVTZENSUR"].ToString();
				oraCMD.Parameters.Add("VVTPOSEXT", OracleType.NVarChar).Value = dwData["VVTPOSEXT"].ToString();
				oraCMD.Parameters.Add("VVTKZZUTEI", OracleType.NVarChar).Value = dwData["VVTKZZUTEI"].ToString();
				// oraCMD is a local variable, so once Connect2Proxy returns, this method holds no
				// reference to the command or its parameters. Whatever keeps, runs or releases
				// them happens through Connect2Proxy.
				oraCMD.Parameters.Add("VVTAKKREDNR", OracleType.NVarChar).Value = dwData["VVTAKKREDNR"].ToString();
				// This is the last parameter. Any column added to or removed from the SET list
				// needs a matching change here, or the statement fails at execution for a
				// placeholder without a bound value.
				oraCMD.Parameters.Add("VVTFILLER1", OracleType.NVarChar).Value = dwData["VVTFILLER1"].ToString();
			
			// The finished command is passed to Connect2Proxy. This method never executes it
			// itself, and it returns nothing about the outcome of the update.
			this.Connect2Proxy(oraCMD);
        }
    }
}
