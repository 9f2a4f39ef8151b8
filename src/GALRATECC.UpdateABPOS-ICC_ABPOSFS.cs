/*
 * Writes values from an in-memory DataRow back to two Oracle tables, ABPOS and ICC_ABPOSFS,
 * through the shared proxy base class. Each method creates a command from OracleDB and picks one
 * parameterized UPDATE by the option number. It fills the parameters from same-named columns of
 * the row, each sent as NVarChar text, and hands the finished command to Connect2Proxy, which runs
 * it. Nothing is read back or returned, so callers cannot see from these methods how many rows
 * changed.
 */
using System.Data;
using System.Data.OracleClient;
using WPFExcelReport;
using OBVEZO.DataBase.Tools;
using System.Data.SqlClient;
using ReflectionStudio.Core;

namespace OBVEZO.DataBase.Tools
{
    /// <summary>
    ///  Just a DataBase Proxy.function begins with UPDATE is update in DB
    /// </summary>
    public partial class GALRATECC : WPFExcelReport.BaseFunction
    {

        //更新ABPOS资料
        public void UpdateABPOS(DataRow dwData,int option)
        {
            // The command is built from OracleDB, so the statement targets whatever connection
            // OracleDB is bound to; it is only executed later, by Connect2Proxy.
            OracleCommand cmd = OracleDB.CreateCommand();

            // Options 1, 2 and 4 update one position, matched on all four key columns; option 3
            // drops ABPAUFPOS from the match. For any other option no text or parameters are set,
            // and the bare command is still passed to Connect2Proxy.
            switch (option)
            {
                case 1:
                    // Option 1 sets the two columns ABPSPGRD and ABPGESSTA for the single row
                    // matching all four key columns taken from dwData.
                    cmd.CommandText = "UPDATE ABPOS SET ABPSPGRD=:ABPSPGRD,ABPGESSTA=:ABPGESSTA WHERE " +
                    "   ABPMANDANT=:ABPMANDANT AND ABPAUFKRS=:ABPAUFKRS " +
                    " AND ABPAUFLFD=:ABPAUFLFD AND ABPAUFPOS=:ABPAUFPOS";
                    // dwData must hold every column named in the chosen case; the DataRow indexer
                    // throws on a missing column name before Connect2Proxy is reached, so nothing
                    // is sent to the database in that case.
                    cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                    cmd.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                    cmd.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                    cmd.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = dwData["ABPAUFPOS"].ToString();
                    cmd.Parameters.Add("ABPSPGRD", OracleType.NVarChar).Value = dwData["ABPSPGRD"].ToString();
                    cmd.Parameters.Add("ABPGESSTA", OracleType.NVarChar).Value = dwData["ABPGESSTA"].ToString();
                    break;
                case 2:
                    // Option 2 writes the two columns ABPSOLLMENGE7 and ABPSOLLMENGE8 with the
                    // same four-column key as option 1.
                    cmd.CommandText = "UPDATE ABPOS SET ABPSOLLMENGE7=:ABPSOLLMENGE7,ABPSOLLMENGE8=:ABPSOLLMENGE8 WHERE " +
                    "   ABPMANDANT=:ABPMANDANT AND ABPAUFKRS=:ABPAUFKRS " +
                    " AND ABPAUFLFD=:ABPAUFLFD AND ABPAUFPOS=:ABPAUFPOS";
                    cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                    cmd.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                    cmd.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                    cmd.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = dwData["ABPAUFPOS"].ToString();
                    // The quantities are passed as NVarChar text from ToString, not as numbers, so
                    // any conversion to the column type happens on the Oracle side using the row's
                    // string form.
                    cmd.Parameters.Add("ABPSOLLMENGE7", OracleType.NVarChar).Value = dwData["ABPSOLLMENGE7"].ToString();
                    cmd.Parameters.Add("ABPSOLLMENGE8", OracleType.NVarChar).Value = dwData["ABPSOLLMENGE8"].ToString();
                    break;
                case 3:
                    // Option 3 sets the same two columns as option 1 but matches only ABPMANDANT,
                    // ABPAUFKRS and ABPAUFLFD. Every position row sharing those three values gets
                    // the same ABPSPGRD and ABPGESSTA. For example, if positions 1, 2 and 3 share
                    // the first three keys, all three are changed by one call.
                    cmd.CommandText = "UPDATE ABPOS SET ABPSPGRD=:ABPSPGRD,ABPGESSTA=:ABPGESSTA WHERE " +
                    "   ABPMANDANT=:ABPMANDANT AND ABPAUFKRS=:ABPAUFKRS " +
                    " AND ABPAUFLFD=:ABPAUFLFD";
                    // Because ABPAUFPOS is not in this statement, it is not read from dwData here,
                    // and the row may lack that column.
                    cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                    cmd.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                    cmd.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                    cmd.Parameters.Add("ABPSPGRD", OracleType.NVarChar).Value = dwData["ABPSPGRD"].ToString();
                    cmd.Parameters.Add("ABPGESSTA", OracleType.NVarChar).Value = dwData["ABPGESSTA"].ToString();
                    break;
                case 4:
                    // Option 4 sets the three columns ABPRESMGE, ABPRESKG and ABPRESSTK on one
                    // position matched by the full four-column key.
                    cmd.CommandText = "UPDATE ABPOS SET ABPRESMGE=:ABPRESMGE,ABPRESKG=:ABPRESKG, ABPRESSTK=:ABPRESSTK WHERE " +
                    "   ABPMANDANT=:ABPMANDANT AND ABPAUFKRS=:ABPAUFKRS " +
                    " AND ABPAUFLFD=:ABPAUFLFD AND ABPAUFPOS=:ABPAUFPOS";
                    cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                    cmd.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                    cmd.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                    cmd.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = dwData["ABPAUFPOS"].ToString();
                    // These three values are also sent as text produced by ToString on the DataRow
                    // cells.
                    cmd.Parameters.Add("ABPRESMGE", OracleType.NVarChar).Value = dwData["ABPRESMGE"].ToString();
                    cmd.Parameters.Add("ABPRESKG", OracleType.NVarChar).Value = dwData["ABPRESKG"].ToString();
                    cmd.Parameters.Add("ABPRESSTK", OracleType.NVarChar).Value = dwData["ABPRESSTK"].ToString();
                    break;
            }
            // All four cases end here. The command is executed by the base class method, so errors
            // and the count of affected rows are left to Connect2Proxy.
            this.Connect2Proxy(cmd);
        }
                
        //更新ICC_ABPOSFS内容
        public void UpdateICC_ABPOSFS(DataRow dwData, int option,string ITXDBVERSION="50.24")
        {
            // As in UpdateABPOS, the command comes from OracleDB and is executed only at the end
            // by Connect2Proxy.
            OracleCommand cmd = OracleDB.CreateCommand();
            

            // Only option 1 is handled. Any other value leaves the command without text or
            // parameters, and it is still passed to Connect2Proxy.
            switch (option)
            {
                case 1:
                    {
                            // The SET list writes every listed column of the row, including the
                            // five key columns KRS, LFD, ART, VAR and FARBE. Those keys reuse the
                            // same parameters in the WHERE clause. A matched row therefore already
                            // holds the value it is set to: a row found with KRS equal to a given
                            // value is written with that same value, so only the other columns
                            // change.
                            cmd.CommandText = "UPDATE ICC_ABPOSFS SET " +
                            "KRS=:KRS" +
                            ",LFD=:LFD" +
                            ",SEASON=:SEASON" +
                            ",SECTION=:SECTION" +
                            ",ART=:ART" +
                            ",VAR=:VAR" +
                            ",FARBE=:FARBE" +
                            ",PHOTO=:PHOTO" +
                            ",CDES=:CDES" +
                            ",ARTDES=:ARTDES" +
                            ",EXTPRODUCER=:EXTPRODUCER" +
                            ",STARTDAT=:STARTDAT" +
                            ",DELDAT=:DELDAT" +
                            ",ETDDAT=:ETDDAT" +
                            ",AETDDAT=:AETDDAT" +
                            ",CAPP=:CAPP" +
                            ",SMAPP=:SMAPP" +
                            ",SZAPP=:SZAPP" +
                            ",WAPP1=:WAPP1" +
                            ",WAPP2=:WAPP2" +
                            ",WAPP3=:WAPP3" +
                            ",WAPP4=:WAPP4" +
                            ",WAPP5=:WAPP5" +
                            ",WAPP6=:WAPP6" +
                            ",WAPP7=:WAPP7" +
                            ",WAPP8=:WAPP8" +
                            ",AAPP1=:AAPP1" +
                            ",AAPP2=:AAPP2" +
                            ",AAPP3=:AAPP3" +
                            ",AAPP4=:AAPP4" +
                            ",AAPP5=:AAPP5" +
                            ",AAPP6=:AAPP6" +
                            ",AAPP7=:AAPP7" +
                            ",AAPP8=:AAPP8" +
                            ",WCHECK=:WCHECK" +
                            ",EXTTECH=:EXTTECH" +
                            ",FPRICE=:FPRICE" +
                            ",TQTY=:TQTY" +
                            ",REMARK=:REMARK" +
                            ",S=:S" +
                            ",M=:M" +
                            ",L=:L" +
                            ",XL=:XL" +
                          " WHERE " +
                           "   KRS=:KRS AND LFD=:LFD AND  ART=:ART AND VAR=:VAR AND FARBE=:FARBE ";

                            // Each placeholder in the statement has one parameter added here,
                            // named without the colon. KRS, LFD, ART, VAR and FARBE are added once
                            // although each appears twice in the SQL, once in SET and once in
                            // WHERE.
                            cmd.Parameters.Add("KRS", OracleType.NVarChar).Value = dwData["KRS"].ToString();
                            cmd.Parameters.Add("LFD", OracleType.NVarChar).Value = dwData["LFD"].ToString();
                            cmd.Parameters.Add("SEASON", OracleType.NVarChar).Value = dwData["SEASON"].ToString();
                            cmd.Parameters.Add("SECTION", OracleType.NVarChar).Value = dwData["SECTION"].ToString();
                            cmd.Parameters.Add("ART", OracleType.NVarChar).Value = dwData["ART"].ToString();
                            cmd.Parameters.Add("VAR", OracleType.NVarChar).Value = dwData["VAR"].ToString();
                            cmd.Parameters.Add("FARBE", OracleType.NVarChar).Value = dwData["FARBE"].ToString();
                            // The non-key columns that follow are copied one for one from dwData.
                            // The row must contain each of them, or the indexer throws before any
                            // update is sent.
                            cmd.Parameters.Add("PHOTO", OracleType.NVarChar).Value = dwData["PHOTO"].ToString();
                            cmd.Parameters.Add("CDES", OracleType.NVarChar).Value = dwData["CDES"].ToString();
                            cmd.Parameters.Add("ARTDES", OracleType.NVarChar).Value = dwData["ARTDES"].ToString();
                            cmd.Parameters.Add("EXTPRODUCER", OracleType.NVarChar).Value = dwData["EXTPRODUCER"].ToString();
                            // The date columns STARTDAT, DELDAT, ETDDAT and AETDDAT are bound as
                            // NVarChar text from ToString. Their stored form therefore depends on
                            // how the DataRow values format as strings.
                            cmd.Parameters.Add("STARTDAT", OracleType.NVarChar).Value = dwData["STARTDAT"].ToString();
                            cmd.Parameters.Add("DELDAT", OracleType.NVarChar).Value = dwData["DELDAT"].ToString();
                            cmd.Parameters.Add("ETDDAT", OracleType.NVarChar).Value = dwData["ETDDAT"].ToString();
                            cmd.Parameters.Add("AETDDAT", OracleType.NVarChar).Value = dwData["AETDDAT"].ToString();
                            cmd.Parameters.Add("CAPP", OracleType.NVarChar).Value = dwData["CAPP"].ToString();
                            cmd.Parameters.Add("SMAPP", OracleType.NVarChar).Value = dwData["SMAPP"].ToString();
                            cmd.Parameters.Add("SZAPP", OracleType.NVarChar).Value = dwData["SZAPP"].ToString();
                            cmd.Parameters.Add("WAPP1", OracleType.NVarChar).Value = dwData["WAPP1"].ToString();
                            cmd.Parameters.Add("WAPP2", OracleType.NVarChar).Value = dwData["WAPP2"].ToString();
                            cmd.Parameters.Add("WAPP3", OracleType.NVarChar).Value = dwData["WAPP3"].ToString();
                            cmd.Parameters.Add("WAPP4", OracleType.NVarChar).Value = dwData["WAPP4"].ToString();
                            cmd.Parameters.Add("WAPP5", OracleType.NVarChar).Value = dwData["WAPP5"].ToString();
                            cmd.Parameters.Add("WAPP6", OracleType.NVarChar).Value = dwData["WAPP6"].ToString();
                            cmd.Parameters.Add("WAPP7", OracleType.NVarChar).Value = dwData["WAPP7"].ToString();
                            cmd.Parameters.Add("WAPP8", OracleType.NVarChar).Value = dwData["WAPP8"].ToString();
                            cmd.Parameters.Add("AAPP1", OracleType.NVarChar).Value = dwData["AAPP1"].ToString();
                            cmd.Parameters.Add("AAPP2", OracleType.NVarChar).Value = dwData["AAPP2"].ToString();
                            cmd.Parameters.Add("AAPP3", OracleType.NVarChar).Value = dwData["AAPP3"].ToString();
                            cmd.Parameters.Add("AAPP4", OracleType.NVarChar).Value = dwData["AAPP4"].ToString();
                            cmd.Parameters.Add("AAPP5", OracleType.NVarChar).Value = dwData["AAPP5"].ToString();
                            cmd.Parameters.Add("AAPP6", OracleType.NVarChar).Value = dwData["AAPP6"].ToString();
                            cmd.Parameters.Add("AAPP7", OracleType.NVarChar).Value = dwData["AAPP7"].ToString();
                            cmd.Parameters.Add("AAPP8", OracleType.NVarChar).Value = dwData["AAPP8"].ToString();
                            cmd.Parameters.Add("WCHECK", OracleType.NVarChar).Value = dwData["WCHECK"].ToString();
                            cmd.Parameters.Add("EXTTECH", OracleType.NVarChar).Value = dwData["EXTTECH"].ToString();
                            // FPRICE and TQTY are likewise passed as text rather than numeric
                            // parameters, as are the size columns S, M, L and XL below.
                            cmd.Parameters.Add("FPRICE", OracleType.NVarChar).Value = dwData["FPRICE"].ToString();
                            cmd.Parameters.Add("TQTY", OracleType.NVarChar).Value = dwData["TQTY"].ToString();
                            cmd.Parameters.Add("REMARK", OracleType.NVarChar).Value = dwData["REMARK"].ToString();
                            cmd.Parameters.Add("S", OracleType.NVarChar).Value = dwData["S"].ToString();
                            cmd.Parameters.Add("M", OracleType.NVarChar).Value = dwData["M"].ToString();
                            cmd.Parameters.Add("L", OracleType.NVarChar).Value = dwData["L"].ToString();
                            cmd.Parameters.Add("XL", OracleType.NVarChar).Value = dwData["XL"].ToString();
                    }
                    break;
                
            }
            // As in UpdateABPOS, execution and any database error handling happen inside
            // Connect2Proxy. This method returns nothing to say whether a matching row was found.
            this.Connect2Proxy(cmd);
        }
    }

}
