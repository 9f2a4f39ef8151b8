/*
 * Refreshes rows of ICC_VKAV95 with one SQL UPDATE, chosen by the option number and passed on to
 * Connect2Proxy. Option 1 writes one row's fields from a DataRow, keyed by four columns. The other
 * options update many rows at once from VKPOS, VAFARBEN, WBBST, TXTIND/TXTKON or VAART, and each
 * touches only rows whose VKPERL is a single space. Some options read columns that others write:
 * options 4 to 6 match on the VKPD* columns that option 3 fills, and option 7 works from FQTY1 and
 * VKPFREIGE as they are stored. Because of this, the order of calls decides the results.
 */
using System.Data;
using System.Data.OracleClient;
using System.Windows.Forms;
using WPFExcelReport;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : BaseFunction
    {
        /// <summary>
        /// dwData is read only by option 1, and the other options ignore it. For an option that is
        /// not listed, no SQL text is set before the command reaches Connect2Proxy.
        /// </summary>
        public void UpdateICC_VKAV95(DataRow dwData, int option = 1)
        {
            DataSet dsData = new DataSet();
            // Only option 1 adds parameters; every other statement is self-contained SQL.
            OracleCommand commandp = OracleDB.CreateCommand();
            switch(option)
            {   //工程令品类更新
                case  1:
                    // The row is found by VKPMANDANT, VKPAUFKRS, VKPAUFLFD and VKPAUFPOS, and
                    // every SET column is overwritten, so dwData must carry each named column or
                    // the DataRow indexer throws.
                    commandp.CommandText = @"UPDATE ICC_VKAV95 SET PRODFACT=:PRODFACT,VKPART=:VKPART,VKPFARBE=:VKPFARBE,STRUCTURE=:STRUCTURE,FWIDTH=:FWIDTH,VKPMENGE1=:VKPMENGE1,VKPMEEH=:VKPMEEH,VKPTOL=:VKPTOL,VKPLIEFTERM=:VKPLIEFTERM,VKPZUGET=:VKPZUGET,VKPFREIGE=:VKPFREIGE,VKPKOMMISS=:VKPKOMMISS,VKPFAKT=:VKPFAKT,VKPVERS=:VKPVERS,FENTRYDAT=:FENTRYDAT,FQTY1=:FQTY1,FQTY1OVER=:FQTY1OVER,VKPOPENDEL=:VKPOPENDEL,FQTY2=:FQTY2,FQTY2REASON=:FQTY2REASON,VKPFRDAT=:VKPFRDAT,FSTOCK=:FSTOCK,VKKSACHBE=:VKKSACHBE,VRQTY=:VRQTY,REMARK=:REMARK  WHERE    VKPMANDANT=:VKPMANDANT AND VKPAUFKRS=:VKPAUFKRS AND VKPAUFLFD=:VKPAUFLFD AND VKPAUFPOS=:VKPAUFPOS";                            
                    // Parameters are bound by their :NAME, so the order of Add calls need not
                    // follow the SQL. ToString turns DBNull into an empty string, and all values
                    // go as NVarChar for Oracle to convert.
                    commandp.Parameters.Add("VKPMANDANT", OracleType.NVarChar).Value = dwData["VKPMANDANT"].ToString();
                    commandp.Parameters.Add("VKPAUFKRS", OracleType.NVarChar).Value = dwData["VKPAUFKRS"].ToString();
                    commandp.Parameters.Add("VKPAUFLFD", OracleType.NVarChar).Value = dwData["VKPAUFLFD"].ToString();
                    commandp.Parameters.Add("VKPAUFPOS", OracleType.NVarChar).Value = dwData["VKPAUFPOS"].ToString();
                    commandp.Parameters.Add("PRODFACT", OracleType.NVarChar).Value = dwData["PRODFACT"].ToString();
                    commandp.Parameters.Add("VKPART", OracleType.NVarChar).Value = dwData["VKPART"].ToString();
                    commandp.Parameters.Add("VKPFARBE", OracleType.NVarChar).Value = dwData["VKPFARBE"].ToString();
                    commandp.Parameters.Add("STRUCTURE", OracleType.NVarChar).Value = dwData["STRUCTURE"].ToString();
                    commandp.Parameters.Add("FWIDTH", OracleType.NVarChar).Value = dwData["FWIDTH"].ToString();
                    commandp.Parameters.Add("VKPMENGE1", OracleType.NVarChar).Value = dwData["VKPMENGE1"].ToString();
                    commandp.Parameters.Add("VKPMEEH", OracleType.NVarChar).Value = dwData["VKPMEEH"].ToString();
                    commandp.Parameters.Add("VKPTOL", OracleType.NVarChar).Value = dwData["VKPTOL"].ToString();
                    commandp.Parameters.Add("VKPLIEFTERM", OracleType.NVarChar).Value = dwData["VKPLIEFTERM"].ToString();
                    commandp.Parameters.Add("VKPZUGET", OracleType.NVarChar).Value = dwData["VKPZUGET"].ToString();
                    commandp.Parameters.Add("VKPFREIGE", OracleType.NVarChar).Value = dwData["VKPFREIGE"].ToString();
                    commandp.Parameters.Add("VKPKOMMISS", OracleType.NVarChar).Value = dwData["VKPKOMMISS"].ToString();
                    commandp.Parameters.Add("VKPFAKT", OracleType.NVarChar).Value = dwData["VKPFAKT"].ToString();
                    commandp.Parameters.Add("VKPVERS", OracleType.NVarChar).Value = dwData["VKPVERS"].ToString();
                    commandp.Parameters.Add("FENTRYDAT", OracleType.NVarChar).Value = dwData["FENTRYDAT"].ToString();
                    commandp.Parameters.Add("FQTY1", OracleType.NVarChar).Value = dwData["FQTY1"].ToString();
                    commandp.Parameters.Add("FQTY1OVER", OracleType.NVarChar).Value = dwData["FQTY1OVER"].ToString();
                    commandp.Parameters.Add("VKPOPENDEL", OracleType.NVarChar).Value = dwData["VKPOPENDEL"].ToString();
                    commandp.Parameters.Add("FQTY2", OracleType.NVarChar).Value = dwData["FQTY2"].ToString();
                    commandp.Parameters.Add("FQTY2REASON", OracleType.NVarChar).Value = dwData["FQTY2REASON"].ToString();
                    commandp.Parameters.Add("VKPFRDAT", OracleType.NVarChar).Value = dwData["VKPFRDAT"].ToString();
                    commandp.Parameters.Add("FSTOCK", OracleType.NVarChar).Value = dwData["FSTOCK"].ToString();
                    commandp.Parameters.Add("VKKSACHBE", OracleType.NVarChar).Value = dwData["VKKSACHBE"].ToString();
                    commandp.Parameters.Add("VRQTY", OracleType.NVarChar).Value = dwData["VRQTY"].ToString();
                    commandp.Parameters.Add("REMARK", OracleType.NVarChar).Value = dwData["REMARK"].ToString();
                    break;
                //CFM 修改交货日期和生产自由数
                case  2 :
                    // Copies the delivery date from VKPOS and scales VKPFREIGE and VKPVERS by
                    // 0.01, so 12500 becomes 125. The EXISTS repeats the subquery so that rows
                    // with no matching position, or only 'AJ' positions, are left alone rather
                    // than set to NULL.
                    commandp.CommandText = @"UPDATE ICC_VKAV95 V SET (VKPFRDAT,VKPFREIGE,VKPVERS)=(SELECT VKPFRDAT,VKPFREIGE*0.01,VKPVERS*0.01 FROM VKPOS P WHERE V.VKPAUFKRS=P.VKPAUFKRS AND V.VKPAUFLFD=P.VKPAUFLFD AND V.VKPAUFPOS=P.VKPAUFPOS AND VKPSA<>'AJ') WHERE EXISTS   (SELECT 1 FROM VKPOS P WHERE V.VKPAUFKRS=P.VKPAUFKRS AND V.VKPAUFLFD=P.VKPAUFLFD AND V.VKPAUFPOS=P.VKPAUFPOS AND VKPSA<>'AJ') AND V.VKPERL=' '";
                    break;
                //更新下游块布
                case  3:
                    // Takes the downstream article, variant, colour and finish from VAFARBEN.
                    // RTRIM on both colour columns lets values that differ only in trailing blanks
                    // still match.
                    commandp.CommandText = @"UPDATE ICC_VKAV95 V SET (VKPDART,VKPDVAR,VKPDFARBE,VKPDFINISH)=(SELECT VAFPART,VAFPVAR,VAFFFARBE,VAFBESCHICH FROM VAFARBEN F  WHERE VAFKOLL=VKPKOLL AND F.VAFART=VKPART AND RTRIM(VAFFARBE)=RTRIM(VKPFARBE)) WHERE EXISTS  (SELECT 1 FROM VAFARBEN F WHERE  VAFKOLL=VKPKOLL AND F.VAFART=VKPART AND RTRIM(VAFFARBE)=RTRIM(VKPFARBE)) AND V.VKPERL=' '";
                    break;
                //更新交货地点库存
                case 4 :
                    // FSTOCK is the sum of WBBISTKLG times 0.001 (25000 becomes 25) and FENTRYDAT
                    // is the earliest WBBEINDAT, over all matching WBBST rows. The row is updated
                    // only when at least one matching row has WBBZENSUR 1 and WBBZENSURKZ 'A'.
                    commandp.CommandText = @"  UPDATE ICC_VKAV95 V SET (FSTOCK,FENTRYDAT)=(SELECT SUM(WBBISTKLG)*0.001,MIN(WBBEINDAT) FROM WBBST W WHERE WBBART=VKPDART AND WBBVAR=VKPDVAR AND W.WBBFARBE=V.VKPDFARBE AND W.WBBBESCHICH=V.VKPDFINISH GROUP BY WBBART,WBBVAR,WBBFARBE,WBBBESCHICH) WHERE EXISTS   (SELECT 1 FROM WBBST W WHERE W.WBBZENSUR=1 AND WBBZENSURKZ='A' AND WBBART=VKPDART AND WBBVAR=VKPDVAR AND W.WBBFARBE=V.VKPDFARBE AND W.WBBBESCHICH=V.VKPDFINISH) AND V.VKPERL=' '";
                    break;
                //愿良品
                case 5 :
                    // FQTY1 sums grade-1, 'A' stock times 0.001, and FQTY2 is reset to 0. Running
                    // this after option 6 therefore clears the value option 6 wrote.
                    commandp.CommandText = @" UPDATE ICC_VKAV95 V SET (FQTY1,FQTY2)=(SELECT SUM(WBBISTKLG)*0.001,0 FROM WBBST W WHERE W.WBBZENSUR=1 AND WBBZENSURKZ='A'AND WBBART=VKPDART AND WBBVAR=VKPDVAR AND W.WBBFARBE=V.VKPDFARBE AND W.WBBBESCHICH=V.VKPDFINISH) WHERE EXISTS   (SELECT 1 FROM WBBST W WHERE W.WBBZENSUR=1 AND WBBZENSURKZ='A' AND WBBART=VKPDART AND WBBVAR=VKPDVAR AND W.WBBFARBE=V.VKPDFARBE AND W.WBBBESCHICH=V.VKPDFINISH) AND V.VKPERL=' '";
                    break;
                //可优选品
                case 6 :
                    // FQTY2 sums stock with WBBZENSUR 2, scaled the same way. Rows with none keep
                    // their current FQTY2.
                    commandp.CommandText = @"UPDATE ICC_VKAV95 V SET (FQTY2)=(SELECT SUM(WBBISTKLG)*0.001 FROM WBBST W WHERE W.WBBZENSUR=2  AND WBBART=VKPDART AND WBBVAR=VKPDVAR AND W.WBBFARBE=V.VKPDFARBE AND W.WBBBESCHICH=V.VKPDFINISH) WHERE EXISTS   (SELECT 1 FROM WBBST W WHERE W.WBBZENSUR=2  AND WBBART=VKPDART AND WBBVAR=VKPDVAR AND W.WBBFARBE=V.VKPDFARBE AND W.WBBBESCHICH=V.VKPDFINISH) AND V.VKPERL=' '";
                    break;
                case 7 :
                    // Uses no other table. With VRQTY 100, FQTY1 80 and VKPFREIGE 50, FQTY1OVER
                    // becomes 20 and VKPOPENDEL becomes 30.
                    commandp.CommandText = @" UPDATE ICC_VKAV95 V SET FQTY1OVER=VRQTY-FQTY1,VKPOPENDEL=FQTY1-VKPFREIGE WHERE V.VKPERL=' '";
                    break;
                case 8 :
                    // Looks up 'VAD' texts whose TXTISIND equals VKPKOLL and VKPART joined and
                    // right-trimmed, and passes the trimmed TXTKTEXT lines to STRAGG to build
                    // STRUCTURE.
                    commandp.CommandText = @"   UPDATE ICC_VKAV95 V  SET (STRUCTURE)=(SELECT STRAGG(TRIM(T2.TXTKTEXT)) FROM TXTIND T1 JOIN TXTKON T2 ON T1.TXTIMANDANT = T2.TXTKMANDANT AND T1.TXTIPIND = T2.TXTKPIND  WHERE RTRIM(VKPKOLL||VKPART)=RTRIM(TXTISIND)  AND T1.txtitxtart = 'VAD') WHERE EXISTS (SELECT 1 FROM TXTIND T1 JOIN TXTKON T2 ON T1.TXTIMANDANT = T2.TXTKMANDANT AND T1.TXTIPIND = T2.TXTKPIND  WHERE RTRIM(VKPKOLL||VKPART)=RTRIM(TXTISIND)  AND T1.txtitxtart = 'VAD')  AND V.VKPERL=' '";
                    break;
                //更新幅宽
                case 9:
                    // FWIDTH is VAABRTBIS times 0.01, so 16500 becomes 165. It is matched on the
                    // collection and article.
                    commandp.CommandText = @"UPDATE ICC_VKAV95 V SET (V.FWIDTH)=(SELECT P.VAABRTBIS*0.01 FROM VAART P WHERE V.VKPKOLL=P.VAAKOLL AND V.VKPART=P.VAAART) WHERE EXISTS   (SELECT 1 FROM VAART P WHERE V.VKPKOLL=P.VAAKOLL AND V.VKPART=P.VAAART) AND VKPERL=' '";
                    break; ;
                //更新ERL
                case 9999:
                    // Copies VKPERL from VKPOS into rows still blank. A row that gets a non-blank
                    // value here drops out of every later update of options 2 to 9.
                    commandp.CommandText = @"UPDATE ICC_VKAV95 V SET (V.VKPERL)=(SELECT P.VKPERL FROM VKPOS P WHERE V.VKPAUFKRS=P.VKPAUFKRS AND V.VKPAUFLFD=P.VKPAUFLFD AND V.VKPAUFPOS=P.VKPAUFPOS AND VKPSA<>'AJ') WHERE EXISTS   (SELECT 1 FROM VKPOS P WHERE V.VKPAUFKRS=P.VKPAUFKRS AND V.VKPAUFLFD=P.VKPAUFLFD AND V.VKPAUFPOS=P.VKPAUFPOS AND VKPSA<>'AJ') AND VKPERL=' '";
                    break;
                default:
                    break;
            }
            // The built command goes to Connect2Proxy whatever the option, and nothing is returned
            // to the caller.
            Connect2Proxy(commandp);
        }
    }
}
