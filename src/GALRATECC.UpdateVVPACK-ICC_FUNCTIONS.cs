/*
 * Writes edited rows back to five Oracle tables, with one method per table: VVPACK, ICC_XDECK,
 * ICC_FOLDERS, ICC_MENUDEF and ICC_FUNCTIONS. Each method follows the same path. It creates a
 * command from OracleDB and sets a parameterized UPDATE text. It then adds one NVarChar parameter
 * per column, each read from the given DataRow through ToString, and passes the command to
 * Connect2Proxy. The row to change is found by key parameters taken from that same DataRow. The
 * methods share nothing but OracleDB and Connect2Proxy, need no call order among themselves, and
 * return nothing to the caller.
 */
using System.Data;
using System.Windows.Forms;
using System.Data.OracleClient;
using WPFExcelReport;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : BaseFunction
    {
        /// <summary>
        /// Updates the VVPACK row found by VVPMANDANT, VVPLIEFSCH and VVPPACKNR, overwriting every
        /// listed column with the text of the matching dwData cell. Every column named below must
        /// exist in dwData's table, or the indexer throws before any SQL reaches Connect2Proxy. A
        /// null dwData throws at the first read.
        /// </summary>
        public void UpdateVVPACK(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet dsTemp = new DataSet();
            // The command is created from OracleDB. Nothing in this method opens, executes or
            // disposes it; all of that is left to whatever Connect2Proxy does with it.
            OracleCommand MyCommand = OracleDB.CreateCommand();
            // The three key columns appear both in SET and in WHERE, each bound to a single
            // parameter. They are therefore written back with the very values used to find the
            // row, so this statement can never move a row to a new key. Changing a key would need
            // a different statement.
            MyCommand.CommandText = @"UPDATE VVPACK SET VVPMANDANT=:VVPMANDANT,VVPLIEFSCH=:VVPLIEFSCH,VVPPACKNR=:VVPPACKNR,VVPAENDZL=:VVPAENDZL,VVPAENDBEN=:VVPAENDBEN,VVPAENDDAT=:VVPAENDDAT,VVPUEBLIEFSCH=:VVPUEBLIEFSCH,VVPINPACKNR=:VVPINPACKNR,VVPPADNR=:VVPPADNR,VVPPACKTYP=:VVPPACKTYP,VVPBRUTTO=:VVPBRUTTO,VVPNETTO=:VVPNETTO,VVPTARA=:VVPTARA,VVPWERT=:VVPWERT,VVPFRACHTBE=:VVPFRACHTBE,VVPZUSCHLAG=:VVPZUSCHLAG,VVPFRNETTO=:VVPFRNETTO,VVPNEBENKO=:VVPNEBENKO,VVPWAEHRSLN=:VVPWAEHRSLN,VVPLIEFNR=:VVPLIEFNR,VVPRENR=:VVPRENR,VVPREPOS=:VVPREPOS,VVPREDAT=:VVPREDAT,VVPTPMA=:VVPTPMA,VVPTPMNR=:VVPTPMNR,VVPPORTO=:VVPPORTO,VVPRAUFKRS=:VVPRAUFKRS,VVPRAUFLFD=:VVPRAUFLFD,VVPRAUFPOS=:VVPRAUFPOS,VVPTEILNR=:VVPTEILNR,VVPVOLUMEN=:VVPVOLUMEN,VVPLAENGE=:VVPLAENGE,VVPBREITE=:VVPBREITE,VVPHOEHE=:VVPHOEHE,VVPKZMANUELL=:VVPKZMANUELL,VVPHUELGEW=:VVPHUELGEW,VVPHANGEW=:VVPHANGEW,VVPSPULEN=:VVPSPULEN,VVPPKDNR=:VVPPKDNR,VVPGEWGEW=:VVPGEWGEW,VVPENDE=:VVPENDE,VVPSHIPM=:VVPSHIPM,VVPAUTOPN=:VVPAUTOPN,VVPSERVICE=:VVPSERVICE,VVPOHNEBST=:VVPOHNEBST,VVPRAMPE=:VVPRAMPE,VVPFILLER=:VVPFILLER WHERE    VVPMANDANT=:VVPMANDANT AND VVPLIEFSCH=:VVPLIEFSCH AND VVPPACKNR=:VVPPACKNR";
            // System.Data.OracleClient binds parameters by name. The order of these Add calls need
            // not follow the SQL text, and each :NAME occurrence, whether in SET or in WHERE,
            // takes the one parameter of that name.
            MyCommand.Parameters.Add("VVPMANDANT", OracleType.NVarChar).Value = dwData["VVPMANDANT"].ToString();
            // ToString turns a DBNull cell into an empty string, which Oracle stores as NULL. An
            // empty key value therefore matches no row, because NULL never compares equal.
            MyCommand.Parameters.Add("VVPLIEFSCH", OracleType.NVarChar).Value = dwData["VVPLIEFSCH"].ToString();
            MyCommand.Parameters.Add("VVPPACKNR", OracleType.NVarChar).Value = dwData["VVPPACKNR"].ToString();
            MyCommand.Parameters.Add("VVPAENDZL", OracleType.NVarChar).Value = dwData["VVPAENDZL"].ToString();
            MyCommand.Parameters.Add("VVPAENDBEN", OracleType.NVarChar).Value = dwData["VVPAENDBEN"].ToString();
            // Dates are sent as text, not as date values. ToString formats a DateTime with the
            // current culture, so the text reaching Oracle depends on the client's settings, and
            // the server must be able to convert it to the column type.
            MyCommand.Parameters.Add("VVPAENDDAT", OracleType.NVarChar).Value = dwData["VVPAENDDAT"].ToString();
            MyCommand.Parameters.Add("VVPUEBLIEFSCH", OracleType.NVarChar).Value = dwData["VVPUEBLIEFSCH"].ToString();
            MyCommand.Parameters.Add("VVPINPACKNR", OracleType.NVarChar).Value = dwData["VVPINPACKNR"].ToString();
            MyCommand.Parameters.Add("VVPPADNR", OracleType.NVarChar).Value = dwData["VVPPADNR"].ToString();
            MyCommand.Parameters.Add("VVPPACKTYP", OracleType.NVarChar).Value = dwData["VVPPACKTYP"].ToString();
            // Weights, prices and dimensions are also sent as culture-formatted text. For example,
            // a decimal 12.5 becomes "12,5" under a culture that uses a comma separator, and
            // "12.5" under one that uses a point.
            MyCommand.Parameters.Add("VVPBRUTTO", OracleType.NVarChar).Value = dwData["VVPBRUTTO"].ToString();
            MyCommand.Parameters.Add("VVPNETTO", OracleType.NVarChar).Value = dwData["VVPNETTO"].ToString();
            MyCommand.Parameters.Add("VVPTARA", OracleType.NVarChar).Value = dwData["VVPTARA"].ToString();
            MyCommand.Parameters.Add("VVPWERT", OracleType.NVarChar).Value = dwData["VVPWERT"].ToString();
            MyCommand.Parameters.Add("VVPFRACHTBE", OracleType.NVarChar).Value = dwData["VVPFRACHTBE"].ToString();
            MyCommand.Parameters.Add("VVPZUSCHLAG", OracleType.NVarChar).Value = dwData["VVPZUSCHLAG"].ToString();
            MyCommand.Parameters.Add("VVPFRNETTO", OracleType.NVarChar).Value = dwData["VVPFRNETTO"].ToString();
            MyCommand.Parameters.Add("VVPNEBENKO", OracleType.NVarChar).Value = dwData["VVPNEBENKO"].ToString();
            MyCommand.Parameters.Add("VVPWAEHRSLN", OracleType.NVarChar).Value = dwData["VVPWAEHRSLN"].ToString();
            MyCommand.Parameters.Add("VVPLIEFNR", OracleType.NVarChar).Value = dwData["VVPLIEFNR"].ToString();
            MyCommand.Parameters.Add("VVPRENR", OracleType.NVarChar).Value = dwData["VVPRENR"].ToString();
            MyCommand.Parameters.Add("VVPREPOS", OracleType.NVarChar).Value = dwData["VVPREPOS"].ToString();
            MyCommand.Parameters.Add("VVPREDAT", OracleType.NVarChar).Value = dwData["VVPREDAT"].ToString();
            MyCommand.Parameters.Add("VVPTPMA", OracleType.NVarChar).Value = dwData["VVPTPMA"].ToString();
            MyCommand.Parameters.Add("VVPTPMNR", OracleType.NVarChar).Value = dwData["VVPTPMNR"].ToString();
            MyCommand.Parameters.Add("VVPPORTO", OracleType.NVarChar).Value = dwData["VVPPORTO"].ToString();
            MyCommand.Parameters.Add("VVPRAUFKRS", OracleType.NVarChar).Value = dwData["VVPRAUFKRS"].ToString();
            MyCommand.Parameters.Add("VVPRAUFLFD", OracleType.NVarChar).Value = dwData["VVPRAUFLFD"].ToString();
            MyCommand.Parameters.Add("VVPRAUFPOS", OracleType.NVarChar).Value = dwData["VVPRAUFPOS"].ToString();
            MyCommand.Parameters.Add("VVPTEILNR", OracleType.NVarChar).Value = dwData["VVPTEILNR"].ToString();
            MyCommand.Parameters.Add("VVPVOLUMEN", OracleType.NVarChar).Value = dwData["VVPVOLUMEN"].ToString();
            MyCommand.Parameters.Add("VVPLAENGE", OracleType.NVarChar).Value = dwData["VVPLAENGE"].ToString();
            MyCommand.Parameters.Add("VVPBREITE", OracleType.NVarChar).Value = dwData["VVPBREITE"].ToString();
            MyCommand.Parameters.Add("VVPHOEHE", OracleType.NVarChar).Value = dwData["VVPHOEHE"].ToString();
            MyCommand.Parameters.Add("VVPKZMANUELL", OracleType.NVarChar).Value = dwData["VVPKZMANUELL"].ToString();
            MyCommand.Parameters.Add("VVPHUELGEW", OracleType.NVarChar).Value = dwData["VVPHUELGEW"].ToString();
            MyCommand.Parameters.Add("VVPHANGEW", OracleType.NVarChar).Value = dwData["VVPHANGEW"].ToString();
            MyCommand.Parameters.Add("VVPSPULEN", OracleType.NVarChar).Value = dwData["VVPSPULEN"].ToString();
            MyCommand.Parameters.Add("VVPPKDNR", OracleType.NVarChar).Value = dwData["VVPPKDNR"].ToString();
            MyCommand.Parameters.Add("VVPGEWGEW", OracleType.NVarChar).Value = dwData["VVPGEWGEW"].ToString();
            MyCommand.Parameters.Add("VVPENDE", OracleType.NVarChar).Value = dwData["VVPENDE"].ToString();
            MyCommand.Parameters.Add("VVPSHIPM", OracleType.NVarChar).Value = dwData["VVPSHIPM"].ToString();
            MyCommand.Parameters.Add("VVPAUTOPN", OracleType.NVarChar).Value = dwData["VVPAUTOPN"].ToString();
            MyCommand.Parameters.Add("VVPSERVICE", OracleType.NVarChar).Value = dwData["VVPSERVICE"].ToString();
            MyCommand.Parameters.Add("VVPOHNEBST", OracleType.NVarChar).Value = dwData["VVPOHNEBST"].ToString();
            MyCommand.Parameters.Add("VVPRAMPE", OracleType.NVarChar).Value = dwData["VVPRAMPE"].ToString();
            MyCommand.Parameters.Add("VVPFILLER", OracleType.NVarChar).Value = dwData["VVPFILLER"].ToString();
            // The command now holds 47 parameters, one per SET column. This matches the 47 columns
            // in the SQL, so adding a column means extending both the text and the parameter list.
            Connect2Proxy(MyCommand);
        }

        /// <summary>
        /// Updates the ICC_XDECK row found by MANDANT, KRS, LFD, POS, UPOS and MTYPE. It rewrites
        /// the descriptive, quantity, price and value columns from dwData as they stand.
        /// </summary>
        public void UpdateICC_XDECK(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet dsTemp = new DataSet();
            OracleCommand MyCommand = OracleDB.CreateCommand();
            // MTYPE sits both in SET and in WHERE with one parameter, so it is only ever written
            // back unchanged. MANDANT, KRS, LFD, POS and UPOS appear only in WHERE and are never
            // set.
            MyCommand.CommandText = @" UPDATE ICC_XDECK SET CONTROL=:CONTROL,FART=:FART,FVAR=:FVAR,FCOLOR=:FCOLOR,FASIZE=:FASIZE,TQTY=:TQTY,MTYPE=:MTYPE,ENDDATE=:ENDDATE,ART=:ART,VAR=:VAR,COLOR=:COLOR,ASIZE=:ASIZE,UM=:UM,CDES=:CDES,ARTDES=:ARTDES,QTYSTD=:QTYSTD,QTYPLAN=:QTYPLAN,QTYACT=:QTYACT,PRSTD=:PRSTD,PREK=:PREK,PRPLAN=:PRPLAN,VQTYSTDPRSTD=:VQTYSTDPRSTD,VQTYSTDPREK=:VQTYSTDPREK,VQTYSTDPRPLAN=:VQTYSTDPRPLAN,VQTYPLANPRSTD=:VQTYPLANPRSTD,VQTYPLANPREK=:VQTYPLANPREK,VQTYPLANPRPLAN=:VQTYPLANPRPLAN,VQTYACTPRSTD=:VQTYACTPRSTD,VQTYACTPREK=:VQTYACTPREK,VQTYACTPRPLAN=:VQTYACTPRPLAN,REQ=:REQ,SELLER=:SELLER,SELLERNAME=:SELLERNAME,EKPAUF=:EKPAUF,REMARK=:REMARK WHERE    MANDANT=:MANDANT AND KRS=:KRS AND LFD=:LFD AND POS=:POS AND UPOS=:UPOS AND MTYPE=:MTYPE";
            // MANDANT is added first although it appears only in WHERE, and REMARK is added before
            // EKPAUF although the SQL lists them the other way round. Because binding is by name,
            // neither order has any effect.
            MyCommand.Parameters.Add("MANDANT", OracleType.NVarChar).Value = dwData["MANDANT"].ToString();
            MyCommand.Parameters.Add("CONTROL", OracleType.NVarChar).Value = dwData["CONTROL"].ToString();
            MyCommand.Parameters.Add("FART", OracleType.NVarChar).Value = dwData["FART"].ToString();
            MyCommand.Parameters.Add("FVAR", OracleType.NVarChar).Value = dwData["FVAR"].ToString();
            MyCommand.Parameters.Add("FCOLOR", OracleType.NVarChar).Value = dwData["FCOLOR"].ToString();
            MyCommand.Parameters.Add("FASIZE", OracleType.NVarChar).Value = dwData["FASIZE"].ToString();
            // The DataRow indexer returns the current value of each cell. If a caller edited KRS,
            // LFD, POS or UPOS in the row, the update targets the row named by the new values, not
            // the one originally loaded.
            MyCommand.Parameters.Add("KRS", OracleType.NVarChar).Value = dwData["KRS"].ToString();
            MyCommand.Parameters.Add("LFD", OracleType.NVarChar).Value = dwData["LFD"].ToString();
            MyCommand.Parameters.Add("POS", OracleType.NVarChar).Value = dwData["POS"].ToString();
            MyCommand.Parameters.Add("TQTY", OracleType.NVarChar).Value = dwData["TQTY"].ToString();
            MyCommand.Parameters.Add("UPOS", OracleType.NVarChar).Value = dwData["UPOS"].ToString();
            MyCommand.Parameters.Add("MTYPE", OracleType.NVarChar).Value = dwData["MTYPE"].ToString();
            MyCommand.Parameters.Add("ENDDATE", OracleType.NVarChar).Value = dwData["ENDDATE"].ToString();
            MyCommand.Parameters.Add("ART", OracleType.NVarChar).Value = dwData["ART"].ToString();
            MyCommand.Parameters.Add("VAR", OracleType.NVarChar).Value = dwData["VAR"].ToString();
            MyCommand.Parameters.Add("COLOR", OracleType.NVarChar).Value = dwData["COLOR"].ToString();
            MyCommand.Parameters.Add("ASIZE", OracleType.NVarChar).Value = dwData["ASIZE"].ToString();
            MyCommand.Parameters.Add("UM", OracleType.NVarChar).Value = dwData["UM"].ToString();
            MyCommand.Parameters.Add("CDES", OracleType.NVarChar).Value = dwData["CDES"].ToString();
            MyCommand.Parameters.Add("ARTDES", OracleType.NVarChar).Value = dwData["ARTDES"].ToString();
            // The quantity and price columns travel as culture-formatted text, like the numeric
            // columns of VVPACK.
            MyCommand.Parameters.Add("QTYSTD", OracleType.NVarChar).Value = dwData["QTYSTD"].ToString();
            MyCommand.Parameters.Add("QTYPLAN", OracleType.NVarChar).Value = dwData["QTYPLAN"].ToString();
            MyCommand.Parameters.Add("QTYACT", OracleType.NVarChar).Value = dwData["QTYACT"].ToString();
            MyCommand.Parameters.Add("PRSTD", OracleType.NVarChar).Value = dwData["PRSTD"].ToString();
            MyCommand.Parameters.Add("PREK", OracleType.NVarChar).Value = dwData["PREK"].ToString();
            MyCommand.Parameters.Add("PRPLAN", OracleType.NVarChar).Value = dwData["PRPLAN"].ToString();
            // This method does not derive the V-prefixed values from the QTY and PR columns.
            // Whatever text the row holds in them is written unchanged.
            MyCommand.Parameters.Add("VQTYSTDPRSTD", OracleType.NVarChar).Value = dwData["VQTYSTDPRSTD"].ToString();
            MyCommand.Parameters.Add("VQTYSTDPREK", OracleType.NVarChar).Value = dwData["VQTYSTDPREK"].ToString();
            MyCommand.Parameters.Add("VQTYSTDPRPLAN", OracleType.NVarChar).Value = dwData["VQTYSTDPRPLAN"].ToString();
            MyCommand.Parameters.Add("VQTYPLANPRSTD", OracleType.NVarChar).Value = dwData["VQTYPLANPRSTD"].ToString();
            MyCommand.Parameters.Add("VQTYPLANPREK", OracleType.NVarChar).Value = dwData["VQTYPLANPREK"].ToString();
            MyCommand.Parameters.Add("VQTYPLANPRPLAN", OracleType.NVarChar).Value = dwData["VQTYPLANPRPLAN"].ToString();
            MyCommand.Parameters.Add("VQTYACTPRSTD", OracleType.NVarChar).Value = dwData["VQTYACTPRSTD"].ToString();
            MyCommand.Parameters.Add("VQTYACTPREK", OracleType.NVarChar).Value = dwData["VQTYACTPREK"].ToString();
            MyCommand.Parameters.Add("VQTYACTPRPLAN", OracleType.NVarChar).Value = dwData["VQTYACTPRPLAN"].ToString();
            MyCommand.Parameters.Add("REQ", OracleType.NVarChar).Value = dwData["REQ"].ToString();
            MyCommand.Parameters.Add("SELLER", OracleType.NVarChar).Value = dwData["SELLER"].ToString();
            MyCommand.Parameters.Add("SELLERNAME", OracleType.NVarChar).Value = dwData["SELLERNAME"].ToString();
            MyCommand.Parameters.Add("REMARK", OracleType.NVarChar).Value = dwData["REMARK"].ToString();
            // A DBNull in REMARK or EKPAUF becomes an empty string, so the stored value is cleared
            // to NULL rather than kept.
            MyCommand.Parameters.Add("EKPAUF", OracleType.NVarChar).Value = dwData["EKPAUF"].ToString();
            Connect2Proxy(MyCommand);
        }

        /// <summary>
        /// Updates COMPANY, ROOT and SUB of the ICC_FOLDERS row whose MANDANT and ROWNID match
        /// dwData. The two key columns are bound for the WHERE clause only and are never rewritten.
        /// </summary>
        public void UpdateICC_FOLDERS(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet dsTemp = new DataSet();
            OracleCommand MyCommand = OracleDB.CreateCommand();
            MyCommand.CommandText = @" UPDATE ICC_FOLDERS SET COMPANY=:COMPANY, ROOT=:ROOT, SUB=:SUB   WHERE    MANDANT=:MANDANT AND ROWNID=:ROWNID";
            // Whatever the .NET type of the MANDANT and ROWNID cells, each is sent as its ToString
            // text. Oracle must convert that text to compare it with the key columns.
            MyCommand.Parameters.Add("MANDANT", OracleType.NVarChar).Value = dwData["MANDANT"].ToString();
            MyCommand.Parameters.Add("ROWNID", OracleType.NVarChar).Value = dwData["ROWNID"].ToString();
            MyCommand.Parameters.Add("COMPANY", OracleType.NVarChar).Value = dwData["COMPANY"].ToString();
            MyCommand.Parameters.Add("ROOT", OracleType.NVarChar).Value = dwData["ROOT"].ToString();
            MyCommand.Parameters.Add("SUB", OracleType.NVarChar).Value = dwData["SUB"].ToString();
            Connect2Proxy(MyCommand);
        }

        /// <summary>
        /// Rewrites fifteen columns of the ICC_MENUDEF row keyed by MANDANT and ROWNID. The values
        /// come straight from dwData, with no check on their content.
        /// </summary>
        public void UpdateICC_MENUDEF(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet dsTemp = new DataSet();
            OracleCommand MyCommand = OracleDB.CreateCommand();
            // Only MANDANT and ROWNID locate the row. MENUID and FATHER are ordinary SET columns
            // here, and this method does not check that a changed FATHER still names an existing
            // entry.
            MyCommand.CommandText = @" UPDATE ICC_MENUDEF SET COMPANY=:COMPANY,USERID=:USERID,PROCESS=:PROCESS,MENUITEM=:MENUITEM,MENUID=:MENUID,FATHER=:FATHER,HEADER=:HEADER,TAG=:TAG,ICON=:ICON,LARGEICON=:LARGEICON,JOB=:JOB,TIMER=:TIMER,SCHEDULETYPE=:SCHEDULETYPE,FREQUENCY=:FREQUENCY,TIME=:TIME  WHERE    MANDANT=:MANDANT AND ROWNID=:ROWNID";
            MyCommand.Parameters.Add("MANDANT", OracleType.NVarChar).Value = dwData["MANDANT"].ToString();
            MyCommand.Parameters.Add("ROWNID", OracleType.NVarChar).Value = dwData["ROWNID"].ToString();
            MyCommand.Parameters.Add("COMPANY", OracleType.NVarChar).Value = dwData["COMPANY"].ToString();
            MyCommand.Parameters.Add("USERID", OracleType.NVarChar).Value = dwData["USERID"].ToString();
            MyCommand.Parameters.Add("PROCESS", OracleType.NVarChar).Value = dwData["PROCESS"].ToString();
            MyCommand.Parameters.Add("MENUITEM", OracleType.NVarChar).Value = dwData["MENUITEM"].ToString();
            MyCommand.Parameters.Add("MENUID", OracleType.NVarChar).Value = dwData["MENUID"].ToString();
            MyCommand.Parameters.Add("FATHER", OracleType.NVarChar).Value = dwData["FATHER"].ToString();
            MyCommand.Parameters.Add("HEADER", OracleType.NVarChar).Value = dwData["HEADER"].ToString();
            MyCommand.Parameters.Add("TAG", OracleType.NVarChar).Value = dwData["TAG"].ToString();
            MyCommand.Parameters.Add("ICON", OracleType.NVarChar).Value = dwData["ICON"].ToString();
            MyCommand.Parameters.Add("LARGEICON", OracleType.NVarChar).Value = dwData["LARGEICON"].ToString();
            MyCommand.Parameters.Add("JOB", OracleType.NVarChar).Value = dwData["JOB"].ToString();
            // TIMER, SCHEDULETYPE, FREQUENCY and TIME go out as plain text like every other
            // column. A DBNull in any of them becomes an empty string and so clears the stored
            // value.
            MyCommand.Parameters.Add("TIMER", OracleType.NVarChar).Value = dwData["TIMER"].ToString();
            MyCommand.Parameters.Add("SCHEDULETYPE", OracleType.NVarChar).Value = dwData["SCHEDULETYPE"].ToString();
            MyCommand.Parameters.Add("FREQUENCY", OracleType.NVarChar).Value = dwData["FREQUENCY"].ToString();
            MyCommand.Parameters.Add("TIME", OracleType.NVarChar).Value = dwData["TIME"].ToString();
            Connect2Proxy(MyCommand);
        }

        /// <summary>
        /// Updates TYPE, NAMESPACE, FULLNAME, FILENAME and DESCRIPTION of the ICC_FUNCTIONS row
        /// keyed by MANDANT and ROWNID. It uses the same read-as-text and by-name binding as the
        /// other methods.
        /// </summary>
        public void UpdateICC_FUNCTIONS(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet dsTemp = new DataSet();
            OracleCommand MyCommand = OracleDB.CreateCommand();
            MyCommand.CommandText = @" UPDATE ICC_FUNCTIONS SET TYPE=:TYPE,NAMESPACE=:NAMESPACE,FULLNAME=:FULLNAME,FILENAME=:FILENAME,DESCRIPTION=:DESCRIPTION WHERE    MANDANT=:MANDANT AND ROWNID=:ROWNID ";
            MyCommand.Parameters.Add("MANDANT", OracleType.NVarChar).Value = dwData["MANDANT"].ToString();
            MyCommand.Parameters.Add("ROWNID", OracleType.NVarChar).Value = dwData["ROWNID"].ToString();
            MyCommand.Parameters.Add("TYPE", OracleType.NVarChar).Value = dwData["TYPE"].ToString();
            MyCommand.Parameters.Add("NAMESPACE", OracleType.NVarChar).Value = dwData["NAMESPACE"].ToString();
            MyCommand.Parameters.Add("FULLNAME", OracleType.NVarChar).Value = dwData["FULLNAME"].ToString();
            MyCommand.Parameters.Add("FILENAME", OracleType.NVarChar).Value = dwData["FILENAME"].ToString();
            MyCommand.Parameters.Add("DESCRIPTION", OracleType.NVarChar).Value = dwData["DESCRIPTION"].ToString();
            // The command is passed on without this method looking at how many rows it changed. A
            // key that matches no row is therefore not reported here, just as in the other four
            // methods.
            Connect2Proxy(MyCommand);
        }
	}
}
