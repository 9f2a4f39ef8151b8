/*
 * Writes edited rows back to three Oracle tables, GSCOLOR, GASTGA and GZKON, with one update
 * method per table, all built the same way. Each method asks OracleDB for a new command and gives
 * it a fixed UPDATE text with named bind variables. It then copies each listed column of the given
 * DataRow into a text parameter of the same name and ends by handing the command to Connect2Proxy.
 * No state is kept between calls, so the methods may be called in any order, once per row to be
 * written. The caller must supply a row whose table carries every column the chosen method reads.
 */
using OBVEZO;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows;
using WPFExcelReport;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : BaseFunction
    {
        #region GSCOLOR
        /// <summary>
        /// Updates the GSCOLOR row whose four key columns equal the values in dwData, overwriting
        /// each other listed column with the row's current values. The DataRow must hold a column
        /// for each of the 63 names read below. Indexing a name that the row's table lacks throws
        /// ArgumentException, so nothing reaches Connect2Proxy in that case.
        /// </summary>
        public void UpdateGSCOLOR(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // A new command per call keeps parameters from an earlier update out of this one,
            // since these methods only add parameters and never clear them.
            System.Data.OracleClient.OracleCommand command = OracleDB.CreateCommand();

            // The key columns appear in both SET and WHERE under the same bind names, so they are
            // set to the very values used to find the row and never change. Because those values
            // come from the row as it is now, a key edited in the DataRow aims the update at the
            // row with the new key, or at none. Each placeholder in this text needs a matching
            // parameter added below.
            command.CommandText = @"UPDATE GSCOLOR SET GSCMANDANT=:GSCMANDANT,GSCART=:GSCART,GSCVAR=:GSCVAR,GSCFARBE=:GSCFARBE,GSCAENDZL=:GSCAENDZL,GSCAENDBEN=:GSCAENDBEN,GSCAENDDAT=:GSCAENDDAT,GSCNEUBEN=:GSCNEUBEN,GSCNEUDAT=:GSCNEUDAT,GSCSTATUS=:GSCSTATUS,GSCSFKZ=:GSCSFKZ,GSCBEZ=:GSCBEZ,GSCFKARTNR=:GSCFKARTNR,GSCKTFARBE=:GSCKTFARBE,GSCBOM=:GSCBOM,GSCBOMCGRP=:GSCBOMCGRP,GSCFDVF=:GSCFDVF,GSCVORB=:GSCVORB,GSCNACHB=:GSCNACHB,GSCFA=:GSCFA,GSCRUESTGRP=:GSCRUESTGRP,GSCPRUEFGRP=:GSCPRUEFGRP,GSCSTATVF=:GSCSTATVF,GSCKZDUMCOL=:GSCKZDUMCOL,GSCPSEUDOCOL=:GSCPSEUDOCOL,GSCTEXTSCHL=:GSCTEXTSCHL,GSCMUFRB=:GSCMUFRB,GSCSCHLIAUF=:GSCSCHLIAUF,GSCFIXTEMP=:GSCFIXTEMP,GSCFIXTIME=:GSCFIXTIME,GSCABRASION=:GSCABRASION,GSCABRAMTR=:GSCABRAMTR,GSCPROGRP=:GSCPROGRP,GSCARTGRP=:GSCARTGRP,GSCRECHNUM=:GSCRECHNUM,GSCRECHNR=:GSCRECHNR,GSCPRGRP=:GSCPRGRP,GSCPREIS=:GSCPREIS,GSCZUAK=:GSCZUAK,GSCZUPROZ=:GSCZUPROZ,GSCANFART=:GSCANFART,GSCWERT=:GSCWERT,GSCWERTPROZ=:GSCWERTPROZ,GSCZUAB=:GSCZUAB,GSCZUABPROZ=:GSCZUABPROZ,GSCZTWAHL=:GSCZTWAHL,GSCVERLUST=:GSCVERLUST,GSCKALKMG=:GSCKALKMG,GSCLOAN=:GSCLOAN,GSCLBAN=:GSCLBAN,GSCLPAN=:GSCLPAN,GSCPKL=:GSCPKL,GSCMU=:GSCMU,GSCMURLOD=:GSCMURLOD,GSCMUPROD=:GSCMUPROD,GSCMUCTOD=:GSCMUCTOD,GSCMUBIRL=:GSCMUBIRL,GSCMUDTRL=:GSCMUDTRL,GSCCOLPT1=:GSCCOLPT1,GSCCOLPT2=:GSCCOLPT2,GSCCOLPT3=:GSCCOLPT3,GSCCOLPT4=:GSCCOLPT4,GSCFILLER=:GSCFILLER WHERE    GSCMANDANT=:GSCMANDANT AND GSCART=:GSCART  AND GSCVAR=:GSCVAR  AND GSCFARBE=:GSCFARBE";

            // The first four parameters form the lookup key. Each value goes through ToString, so
            // a DBNull cell becomes an empty string rather than a null value. For example, a
            // GSCMANDANT cell holding DBNull binds "" and the WHERE compares the key against that.
            command.Parameters.Add("GSCMANDANT", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCMANDANT"].ToString();
            command.Parameters.Add("GSCART", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCART"].ToString();
            command.Parameters.Add("GSCVAR", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCVAR"].ToString();
            command.Parameters.Add("GSCFARBE", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCFARBE"].ToString();
            // From here on the parameters are the non-key columns, added in the same order as the
            // SET list. A new column needs both a "COL=:COL" entry in the text above and a
            // parameter here with the identical name.
            command.Parameters.Add("GSCAENDZL", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCAENDZL"].ToString();
            command.Parameters.Add("GSCAENDBEN", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCAENDBEN"].ToString();
            // Date and number columns are bound as NVarChar too, so a DateTime or decimal arrives
            // as the text ToString makes under the current culture, and the database has to
            // convert it to the column's type. A decimal 12.5 formats as "12.5" or "12,5"
            // depending on that culture.
            command.Parameters.Add("GSCAENDDAT", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCAENDDAT"].ToString();
            command.Parameters.Add("GSCNEUBEN", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCNEUBEN"].ToString();
            command.Parameters.Add("GSCNEUDAT", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCNEUDAT"].ToString();
            command.Parameters.Add("GSCSTATUS", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCSTATUS"].ToString();
            command.Parameters.Add("GSCSFKZ", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCSFKZ"].ToString();
            command.Parameters.Add("GSCBEZ", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCBEZ"].ToString();
            command.Parameters.Add("GSCFKARTNR", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCFKARTNR"].ToString();
            command.Parameters.Add("GSCKTFARBE", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCKTFARBE"].ToString();
            command.Parameters.Add("GSCBOM", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCBOM"].ToString();
            command.Parameters.Add("GSCBOMCGRP", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCBOMCGRP"].ToString();
            command.Parameters.Add("GSCFDVF", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCFDVF"].ToString();
            command.Parameters.Add("GSCVORB", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCVORB"].ToString();
            command.Parameters.Add("GSCNACHB", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCNACHB"].ToString();
            command.Parameters.Add("GSCFA", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCFA"].ToString();
            command.Parameters.Add("GSCRUESTGRP", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCRUESTGRP"].ToString();
            command.Parameters.Add("GSCPRUEFGRP", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCPRUEFGRP"].ToString();
            command.Parameters.Add("GSCSTATVF", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCSTATVF"].ToString();
            command.Parameters.Add("GSCKZDUMCOL", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCKZDUMCOL"].ToString();
            command.Parameters.Add("GSCPSEUDOCOL", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCPSEUDOCOL"].ToString();
            command.Parameters.Add("GSCTEXTSCHL", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCTEXTSCHL"].ToString();
            command.Parameters.Add("GSCMUFRB", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCMUFRB"].ToString();
            command.Parameters.Add("GSCSCHLIAUF", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCSCHLIAUF"].ToString();
            command.Parameters.Add("GSCFIXTEMP", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCFIXTEMP"].ToString();
            command.Parameters.Add("GSCFIXTIME", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCFIXTIME"].ToString();
            command.Parameters.Add("GSCABRASION", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCABRASION"].ToString();
            command.Parameters.Add("GSCABRAMTR", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCABRAMTR"].ToString();
            command.Parameters.Add("GSCPROGRP", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCPROGRP"].ToString();
            command.Parameters.Add("GSCARTGRP", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCARTGRP"].ToString();
            command.Parameters.Add("GSCRECHNUM", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCRECHNUM"].ToString();
            command.Parameters.Add("GSCRECHNR", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCRECHNR"].ToString();
            command.Parameters.Add("GSCPRGRP", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCPRGRP"].ToString();
            command.Parameters.Add("GSCPREIS", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCPREIS"].ToString();
            command.Parameters.Add("GSCZUAK", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCZUAK"].ToString();
            command.Parameters.Add("GSCZUPROZ", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCZUPROZ"].ToString();
            command.Parameters.Add("GSCANFART", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCANFART"].ToString();
            command.Parameters.Add("GSCWERT", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCWERT"].ToString();
            command.Parameters.Add("GSCWERTPROZ", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCWERTPROZ"].ToString();
            command.Parameters.Add("GSCZUAB", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCZUAB"].ToString();
            command.Parameters.Add("GSCZUABPROZ", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCZUABPROZ"].ToString();
            command.Parameters.Add("GSCZTWAHL", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCZTWAHL"].ToString();
            command.Parameters.Add("GSCVERLUST", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCVERLUST"].ToString();
            command.Parameters.Add("GSCKALKMG", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCKALKMG"].ToString();
            command.Parameters.Add("GSCLOAN", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCLOAN"].ToString();
            command.Parameters.Add("GSCLBAN", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCLBAN"].ToString();
            command.Parameters.Add("GSCLPAN", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCLPAN"].ToString();
            command.Parameters.Add("GSCPKL", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCPKL"].ToString();
            command.Parameters.Add("GSCMU", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCMU"].ToString();
            command.Parameters.Add("GSCMURLOD", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCMURLOD"].ToString();
            command.Parameters.Add("GSCMUPROD", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCMUPROD"].ToString();
            command.Parameters.Add("GSCMUCTOD", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCMUCTOD"].ToString();
            command.Parameters.Add("GSCMUBIRL", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCMUBIRL"].ToString();
            command.Parameters.Add("GSCMUDTRL", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCMUDTRL"].ToString();
            command.Parameters.Add("GSCCOLPT1", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCCOLPT1"].ToString();
            command.Parameters.Add("GSCCOLPT2", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCCOLPT2"].ToString();
            command.Parameters.Add("GSCCOLPT3", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCCOLPT3"].ToString();
            command.Parameters.Add("GSCCOLPT4", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCCOLPT4"].ToString();
            // GSCFILLER is written like any other column, so whatever the row holds there,
            // including an empty string from DBNull, replaces the stored value.
            command.Parameters.Add("GSCFILLER", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GSCFILLER"].ToString();
            // The command is only built here and then passed to Connect2Proxy. The method returns
            // nothing, so whether any row matched is not reported to its caller.
            Connect2Proxy(command);
        }
        #endregion

        #region GASTGA
        /// <summary>
        /// Updates one GASTGA row, found by a five-part key that adds GAGPOS to GAGMANDANT, GAGART,
        /// GAGVAR and GAGFARBE. It reads 17 columns from dwData, and a missing one throws before
        /// the command is handed on.
        /// </summary>
        public void UpdateGASTGA(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            System.Data.OracleClient.OracleCommand command = OracleDB.CreateCommand();


            // Since GAGPOS is in the WHERE, one call touches a single position, and rewriting
            // every position under the same GAGART, GAGVAR and GAGFARBE takes one call per row.
            // GAGGART, GAGGVAR and GAGGFARBE are plain SET targets, not part of the lookup, so
            // changing them in the DataRow does rewrite them in the table.
            command.CommandText = @"UPDATE GASTGA SET GAGMANDANT=:GAGMANDANT,GAGART=:GAGART,GAGVAR=:GAGVAR,GAGFARBE=:GAGFARBE,GAGPOS=:GAGPOS,GAGGART=:GAGGART,GAGGVAR=:GAGGVAR,GAGGFARBE=:GAGGFARBE,GAGABF=:GAGABF,GAGKGNET=:GAGKGNET,GAGKGBRUT=:GAGKGBRUT,GAGDISPOKZ=:GAGDISPOKZ,GAGBEM=:GAGBEM,GAGFDZANZ=:GAGFDZANZ,GAGANTEIL=:GAGANTEIL,GAGBASIS=:GAGBASIS,GAGFILLER=:GAGFILLER  WHERE    GAGMANDANT=:GAGMANDANT AND GAGART=:GAGART  AND GAGVAR=:GAGVAR  AND GAGFARBE=:GAGFARBE AND GAGPOS=:GAGPOS";


            // The five key parameters each feed two places in the text: the self-assignment in SET
            // and the comparison in WHERE.
            command.Parameters.Add("GAGMANDANT", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GAGMANDANT"].ToString();
            command.Parameters.Add("GAGART", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GAGART"].ToString();
            command.Parameters.Add("GAGVAR", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GAGVAR"].ToString();
            command.Parameters.Add("GAGFARBE", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GAGFARBE"].ToString();
            // GAGPOS is bound as text like the other key parts. If the DataRow holds it as a
            // number, ToString gives its digits with no padding, so 5 becomes "5", and that text
            // is what the database compares against the stored position.
            command.Parameters.Add("GAGPOS", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GAGPOS"].ToString();
            command.Parameters.Add("GAGGART", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GAGGART"].ToString();
            command.Parameters.Add("GAGGVAR", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GAGGVAR"].ToString();
            command.Parameters.Add("GAGGFARBE", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GAGGFARBE"].ToString();
            command.Parameters.Add("GAGABF", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GAGABF"].ToString();
            // The weight columns are bound as text, so a DBNull weight is sent as "" and not as a
            // number. The database decides how an empty string converts for a numeric column.
            command.Parameters.Add("GAGKGNET", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GAGKGNET"].ToString();
            command.Parameters.Add("GAGKGBRUT", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GAGKGBRUT"].ToString();
            command.Parameters.Add("GAGDISPOKZ", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GAGDISPOKZ"].ToString();
            command.Parameters.Add("GAGBEM", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GAGBEM"].ToString();
            command.Parameters.Add("GAGFDZANZ", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GAGFDZANZ"].ToString();
            command.Parameters.Add("GAGANTEIL", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GAGANTEIL"].ToString();
            command.Parameters.Add("GAGBASIS", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GAGBASIS"].ToString();
            command.Parameters.Add("GAGFILLER", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GAGFILLER"].ToString();
            // As with GSCOLOR, the finished command goes to Connect2Proxy and nothing is returned.
            Connect2Proxy(command);
        }
        #endregion
        #region GZKON
        /// <summary>
        /// Updates one GZKON row, found by the same five-part key shape as GASTGA with GZK-prefixed
        /// names. It reads 26 columns from dwData, and a missing column throws before the command
        /// is handed on.
        /// </summary>
        public void UpdateGZKON(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            System.Data.OracleClient.OracleCommand command = OracleDB.CreateCommand();

            // The numbered groups GZKEINZW1 to 4, GZKTOUREN1 to 4 and GZKDREHUNG1 to 4 are plain
            // SET targets, and every call overwrites all twelve. A caller that edits one slot must
            // leave the other slots holding their current values in the DataRow, or those slots
            // are replaced, for example with empty strings from DBNull.
            command.CommandText = @"UPDATE GZKON SET GZKMANDANT=:GZKMANDANT,GZKART=:GZKART,GZKVAR=:GZKVAR,GZKFARBE=:GZKFARBE,GZKPOS=:GZKPOS,GZKGART=:GZKGART,GZKGVAR=:GZKGVAR,GZKGFARBE=:GZKGFARBE,GZKZUAB=:GZKZUAB,GZKANTEIL=:GZKANTEIL,GZKABF=:GZKABF,GZKDISPOKZ=:GZKDISPOKZ,GZKFDZANZ=:GZKFDZANZ,GZKEINZW1=:GZKEINZW1,GZKEINZW2=:GZKEINZW2,GZKEINZW3=:GZKEINZW3,GZKEINZW4=:GZKEINZW4,GZKTOUREN1=:GZKTOUREN1,GZKDREHUNG1=:GZKDREHUNG1,GZKTOUREN2=:GZKTOUREN2,GZKDREHUNG2=:GZKDREHUNG2,GZKTOUREN3=:GZKTOUREN3,GZKDREHUNG3=:GZKDREHUNG3,GZKTOUREN4=:GZKTOUREN4,GZKDREHUNG4=:GZKDREHUNG4,GZKFILLER=:GZKFILLER  WHERE    GZKMANDANT=:GZKMANDANT AND GZKART=:GZKART AND GZKVAR=:GZKVAR AND GZKFARBE=:GZKFARBE AND GZKPOS=:GZKPOS";


            // GZKMANDANT through GZKPOS are the key: each is bound once and used twice, once to
            // keep the column unchanged and once to select the row.
            command.Parameters.Add("GZKMANDANT", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKMANDANT"].ToString();
            command.Parameters.Add("GZKART", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKART"].ToString();
            command.Parameters.Add("GZKVAR", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKVAR"].ToString();
            command.Parameters.Add("GZKFARBE", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKFARBE"].ToString();
            command.Parameters.Add("GZKPOS", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKPOS"].ToString();
            command.Parameters.Add("GZKGART", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKGART"].ToString();
            command.Parameters.Add("GZKGVAR", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKGVAR"].ToString();
            command.Parameters.Add("GZKGFARBE", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKGFARBE"].ToString();
            command.Parameters.Add("GZKZUAB", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKZUAB"].ToString();
            command.Parameters.Add("GZKANTEIL", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKANTEIL"].ToString();
            command.Parameters.Add("GZKABF", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKABF"].ToString();
            command.Parameters.Add("GZKDISPOKZ", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKDISPOKZ"].ToString();
            command.Parameters.Add("GZKFDZANZ", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKFDZANZ"].ToString();
            // For example, a row with GZKEINZW1 = 3 and GZKEINZW2 to 4 holding DBNull binds "3",
            // "", "" and "" for the four slots.
            command.Parameters.Add("GZKEINZW1", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKEINZW1"].ToString();
            command.Parameters.Add("GZKEINZW2", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKEINZW2"].ToString();
            command.Parameters.Add("GZKEINZW3", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKEINZW3"].ToString();
            command.Parameters.Add("GZKEINZW4", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKEINZW4"].ToString();
            // Each GZKTOURENn is added next to its GZKDREHUNGn, and both read the DataRow column
            // of the identical name. Renaming a column in the source table therefore makes that
            // lookup throw.
            command.Parameters.Add("GZKTOUREN1", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKTOUREN1"].ToString();
            command.Parameters.Add("GZKDREHUNG1", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKDREHUNG1"].ToString();
            command.Parameters.Add("GZKTOUREN2", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKTOUREN2"].ToString();
            command.Parameters.Add("GZKDREHUNG2", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKDREHUNG2"].ToString();
            command.Parameters.Add("GZKTOUREN3", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKTOUREN3"].ToString();
            command.Parameters.Add("GZKDREHUNG3", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKDREHUNG3"].ToString();
            command.Parameters.Add("GZKTOUREN4", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKTOUREN4"].ToString();
            command.Parameters.Add("GZKDREHUNG4", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKDREHUNG4"].ToString();
            // GZKFILLER, like the other filler columns, is overwritten with the row's text, or
            // with "" for DBNull.
            command.Parameters.Add("GZKFILLER", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["GZKFILLER"].ToString();
            // The GZKON command ends the same way as the other two: it is handed to Connect2Proxy,
            // and no result comes back through this method.
            Connect2Proxy(command);
        }
        #endregion
    }
}
