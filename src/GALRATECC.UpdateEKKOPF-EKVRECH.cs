/*
 * Builds parameterized Oracle UPDATE statements for the EKKOPF and EKVRECH tables from the values
 * in a DataRow, then hands each finished command to Connect2Proxy. Each method creates a new
 * command from OracleDB and uses its option argument to choose one statement. It binds the
 * parameters by name as NVarChar text read from the row, and only then passes the command on. For
 * EKKOPF, option 1 overwrites a whole header row, while options 2 and 21 recompute header totals
 * by summing EKPOS rows marked 'PO' that share the header's key. For EKVRECH, option 1 overwrites
 * a whole row in the same way.
 */
using System.Data;
using System.Data.OracleClient;
using WPFExcelReport;



namespace OBVEZO.DataBase.Tools
{ 
	public partial class GALRATECC : BaseFunction
    { 
					/// <summary>
					/// Updates one EKKOPF row identified by EKKMANDANT, EKKAUFKRS and EKKAUFLFD.
					/// Option 1 copies every column from dwData, option 2 refreshes EKKWE1 and
					/// EKKME1 from EKPOS, and option 21 refreshes EKKWE1 and EKKWE3 from EKPOS.
					/// Option 21 expects dwData to hold EKPOS columns, not EKKOPF columns.
					/// </summary>
					public void UpdateEKKOPF(DataRow dwData, int option=1,string ITXDBVERSION = "50.24")

		{
			// The command comes from OracleDB, so it runs on that connection. The SQL and
			// parameters set in the switch below must be complete before the command reaches
			// Connect2Proxy at the end of the method.
			OracleCommand cmd = OracleDB.CreateCommand();
			// The option value selects both the SQL text and which row columns are read. Every
			// branch keys the update by the same three values: client, order area and running
			// number.
			switch ( option)
			{
				case 1:
				// Full-row overwrite. The three key columns appear in both SET and WHERE, so they
				// are written back with the values they are matched on, and the key itself never
				// changes. The statement touches every EKKOPF row that matches the key, and it
				// touches none when no row matches. No error is raised in that case; the row
				// simply stays absent.
				cmd.CommandText = "UPDATE EKKOPF" +
												" SET EKKMANDANT=:EKKMANDANT,EKKAUFKRS=:EKKAUFKRS,EKKAUFLFD=:EKKAUFLFD,EKKAENZL=:EKKAENZL,EKKAENB=:EKKAENB,EKKAEND=:EKKAEND,EKKNEUB=:EKKNEUB,EKKNEUD=:EKKNEUD,EKKAUFGRP=:EKKAUFGRP,EKKAUFART=:EKKAUFART," +
													"EKKARTGR=:EKKARTGR,EKKZEICH=:EKKZEICH,EKKAKKRED=:EKKAKKRED,EKKSACHB=:EKKSACHB,EKKRSTBEZ=:EKKRSTBEZ,EKKLIEFKOMP=:EKKLIEFKOMP,EKKLIEFNR=:EKKLIEFNR,EKKBADR=:EKKBADR,EKKLADR=:EKKLADR,EKKRADR=:EKKRADR," +
													"EKKKONDSL=:EKKKONDSL,EKKWAEHRSL=:EKKWAEHRSL,EKKPREISLST=:EKKPREISLST,EKKKNTRNRL=:EKKKNTRNRL,EKKKOKRS=:EKKKOKRS,EKKKOLFD=:EKKKOLFD,EKKBDAT=:EKKBDAT,EKKDATV=:EKKDATV,EKKDATB=:EKKDATB,EKKANLFRLNR=:EKKANLFRLNR," +
													"EKKADRZU=:EKKADRZU,EKKLO=:EKKLO,EKKLB=:EKKLB,EKKLP=:EKKLP,EKKLIZENZME=:EKKLIZENZME,EKKVERBRME=:EKKVERBRME,EKKME1=:EKKME1,EKKME2=:EKKME2,EKKME3=:EKKME3,EKKME4=:EKKME4,EKKME5=:EKKME5,EKKME6=:EKKME6," +
													"EKKME7=:EKKME7,EKKME8=:EKKME8,EKKME9=:EKKME9,EKKME10=:EKKME10,EKKWE1=:EKKWE1,EKKWE2=:EKKWE2,EKKWE3=:EKKWE3,EKKWE4=:EKKWE4,EKKWE5=:EKKWE5,EKKWE6=:EKKWE6,EKKWE7=:EKKWE7,EKKWE8=:EKKWE8,EKKWE9=:EKKWE9," +
													"EKKWE10=:EKKWE10,EKKGESSTA=:EKKGESSTA,EKKEINSTA=:EKKEINSTA,EKKBUCHKRS=:EKKBUCHKRS,EKKABLADEST=:EKKABLADEST,EKKATEXTSL=:EKKATEXTSL,EKKSTKZAEHL=:EKKSTKZAEHL,EKKRABART1=:EKKRABART1,EKKRABPROZ1=:EKKRABPROZ1," +
													"EKKRABART2=:EKKRABART2,EKKRABPROZ2=:EKKRABPROZ2,EKKRABART3=:EKKRABART3,EKKRABPROZ3=:EKKRABPROZ3,EKKRABART4=:EKKRABART4,EKKRABPROZ4=:EKKRABPROZ4,EKKRABART5=:EKKRABART5,EKKRABPROZ5=:EKKRABPROZ5,EKKZUAB1=:EKKZUAB1," +
													"EKKZUABPR1=:EKKZUABPR1,EKKZUABWE1=:EKKZUABWE1,EKKZUABME1=:EKKZUABME1,EKKABRKZ1=:EKKABRKZ1,EKKZUAB2=:EKKZUAB2,EKKZUABPR2=:EKKZUABPR2,EKKZUABWE2=:EKKZUABWE2,EKKZUABME2=:EKKZUABME2,EKKABRKZ2=:EKKABRKZ2,EKKZUAB3=:EKKZUAB3," +
													"EKKZUABPR3=:EKKZUABPR3,EKKZUABWE3=:EKKZUABWE3,EKKZUABME3=:EKKZUABME3,EKKABRKZ3=:EKKABRKZ3,EKKZUAB4=:EKKZUAB4,EKKZUABPR4=:EKKZUABPR4,EKKZUABWE4=:EKKZUABWE4,EKKZUABME4=:EKKZUABME4,EKKABRKZ4=:EKKABRKZ4,EKKZUAB5=:EKKZUAB5," +
													"EKKZUABPR5=:EKKZUABPR5,EKKZUABWE5=:EKKZUABWE5,EKKZUABME5=:EKKZUABME5,EKKABRKZ5=:EKKABRKZ5,EKKZUARTF=:EKKZUARTF,EKKZUABPRF=:EKKZUABPRF,EKKZUABWEF=:EKKZUABWEF,EKKMEEHF=:EKKMEEHF,EKKABRKZF=:EKKABRKZF,EKKZUARTV=:EKKZUARTV," +
													"EKKZUABPRV=:EKKZUABPRV,EKKZUABWEV=:EKKZUABWEV,EKKMEEHV=:EKKMEEHV,EKKABRKZV=:EKKABRKZV,EKKVERSICH=:EKKVERSICH,EKKEDIKZ=:EKKEDIKZ,EKKKOMMNR=:EKKKOMMNR,EKKEDIDAT=:EKKEDIDAT,EKKEDIZEIT=:EKKEDIZEIT,EKKABSAUFART=:EKKABSAUFART,EKKFILLER=:EKKFILLER " +
													" WHERE    EKKMANDANT=:EKKMANDANT AND EKKAUFKRS=:EKKAUFKRS AND EKKAUFLFD=:EKKAUFLFD ";
													// System.Data.OracleClient binds parameters by name,
													// so the order of these Add calls does not need to
													// match the order in the SQL. Each name is added
													// only once, even though the key names appear twice
													// in the statement. Every value is sent as text from
													// ToString(). A DBNull cell therefore becomes an
													// empty string, and converting a non-text column to
													// its own type is left to the database.
													cmd.Parameters.Add("EKKMANDANT",OracleType.NVarChar).Value= dwData["EKKMANDANT"].ToString();
													cmd.Parameters.Add("EKKAUFKRS",OracleType.NVarChar).Value= dwData["EKKAUFKRS"].ToString();
										cmd.Parameters.Add("EKKAUFLFD",OracleType.NVarChar).Value= dwData["EKKAUFLFD"].ToString();
										// Each remaining column is read by its name from dwData.
										// If the row's table lacks any of these columns, the
										// DataRow indexer throws ArgumentException before anything
										// is sent to the database.
										cmd.Parameters.Add("EKKAENZL",OracleType.NVarChar).Value= dwData["EKKAENZL"].ToString();
										cmd.Parameters.Add("EKKAENB",OracleType.NVarChar).Value= dwData["EKKAENB"].ToString();
										cmd.Parameters.Add("EKKAEND",OracleType.NVarChar).Value= dwData["EKKAEND"].ToString();
										cmd.Parameters.Add("EKKNEUB",OracleType.NVarChar).Value= dwData["EKKNEUB"].ToString();
										cmd.Parameters.Add("EKKNEUD",OracleType.NVarChar).Value= dwData["EKKNEUD"].ToString();
										cmd.Parameters.Add("EKKAUFGRP",OracleType.NVarChar).Value= dwData["EKKAUFGRP"].ToString();
										cmd.Parameters.Add("EKKAUFART",OracleType.NVarChar).Value= dwData["EKKAUFART"].ToString();
										cmd.Parameters.Add("EKKARTGR",OracleType.NVarChar).Value= dwData["EKKARTGR"].ToString();
										cmd.Parameters.Add("EKKZEICH",OracleType.NVarChar).Value= dwData["EKKZEICH"].ToString();
										cmd.Parameters.Add("EKKAKKRED",OracleType.NVarChar).Value= dwData["EKKAKKRED"].ToString();
										cmd.Parameters.Add("EKKSACHB",OracleType.NVarChar).Value= dwData["EKKSACHB"].ToString();
										cmd.Parameters.Add("EKKRSTBEZ",OracleType.NVarChar).Value= dwData["EKKRSTBEZ"].ToString();
										cmd.Parameters.Add("EKKLIEFKOMP",OracleType.NVarChar).Value= dwData["EKKLIEFKOMP"].ToString();
										cmd.Parameters.Add("EKKLIEFNR",OracleType.NVarChar).Value= dwData["EKKLIEFNR"].ToString();
										cmd.Parameters.Add("EKKBADR",OracleType.NVarChar).Value= dwData["EKKBADR"].ToString();
										cmd.Parameters.Add("EKKLADR",OracleType.NVarChar).Value= dwData["EKKLADR"].ToString();
										cmd.Parameters.Add("EKKRADR",OracleType.NVarChar).Value= dwData["EKKRADR"].ToString();
										cmd.Parameters.Add("EKKKONDSL",OracleType.NVarChar).Value= dwData["EKKKONDSL"].ToString();
										cmd.Parameters.Add("EKKWAEHRSL",OracleType.NVarChar).Value= dwData["EKKWAEHRSL"].ToString();
										cmd.Parameters.Add("EKKPREISLST",OracleType.NVarChar).Value= dwData["EKKPREISLST"].ToString();
										cmd.Parameters.Add("EKKKNTRNRL",OracleType.NVarChar).Value= dwData["EKKKNTRNRL"].ToString();
										cmd.Parameters.Add("EKKKOKRS",OracleType.NVarChar).Value= dwData["EKKKOKRS"].ToString();
										cmd.Parameters.Add("EKKKOLFD",OracleType.NVarChar).Value= dwData["EKKKOLFD"].ToString();
										cmd.Parameters.Add("EKKBDAT",OracleType.NVarChar).Value= dwData["EKKBDAT"].ToString();
										cmd.Parameters.Add("EKKDATV",OracleType.NVarChar).Value= dwData["EKKDATV"].ToString();
										cmd.Parameters.Add("EKKDATB",OracleType.NVarChar).Value= dwData["EKKDATB"].ToString();
										cmd.Parameters.Add("EKKANLFRLNR",OracleType.NVarChar).Value= dwData["EKKANLFRLNR"].ToString();
										cmd.Parameters.Add("EKKADRZU",OracleType.NVarChar).Value= dwData["EKKADRZU"].ToString();
										cmd.Parameters.Add("EKKLO",OracleType.NVarChar).Value= dwData["EKKLO"].ToString();
										cmd.Parameters.Add("EKKLB",OracleType.NVarChar).Value= dwData["EKKLB"].ToString();
										cmd.Parameters.Add("EKKLP",OracleType.NVarChar).Value= dwData["EKKLP"].ToString();
										cmd.Parameters.Add("EKKLIZENZME",OracleType.NVarChar).Value= dwData["EKKLIZENZME"].ToString();
										cmd.Parameters.Add("EKKVERBRME",OracleType.NVarChar).Value= dwData["EKKVERBRME"].ToString();
										cmd.Parameters.Add("EKKME1",OracleType.NVarChar).Value= dwData["EKKME1"].ToString();
										cmd.Parameters.Add("EKKME2",OracleType.NVarChar).Value= dwData["EKKME2"].ToString();
										cmd.Parameters.Add("EKKME3",OracleType.NVarChar).Value= dwData["EKKME3"].ToString();
										cmd.Parameters.Add("EKKME4",OracleType.NVarChar).Value= dwData["EKKME4"].ToString();
										cmd.Parameters.Add("EKKME5",OracleType.NVarChar).Value= dwData["EKKME5"].ToString();
										cmd.Parameters.Add("EKKME6",OracleType.NVarChar).Value= dwData["EKKME6"].ToString();
										cmd.Parameters.Add("EKKME7",OracleType.NVarChar).Value= dwData["EKKME7"].ToString();
										cmd.Parameters.Add("EKKME8",OracleType.NVarChar).Value= dwData["EKKME8"].ToString();
										cmd.Parameters.Add("EKKME9",OracleType.NVarChar).Value= dwData["EKKME9"].ToString();
										cmd.Parameters.Add("EKKME10",OracleType.NVarChar).Value= dwData["EKKME10"].ToString();
										cmd.Parameters.Add("EKKWE1",OracleType.NVarChar).Value= dwData["EKKWE1"].ToString();
										cmd.Parameters.Add("EKKWE2",OracleType.NVarChar).Value= dwData["EKKWE2"].ToString();
										cmd.Parameters.Add("EKKWE3",OracleType.NVarChar).Value= dwData["EKKWE3"].ToString();
										cmd.Parameters.Add("EKKWE4",OracleType.NVarChar).Value= dwData["EKKWE4"].ToString();
										cmd.Parameters.Add("EKKWE5",OracleType.NVarChar).Value= dwData["EKKWE5"].ToString();
										cmd.Parameters.Add("EKKWE6",OracleType.NVarChar).Value= dwData["EKKWE6"].ToString();
										cmd.Parameters.Add("EKKWE7",OracleType.NVarChar).Value= dwData["EKKWE7"].ToString();
										cmd.Parameters.Add("EKKWE8",OracleType.NVarChar).Value= dwData["EKKWE8"].ToString();
										cmd.Parameters.Add("EKKWE9",OracleType.NVarChar).Value= dwData["EKKWE9"].ToString();
										cmd.Parameters.Add("EKKWE10",OracleType.NVarChar).Value= dwData["EKKWE10"].ToString();
										cmd.Parameters.Add("EKKGESSTA",OracleType.NVarChar).Value= dwData["EKKGESSTA"].ToString();
										cmd.Parameters.Add("EKKEINSTA",OracleType.NVarChar).Value= dwData["EKKEINSTA"].ToString();
										cmd.Parameters.Add("EKKBUCHKRS",OracleType.NVarChar).Value= dwData["EKKBUCHKRS"].ToString();
										cmd.Parameters.Add("EKKABLADEST",OracleType.NVarChar).Value= dwData["EKKABLADEST"].ToString();
										cmd.Parameters.Add("EKKATEXTSL",OracleType.NVarChar).Value= dwData["EKKATEXTSL"].ToString();
										cmd.Parameters.Add("EKKSTKZAEHL",OracleType.NVarChar).Value= dwData["EKKSTKZAEHL"].ToString();
										cmd.Parameters.Add("EKKRABART1",OracleType.NVarChar).Value= dwData["EKKRABART1"].ToString();
										cmd.Parameters.Add("EKKRABPROZ1",OracleType.NVarChar).Value= dwData["EKKRABPROZ1"].ToString();
										cmd.Parameters.Add("EKKRABART2",OracleType.NVarChar).Value= dwData["EKKRABART2"].ToString();
										cmd.Parameters.Add("EKKRABPROZ2",OracleType.NVarChar).Value= dwData["EKKRABPROZ2"].ToString();
										cmd.Parameters.Add("EKKRABART3",OracleType.NVarChar).Value= dwData["EKKRABART3"].ToString();
										cmd.Parameters.Add("EKKRABPROZ3",OracleType.NVarChar).Value= dwData["EKKRABPROZ3"].ToString();
										cmd.Parameters.Add("EKKRABART4",OracleType.NVarChar).Value= dwData["EKKRABART4"].ToString();
										cmd.Parameters.Add("EKKRABPROZ4",OracleType.NVarChar).Value= dwData["EKKRABPROZ4"].ToString();
										cmd.Parameters.Add("EKKRABART5",OracleType.NVarChar).Value= dwData["EKKRABART5"].ToString();
										cmd.Parameters.Add("EKKRABPROZ5",OracleType.NVarChar).Value= dwData["EKKRABPROZ5"].ToString();
										cmd.Parameters.Add("EKKZUAB1",OracleType.NVarChar).Value= dwData["EKKZUAB1"].ToString();
										cmd.Parameters.Add("EKKZUABPR1",OracleType.NVarChar).Value= dwData["EKKZUABPR1"].ToString();
										cmd.Parameters.Add("EKKZUABWE1",OracleType.NVarChar).Value= dwData["EKKZUABWE1"].ToString();
										cmd.Parameters.Add("EKKZUABME1",OracleType.NVarChar).Value= dwData["EKKZUABME1"].ToString();
										cmd.Parameters.Add("EKKABRKZ1",OracleType.NVarChar).Value= dwData["EKKABRKZ1"].ToString();
										cmd.Parameters.Add("EKKZUAB2",OracleType.NVarChar).Value= dwData["EKKZUAB2"].ToString();
										cmd.Parameters.Add("EKKZUABPR2",OracleType.NVarChar).Value= dwData["EKKZUABPR2"].ToString();
										cmd.Parameters.Add("EKKZUABWE2",OracleType.NVarChar).Value= dwData["EKKZUABWE2"].ToString();
										cmd.Parameters.Add("EKKZUABME2",OracleType.NVarChar).Value= dwData["EKKZUABME2"].ToString();
										cmd.Parameters.Add("EKKABRKZ2",OracleType.NVarChar).Value= dwData["EKKABRKZ2"].ToString();
										cmd.Parameters.Add("EKKZUAB3",OracleType.NVarChar).Value= dwData["EKKZUAB3"].ToString();
										cmd.Parameters.Add("EKKZUABPR3",OracleType.NVarChar).Value= dwData["EKKZUABPR3"].ToString();
										cmd.Parameters.Add("EKKZUABWE3",OracleType.NVarChar).Value= dwData["EKKZUABWE3"].ToString();
										cmd.Parameters.Add("EKKZUABME3",OracleType.NVarChar).Value= dwData["EKKZUABME3"].ToString();
										cmd.Parameters.Add("EKKABRKZ3",OracleType.NVarChar).Value= dwData["EKKABRKZ3"].ToString();
										cmd.Parameters.Add("EKKZUAB4",OracleType.NVarChar).Value= dwData["EKKZUAB4"].ToString();
										cmd.Parameters.Add("EKKZUABPR4",OracleType.NVarChar).Value= dwData["EKKZUABPR4"].ToString();
										cmd.Parameters.Add("EKKZUABWE4",OracleType.NVarChar).Value= dwData["EKKZUABWE4"].ToString();
										cmd.Parameters.Add("EKKZUABME4",OracleType.NVarChar).Value= dwData["EKKZUABME4"].ToString();
										cmd.Parameters.Add("EKKABRKZ4",OracleType.NVarChar).Value= dwData["EKKABRKZ4"].ToString();
										cmd.Parameters.Add("EKKZUAB5",OracleType.NVarChar).Value= dwData["EKKZUAB5"].ToString();
										cmd.Parameters.Add("EKKZUABPR5",OracleType.NVarChar).Value= dwData["EKKZUABPR5"].ToString();
										cmd.Parameters.Add("EKKZUABWE5",OracleType.NVarChar).Value= dwData["EKKZUABWE5"].ToString();
										cmd.Parameters.Add("EKKZUABME5",OracleType.NVarChar).Value= dwData["EKKZUABME5"].ToString();
										cmd.Parameters.Add("EKKABRKZ5",OracleType.NVarChar).Value= dwData["EKKABRKZ5"].ToString();
										cmd.Parameters.Add("EKKZUARTF",OracleType.NVarChar).Value= dwData["EKKZUARTF"].ToString();
										cmd.Parameters.Add("EKKZUABPRF",OracleType.NVarChar).Value= dwData["EKKZUABPRF"].ToString();
										cmd.Parameters.Add("EKKZUABWEF",OracleType.NVarChar).Value= dwData["EKKZUABWEF"].ToString();
										cmd.Parameters.Add("EKKMEEHF",OracleType.NVarChar).Value= dwData["EKKMEEHF"].ToString();
										cmd.Parameters.Add("EKKABRKZF",OracleType.NVarChar).Value= dwData["EKKABRKZF"].ToString();
										cmd.Parameters.Add("EKKZUARTV",OracleType.NVarChar).Value= dwData["EKKZUARTV"].ToString();
										cmd.Parameters.Add("EKKZUABPRV",OracleType.NVarChar).Value= dwData["EKKZUABPRV"].ToString();
										cmd.Parameters.Add("EKKZUABWEV",OracleType.NVarChar).Value= dwData["EKKZUABWEV"].ToString();
										cmd.Parameters.Add("EKKMEEHV",OracleType.NVarChar).Value= dwData["EKKMEEHV"].ToString();
										cmd.Parameters.Add("EKKABRKZV",OracleType.NVarChar).Value= dwData["EKKABRKZV"].ToString();
										cmd.Parameters.Add("EKKVERSICH",OracleType.NVarChar).Value= dwData["EKKVERSICH"].ToString();
										cmd.Parameters.Add("EKKEDIKZ",OracleType.NVarChar).Value= dwData["EKKEDIKZ"].ToString();
										cmd.Parameters.Add("EKKKOMMNR",OracleType.NVarChar).Value= dwData["EKKKOMMNR"].ToString();
										cmd.Parameters.Add("EKKEDIDAT",OracleType.NVarChar).Value= dwData["EKKEDIDAT"].ToString();
										cmd.Parameters.Add("EKKEDIZEIT",OracleType.NVarChar).Value= dwData["EKKEDIZEIT"].ToString();
										cmd.Parameters.Add("EKKABSAUFART",OracleType.NVarChar).Value= dwData["EKKABSAUFART"].ToString();
										// EKKFILLER is the last column in the SET list, and with
										// it all parameter names used by the option 1 statement
										// are bound.
										cmd.Parameters.Add("EKKFILLER",OracleType.NVarChar).Value= dwData["EKKFILLER"].ToString();
									break;
				case 2:
				// The correlated subquery sums EKPWE1 and EKPME1 over the EKPOS rows with
				// EKPSA='PO' whose client, order area and running number equal this header's. With
				// the key fixed, GROUP BY yields one group, so exactly one row feeds the SET.
				// Example: PO positions with EKPWE1 of 10 and 5 set EKKWE1 to 15. The EXISTS
				// clause limits the update to headers with at least one matching PO position.
				// Headers without any keep their old totals instead of receiving NULL sums.
				cmd.CommandText = "UPDATE EKKOPF SET (EKKWE1,EKKME1)=" +
													"(SELECT SUM(EKPWE1),SUM(EKPME1)" +
													" FROM EKPOS WHERE EKPSA='PO' AND EKPMANDANT=EKKMANDANT AND EKPAUFKRS=EKKAUFKRS AND EKPAUFLFD=EKKAUFLFD " +
														" AND  EKKMANDANT=:EKKMANDANT AND EKKAUFKRS=:EKKAUFKRS AND EKKAUFLFD=:EKKAUFLFD GROUP BY EKPAUFKRS,EKPAUFLFD) " +
													"WHERE EXISTS (SELECT 1 FROM EKPOS WHERE EKPSA='PO' AND EKPMANDANT=EKKMANDANT AND EKPAUFKRS=EKKAUFKRS AND EKPAUFLFD=EKKAUFLFD " +
														" AND  EKKMANDANT=:EKKMANDANT AND EKKAUFKRS=:EKKAUFKRS AND EKKAUFLFD=:EKKAUFLFD)";
													// Only the three key values are needed here. Their
													// names match the :EKK placeholders used in both the
													// subquery and the EXISTS clause.
													cmd.Parameters.Add("EKKMANDANT",OracleType.NVarChar).Value= dwData["EKKMANDANT"].ToString();
													cmd.Parameters.Add("EKKAUFKRS",OracleType.NVarChar).Value= dwData["EKKAUFKRS"].ToString();
										cmd.Parameters.Add("EKKAUFLFD",OracleType.NVarChar).Value= dwData["EKKAUFLFD"].ToString();
									break;
				case 21:
				// Sums EKPWE1 and EKPWE3 over the PO positions of one order and writes them to
				// EKKWE1 and EKKWE3 of the matching header. There is no GROUP BY and no EXISTS, so
				// the subquery always returns one row. If no PO position matches, SUM yields NULL
				// and both header columns are set to NULL. Example: EKPWE3 values of 2.5 and 4
				// give EKKWE3 = 6.5.
				cmd.CommandText = "UPDATE EKKOPF SET (EKKWE1,EKKWE3)= (SELECT SUM(EKPWE1),SUM(EKPWE3)" +
													" FROM EKPOS " +
													" WHERE EKPSA ='PO' AND EKPMANDANT=:EKKMANDANT AND EKPAUFKRS=:EKKAUFKRS " +
														"AND EKPAUFLFD = :EKKAUFLFD) WHERE EKKMANDANT=:EKKMANDANT AND EKKAUFKRS = :EKKAUFKRS " +
														"AND EKKAUFLFD =:EKKAUFLFD";
													// The placeholders keep their EKK names, but the
													// values come from the EKP key columns of dwData.
													// The caller therefore passes an EKPOS row, and the
													// header that gets updated is the one that position
													// belongs to.
													cmd.Parameters.Add("EKKMANDANT",OracleType.NVarChar).Value= dwData["EKPMANDANT"].ToString();
													cmd.Parameters.Add("EKKAUFKRS",OracleType.NVarChar).Value= dwData["EKPAUFKRS"].ToString();
										cmd.Parameters.Add("EKKAUFLFD",OracleType.NVarChar).Value= dwData["EKPAUFLFD"].ToString();
									break;
			}
		    // Reached for every option value. Whatever SQL and parameters the chosen branch built
		    // are handed over in a single call.
		    Connect2Proxy(cmd);
		}

					/// <summary>
					/// Updates one EKVRECH row identified by EKVMANDANT, EKVABLAGE and EKVBELEG,
					/// following the same pattern as UpdateEKKOPF: build the command, pick the
					/// statement by option, bind the parameters from the row, then pass it on.
					/// </summary>
					public void UpdateEKVRECH(DataRow dwData, int option=1,string ITXDBVERSION = "50.24")

		{
			// Uses a new command for each call, so parameters from an earlier update are never
			// carried over.
			OracleCommand cmd = OracleDB.CreateCommand();
			switch ( option)
			{
				case 1:
				// Overwrites every listed EKVRECH column from dwData for the row matching the
				// three key columns. As in the EKKOPF statement, the key columns are also set to
				// the values they are matched on, so the key stays unchanged. The update affects
				// zero rows if no record carries that key.
				cmd.CommandText = "UPDATE EKVRECH" +
												" SET EKVMANDANT=:EKVMANDANT,EKVABLAGE=:EKVABLAGE,EKVBELEG=:EKVBELEG,EKVLIEFNR=:EKVLIEFNR,EKVRECHNR=:EKVRECHNR,EKVBETRAG=:EKVBETRAG,EKVWAEHRSL=:EKVWAEHRSL,EKVKST=:EKVKST,EKVEMPF=:EKVEMPF,EKVKIR=:EKVKIR," +
													"EKVABRECHKZ=:EKVABRECHKZ,EKVFILLER=:EKVFILLER,EKVAENDZL=:EKVAENDZL,EKVAENDBEN=:EKVAENDBEN,EKVAENDDAT=:EKVAENDDAT,EKVNEUBEN=:EKVNEUBEN,EKVNEUDAT=:EKVNEUDAT " +
													" WHERE    EKVMANDANT=:EKVMANDANT AND EKVABLAGE=:EKVABLAGE AND EKVBELEG=:EKVBELEG ";
													// Bound by name like the EKKOPF parameters. The
													// three key values serve both the SET and the WHERE
													// placeholders.
													cmd.Parameters.Add("EKVMANDANT",OracleType.NVarChar).Value= dwData["EKVMANDANT"].ToString();
													cmd.Parameters.Add("EKVABLAGE",OracleType.NVarChar).Value= dwData["EKVABLAGE"].ToString();
										cmd.Parameters.Add("EKVBELEG",OracleType.NVarChar).Value= dwData["EKVBELEG"].ToString();
										// Every other column is converted to text with ToString(),
										// so a DBNull cell is sent as an empty string. A column
										// missing from dwData makes the indexer throw
										// ArgumentException before the update runs.
										cmd.Parameters.Add("EKVLIEFNR",OracleType.NVarChar).Value= dwData["EKVLIEFNR"].ToString();
										cmd.Parameters.Add("EKVRECHNR",OracleType.NVarChar).Value= dwData["EKVRECHNR"].ToString();
										// EKVBETRAG is sent as NVarChar text like every other
										// column. If that column holds numbers in the database,
										// the text must be something the database can convert to
										// its type.
										cmd.Parameters.Add("EKVBETRAG",OracleType.NVarChar).Value= dwData["EKVBETRAG"].ToString();
										cmd.Parameters.Add("EKVWAEHRSL",OracleType.NVarChar).Value= dwData["EKVWAEHRSL"].ToString();
										cmd.Parameters.Add("EKVKST",OracleType.NVarChar).Value= dwData["EKVKST"].ToString();
										cmd.Parameters.Add("EKVEMPF",OracleType.NVarChar).Value= dwData["EKVEMPF"].ToString();
										cmd.Parameters.Add("EKVKIR",OracleType.NVarChar).Value= dwData["EKVKIR"].ToString();
										cmd.Parameters.Add("EKVABRECHKZ",OracleType.NVarChar).Value= dwData["EKVABRECHKZ"].ToString();
										cmd.Parameters.Add("EKVFILLER",OracleType.NVarChar).Value= dwData["EKVFILLER"].ToString();
										cmd.Parameters.Add("EKVAENDZL",OracleType.NVarChar).Value= dwData["EKVAENDZL"].ToString();
										cmd.Parameters.Add("EKVAENDBEN",OracleType.NVarChar).Value= dwData["EKVAENDBEN"].ToString();
										cmd.Parameters.Add("EKVAENDDAT",OracleType.NVarChar).Value= dwData["EKVAENDDAT"].ToString();
										cmd.Parameters.Add("EKVNEUBEN",OracleType.NVarChar).Value= dwData["EKVNEUBEN"].ToString();
										cmd.Parameters.Add("EKVNEUDAT",OracleType.NVarChar).Value= dwData["EKVNEUDAT"].ToString();
									break;
				case 2:
				break;
				case 21:
				break;
			}
		    // The same hand-off as in UpdateEKKOPF: the command built above, with its text and
		    // parameters, goes to Connect2Proxy in one call, whatever option was chosen.
		    Connect2Proxy(cmd);
		}

	}
}
