/*
 * Pushes one edited row of the APKOPF table back to the Oracle database. UpdateAPKOPF builds a
 * single parameterized UPDATE that rewrites 64 columns from a DataRow and binds each column value
 * as a text parameter. It then hands the finished command to Connect2Proxy rather than executing
 * it itself. The command comes from the shared OracleDB object and is never disposed in this
 * method, so its lifetime ends wherever Connect2Proxy leaves it.
 */
using System.Data.OracleClient;
using System.Data;
using WPFExcelReport;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : BaseFunction
    {

        #region "Operation Family Profile"
        /// <summary>
        /// The table behind dwData must have a column for every one of the 64 APK names read below.
        /// The DataRow indexer throws ArgumentException for any missing column, and that happens
        /// while parameters are being added, before the command is handed on.
        /// </summary>
        public  void UpdateAPKOPF(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            OracleCommand comm = OracleDB.CreateCommand();// cannot use using here because the DB connection will be closed even before we finsish.

            // The SET list includes the three key columns, and the WHERE clause reuses the same
            // named placeholders. The row is therefore found by the key values now in dwData, and
            // those same values are written back, so this statement cannot move a row to a
            // different key. APKWERK is not part of the match and can change. A key combination
            // with no stored row matches nothing and updates nothing.
            comm.CommandText = "UPDATE APKOPF SET "
            + " APKMANDANT=:APKMANDANT,"
            + " APKWERK=:APKWERK,"
            + " APKANRKRS=:APKANRKRS,"
            + " APKALFDNR=:APKALFDNR,"
            + " APKSPEZIF=:APKSPEZIF,"
            + " APKSPSTA=:APKSPSTA,"
            + " APKSPGRD=:APKSPGRD,"
            + " APKSTUFE=:APKSTUFE,"
            + " APKABT=:APKABT,"
            + " APKVERSAE=:APKVERSAE,"
            + " APKVERSZL=:APKVERSZL,"
            + " APKAENDZL=:APKAENDZL,"
            + " APKAENDBEN=:APKAENDBEN,"
            + " APKAENDDAT=:APKAENDDAT,"
            + " APKNEUBEN=:APKNEUBEN,"
            + " APKNEUDAT=:APKNEUDAT,"
            + " APKZUSTAND=:APKZUSTAND,"
            + " APKZUSATZKZ1=:APKZUSATZKZ1,"
            + " APKZUSATZKZ2=:APKZUSATZKZ2,"
            + " APKZUSATZKZ3=:APKZUSATZKZ3,"
            + " APKZUSATZKZ4=:APKZUSATZKZ4,"
            + " APKGZUSKZ1=:APKGZUSKZ1,"
            + " APKGZUSKZ2=:APKGZUSKZ2,"
            + " APKGZUSKZ3=:APKGZUSKZ3,"
            + " APKGZUSKZ4=:APKGZUSKZ4,"
            + " APKKAAGRA=:APKKAAGRA,"
            + " APKKAAGRP=:APKKAAGRP,"
            + " APKGRGRP1=:APKGRGRP1,"
            + " APKGRGRP2=:APKGRGRP2,"
            + " APKGRGRP3=:APKGRGRP3,"
            + " APKGRGRP4=:APKGRGRP4,"
            + " APKGRGRP5=:APKGRGRP5,"
            + " APKGSTUFE=:APKGSTUFE,"
            + " APKGRRAS=:APKGRRAS,"
            + " APKTLVF1=:APKTLVF1,"
            + " APKTLAFOV1=:APKTLAFOV1,"
            + " APKTLAFOB1=:APKTLAFOB1,"
            + " APKTLVF2=:APKTLVF2,"
            + " APKTLAFOV2=:APKTLAFOV2,"
            + " APKTLAFOB2=:APKTLAFOB2,"
            + " APKTLVF3=:APKTLVF3,"
            + " APKTLAFOV3=:APKTLAFOV3,"
            + " APKTLAFOB3=:APKTLAFOB3,"
            + " APKTLVF4=:APKTLVF4,"
            + " APKTLAFOV4=:APKTLAFOV4,"
            + " APKTLAFOB4=:APKTLAFOB4,"
            + " APKTLVF5=:APKTLVF5,"
            + " APKTLAFOV5=:APKTLAFOV5,"
            + " APKTLAFOB5=:APKTLAFOB5,"
            + " APKTLVF6=:APKTLVF6,"
            + " APKTLAFOV6=:APKTLAFOV6,"
            + " APKTLAFOB6=:APKTLAFOB6,"
            + " APKTLVF7=:APKTLVF7,"
            + " APKTLAFOV7=:APKTLAFOV7,"
            + " APKTLAFOB7=:APKTLAFOB7,"
            + " APKMU=:APKMU,"
            + " APKMURLOD=:APKMURLOD,"
            + " APKMUPROD=:APKMUPROD,"
            + " APKMUCTOD=:APKMUCTOD,"
            + " APKMUDTRL=:APKMUDTRL,"
            + " APKMUBIRL=:APKMUBIRL,"
            + " APKVERSZLRL=:APKVERSZLRL,"
            + " APKVERSBEN=:APKVERSBEN,"
            + " APKFILLER=:APKFILLER "

           + " WHERE    APKMANDANT=:APKMANDANT "
           + " AND APKANRKRS=:APKANRKRS "
           + " AND APKALFDNR=:APKALFDNR ";

            // Parameters are matched to placeholders by name, so APKMANDANT, APKANRKRS and
            // APKALFDNR are each added once yet feed both the SET list and the WHERE clause. Every
            // value goes through ToString: a DBNull field becomes an empty string, and an integer
            // field holding 12 becomes the text "12".
            comm.Parameters.Add("APKMANDANT", OracleType.NVarChar).Value = dwData["APKMANDANT"].ToString();
            comm.Parameters.Add("APKWERK", OracleType.NVarChar).Value = dwData["APKWERK"].ToString();
            comm.Parameters.Add("APKANRKRS", OracleType.NVarChar).Value = dwData["APKANRKRS"].ToString();
            comm.Parameters.Add("APKALFDNR", OracleType.NVarChar).Value = dwData["APKALFDNR"].ToString();
            // Everything is bound as NVarChar whatever the database column type is, so the
            // database receives the text form of each value.
            comm.Parameters.Add("APKSPEZIF", OracleType.NVarChar).Value = dwData["APKSPEZIF"].ToString();
            comm.Parameters.Add("APKSPSTA", OracleType.NVarChar).Value = dwData["APKSPSTA"].ToString();
            comm.Parameters.Add("APKSPGRD", OracleType.NVarChar).Value = dwData["APKSPGRD"].ToString();
            comm.Parameters.Add("APKSTUFE", OracleType.NVarChar).Value = dwData["APKSTUFE"].ToString();

            // Because binding is by name, the order of these Add calls does not have to match the
            // SET list. To add a column, put it in the SET list and add it here with the identical
            // spelling; a placeholder without a matching parameter leaves the statement unable to
            // run.
            comm.Parameters.Add("APKABT", OracleType.NVarChar).Value = dwData["APKABT"].ToString();
            comm.Parameters.Add("APKVERSAE", OracleType.NVarChar).Value = dwData["APKVERSAE"].ToString();
            comm.Parameters.Add("APKVERSZL", OracleType.NVarChar).Value = dwData["APKVERSZL"].ToString();
            comm.Parameters.Add("APKAENDZL", OracleType.NVarChar).Value = dwData["APKAENDZL"].ToString();
            comm.Parameters.Add("APKAENDBEN", OracleType.NVarChar).Value = dwData["APKAENDBEN"].ToString();
            // APKAENDDAT and APKNEUDAT are sent as text as well. If the DataRow holds them as
            // DateTime, ToString formats them with the current culture, so the exact text that
            // reaches the database depends on the machine's regional settings.
            comm.Parameters.Add("APKAENDDAT", OracleType.NVarChar).Value = dwData["APKAENDDAT"].ToString();
            comm.Parameters.Add("APKNEUBEN", OracleType.NVarChar).Value = dwData["APKNEUBEN"].ToString();
            comm.Parameters.Add("APKNEUDAT", OracleType.NVarChar).Value = dwData["APKNEUDAT"].ToString();
            comm.Parameters.Add("APKZUSTAND", OracleType.NVarChar).Value = dwData["APKZUSTAND"].ToString();
            // The four ZUSATZKZ fields and the four GZUSKZ fields that follow are bound one by one
            // under numbered names. Each number must match the suffix used in the SET list.
            comm.Parameters.Add("APKZUSATZKZ1", OracleType.NVarChar).Value = dwData["APKZUSATZKZ1"].ToString();
            comm.Parameters.Add("APKZUSATZKZ2", OracleType.NVarChar).Value = dwData["APKZUSATZKZ2"].ToString();
            comm.Parameters.Add("APKZUSATZKZ3", OracleType.NVarChar).Value = dwData["APKZUSATZKZ3"].ToString();
            comm.Parameters.Add("APKZUSATZKZ4", OracleType.NVarChar).Value = dwData["APKZUSATZKZ4"].ToString();
            comm.Parameters.Add("APKGZUSKZ1", OracleType.NVarChar).Value = dwData["APKGZUSKZ1"].ToString();
            comm.Parameters.Add("APKGZUSKZ2", OracleType.NVarChar).Value = dwData["APKGZUSKZ2"].ToString();
            comm.Parameters.Add("APKGZUSKZ3", OracleType.NVarChar).Value = dwData["APKGZUSKZ3"].ToString();
            comm.Parameters.Add("APKGZUSKZ4", OracleType.NVarChar).Value = dwData["APKGZUSKZ4"].ToString();
            comm.Parameters.Add("APKKAAGRA", OracleType.NVarChar).Value = dwData["APKKAAGRA"].ToString();
            comm.Parameters.Add("APKKAAGRP", OracleType.NVarChar).Value = dwData["APKKAAGRP"].ToString();
            // The five GRGRP fields follow the same numbered pattern, suffixes 1 through 5.
            comm.Parameters.Add("APKGRGRP1", OracleType.NVarChar).Value = dwData["APKGRGRP1"].ToString();
            comm.Parameters.Add("APKGRGRP2", OracleType.NVarChar).Value = dwData["APKGRGRP2"].ToString();
            comm.Parameters.Add("APKGRGRP3", OracleType.NVarChar).Value = dwData["APKGRGRP3"].ToString();
            comm.Parameters.Add("APKGRGRP4", OracleType.NVarChar).Value = dwData["APKGRGRP4"].ToString();
            comm.Parameters.Add("APKGRGRP5", OracleType.NVarChar).Value = dwData["APKGRGRP5"].ToString();
            comm.Parameters.Add("APKGSTUFE", OracleType.NVarChar).Value = dwData["APKGSTUFE"].ToString();
            comm.Parameters.Add("APKGRRAS", OracleType.NVarChar).Value = dwData["APKGRRAS"].ToString();
            // Seven groups of three follow, each made up of TLVF, TLAFOV and TLAFOB with the same
            // suffix, 1 through 7. They are listed in the same order as in the SET list, which
            // makes it easy to check the two lists against each other.
            comm.Parameters.Add("APKTLVF1", OracleType.NVarChar).Value = dwData["APKTLVF1"].ToString();
            comm.Parameters.Add("APKTLAFOV1", OracleType.NVarChar).Value = dwData["APKTLAFOV1"].ToString();
            comm.Parameters.Add("APKTLAFOB1", OracleType.NVarChar).Value = dwData["APKTLAFOB1"].ToString();
            comm.Parameters.Add("APKTLVF2", OracleType.NVarChar).Value = dwData["APKTLVF2"].ToString();
            comm.Parameters.Add("APKTLAFOV2", OracleType.NVarChar).Value = dwData["APKTLAFOV2"].ToString();
            comm.Parameters.Add("APKTLAFOB2", OracleType.NVarChar).Value = dwData["APKTLAFOB2"].ToString();
            comm.Parameters.Add("APKTLVF3", OracleType.NVarChar).Value = dwData["APKTLVF3"].ToString();
            comm.Parameters.Add("APKTLAFOV3", OracleType.NVarChar).Value = dwData["APKTLAFOV3"].ToString();
            comm.Parameters.Add("APKTLAFOB3", OracleType.NVarChar).Value = dwData["APKTLAFOB3"].ToString();
            comm.Parameters.Add("APKTLVF4", OracleType.NVarChar).Value = dwData["APKTLVF4"].ToString();
            comm.Parameters.Add("APKTLAFOV4", OracleType.NVarChar).Value = dwData["APKTLAFOV4"].ToString();
            comm.Parameters.Add("APKTLAFOB4", OracleType.NVarChar).Value = dwData["APKTLAFOB4"].ToString();
            comm.Parameters.Add("APKTLVF5", OracleType.NVarChar).Value = dwData["APKTLVF5"].ToString();
            comm.Parameters.Add("APKTLAFOV5", OracleType.NVarChar).Value = dwData["APKTLAFOV5"].ToString();
            comm.Parameters.Add("APKTLAFOB5", OracleType.NVarChar).Value = dwData["APKTLAFOB5"].ToString();
            comm.Parameters.Add("APKTLVF6", OracleType.NVarChar).Value = dwData["APKTLVF6"].ToString();
            comm.Parameters.Add("APKTLAFOV6", OracleType.NVarChar).Value = dwData["APKTLAFOV6"].ToString();
            comm.Parameters.Add("APKTLAFOB6", OracleType.NVarChar).Value = dwData["APKTLAFOB6"].ToString();
            comm.Parameters.Add("APKTLVF7", OracleType.NVarChar).Value = dwData["APKTLVF7"].ToString();
            comm.Parameters.Add("APKTLAFOV7", OracleType.NVarChar).Value = dwData["APKTLAFOV7"].ToString();
            comm.Parameters.Add("APKTLAFOB7", OracleType.NVarChar).Value = dwData["APKTLAFOB7"].ToString();
            // The MU block binds six fields whose names all start with APKMU, each copied as text
            // like the rest.
            comm.Parameters.Add("APKMU", OracleType.NVarChar).Value = dwData["APKMU"].ToString();
            comm.Parameters.Add("APKMURLOD", OracleType.NVarChar).Value = dwData["APKMURLOD"].ToString();
            comm.Parameters.Add("APKMUPROD", OracleType.NVarChar).Value = dwData["APKMUPROD"].ToString();
            comm.Parameters.Add("APKMUCTOD", OracleType.NVarChar).Value = dwData["APKMUCTOD"].ToString();
            comm.Parameters.Add("APKMUDTRL", OracleType.NVarChar).Value = dwData["APKMUDTRL"].ToString();
            comm.Parameters.Add("APKMUBIRL", OracleType.NVarChar).Value = dwData["APKMUBIRL"].ToString();
            // APKVERSZLRL and APKVERSBEN are bound after the MU block. They are plain SET targets
            // and play no part in matching the row.
            comm.Parameters.Add("APKVERSZLRL", OracleType.NVarChar).Value = dwData["APKVERSZLRL"].ToString();
            comm.Parameters.Add("APKVERSBEN", OracleType.NVarChar).Value = dwData["APKVERSBEN"].ToString();
            // APKFILLER is the last SET column, and the SQL text has no trailing comma after it.
            // Any column added after it needs a comma in the SQL as well as a parameter here.
            comm.Parameters.Add("APKFILLER", OracleType.NVarChar).Value = dwData["APKFILLER"].ToString();
          
            // The command passed on already carries its SQL text and all 64 bound parameters, so
            // nothing has to be added to it afterwards.
            Connect2Proxy(comm);// Connect to the Proxy function
        }
        #endregion // Operation Family Profile
    }// end of partial class
}
