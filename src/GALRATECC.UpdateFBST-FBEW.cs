/*
 * Writes one DataRow back into one of three Oracle tables, FBST, FGBST or FBEW, by building a
 * parameterized UPDATE and passing it to Connect2Proxy. Each method follows the same path. It
 * creates a command from the shared OracleDB object and fills the SQL text and parameters only
 * when option is 1, then hands the command on whatever option was. Every value is read from the
 * row by column name and bound as an NVarChar string, so the row must hold each column the
 * statement names. The key columns are bound once and used in both SET and WHERE, so the row's key
 * values find the target row and are written back unchanged.
 */
using System.Data;
using WPFExcelReport;
using System.Data.OracleClient;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : BaseFunction
    {
        #region UPDATE OracleCommand GENERIC FUNCTIONS
        /// <summary>
        /// Update  FBST
        /// </summary>
        /// <param name="option">1=all</param>
        public void UpdateFBST(DataRow dwData, string ITXDBVERSION = "50.24", int option = 1)
        {
            // The command exists before option is checked, so there is always something to pass to
            // Connect2Proxy at the end, filled or not.
            OracleCommand cmd = OracleDB.CreateCommand();
            // Only option 1 has a case. Any other value skips the switch body, and Connect2Proxy
            // then receives a command with no text and no parameters.
            switch (option)
            {
                case 1: //all
                    // The WHERE clause reuses FBMANDANT, FBCHAR, FBLO, FBLB and FBLP from the SET
                    // list. The row's own values therefore both locate the target and are
                    // rewritten as they are. A key cannot be changed through this call, because a
                    // new value would also become the search value and would match only a row that
                    // already holds it. Every table row matching all five values is updated; if
                    // none matches, nothing changes.
                    cmd.CommandText = "UPDATE FBST SET FBMANDANT=:FBMANDANT,FBART=:FBART,FBVAR=:FBVAR,FBFARBE=:FBFARBE,FBGROE=:FBGROE,FBAUFM=:FBAUFM,FBVPEINH=:FBVPEINH,FBANZVP=:FBANZVP,FBZS=:FBZS,FBCHAR=:FBCHAR,FBGNR=:FBGNR,FBGNRPOS=:FBGNRPOS,FBLO=:FBLO,FBLB=:FBLB,FBLP=:FBLP,FBME=:FBME,FBZUME=:FBZUME,FBAUFBKZ=:FBAUFBKZ,FBCHARL=:FBCHARL,FBCHARLZUS=:FBCHARLZUS,FBSPKZ=:FBSPKZ,FBSPSTA=:FBSPSTA,FBSPGRD=:FBSPGRD,FBFILLER=:FBFILLER,FBAENDZL=:FBAENDZL WHERE    FBMANDANT=:FBMANDANT AND FBCHAR=:FBCHAR AND FBLO=:FBLO AND FBLB=:FBLB AND FBLP=:FBLP ";
                    // Each placeholder gets one parameter of the same name without the colon.
                    // FBMANDANT appears twice in the text but is added once, since
                    // System.Data.OracleClient binds parameters by name. The DataRow indexer
                    // throws if the row's table has no such column, so a missing column stops the
                    // method before Connect2Proxy is reached.
                    cmd.Parameters.Add("FBMANDANT", OracleType.NVarChar).Value = dwData["FBMANDANT"].ToString();
                    cmd.Parameters.Add("FBART", OracleType.NVarChar).Value = dwData["FBART"].ToString();
                    cmd.Parameters.Add("FBVAR", OracleType.NVarChar).Value = dwData["FBVAR"].ToString();
                    cmd.Parameters.Add("FBFARBE", OracleType.NVarChar).Value = dwData["FBFARBE"].ToString();
                    cmd.Parameters.Add("FBGROE", OracleType.NVarChar).Value = dwData["FBGROE"].ToString();
                    cmd.Parameters.Add("FBAUFM", OracleType.NVarChar).Value = dwData["FBAUFM"].ToString();
                    cmd.Parameters.Add("FBVPEINH", OracleType.NVarChar).Value = dwData["FBVPEINH"].ToString();
                    // ToString turns every value into text, whatever the column type. For example,
                    // a decimal 12.5 becomes "12.5", or "12,5" under a culture that uses a comma
                    // separator. Converting that text to the column's type is left to the
                    // database.
                    cmd.Parameters.Add("FBANZVP", OracleType.NVarChar).Value = dwData["FBANZVP"].ToString();
                    cmd.Parameters.Add("FBZS", OracleType.NVarChar).Value = dwData["FBZS"].ToString();
                    // A DBNull in the row becomes an empty string through ToString, not a null
                    // parameter value. The same holds for every Add call in this file.
                    cmd.Parameters.Add("FBCHAR", OracleType.NVarChar).Value = dwData["FBCHAR"].ToString();
                    cmd.Parameters.Add("FBGNR", OracleType.NVarChar).Value = dwData["FBGNR"].ToString();
                    cmd.Parameters.Add("FBGNRPOS", OracleType.NVarChar).Value = dwData["FBGNRPOS"].ToString();
                    cmd.Parameters.Add("FBLO", OracleType.NVarChar).Value = dwData["FBLO"].ToString();
                    cmd.Parameters.Add("FBLB", OracleType.NVarChar).Value = dwData["FBLB"].ToString();
                    cmd.Parameters.Add("FBLP", OracleType.NVarChar).Value = dwData["FBLP"].ToString();
                    cmd.Parameters.Add("FBME", OracleType.NVarChar).Value = dwData["FBME"].ToString();
                    cmd.Parameters.Add("FBZUME", OracleType.NVarChar).Value = dwData["FBZUME"].ToString();
                    cmd.Parameters.Add("FBAUFBKZ", OracleType.NVarChar).Value = dwData["FBAUFBKZ"].ToString();
                    cmd.Parameters.Add("FBCHARL", OracleType.NVarChar).Value = dwData["FBCHARL"].ToString();
                    cmd.Parameters.Add("FBCHARLZUS", OracleType.NVarChar).Value = dwData["FBCHARLZUS"].ToString();
                    cmd.Parameters.Add("FBSPKZ", OracleType.NVarChar).Value = dwData["FBSPKZ"].ToString();
                    cmd.Parameters.Add("FBSPSTA", OracleType.NVarChar).Value = dwData["FBSPSTA"].ToString();
                    cmd.Parameters.Add("FBSPGRD", OracleType.NVarChar).Value = dwData["FBSPGRD"].ToString();
                    cmd.Parameters.Add("FBFILLER", OracleType.NVarChar).Value = dwData["FBFILLER"].ToString();
                    // FBAENDZL ends the 25 SET columns, and these Add calls must stay in step with
                    // the statement text. A placeholder with no parameter of its name cannot be
                    // bound, so editing the SQL means editing this list too.
                    cmd.Parameters.Add("FBAENDZL", OracleType.NVarChar).Value = dwData["FBAENDZL"].ToString();
                    break;
            }
            // The method returns nothing and has no try/catch. The rows-updated count and any
            // exception are therefore only visible through Connect2Proxy, and whatever it throws
            // reaches the caller.
            Connect2Proxy(cmd);
        }
        /// <summary>
        /// Update FGBST
        /// </summary>
        /// <param name="option">1=all</param>
        public void UpdateFGBST(DataRow dwData, string ITXDBVERSION = "50.24", int option = 1)
        {
            // Same shape as UpdateFBST: the command comes from OracleDB, and its text and
            // parameters are set only in case 1.
            OracleCommand cmd = OracleDB.CreateCommand();
            // Any option other than 1 still sends an empty command on to Connect2Proxy.
            switch (option)
            {
                case 1: //all
                    // The search key is eight columns: FGMANDANT, FGMJJ, FGMM, FGART, FGVAR,
                    // FGFARBE, FGGROE and FGLO. FGSA, FGAUFM, FGVPEINH and FGZS are set but not
                    // searched on. Two table rows that differ only in those columns would both
                    // match and both be overwritten with this row's values.
                    cmd.CommandText = "UPDATE FGBST SET FGMANDANT=:FGMANDANT,FGSA=:FGSA,FGART=:FGART,FGVAR=:FGVAR,FGFARBE=:FGFARBE,FGGROE=:FGGROE,FGAUFM=:FGAUFM,FGVPEINH=:FGVPEINH,FGZS=:FGZS,FGLO=:FGLO,FGMJJ=:FGMJJ,FGMM=:FGMM,FGAKTKZ=:FGAKTKZ,FGME01=:FGME01,FGME10=:FGME10,FGME11=:FGME11,FGME12=:FGME12,FGME13=:FGME13,FGME19=:FGME19,FGME20=:FGME20,FGME21=:FGME21,FGME24=:FGME24,FGME31=:FGME31,FGME32=:FGME32,FGME33=:FGME33,FGME34=:FGME34,FGME35=:FGME35,FGME36=:FGME36,FGME42=:FGME42,FGME43=:FGME43,FGME46=:FGME46,FGME47=:FGME47,FGME52=:FGME52,FGME53=:FGME53,FGME55=:FGME55,FGME56=:FGME56,FGMEIV=:FGMEIV,FGME76=:FGME76,FGME79=:FGME79,FGME80=:FGME80,FGME88=:FGME88,FGME89=:FGME89,FGME90=:FGME90,FGME91=:FGME91,FGRE01=:FGRE01,FGRE02=:FGRE02,FGRE03=:FGRE03,FGRE04=:FGRE04,FGRE05=:FGRE05,FGRE06=:FGRE06,FGRE07=:FGRE07,FGRE08=:FGRE08,FGRE09=:FGRE09,FGRE10=:FGRE10,FGBSTKMA=:FGBSTKMA,FGBSTKME=:FGBSTKME,FGBSTVMA=:FGBSTVMA,FGBSTVME=:FGBSTVME,FGBSTA=:FGBSTA,FGBSTAN=:FGBSTAN,FGBSTMA=:FGBSTMA,FGBSTME=:FGBSTME,FGINDAT=:FGINDAT,FGINBST=:FGINBST,FGINALT=:FGINALT,FGEKPRMA=:FGEKPRMA,FGEKPRME=:FGEKPRME,FGEKPRZU=:FGEKPRZU,FGVRPR=:FGVRPR,FGDLABST=:FGDLABST,FGDLATAG=:FGDLATAG,FGMINBST=:FGMINBST,FGMAXBST=:FGMAXBST,FGFERTKZ=:FGFERTKZ,FGUEBER=:FGUEBER,FGFILLER=:FGFILLER,FGAENDZL=:FGAENDZL,FGAENDBEN=:FGAENDBEN,FGAENDDAT=:FGAENDDAT  WHERE FGMANDANT=:FGMANDANT AND FGMJJ=:FGMJJ AND FGMM=:FGMM AND FGART=:FGART AND FGVAR=:FGVAR AND FGFARBE=:FGFARBE AND FGGROE=:FGGROE AND FGLO=:FGLO";
                    // Binding is by name, so each Add call's name must match its placeholder
                    // exactly; the order of the Add calls has no effect.
                    cmd.Parameters.Add("FGMANDANT", OracleType.NVarChar).Value = dwData["FGMANDANT"].ToString();
                    cmd.Parameters.Add("FGSA", OracleType.NVarChar).Value = dwData["FGSA"].ToString();
                    cmd.Parameters.Add("FGART", OracleType.NVarChar).Value = dwData["FGART"].ToString();
                    cmd.Parameters.Add("FGVAR", OracleType.NVarChar).Value = dwData["FGVAR"].ToString();
                    cmd.Parameters.Add("FGFARBE", OracleType.NVarChar).Value = dwData["FGFARBE"].ToString();
                    cmd.Parameters.Add("FGGROE", OracleType.NVarChar).Value = dwData["FGGROE"].ToString();
                    cmd.Parameters.Add("FGAUFM", OracleType.NVarChar).Value = dwData["FGAUFM"].ToString();
                    cmd.Parameters.Add("FGVPEINH", OracleType.NVarChar).Value = dwData["FGVPEINH"].ToString();
                    cmd.Parameters.Add("FGZS", OracleType.NVarChar).Value = dwData["FGZS"].ToString();
                    cmd.Parameters.Add("FGLO", OracleType.NVarChar).Value = dwData["FGLO"].ToString();
                    // Key values are compared as the text ToString produces. For example, an int 3
                    // in FGMM is sent as "3" with no leading zero, and the WHERE clause looks for
                    // exactly that value.
                    cmd.Parameters.Add("FGMJJ", OracleType.NVarChar).Value = dwData["FGMJJ"].ToString();
                    cmd.Parameters.Add("FGMM", OracleType.NVarChar).Value = dwData["FGMM"].ToString();
                    cmd.Parameters.Add("FGAKTKZ", OracleType.NVarChar).Value = dwData["FGAKTKZ"].ToString();
                    // The FGME columns follow the numbering used in the statement, which skips
                    // values (01, then 10 to 13, then 19 and so on). FGMEIV sits between FGME56
                    // and FGME76. A column added to the table needs both a SET entry and an Add
                    // call here.
                    cmd.Parameters.Add("FGME01", OracleType.NVarChar).Value = dwData["FGME01"].ToString();
                    cmd.Parameters.Add("FGME10", OracleType.NVarChar).Value = dwData["FGME10"].ToString();
                    cmd.Parameters.Add("FGME11", OracleType.NVarChar).Value = dwData["FGME11"].ToString();
                    cmd.Parameters.Add("FGME12", OracleType.NVarChar).Value = dwData["FGME12"].ToString();
                    cmd.Parameters.Add("FGME13", OracleType.NVarChar).Value = dwData["FGME13"].ToString();
                    cmd.Parameters.Add("FGME19", OracleType.NVarChar).Value = dwData["FGME19"].ToString();
                    cmd.Parameters.Add("FGME20", OracleType.NVarChar).Value = dwData["FGME20"].ToString();
                    cmd.Parameters.Add("FGME21", OracleType.NVarChar).Value = dwData["FGME21"].ToString();
                    cmd.Parameters.Add("FGME24", OracleType.NVarChar).Value = dwData["FGME24"].ToString();
                    cmd.Parameters.Add("FGME31", OracleType.NVarChar).Value = dwData["FGME31"].ToString();
                    cmd.Parameters.Add("FGME32", OracleType.NVarChar).Value = dwData["FGME32"].ToString();
                    cmd.Parameters.Add("FGME33", OracleType.NVarChar).Value = dwData["FGME33"].ToString();
                    cmd.Parameters.Add("FGME34", OracleType.NVarChar).Value = dwData["FGME34"].ToString();
                    cmd.Parameters.Add("FGME35", OracleType.NVarChar).Value = dwData["FGME35"].ToString();
                    cmd.Parameters.Add("FGME36", OracleType.NVarChar).Value = dwData["FGME36"].ToString();
                    cmd.Parameters.Add("FGME42", OracleType.NVarChar).Value = dwData["FGME42"].ToString();
                    cmd.Parameters.Add("FGME43", OracleType.NVarChar).Value = dwData["FGME43"].ToString();
                    cmd.Parameters.Add("FGME46", OracleType.NVarChar).Value = dwData["FGME46"].ToString();
                    cmd.Parameters.Add("FGME47", OracleType.NVarChar).Value = dwData["FGME47"].ToString();
                    cmd.Parameters.Add("FGME52", OracleType.NVarChar).Value = dwData["FGME52"].ToString();
                    cmd.Parameters.Add("FGME53", OracleType.NVarChar).Value = dwData["FGME53"].ToString();
                    cmd.Parameters.Add("FGME55", OracleType.NVarChar).Value = dwData["FGME55"].ToString();
                    cmd.Parameters.Add("FGME56", OracleType.NVarChar).Value = dwData["FGME56"].ToString();
                    cmd.Parameters.Add("FGMEIV", OracleType.NVarChar).Value = dwData["FGMEIV"].ToString();
                    cmd.Parameters.Add("FGME76", OracleType.NVarChar).Value = dwData["FGME76"].ToString();
                    cmd.Parameters.Add("FGME79", OracleType.NVarChar).Value = dwData["FGME79"].ToString();
                    cmd.Parameters.Add("FGME80", OracleType.NVarChar).Value = dwData["FGME80"].ToString();
                    cmd.Parameters.Add("FGME88", OracleType.NVarChar).Value = dwData["FGME88"].ToString();
                    cmd.Parameters.Add("FGME89", OracleType.NVarChar).Value = dwData["FGME89"].ToString();
                    cmd.Parameters.Add("FGME90", OracleType.NVarChar).Value = dwData["FGME90"].ToString();
                    cmd.Parameters.Add("FGME91", OracleType.NVarChar).Value = dwData["FGME91"].ToString();
                    // FGRE01 to FGRE10 form an unbroken run of ten, each copied straight from the
                    // row like the FGME block above.
                    cmd.Parameters.Add("FGRE01", OracleType.NVarChar).Value = dwData["FGRE01"].ToString();
                    cmd.Parameters.Add("FGRE02", OracleType.NVarChar).Value = dwData["FGRE02"].ToString();
                    cmd.Parameters.Add("FGRE03", OracleType.NVarChar).Value = dwData["FGRE03"].ToString();
                    cmd.Parameters.Add("FGRE04", OracleType.NVarChar).Value = dwData["FGRE04"].ToString();
                    cmd.Parameters.Add("FGRE05", OracleType.NVarChar).Value = dwData["FGRE05"].ToString();
                    cmd.Parameters.Add("FGRE06", OracleType.NVarChar).Value = dwData["FGRE06"].ToString();
                    cmd.Parameters.Add("FGRE07", OracleType.NVarChar).Value = dwData["FGRE07"].ToString();
                    cmd.Parameters.Add("FGRE08", OracleType.NVarChar).Value = dwData["FGRE08"].ToString();
                    cmd.Parameters.Add("FGRE09", OracleType.NVarChar).Value = dwData["FGRE09"].ToString();
                    cmd.Parameters.Add("FGRE10", OracleType.NVarChar).Value = dwData["FGRE10"].ToString();
                    // FGBSTKMA through FGBSTME are plain SET columns, not part of the search key.
                    // Their stored values are replaced by whatever the row holds, including an
                    // empty string where the row has DBNull.
                    cmd.Parameters.Add("FGBSTKMA", OracleType.NVarChar).Value = dwData["FGBSTKMA"].ToString();
                    cmd.Parameters.Add("FGBSTKME", OracleType.NVarChar).Value = dwData["FGBSTKME"].ToString();
                    cmd.Parameters.Add("FGBSTVMA", OracleType.NVarChar).Value = dwData["FGBSTVMA"].ToString();
                    cmd.Parameters.Add("FGBSTVME", OracleType.NVarChar).Value = dwData["FGBSTVME"].ToString();
                    cmd.Parameters.Add("FGBSTA", OracleType.NVarChar).Value = dwData["FGBSTA"].ToString();
                    cmd.Parameters.Add("FGBSTAN", OracleType.NVarChar).Value = dwData["FGBSTAN"].ToString();
                    cmd.Parameters.Add("FGBSTMA", OracleType.NVarChar).Value = dwData["FGBSTMA"].ToString();
                    cmd.Parameters.Add("FGBSTME", OracleType.NVarChar).Value = dwData["FGBSTME"].ToString();
                    cmd.Parameters.Add("FGINDAT", OracleType.NVarChar).Value = dwData["FGINDAT"].ToString();
                    cmd.Parameters.Add("FGINBST", OracleType.NVarChar).Value = dwData["FGINBST"].ToString();
                    cmd.Parameters.Add("FGINALT", OracleType.NVarChar).Value = dwData["FGINALT"].ToString();
                    cmd.Parameters.Add("FGEKPRMA", OracleType.NVarChar).Value = dwData["FGEKPRMA"].ToString();
                    cmd.Parameters.Add("FGEKPRME", OracleType.NVarChar).Value = dwData["FGEKPRME"].ToString();
                    cmd.Parameters.Add("FGEKPRZU", OracleType.NVarChar).Value = dwData["FGEKPRZU"].ToString();
                    cmd.Parameters.Add("FGVRPR", OracleType.NVarChar).Value = dwData["FGVRPR"].ToString();
                    cmd.Parameters.Add("FGDLABST", OracleType.NVarChar).Value = dwData["FGDLABST"].ToString();
                    cmd.Parameters.Add("FGDLATAG", OracleType.NVarChar).Value = dwData["FGDLATAG"].ToString();
                    cmd.Parameters.Add("FGMINBST", OracleType.NVarChar).Value = dwData["FGMINBST"].ToString();
                    cmd.Parameters.Add("FGMAXBST", OracleType.NVarChar).Value = dwData["FGMAXBST"].ToString();
                    cmd.Parameters.Add("FGFERTKZ", OracleType.NVarChar).Value = dwData["FGFERTKZ"].ToString();
                    cmd.Parameters.Add("FGUEBER", OracleType.NVarChar).Value = dwData["FGUEBER"].ToString();
                    cmd.Parameters.Add("FGFILLER", OracleType.NVarChar).Value = dwData["FGFILLER"].ToString();
                    // FGAENDZL, FGAENDBEN and FGAENDDAT are copied from the row like any other
                    // column. Nothing here fills them, so the caller must set them on dwData
                    // before the call if they are to change.
                    cmd.Parameters.Add("FGAENDZL", OracleType.NVarChar).Value = dwData["FGAENDZL"].ToString();
                    cmd.Parameters.Add("FGAENDBEN", OracleType.NVarChar).Value = dwData["FGAENDBEN"].ToString();
                    cmd.Parameters.Add("FGAENDDAT", OracleType.NVarChar).Value = dwData["FGAENDDAT"].ToString();
                    break;
            }
            // Reached for every option, exactly as in UpdateFBST.
            Connect2Proxy(cmd);
        }
        /// <summary>
        /// Update FBEW
        /// </summary>
        /// <param name="dwData">dwRead[0]</param>
        /// <param name="option">1=all</param>
        public void UpdateFBEW(DataRow dwData, string ITXDBVERSION = "50.24", int option = 1)
        {
            // Same pattern again: a command created from OracleDB, with text and parameters set
            // only when option is 1.
            OracleCommand cmd = OracleDB.CreateCommand();
            // Other option values fall through to Connect2Proxy with an empty command.
            switch (option)
            {
                case 1: //all
                    
                    // Four columns, FBWMANDANT, FBWJJJJ, FBWBELEG and FBWLFDNR, form the search
                    // key and appear in both the SET and WHERE clauses. Every other column, such
                    // as FBWART, FBWME or FBWWERT, is overwritten with the row's value on each
                    // table row matching all four.
                    cmd.CommandText = "UPDATE FBEW SET FBWMANDANT=:FBWMANDANT,FBWJJJJ=:FBWJJJJ,FBWBELEG=:FBWBELEG,FBWLFDNR=:FBWLFDNR,FBWART=:FBWART,FBWVAR=:FBWVAR,FBWFARBE=:FBWFARBE,FBWGROE=:FBWGROE,FBWAUFM=:FBWAUFM,FBWCHAR=:FBWCHAR,FBWGNR=:FBWGNR,FBWGNRPOS=:FBWGNRPOS,FBWVPEINH=:FBWVPEINH,FBWANZVP=:FBWANZVP,FBWZS=:FBWZS,FBWLO=:FBWLO,FBWLB=:FBWLB,FBWLP=:FBWLP,FBWAUFBKZ=:FBWAUFBKZ,FBWAUFTYP=:FBWAUFTYP,FBWAUFKRS=:FBWAUFKRS,FBWAUFLFD=:FBWAUFLFD,FBWAUFPOS=:FBWAUFPOS,FBWAFOLGE=:FBWAFOLGE,FBWTEILNR=:FBWTEILNR,FBWKSTKRS=:FBWKSTKRS,FBWKST=:FBWKST,FBWMNRKRS=:FBWMNRKRS,FBWMLFDNR=:FBWMLFDNR,FBWMPOS=:FBWMPOS,FBWSCHICHT=:FBWSCHICHT,FBWAPOS=:FBWAPOS,FBWSETPOS=:FBWSETPOS,FBWBUDGET=:FBWBUDGET,FBWFCODE=:FBWFCODE,FBWBS=:FBWBS,FBWWERTDAT=:FBWWERTDAT,FBWME=:FBWME,FBWWERT=:FBWWERT,FBWWEKORR=:FBWWEKORR,FBWBUCHBEN=:FBWBUCHBEN,FBWBUCHDAT=:FBWBUCHDAT,FBWBUCHUHR=:FBWBUCHUHR,FBWFC=:FBWFC,FBWINVBLG=:FBWINVBLG,FBWCHARL=:FBWCHARL,FBWCHARLZUS=:FBWCHARLZUS,FBWSTORKZ=:FBWSTORKZ,FBWKONDAT=:FBWKONDAT,FBWMATABR=:FBWMATABR,FBWDISPOKZ=:FBWDISPOKZ,FBWSAPKZ=:FBWSAPKZ,FBWACTION=:FBWACTION,FBWFILLER=:FBWFILLER  WHERE FBWMANDANT=:FBWMANDANT AND FBWJJJJ=:FBWJJJJ AND FBWBELEG=:FBWBELEG AND FBWLFDNR=:FBWLFDNR  ";
                    // The first four parameters each serve two placeholders: the SET assignment
                    // and the WHERE comparison.
                    cmd.Parameters.Add("FBWMANDANT", OracleType.NVarChar).Value = dwData["FBWMANDANT"].ToString();
                    cmd.Parameters.Add("FBWJJJJ", OracleType.NVarChar).Value = dwData["FBWJJJJ"].ToString();
                    cmd.Parameters.Add("FBWBELEG", OracleType.NVarChar).Value = dwData["FBWBELEG"].ToString();
                    // If one of these key columns is DBNull in the row, the statement searches
                    // with an empty string for that part of the key instead of the value the row
                    // was read with.
                    cmd.Parameters.Add("FBWLFDNR", OracleType.NVarChar).Value = dwData["FBWLFDNR"].ToString();
                    cmd.Parameters.Add("FBWART", OracleType.NVarChar).Value = dwData["FBWART"].ToString();
                    cmd.Parameters.Add("FBWVAR", OracleType.NVarChar).Value = dwData["FBWVAR"].ToString();
                    cmd.Parameters.Add("FBWFARBE", OracleType.NVarChar).Value = dwData["FBWFARBE"].ToString();
                    cmd.Parameters.Add("FBWGROE", OracleType.NVarChar).Value = dwData["FBWGROE"].ToString();
                    cmd.Parameters.Add("FBWAUFM", OracleType.NVarChar).Value = dwData["FBWAUFM"].ToString();
                    cmd.Parameters.Add("FBWCHAR", OracleType.NVarChar).Value = dwData["FBWCHAR"].ToString();
                    cmd.Parameters.Add("FBWGNR", OracleType.NVarChar).Value = dwData["FBWGNR"].ToString();
                    cmd.Parameters.Add("FBWGNRPOS", OracleType.NVarChar).Value = dwData["FBWGNRPOS"].ToString();
                    cmd.Parameters.Add("FBWVPEINH", OracleType.NVarChar).Value = dwData["FBWVPEINH"].ToString();
                    cmd.Parameters.Add("FBWANZVP", OracleType.NVarChar).Value = dwData["FBWANZVP"].ToString();
                    cmd.Parameters.Add("FBWZS", OracleType.NVarChar).Value = dwData["FBWZS"].ToString();
                    cmd.Parameters.Add("FBWLO", OracleType.NVarChar).Value = dwData["FBWLO"].ToString();
                    cmd.Parameters.Add("FBWLB", OracleType.NVarChar).Value = dwData["FBWLB"].ToString();
                    cmd.Parameters.Add("FBWLP", OracleType.NVarChar).Value = dwData["FBWLP"].ToString();
                    cmd.Parameters.Add("FBWAUFBKZ", OracleType.NVarChar).Value = dwData["FBWAUFBKZ"].ToString();
                    cmd.Parameters.Add("FBWAUFTYP", OracleType.NVarChar).Value = dwData["FBWAUFTYP"].ToString();
                    cmd.Parameters.Add("FBWAUFKRS", OracleType.NVarChar).Value = dwData["FBWAUFKRS"].ToString();
                    cmd.Parameters.Add("FBWAUFLFD", OracleType.NVarChar).Value = dwData["FBWAUFLFD"].ToString();
                    cmd.Parameters.Add("FBWAUFPOS", OracleType.NVarChar).Value = dwData["FBWAUFPOS"].ToString();
                    cmd.Parameters.Add("FBWAFOLGE", OracleType.NVarChar).Value = dwData["FBWAFOLGE"].ToString();
                    cmd.Parameters.Add("FBWTEILNR", OracleType.NVarChar).Value = dwData["FBWTEILNR"].ToString();
                    cmd.Parameters.Add("FBWKSTKRS", OracleType.NVarChar).Value = dwData["FBWKSTKRS"].ToString();
                    cmd.Parameters.Add("FBWKST", OracleType.NVarChar).Value = dwData["FBWKST"].ToString();
                    cmd.Parameters.Add("FBWMNRKRS", OracleType.NVarChar).Value = dwData["FBWMNRKRS"].ToString();
                    cmd.Parameters.Add("FBWMLFDNR", OracleType.NVarChar).Value = dwData["FBWMLFDNR"].ToString();
                    cmd.Parameters.Add("FBWMPOS", OracleType.NVarChar).Value = dwData["FBWMPOS"].ToString();
                    cmd.Parameters.Add("FBWSCHICHT", OracleType.NVarChar).Value = dwData["FBWSCHICHT"].ToString();
                    cmd.Parameters.Add("FBWAPOS", OracleType.NVarChar).Value = dwData["FBWAPOS"].ToString();
                    cmd.Parameters.Add("FBWSETPOS", OracleType.NVarChar).Value = dwData["FBWSETPOS"].ToString();
                    cmd.Parameters.Add("FBWBUDGET", OracleType.NVarChar).Value = dwData["FBWBUDGET"].ToString();
                    cmd.Parameters.Add("FBWFCODE", OracleType.NVarChar).Value = dwData["FBWFCODE"].ToString();
                    cmd.Parameters.Add("FBWBS", OracleType.NVarChar).Value = dwData["FBWBS"].ToString();
                    cmd.Parameters.Add("FBWWERTDAT", OracleType.NVarChar).Value = dwData["FBWWERTDAT"].ToString();
                    cmd.Parameters.Add("FBWME", OracleType.NVarChar).Value = dwData["FBWME"].ToString();
                    // FBWWERT and the other numeric-looking columns are still sent as NVarChar
                    // text. For example, a decimal 100.25 arrives as "100.25" under an
                    // invariant-style culture, and the database converts it on assignment.
                    cmd.Parameters.Add("FBWWERT", OracleType.NVarChar).Value = dwData["FBWWERT"].ToString();
                    cmd.Parameters.Add("FBWWEKORR", OracleType.NVarChar).Value = dwData["FBWWEKORR"].ToString();
                    cmd.Parameters.Add("FBWBUCHBEN", OracleType.NVarChar).Value = dwData["FBWBUCHBEN"].ToString();
                    // FBWBUCHDAT and FBWBUCHUHR are written as ToString renders them. If the row
                    // holds a DateTime, that text follows the current culture's date and time
                    // format rather than a fixed one.
                    cmd.Parameters.Add("FBWBUCHDAT", OracleType.NVarChar).Value = dwData["FBWBUCHDAT"].ToString();
                    cmd.Parameters.Add("FBWBUCHUHR", OracleType.NVarChar).Value = dwData["FBWBUCHUHR"].ToString();
                    cmd.Parameters.Add("FBWFC", OracleType.NVarChar).Value = dwData["FBWFC"].ToString();
                    cmd.Parameters.Add("FBWINVBLG", OracleType.NVarChar).Value = dwData["FBWINVBLG"].ToString();
                    cmd.Parameters.Add("FBWCHARL", OracleType.NVarChar).Value = dwData["FBWCHARL"].ToString();
                    cmd.Parameters.Add("FBWCHARLZUS", OracleType.NVarChar).Value = dwData["FBWCHARLZUS"].ToString();
                    cmd.Parameters.Add("FBWSTORKZ", OracleType.NVarChar).Value = dwData["FBWSTORKZ"].ToString();
                    cmd.Parameters.Add("FBWKONDAT", OracleType.NVarChar).Value = dwData["FBWKONDAT"].ToString();
                    cmd.Parameters.Add("FBWMATABR", OracleType.NVarChar).Value = dwData["FBWMATABR"].ToString();
                    cmd.Parameters.Add("FBWDISPOKZ", OracleType.NVarChar).Value = dwData["FBWDISPOKZ"].ToString();
                    cmd.Parameters.Add("FBWSAPKZ", OracleType.NVarChar).Value = dwData["FBWSAPKZ"].ToString();
                    cmd.Parameters.Add("FBWACTION", OracleType.NVarChar).Value = dwData["FBWACTION"].ToString();
                    // FBWFILLER closes the list, which mirrors the SET clause one to one. A column
                    // removed from or added to the SQL needs the matching Add call removed or
                    // added here.
                    cmd.Parameters.Add("FBWFILLER", OracleType.NVarChar).Value = dwData["FBWFILLER"].ToString();
                    break;
            }
            // The last step for every option. The update's outcome, including a match of zero
            // rows, is not returned to the caller of UpdateFBEW.
            Connect2Proxy(cmd);
        }
        #endregion
    }
}
