/*
 * Writes one order-header row of the Oracle table ABKOPF from the values held in a DataRow.
 * UpdateABKOPF builds a single parameterised UPDATE, binds each column named in its SET list from
 * the same-named DataRow column, and passes the command to the base class's Connect2Proxy rather
 * than executing it here. The row is matched on ABKMANDANT, ABKAUFKRS and ABKAUFLFD, so the caller
 * must fill those three with the key of an existing row.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Data.Common;
using System.Security.Cryptography;

using System.Xml.Schema;
using System.Windows.Forms;

using WPFExcelReport;



namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC:BaseFunction
    {

        /// <summary>
        /// 更新 ABKOPF -2014/9/25 add
        /// </summary>
        /// <param name="dwData"></param>
        public void UpdateABKOPF(DataRow dwData , string ITXDBVERSION= "50.24")
        {
            // The command is created from the class's OracleDB connection and only prepared here,
            // with no Execute call in this method, so when and how it runs is left to
            // Connect2Proxy.
            OracleCommand oCMD = OracleDB.CreateCommand();
            // The three key columns appear in both SET and WHERE, so a row can only be found under
            // its current key and is written back with that same key. For example, ABKMANDANT
            // "00", ABKAUFKRS "AB" and ABKAUFLFD "1234" touch only the row with exactly those
            // three values. If no row has them, the statement changes nothing.
            oCMD.CommandText = @"UPDATE ABKOPF SET ABKMANDANT=:ABKMANDANT,ABKAUFKRS=:ABKAUFKRS,ABKAUFLFD=:ABKAUFLFD,ABKAUFART=:ABKAUFART,ABKKUNDNR=:ABKKUNDNR,ABKWERK=:ABKWERK,ABKABT=:ABKABT,ABKVTRNR=:ABKVTRNR,ABKAEDAT=:ABKAEDAT,ABKKDAUFTNR=:ABKKDAUFTNR,ABKKDAUFDAT=:ABKKDAUFDAT,ABKKDZEICH=:ABKKDZEICH,ABKKDSB=:ABKKDSB,ABKARTSB=:ABKARTSB,ABKORDER=:ABKORDER,ABKSPED=:ABKSPED,ABKVERSART=:ABKVERSART,ABKVERPART=:ABKVERPART,ABKVERSADR=:ABKVERSADR,ABKDIVADR=:ABKDIVADR,ABKBSTADR=:ABKBSTADR,ABKBSTDAT=:ABKBSTDAT,ABKRECHADR=:ABKRECHADR,ABKAUFTTXT1=:ABKAUFTTXT1,ABKAUFTTXT2=:ABKAUFTTXT2,ABKZENTREG=:ABKZENTREG,ABKTEXTE11=:ABKTEXTE11,ABKTEXTE12=:ABKTEXTE12,ABKTEXTE13=:ABKTEXTE13,ABKTEXTE14=:ABKTEXTE14,ABKTEXTE21=:ABKTEXTE21,ABKTEXTE22=:ABKTEXTE22,ABKTEXTE23=:ABKTEXTE23,ABKTEXTE24=:ABKTEXTE24,ABKAENDZL=:ABKAENDZL,ABKAENDBEN=:ABKAENDBEN,ABKAENDDAT=:ABKAENDDAT,ABKNEUBEN=:ABKNEUBEN,ABKNEUDAT=:ABKNEUDAT,ABKDIVARTKZ=:ABKDIVARTKZ,ABKAGKKZ=:ABKAGKKZ,ABKKDKONTR=:ABKKDKONTR,ABKSTKZL=:ABKSTKZL,ABKCOMPKZ=:ABKCOMPKZ,ABKFILLER=:ABKFILLER  WHERE    ABKMANDANT=:ABKMANDANT AND ABKAUFKRS=:ABKAUFKRS  AND ABKAUFLFD=:ABKAUFLFD ";
            // Each placeholder gets one parameter named after it, so the key values bound here
            // feed both their SET and their WHERE use. A column missing from the DataRow makes the
            // indexer throw ArgumentException before the command is handed on.
            oCMD.Parameters.Add("ABKMANDANT", OracleType.NVarChar).Value = dwData["ABKMANDANT"].ToString();
            oCMD.Parameters.Add("ABKAUFKRS", OracleType.NVarChar).Value = dwData["ABKAUFKRS"].ToString();
            oCMD.Parameters.Add("ABKAUFLFD", OracleType.NVarChar).Value = dwData["ABKAUFLFD"].ToString();
            // Every value goes through ToString, so a DBNull in the DataRow is not passed to
            // Oracle as a database null.
            oCMD.Parameters.Add("ABKAUFART", OracleType.NVarChar).Value = dwData["ABKAUFART"].ToString();
            oCMD.Parameters.Add("ABKKUNDNR", OracleType.NVarChar).Value = dwData["ABKKUNDNR"].ToString();
            oCMD.Parameters.Add("ABKWERK", OracleType.NVarChar).Value = dwData["ABKWERK"].ToString();
            oCMD.Parameters.Add("ABKABT", OracleType.NVarChar).Value = dwData["ABKABT"].ToString();
            oCMD.Parameters.Add("ABKVTRNR", OracleType.NVarChar).Value = dwData["ABKVTRNR"].ToString();
            // Date-like columns such as this one are bound as NVarChar text as well, so the text
            // the database receives is whatever ToString gives for the value stored in the
            // DataRow.
            oCMD.Parameters.Add("ABKAEDAT", OracleType.NVarChar).Value = dwData["ABKAEDAT"].ToString();
            oCMD.Parameters.Add("ABKKDAUFTNR", OracleType.NVarChar).Value = dwData["ABKKDAUFTNR"].ToString();
            oCMD.Parameters.Add("ABKKDAUFDAT", OracleType.NVarChar).Value = dwData["ABKKDAUFDAT"].ToString();
            oCMD.Parameters.Add("ABKKDZEICH", OracleType.NVarChar).Value = dwData["ABKKDZEICH"].ToString();
            oCMD.Parameters.Add("ABKKDSB", OracleType.NVarChar).Value = dwData["ABKKDSB"].ToString();
            oCMD.Parameters.Add("ABKARTSB", OracleType.NVarChar).Value = dwData["ABKARTSB"].ToString();
            oCMD.Parameters.Add("ABKORDER", OracleType.NVarChar).Value = dwData["ABKORDER"].ToString();
            oCMD.Parameters.Add("ABKSPED", OracleType.NVarChar).Value = dwData["ABKSPED"].ToString();
            oCMD.Parameters.Add("ABKVERSART", OracleType.NVarChar).Value = dwData["ABKVERSART"].ToString();
            oCMD.Parameters.Add("ABKVERPART", OracleType.NVarChar).Value = dwData["ABKVERPART"].ToString();
            oCMD.Parameters.Add("ABKVERSADR", OracleType.NVarChar).Value = dwData["ABKVERSADR"].ToString();
            oCMD.Parameters.Add("ABKDIVADR", OracleType.NVarChar).Value = dwData["ABKDIVADR"].ToString();
            oCMD.Parameters.Add("ABKBSTADR", OracleType.NVarChar).Value = dwData["ABKBSTADR"].ToString();
            // To keep this parameter list in step with the SQL text, a column added to or dropped
            // from one must also change in the other, or the command will hold an unbound
            // placeholder or an unused parameter.
            oCMD.Parameters.Add("ABKBSTDAT", OracleType.NVarChar).Value = dwData["ABKBSTDAT"].ToString();
            oCMD.Parameters.Add("ABKRECHADR", OracleType.NVarChar).Value = dwData["ABKRECHADR"].ToString();
            oCMD.Parameters.Add("ABKAUFTTXT1", OracleType.NVarChar).Value = dwData["ABKAUFTTXT1"].ToString();
            oCMD.Parameters.Add("ABKAUFTTXT2", OracleType.NVarChar).Value = dwData["ABKAUFTTXT2"].ToString();
            oCMD.Parameters.Add("ABKZENTREG", OracleType.NVarChar).Value = dwData["ABKZENTREG"].ToString();
            oCMD.Parameters.Add("ABKTEXTE11", OracleType.NVarChar).Value = dwData["ABKTEXTE11"].ToString();
            oCMD.Parameters.Add("ABKTEXTE12", OracleType.NVarChar).Value = dwData["ABKTEXTE12"].ToString();
            oCMD.Parameters.Add("ABKTEXTE13", OracleType.NVarChar).Value = dwData["ABKTEXTE13"].ToString();
            oCMD.Parameters.Add("ABKTEXTE14", OracleType.NVarChar).Value = dwData["ABKTEXTE14"].ToString();
            oCMD.Parameters.Add("ABKTEXTE21", OracleType.NVarChar).Value = dwData["ABKTEXTE21"].ToString();
            oCMD.Parameters.Add("ABKTEXTE22", OracleType.NVarChar).Value = dwData["ABKTEXTE22"].ToString();
            oCMD.Parameters.Add("ABKTEXTE23", OracleType.NVarChar).Value = dwData["ABKTEXTE23"].ToString();
            oCMD.Parameters.Add("ABKTEXTE24", OracleType.NVarChar).Value = dwData["ABKTEXTE24"].ToString();
            // The change counter, change user and change date are copied from the DataRow as they
            // stand. This method does not raise or stamp them, so the caller must set them before
            // the call if they should change.
            oCMD.Parameters.Add("ABKAENDZL", OracleType.NVarChar).Value = dwData["ABKAENDZL"].ToString();
            oCMD.Parameters.Add("ABKAENDBEN", OracleType.NVarChar).Value = dwData["ABKAENDBEN"].ToString();
            oCMD.Parameters.Add("ABKAENDDAT", OracleType.NVarChar).Value = dwData["ABKAENDDAT"].ToString();
            oCMD.Parameters.Add("ABKNEUBEN", OracleType.NVarChar).Value = dwData["ABKNEUBEN"].ToString();
            oCMD.Parameters.Add("ABKNEUDAT", OracleType.NVarChar).Value = dwData["ABKNEUDAT"].ToString();
            oCMD.Parameters.Add("ABKDIVARTKZ", OracleType.NVarChar).Value = dwData["ABKDIVARTKZ"].ToString();
            oCMD.Parameters.Add("ABKAGKKZ", OracleType.NVarChar).Value = dwData["ABKAGKKZ"].ToString();
            oCMD.Parameters.Add("ABKKDKONTR", OracleType.NVarChar).Value = dwData["ABKKDKONTR"].ToString();
            oCMD.Parameters.Add("ABKSTKZL", OracleType.NVarChar).Value = dwData["ABKSTKZL"].ToString();
            oCMD.Parameters.Add("ABKCOMPKZ", OracleType.NVarChar).Value = dwData["ABKCOMPKZ"].ToString();
            // This is the last column in the SET list, which completes one parameter for each
            // distinct placeholder in the statement.
            oCMD.Parameters.Add("ABKFILLER", OracleType.NVarChar).Value = dwData["ABKFILLER"].ToString();
            //参考WPFExcelReport.BaseFunction的Connect2Proxy函数的定义及调用方法，用Connect2Proxy函数执行上述oCMD的数据库访问操作。
            base.Connect2Proxy(oCMD);
        }

        

        
    }
}
