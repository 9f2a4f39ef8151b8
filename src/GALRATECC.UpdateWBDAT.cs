/*
 * Writes one in-memory row back to the WBDAT table as a single parameterized UPDATE statement.
 * UpdateWBDAT builds the statement text and binds each column value from the given DataRow as a
 * string parameter. It then passes the finished command to Connect2Proxy, which is inherited from
 * the base class or defined in another part of GALRATECC. The row to change is found by the three
 * key columns WBMANDANT, WBRWKRS and WBRWLFD, whose values come from the same DataRow. Nothing is
 * returned, and the method keeps no state between calls.
 */
using System.Data;
using System.Data.OracleClient;


namespace OBVEZO.DataBase.Tools
{
      public partial class GALRATECC: WPFExcelReport.BaseFunction
      {

		/// <summary>
		/// Overwrites every listed column of the WBDAT row whose key matches dwData, so the caller
		/// must pass a fully populated row, not just the changed fields. A column that is DBNull in
		/// dwData is sent as an empty string rather than left at its stored value. dwData must
		/// belong to a table that has every column named below, because the DataRow name indexer
		/// throws ArgumentException for an unknown column. That exception occurs while parameters
		/// are being bound, before Connect2Proxy is reached.
		/// </summary>
		public void UpdateWBDAT(DataRow dwData,string ITXDBVERSION="50.24")
		{


                  var ds = new DataSet();
                  // The command comes from OracleDB and is not run in this method; after binding,
                  // its only use is the Connect2Proxy call at the end.
                  var cmd = OracleDB.CreateCommand();

                  // WBMANDANT, WBRWKRS and WBRWLFD appear in both the SET list and the WHERE
                  // clause under the same placeholder names, so each is bound only once. Each key
                  // column is therefore set to the same value it is matched on, and this method
                  // cannot move a row to a new key. For example, a row with WBMANDANT "00",
                  // WBRWKRS "AB" and WBRWLFD "000001" updates only the stored row with exactly
                  // those three values. If no stored row matches, the UPDATE affects zero rows,
                  // which SQL does not treat as an error. The space after :WBNEUDAT keeps that
                  // placeholder separate from the WHERE keyword.
                  cmd.CommandText = "UPDATE WBDAT SET " +
                          "WBMANDANT=:WBMANDANT," +
                          "WBRWKRS=:WBRWKRS," +
                          "WBRWLFD=:WBRWLFD," +
                          "WBLESTKNR=:WBLESTKNR," +
                          "WBKUNDNR=:WBKUNDNR," +
                          "WBWERK=:WBWERK," +
                          "WBABT=:WBABT," +
                          "WBWAKZ=:WBWAKZ," +
                          "WBART=:WBART," +
                          "WBVAR=:WBVAR," +
                          "WBDESS=:WBDESS," +
                          "WBCOLORIT=:WBCOLORIT," +
                          "WBFARBE=:WBFARBE," +
                          "WBBESCHICH=:WBBESCHICH," +
                          "WBZUSTAND=:WBZUSTAND," +
                          "WBLIEFSCHNR=:WBLIEFSCHNR," +
                          "WBLIEFDAT=:WBLIEFDAT," +
                          "WBWEBER=:WBWEBER," +
                          "WBABS=:WBABS," +
                          "WBEINDAT=:WBEINDAT," +
                          "WBEINLO=:WBEINLO," +
                          "WBKDPART=:WBKDPART," +
                          "WBSPSTA=:WBSPSTA," +
                          "WBSPGRD=:WBSPGRD," +
                          "WBSTK=:WBSTK," +
                          "WBMTR=:WBMTR," +
                          "WBGEBANZ=:WBGEBANZ," +
                          "WBKGBRUT=:WBKGBRUT," +
                          "WBKGNET=:WBKGNET," +
                          "WBKGTARA=:WBKGTARA," +
                          "WBMEWE=:WBMEWE," +
                          "WBSTKK=:WBSTKK," +
                          "WBMTRK=:WBMTRK," +
                          "WBGEBANZK=:WBGEBANZK," +
                          "WBKGNETK=:WBKGNETK," +
                          "WBRWAUFMSL=:WBRWAUFMSL," +
                          "WBGEBART=:WBGEBART," +
                          "WBBRT=:WBBRT," +
                          "WBGRQM=:WBGRQM," +
                          "WBGRLFD=:WBGRLFD," +
                          "WBFDDIK=:WBFDDIK," +
                          "WBFDDIS=:WBFDDIS," +
                          "WBPRUEF=:WBPRUEF," +
                          "WBSCHLIGR1=:WBSCHLIGR1," +
                          "WBSCHLIGR2=:WBSCHLIGR2," +
                          "WBSCHLIGR3=:WBSCHLIGR3," +
                          "WBSCHLIGR4=:WBSCHLIGR4," +
                          "WBSCHLIGR5=:WBSCHLIGR5," +
                          "WBSCHLINR1=:WBSCHLINR1," +
                          "WBSCHLINR2=:WBSCHLINR2," +
                          "WBSCHLINR3=:WBSCHLINR3," +
                          "WBSCHLINR4=:WBSCHLINR4," +
                          "WBSCHLINR5=:WBSCHLINR5," +
                          "WBFILLER1=:WBFILLER1," +
                          "WBSCHLIKZ=:WBSCHLIKZ," +
                          "WBMATERIAL=:WBMATERIAL," +
                          "WBKRITISCH=:WBKRITISCH," +
                          "WBKDSTK=:WBKDSTK," +
                          "WBVERSRUE=:WBVERSRUE," +
                          "WBKANTE=:WBKANTE," +
                          "WBENTKZ=:WBENTKZ," +
                          "WBBESTKZ=:WBBESTKZ," +
                          "WBBESTKRS=:WBBESTKRS," +
                          "WBBESTLFD=:WBBESTLFD," +
                          "WBBESTPOS=:WBBESTPOS," +
                          "WBKOKRS=:WBKOKRS," +
                          "WBKOLFD=:WBKOLFD," +
                          "WBNETMTR=:WBNETMTR," +
                          "WBFERTKZ=:WBFERTKZ," +
                          "WBREDAT=:WBREDAT," +
                          "WBRENR=:WBRENR," +
                          "WBREWERT=:WBREWERT," +
                          "WBSTAPO=:WBSTAPO," +
                          "WBPLPREIS=:WBPLPREIS," +
                          "WBEINVKZ=:WBEINVKZ," +
                          "WBMATPRF=:WBMATPRF," +
                          "WBSPEDF=:WBSPEDF," +
                          "WBSPEDV=:WBSPEDV," +
                          "WBSPEDZ=:WBSPEDZ," +
                          "WBURRENR=:WBURRENR," +
                          "WBURLAND=:WBURLAND," +
                          "WBBUSIMODE=:WBBUSIMODE," +
                          "WBDRVERT=:WBDRVERT," +
                          "WBCBOOKNO=:WBCBOOKNO," +
                          "WBCITEMNO=:WBCITEMNO," +
                          "WBZOLLST=:WBZOLLST," +
                          "WBFILLER2=:WBFILLER2," +
                          "WBAENDZL=:WBAENDZL," +
                          "WBAENDBEN=:WBAENDBEN," +
                          "WBAENDDAT=:WBAENDDAT," +
                          "WBNEUBEN=:WBNEUBEN," +
                          "WBNEUDAT=:WBNEUDAT " +
                          " WHERE " +
                          "    WBMANDANT=:WBMANDANT AND WBRWKRS=:WBRWKRS AND WBRWLFD=:WBRWLFD";

                    // Every value is bound as NVarChar from ToString(), regardless of the column's
                    // type in the DataTable. DBNull becomes an empty string, and numbers and
                    // DateTime values are formatted using the current thread culture. The text
                    // produced here is what reaches the database, and converting it to each
                    // column's stored type is left to the database.
                    cmd.Parameters.Add("WBMANDANT", OracleType.NVarChar).Value = dwData["WBMANDANT"].ToString();
                    cmd.Parameters.Add("WBRWKRS", OracleType.NVarChar).Value = dwData["WBRWKRS"].ToString();
                    // These first three parameters also form the WHERE key, so any change in how
                    // they are read from dwData changes which row gets updated.
                    cmd.Parameters.Add("WBRWLFD", OracleType.NVarChar).Value = dwData["WBRWLFD"].ToString();
                    // Each column in the SET text needs a parameter of the same name in this list,
                    // and the reverse. To add or remove a column, change both places together, or
                    // the statement and its bound variables will no longer match when the command
                    // runs.
                    cmd.Parameters.Add("WBLESTKNR", OracleType.NVarChar).Value = dwData["WBLESTKNR"].ToString();
                    cmd.Parameters.Add("WBKUNDNR", OracleType.NVarChar).Value = dwData["WBKUNDNR"].ToString();
                    cmd.Parameters.Add("WBWERK", OracleType.NVarChar).Value = dwData["WBWERK"].ToString();
                    cmd.Parameters.Add("WBABT", OracleType.NVarChar).Value = dwData["WBABT"].ToString();
                    cmd.Parameters.Add("WBWAKZ", OracleType.NVarChar).Value = dwData["WBWAKZ"].ToString();
                    cmd.Parameters.Add("WBART", OracleType.NVarChar).Value = dwData["WBART"].ToString();
                    cmd.Parameters.Add("WBVAR", OracleType.NVarChar).Value = dwData["WBVAR"].ToString();
                    cmd.Parameters.Add("WBDESS", OracleType.NVarChar).Value = dwData["WBDESS"].ToString();
                    cmd.Parameters.Add("WBCOLORIT", OracleType.NVarChar).Value = dwData["WBCOLORIT"].ToString();
                    cmd.Parameters.Add("WBFARBE", OracleType.NVarChar).Value = dwData["WBFARBE"].ToString();
                    cmd.Parameters.Add("WBBESCHICH", OracleType.NVarChar).Value = dwData["WBBESCHICH"].ToString();
                    cmd.Parameters.Add("WBZUSTAND", OracleType.NVarChar).Value = dwData["WBZUSTAND"].ToString();
                    cmd.Parameters.Add("WBLIEFSCHNR", OracleType.NVarChar).Value = dwData["WBLIEFSCHNR"].ToString();
                    cmd.Parameters.Add("WBLIEFDAT", OracleType.NVarChar).Value = dwData["WBLIEFDAT"].ToString();
                    cmd.Parameters.Add("WBWEBER", OracleType.NVarChar).Value = dwData["WBWEBER"].ToString();
                    cmd.Parameters.Add("WBABS", OracleType.NVarChar).Value = dwData["WBABS"].ToString();
                    cmd.Parameters.Add("WBEINDAT", OracleType.NVarChar).Value = dwData["WBEINDAT"].ToString();
                    cmd.Parameters.Add("WBEINLO", OracleType.NVarChar).Value = dwData["WBEINLO"].ToString();
                    cmd.Parameters.Add("WBKDPART", OracleType.NVarChar).Value = dwData["WBKDPART"].ToString();
                    cmd.Parameters.Add("WBSPSTA", OracleType.NVarChar).Value = dwData["WBSPSTA"].ToString();
                    cmd.Parameters.Add("WBSPGRD", OracleType.NVarChar).Value = dwData["WBSPGRD"].ToString();
                    // No numeric type is applied here. A decimal 12.5 is sent as "12.5" under an
                    // English culture but as "12,5" under a German one. The same DataRow can
                    // therefore produce different parameter text depending on the culture of the
                    // calling thread.
                    cmd.Parameters.Add("WBSTK", OracleType.NVarChar).Value = dwData["WBSTK"].ToString();
                    cmd.Parameters.Add("WBMTR", OracleType.NVarChar).Value = dwData["WBMTR"].ToString();
                    cmd.Parameters.Add("WBGEBANZ", OracleType.NVarChar).Value = dwData["WBGEBANZ"].ToString();
                    cmd.Parameters.Add("WBKGBRUT", OracleType.NVarChar).Value = dwData["WBKGBRUT"].ToString();
                    cmd.Parameters.Add("WBKGNET", OracleType.NVarChar).Value = dwData["WBKGNET"].ToString();
                    cmd.Parameters.Add("WBKGTARA", OracleType.NVarChar).Value = dwData["WBKGTARA"].ToString();
                    cmd.Parameters.Add("WBMEWE", OracleType.NVarChar).Value = dwData["WBMEWE"].ToString();
                    cmd.Parameters.Add("WBSTKK", OracleType.NVarChar).Value = dwData["WBSTKK"].ToString();
                    cmd.Parameters.Add("WBMTRK", OracleType.NVarChar).Value = dwData["WBMTRK"].ToString();
                    // The K-suffixed values are bound directly from dwData like their unsuffixed
                    // counterparts above. This method does not derive one from the other, so the
                    // caller must set both if they should stay consistent.
                    cmd.Parameters.Add("WBGEBANZK", OracleType.NVarChar).Value = dwData["WBGEBANZK"].ToString();
                    cmd.Parameters.Add("WBKGNETK", OracleType.NVarChar).Value = dwData["WBKGNETK"].ToString();
                    cmd.Parameters.Add("WBRWAUFMSL", OracleType.NVarChar).Value = dwData["WBRWAUFMSL"].ToString();
                    cmd.Parameters.Add("WBGEBART", OracleType.NVarChar).Value = dwData["WBGEBART"].ToString();
                    cmd.Parameters.Add("WBBRT", OracleType.NVarChar).Value = dwData["WBBRT"].ToString();
                    cmd.Parameters.Add("WBGRQM", OracleType.NVarChar).Value = dwData["WBGRQM"].ToString();
                    cmd.Parameters.Add("WBGRLFD", OracleType.NVarChar).Value = dwData["WBGRLFD"].ToString();
                    cmd.Parameters.Add("WBFDDIK", OracleType.NVarChar).Value = dwData["WBFDDIK"].ToString();
                    cmd.Parameters.Add("WBFDDIS", OracleType.NVarChar).Value = dwData["WBFDDIS"].ToString();
                    cmd.Parameters.Add("WBPRUEF", OracleType.NVarChar).Value = dwData["WBPRUEF"].ToString();
                    cmd.Parameters.Add("WBSCHLIGR1", OracleType.NVarChar).Value = dwData["WBSCHLIGR1"].ToString();
                    cmd.Parameters.Add("WBSCHLIGR2", OracleType.NVarChar).Value = dwData["WBSCHLIGR2"].ToString();
                    cmd.Parameters.Add("WBSCHLIGR3", OracleType.NVarChar).Value = dwData["WBSCHLIGR3"].ToString();
                    cmd.Parameters.Add("WBSCHLIGR4", OracleType.NVarChar).Value = dwData["WBSCHLIGR4"].ToString();
                    cmd.Parameters.Add("WBSCHLIGR5", OracleType.NVarChar).Value = dwData["WBSCHLIGR5"].ToString();
                    cmd.Parameters.Add("WBSCHLINR1", OracleType.NVarChar).Value = dwData["WBSCHLINR1"].ToString();
                    cmd.Parameters.Add("WBSCHLINR2", OracleType.NVarChar).Value = dwData["WBSCHLINR2"].ToString();
                    cmd.Parameters.Add("WBSCHLINR3", OracleType.NVarChar).Value = dwData["WBSCHLINR3"].ToString();
                    cmd.Parameters.Add("WBSCHLINR4", OracleType.NVarChar).Value = dwData["WBSCHLINR4"].ToString();
                    cmd.Parameters.Add("WBSCHLINR5", OracleType.NVarChar).Value = dwData["WBSCHLINR5"].ToString();
                    // Columns whose names suggest padding are still read from dwData and written
                    // back. They must exist in the row's table, or the indexer throws like it does
                    // for any other column.
                    cmd.Parameters.Add("WBFILLER1", OracleType.NVarChar).Value = dwData["WBFILLER1"].ToString();
                    cmd.Parameters.Add("WBSCHLIKZ", OracleType.NVarChar).Value = dwData["WBSCHLIKZ"].ToString();
                    cmd.Parameters.Add("WBMATERIAL", OracleType.NVarChar).Value = dwData["WBMATERIAL"].ToString();
                    cmd.Parameters.Add("WBKRITISCH", OracleType.NVarChar).Value = dwData["WBKRITISCH"].ToString();
                    cmd.Parameters.Add("WBKDSTK", OracleType.NVarChar).Value = dwData["WBKDSTK"].ToString();
                    cmd.Parameters.Add("WBVERSRUE", OracleType.NVarChar).Value = dwData["WBVERSRUE"].ToString();
                    cmd.Parameters.Add("WBKANTE", OracleType.NVarChar).Value = dwData["WBKANTE"].ToString();
                    cmd.Parameters.Add("WBENTKZ", OracleType.NVarChar).Value = dwData["WBENTKZ"].ToString();
                    cmd.Parameters.Add("WBBESTKZ", OracleType.NVarChar).Value = dwData["WBBESTKZ"].ToString();
                    cmd.Parameters.Add("WBBESTKRS", OracleType.NVarChar).Value = dwData["WBBESTKRS"].ToString();
                    cmd.Parameters.Add("WBBESTLFD", OracleType.NVarChar).Value = dwData["WBBESTLFD"].ToString();
                    cmd.Parameters.Add("WBBESTPOS", OracleType.NVarChar).Value = dwData["WBBESTPOS"].ToString();
                    cmd.Parameters.Add("WBKOKRS", OracleType.NVarChar).Value = dwData["WBKOKRS"].ToString();
                    cmd.Parameters.Add("WBKOLFD", OracleType.NVarChar).Value = dwData["WBKOLFD"].ToString();
                    cmd.Parameters.Add("WBNETMTR", OracleType.NVarChar).Value = dwData["WBNETMTR"].ToString();
                    cmd.Parameters.Add("WBFERTKZ", OracleType.NVarChar).Value = dwData["WBFERTKZ"].ToString();
                    // As with every field here, a DateTime in dwData would be bound as its
                    // culture-formatted ToString() text, not as a date parameter. Whether the
                    // database accepts that text depends on its own date format settings.
                    cmd.Parameters.Add("WBREDAT", OracleType.NVarChar).Value = dwData["WBREDAT"].ToString();
                    cmd.Parameters.Add("WBRENR", OracleType.NVarChar).Value = dwData["WBRENR"].ToString();
                    cmd.Parameters.Add("WBREWERT", OracleType.NVarChar).Value = dwData["WBREWERT"].ToString();
                    cmd.Parameters.Add("WBSTAPO", OracleType.NVarChar).Value = dwData["WBSTAPO"].ToString();
                    cmd.Parameters.Add("WBPLPREIS", OracleType.NVarChar).Value = dwData["WBPLPREIS"].ToString();
                    cmd.Parameters.Add("WBEINVKZ", OracleType.NVarChar).Value = dwData["WBEINVKZ"].ToString();
                    cmd.Parameters.Add("WBMATPRF", OracleType.NVarChar).Value = dwData["WBMATPRF"].ToString();
                    cmd.Parameters.Add("WBSPEDF", OracleType.NVarChar).Value = dwData["WBSPEDF"].ToString();
                    cmd.Parameters.Add("WBSPEDV", OracleType.NVarChar).Value = dwData["WBSPEDV"].ToString();
                    cmd.Parameters.Add("WBSPEDZ", OracleType.NVarChar).Value = dwData["WBSPEDZ"].ToString();
                    cmd.Parameters.Add("WBURRENR", OracleType.NVarChar).Value = dwData["WBURRENR"].ToString();
                    cmd.Parameters.Add("WBURLAND", OracleType.NVarChar).Value = dwData["WBURLAND"].ToString();
                    cmd.Parameters.Add("WBBUSIMODE", OracleType.NVarChar).Value = dwData["WBBUSIMODE"].ToString();
                    cmd.Parameters.Add("WBDRVERT", OracleType.NVarChar).Value = dwData["WBDRVERT"].ToString();
                    cmd.Parameters.Add("WBCBOOKNO", OracleType.NVarChar).Value = dwData["WBCBOOKNO"].ToString();
                    cmd.Parameters.Add("WBCITEMNO", OracleType.NVarChar).Value = dwData["WBCITEMNO"].ToString();
                    cmd.Parameters.Add("WBZOLLST", OracleType.NVarChar).Value = dwData["WBZOLLST"].ToString();
                    cmd.Parameters.Add("WBFILLER2", OracleType.NVarChar).Value = dwData["WBFILLER2"].ToString();
                    // The columns from here to the end are copied exactly as found in dwData. This
                    // method does not fill in any counter, user or timestamp, so the caller must
                    // set these fields before calling if they should reflect this update.
                    cmd.Parameters.Add("WBAENDZL", OracleType.NVarChar).Value = dwData["WBAENDZL"].ToString();
                    cmd.Parameters.Add("WBAENDBEN", OracleType.NVarChar).Value = dwData["WBAENDBEN"].ToString();
                    cmd.Parameters.Add("WBAENDDAT", OracleType.NVarChar).Value = dwData["WBAENDDAT"].ToString();
                    cmd.Parameters.Add("WBNEUBEN", OracleType.NVarChar).Value = dwData["WBNEUBEN"].ToString();
                    // This is the last parameter; it matches :WBNEUDAT, the final SET placeholder
                    // before the WHERE clause.
                    cmd.Parameters.Add("WBNEUDAT", OracleType.NVarChar).Value = dwData["WBNEUDAT"].ToString();


                  // Connect2Proxy receives the fully bound command as the final step, so every
                  // parameter must be added before this call. Everything that happens to the
                  // command afterward, including execution and any error handling, is decided
                  // inside Connect2Proxy and not in this method.
                  Connect2Proxy(cmd);



		}



  }
}
