/*
 * Writes one DataRow's values back to the VAFARBEN table in Oracle through a parameterized UPDATE.
 * UpdateVAFARBEN picks the statement by option. Option 1 rewrites every listed column of the
 * single row identified by VAFMANDANT, VAFKOLL, VAFART and VAFFARBE. Option 2 changes only
 * VAFARTBEZ on all rows sharing VAFMANDANT and VAFART. In both cases each value is read from the
 * DataRow by column name and sent as NVarChar text, and after the switch the command is handed to
 * Connect2Proxy from the base class.
 */
using System.Data.OracleClient;
using System.Data;
namespace OBVEZO.DataBase.Tools
{
    /// <summary>
    /// GALRATECC
    /// </summary>
    public partial class GALRATECC:WPFExcelReport.BaseFunction
    {

        /// <summary>
        /// Interface to UpdateVAFARBEN
        /// </summary>
        public void UpdateVAFARBEN(System.Data.DataRow dwData, string ITXDBVERSION = "50.24", int option = 1)
        {
            DataSet dataCache = new System.Data.DataSet();
            // The command comes from OracleDB and gets its text and parameters from the chosen
            // case; a value of option that matches neither case leaves it without text or
            // parameters when it reaches Connect2Proxy.
            OracleCommand cmd = OracleDB.CreateCommand();
            // option defaults to 1, so a caller that passes only the row gets the full-row update.
            switch(option)
            {
                case 1:
                    // The key columns appear both in SET and in WHERE, and each placeholder name
                    // is a single parameter. The key is therefore set to the same value it is
                    // matched on, so the statement can change the non-key columns but cannot move
                    // the row to a new key. If the key in dwData matches no row, the UPDATE
                    // affects zero rows and nothing is inserted.
                    cmd.CommandText = (" UPDATE VAFARBEN " +
                        "SET VAFMANDANT=:VAFMANDANT," + 
                        "VAFKOLL=:VAFKOLL," + 
                        "VAFART=:VAFART," + 
                        "VAFFARBE=:VAFFARBE," + 
                        "VAFLIEFERSG=:VAFLIEFERSG," + 
                        "VAFBEZ=:VAFBEZ," + 
                        "VAFFFARBE=:VAFFFARBE," + 
                        "VAFDESS=:VAFDESS," + 
                        "VAFCOLORIT=:VAFCOLORIT," + 
                        "VAFBESCHICH=:VAFBESCHICH," + 
                        "VAFPKUNDNR=:VAFPKUNDNR," + 
                        "VAFPWERK=:VAFPWERK," + 
                        "VAFPABT=:VAFPABT," + 
                        "VAFPART=:VAFPART," + 
                        "VAFPVAR=:VAFPVAR," + 
                        "VAFPLART=:VAFPLART," + 
                        "VAFSPERRDAT=:VAFSPERRDAT," + 
                        "VAFKZZOLL2=:VAFKZZOLL2," + 
                        "VAFFARBGRP=:VAFFARBGRP," + 
                        "VAFMUFAEH=:VAFMUFAEH," + 
                        "VAFCOFAEH=:VAFCOFAEH," + 
                        "VAFMINPR1=:VAFMINPR1," + 
                        "VAFMINPR2=:VAFMINPR2," + 
                        "VAFABVK=:VAFABVK," + 
                        "VAFSFERTKZ=:VAFSFERTKZ," + 
                        "VAFEAN=:VAFEAN," + 
                        "VAFPGROE=:VAFPGROE," + 
                        "VAFARTBEZ=:VAFARTBEZ," + 
                        "VAFZUSTAND=:VAFZUSTAND," + 
                        "VAFURCODE1=:VAFURCODE1," + 
                        "VAFURCODE2=:VAFURCODE2," + 
                        "VAFURCODE3=:VAFURCODE3," + 
                        "VAFURCODE4=:VAFURCODE4," + 
                        "VAFKZDUMCOL=:VAFKZDUMCOL," + 
                        "VAFLASCHE=:VAFLASCHE," + 
                        "VAFPVARKZ=:VAFPVARKZ," + 
                        "VAFSTANDARD=:VAFSTANDARD," + 
                        "VAFEANLASCHE=:VAFEANLASCHE," + 
                        "VAFFILLER=:VAFFILLER," + 
                        "VAFAENDZL=:VAFAENDZL," + 
                        "VAFAENDBEN=:VAFAENDBEN," + 
                        "VAFAENDDAT=:VAFAENDDAT," + 
                        "VAFNEUBEN=:VAFNEUBEN," + 
                        "VAFNEUDAT=:VAFNEUDAT" + 
                       " WHERE  " + 
                        "  VAFMANDANT=:VAFMANDANT AND" + 
                        " VAFKOLL=:VAFKOLL AND" + 
                        " VAFART=:VAFART AND" + 
                        " VAFFARBE=:VAFFARBE" + 
                        "");
                    
                    // Every value is converted with ToString whatever the column's type in dwData,
                    // so numbers and dates reach Oracle as text and rely on Oracle converting them
                    // for the target column. dwData must contain a column for every name used
                    // here, since the DataRow indexer throws for an unknown column name.
                    cmd.Parameters.Add("VAFMANDANT", OracleType.NVarChar).Value = dwData["VAFMANDANT"].ToString();
                    
                    cmd.Parameters.Add("VAFKOLL", OracleType.NVarChar).Value = dwData["VAFKOLL"].ToString();
                    
                    cmd.Parameters.Add("VAFART", OracleType.NVarChar).Value = dwData["VAFART"].ToString();
                    
                    cmd.Parameters.Add("VAFFARBE", OracleType.NVarChar).Value = dwData["VAFFARBE"].ToString();
                    
                    cmd.Parameters.Add("VAFLIEFERSG", OracleType.NVarChar).Value = dwData["VAFLIEFERSG"].ToString();
                    
                    cmd.Parameters.Add("VAFBEZ", OracleType.NVarChar).Value = dwData["VAFBEZ"].ToString();
                    
                    cmd.Parameters.Add("VAFFFARBE", OracleType.NVarChar).Value = dwData["VAFFFARBE"].ToString();
                    
                    cmd.Parameters.Add("VAFDESS", OracleType.NVarChar).Value = dwData["VAFDESS"].ToString();
                    
                    cmd.Parameters.Add("VAFCOLORIT", OracleType.NVarChar).Value = dwData["VAFCOLORIT"].ToString();
                    
                    cmd.Parameters.Add("VAFBESCHICH", OracleType.NVarChar).Value = dwData["VAFBESCHICH"].ToString();
                    
                    cmd.Parameters.Add("VAFPKUNDNR", OracleType.NVarChar).Value = dwData["VAFPKUNDNR"].ToString();
                    
                    cmd.Parameters.Add("VAFPWERK", OracleType.NVarChar).Value = dwData["VAFPWERK"].ToString();
                    
                    cmd.Parameters.Add("VAFPABT", OracleType.NVarChar).Value = dwData["VAFPABT"].ToString();
                    
                    cmd.Parameters.Add("VAFPART", OracleType.NVarChar).Value = dwData["VAFPART"].ToString();
                    
                    cmd.Parameters.Add("VAFPVAR", OracleType.NVarChar).Value = dwData["VAFPVAR"].ToString();
                    
                    cmd.Parameters.Add("VAFPLART", OracleType.NVarChar).Value = dwData["VAFPLART"].ToString();
                    
                    // VAFSPERRDAT, like VAFAENDDAT and VAFNEUDAT below, is sent as the string form
                    // of whatever dwData holds, so its format is set by how the row was filled; a
                    // DateTime value in the row, for example, becomes its ToString text.
                    cmd.Parameters.Add("VAFSPERRDAT", OracleType.NVarChar).Value = dwData["VAFSPERRDAT"].ToString();
                    
                    cmd.Parameters.Add("VAFKZZOLL2", OracleType.NVarChar).Value = dwData["VAFKZZOLL2"].ToString();
                    
                    cmd.Parameters.Add("VAFFARBGRP", OracleType.NVarChar).Value = dwData["VAFFARBGRP"].ToString();
                    
                    cmd.Parameters.Add("VAFMUFAEH", OracleType.NVarChar).Value = dwData["VAFMUFAEH"].ToString();
                    
                    cmd.Parameters.Add("VAFCOFAEH", OracleType.NVarChar).Value = dwData["VAFCOFAEH"].ToString();
                    
                    cmd.Parameters.Add("VAFMINPR1", OracleType.NVarChar).Value = dwData["VAFMINPR1"].ToString();
                    
                    cmd.Parameters.Add("VAFMINPR2", OracleType.NVarChar).Value = dwData["VAFMINPR2"].ToString();
                    
                    cmd.Parameters.Add("VAFABVK", OracleType.NVarChar).Value = dwData["VAFABVK"].ToString();
                    
                    cmd.Parameters.Add("VAFSFERTKZ", OracleType.NVarChar).Value = dwData["VAFSFERTKZ"].ToString();
                    
                    cmd.Parameters.Add("VAFEAN", OracleType.NVarChar).Value = dwData["VAFEAN"].ToString();
                    
                    cmd.Parameters.Add("VAFPGROE", OracleType.NVarChar).Value = dwData["VAFPGROE"].ToString();
                    
                    cmd.Parameters.Add("VAFARTBEZ", OracleType.NVarChar).Value = dwData["VAFARTBEZ"].ToString();
                    
                    cmd.Parameters.Add("VAFZUSTAND", OracleType.NVarChar).Value = dwData["VAFZUSTAND"].ToString();
                    
                    cmd.Parameters.Add("VAFURCODE1", OracleType.NVarChar).Value = dwData["VAFURCODE1"].ToString();
                    
                    cmd.Parameters.Add("VAFURCODE2", OracleType.NVarChar).Value = dwData["VAFURCODE2"].ToString();
                    
                    cmd.Parameters.Add("VAFURCODE3", OracleType.NVarChar).Value = dwData["VAFURCODE3"].ToString();
                    
                    cmd.Parameters.Add("VAFURCODE4", OracleType.NVarChar).Value = dwData["VAFURCODE4"].ToString();
                    
                    cmd.Parameters.Add("VAFKZDUMCOL", OracleType.NVarChar).Value = dwData["VAFKZDUMCOL"].ToString();
                    
                    cmd.Parameters.Add("VAFLASCHE", OracleType.NVarChar).Value = dwData["VAFLASCHE"].ToString();
                    
                    cmd.Parameters.Add("VAFPVARKZ", OracleType.NVarChar).Value = dwData["VAFPVARKZ"].ToString();
                    
                    cmd.Parameters.Add("VAFSTANDARD", OracleType.NVarChar).Value = dwData["VAFSTANDARD"].ToString();
                    
                    cmd.Parameters.Add("VAFEANLASCHE", OracleType.NVarChar).Value = dwData["VAFEANLASCHE"].ToString();
                    
                    cmd.Parameters.Add("VAFFILLER", OracleType.NVarChar).Value = dwData["VAFFILLER"].ToString();
                    
                    // The change-tracking columns VAFAENDZL, VAFAENDBEN, VAFAENDDAT, VAFNEUBEN and
                    // VAFNEUDAT are copied from dwData as they are. This method sets none of them
                    // itself, so the caller must fill them before calling if they should reflect
                    // this update.
                    cmd.Parameters.Add("VAFAENDZL", OracleType.NVarChar).Value = dwData["VAFAENDZL"].ToString();
                    
                    cmd.Parameters.Add("VAFAENDBEN", OracleType.NVarChar).Value = dwData["VAFAENDBEN"].ToString();
                    
                    cmd.Parameters.Add("VAFAENDDAT", OracleType.NVarChar).Value = dwData["VAFAENDDAT"].ToString();
                    
                    cmd.Parameters.Add("VAFNEUBEN", OracleType.NVarChar).Value = dwData["VAFNEUBEN"].ToString();
                    
                    cmd.Parameters.Add("VAFNEUDAT", OracleType.NVarChar).Value = dwData["VAFNEUDAT"].ToString();
                    
                    break;
                    
                case 2:
                    // Only VAFMANDANT and VAFART limit this update, so it touches every row for
                    // that article whatever its VAFKOLL and VAFFARBE. For example, a row with
                    // VAFMANDANT "00", VAFART "A1" and VAFARTBEZ "Cotton" sets VAFARTBEZ to
                    // "Cotton" on all VAFARBEN rows of article A1 under mandant 00, whether there
                    // is one color or twenty.
                    cmd.CommandText = " UPDATE VAFARBEN SET VAFARTBEZ=:VAFARTBEZ WHERE  "+ 
                        "  VAFMANDANT=:VAFMANDANT "  + 
                        " AND VAFART=:VAFART  " ;
                    
                    // Only these three columns are read from dwData here, so a row lacking the
                    // other VAF columns is enough for option 2 but would make option 1 throw.
                    cmd.Parameters.Add("VAFMANDANT", OracleType.NVarChar).Value = dwData["VAFMANDANT"].ToString();
                    
                    cmd.Parameters.Add("VAFART", OracleType.NVarChar).Value = dwData["VAFART"].ToString();
                    
                    cmd.Parameters.Add("VAFARTBEZ", OracleType.NVarChar).Value = dwData["VAFARTBEZ"].ToString();
                    
                    // After the switch, the command is passed to Connect2Proxy with whatever text
                    // and parameters the case gave it. The method returns void, so no count of
                    // affected rows comes back to the caller from here.
                    break;
                    
                
            }Connect2Proxy(cmd);
            

            
 }
    }
}
