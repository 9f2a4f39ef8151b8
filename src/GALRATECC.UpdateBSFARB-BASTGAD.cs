/*
 * Writes edited rows of three tables back to an Oracle database by copying a DataRow's columns
 * into a named-parameter UPDATE statement, one method per table. Each method creates a fresh
 * command from OracleDB, writes every column in the SET list, including the key columns, and
 * matches rows in WHERE on those same key columns. The command is then passed to the inherited
 * Connect2Proxy, and nothing is returned. BASTGA and BASTGAD share the same column list and key,
 * so one row shape can drive either of them.
 */
using System.Data;
using System.Xml.XPath;
using System.Data.OracleClient;

using System.Windows.Forms;

using WPFExcelReport;
using ReflectionStudio.Controls;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : BaseFunction
    {

        /// <summary>
        /// Overwrites every listed BSFARB column of the rows whose four key columns equal the row's
        /// BSFMANDANT, BSFKART, BSFKVAR and BSFKFARBE values. The DataRow must contain a column for
        /// each parameter name bound below: the DataRow string indexer throws ArgumentException for
        /// a missing column, and that happens before anything reaches the database. ITXDBVERSION is
        /// not read in this body.
        /// </summary>
        public void UpdateBSFARB(DataRow dwData, string ITXDBVERSION="50.24")
        {
            // Each call builds its own command, so parameters from an earlier update never carry
            // over into this one.
            OracleCommand myCommand = OracleDB.CreateCommand();


			// The key columns appear both in SET and in WHERE. Because SET assigns them the same
			// values that WHERE matched on, the key of the matched rows never changes. If several
			// rows share the key, all of them get the same values. If no row matches, the UPDATE
			// changes zero rows, which Oracle does not report as an error. The last SET item ends
			// with a space and no comma, so it joins cleanly onto " WHERE ".
			myCommand.CommandText = "UPDATE BSFARB SET " +
				"BSFMANDANT=:BSFMANDANT," +
				"BSFKART=:BSFKART," +
				"BSFKVAR=:BSFKVAR," +
				"BSFKFARBE=:BSFKFARBE," +
				"BSFKZKETTF=:BSFKZKETTF," +
				"BSFSTATUS=:BSFSTATUS," +
				"BSFSFKZ=:BSFSFKZ," +
				"BSFBEZ=:BSFBEZ," +
				"BSFTEXTSCHL=:BSFTEXTSCHL," +
				"BSFFKARTNR=:BSFFKARTNR," +
				"BSFROHFARBE=:BSFROHFARBE," +
				"BSFMUDESS=:BSFMUDESS," +
				"BSFUNIFARB=:BSFUNIFARB," +
				"BSFZTWAHL=:BSFZTWAHL," +
				"BSFRUESTGRP=:BSFRUESTGRP," +
				"BSFPRUEFGRP=:BSFPRUEFGRP," +
				"BSFFDVF=:BSFFDVF," +
				"BSFPRGRP=:BSFPRGRP," +
				"BSFGRPBEZ=:BSFGRPBEZ," +
				"BSFPREIS=:BSFPREIS," +
				"BSFZUABPR=:BSFZUABPR," +
				"BSFZUABAB=:BSFZUABAB," +
				"BSFNFART=:BSFNFART," +
				"BSFWERT=:BSFWERT," +
				"BSFKZPA=:BSFKZPA," +
				"BSFZUABVH=:BSFZUABVH," +
				"BSFZUABAK=:BSFZUABAK," +
				"BSFZUABKU=:BSFZUABKU," +
				"BSFZUABPROZ=:BSFZUABPROZ," +
				"BSFFA=:BSFFA," +
				"BSFGA=:BSFGA," +
				"BSFQA=:BSFQA," +
				"BSFQPKTH=:BSFQPKTH," +
				"BSFQPKTLH=:BSFQPKTLH," +
				"BSFLOAN=:BSFLOAN," +
				"BSFLBAN=:BSFLBAN," +
				"BSFLPAN=:BSFLPAN," +
				"BSFABKZAN=:BSFABKZAN," +
				"BSFPKL=:BSFPKL," +
				"BSFVBBRT=:BSFVBBRT," +
				"BSFBRTTOLPL=:BSFBRTTOLPL," +
				"BSFBRTTOLMI=:BSFBRTTOLMI," +
				"BSFVBGRQM=:BSFVBGRQM," +
				"BSFVBGRLFD=:BSFVBGRLFD," +
				"BSFGWTOLPL=:BSFGWTOLPL," +
				"BSFGWTOLMIN=:BSFGWTOLMIN," +
				"BSFLAEAEND=:BSFLAEAEND," +
				"BSFGWVERL=:BSFGWVERL," +
				"BSFRESTSCHL=:BSFRESTSCHL," +
				"BSFPHWERTMI=:BSFPHWERTMI," +
				"BSFPHWERTMA=:BSFPHWERTMA," +
				"BSFWEISSGRD=:BSFWEISSGRD," +
				"BSFNETZFVON=:BSFNETZFVON," +
				"BSFNETZFBIS=:BSFNETZFBIS," +
				"BSFNETZFSEK=:BSFNETZFSEK," +
				"BSFRSSFTRKV=:BSFRSSFTRKV," +
				"BSFRSSFTRKB=:BSFRSSFTRKB," +
				"BSFUNIFAEH=:BSFUNIFAEH," +
				"BSFFADGERAD=:BSFFADGERAD," +
				"BSFMUSTFRB=:BSFMUSTFRB," +
				"BSFVORB=:BSFVORB," +
				"BSFNACHB=:BSFNACHB," +
				"BSFMU=:BSFMU," +
				"BSFMURLOD=:BSFMURLOD," +
				"BSFMUPROD=:BSFMUPROD," +
				"BSFMUCTOD=:BSFMUCTOD," +
				"BSFMUDTRL=:BSFMUDTRL," +
				"BSFMUBIRL=:BSFMUBIRL," +
				"BSFLMANRKRS=:BSFLMANRKRS," +
				"BSFLMALFDNR=:BSFLMALFDNR," +
				"BSFLMAPOS=:BSFLMAPOS," +
				"BSFLODKRS=:BSFLODKRS," +
				"BSFLODLFD=:BSFLODLFD," +
				"BSFLODPOS=:BSFLODPOS," +
				"BSFFILLER=:BSFFILLER," +
				"BSFAENZL=:BSFAENZL," +
				"BSFAENB=:BSFAENB," +
				"BSFAEND=:BSFAEND," +
				"BSFNEUB=:BSFNEUB," +
				"BSFNEUD=:BSFNEUD " +



			 " WHERE " +
		" BSFMANDANT=:BSFMANDANT AND" +
		" BSFKART=:BSFKART  AND" +
		" BSFKVAR=:BSFKVAR  AND" +
		" BSFKFARBE=:BSFKFARBE";

			// System.Data.OracleClient binds parameters by name. That is why one BSFMANDANT
			// parameter serves both its SET and WHERE occurrences, and why the order of these Add
			// calls does not have to follow the statement text.
			myCommand.Parameters.Add("BSFMANDANT", OracleType.NVarChar).Value = dwData["BSFMANDANT"].ToString();
			// Every value goes through ToString(), so a DBNull column becomes an empty string,
			// which Oracle stores as NULL. For a key column such as this one, that turns the WHERE
			// test into a comparison with NULL, which matches no row. For example, a row with
			// BSFKART as DBNull updates nothing.
			myCommand.Parameters.Add("BSFKART", OracleType.NVarChar).Value = dwData["BSFKART"].ToString();
			myCommand.Parameters.Add("BSFKVAR", OracleType.NVarChar).Value = dwData["BSFKVAR"].ToString();
			myCommand.Parameters.Add("BSFKFARBE", OracleType.NVarChar).Value = dwData["BSFKFARBE"].ToString();
			// From here on the parameters feed only the SET list. A column whose value is
			// unchanged in the row is still rewritten with that same value.
			myCommand.Parameters.Add("BSFKZKETTF", OracleType.NVarChar).Value = dwData["BSFKZKETTF"].ToString();
			myCommand.Parameters.Add("BSFSTATUS", OracleType.NVarChar).Value = dwData["BSFSTATUS"].ToString();
			myCommand.Parameters.Add("BSFSFKZ", OracleType.NVarChar).Value = dwData["BSFSFKZ"].ToString();
			myCommand.Parameters.Add("BSFBEZ", OracleType.NVarChar).Value = dwData["BSFBEZ"].ToString();
			myCommand.Parameters.Add("BSFTEXTSCHL", OracleType.NVarChar).Value = dwData["BSFTEXTSCHL"].ToString();
			myCommand.Parameters.Add("BSFFKARTNR", OracleType.NVarChar).Value = dwData["BSFFKARTNR"].ToString();
			myCommand.Parameters.Add("BSFROHFARBE", OracleType.NVarChar).Value = dwData["BSFROHFARBE"].ToString();
			myCommand.Parameters.Add("BSFMUDESS", OracleType.NVarChar).Value = dwData["BSFMUDESS"].ToString();
			myCommand.Parameters.Add("BSFUNIFARB", OracleType.NVarChar).Value = dwData["BSFUNIFARB"].ToString();
			myCommand.Parameters.Add("BSFZTWAHL", OracleType.NVarChar).Value = dwData["BSFZTWAHL"].ToString();
			myCommand.Parameters.Add("BSFRUESTGRP", OracleType.NVarChar).Value = dwData["BSFRUESTGRP"].ToString();
			myCommand.Parameters.Add("BSFPRUEFGRP", OracleType.NVarChar).Value = dwData["BSFPRUEFGRP"].ToString();
			myCommand.Parameters.Add("BSFFDVF", OracleType.NVarChar).Value = dwData["BSFFDVF"].ToString();
			myCommand.Parameters.Add("BSFPRGRP", OracleType.NVarChar).Value = dwData["BSFPRGRP"].ToString();
			myCommand.Parameters.Add("BSFGRPBEZ", OracleType.NVarChar).Value = dwData["BSFGRPBEZ"].ToString();
			// Non-string column values are bound as NVarChar text produced by ToString() in the
			// current .NET culture. Oracle then converts that text to the column's type on its own
			// side, so, for example, a decimal 12.5 arrives as "12.5" or "12,5" depending on that
			// culture.
			myCommand.Parameters.Add("BSFPREIS", OracleType.NVarChar).Value = dwData["BSFPREIS"].ToString();
			myCommand.Parameters.Add("BSFZUABPR", OracleType.NVarChar).Value = dwData["BSFZUABPR"].ToString();
			myCommand.Parameters.Add("BSFZUABAB", OracleType.NVarChar).Value = dwData["BSFZUABAB"].ToString();
			myCommand.Parameters.Add("BSFNFART", OracleType.NVarChar).Value = dwData["BSFNFART"].ToString();
			myCommand.Parameters.Add("BSFWERT", OracleType.NVarChar).Value = dwData["BSFWERT"].ToString();
			myCommand.Parameters.Add("BSFKZPA", OracleType.NVarChar).Value = dwData["BSFKZPA"].ToString();
			myCommand.Parameters.Add("BSFZUABVH", OracleType.NVarChar).Value = dwData["BSFZUABVH"].ToString();
			myCommand.Parameters.Add("BSFZUABAK", OracleType.NVarChar).Value = dwData["BSFZUABAK"].ToString();
			myCommand.Parameters.Add("BSFZUABKU", OracleType.NVarChar).Value = dwData["BSFZUABKU"].ToString();
			myCommand.Parameters.Add("BSFZUABPROZ", OracleType.NVarChar).Value = dwData["BSFZUABPROZ"].ToString();
			myCommand.Parameters.Add("BSFFA", OracleType.NVarChar).Value = dwData["BSFFA"].ToString();
			myCommand.Parameters.Add("BSFGA", OracleType.NVarChar).Value = dwData["BSFGA"].ToString();
			myCommand.Parameters.Add("BSFQA", OracleType.NVarChar).Value = dwData["BSFQA"].ToString();
			myCommand.Parameters.Add("BSFQPKTH", OracleType.NVarChar).Value = dwData["BSFQPKTH"].ToString();
			myCommand.Parameters.Add("BSFQPKTLH", OracleType.NVarChar).Value = dwData["BSFQPKTLH"].ToString();
			myCommand.Parameters.Add("BSFLOAN", OracleType.NVarChar).Value = dwData["BSFLOAN"].ToString();
			myCommand.Parameters.Add("BSFLBAN", OracleType.NVarChar).Value = dwData["BSFLBAN"].ToString();
			myCommand.Parameters.Add("BSFLPAN", OracleType.NVarChar).Value = dwData["BSFLPAN"].ToString();
			myCommand.Parameters.Add("BSFABKZAN", OracleType.NVarChar).Value = dwData["BSFABKZAN"].ToString();
			myCommand.Parameters.Add("BSFPKL", OracleType.NVarChar).Value = dwData["BSFPKL"].ToString();
			myCommand.Parameters.Add("BSFVBBRT", OracleType.NVarChar).Value = dwData["BSFVBBRT"].ToString();
			myCommand.Parameters.Add("BSFBRTTOLPL", OracleType.NVarChar).Value = dwData["BSFBRTTOLPL"].ToString();
			myCommand.Parameters.Add("BSFBRTTOLMI", OracleType.NVarChar).Value = dwData["BSFBRTTOLMI"].ToString();
			myCommand.Parameters.Add("BSFVBGRQM", OracleType.NVarChar).Value = dwData["BSFVBGRQM"].ToString();
			myCommand.Parameters.Add("BSFVBGRLFD", OracleType.NVarChar).Value = dwData["BSFVBGRLFD"].ToString();
			myCommand.Parameters.Add("BSFGWTOLPL", OracleType.NVarChar).Value = dwData["BSFGWTOLPL"].ToString();
			myCommand.Parameters.Add("BSFGWTOLMIN", OracleType.NVarChar).Value = dwData["BSFGWTOLMIN"].ToString();
			myCommand.Parameters.Add("BSFLAEAEND", OracleType.NVarChar).Value = dwData["BSFLAEAEND"].ToString();
			myCommand.Parameters.Add("BSFGWVERL", OracleType.NVarChar).Value = dwData["BSFGWVERL"].ToString();
			myCommand.Parameters.Add("BSFRESTSCHL", OracleType.NVarChar).Value = dwData["BSFRESTSCHL"].ToString();
			myCommand.Parameters.Add("BSFPHWERTMI", OracleType.NVarChar).Value = dwData["BSFPHWERTMI"].ToString();
			myCommand.Parameters.Add("BSFPHWERTMA", OracleType.NVarChar).Value = dwData["BSFPHWERTMA"].ToString();
			myCommand.Parameters.Add("BSFWEISSGRD", OracleType.NVarChar).Value = dwData["BSFWEISSGRD"].ToString();
			myCommand.Parameters.Add("BSFNETZFVON", OracleType.NVarChar).Value = dwData["BSFNETZFVON"].ToString();
			myCommand.Parameters.Add("BSFNETZFBIS", OracleType.NVarChar).Value = dwData["BSFNETZFBIS"].ToString();
			myCommand.Parameters.Add("BSFNETZFSEK", OracleType.NVarChar).Value = dwData["BSFNETZFSEK"].ToString();
			myCommand.Parameters.Add("BSFRSSFTRKV", OracleType.NVarChar).Value = dwData["BSFRSSFTRKV"].ToString();
			myCommand.Parameters.Add("BSFRSSFTRKB", OracleType.NVarChar).Value = dwData["BSFRSSFTRKB"].ToString();
			myCommand.Parameters.Add("BSFUNIFAEH", OracleType.NVarChar).Value = dwData["BSFUNIFAEH"].ToString();
			myCommand.Parameters.Add("BSFFADGERAD", OracleType.NVarChar).Value = dwData["BSFFADGERAD"].ToString();
			myCommand.Parameters.Add("BSFMUSTFRB", OracleType.NVarChar).Value = dwData["BSFMUSTFRB"].ToString();
			myCommand.Parameters.Add("BSFVORB", OracleType.NVarChar).Value = dwData["BSFVORB"].ToString();
			myCommand.Parameters.Add("BSFNACHB", OracleType.NVarChar).Value = dwData["BSFNACHB"].ToString();
			myCommand.Parameters.Add("BSFMU", OracleType.NVarChar).Value = dwData["BSFMU"].ToString();
			myCommand.Parameters.Add("BSFMURLOD", OracleType.NVarChar).Value = dwData["BSFMURLOD"].ToString();
			myCommand.Parameters.Add("BSFMUPROD", OracleType.NVarChar).Value = dwData["BSFMUPROD"].ToString();
			myCommand.Parameters.Add("BSFMUCTOD", OracleType.NVarChar).Value = dwData["BSFMUCTOD"].ToString();
			myCommand.Parameters.Add("BSFMUDTRL", OracleType.NVarChar).Value = dwData["BSFMUDTRL"].ToString();
			myCommand.Parameters.Add("BSFMUBIRL", OracleType.NVarChar).Value = dwData["BSFMUBIRL"].ToString();
			myCommand.Parameters.Add("BSFLMANRKRS", OracleType.NVarChar).Value = dwData["BSFLMANRKRS"].ToString();
			myCommand.Parameters.Add("BSFLMALFDNR", OracleType.NVarChar).Value = dwData["BSFLMALFDNR"].ToString();
			myCommand.Parameters.Add("BSFLMAPOS", OracleType.NVarChar).Value = dwData["BSFLMAPOS"].ToString();
			myCommand.Parameters.Add("BSFLODKRS", OracleType.NVarChar).Value = dwData["BSFLODKRS"].ToString();
			myCommand.Parameters.Add("BSFLODLFD", OracleType.NVarChar).Value = dwData["BSFLODLFD"].ToString();
			myCommand.Parameters.Add("BSFLODPOS", OracleType.NVarChar).Value = dwData["BSFLODPOS"].ToString();
			myCommand.Parameters.Add("BSFFILLER", OracleType.NVarChar).Value = dwData["BSFFILLER"].ToString();
			// The change-tracking columns from BSFAENZL to BSFNEUD are taken from the row exactly
			// as given; this method does not fill them in or increment them.
			myCommand.Parameters.Add("BSFAENZL", OracleType.NVarChar).Value = dwData["BSFAENZL"].ToString();
			myCommand.Parameters.Add("BSFAENB", OracleType.NVarChar).Value = dwData["BSFAENB"].ToString();
			myCommand.Parameters.Add("BSFAEND", OracleType.NVarChar).Value = dwData["BSFAEND"].ToString();
			myCommand.Parameters.Add("BSFNEUB", OracleType.NVarChar).Value = dwData["BSFNEUB"].ToString();
			// This is the last of the 81 parameters, one per column in the SET list. A column
			// added to the statement needs a matching Add here, and the DataRow needs a matching
			// column too.
			myCommand.Parameters.Add("BSFNEUD", OracleType.NVarChar).Value = dwData["BSFNEUD"].ToString();


            // The statement is executed only through Connect2Proxy. Because this method is void,
            // whatever that call yields, such as an affected-row count, does not come back to the
            // caller.
            this.Connect2Proxy(myCommand);
        }


        /// <summary>
        /// Works like UpdateBSFARB but targets BASTGA. The key is five columns, with BAGPOS added
        /// after the four article columns, so each position line is updated on its own.
        /// </summary>
        public void UpdateBASTGA(DataRow dwData, string ITXDBVERSION="50.24")
        {
        
			// A new command per call keeps the BAG parameter set apart from any other update run
			// through the same OracleDB.
			OracleCommand myCommand = OracleDB.CreateCommand();    
					        

			// Seventeen columns are set, and the first five (BAGMANDANT, BAGART, BAGVAR, BAGFARBE,
			// BAGPOS) are also the WHERE key. For example, a row with keys ("A","B","C","D","1")
			// rewrites only rows whose five key columns equal those strings.
			myCommand.CommandText = "UPDATE BASTGA SET " +
				"BAGMANDANT=:BAGMANDANT," +
				"BAGART=:BAGART," +
				"BAGVAR=:BAGVAR," +
				"BAGFARBE=:BAGFARBE," +
				"BAGPOS=:BAGPOS," +
				"BAGGART=:BAGGART," +
				"BAGGVAR=:BAGGVAR," +
				"BAGGFARBE=:BAGGFARBE," +
				"BAGFDZ=:BAGFDZ," +
				"BAGABF=:BAGABF," +
				"BAGKGNET=:BAGKGNET," +
				"BAGKGBRUT=:BAGKGBRUT," +
				"BAGDISPOKZ=:BAGDISPOKZ," +
				"BAGBEM=:BAGBEM," +
				"BAGVARKZ=:BAGVARKZ," +
				"BAGAUFMSL=:BAGAUFMSL," +
				"BAGFILLER=:BAGFILLER " +
    		
			 " WHERE " +
		" BAGMANDANT=:BAGMANDANT AND" +
		" BAGART=:BAGART  AND" +
		" BAGVAR=:BAGVAR  AND" +
		" BAGFARBE=:BAGFARBE  AND" +
		" BAGPOS=:BAGPOS";

			// The five key parameters come first. Each one is bound once and, through name
			// binding, used in both the SET and WHERE parts of the statement.
			myCommand.Parameters.Add("BAGMANDANT", OracleType.NVarChar).Value = dwData["BAGMANDANT"].ToString();
			myCommand.Parameters.Add("BAGART", OracleType.NVarChar).Value = dwData["BAGART"].ToString();
			myCommand.Parameters.Add("BAGVAR", OracleType.NVarChar).Value = dwData["BAGVAR"].ToString();
			myCommand.Parameters.Add("BAGFARBE", OracleType.NVarChar).Value = dwData["BAGFARBE"].ToString();
			// BAGPOS is bound as text like every other value. A numeric position column is
			// therefore compared after Oracle converts "1" to a number, and a DBNull position
			// matches no row.
			myCommand.Parameters.Add("BAGPOS", OracleType.NVarChar).Value = dwData["BAGPOS"].ToString();
			myCommand.Parameters.Add("BAGGART", OracleType.NVarChar).Value = dwData["BAGGART"].ToString();
			myCommand.Parameters.Add("BAGGVAR", OracleType.NVarChar).Value = dwData["BAGGVAR"].ToString();
			myCommand.Parameters.Add("BAGGFARBE", OracleType.NVarChar).Value = dwData["BAGGFARBE"].ToString();
			myCommand.Parameters.Add("BAGFDZ", OracleType.NVarChar).Value = dwData["BAGFDZ"].ToString();
			myCommand.Parameters.Add("BAGABF", OracleType.NVarChar).Value = dwData["BAGABF"].ToString();
			// BAGKGNET and BAGKGBRUT pass through the same culture-dependent ToString() as every
			// other value before Oracle converts them.
			myCommand.Parameters.Add("BAGKGNET", OracleType.NVarChar).Value = dwData["BAGKGNET"].ToString();
			myCommand.Parameters.Add("BAGKGBRUT", OracleType.NVarChar).Value = dwData["BAGKGBRUT"].ToString();
			myCommand.Parameters.Add("BAGDISPOKZ", OracleType.NVarChar).Value = dwData["BAGDISPOKZ"].ToString();
			myCommand.Parameters.Add("BAGBEM", OracleType.NVarChar).Value = dwData["BAGBEM"].ToString();
			myCommand.Parameters.Add("BAGVARKZ", OracleType.NVarChar).Value = dwData["BAGVARKZ"].ToString();
			myCommand.Parameters.Add("BAGAUFMSL", OracleType.NVarChar).Value = dwData["BAGAUFMSL"].ToString();
			// BAGFILLER is written like any other column, so an empty or DBNull value in the row
			// clears it to NULL in the table.
			myCommand.Parameters.Add("BAGFILLER", OracleType.NVarChar).Value = dwData["BAGFILLER"].ToString();
    		

            // Execution is handed to Connect2Proxy exactly as in UpdateBSFARB, with the same lack
            // of any result for the caller.
            this.Connect2Proxy(myCommand);
        } 

		/// <summary>
		/// Identical to UpdateBASTGA except that it writes to BASTGAD. A row read from either table
		/// can be passed here, as long as it carries all seventeen BAG columns; a change to one
		/// method's column list usually needs the same change in the other.
		/// </summary>
		public void UpdateBASTGAD(DataRow dwData, string ITXDBVERSION="50.24")
        {
        
			OracleCommand myCommand = OracleDB.CreateCommand();    
					        

			// The SET list and the five-column WHERE key match UpdateBASTGA column for column;
			// only the table name differs.
			myCommand.CommandText = "UPDATE BASTGAD SET " +
				"BAGMANDANT=:BAGMANDANT," +
				"BAGART=:BAGART," +
				"BAGVAR=:BAGVAR," +
				"BAGFARBE=:BAGFARBE," +
				"BAGPOS=:BAGPOS," +
				"BAGGART=:BAGGART," +
				"BAGGVAR=:BAGGVAR," +
				"BAGGFARBE=:BAGGFARBE," +
				"BAGFDZ=:BAGFDZ," +
				"BAGABF=:BAGABF," +
				"BAGKGNET=:BAGKGNET," +
				"BAGKGBRUT=:BAGKGBRUT," +
				"BAGDISPOKZ=:BAGDISPOKZ," +
				"BAGBEM=:BAGBEM," +
				"BAGVARKZ=:BAGVARKZ," +
				"BAGAUFMSL=:BAGAUFMSL," +
				"BAGFILLER=:BAGFILLER " +
    		
			 " WHERE " +
		" BAGMANDANT=:BAGMANDANT AND" +
		" BAGART=:BAGART  AND" +
		" BAGVAR=:BAGVAR  AND" +
		" BAGFARBE=:BAGFARBE  AND" +
		" BAGPOS=:BAGPOS";

			// The binding is the same as in UpdateBASTGA. Every column is sent as NVarChar text,
			// and the key parameters are reused by name in WHERE.
			myCommand.Parameters.Add("BAGMANDANT", OracleType.NVarChar).Value = dwData["BAGMANDANT"].ToString();
			myCommand.Parameters.Add("BAGART", OracleType.NVarChar).Value = dwData["BAGART"].ToString();
			myCommand.Parameters.Add("BAGVAR", OracleType.NVarChar).Value = dwData["BAGVAR"].ToString();
			myCommand.Parameters.Add("BAGFARBE", OracleType.NVarChar).Value = dwData["BAGFARBE"].ToString();
			myCommand.Parameters.Add("BAGPOS", OracleType.NVarChar).Value = dwData["BAGPOS"].ToString();
			myCommand.Parameters.Add("BAGGART", OracleType.NVarChar).Value = dwData["BAGGART"].ToString();
			myCommand.Parameters.Add("BAGGVAR", OracleType.NVarChar).Value = dwData["BAGGVAR"].ToString();
			myCommand.Parameters.Add("BAGGFARBE", OracleType.NVarChar).Value = dwData["BAGGFARBE"].ToString();
			myCommand.Parameters.Add("BAGFDZ", OracleType.NVarChar).Value = dwData["BAGFDZ"].ToString();
			myCommand.Parameters.Add("BAGABF", OracleType.NVarChar).Value = dwData["BAGABF"].ToString();
			myCommand.Parameters.Add("BAGKGNET", OracleType.NVarChar).Value = dwData["BAGKGNET"].ToString();
			myCommand.Parameters.Add("BAGKGBRUT", OracleType.NVarChar).Value = dwData["BAGKGBRUT"].ToString();
			myCommand.Parameters.Add("BAGDISPOKZ", OracleType.NVarChar).Value = dwData["BAGDISPOKZ"].ToString();
			myCommand.Parameters.Add("BAGBEM", OracleType.NVarChar).Value = dwData["BAGBEM"].ToString();
			myCommand.Parameters.Add("BAGVARKZ", OracleType.NVarChar).Value = dwData["BAGVARKZ"].ToString();
			myCommand.Parameters.Add("BAGAUFMSL", OracleType.NVarChar).Value = dwData["BAGAUFMSL"].ToString();
			// This is the last of the seventeen parameters, and the count must stay equal to the
			// number of distinct placeholders in the statement above.
			myCommand.Parameters.Add("BAGFILLER", OracleType.NVarChar).Value = dwData["BAGFILLER"].ToString();
    		

            // Execution goes through Connect2Proxy. Any failure from that call or from the
            // database surfaces there, because this method catches nothing.
            this.Connect2Proxy(myCommand);
        } 
    }
}
