/*
 * Writes edited rows of three Oracle tables (WTGEW, WASTKE, WASTGA) back to the database, one
 * DataRow per call. Each method follows the same path: it creates a command from OracleDB, sets
 * one parameterised UPDATE, binds every column to the text of the same-named cell in dwData, and
 * passes the command to Connect2Proxy. The tables differ only in how many key columns the WHERE
 * clause matches: three for WTGEW, five for WASTKE and seven for WASTGA. Key columns also appear
 * in SET, bound to the same parameter, so a call rewrites a key with the value it matched on and
 * never moves a record to another key. The methods share no state apart from OracleDB and
 * Connect2Proxy, and no call order is required among them.
 */
using System.Data.OracleClient;
using System.Data;
using System.Windows.Forms;

namespace OBVEZO.DataBase.Tools
{
    partial class GALRATECC : WPFExcelReport.BaseFunction
    {
       #region UpdateINpData
        /// <summary>
        /// Writes one WTGEW record from dwData in a single UPDATE matched on WTGMANDANT, WTGART and
        /// WTGVAR. dwData must hold a column for every name bound below, because a missing column
        /// makes the DataRow indexer throw before the command is sent. Nothing is returned, so the
        /// caller gets no count of matched rows. If the three key values match no stored record,
        /// the UPDATE writes nothing.
        /// </summary>
        public void UpdateWTGEW(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // The command comes from OracleDB, the same source used by the other update methods
            // here, and it is built fresh on each call.
            OracleCommand command = OracleDB.CreateCommand();
            // The three key columns appear in both SET and WHERE under one placeholder name each,
            // so SET writes back the value that was matched. For example, a row with WTGMANDANT
            // "X", WTGART "Y" and WTGVAR "Z" updates only records holding exactly those three
            // values, and leaves their keys unchanged.
            command.CommandText = @"UPDATE WTGEW SET WTGMANDANT=:WTGMANDANT,WTGKUNDNR=:WTGKUNDNR,WTGWERK=:WTGWERK,WTGABT=:WTGABT,WTGART=:WTGART,WTGVAR=:WTGVAR,WTGAENZL=:WTGAENZL,WTGAENB=:WTGAENB,WTGAEND=:WTGAEND,WTGNEUB=:WTGNEUB,WTGNEUD=:WTGNEUD,WTGWBBRT=:WTGWBBRT,WTGWBF=:WTGWBF,WTGFDISM=:WTGFDISM,WTGFDLGS=:WTGFDLGS,WTGFDLFS=:WTGFDLFS,WTGSFLG=:WTGSFLG,WTGKCOL=:WTGKCOL,WTGSMTRS=:WTGSMTRS,WTGREAPPI=:WTGREAPPI,WTGRNAME=:WTGRNAME,WTGCHORE=:WTGCHORE,WTGRDENS=:WTGRDENS,WTGRDENSTM=:WTGRDENSTM,WTGRDENSTP=:WTGRDENSTP,WTGKARTEN=:WTGKARTEN,WTGPLATINEN=:WTGPLATINEN,WTGNOPPEN=:WTGNOPPEN,WTGANZRAPP=:WTGANZRAPP,WTGRWRAPH=:WTGRWRAPH,WTGRWRAPB=:WTGRWRAPB,WTGRWRAPHFD=:WTGRWRAPHFD,WTGRWRAPBFD=:WTGRWRAPBFD,WTGPANELS=:WTGPANELS,WTGSHEDS=:WTGSHEDS,WTGNFLRH=:WTGNFLRH,WTGNFLRA=:WTGNFLRA,WTGNFTOLM=:WTGNFTOLM,WTGNFTOLP=:WTGNFTOLP,WTGMFLRH=:WTGMFLRH,WTGMFLRA=:WTGMFLRA,WTGMFTOLM=:WTGMFTOLM,WTGMFTOLP=:WTGMFTOLP,WTGHFLRH=:WTGHFLRH,WTGHFLRA=:WTGHFLRA,WTGHFTOLM=:WTGHFTOLM,WTGHFTOLP=:WTGHFTOLP,WTGFILLER=:WTGFILLER  WHERE    WTGMANDANT=:WTGMANDANT AND WTGART=:WTGART  AND WTGVAR=:WTGVAR ";
            // Each key parameter is added once, yet it fills both its SET and its WHERE
            // placeholder. Binding therefore depends on the parameter name matching the :name in
            // the SQL, so renaming one without the other breaks the statement.
            command.Parameters.Add("WTGMANDANT", OracleType.NVarChar).Value = dwData["WTGMANDANT"].ToString();
            // WTGKUNDNR, WTGWERK and WTGABT are in SET but not in WHERE, so unlike the three keys
            // they can take new values on an existing record.
            command.Parameters.Add("WTGKUNDNR", OracleType.NVarChar).Value = dwData["WTGKUNDNR"].ToString();
            command.Parameters.Add("WTGWERK", OracleType.NVarChar).Value = dwData["WTGWERK"].ToString();
            command.Parameters.Add("WTGABT", OracleType.NVarChar).Value = dwData["WTGABT"].ToString();
            command.Parameters.Add("WTGART", OracleType.NVarChar).Value = dwData["WTGART"].ToString();
            command.Parameters.Add("WTGVAR", OracleType.NVarChar).Value = dwData["WTGVAR"].ToString();
            // The WTGAENZL to WTGNEUD values are copied from the row exactly as given. The method
            // does not fill or stamp any column itself, so the caller must set these cells before
            // the call.
            command.Parameters.Add("WTGAENZL", OracleType.NVarChar).Value = dwData["WTGAENZL"].ToString();
            command.Parameters.Add("WTGAENB", OracleType.NVarChar).Value = dwData["WTGAENB"].ToString();
            command.Parameters.Add("WTGAEND", OracleType.NVarChar).Value = dwData["WTGAEND"].ToString();
            command.Parameters.Add("WTGNEUB", OracleType.NVarChar).Value = dwData["WTGNEUB"].ToString();
            command.Parameters.Add("WTGNEUD", OracleType.NVarChar).Value = dwData["WTGNEUD"].ToString();
            // Every value is sent as NVarChar text made by ToString, whatever the column's type in
            // the row, so any conversion back to a number happens on the database side. A DBNull
            // cell becomes an empty string, not a database null. A decimal cell is formatted by
            // the current culture, so 2.5 is sent as "2,5" under a culture that uses a comma
            // separator.
            command.Parameters.Add("WTGWBBRT", OracleType.NVarChar).Value = dwData["WTGWBBRT"].ToString();
            command.Parameters.Add("WTGWBF", OracleType.NVarChar).Value = dwData["WTGWBF"].ToString();
            command.Parameters.Add("WTGFDISM", OracleType.NVarChar).Value = dwData["WTGFDISM"].ToString();
            command.Parameters.Add("WTGFDLGS", OracleType.NVarChar).Value = dwData["WTGFDLGS"].ToString();
            command.Parameters.Add("WTGFDLFS", OracleType.NVarChar).Value = dwData["WTGFDLFS"].ToString();
            command.Parameters.Add("WTGSFLG", OracleType.NVarChar).Value = dwData["WTGSFLG"].ToString();
            command.Parameters.Add("WTGKCOL", OracleType.NVarChar).Value = dwData["WTGKCOL"].ToString();
            command.Parameters.Add("WTGSMTRS", OracleType.NVarChar).Value = dwData["WTGSMTRS"].ToString();
            command.Parameters.Add("WTGREAPPI", OracleType.NVarChar).Value = dwData["WTGREAPPI"].ToString();
            command.Parameters.Add("WTGRNAME", OracleType.NVarChar).Value = dwData["WTGRNAME"].ToString();
            command.Parameters.Add("WTGCHORE", OracleType.NVarChar).Value = dwData["WTGCHORE"].ToString();
            command.Parameters.Add("WTGRDENS", OracleType.NVarChar).Value = dwData["WTGRDENS"].ToString();
            command.Parameters.Add("WTGRDENSTM", OracleType.NVarChar).Value = dwData["WTGRDENSTM"].ToString();
            command.Parameters.Add("WTGRDENSTP", OracleType.NVarChar).Value = dwData["WTGRDENSTP"].ToString();
            command.Parameters.Add("WTGKARTEN", OracleType.NVarChar).Value = dwData["WTGKARTEN"].ToString();
            command.Parameters.Add("WTGPLATINEN", OracleType.NVarChar).Value = dwData["WTGPLATINEN"].ToString();
            command.Parameters.Add("WTGNOPPEN", OracleType.NVarChar).Value = dwData["WTGNOPPEN"].ToString();
            command.Parameters.Add("WTGANZRAPP", OracleType.NVarChar).Value = dwData["WTGANZRAPP"].ToString();
            command.Parameters.Add("WTGRWRAPH", OracleType.NVarChar).Value = dwData["WTGRWRAPH"].ToString();
            command.Parameters.Add("WTGRWRAPB", OracleType.NVarChar).Value = dwData["WTGRWRAPB"].ToString();
            command.Parameters.Add("WTGRWRAPHFD", OracleType.NVarChar).Value = dwData["WTGRWRAPHFD"].ToString();
            command.Parameters.Add("WTGRWRAPBFD", OracleType.NVarChar).Value = dwData["WTGRWRAPBFD"].ToString();
            command.Parameters.Add("WTGPANELS", OracleType.NVarChar).Value = dwData["WTGPANELS"].ToString();
            command.Parameters.Add("WTGSHEDS", OracleType.NVarChar).Value = dwData["WTGSHEDS"].ToString();
            command.Parameters.Add("WTGNFLRH", OracleType.NVarChar).Value = dwData["WTGNFLRH"].ToString();
            command.Parameters.Add("WTGNFLRA", OracleType.NVarChar).Value = dwData["WTGNFLRA"].ToString();
            command.Parameters.Add("WTGNFTOLM", OracleType.NVarChar).Value = dwData["WTGNFTOLM"].ToString();
            command.Parameters.Add("WTGNFTOLP", OracleType.NVarChar).Value = dwData["WTGNFTOLP"].ToString();
            command.Parameters.Add("WTGMFLRH", OracleType.NVarChar).Value = dwData["WTGMFLRH"].ToString();
            command.Parameters.Add("WTGMFLRA", OracleType.NVarChar).Value = dwData["WTGMFLRA"].ToString();
            command.Parameters.Add("WTGMFTOLM", OracleType.NVarChar).Value = dwData["WTGMFTOLM"].ToString();
            command.Parameters.Add("WTGMFTOLP", OracleType.NVarChar).Value = dwData["WTGMFTOLP"].ToString();
            command.Parameters.Add("WTGHFLRH", OracleType.NVarChar).Value = dwData["WTGHFLRH"].ToString();
            command.Parameters.Add("WTGHFLRA", OracleType.NVarChar).Value = dwData["WTGHFLRA"].ToString();
            command.Parameters.Add("WTGHFTOLM", OracleType.NVarChar).Value = dwData["WTGHFTOLM"].ToString();
            command.Parameters.Add("WTGHFTOLP", OracleType.NVarChar).Value = dwData["WTGHFTOLP"].ToString();
            // This is the last of the bound columns. Adding a column to the SET list needs a
            // parameter of the same name here, and a matching column in the DataTable behind
            // dwData.
            command.Parameters.Add("WTGFILLER", OracleType.NVarChar).Value = dwData["WTGFILLER"].ToString();
            // All execution happens in Connect2Proxy. This method does no retry and catches no
            // exception, so anything thrown while the parameters are being built escapes to the
            // caller before the command goes anywhere.
            Connect2Proxy(command);
        }
        #endregion

        #region UpdateAnaForm
        /// <summary>
        /// Writes one WASTKE record from dwData as a single parameterised UPDATE. The match goes
        /// deeper than in WTGEW, down to colour and position. Column values follow the same rules
        /// as in UpdateWTGEW.
        /// </summary>
        public void UpdateWASTKE(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            OracleCommand command = OracleDB.CreateCommand();
            // WAKWCOL and WAKPOS narrow the match to one position of one colour of the article
            // variant.
            command.CommandText = @"UPDATE WASTKE SET WAKMANDANT=:WAKMANDANT,WAKKUNDNR=:WAKKUNDNR,WAKWERK=:WAKWERK,WAKABT=:WAKABT,WAKART=:WAKART,WAKVAR=:WAKVAR,WAKWCOL=:WAKWCOL,WAKPOS=:WAKPOS,WAKKART=:WAKKART,WAKKVAR=:WAKKVAR,WAKKFARBE=:WAKKFARBE,WAKBAUMKZ=:WAKBAUMKZ,WAKVERWEN=:WAKVERWEN,WAKANZBA=:WAKANZBA,WAKDIVISOR=:WAKDIVISOR,WAKEAFAKTM=:WAKEAFAKTM,WAKEAFAKTR=:WAKEAFAKTR,WAKDISPOKZ=:WAKDISPOKZ,WAKSTBR=:WAKSTBR,WAKLLEIST=:WAKLLEIST,WAKRLEIST=:WAKRLEIST,WAKRBEM=:WAKRBEM,WAKNET=:WAKNET,WAKBRUT=:WAKBRUT,WAKROSTA=:WAKROSTA,WAKSBSTUE=:WAKSBSTUE,WAKEARUE=:WAKEARUE,WAKSTICH=:WAKSTICH,WAKSCHIEART=:WAKSCHIEART,WAKSCHIENE=:WAKSCHIENE,WAKLAENG=:WAKLAENG,WAKEINL=:WAKEINL,WAKSPANNV=:WAKSPANNV,WAKSPANNB=:WAKSPANNB,WAKSPANNF=:WAKSPANNF,WAKVERSATZ=:WAKVERSATZ,WAKVARKZ=:WAKVARKZ,WAKABFFDZ=:WAKABFFDZ,WAKUSEDFDZ=:WAKUSEDFDZ,WAKFILLER=:WAKFILLER,WAKAENZL=:WAKAENZL,WAKAENB=:WAKAENB,WAKAEND=:WAKAEND,WAKNEUB=:WAKNEUB,WAKNEUD=:WAKNEUD  WHERE    WAKMANDANT=:WAKMANDANT AND WAKART=:WAKART  AND WAKVAR=:WAKVAR  AND WAKWCOL=:WAKWCOL AND WAKPOS=:WAKPOS";
            // The five WHERE columns are WAKMANDANT, WAKART, WAKVAR, WAKWCOL and WAKPOS. Like the
            // WTGEW keys, each is bound once and used in both SET and WHERE.
            command.Parameters.Add("WAKMANDANT", OracleType.NVarChar).Value = dwData["WAKMANDANT"].ToString();
            command.Parameters.Add("WAKKUNDNR", OracleType.NVarChar).Value = dwData["WAKKUNDNR"].ToString();
            command.Parameters.Add("WAKWERK", OracleType.NVarChar).Value = dwData["WAKWERK"].ToString();
            command.Parameters.Add("WAKABT", OracleType.NVarChar).Value = dwData["WAKABT"].ToString();
            command.Parameters.Add("WAKART", OracleType.NVarChar).Value = dwData["WAKART"].ToString();
            command.Parameters.Add("WAKVAR", OracleType.NVarChar).Value = dwData["WAKVAR"].ToString();
            // Because WAKWCOL and WAKPOS are also in SET with the same parameter, the update
            // rewrites them with the values they matched on. To move an entry to another colour or
            // position, this method cannot be used.
            command.Parameters.Add("WAKWCOL", OracleType.NVarChar).Value = dwData["WAKWCOL"].ToString();
            command.Parameters.Add("WAKPOS", OracleType.NVarChar).Value = dwData["WAKPOS"].ToString();
            // WAKKART, WAKKVAR and WAKKFARBE are not part of the match, so they can be changed
            // freely on an existing record.
            command.Parameters.Add("WAKKART", OracleType.NVarChar).Value = dwData["WAKKART"].ToString();
            command.Parameters.Add("WAKKVAR", OracleType.NVarChar).Value = dwData["WAKKVAR"].ToString();
            command.Parameters.Add("WAKKFARBE", OracleType.NVarChar).Value = dwData["WAKKFARBE"].ToString();
            command.Parameters.Add("WAKBAUMKZ", OracleType.NVarChar).Value = dwData["WAKBAUMKZ"].ToString();
            command.Parameters.Add("WAKVERWEN", OracleType.NVarChar).Value = dwData["WAKVERWEN"].ToString();
            command.Parameters.Add("WAKANZBA", OracleType.NVarChar).Value = dwData["WAKANZBA"].ToString();
            // WAKDIVISOR is sent as text like every other column. The method does not check it or
            // any other value for zero, empty or range before writing.
            command.Parameters.Add("WAKDIVISOR", OracleType.NVarChar).Value = dwData["WAKDIVISOR"].ToString();
            command.Parameters.Add("WAKEAFAKTM", OracleType.NVarChar).Value = dwData["WAKEAFAKTM"].ToString();
            command.Parameters.Add("WAKEAFAKTR", OracleType.NVarChar).Value = dwData["WAKEAFAKTR"].ToString();
            command.Parameters.Add("WAKDISPOKZ", OracleType.NVarChar).Value = dwData["WAKDISPOKZ"].ToString();
            command.Parameters.Add("WAKSTBR", OracleType.NVarChar).Value = dwData["WAKSTBR"].ToString();
            command.Parameters.Add("WAKLLEIST", OracleType.NVarChar).Value = dwData["WAKLLEIST"].ToString();
            command.Parameters.Add("WAKRLEIST", OracleType.NVarChar).Value = dwData["WAKRLEIST"].ToString();
            command.Parameters.Add("WAKRBEM", OracleType.NVarChar).Value = dwData["WAKRBEM"].ToString();
            command.Parameters.Add("WAKNET", OracleType.NVarChar).Value = dwData["WAKNET"].ToString();
            command.Parameters.Add("WAKBRUT", OracleType.NVarChar).Value = dwData["WAKBRUT"].ToString();
            command.Parameters.Add("WAKROSTA", OracleType.NVarChar).Value = dwData["WAKROSTA"].ToString();
            command.Parameters.Add("WAKSBSTUE", OracleType.NVarChar).Value = dwData["WAKSBSTUE"].ToString();
            command.Parameters.Add("WAKEARUE", OracleType.NVarChar).Value = dwData["WAKEARUE"].ToString();
            command.Parameters.Add("WAKSTICH", OracleType.NVarChar).Value = dwData["WAKSTICH"].ToString();
            command.Parameters.Add("WAKSCHIEART", OracleType.NVarChar).Value = dwData["WAKSCHIEART"].ToString();
            command.Parameters.Add("WAKSCHIENE", OracleType.NVarChar).Value = dwData["WAKSCHIENE"].ToString();
            command.Parameters.Add("WAKLAENG", OracleType.NVarChar).Value = dwData["WAKLAENG"].ToString();
            command.Parameters.Add("WAKEINL", OracleType.NVarChar).Value = dwData["WAKEINL"].ToString();
            command.Parameters.Add("WAKSPANNV", OracleType.NVarChar).Value = dwData["WAKSPANNV"].ToString();
            command.Parameters.Add("WAKSPANNB", OracleType.NVarChar).Value = dwData["WAKSPANNB"].ToString();
            command.Parameters.Add("WAKSPANNF", OracleType.NVarChar).Value = dwData["WAKSPANNF"].ToString();
            command.Parameters.Add("WAKVERSATZ", OracleType.NVarChar).Value = dwData["WAKVERSATZ"].ToString();
            command.Parameters.Add("WAKVARKZ", OracleType.NVarChar).Value = dwData["WAKVARKZ"].ToString();
            command.Parameters.Add("WAKABFFDZ", OracleType.NVarChar).Value = dwData["WAKABFFDZ"].ToString();
            command.Parameters.Add("WAKUSEDFDZ", OracleType.NVarChar).Value = dwData["WAKUSEDFDZ"].ToString();
            command.Parameters.Add("WAKFILLER", OracleType.NVarChar).Value = dwData["WAKFILLER"].ToString();
            // The WAKAENZL to WAKNEUD columns come last here, while in UpdateWTGEW they sit near
            // the top. Their place in the parameter list has no effect because parameters bind by
            // name, not by position.
            command.Parameters.Add("WAKAENZL", OracleType.NVarChar).Value = dwData["WAKAENZL"].ToString();
            command.Parameters.Add("WAKAENB", OracleType.NVarChar).Value = dwData["WAKAENB"].ToString();
            command.Parameters.Add("WAKAEND", OracleType.NVarChar).Value = dwData["WAKAEND"].ToString();
            command.Parameters.Add("WAKNEUB", OracleType.NVarChar).Value = dwData["WAKNEUB"].ToString();
            command.Parameters.Add("WAKNEUD", OracleType.NVarChar).Value = dwData["WAKNEUD"].ToString();
            // As in UpdateWTGEW, the finished command goes to Connect2Proxy and no result comes
            // back to the caller.
            Connect2Proxy(command);
        }

        /// <summary>
        /// Writes one WASTGA record from dwData, matched on seven columns: WAGMANDANT, WAGART,
        /// WAGVAR, WAGWCOL, WAGPSA, WAGPOS and WAGFOLGEPOS. Column values follow the same rules as
        /// in UpdateWTGEW: every cell is sent as text, and every bound column must exist in the
        /// row. WAGPSA and WAGFOLGEPOS make the match deeper than in WASTKE, so two records that
        /// differ only in one of them are updated separately.
        /// </summary>
        public void UpdateWASTGA(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // A new command is created per call, so parameters from an earlier update never carry
            // over into this one.
            OracleCommand command = OracleDB.CreateCommand();
            // Unlike the other two statements, the SET list here begins with non-key columns and
            // places the seven key columns in the middle. They still share their placeholders with
            // the WHERE clause, so SET writes each key back with the value it matched on.
            command.CommandText = @"UPDATE WASTGA SET WAGABFALL=:WAGABFALL,WAGAUFM=:WAGAUFM,WAGANT=:WAGANT,WAGEINL=:WAGEINL,WAGSPANNV=:WAGSPANNV,WAGSPANNB=:WAGSPANNB,WAGSPANNF=:WAGSPANNF,WAGVARKZ=:WAGVARKZ,WAGNA1=:WAGNA1,WAGNA2=:WAGNA2,WAGNA3=:WAGNA3,WAGNA4=:WAGNA4,WAGNA5=:WAGNA5,WAGNP=:WAGNP,WAGWEAVIN=:WAGWEAVIN,WAGWEEMBR=:WAGWEEMBR,WAGFLOATING=:WAGFLOATING,WAGFL=:WAGFL,WAGFLNA1=:WAGFLNA1,WAGFLNA2=:WAGFLNA2,WAGFLNA3=:WAGFLNA3,WAGFLNA4=:WAGFLNA4,WAGFLNA5=:WAGFLNA5,WAGFLNP=:WAGFLNP,WAGFILLER=:WAGFILLER,WAGMANDANT=:WAGMANDANT,WAGKUNDNR=:WAGKUNDNR,WAGWERK=:WAGWERK,WAGABT=:WAGABT,WAGART=:WAGART,WAGVAR=:WAGVAR,WAGWCOL=:WAGWCOL,WAGPSA=:WAGPSA,WAGPOS=:WAGPOS,WAGFOLGEPOS=:WAGFOLGEPOS,WAGGART=:WAGGART,WAGGVAR=:WAGGVAR,WAGGFARBE=:WAGGFARBE,WAGFDZ=:WAGFDZ,WAGABFKZ=:WAGABFKZ,WAGABF=:WAGABF,WAGABFLG=:WAGABFLG,WAGKGNET=:WAGKGNET,WAGKGBRUT=:WAGKGBRUT,WAGDISPOKZ=:WAGDISPOKZ,WAGBEM=:WAGBEM,WAGEAFAKTOR=:WAGEAFAKTOR,WAGGRLFDM=:WAGGRLFDM,WAGKZQM=:WAGKZQM,WAGPROZWG=:WAGPROZWG  WHERE    WAGMANDANT=:WAGMANDANT AND WAGART=:WAGART  AND WAGVAR=:WAGVAR  AND WAGWCOL=:WAGWCOL AND WAGPSA=:WAGPSA AND WAGPOS=:WAGPOS AND WAGFOLGEPOS=:WAGFOLGEPOS";
            // The parameters are added in the same order as the SET list, but that order is not
            // required. Each of the placeholders only needs a parameter of the same name.
            command.Parameters.Add("WAGABFALL", OracleType.NVarChar).Value = dwData["WAGABFALL"].ToString();
            command.Parameters.Add("WAGAUFM", OracleType.NVarChar).Value = dwData["WAGAUFM"].ToString();
            command.Parameters.Add("WAGANT", OracleType.NVarChar).Value = dwData["WAGANT"].ToString();
            command.Parameters.Add("WAGEINL", OracleType.NVarChar).Value = dwData["WAGEINL"].ToString();
            command.Parameters.Add("WAGSPANNV", OracleType.NVarChar).Value = dwData["WAGSPANNV"].ToString();
            command.Parameters.Add("WAGSPANNB", OracleType.NVarChar).Value = dwData["WAGSPANNB"].ToString();
            command.Parameters.Add("WAGSPANNF", OracleType.NVarChar).Value = dwData["WAGSPANNF"].ToString();
            command.Parameters.Add("WAGVARKZ", OracleType.NVarChar).Value = dwData["WAGVARKZ"].ToString();
            // WAGNA1 to WAGNA5, WAGNP and the WAGFLNA1 to WAGFLNP group are copied one cell at a
            // time. The method does not check or combine any of them with one another.
            command.Parameters.Add("WAGNA1", OracleType.NVarChar).Value = dwData["WAGNA1"].ToString();
            command.Parameters.Add("WAGNA2", OracleType.NVarChar).Value = dwData["WAGNA2"].ToString();
            command.Parameters.Add("WAGNA3", OracleType.NVarChar).Value = dwData["WAGNA3"].ToString();
            command.Parameters.Add("WAGNA4", OracleType.NVarChar).Value = dwData["WAGNA4"].ToString();
            command.Parameters.Add("WAGNA5", OracleType.NVarChar).Value = dwData["WAGNA5"].ToString();
            command.Parameters.Add("WAGNP", OracleType.NVarChar).Value = dwData["WAGNP"].ToString();
            command.Parameters.Add("WAGWEAVIN", OracleType.NVarChar).Value = dwData["WAGWEAVIN"].ToString();
            command.Parameters.Add("WAGWEEMBR", OracleType.NVarChar).Value = dwData["WAGWEEMBR"].ToString();
            command.Parameters.Add("WAGFLOATING", OracleType.NVarChar).Value = dwData["WAGFLOATING"].ToString();
            command.Parameters.Add("WAGFL", OracleType.NVarChar).Value = dwData["WAGFL"].ToString();
            command.Parameters.Add("WAGFLNA1", OracleType.NVarChar).Value = dwData["WAGFLNA1"].ToString();
            command.Parameters.Add("WAGFLNA2", OracleType.NVarChar).Value = dwData["WAGFLNA2"].ToString();
            command.Parameters.Add("WAGFLNA3", OracleType.NVarChar).Value = dwData["WAGFLNA3"].ToString();
            command.Parameters.Add("WAGFLNA4", OracleType.NVarChar).Value = dwData["WAGFLNA4"].ToString();
            command.Parameters.Add("WAGFLNA5", OracleType.NVarChar).Value = dwData["WAGFLNA5"].ToString();
            command.Parameters.Add("WAGFLNP", OracleType.NVarChar).Value = dwData["WAGFLNP"].ToString();
            command.Parameters.Add("WAGFILLER", OracleType.NVarChar).Value = dwData["WAGFILLER"].ToString();
            // The key block starts here. WAGKUNDNR, WAGWERK and WAGABT sit among the keys in this
            // list but are not in WHERE, so they can change.
            command.Parameters.Add("WAGMANDANT", OracleType.NVarChar).Value = dwData["WAGMANDANT"].ToString();
            command.Parameters.Add("WAGKUNDNR", OracleType.NVarChar).Value = dwData["WAGKUNDNR"].ToString();
            command.Parameters.Add("WAGWERK", OracleType.NVarChar).Value = dwData["WAGWERK"].ToString();
            command.Parameters.Add("WAGABT", OracleType.NVarChar).Value = dwData["WAGABT"].ToString();
            command.Parameters.Add("WAGART", OracleType.NVarChar).Value = dwData["WAGART"].ToString();
            command.Parameters.Add("WAGVAR", OracleType.NVarChar).Value = dwData["WAGVAR"].ToString();
            command.Parameters.Add("WAGWCOL", OracleType.NVarChar).Value = dwData["WAGWCOL"].ToString();
            // WAGPSA and WAGFOLGEPOS are matched only in WASTGA. A row whose WAGFOLGEPOS differs
            // from the stored record will match nothing, and the UPDATE then writes no row.
            command.Parameters.Add("WAGPSA", OracleType.NVarChar).Value = dwData["WAGPSA"].ToString();
            command.Parameters.Add("WAGPOS", OracleType.NVarChar).Value = dwData["WAGPOS"].ToString();
            command.Parameters.Add("WAGFOLGEPOS", OracleType.NVarChar).Value = dwData["WAGFOLGEPOS"].ToString();
            command.Parameters.Add("WAGGART", OracleType.NVarChar).Value = dwData["WAGGART"].ToString();
            command.Parameters.Add("WAGGVAR", OracleType.NVarChar).Value = dwData["WAGGVAR"].ToString();
            command.Parameters.Add("WAGGFARBE", OracleType.NVarChar).Value = dwData["WAGGFARBE"].ToString();
            command.Parameters.Add("WAGFDZ", OracleType.NVarChar).Value = dwData["WAGFDZ"].ToString();
            command.Parameters.Add("WAGABFKZ", OracleType.NVarChar).Value = dwData["WAGABFKZ"].ToString();
            command.Parameters.Add("WAGABF", OracleType.NVarChar).Value = dwData["WAGABF"].ToString();
            command.Parameters.Add("WAGABFLG", OracleType.NVarChar).Value = dwData["WAGABFLG"].ToString();
            // Weights such as WAGKGNET and WAGKGBRUT go to the database as text too. A decimal
            // cell is therefore formatted by the current culture before the database parses it.
            command.Parameters.Add("WAGKGNET", OracleType.NVarChar).Value = dwData["WAGKGNET"].ToString();
            command.Parameters.Add("WAGKGBRUT", OracleType.NVarChar).Value = dwData["WAGKGBRUT"].ToString();
            command.Parameters.Add("WAGDISPOKZ", OracleType.NVarChar).Value = dwData["WAGDISPOKZ"].ToString();
            command.Parameters.Add("WAGBEM", OracleType.NVarChar).Value = dwData["WAGBEM"].ToString();
            command.Parameters.Add("WAGEAFAKTOR", OracleType.NVarChar).Value = dwData["WAGEAFAKTOR"].ToString();
            command.Parameters.Add("WAGGRLFDM", OracleType.NVarChar).Value = dwData["WAGGRLFDM"].ToString();
            command.Parameters.Add("WAGKZQM", OracleType.NVarChar).Value = dwData["WAGKZQM"].ToString();
            // This is the last bound column. Adding a column to the SET list also needs a
            // parameter of that name here.
            command.Parameters.Add("WAGPROZWG", OracleType.NVarChar).Value = dwData["WAGPROZWG"].ToString();
            // The command is handed to Connect2Proxy unchanged. Any count of affected rows stays
            // there, because this method returns nothing.
            Connect2Proxy(command);
        }
        #endregion
    }
}
