/*
 * Writes one in-memory DataRow back to the Oracle table WGBST as a single parameterized UPDATE.
 * UpdateWGBST builds the statement text and binds one NVarChar parameter per column by reading the
 * matching cell of the row and turning it into a string. It then hands the finished command to
 * Connect2Proxy, and that is the only call it makes after the binding is done. The row's key
 * columns serve twice: they pick the target row in the WHERE clause and are also written back in
 * the SET list. The row must therefore carry the key and every value column before the call.
 */
using System.Data;
using System.Media;
using System.Windows.Forms;
using System.Data.OracleClient;


namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : WPFExcelReport.BaseFunction
    {
        /// <summary>
        /// Overwrites every listed column of the WGBST row whose key columns equal those of dwData
        /// with dwData's own values. dwData must contain a column for each of the 152 names bound
        /// below. The DataRow string indexer throws ArgumentException on the first name it cannot
        /// find, and that happens before the command is handed off. Cells are read through the
        /// indexer's default row version, so if a caller has already changed a key column in the
        /// row, the WHERE clause looks for the new key and not the one the row was loaded with. No
        /// try/catch is present, so any exception here or from the hand-off reaches the caller.
        /// </summary>
        public void UpdateWGBST(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            
            // The command comes from OracleDB, so it uses whatever connection that object
            // provides. Nothing in this method opens or closes that connection, starts a
            // transaction or disposes the command.
            OracleCommand cm = OracleDB.CreateCommand();
            // The WHERE clause matches on eighteen key columns, from WGMANDANT through WGMM. Each
            // of those also appears in the SET list with the same placeholder, so a matched row
            // has them rewritten with the values it already holds, and only the other columns
            // really change. If no row has that exact key, the UPDATE touches zero rows and
            // nothing here checks the count. If several rows share the key, all of them get the
            // same values. Adding or removing a column means editing the SET list, the WHERE list
            // if it is a key, and the Add calls together.
            cm.CommandText = @"UPDATE WGBST SET WGMANDANT=:WGMANDANT,WGSA=:WGSA,WGKUNDNR=:WGKUNDNR,WGWERK=:WGWERK,WGABT=:WGABT,WGWAKZ=:WGWAKZ,WGART=:WGART,WGDESS=:WGDESS,WGCOLORIT=:WGCOLORIT,WGFARBE=:WGFARBE,WGBESCHICH=:WGBESCHICH,WGVAR=:WGVAR,WGZUSTAND=:WGZUSTAND,WGZENSUR=:WGZENSUR,WGZENSURKZ=:WGZENSURKZ,WGLO=:WGLO,WGMJJ=:WGMJJ,WGMM=:WGMM,WGAKTKZ=:WGAKTKZ,WGME01=:WGME01,WGME01KG=:WGME01KG,WGME10=:WGME10,WGME10KG=:WGME10KG,WGME11=:WGME11,WGME11KG=:WGME11KG,WGME12=:WGME12,WGME12KG=:WGME12KG,WGME13=:WGME13,WGME13KG=:WGME13KG,WGME14=:WGME14,WGME14KG=:WGME14KG,WGME15=:WGME15,WGME15KG=:WGME15KG,WGME19=:WGME19,WGME19KG=:WGME19KG,WGME20=:WGME20,WGME20KG=:WGME20KG,WGME21=:WGME21,WGME21KG=:WGME21KG,WGME31=:WGME31,WGME31KG=:WGME31KG,WGME32=:WGME32,WGME32KG=:WGME32KG,WGME33=:WGME33,WGME33KG=:WGME33KG,WGME34=:WGME34,WGME34KG=:WGME34KG,WGME35=:WGME35,WGME35KG=:WGME35KG,WGME36=:WGME36,WGME36KG=:WGME36KG,WGME37=:WGME37,WGME37KG=:WGME37KG,WGME40=:WGME40,WGME40KG=:WGME40KG,WGME41=:WGME41,WGME41KG=:WGME41KG,WGME42=:WGME42,WGME42KG=:WGME42KG,WGME43=:WGME43,WGME43KG=:WGME43KG,WGME46=:WGME46,WGME46KG=:WGME46KG,WGME47=:WGME47,WGME47KG=:WGME47KG,WGME48=:WGME48,WGME48KG=:WGME48KG,WGME49=:WGME49,WGME49KG=:WGME49KG,WGME50=:WGME50,WGME50KG=:WGME50KG,WGME51=:WGME51,WGME51KG=:WGME51KG,WGME52=:WGME52,WGME52KG=:WGME52KG,WGME53=:WGME53,WGME53KG=:WGME53KG,WGME55=:WGME55,WGME55KG=:WGME55KG,WGME73=:WGME73,WGME73KG=:WGME73KG,WGME76=:WGME76,WGME76KG=:WGME76KG,WGME79=:WGME79,WGME79KG=:WGME79KG,WGME80=:WGME80,WGME88=:WGME88,WGME89=:WGME89,WGME90=:WGME90,WGME90KG=:WGME90KG,WGME91=:WGME91,WGME91KG=:WGME91KG,WGMER04=:WGMER04,WGMER05=:WGMER05,WGRESV1=:WGRESV1,WGRESV2=:WGRESV2,WGRESV3=:WGRESV3,WGRESV4=:WGRESV4,WGRESV5=:WGRESV5,WGBSTA=:WGBSTA,WGBSTAKG=:WGBSTAKG,WGBSTAN=:WGBSTAN,WGBSTANKG=:WGBSTANKG,WGMEZUTEI=:WGMEZUTEI,WGMEZUTEIKG=:WGMEZUTEIKG,WGMER02=:WGMER02,WGMER02KG=:WGMER02KG,WGBSTKEN=:WGBSTKEN,WGBSTKENKG=:WGBSTKENKG,WGBSTKZU=:WGBSTKZU,WGBSTKZUKG=:WGBSTKZUKG,WGBSTKMA=:WGBSTKMA,WGBSTKMAKG=:WGBSTKMAKG,WGBSTKME=:WGBSTKME,WGBSTKMEKG=:WGBSTKMEKG,WGBSTMA=:WGBSTMA,WGBSTMAKG=:WGBSTMAKG,WGBSTME=:WGBSTME,WGBSTMEKG=:WGBSTMEKG,WGBSTVMA=:WGBSTVMA,WGBSTVMAKG=:WGBSTVMAKG,WGBSTVME=:WGBSTVME,WGBSTVMEKG=:WGBSTVMEKG,WGMEIV=:WGMEIV,WGMEIVKG=:WGMEIVKG,WGINDAT=:WGINDAT,WGINBST=:WGINBST,WGINBSTKG=:WGINBSTKG,WGINALT=:WGINALT,WGINALTKG=:WGINALTKG,WGEKPRMA=:WGEKPRMA,WGEKPRME=:WGEKPRME,WGEKPRZU=:WGEKPRZU,WGVRPR=:WGVRPR,WGDLABST=:WGDLABST,WGDLABSTKG=:WGDLABSTKG,WGDLATAG=:WGDLATAG,WGMINBST=:WGMINBST,WGMINBSTKG=:WGMINBSTKG,WGMAXBST=:WGMAXBST,WGMAXBSTKG=:WGMAXBSTKG,WGFERTKZ=:WGFERTKZ,WGBRT=:WGBRT,WGGRQM=:WGGRQM,WGGRLFD=:WGGRLFD,WGUEBER=:WGUEBER,WGAENDZL=:WGAENDZL,WGAENB=:WGAENB,WGAEND=:WGAEND,WGNEUB=:WGNEUB,WGNEUD=:WGNEUD,WGFILLER=:WGFILLER WHERE    WGMANDANT=:WGMANDANT AND WGSA=:WGSA AND WGKUNDNR=:WGKUNDNR AND WGWERK=:WGWERK  AND WGABT=:WGABT AND WGWAKZ=:WGWAKZ AND WGART=:WGART AND WGVAR=:WGVAR  AND WGFARBE=:WGFARBE AND WGBESCHICH=:WGBESCHICH AND WGDESS=:WGDESS AND WGCOLORIT=:WGCOLORIT  AND WGZUSTAND=:WGZUSTAND AND WGZENSUR=:WGZENSUR AND WGZENSURKZ=:WGZENSURKZ AND WGLO=:WGLO AND WGMJJ=:WGMJJ AND WGMM=:WGMM ";
            // Each key name is added once even though the SQL uses it twice, once in SET and once
            // in WHERE. System.Data.OracleClient binds parameters by name, so one parameter fills
            // both placeholders and the order of the Add calls need not match the SQL. Every
            // parameter is declared NVarChar and filled through ToString(), so a DBNull cell is
            // bound as a string and not as DBNull.Value. Columns that are not text in the table
            // rely on the server converting that string to the column type.
            cm.Parameters.Add("WGMANDANT", OracleType.NVarChar).Value = dwData["WGMANDANT"].ToString();
            cm.Parameters.Add("WGSA", OracleType.NVarChar).Value = dwData["WGSA"].ToString();
            cm.Parameters.Add("WGKUNDNR", OracleType.NVarChar).Value = dwData["WGKUNDNR"].ToString();
            cm.Parameters.Add("WGWERK", OracleType.NVarChar).Value = dwData["WGWERK"].ToString();
            cm.Parameters.Add("WGABT", OracleType.NVarChar).Value = dwData["WGABT"].ToString();
            cm.Parameters.Add("WGWAKZ", OracleType.NVarChar).Value = dwData["WGWAKZ"].ToString();
            cm.Parameters.Add("WGART", OracleType.NVarChar).Value = dwData["WGART"].ToString();
            cm.Parameters.Add("WGDESS", OracleType.NVarChar).Value = dwData["WGDESS"].ToString();
            cm.Parameters.Add("WGCOLORIT", OracleType.NVarChar).Value = dwData["WGCOLORIT"].ToString();
            cm.Parameters.Add("WGFARBE", OracleType.NVarChar).Value = dwData["WGFARBE"].ToString();
            cm.Parameters.Add("WGBESCHICH", OracleType.NVarChar).Value = dwData["WGBESCHICH"].ToString();
            cm.Parameters.Add("WGVAR", OracleType.NVarChar).Value = dwData["WGVAR"].ToString();
            cm.Parameters.Add("WGZUSTAND", OracleType.NVarChar).Value = dwData["WGZUSTAND"].ToString();
            cm.Parameters.Add("WGZENSUR", OracleType.NVarChar).Value = dwData["WGZENSUR"].ToString();
            cm.Parameters.Add("WGZENSURKZ", OracleType.NVarChar).Value = dwData["WGZENSURKZ"].ToString();
            cm.Parameters.Add("WGLO", OracleType.NVarChar).Value = dwData["WGLO"].ToString();
            cm.Parameters.Add("WGMJJ", OracleType.NVarChar).Value = dwData["WGMJJ"].ToString();
            // WGMM closes the run of key columns that the WHERE clause uses. From the next line
            // on, the parameters only feed the SET list.
            cm.Parameters.Add("WGMM", OracleType.NVarChar).Value = dwData["WGMM"].ToString();
            // The value columns follow in the same order as the SET list. Numeric or date cells
            // are turned into text with the current thread culture, so the string sent depends on
            // that culture. For example, a decimal 12.5 becomes "12.5" where the decimal separator
            // is a point but "12,5" where it is a comma, and the server must accept whichever text
            // arrives for the column's type.
            cm.Parameters.Add("WGAKTKZ", OracleType.NVarChar).Value = dwData["WGAKTKZ"].ToString();
            cm.Parameters.Add("WGME01", OracleType.NVarChar).Value = dwData["WGME01"].ToString();
            cm.Parameters.Add("WGME01KG", OracleType.NVarChar).Value = dwData["WGME01KG"].ToString();
            cm.Parameters.Add("WGME10", OracleType.NVarChar).Value = dwData["WGME10"].ToString();
            cm.Parameters.Add("WGME10KG", OracleType.NVarChar).Value = dwData["WGME10KG"].ToString();
            cm.Parameters.Add("WGME11", OracleType.NVarChar).Value = dwData["WGME11"].ToString();
            cm.Parameters.Add("WGME11KG", OracleType.NVarChar).Value = dwData["WGME11KG"].ToString();
            cm.Parameters.Add("WGME12", OracleType.NVarChar).Value = dwData["WGME12"].ToString();
            cm.Parameters.Add("WGME12KG", OracleType.NVarChar).Value = dwData["WGME12KG"].ToString();
            cm.Parameters.Add("WGME13", OracleType.NVarChar).Value = dwData["WGME13"].ToString();
            cm.Parameters.Add("WGME13KG", OracleType.NVarChar).Value = dwData["WGME13KG"].ToString();
            cm.Parameters.Add("WGME14", OracleType.NVarChar).Value = dwData["WGME14"].ToString();
            cm.Parameters.Add("WGME14KG", OracleType.NVarChar).Value = dwData["WGME14KG"].ToString();
            cm.Parameters.Add("WGME15", OracleType.NVarChar).Value = dwData["WGME15"].ToString();
            cm.Parameters.Add("WGME15KG", OracleType.NVarChar).Value = dwData["WGME15KG"].ToString();
            cm.Parameters.Add("WGME19", OracleType.NVarChar).Value = dwData["WGME19"].ToString();
            cm.Parameters.Add("WGME19KG", OracleType.NVarChar).Value = dwData["WGME19KG"].ToString();
            cm.Parameters.Add("WGME20", OracleType.NVarChar).Value = dwData["WGME20"].ToString();
            cm.Parameters.Add("WGME20KG", OracleType.NVarChar).Value = dwData["WGME20KG"].ToString();
            cm.Parameters.Add("WGME21", OracleType.NVarChar).Value = dwData["WGME21"].ToString();
            cm.Parameters.Add("WGME21KG", OracleType.NVarChar).Value = dwData["WGME21KG"].ToString();
            cm.Parameters.Add("WGME31", OracleType.NVarChar).Value = dwData["WGME31"].ToString();
            cm.Parameters.Add("WGME31KG", OracleType.NVarChar).Value = dwData["WGME31KG"].ToString();
            cm.Parameters.Add("WGME32", OracleType.NVarChar).Value = dwData["WGME32"].ToString();
            cm.Parameters.Add("WGME32KG", OracleType.NVarChar).Value = dwData["WGME32KG"].ToString();
            cm.Parameters.Add("WGME33", OracleType.NVarChar).Value = dwData["WGME33"].ToString();
            cm.Parameters.Add("WGME33KG", OracleType.NVarChar).Value = dwData["WGME33KG"].ToString();
            cm.Parameters.Add("WGME34", OracleType.NVarChar).Value = dwData["WGME34"].ToString();
            cm.Parameters.Add("WGME34KG", OracleType.NVarChar).Value = dwData["WGME34KG"].ToString();
            cm.Parameters.Add("WGME35", OracleType.NVarChar).Value = dwData["WGME35"].ToString();
            cm.Parameters.Add("WGME35KG", OracleType.NVarChar).Value = dwData["WGME35KG"].ToString();
            cm.Parameters.Add("WGME36", OracleType.NVarChar).Value = dwData["WGME36"].ToString();
            cm.Parameters.Add("WGME36KG", OracleType.NVarChar).Value = dwData["WGME36KG"].ToString();
            cm.Parameters.Add("WGME37", OracleType.NVarChar).Value = dwData["WGME37"].ToString();
            cm.Parameters.Add("WGME37KG", OracleType.NVarChar).Value = dwData["WGME37KG"].ToString();
            cm.Parameters.Add("WGME40", OracleType.NVarChar).Value = dwData["WGME40"].ToString();
            cm.Parameters.Add("WGME40KG", OracleType.NVarChar).Value = dwData["WGME40KG"].ToString();
            cm.Parameters.Add("WGME41", OracleType.NVarChar).Value = dwData["WGME41"].ToString();
            cm.Parameters.Add("WGME41KG", OracleType.NVarChar).Value = dwData["WGME41KG"].ToString();
            cm.Parameters.Add("WGME42", OracleType.NVarChar).Value = dwData["WGME42"].ToString();
            cm.Parameters.Add("WGME42KG", OracleType.NVarChar).Value = dwData["WGME42KG"].ToString();
            cm.Parameters.Add("WGME43", OracleType.NVarChar).Value = dwData["WGME43"].ToString();
            cm.Parameters.Add("WGME43KG", OracleType.NVarChar).Value = dwData["WGME43KG"].ToString();
            cm.Parameters.Add("WGME46", OracleType.NVarChar).Value = dwData["WGME46"].ToString();
            cm.Parameters.Add("WGME46KG", OracleType.NVarChar).Value = dwData["WGME46KG"].ToString();
            cm.Parameters.Add("WGME47", OracleType.NVarChar).Value = dwData["WGME47"].ToString();
            cm.Parameters.Add("WGME47KG", OracleType.NVarChar).Value = dwData["WGME47KG"].ToString();
            cm.Parameters.Add("WGME48", OracleType.NVarChar).Value = dwData["WGME48"].ToString();
            cm.Parameters.Add("WGME48KG", OracleType.NVarChar).Value = dwData["WGME48KG"].ToString();
            cm.Parameters.Add("WGME49", OracleType.NVarChar).Value = dwData["WGME49"].ToString();
            cm.Parameters.Add("WGME49KG", OracleType.NVarChar).Value = dwData["WGME49KG"].ToString();
            cm.Parameters.Add("WGME50", OracleType.NVarChar).Value = dwData["WGME50"].ToString();
            cm.Parameters.Add("WGME50KG", OracleType.NVarChar).Value = dwData["WGME50KG"].ToString();
            cm.Parameters.Add("WGME51", OracleType.NVarChar).Value = dwData["WGME51"].ToString();
            cm.Parameters.Add("WGME51KG", OracleType.NVarChar).Value = dwData["WGME51KG"].ToString();
            cm.Parameters.Add("WGME52", OracleType.NVarChar).Value = dwData["WGME52"].ToString();
            cm.Parameters.Add("WGME52KG", OracleType.NVarChar).Value = dwData["WGME52KG"].ToString();
            cm.Parameters.Add("WGME53", OracleType.NVarChar).Value = dwData["WGME53"].ToString();
            cm.Parameters.Add("WGME53KG", OracleType.NVarChar).Value = dwData["WGME53KG"].ToString();
            cm.Parameters.Add("WGME55", OracleType.NVarChar).Value = dwData["WGME55"].ToString();
            cm.Parameters.Add("WGME55KG", OracleType.NVarChar).Value = dwData["WGME55KG"].ToString();
            cm.Parameters.Add("WGME73", OracleType.NVarChar).Value = dwData["WGME73"].ToString();
            cm.Parameters.Add("WGME73KG", OracleType.NVarChar).Value = dwData["WGME73KG"].ToString();
            cm.Parameters.Add("WGME76", OracleType.NVarChar).Value = dwData["WGME76"].ToString();
            cm.Parameters.Add("WGME76KG", OracleType.NVarChar).Value = dwData["WGME76KG"].ToString();
            cm.Parameters.Add("WGME79", OracleType.NVarChar).Value = dwData["WGME79"].ToString();
            cm.Parameters.Add("WGME79KG", OracleType.NVarChar).Value = dwData["WGME79KG"].ToString();
            // WGME80, WGME88 and WGME89 have no KG partner in either the SET list or these
            // parameters, unlike the paired columns around them. Giving one of them a partner
            // needs both a new placeholder in the SQL text and a matching Add call here.
            cm.Parameters.Add("WGME80", OracleType.NVarChar).Value = dwData["WGME80"].ToString();
            cm.Parameters.Add("WGME88", OracleType.NVarChar).Value = dwData["WGME88"].ToString();
            cm.Parameters.Add("WGME89", OracleType.NVarChar).Value = dwData["WGME89"].ToString();
            cm.Parameters.Add("WGME90", OracleType.NVarChar).Value = dwData["WGME90"].ToString();
            cm.Parameters.Add("WGME90KG", OracleType.NVarChar).Value = dwData["WGME90KG"].ToString();
            cm.Parameters.Add("WGME91", OracleType.NVarChar).Value = dwData["WGME91"].ToString();
            cm.Parameters.Add("WGME91KG", OracleType.NVarChar).Value = dwData["WGME91KG"].ToString();
            cm.Parameters.Add("WGMER04", OracleType.NVarChar).Value = dwData["WGMER04"].ToString();
            cm.Parameters.Add("WGMER05", OracleType.NVarChar).Value = dwData["WGMER05"].ToString();
            cm.Parameters.Add("WGRESV1", OracleType.NVarChar).Value = dwData["WGRESV1"].ToString();
            cm.Parameters.Add("WGRESV2", OracleType.NVarChar).Value = dwData["WGRESV2"].ToString();
            cm.Parameters.Add("WGRESV3", OracleType.NVarChar).Value = dwData["WGRESV3"].ToString();
            cm.Parameters.Add("WGRESV4", OracleType.NVarChar).Value = dwData["WGRESV4"].ToString();
            cm.Parameters.Add("WGRESV5", OracleType.NVarChar).Value = dwData["WGRESV5"].ToString();
            // The WGBST* quantities are copied exactly as the row holds them. Nothing in this
            // method adds, compares or balances them, so any consistency between a value and its
            // KG partner has to hold in dwData before the call.
            cm.Parameters.Add("WGBSTA", OracleType.NVarChar).Value = dwData["WGBSTA"].ToString();
            cm.Parameters.Add("WGBSTAKG", OracleType.NVarChar).Value = dwData["WGBSTAKG"].ToString();
            cm.Parameters.Add("WGBSTAN", OracleType.NVarChar).Value = dwData["WGBSTAN"].ToString();
            cm.Parameters.Add("WGBSTANKG", OracleType.NVarChar).Value = dwData["WGBSTANKG"].ToString();
            cm.Parameters.Add("WGMEZUTEI", OracleType.NVarChar).Value = dwData["WGMEZUTEI"].ToString();
            cm.Parameters.Add("WGMEZUTEIKG", OracleType.NVarChar).Value = dwData["WGMEZUTEIKG"].ToString();
            cm.Parameters.Add("WGMER02", OracleType.NVarChar).Value = dwData["WGMER02"].ToString();
            cm.Parameters.Add("WGMER02KG", OracleType.NVarChar).Value = dwData["WGMER02KG"].ToString();
            cm.Parameters.Add("WGBSTKEN", OracleType.NVarChar).Value = dwData["WGBSTKEN"].ToString();
            cm.Parameters.Add("WGBSTKENKG", OracleType.NVarChar).Value = dwData["WGBSTKENKG"].ToString();
            cm.Parameters.Add("WGBSTKZU", OracleType.NVarChar).Value = dwData["WGBSTKZU"].ToString();
            cm.Parameters.Add("WGBSTKZUKG", OracleType.NVarChar).Value = dwData["WGBSTKZUKG"].ToString();
            cm.Parameters.Add("WGBSTKMA", OracleType.NVarChar).Value = dwData["WGBSTKMA"].ToString();
            cm.Parameters.Add("WGBSTKMAKG", OracleType.NVarChar).Value = dwData["WGBSTKMAKG"].ToString();
            cm.Parameters.Add("WGBSTKME", OracleType.NVarChar).Value = dwData["WGBSTKME"].ToString();
            cm.Parameters.Add("WGBSTKMEKG", OracleType.NVarChar).Value = dwData["WGBSTKMEKG"].ToString();
            cm.Parameters.Add("WGBSTMA", OracleType.NVarChar).Value = dwData["WGBSTMA"].ToString();
            cm.Parameters.Add("WGBSTMAKG", OracleType.NVarChar).Value = dwData["WGBSTMAKG"].ToString();
            cm.Parameters.Add("WGBSTME", OracleType.NVarChar).Value = dwData["WGBSTME"].ToString();
            cm.Parameters.Add("WGBSTMEKG", OracleType.NVarChar).Value = dwData["WGBSTMEKG"].ToString();
            cm.Parameters.Add("WGBSTVMA", OracleType.NVarChar).Value = dwData["WGBSTVMA"].ToString();
            cm.Parameters.Add("WGBSTVMAKG", OracleType.NVarChar).Value = dwData["WGBSTVMAKG"].ToString();
            cm.Parameters.Add("WGBSTVME", OracleType.NVarChar).Value = dwData["WGBSTVME"].ToString();
            cm.Parameters.Add("WGBSTVMEKG", OracleType.NVarChar).Value = dwData["WGBSTVMEKG"].ToString();
            cm.Parameters.Add("WGMEIV", OracleType.NVarChar).Value = dwData["WGMEIV"].ToString();
            cm.Parameters.Add("WGMEIVKG", OracleType.NVarChar).Value = dwData["WGMEIVKG"].ToString();
            // WGINDAT is bound as text like every other column. If the DataRow holds it as a
            // DateTime, the value arrives formatted by the current culture's date pattern and not
            // as an Oracle DATE parameter.
            cm.Parameters.Add("WGINDAT", OracleType.NVarChar).Value = dwData["WGINDAT"].ToString();
            cm.Parameters.Add("WGINBST", OracleType.NVarChar).Value = dwData["WGINBST"].ToString();
            cm.Parameters.Add("WGINBSTKG", OracleType.NVarChar).Value = dwData["WGINBSTKG"].ToString();
            cm.Parameters.Add("WGINALT", OracleType.NVarChar).Value = dwData["WGINALT"].ToString();
            cm.Parameters.Add("WGINALTKG", OracleType.NVarChar).Value = dwData["WGINALTKG"].ToString();
            // The price and stock-limit columns from here on go through the same ToString() path.
            // A culture with a comma decimal separator therefore affects them just as it affects
            // the quantity columns above.
            cm.Parameters.Add("WGEKPRMA", OracleType.NVarChar).Value = dwData["WGEKPRMA"].ToString();
            cm.Parameters.Add("WGEKPRME", OracleType.NVarChar).Value = dwData["WGEKPRME"].ToString();
            cm.Parameters.Add("WGEKPRZU", OracleType.NVarChar).Value = dwData["WGEKPRZU"].ToString();
            cm.Parameters.Add("WGVRPR", OracleType.NVarChar).Value = dwData["WGVRPR"].ToString();
            cm.Parameters.Add("WGDLABST", OracleType.NVarChar).Value = dwData["WGDLABST"].ToString();
            cm.Parameters.Add("WGDLABSTKG", OracleType.NVarChar).Value = dwData["WGDLABSTKG"].ToString();
            cm.Parameters.Add("WGDLATAG", OracleType.NVarChar).Value = dwData["WGDLATAG"].ToString();
            cm.Parameters.Add("WGMINBST", OracleType.NVarChar).Value = dwData["WGMINBST"].ToString();
            cm.Parameters.Add("WGMINBSTKG", OracleType.NVarChar).Value = dwData["WGMINBSTKG"].ToString();
            cm.Parameters.Add("WGMAXBST", OracleType.NVarChar).Value = dwData["WGMAXBST"].ToString();
            cm.Parameters.Add("WGMAXBSTKG", OracleType.NVarChar).Value = dwData["WGMAXBSTKG"].ToString();
            cm.Parameters.Add("WGFERTKZ", OracleType.NVarChar).Value = dwData["WGFERTKZ"].ToString();
            cm.Parameters.Add("WGBRT", OracleType.NVarChar).Value = dwData["WGBRT"].ToString();
            cm.Parameters.Add("WGGRQM", OracleType.NVarChar).Value = dwData["WGGRQM"].ToString();
            cm.Parameters.Add("WGGRLFD", OracleType.NVarChar).Value = dwData["WGGRLFD"].ToString();
            cm.Parameters.Add("WGUEBER", OracleType.NVarChar).Value = dwData["WGUEBER"].ToString();
            // WGAENDZL and the columns after it are written as the row holds them. This method
            // computes none of its values itself, so anything the caller wants stored in these
            // columns must already be set on dwData.
            cm.Parameters.Add("WGAENDZL", OracleType.NVarChar).Value = dwData["WGAENDZL"].ToString();
            cm.Parameters.Add("WGAENB", OracleType.NVarChar).Value = dwData["WGAENB"].ToString();
            cm.Parameters.Add("WGAEND", OracleType.NVarChar).Value = dwData["WGAEND"].ToString();
            cm.Parameters.Add("WGNEUB", OracleType.NVarChar).Value = dwData["WGNEUB"].ToString();
            cm.Parameters.Add("WGNEUD", OracleType.NVarChar).Value = dwData["WGNEUD"].ToString();
            // WGFILLER is the last placeholder in the SET list and the last Add call. All
            // parameters must be bound before the hand-off below, because the command is not
            // touched again after it.
            cm.Parameters.Add("WGFILLER", OracleType.NVarChar).Value = dwData["WGFILLER"].ToString();
            // The finished command goes to Connect2Proxy as the final step. UpdateWGBST returns
            // nothing and reads back no row count, so the caller cannot tell from this method
            // whether a row matched the key.
            Connect2Proxy(cm);
        }
    }
      	
}
