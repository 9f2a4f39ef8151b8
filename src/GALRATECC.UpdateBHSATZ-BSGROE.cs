/*
 * Writes single DataRow objects back to two Oracle tables, BHSATZ through UpdateBHSATZ and BSGROE
 * through UpdateBSGROE, each as one parameterized UPDATE. Both methods follow the same path. Each
 * takes a new command from OracleDB.CreateCommand, sets SQL that assigns every listed column from
 * a named placeholder, adds one NVarChar parameter per column holding the row's value as text, and
 * passes the command to Connect2Proxy. The key columns appear in both SET and WHERE, so the row to
 * change is found by the key values dwData currently holds. Neither method keeps state between
 * calls, so they can be called in any order.
 */
using System.Data;
using OBVEZO.DataBase.Tools;
using WPFExcelReport;
using Data2XML;
using Data = System.Data;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : BaseFunction
    {
        #region update
        /// <summary>
        /// Overwrites all columns of the BHSATZ row matched on BHMANDANT, BHKART and BHKVAR with
        /// the values in dwData. dwData must contain every column read below. A missing name makes
        /// the DataRow indexer throw ArgumentException before Connect2Proxy is reached, so nothing
        /// is sent. The method returns nothing, so the caller does not learn from it whether any
        /// row matched, or how many.
        /// </summary>
        public void UpdateBHSATZ(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            
            // A new command is made on every call, so parameters added here never mix with those
            // of an earlier update. Only its text and parameters are set; everything else stays as
            // OracleDB.CreateCommand returns it.
            Data.OracleClient.OracleCommand oraRowUpdateCommand = OracleDB.CreateCommand();
            // The whole row is written, not just changed fields. A caller who edits one value must
            // still pass a row holding the current values of all the others, or those columns are
            // overwritten too. BHMANDANT, BHKART and BHKVAR are set to the values they are matched
            // on, so these keys never change. If several rows share those three values, each of
            // them receives the same new values. Each :NAME placeholder needs a parameter of that
            // name below; a column added here without one leaves its placeholder unbound.
            oraRowUpdateCommand.CommandText = "UPDATE BHSATZ " +
                          "SET " +
                          "BHMANDANT=:BHMANDANT" + "," + 
						  "BHKART=:BHKART" + "," + 
						  "BHKVAR=:BHKVAR" + "," + 
						  "BHAENDZL=:BHAENDZL" + "," + 
						  "BHAENDBEN=:BHAENDBEN" + "," + 
						  "BHAENDDAT=:BHAENDDAT" + "," + 
						  "BHNEUBEN=:BHNEUBEN" + "," + 
						  "BHNEUDAT=:BHNEUDAT" + "," + 
						  "BHFERTKZ=:BHFERTKZ" + "," + 
						  "BHLIEFNR=:BHLIEFNR" + "," + 
						  "BHFILLER1=:BHFILLER1" + "," + 
						  "BHLAN=:BHLAN" + "," + 
						  "BHKUNDNR=:BHKUNDNR" + "," + 
						  "BHHERART=:BHHERART" + "," + 
						  "BHSTATUS=:BHSTATUS" + "," + 
						  "BHSTAKZ=:BHSTAKZ" + "," + 
						  "BHGASTUE=:BHGASTUE" + "," + 
						  "BHBASTUE=:BHBASTUE" + "," + 
						  "BHAUFTR=:BHAUFTR" + "," + 
						  "BHKGNET=:BHKGNET" + "," + 
						  "BHLGG=:BHLGG" + "," + 
						  "BHRSP=:BHRSP" + "," + 
						  "BHSCHLIGR1=:BHSCHLIGR1" + "," + 
						  "BHSCHLIGR2=:BHSCHLIGR2" + "," + 
						  "BHSCHLIGR3=:BHSCHLIGR3" + "," + 
						  "BHSCHLIGR4=:BHSCHLIGR4" + "," + 
						  "BHSCHLIGR5=:BHSCHLIGR5" + "," + 
						  "BHSCHLIGR6=:BHSCHLIGR6" + "," + 
						  "BHSCHLIGR7=:BHSCHLIGR7" + "," + 
						  "BHSCHLIGR8=:BHSCHLIGR8" + "," + 
						  "BHSCHLIGR9=:BHSCHLIGR9" + "," + 
						  "BHSCHLIGR10=:BHSCHLIGR10" + "," + 
						  "BHSCHLIGR11=:BHSCHLIGR11" + "," + 
						  "BHSCHLIGR12=:BHSCHLIGR12" + "," + 
						  "BHSCHLIGR13=:BHSCHLIGR13" + "," + 
						  "BHSCHLIGR14=:BHSCHLIGR14" + "," + 
						  "BHSCHLIGR15=:BHSCHLIGR15" + "," + 
						  "BHSCHLINR1=:BHSCHLINR1" + "," + 
						  "BHSCHLINR2=:BHSCHLINR2" + "," + 
						  "BHSCHLINR3=:BHSCHLINR3" + "," + 
						  "BHSCHLINR4=:BHSCHLINR4" + "," + 
						  "BHSCHLINR5=:BHSCHLINR5" + "," + 
						  "BHSCHLINR6=:BHSCHLINR6" + "," + 
						  "BHSCHLINR7=:BHSCHLINR7" + "," + 
						  "BHSCHLINR8=:BHSCHLINR8" + "," + 
						  "BHSCHLINR9=:BHSCHLINR9" + "," + 
						  "BHSCHLINR10=:BHSCHLINR10" + "," + 
						  "BHSCHLINR11=:BHSCHLINR11" + "," + 
						  "BHSCHLINR12=:BHSCHLINR12" + "," + 
						  "BHSCHLINR13=:BHSCHLINR13" + "," + 
						  "BHSCHLINR14=:BHSCHLINR14" + "," + 
						  "BHSCHLINR15=:BHSCHLINR15" + "," + 
						  "BHCADKEY=:BHCADKEY" + "," + 
						  "BHBEM=:BHBEM" + "," + 
						  "BHDEKPR=:BHDEKPR" + "," + 
						  "BHZUGMENG=:BHZUGMENG" + "," + 
						  "BHVRPR=:BHVRPR" + "," + 
						  "BHLEPR=:BHLEPR" + "," + 
						  "BHBWPR1=:BHBWPR1" + "," + 
						  "BHBWPR2=:BHBWPR2" + "," + 
						  "BHBWPR3=:BHBWPR3" + "," + 
						  "BHMATKTO=:BHMATKTO" + "," + 
						  "BHKTO1=:BHKTO1" + "," + 
						  "BHEG=:BHEG" + "," + 
						  "BHBON=:BHBON" + "," + 
						  "BHZUSCHL11=:BHZUSCHL11" + "," + 
						  "BHZUSCHL12=:BHZUSCHL12" + "," + 
						  "BHZUSCHL13=:BHZUSCHL13" + "," + 
						  "BHZUSCHL21=:BHZUSCHL21" + "," + 
						  "BHZUSCHL22=:BHZUSCHL22" + "," + 
						  "BHZUSCHL23=:BHZUSCHL23" + "," + 
						  "BHABSABF=:BHABSABF" + "," + 
						  "BHKALABF=:BHKALABF" + "," + 
						  "BHAUFKZ=:BHAUFKZ" + "," + 
						  "BHKETTLG=:BHKETTLG" + "," + 
						  "BHFERTZT=:BHFERTZT" + "," + 
						  "BHWDBSZT=:BHWDBSZT" + "," + 
						  "BHDISPOKZ=:BHDISPOKZ" + "," + 
						  "BHDISPOZR=:BHDISPOZR" + "," + 
						  "BHMINBST=:BHMINBST" + "," + 
						  "BHMAXBST=:BHMAXBST" + "," + 
						  "BHBSLPKT=:BHBSLPKT" + "," + 
						  "BHLO=:BHLO" + "," + 
						  "BHLB=:BHLB" + "," + 
						  "BHABCKL=:BHABCKL" + "," + 
						  "BHSACHDSP=:BHSACHDSP" + "," + 
						  "BHPROF=:BHPROF" + "," + 
						  "BHPRUEFANW=:BHPRUEFANW" + "," + 
						  "BHTAX=:BHTAX" + "," + 
						  "BHFILLER=:BHFILLER" + "  WHERE    BHMANDANT=:BHMANDANT AND BHKART=:BHKART  AND BHKVAR=:BHKVAR";						  
			// System.Data.OracleClient binds parameters by name, so the name given without its
			// colon matches :BHMANDANT. This one parameter fills both its SET and its WHERE
			// placeholder. The order of the Add calls therefore need not follow the SQL text,
			// though here it does.
			oraRowUpdateCommand.Parameters.Add ("BHMANDANT", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHMANDANT"].ToString();
			// The indexer reads the row's current values (the proposed ones while an edit is
			// open), not the original ones, so the WHERE uses the edited key. Example: if BHKART
			// was loaded as A1 and changed to A2 in dwData, the statement looks for a row with A2,
			// and the A1 row stays as it was.
			oraRowUpdateCommand.Parameters.Add ("BHKART", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHKART"].ToString();
			// If no stored row has all three key values, the UPDATE changes nothing, and this
			// method raises no error for that case.
			oraRowUpdateCommand.Parameters.Add ("BHKVAR", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHKVAR"].ToString();
			// ToString formats each non-string value with the current thread culture, so the text
			// the database receives depends on it. For example, a decimal 12.5 arrives as "12.5"
			// under a culture using a point and as "12,5" under one using a comma.
			oraRowUpdateCommand.Parameters.Add ("BHAENDZL", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHAENDZL"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHAENDBEN", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHAENDBEN"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHAENDDAT", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHAENDDAT"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHNEUBEN", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHNEUBEN"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHNEUDAT", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHNEUDAT"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHFERTKZ", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHFERTKZ"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHLIEFNR", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHLIEFNR"].ToString();
			// A DBNull column becomes an empty string through DBNull.ToString, so the parameter
			// carries empty text rather than DBNull.Value.
			oraRowUpdateCommand.Parameters.Add ("BHFILLER1", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHFILLER1"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHLAN", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHLAN"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHKUNDNR", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHKUNDNR"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHHERART", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHHERART"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSTATUS", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHSTATUS"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSTAKZ", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHSTAKZ"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHGASTUE", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHGASTUE"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHBASTUE", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHBASTUE"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHAUFTR", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHAUFTR"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHKGNET", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHKGNET"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHLGG", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHLGG"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHRSP", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHRSP"].ToString();
			// Each of these numbered names appears three times: in the SET text, as the parameter
			// name and as the dwData column. All three must agree, and a mismatch shows up only at
			// run time.
			oraRowUpdateCommand.Parameters.Add ("BHSCHLIGR1", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHSCHLIGR1"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLIGR2", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHSCHLIGR2"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLIGR3", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHSCHLIGR3"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLIGR4", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHSCHLIGR4"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLIGR5", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHSCHLIGR5"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLIGR6", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHSCHLIGR6"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLIGR7", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHSCHLIGR7"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLIGR8", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHSCHLIGR8"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLIGR9", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHSCHLIGR9"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLIGR10", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHSCHLIGR10"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLIGR11", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHSCHLIGR11"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLIGR12", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHSCHLIGR12"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLIGR13", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHSCHLIGR13"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLIGR14", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHSCHLIGR14"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLIGR15", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHSCHLIGR15"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLINR1", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHSCHLINR1"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLINR2", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHSCHLINR2"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLINR3", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHSCHLINR3"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLINR4", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHSCHLINR4"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLINR5", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHSCHLINR5"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLINR6", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHSCHLINR6"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLINR7", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHSCHLINR7"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLINR8", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHSCHLINR8"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLINR9", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHSCHLINR9"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLINR10", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHSCHLINR10"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLINR11", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHSCHLINR11"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLINR12", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHSCHLINR12"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLINR13", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHSCHLINR13"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLINR14", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHSCHLINR14"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSCHLINR15", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHSCHLINR15"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHCADKEY", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHCADKEY"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHBEM", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHBEM"].ToString();
			// Every column is declared NVarChar here, whatever its type in the table, so the
			// database converts the text to the column type. A value it cannot convert makes the
			// whole UPDATE statement fail, and then no column of the row is changed.
			oraRowUpdateCommand.Parameters.Add ("BHDEKPR", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHDEKPR"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHZUGMENG", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHZUGMENG"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHVRPR", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHVRPR"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHLEPR", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHLEPR"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHBWPR1", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHBWPR1"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHBWPR2", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHBWPR2"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHBWPR3", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHBWPR3"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHMATKTO", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHMATKTO"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHKTO1", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHKTO1"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHEG", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHEG"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHBON", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHBON"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHZUSCHL11", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHZUSCHL11"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHZUSCHL12", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHZUSCHL12"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHZUSCHL13", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHZUSCHL13"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHZUSCHL21", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHZUSCHL21"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHZUSCHL22", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHZUSCHL22"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHZUSCHL23", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHZUSCHL23"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHABSABF", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHABSABF"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHKALABF", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHKALABF"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHAUFKZ", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHAUFKZ"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHKETTLG", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHKETTLG"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHFERTZT", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHFERTZT"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHWDBSZT", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHWDBSZT"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHDISPOKZ", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHDISPOKZ"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHDISPOZR", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHDISPOZR"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHMINBST", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHMINBST"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHMAXBST", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHMAXBST"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHBSLPKT", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHBSLPKT"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHLO", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHLO"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHLB", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHLB"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHABCKL", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHABCKL"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHSACHDSP", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHSACHDSP"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHPROF", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHPROF"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHPRUEFANW", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHPRUEFANW"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BHTAX", Data.OracleClient.OracleType.NVarChar).Value = dwData["BHTAX"].ToString();
			// BHFILLER is the last SET column. A column added to or removed from this update needs
			// a matching change in both the SET text and the Add calls, under the same name.
			oraRowUpdateCommand.Parameters.Add ("BHFILLER", Data.OracleClient.OracleType.NVarChar).Value =dwData["BHFILLER"].ToString();
						  
				
				
 				// The method ends right after this call and reads nothing back, so running the
 				// command and handling its outcome are left to Connect2Proxy. An exception thrown
 				// there reaches the caller, since nothing here catches it.
 				Connect2Proxy(oraRowUpdateCommand);
        }        
        
        /// <summary>
        /// Updates the BSGROE row matched on client, article, machine type and running number
        /// BSGLFD. As in UpdateBHSATZ, dwData must contain every column read below, or the indexer
        /// throws before anything is sent.
        /// </summary>
        public void UpdateBSGROE(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            
            // As in UpdateBHSATZ, a new command per call keeps parameters from earlier updates out
            // of this one.
            Data.OracleClient.OracleCommand oraRowUpdateCommand = OracleDB.CreateCommand();
            // BSGMANDANT, BSGART, BSGMTYP and BSGLFD are set to the values they are matched on, so
            // these four keys stay unchanged. Each placeholder in this text needs a parameter of the
            // same name below.
            oraRowUpdateCommand.CommandText = "UPDATE BSGROE " +
                          "SET " +
                          "BSGMANDANT=:BSGMANDANT" + "," + 
						  "BSGART=:BSGART" + "," + 
						  "BSGMTYP=:BSGMTYP" + "," + 
						  "BSGLFD=:BSGLFD" + "," + 
						  "BSGAENDZL=:BSGAENDZL" + "," + 
						  "BSGAENDBEN=:BSGAENDBEN" + "," + 
						  "BSGAENDDAT=:BSGAENDDAT" + "," + 
						  "BSGNEUBEN=:BSGNEUBEN" + "," + 
						  "BSGNEUDAT=:BSGNEUDAT" + "," + 
						  "BSGKETTART=:BSGKETTART" + "," + 
						  "BSGMAXLG=:BSGMAXLG" + "," + 
						  "BSGMAXGW=:BSGMAXGW" + "," + 
						  "BSGLOS=:BSGLOS" + "," + 
						  "BSGANZTB=:BSGANZTB" + "," + 
						  "BSGLLEIST=:BSGLLEIST" + "," + 
						  "BSGRLEIST=:BSGRLEIST" + "," + 
						  "BSGFILLER=:BSGFILLER" + "  WHERE    BSGMANDANT=:BSGMANDANT AND BSGART=:BSGART AND BSGMTYP=:BSGMTYP AND BSGLFD=:BSGLFD ";						  
			// Binding works as in UpdateBHSATZ. Every value is NVarChar text from ToString,
			// parameters bind by name, and the four key parameters fill both their SET and their
			// WHERE placeholders.
			oraRowUpdateCommand.Parameters.Add ("BSGMANDANT", Data.OracleClient.OracleType.NVarChar).Value =dwData["BSGMANDANT"].ToString();
			// Changing a key in dwData retargets the update instead of renaming the row. With
			// BSGART edited from A1 to A2, the WHERE looks for A2, and the A1 row is left
			// untouched.
			oraRowUpdateCommand.Parameters.Add ("BSGART", Data.OracleClient.OracleType.NVarChar).Value =dwData["BSGART"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BSGMTYP", Data.OracleClient.OracleType.NVarChar).Value = dwData["BSGMTYP"].ToString();
			// BSGLFD is bound as NVarChar text even if its DataColumn holds a number. An int 3 is
			// sent as "3", and any conversion is left to the database.
			oraRowUpdateCommand.Parameters.Add ("BSGLFD", Data.OracleClient.OracleType.NVarChar).Value =dwData["BSGLFD"].ToString();
			// From here on the parameters fill only SET placeholders, and none of them takes part
			// in finding the row.
			oraRowUpdateCommand.Parameters.Add ("BSGAENDZL", Data.OracleClient.OracleType.NVarChar).Value =dwData["BSGAENDZL"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BSGAENDBEN", Data.OracleClient.OracleType.NVarChar).Value = dwData["BSGAENDBEN"].ToString();
			// The DBNull and culture rules described in UpdateBHSATZ apply to every value here
			// too. DBNull becomes empty text, and numbers and DateTime values are formatted by the
			// current culture.
			oraRowUpdateCommand.Parameters.Add ("BSGAENDDAT", Data.OracleClient.OracleType.NVarChar).Value =dwData["BSGAENDDAT"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BSGNEUBEN", Data.OracleClient.OracleType.NVarChar).Value =dwData["BSGNEUBEN"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BSGNEUDAT", Data.OracleClient.OracleType.NVarChar).Value = dwData["BSGNEUDAT"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BSGKETTART", Data.OracleClient.OracleType.NVarChar).Value =dwData["BSGKETTART"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BSGMAXLG", Data.OracleClient.OracleType.NVarChar).Value =dwData["BSGMAXLG"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BSGMAXGW", Data.OracleClient.OracleType.NVarChar).Value = dwData["BSGMAXGW"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BSGLOS", Data.OracleClient.OracleType.NVarChar).Value =dwData["BSGLOS"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BSGANZTB", Data.OracleClient.OracleType.NVarChar).Value =dwData["BSGANZTB"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BSGLLEIST", Data.OracleClient.OracleType.NVarChar).Value = dwData["BSGLLEIST"].ToString();
			oraRowUpdateCommand.Parameters.Add ("BSGRLEIST", Data.OracleClient.OracleType.NVarChar).Value =dwData["BSGRLEIST"].ToString();
			// BSGFILLER closes both the SET list and the parameter list. Adding or removing a
			// BSGROE column means changing both in step.
			oraRowUpdateCommand.Parameters.Add ("BSGFILLER", Data.OracleClient.OracleType.NVarChar).Value =dwData["BSGFILLER"].ToString();
						  
				
				
 				// As in UpdateBHSATZ, running the command is left to Connect2Proxy, and no result
 				// is read here. The caller is not told whether a BSGROE row matched.
 				Connect2Proxy(oraRowUpdateCommand);
        }        
        
		#endregion
    }
}
