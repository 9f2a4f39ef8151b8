/*
 * Writes a changed row back to one of two Oracle tables. Each method takes a DataRow and builds a
 * parameterized UPDATE that names every column of its table. It binds each column's value from the
 * row under the same name, then hands the command to Connect2Proxy. Both methods share no state
 * beyond the OracleDB object that creates the command. The row must hold every listed column,
 * because each one is read by name.
 */
using System.Data.OracleClient;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : WPFExcelReport.BaseFunction
    {
        /// <summary>
        /// Updates a WTEINZ record identified by WTEMANDANT and WTEEINZNR.
        /// </summary>
        public void UpdateWTEINZ(System.Data.DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // create a command object
            OracleCommand objCommand = OracleDB.CreateCommand();
            // WTEMANDANT and WTEEINZNR appear in both the SET list and the WHERE clause under the
            // same placeholder, so one bound value serves both. The SET therefore rewrites the key
            // with the value it was matched on, and the key itself never changes. Every other
            // column is overwritten, so the row must carry the full current record, not just the
            // changed fields. If no record matches, the statement changes nothing.
            objCommand.CommandText = "UPDATE WTEINZ SET WTEMANDANT=:WTEMANDANT,WTEEINZNR=:WTEEINZNR,WTESTAKZ=:WTESTAKZ,WTEBEZ=:WTEBEZ,WTEEZ=:WTEEZ,WTEERSFD=:WTEERSFD,WTERAPP=:WTERAPP,WTEEZWBL=:WTEEZWBL,WTEESTBRT=:WTEESTBRT,WTEWBLBRT=:WTEWBLBRT,WTEWBLTL=:WTEWBLTL,WTELSL01=:WTELSL01,WTEGEW01=:WTEGEW01,WTELSR01=:WTELSR01,WTELEER01=:WTELEER01,WTELSL02=:WTELSL02,WTEGEW02=:WTEGEW02,WTELSR02=:WTELSR02,WTELEER02=:WTELEER02,WTELSL03=:WTELSL03,WTEGEW03=:WTEGEW03,WTELSR03=:WTELSR03,WTELEER03=:WTELEER03,WTELSL04=:WTELSL04,WTEGEW04=:WTEGEW04,WTELSR04=:WTELSR04,WTELEER04=:WTELEER04,WTELSL05=:WTELSL05,WTEGEW05=:WTEGEW05,WTELSR05=:WTELSR05,WTELEER05=:WTELEER05,WTEAENDZL=:WTEAENDZL,WTEAENDBEN=:WTEAENDBEN,WTEAENDDAT=:WTEAENDDAT,WTENEUBEN=:WTENEUBEN,WTENEUDAT=:WTENEUDAT,WTEFILLER=:WTEFILLER " +
                                     " WHERE    WTEMANDANT=:WTEMANDANT AND WTEEINZNR=:WTEEINZNR";

            // Each value is bound as NVarChar text taken from the cell's ToString. A DBNull cell
            // becomes an empty string, which Oracle stores as NULL. Numbers and dates are
            // formatted with the current culture, so 12.5 under a German culture is sent as
            // "12,5", leaving Oracle to convert the text to the column's type. Indexing a column
            // the row's table lacks throws before anything is sent.
            objCommand.Parameters.Add("WTEMANDANT", OracleType.NVarChar).Value = dwData["WTEMANDANT"].ToString();
            // This key is added once although the statement uses it twice. Parameters are matched
            // to placeholders by name, so the order of these Add calls need not follow the SQL
            // text.
            objCommand.Parameters.Add("WTEEINZNR", OracleType.NVarChar).Value = dwData["WTEEINZNR"].ToString();
            objCommand.Parameters.Add("WTESTAKZ", OracleType.NVarChar).Value = dwData["WTESTAKZ"].ToString();
            objCommand.Parameters.Add("WTEBEZ", OracleType.NVarChar).Value = dwData["WTEBEZ"].ToString();
            objCommand.Parameters.Add("WTEEZ", OracleType.NVarChar).Value = dwData["WTEEZ"].ToString();
            objCommand.Parameters.Add("WTEERSFD", OracleType.NVarChar).Value = dwData["WTEERSFD"].ToString();
            objCommand.Parameters.Add("WTERAPP", OracleType.NVarChar).Value = dwData["WTERAPP"].ToString();
            objCommand.Parameters.Add("WTEEZWBL", OracleType.NVarChar).Value = dwData["WTEEZWBL"].ToString();
            objCommand.Parameters.Add("WTEESTBRT", OracleType.NVarChar).Value = dwData["WTEESTBRT"].ToString();
            objCommand.Parameters.Add("WTEWBLBRT", OracleType.NVarChar).Value = dwData["WTEWBLBRT"].ToString();
            objCommand.Parameters.Add("WTEWBLTL", OracleType.NVarChar).Value = dwData["WTEWBLTL"].ToString();
            // The numbered groups 01 to 05 each bind the same four columns. Adding or removing a
            // group means changing both the SET list and these Add calls, since a placeholder with
            // no matching parameter leaves a variable unbound and execution fails.
            objCommand.Parameters.Add("WTELSL01", OracleType.NVarChar).Value = dwData["WTELSL01"].ToString();
            objCommand.Parameters.Add("WTEGEW01", OracleType.NVarChar).Value = dwData["WTEGEW01"].ToString();
            objCommand.Parameters.Add("WTELSR01", OracleType.NVarChar).Value = dwData["WTELSR01"].ToString();
            objCommand.Parameters.Add("WTELEER01", OracleType.NVarChar).Value = dwData["WTELEER01"].ToString();
            objCommand.Parameters.Add("WTELSL02", OracleType.NVarChar).Value = dwData["WTELSL02"].ToString();
            objCommand.Parameters.Add("WTEGEW02", OracleType.NVarChar).Value = dwData["WTEGEW02"].ToString();
            objCommand.Parameters.Add("WTELSR02", OracleType.NVarChar).Value = dwData["WTELSR02"].ToString();
            objCommand.Parameters.Add("WTELEER02", OracleType.NVarChar).Value = dwData["WTELEER02"].ToString();
            objCommand.Parameters.Add("WTELSL03", OracleType.NVarChar).Value = dwData["WTELSL03"].ToString();
            objCommand.Parameters.Add("WTEGEW03", OracleType.NVarChar).Value = dwData["WTEGEW03"].ToString();
            objCommand.Parameters.Add("WTELSR03", OracleType.NVarChar).Value = dwData["WTELSR03"].ToString();
            objCommand.Parameters.Add("WTELEER03", OracleType.NVarChar).Value = dwData["WTELEER03"].ToString();
            objCommand.Parameters.Add("WTELSL04", OracleType.NVarChar).Value = dwData["WTELSL04"].ToString();
            objCommand.Parameters.Add("WTEGEW04", OracleType.NVarChar).Value = dwData["WTEGEW04"].ToString();
            objCommand.Parameters.Add("WTELSR04", OracleType.NVarChar).Value = dwData["WTELSR04"].ToString();
            objCommand.Parameters.Add("WTELEER04", OracleType.NVarChar).Value = dwData["WTELEER04"].ToString();
            objCommand.Parameters.Add("WTELSL05", OracleType.NVarChar).Value = dwData["WTELSL05"].ToString();
            objCommand.Parameters.Add("WTEGEW05", OracleType.NVarChar).Value = dwData["WTEGEW05"].ToString();
            objCommand.Parameters.Add("WTELSR05", OracleType.NVarChar).Value = dwData["WTELSR05"].ToString();
            objCommand.Parameters.Add("WTELEER05", OracleType.NVarChar).Value = dwData["WTELEER05"].ToString();
            // The change and creation columns are copied from the row as they are, and nothing
            // here sets them. Any counter increment or timestamp must already be in dwData before
            // the call.
            objCommand.Parameters.Add("WTEAENDZL", OracleType.NVarChar).Value = dwData["WTEAENDZL"].ToString();
            objCommand.Parameters.Add("WTEAENDBEN", OracleType.NVarChar).Value = dwData["WTEAENDBEN"].ToString();
            objCommand.Parameters.Add("WTEAENDDAT", OracleType.NVarChar).Value = dwData["WTEAENDDAT"].ToString();
            objCommand.Parameters.Add("WTENEUBEN", OracleType.NVarChar).Value = dwData["WTENEUBEN"].ToString();
            objCommand.Parameters.Add("WTENEUDAT", OracleType.NVarChar).Value = dwData["WTENEUDAT"].ToString();
            // This is the last of 37 parameters, one for each distinct placeholder in the
            // statement. The method returns nothing, so the caller gets no count of affected rows
            // from it.
            objCommand.Parameters.Add("WTEFILLER", OracleType.NVarChar).Value = dwData["WTEFILLER"].ToString();
            // Execute the command on the Server
            Connect2Proxy(objCommand);
        }

        /// <summary>
        /// Updates a WTPASS record identified by WTPMANDANT and WTPPASSNR.
        /// </summary>
        public void UpdateWTPASS(System.Data.DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // create a command object
            OracleCommand objCommand = OracleDB.CreateCommand();
            // This has the same shape as the WTEINZ update. WTPMANDANT and WTPPASSNR locate the
            // record in the WHERE clause and are reassigned their own values in the SET list,
            // while every other listed column is overwritten from the row.
            objCommand.CommandText = "UPDATE WTPASS SET WTPMANDANT=:WTPMANDANT,WTPPASSNR=:WTPPASSNR,WTPSTAKZ=:WTPSTAKZ,WTPBEZ=:WTPBEZ,WTPEZ=:WTPEZ,WTPERSFD=:WTPERSFD,WTPPSCHT=:WTPPSCHT,WTPLSCHTW=:WTPLSCHTW,WTPLSCHTK=:WTPLSCHTK,WTPGSCHT=:WTPGSCHT,WTPANZK=:WTPANZK,WTPRAPP=:WTPRAPP,WTPGLITY=:WTPGLITY,WTPGLATY=:WTPGLATY,WTPGLARH=:WTPGLARH,WTPGLAANZ=:WTPGLAANZ,WTPPLITY=:WTPPLITY,WTPPLATY=:WTPPLATY,WTPPLARH=:WTPPLARH,WTPPLAANZ=:WTPPLAANZ,WTPAENDZL=:WTPAENDZL,WTPAENDBEN=:WTPAENDBEN,WTPAENDDAT=:WTPAENDDAT,WTPNEUBEN=:WTPNEUBEN,WTPNEUDAT=:WTPNEUDAT,WTPFILLER=:WTPFILLER " +
                                     " WHERE    WTPMANDANT=:WTPMANDANT AND WTPPASSNR=:WTPPASSNR";

            // As in UpdateWTEINZ, the two key values are bound once and serve both their SET and
            // WHERE occurrences by name.
            objCommand.Parameters.Add("WTPMANDANT", OracleType.NVarChar).Value = dwData["WTPMANDANT"].ToString();
            objCommand.Parameters.Add("WTPPASSNR", OracleType.NVarChar).Value = dwData["WTPPASSNR"].ToString();
            // The remaining values go through ToString as NVarChar text, with the same rules as
            // above: DBNull becomes an empty string and numbers or dates use the current culture's
            // format.
            objCommand.Parameters.Add("WTPSTAKZ", OracleType.NVarChar).Value = dwData["WTPSTAKZ"].ToString();
            objCommand.Parameters.Add("WTPBEZ", OracleType.NVarChar).Value = dwData["WTPBEZ"].ToString();
            objCommand.Parameters.Add("WTPEZ", OracleType.NVarChar).Value = dwData["WTPEZ"].ToString();
            objCommand.Parameters.Add("WTPERSFD", OracleType.NVarChar).Value = dwData["WTPERSFD"].ToString();
            objCommand.Parameters.Add("WTPPSCHT", OracleType.NVarChar).Value = dwData["WTPPSCHT"].ToString();
            objCommand.Parameters.Add("WTPLSCHTW", OracleType.NVarChar).Value = dwData["WTPLSCHTW"].ToString();
            objCommand.Parameters.Add("WTPLSCHTK", OracleType.NVarChar).Value = dwData["WTPLSCHTK"].ToString();
            objCommand.Parameters.Add("WTPGSCHT", OracleType.NVarChar).Value = dwData["WTPGSCHT"].ToString();
            objCommand.Parameters.Add("WTPANZK", OracleType.NVarChar).Value = dwData["WTPANZK"].ToString();
            objCommand.Parameters.Add("WTPRAPP", OracleType.NVarChar).Value = dwData["WTPRAPP"].ToString();
            objCommand.Parameters.Add("WTPGLITY", OracleType.NVarChar).Value = dwData["WTPGLITY"].ToString();
            objCommand.Parameters.Add("WTPGLATY", OracleType.NVarChar).Value = dwData["WTPGLATY"].ToString();
            objCommand.Parameters.Add("WTPGLARH", OracleType.NVarChar).Value = dwData["WTPGLARH"].ToString();
            objCommand.Parameters.Add("WTPGLAANZ", OracleType.NVarChar).Value = dwData["WTPGLAANZ"].ToString();
            objCommand.Parameters.Add("WTPPLITY", OracleType.NVarChar).Value = dwData["WTPPLITY"].ToString();
            objCommand.Parameters.Add("WTPPLATY", OracleType.NVarChar).Value = dwData["WTPPLATY"].ToString();
            objCommand.Parameters.Add("WTPPLARH", OracleType.NVarChar).Value = dwData["WTPPLARH"].ToString();
            objCommand.Parameters.Add("WTPPLAANZ", OracleType.NVarChar).Value = dwData["WTPPLAANZ"].ToString();
            objCommand.Parameters.Add("WTPAENDZL", OracleType.NVarChar).Value = dwData["WTPAENDZL"].ToString();
            objCommand.Parameters.Add("WTPAENDBEN", OracleType.NVarChar).Value = dwData["WTPAENDBEN"].ToString();
            objCommand.Parameters.Add("WTPAENDDAT", OracleType.NVarChar).Value = dwData["WTPAENDDAT"].ToString();
            objCommand.Parameters.Add("WTPNEUBEN", OracleType.NVarChar).Value = dwData["WTPNEUBEN"].ToString();
            objCommand.Parameters.Add("WTPNEUDAT", OracleType.NVarChar).Value = dwData["WTPNEUDAT"].ToString();
            // This is the last of 26 parameters, one for each distinct placeholder. A column added
            // to the SET list needs its own Add call before the command is handed on.
            objCommand.Parameters.Add("WTPFILLER", OracleType.NVarChar).Value = dwData["WTPFILLER"].ToString();
            // Execute the command on the Server
            Connect2Proxy(objCommand);
        }


    }
}
