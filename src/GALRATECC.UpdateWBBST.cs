/*
 * Writes one DataRow back to the Oracle table WBBST as a single parameterized UPDATE. UpdateWBBST
 * builds the statement text. It then binds one NVarChar parameter per SET column by reading the
 * column of the same name from the row and calling ToString. Finally it passes the finished
 * command to Connect2Proxy, the only later step that can make it take effect. The target row is
 * found by four key columns, WBBMANDANT, WBBRWKRS, WBBRWLFD and WBBPOS, whose values come from the
 * same row as the new data. No state is kept between calls: each call builds a fresh command from
 * OracleDB.
 */
using System.Data;
using System.Windows;
using System.Windows.Forms;
using System.Data.OracleClient;
using System.Security.Cryptography;
using WPFExcelReport;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : BaseFunction
    {
        #region UpdateWBBST
        /// <summary>
        /// Overwrites every column in the SET list of the matching WBBST row with the values held
        /// in dwData. The caller must therefore pass a row that carries all of those columns with
        /// their intended final values, not just the changed ones. A column left DBNull in the row
        /// is not skipped; it is written as an empty string. For example, a row whose WBBBEM is
        /// DBNull clears that column in the table. Nothing is returned, so the caller learns
        /// nothing here about how many rows were changed.
        /// </summary>
        public void UpdateWBBST(System.Data.DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet dsResult = new DataSet();

            // OracleDB is declared outside this method. CreateCommand hands back a command whose
            // parameter list starts empty, so the bindings below describe only this one call.
            OracleCommand cmd = OracleDB.CreateCommand();
            // The SET list names each column followed by a placeholder of the same name. The WHERE
            // clause reuses :WBBMANDANT, :WBBRWKRS, :WBBRWLFD and :WBBPOS, and a repeated
            // placeholder takes a single bound value. So the four key columns are set to the very
            // values used to find the row, and this statement cannot change a key. Any column
            // added to the text needs both a placeholder here and a matching Parameters.Add below,
            // or execution fails on a variable that was never bound.
            cmd.CommandText = "UPDATE WBBST SET WBBMANDANT=:WBBMANDANT,WBBRWKRS=:WBBRWKRS,WBBRWLFD=:WBBRWLFD,WBBPOS=:WBBPOS,WBBWERK=:WBBWERK,WBBABT=:WBBABT,WBBKUNDNR=:WBBKUNDNR,WBBSTKNR=:WBBSTKNR,WBBWAKZ=:WBBWAKZ,WBBART=:WBBART,WBBDESS=:WBBDESS,WBBCOLORIT=:WBBCOLORIT,WBBFARBE=:WBBFARBE,WBBBESCHICH=:WBBBESCHICH,WBBVAR=:WBBVAR,WBBKOLL=:WBBKOLL,WBBVKART=:WBBVKART,WBBVKFARBE=:WBBVKFARBE,WBBARTABW=:WBBARTABW,WBBARTKUNDNR=:WBBARTKUNDNR,WBBENTWKZ=:WBBENTWKZ,WBBSSTKLG=:WBBSSTKLG,WBBSGEW=:WBBSGEW,WBBSBRT=:WBBSBRT,WBBISTKLG=:WBBISTKLG,WBBIGEW=:WBBIGEW,WBBIBRT=:WBBIBRT,WBBBRGEW=:WBBBRGEW,WBBDM=:WBBDM,WBBVOL=:WBBVOL,WBBIGEWKZ=:WBBIGEWKZ,WBBIANZ=:WBBIANZ,WBBMABRT1=:WBBMABRT1,WBBMASTKLG1=:WBBMASTKLG1,WBBMABRT2=:WBBMABRT2,WBBMASTKLG2=:WBBMASTKLG2,WBBMABRT3=:WBBMABRT3,WBBMASTKLG3=:WBBMASTKLG3,WBBMABRT4=:WBBMABRT4,WBBMASTKLG4=:WBBMASTKLG4,WBBMABRT5=:WBBMABRT5,WBBMASTKLG5=:WBBMASTKLG5,WBBINDAT=:WBBINDAT,WBBINBSTMTR=:WBBINBSTMTR,WBBINBSTKG=:WBBINBSTKG,WBBIPREIS=:WBBIPREIS,WBBWARSCH=:WBBWARSCH,WBBWDATUM=:WBBWDATUM,WBBWSCHICHT=:WBBWSCHICHT,WBBWMNRKRS=:WBBWMNRKRS,WBBWMLFDNR=:WBBWMLFDNR,WBBWMPOS=:WBBWMPOS,WBBRE=:WBBRE,WBBRENETTO=:WBBRENETTO,WBBREVGUET=:WBBREVGUET,WBBRS=:WBBRS,WBBRSNETTO=:WBBRSNETTO,WBBRSVGUET=:WBBRSVGUET,WBBVE=:WBBVE,WBBVENETTO=:WBBVENETTO,WBBVEVGUET=:WBBVEVGUET,WBBVS=:WBBVS,WBBVSNETTO=:WBBVSNETTO,WBBVSVGUET=:WBBVSVGUET,WBBANZTEILE=:WBBANZTEILE,WBBVERSION=:WBBVERSION,WBBTAX=:WBBTAX,WBBZENSUR=:WBBZENSUR,WBBZENSURKZ=:WBBZENSURKZ,WBBUBRT=:WBBUBRT,WBBZAFOLGE=:WBBZAFOLGE,WBBNAFOLGE=:WBBNAFOLGE,WBBZLNR=:WBBZLNR,WBBAUFMSL=:WBBAUFMSL,WBBZUSAM=:WBBZUSAM,WBBMAART=:WBBMAART,WBBPACKTYP=:WBBPACKTYP,WBBROLLR=:WBBROLLR,WBBAUFMPOS=:WBBAUFMPOS,WBBKONFKZ=:WBBKONFKZ,WBBKETTELN=:WBBKETTELN,WBBSHSTK1=:WBBSHSTK1,WBBSHBRT1=:WBBSHBRT1,WBBSHSTKLG1=:WBBSHSTKLG1,WBBSHSTK2=:WBBSHSTK2,WBBSHBRT2=:WBBSHBRT2,WBBSHSTKLG2=:WBBSHSTKLG2,WBBSHSTK3=:WBBSHSTK3,WBBSHBRT3=:WBBSHBRT3,WBBSHSTKLG3=:WBBSHSTKLG3,WBBSHSTK4=:WBBSHSTK4,WBBSHBRT4=:WBBSHBRT4,WBBSHSTKLG4=:WBBSHSTKLG4,WBBSHSTK5=:WBBSHSTK5,WBBSHBRT5=:WBBSHBRT5,WBBSHSTKLG5=:WBBSHSTKLG5,WBBSTKNRK=:WBBSTKNRK,WBBLO=:WBBLO,WBBLB=:WBBLB,WBBKZ=:WBBKZ,WBBLP=:WBBLP,WBBAUFBKZ=:WBBAUFBKZ,WBBGEBNR=:WBBGEBNR,WBBGEBPOS=:WBBGEBPOS,WBBSPSTA=:WBBSPSTA,WBBSPGRD=:WBBSPGRD,WBBERLKZ=:WBBERLKZ,WBBAUFTYP=:WBBAUFTYP,WBBAUFKRS=:WBBAUFKRS,WBBAUFLFD=:WBBAUFLFD,WBBAUFPOS=:WBBAUFPOS,WBBTP=:WBBTP,WBBFOLGE=:WBBFOLGE,WBBAFOLGEVON=:WBBAFOLGEVON,WBBRAFOLGE=:WBBRAFOLGE,WBBMAFOLGE=:WBBMAFOLGE,WBBRSTKLG=:WBBRSTKLG,WBBRGEW=:WBBRGEW,WBBLGAE=:WBBLGAE,WBBGEWAE=:WBBGEWAE,WBBPOOL=:WBBPOOL,WBBAUTZU=:WBBAUTZU,WBBWDUPOS=:WBBWDUPOS,WBBRBENID=:WBBRBENID,WBBRDATB=:WBBRDATB,WBBRDAT=:WBBRDAT,WBBRBEM=:WBBRBEM,WBBRKUNDNR=:WBBRKUNDNR,WBBDPART=:WBBDPART,WBBDPART2=:WBBDPART2,WBBZUSTAND=:WBBZUSTAND,WBBFARBN=:WBBFARBN,WBBSPKZ=:WBBSPKZ,WBBCUKZ=:WBBCUKZ,WBBDISPOART=:WBBDISPOART,WBBDISPOVAR=:WBBDISPOVAR,WBBAUSFFRB=:WBBAUSFFRB,WBBAUSFGRI=:WBBAUSFGRI,WBBAUSFQUAL=:WBBAUSFQUAL,WBBQUALST=:WBBQUALST,WBBQPKT=:WBBQPKT,WBBQPKTH=:WBBQPKTH,WBBQPKTL=:WBBQPKTL,WBBQPKTLH=:WBBQPKTLH,WBBVB=:WBBVB,WBBVG=:WBBVG,WBBVLVB=:WBBVLVB,WBBVLVG=:WBBVLVG,WBBVLSACHB=:WBBVLSACHB,WBBVLGEGEN=:WBBVLGEGEN,WBBPRKUNDNR=:WBBPRKUNDNR,WBBGENNR=:WBBGENNR,WBBELOA=:WBBELOA,WBBELOB=:WBBELOB,WBBURAUFKRS=:WBBURAUFKRS,WBBURAUFLFD=:WBBURAUFLFD,WBBURAUFPOS=:WBBURAUFPOS,WBBVKNPOS=:WBBVKNPOS,WBBURLAND=:WBBURLAND,WBBVERZKZ=:WBBVERZKZ,WBBTSTKLG=:WBBTSTKLG,WBBTANZ=:WBBTANZ,WBBURPOS=:WBBURPOS,WBBTEILPOS=:WBBTEILPOS,WBBECKZ=:WBBECKZ,WBBTLGAFOLGE=:WBBTLGAFOLGE,WBBZMT=:WBBZMT,WBBANZSNT=:WBBANZSNT,WBBTLBRT=:WBBTLBRT,WBBTLSTKLG=:WBBTLSTKLG,WBBTLRICHT=:WBBTLRICHT,WBBDRKZ1=:WBBDRKZ1,WBBDRKZ2=:WBBDRKZ2,WBBEINDAT=:WBBEINDAT,WBBWSTKLG=:WBBWSTKLG,WBBWBRT=:WBBWBRT,WBBWBMNRKRS=:WBBWBMNRKRS,WBBWBMLFDNR=:WBBWBMLFDNR,WBBWBMPOS=:WBBWBMPOS,WBBSCHUSS=:WBBSCHUSS,WBBWERKE=:WBBWERKE,WBBLIEF=:WBBLIEF,WBBBAHN=:WBBBAHN,WBBBAHNMAX=:WBBBAHNMAX,WBBWLO=:WBBWLO,WBBWLB=:WBBWLB,WBBWLP=:WBBWLP,WBBWAUFBKZ=:WBBWAUFBKZ,WBBKANTE=:WBBKANTE,WBBSOLLKZ=:WBBSOLLKZ,WBBMATAB=:WBBMATAB,WBBWJJJJ=:WBBWJJJJ,WBBWBNR=:WBBWBNR,WBBFLZZUGDAT=:WBBFLZZUGDAT,WBBISTKLGFA=:WBBISTKLGFA,WBBISTKLGF=:WBBISTKLGF,WBBFRTWSKZ=:WBBFRTWSKZ,WBBLTPOS=:WBBLTPOS,WBBILGFBT=:WBBILGFBT,WBBILGRBT=:WBBILGRBT,WBBIBRTFV=:WBBIBRTFV,WBBIBRTFB=:WBBIBRTFB,WBBFEUCHTE=:WBBFEUCHTE,WBBLIEFSCH=:WBBLIEFSCH,WBBKDPART=:WBBKDPART,WBBSCHLICHTEKZ=:WBBSCHLICHTEKZ,WBBASWAKZ=:WBBASWAKZ,WBBASART=:WBBASART,WBBASVAR=:WBBASVAR,WBBFARBEALT=:WBBFARBEALT,WBBCOLALT=:WBBCOLALT,WBBDESSALT=:WBBDESSALT,WBBBESALT=:WBBBESALT,WBBZUSTANDA=:WBBZUSTANDA,WBBMASSKZ=:WBBMASSKZ,WBBFJJJJ=:WBBFJJJJ,WBBFBNR=:WBBFBNR,WBBRETOURKZ=:WBBRETOURKZ,WBBREAUFKRS=:WBBREAUFKRS,WBBREAUFLFD=:WBBREAUFLFD,WBBREAUFPOS=:WBBREAUFPOS,WBBREAFOLGE=:WBBREAFOLGE,WBBTPA=:WBBTPA,WBBKOMMNR=:WBBKOMMNR,WBBALIEFSCH=:WBBALIEFSCH,WBBPACKNR=:WBBPACKNR,WBBPACKAUTO=:WBBPACKAUTO,WBBRUEKZ=:WBBRUEKZ,WBBURLB=:WBBURLB,WBBURLP=:WBBURLP,WBBURAKZ=:WBBURAKZ,WBBVERSDAT=:WBBVERSDAT,WBBVERSANDKZ=:WBBVERSANDKZ,WBBURLIEFSCH=:WBBURLIEFSCH,WBBARECHNR=:WBBARECHNR,WBBFERTKZ=:WBBFERTKZ,WBBEGKZ=:WBBEGKZ,WBBBEM=:WBBBEM,WBBTXSCHL=:WBBTXSCHL,WBBHHK1=:WBBHHK1,WBBHHK2=:WBBHHK2,WBBHHK3=:WBBHHK3,WBBHHK4=:WBBHHK4,WBBHHK5=:WBBHHK5,WBBHHK6=:WBBHHK6,WBBHHK7=:WBBHHK7,WBBHHK8=:WBBHHK8,WBBHHK9=:WBBHHK9,WBBHHK10=:WBBHHK10,WBBHHKG=:WBBHHKG,WBBAHK1=:WBBAHK1,WBBAHK2=:WBBAHK2,WBBAHK3=:WBBAHK3,WBBAHK4=:WBBAHK4,WBBAHK5=:WBBAHK5,WBBAHK6=:WBBAHK6,WBBAHK7=:WBBAHK7,WBBAHK8=:WBBAHK8,WBBAHK9=:WBBAHK9,WBBAHK10=:WBBAHK10,WBBAHKG=:WBBAHKG,WBBABPZAB=:WBBABPZAB,WBBABDATAB=:WBBABDATAB,WBBNEUBEN=:WBBNEUBEN,WBBNEUDAT=:WBBNEUDAT,WBBAENDBEN=:WBBAENDBEN,WBBAENDDAT=:WBBAENDDAT,WBBAENDZL=:WBBAENDZL,WBBWS=:WBBWS,WBBWSNO=:WBBWSNO,WBBFILLER=:WBBFILLER  WHERE    WBBMANDANT=:WBBMANDANT AND WBBRWKRS=:WBBRWKRS AND WBBRWLFD=:WBBRWLFD AND WBBPOS=:WBBPOS";
            // The key parameters are read from the row like every other value. The DataRow indexer
            // returns the row's current value, or the proposed one while an edit is open. If the
            // caller has edited a key column, the WHERE clause searches for the new key. For
            // example, changing WBBPOS from "1" to "2" in the row updates the table row at "2", if
            // one exists, and leaves the row at "1" untouched. When nothing matches, the UPDATE
            // changes no row and raises no error.
            cmd.Parameters.Add("WBBMANDANT", OracleType.NVarChar).Value = dwData["WBBMANDANT"].ToString();
            // Each lookup by column name throws ArgumentException when the row's table has no
            // column of that name. A DataRow from a query that selected only some WBBST columns
            // therefore stops the method at the first missing name. That happens before the
            // command reaches Connect2Proxy, so nothing is written.
            cmd.Parameters.Add("WBBRWKRS", OracleType.NVarChar).Value = dwData["WBBRWKRS"].ToString();
            // ToString turns DBNull into an empty string, and Oracle treats a zero-length string
            // as NULL. A comparison with NULL is never true, so an empty key value cannot match
            // any stored key, and the UPDATE then affects no row.
            cmd.Parameters.Add("WBBRWLFD", OracleType.NVarChar).Value = dwData["WBBRWLFD"].ToString();
            // The WHERE clause is the only filter. If more than one table row carries the same
            // four key values, every one of them receives the same new data.
            cmd.Parameters.Add("WBBPOS", OracleType.NVarChar).Value = dwData["WBBPOS"].ToString();
            // From here on, each parameter only supplies a new column value. None of these appears
            // in the WHERE clause, so their contents decide what is written but never which row is
            // found.
            cmd.Parameters.Add("WBBWERK", OracleType.NVarChar).Value = dwData["WBBWERK"].ToString();
            cmd.Parameters.Add("WBBABT", OracleType.NVarChar).Value = dwData["WBBABT"].ToString();
            // Every value is sent as NVarChar text, whatever the column's type in the table. Where
            // a column needs a number or a date, the database has to convert the text back. A text
            // it cannot convert makes the whole statement fail, and then no column of the row is
            // changed, not even the ones whose values were valid.
            cmd.Parameters.Add("WBBKUNDNR", OracleType.NVarChar).Value = dwData["WBBKUNDNR"].ToString();
            cmd.Parameters.Add("WBBSTKNR", OracleType.NVarChar).Value = dwData["WBBSTKNR"].ToString();
            cmd.Parameters.Add("WBBWAKZ", OracleType.NVarChar).Value = dwData["WBBWAKZ"].ToString();
            cmd.Parameters.Add("WBBART", OracleType.NVarChar).Value = dwData["WBBART"].ToString();
            cmd.Parameters.Add("WBBDESS", OracleType.NVarChar).Value = dwData["WBBDESS"].ToString();
            cmd.Parameters.Add("WBBCOLORIT", OracleType.NVarChar).Value = dwData["WBBCOLORIT"].ToString();
            cmd.Parameters.Add("WBBFARBE", OracleType.NVarChar).Value = dwData["WBBFARBE"].ToString();
            cmd.Parameters.Add("WBBBESCHICH", OracleType.NVarChar).Value = dwData["WBBBESCHICH"].ToString();
            // A column held as bool in the DataTable reaches the database as the text "True" or
            // "False", because ToString is applied to every type. A table column that expects some
            // other spelling receives exactly that text.
            cmd.Parameters.Add("WBBVAR", OracleType.NVarChar).Value = dwData["WBBVAR"].ToString();
            cmd.Parameters.Add("WBBKOLL", OracleType.NVarChar).Value = dwData["WBBKOLL"].ToString();
            cmd.Parameters.Add("WBBVKART", OracleType.NVarChar).Value = dwData["WBBVKART"].ToString();
            cmd.Parameters.Add("WBBVKFARBE", OracleType.NVarChar).Value = dwData["WBBVKFARBE"].ToString();
            cmd.Parameters.Add("WBBARTABW", OracleType.NVarChar).Value = dwData["WBBARTABW"].ToString();
            cmd.Parameters.Add("WBBARTKUNDNR", OracleType.NVarChar).Value = dwData["WBBARTKUNDNR"].ToString();
            cmd.Parameters.Add("WBBENTWKZ", OracleType.NVarChar).Value = dwData["WBBENTWKZ"].ToString();
            // Numbers become text through ToString under the thread's current culture. A decimal
            // 12.5 becomes "12.5" under an English culture but "12,5" under a German one. The
            // database reads that text with its own session settings, so for any column stored as
            // a number the two settings must agree for the intended value to arrive.
            cmd.Parameters.Add("WBBSSTKLG", OracleType.NVarChar).Value = dwData["WBBSSTKLG"].ToString();
            cmd.Parameters.Add("WBBSGEW", OracleType.NVarChar).Value = dwData["WBBSGEW"].ToString();
            cmd.Parameters.Add("WBBSBRT", OracleType.NVarChar).Value = dwData["WBBSBRT"].ToString();
            cmd.Parameters.Add("WBBISTKLG", OracleType.NVarChar).Value = dwData["WBBISTKLG"].ToString();
            cmd.Parameters.Add("WBBIGEW", OracleType.NVarChar).Value = dwData["WBBIGEW"].ToString();
            cmd.Parameters.Add("WBBIBRT", OracleType.NVarChar).Value = dwData["WBBIBRT"].ToString();
            cmd.Parameters.Add("WBBBRGEW", OracleType.NVarChar).Value = dwData["WBBBRGEW"].ToString();
            cmd.Parameters.Add("WBBDM", OracleType.NVarChar).Value = dwData["WBBDM"].ToString();
            cmd.Parameters.Add("WBBVOL", OracleType.NVarChar).Value = dwData["WBBVOL"].ToString();
            cmd.Parameters.Add("WBBIGEWKZ", OracleType.NVarChar).Value = dwData["WBBIGEWKZ"].ToString();
            cmd.Parameters.Add("WBBIANZ", OracleType.NVarChar).Value = dwData["WBBIANZ"].ToString();
            // Each name appears in three places: the placeholder in the statement, this Add call,
            // and the column looked up in dwData. Renaming a column means changing all three
            // together, because a mismatch in any one of them either fails the lookup or leaves a
            // placeholder unbound.
            cmd.Parameters.Add("WBBMABRT1", OracleType.NVarChar).Value = dwData["WBBMABRT1"].ToString();
            cmd.Parameters.Add("WBBMASTKLG1", OracleType.NVarChar).Value = dwData["WBBMASTKLG1"].ToString();
            cmd.Parameters.Add("WBBMABRT2", OracleType.NVarChar).Value = dwData["WBBMABRT2"].ToString();
            cmd.Parameters.Add("WBBMASTKLG2", OracleType.NVarChar).Value = dwData["WBBMASTKLG2"].ToString();
            // The numbered slots 1 to 5 are separate columns, each bound on its own. An empty slot
            // in the row becomes NULL rather than moving later slots down. For example, if slot 2
            // is DBNull and slot 3 holds values, the table ends up with NULL in slot 2 and the
            // values in slot 3.
            cmd.Parameters.Add("WBBMABRT3", OracleType.NVarChar).Value = dwData["WBBMABRT3"].ToString();
            cmd.Parameters.Add("WBBMASTKLG3", OracleType.NVarChar).Value = dwData["WBBMASTKLG3"].ToString();
            cmd.Parameters.Add("WBBMABRT4", OracleType.NVarChar).Value = dwData["WBBMABRT4"].ToString();
            cmd.Parameters.Add("WBBMASTKLG4", OracleType.NVarChar).Value = dwData["WBBMASTKLG4"].ToString();
            cmd.Parameters.Add("WBBMABRT5", OracleType.NVarChar).Value = dwData["WBBMABRT5"].ToString();
            cmd.Parameters.Add("WBBMASTKLG5", OracleType.NVarChar).Value = dwData["WBBMASTKLG5"].ToString();
            cmd.Parameters.Add("WBBINDAT", OracleType.NVarChar).Value = dwData["WBBINDAT"].ToString();
            cmd.Parameters.Add("WBBINBSTMTR", OracleType.NVarChar).Value = dwData["WBBINBSTMTR"].ToString();
            cmd.Parameters.Add("WBBINBSTKG", OracleType.NVarChar).Value = dwData["WBBINBSTKG"].ToString();
            cmd.Parameters.Add("WBBIPREIS", OracleType.NVarChar).Value = dwData["WBBIPREIS"].ToString();
            cmd.Parameters.Add("WBBWARSCH", OracleType.NVarChar).Value = dwData["WBBWARSCH"].ToString();
            // Where the row holds DateTime objects, ToString produces a culture-dependent date and
            // time string rather than a fixed format. Whether the database accepts that text
            // depends on its session date format. So a row holding dates as DateTime can behave
            // differently from one holding them as preformatted strings, even when the dates are
            // the same.
            cmd.Parameters.Add("WBBWDATUM", OracleType.NVarChar).Value = dwData["WBBWDATUM"].ToString();
            cmd.Parameters.Add("WBBWSCHICHT", OracleType.NVarChar).Value = dwData["WBBWSCHICHT"].ToString();
            cmd.Parameters.Add("WBBWMNRKRS", OracleType.NVarChar).Value = dwData["WBBWMNRKRS"].ToString();
            cmd.Parameters.Add("WBBWMLFDNR", OracleType.NVarChar).Value = dwData["WBBWMLFDNR"].ToString();
            cmd.Parameters.Add("WBBWMPOS", OracleType.NVarChar).Value = dwData["WBBWMPOS"].ToString();
            // No parameter value in this method is derived from another. Each comes only from its
            // own column in dwData, so keeping related columns consistent with each other is left
            // to whatever filled the row.
            cmd.Parameters.Add("WBBRE", OracleType.NVarChar).Value = dwData["WBBRE"].ToString();
            cmd.Parameters.Add("WBBRENETTO", OracleType.NVarChar).Value = dwData["WBBRENETTO"].ToString();
            cmd.Parameters.Add("WBBREVGUET", OracleType.NVarChar).Value = dwData["WBBREVGUET"].ToString();
            cmd.Parameters.Add("WBBRS", OracleType.NVarChar).Value = dwData["WBBRS"].ToString();
            cmd.Parameters.Add("WBBRSNETTO", OracleType.NVarChar).Value = dwData["WBBRSNETTO"].ToString();
            cmd.Parameters.Add("WBBRSVGUET", OracleType.NVarChar).Value = dwData["WBBRSVGUET"].ToString();
            cmd.Parameters.Add("WBBVE", OracleType.NVarChar).Value = dwData["WBBVE"].ToString();
            cmd.Parameters.Add("WBBVENETTO", OracleType.NVarChar).Value = dwData["WBBVENETTO"].ToString();
            cmd.Parameters.Add("WBBVEVGUET", OracleType.NVarChar).Value = dwData["WBBVEVGUET"].ToString();
            cmd.Parameters.Add("WBBVS", OracleType.NVarChar).Value = dwData["WBBVS"].ToString();
            cmd.Parameters.Add("WBBVSNETTO", OracleType.NVarChar).Value = dwData["WBBVSNETTO"].ToString();
            cmd.Parameters.Add("WBBVSVGUET", OracleType.NVarChar).Value = dwData["WBBVSVGUET"].ToString();
            cmd.Parameters.Add("WBBANZTEILE", OracleType.NVarChar).Value = dwData["WBBANZTEILE"].ToString();
            cmd.Parameters.Add("WBBVERSION", OracleType.NVarChar).Value = dwData["WBBVERSION"].ToString();
            cmd.Parameters.Add("WBBTAX", OracleType.NVarChar).Value = dwData["WBBTAX"].ToString();
            cmd.Parameters.Add("WBBZENSUR", OracleType.NVarChar).Value = dwData["WBBZENSUR"].ToString();
            cmd.Parameters.Add("WBBZENSURKZ", OracleType.NVarChar).Value = dwData["WBBZENSURKZ"].ToString();
            cmd.Parameters.Add("WBBUBRT", OracleType.NVarChar).Value = dwData["WBBUBRT"].ToString();
            cmd.Parameters.Add("WBBZAFOLGE", OracleType.NVarChar).Value = dwData["WBBZAFOLGE"].ToString();
            cmd.Parameters.Add("WBBNAFOLGE", OracleType.NVarChar).Value = dwData["WBBNAFOLGE"].ToString();
            cmd.Parameters.Add("WBBZLNR", OracleType.NVarChar).Value = dwData["WBBZLNR"].ToString();
            cmd.Parameters.Add("WBBAUFMSL", OracleType.NVarChar).Value = dwData["WBBAUFMSL"].ToString();
            cmd.Parameters.Add("WBBZUSAM", OracleType.NVarChar).Value = dwData["WBBZUSAM"].ToString();
            cmd.Parameters.Add("WBBMAART", OracleType.NVarChar).Value = dwData["WBBMAART"].ToString();
            cmd.Parameters.Add("WBBPACKTYP", OracleType.NVarChar).Value = dwData["WBBPACKTYP"].ToString();
            cmd.Parameters.Add("WBBROLLR", OracleType.NVarChar).Value = dwData["WBBROLLR"].ToString();
            cmd.Parameters.Add("WBBAUFMPOS", OracleType.NVarChar).Value = dwData["WBBAUFMPOS"].ToString();
            cmd.Parameters.Add("WBBKONFKZ", OracleType.NVarChar).Value = dwData["WBBKONFKZ"].ToString();
            cmd.Parameters.Add("WBBKETTELN", OracleType.NVarChar).Value = dwData["WBBKETTELN"].ToString();
            // The five numbered groups repeat the same three columns, and all Add calls follow the
            // order of the SET clause. Keeping that order makes it possible to check by eye, side
            // by side with the statement, that no placeholder has been left without a value.
            cmd.Parameters.Add("WBBSHSTK1", OracleType.NVarChar).Value = dwData["WBBSHSTK1"].ToString();
            cmd.Parameters.Add("WBBSHBRT1", OracleType.NVarChar).Value = dwData["WBBSHBRT1"].ToString();
            cmd.Parameters.Add("WBBSHSTKLG1", OracleType.NVarChar).Value = dwData["WBBSHSTKLG1"].ToString();
            cmd.Parameters.Add("WBBSHSTK2", OracleType.NVarChar).Value = dwData["WBBSHSTK2"].ToString();
            cmd.Parameters.Add("WBBSHBRT2", OracleType.NVarChar).Value = dwData["WBBSHBRT2"].ToString();
            cmd.Parameters.Add("WBBSHSTKLG2", OracleType.NVarChar).Value = dwData["WBBSHSTKLG2"].ToString();
            cmd.Parameters.Add("WBBSHSTK3", OracleType.NVarChar).Value = dwData["WBBSHSTK3"].ToString();
            cmd.Parameters.Add("WBBSHBRT3", OracleType.NVarChar).Value = dwData["WBBSHBRT3"].ToString();
            cmd.Parameters.Add("WBBSHSTKLG3", OracleType.NVarChar).Value = dwData["WBBSHSTKLG3"].ToString();
            cmd.Parameters.Add("WBBSHSTK4", OracleType.NVarChar).Value = dwData["WBBSHSTK4"].ToString();
            cmd.Parameters.Add("WBBSHBRT4", OracleType.NVarChar).Value = dwData["WBBSHBRT4"].ToString();
            cmd.Parameters.Add("WBBSHSTKLG4", OracleType.NVarChar).Value = dwData["WBBSHSTKLG4"].ToString();
            cmd.Parameters.Add("WBBSHSTK5", OracleType.NVarChar).Value = dwData["WBBSHSTK5"].ToString();
            cmd.Parameters.Add("WBBSHBRT5", OracleType.NVarChar).Value = dwData["WBBSHBRT5"].ToString();
            cmd.Parameters.Add("WBBSHSTKLG5", OracleType.NVarChar).Value = dwData["WBBSHSTKLG5"].ToString();
            cmd.Parameters.Add("WBBSTKNRK", OracleType.NVarChar).Value = dwData["WBBSTKNRK"].ToString();
            cmd.Parameters.Add("WBBLO", OracleType.NVarChar).Value = dwData["WBBLO"].ToString();
            cmd.Parameters.Add("WBBLB", OracleType.NVarChar).Value = dwData["WBBLB"].ToString();
            // Values are neither trimmed nor padded. ToString keeps any spaces the row holds, so
            // "A " is written with its trailing space. For a CHAR column, the database pads
            // shorter text to the column's width itself.
            cmd.Parameters.Add("WBBKZ", OracleType.NVarChar).Value = dwData["WBBKZ"].ToString();
            cmd.Parameters.Add("WBBLP", OracleType.NVarChar).Value = dwData["WBBLP"].ToString();
            cmd.Parameters.Add("WBBAUFBKZ", OracleType.NVarChar).Value = dwData["WBBAUFBKZ"].ToString();
            cmd.Parameters.Add("WBBGEBNR", OracleType.NVarChar).Value = dwData["WBBGEBNR"].ToString();
            cmd.Parameters.Add("WBBGEBPOS", OracleType.NVarChar).Value = dwData["WBBGEBPOS"].ToString();
            cmd.Parameters.Add("WBBSPSTA", OracleType.NVarChar).Value = dwData["WBBSPSTA"].ToString();
            cmd.Parameters.Add("WBBSPGRD", OracleType.NVarChar).Value = dwData["WBBSPGRD"].ToString();
            cmd.Parameters.Add("WBBERLKZ", OracleType.NVarChar).Value = dwData["WBBERLKZ"].ToString();
            cmd.Parameters.Add("WBBAUFTYP", OracleType.NVarChar).Value = dwData["WBBAUFTYP"].ToString();
            cmd.Parameters.Add("WBBAUFKRS", OracleType.NVarChar).Value = dwData["WBBAUFKRS"].ToString();
            cmd.Parameters.Add("WBBAUFLFD", OracleType.NVarChar).Value = dwData["WBBAUFLFD"].ToString();
            cmd.Parameters.Add("WBBAUFPOS", OracleType.NVarChar).Value = dwData["WBBAUFPOS"].ToString();
            cmd.Parameters.Add("WBBTP", OracleType.NVarChar).Value = dwData["WBBTP"].ToString();
            cmd.Parameters.Add("WBBFOLGE", OracleType.NVarChar).Value = dwData["WBBFOLGE"].ToString();
            cmd.Parameters.Add("WBBAFOLGEVON", OracleType.NVarChar).Value = dwData["WBBAFOLGEVON"].ToString();
            cmd.Parameters.Add("WBBRAFOLGE", OracleType.NVarChar).Value = dwData["WBBRAFOLGE"].ToString();
            cmd.Parameters.Add("WBBMAFOLGE", OracleType.NVarChar).Value = dwData["WBBMAFOLGE"].ToString();
            cmd.Parameters.Add("WBBRSTKLG", OracleType.NVarChar).Value = dwData["WBBRSTKLG"].ToString();
            cmd.Parameters.Add("WBBRGEW", OracleType.NVarChar).Value = dwData["WBBRGEW"].ToString();
            cmd.Parameters.Add("WBBLGAE", OracleType.NVarChar).Value = dwData["WBBLGAE"].ToString();
            cmd.Parameters.Add("WBBGEWAE", OracleType.NVarChar).Value = dwData["WBBGEWAE"].ToString();
            cmd.Parameters.Add("WBBPOOL", OracleType.NVarChar).Value = dwData["WBBPOOL"].ToString();
            cmd.Parameters.Add("WBBAUTZU", OracleType.NVarChar).Value = dwData["WBBAUTZU"].ToString();
            cmd.Parameters.Add("WBBWDUPOS", OracleType.NVarChar).Value = dwData["WBBWDUPOS"].ToString();
            cmd.Parameters.Add("WBBRBENID", OracleType.NVarChar).Value = dwData["WBBRBENID"].ToString();
            // Parameters are added without an explicit size, so each one takes its size from the
            // text it holds. An empty string and a long text bind the same way. Text longer than
            // the column allows is rejected by the database only when the statement runs.
            cmd.Parameters.Add("WBBRDATB", OracleType.NVarChar).Value = dwData["WBBRDATB"].ToString();
            cmd.Parameters.Add("WBBRDAT", OracleType.NVarChar).Value = dwData["WBBRDAT"].ToString();
            cmd.Parameters.Add("WBBRBEM", OracleType.NVarChar).Value = dwData["WBBRBEM"].ToString();
            cmd.Parameters.Add("WBBRKUNDNR", OracleType.NVarChar).Value = dwData["WBBRKUNDNR"].ToString();
            cmd.Parameters.Add("WBBDPART", OracleType.NVarChar).Value = dwData["WBBDPART"].ToString();
            cmd.Parameters.Add("WBBDPART2", OracleType.NVarChar).Value = dwData["WBBDPART2"].ToString();
            cmd.Parameters.Add("WBBZUSTAND", OracleType.NVarChar).Value = dwData["WBBZUSTAND"].ToString();
            cmd.Parameters.Add("WBBFARBN", OracleType.NVarChar).Value = dwData["WBBFARBN"].ToString();
            cmd.Parameters.Add("WBBSPKZ", OracleType.NVarChar).Value = dwData["WBBSPKZ"].ToString();
            cmd.Parameters.Add("WBBCUKZ", OracleType.NVarChar).Value = dwData["WBBCUKZ"].ToString();
            cmd.Parameters.Add("WBBDISPOART", OracleType.NVarChar).Value = dwData["WBBDISPOART"].ToString();
            cmd.Parameters.Add("WBBDISPOVAR", OracleType.NVarChar).Value = dwData["WBBDISPOVAR"].ToString();
            cmd.Parameters.Add("WBBAUSFFRB", OracleType.NVarChar).Value = dwData["WBBAUSFFRB"].ToString();
            cmd.Parameters.Add("WBBAUSFGRI", OracleType.NVarChar).Value = dwData["WBBAUSFGRI"].ToString();
            cmd.Parameters.Add("WBBAUSFQUAL", OracleType.NVarChar).Value = dwData["WBBAUSFQUAL"].ToString();
            cmd.Parameters.Add("WBBQUALST", OracleType.NVarChar).Value = dwData["WBBQUALST"].ToString();
            cmd.Parameters.Add("WBBQPKT", OracleType.NVarChar).Value = dwData["WBBQPKT"].ToString();
            cmd.Parameters.Add("WBBQPKTH", OracleType.NVarChar).Value = dwData["WBBQPKTH"].ToString();
            cmd.Parameters.Add("WBBQPKTL", OracleType.NVarChar).Value = dwData["WBBQPKTL"].ToString();
            cmd.Parameters.Add("WBBQPKTLH", OracleType.NVarChar).Value = dwData["WBBQPKTLH"].ToString();
            cmd.Parameters.Add("WBBVB", OracleType.NVarChar).Value = dwData["WBBVB"].ToString();
            cmd.Parameters.Add("WBBVG", OracleType.NVarChar).Value = dwData["WBBVG"].ToString();
            cmd.Parameters.Add("WBBVLVB", OracleType.NVarChar).Value = dwData["WBBVLVB"].ToString();
            cmd.Parameters.Add("WBBVLVG", OracleType.NVarChar).Value = dwData["WBBVLVG"].ToString();
            cmd.Parameters.Add("WBBVLSACHB", OracleType.NVarChar).Value = dwData["WBBVLSACHB"].ToString();
            cmd.Parameters.Add("WBBVLGEGEN", OracleType.NVarChar).Value = dwData["WBBVLGEGEN"].ToString();
            cmd.Parameters.Add("WBBPRKUNDNR", OracleType.NVarChar).Value = dwData["WBBPRKUNDNR"].ToString();
            cmd.Parameters.Add("WBBGENNR", OracleType.NVarChar).Value = dwData["WBBGENNR"].ToString();
            cmd.Parameters.Add("WBBELOA", OracleType.NVarChar).Value = dwData["WBBELOA"].ToString();
            cmd.Parameters.Add("WBBELOB", OracleType.NVarChar).Value = dwData["WBBELOB"].ToString();
            cmd.Parameters.Add("WBBURAUFKRS", OracleType.NVarChar).Value = dwData["WBBURAUFKRS"].ToString();
            cmd.Parameters.Add("WBBURAUFLFD", OracleType.NVarChar).Value = dwData["WBBURAUFLFD"].ToString();
            cmd.Parameters.Add("WBBURAUFPOS", OracleType.NVarChar).Value = dwData["WBBURAUFPOS"].ToString();
            cmd.Parameters.Add("WBBVKNPOS", OracleType.NVarChar).Value = dwData["WBBVKNPOS"].ToString();
            cmd.Parameters.Add("WBBURLAND", OracleType.NVarChar).Value = dwData["WBBURLAND"].ToString();
            cmd.Parameters.Add("WBBVERZKZ", OracleType.NVarChar).Value = dwData["WBBVERZKZ"].ToString();
            cmd.Parameters.Add("WBBTSTKLG", OracleType.NVarChar).Value = dwData["WBBTSTKLG"].ToString();
            cmd.Parameters.Add("WBBTANZ", OracleType.NVarChar).Value = dwData["WBBTANZ"].ToString();
            cmd.Parameters.Add("WBBURPOS", OracleType.NVarChar).Value = dwData["WBBURPOS"].ToString();
            cmd.Parameters.Add("WBBTEILPOS", OracleType.NVarChar).Value = dwData["WBBTEILPOS"].ToString();
            cmd.Parameters.Add("WBBECKZ", OracleType.NVarChar).Value = dwData["WBBECKZ"].ToString();
            cmd.Parameters.Add("WBBTLGAFOLGE", OracleType.NVarChar).Value = dwData["WBBTLGAFOLGE"].ToString();
            cmd.Parameters.Add("WBBZMT", OracleType.NVarChar).Value = dwData["WBBZMT"].ToString();
            cmd.Parameters.Add("WBBANZSNT", OracleType.NVarChar).Value = dwData["WBBANZSNT"].ToString();
            cmd.Parameters.Add("WBBTLBRT", OracleType.NVarChar).Value = dwData["WBBTLBRT"].ToString();
            cmd.Parameters.Add("WBBTLSTKLG", OracleType.NVarChar).Value = dwData["WBBTLSTKLG"].ToString();
            cmd.Parameters.Add("WBBTLRICHT", OracleType.NVarChar).Value = dwData["WBBTLRICHT"].ToString();
            cmd.Parameters.Add("WBBDRKZ1", OracleType.NVarChar).Value = dwData["WBBDRKZ1"].ToString();
            cmd.Parameters.Add("WBBDRKZ2", OracleType.NVarChar).Value = dwData["WBBDRKZ2"].ToString();
            cmd.Parameters.Add("WBBEINDAT", OracleType.NVarChar).Value = dwData["WBBEINDAT"].ToString();
            cmd.Parameters.Add("WBBWSTKLG", OracleType.NVarChar).Value = dwData["WBBWSTKLG"].ToString();
            cmd.Parameters.Add("WBBWBRT", OracleType.NVarChar).Value = dwData["WBBWBRT"].ToString();
            cmd.Parameters.Add("WBBWBMNRKRS", OracleType.NVarChar).Value = dwData["WBBWBMNRKRS"].ToString();
            cmd.Parameters.Add("WBBWBMLFDNR", OracleType.NVarChar).Value = dwData["WBBWBMLFDNR"].ToString();
            cmd.Parameters.Add("WBBWBMPOS", OracleType.NVarChar).Value = dwData["WBBWBMPOS"].ToString();
            cmd.Parameters.Add("WBBSCHUSS", OracleType.NVarChar).Value = dwData["WBBSCHUSS"].ToString();
            // Column lookups on the DataRow follow the DataTable's rules. A column whose name
            // differs only in letter case is still found, unless the table holds two columns whose
            // names differ from each other only by case.
            cmd.Parameters.Add("WBBWERKE", OracleType.NVarChar).Value = dwData["WBBWERKE"].ToString();
            cmd.Parameters.Add("WBBLIEF", OracleType.NVarChar).Value = dwData["WBBLIEF"].ToString();
            cmd.Parameters.Add("WBBBAHN", OracleType.NVarChar).Value = dwData["WBBBAHN"].ToString();
            cmd.Parameters.Add("WBBBAHNMAX", OracleType.NVarChar).Value = dwData["WBBBAHNMAX"].ToString();
            cmd.Parameters.Add("WBBWLO", OracleType.NVarChar).Value = dwData["WBBWLO"].ToString();
            cmd.Parameters.Add("WBBWLB", OracleType.NVarChar).Value = dwData["WBBWLB"].ToString();
            cmd.Parameters.Add("WBBWLP", OracleType.NVarChar).Value = dwData["WBBWLP"].ToString();
            cmd.Parameters.Add("WBBWAUFBKZ", OracleType.NVarChar).Value = dwData["WBBWAUFBKZ"].ToString();
            cmd.Parameters.Add("WBBKANTE", OracleType.NVarChar).Value = dwData["WBBKANTE"].ToString();
            cmd.Parameters.Add("WBBSOLLKZ", OracleType.NVarChar).Value = dwData["WBBSOLLKZ"].ToString();
            cmd.Parameters.Add("WBBMATAB", OracleType.NVarChar).Value = dwData["WBBMATAB"].ToString();
            cmd.Parameters.Add("WBBWJJJJ", OracleType.NVarChar).Value = dwData["WBBWJJJJ"].ToString();
            cmd.Parameters.Add("WBBWBNR", OracleType.NVarChar).Value = dwData["WBBWBNR"].ToString();
            cmd.Parameters.Add("WBBFLZZUGDAT", OracleType.NVarChar).Value = dwData["WBBFLZZUGDAT"].ToString();
            cmd.Parameters.Add("WBBISTKLGFA", OracleType.NVarChar).Value = dwData["WBBISTKLGFA"].ToString();
            cmd.Parameters.Add("WBBISTKLGF", OracleType.NVarChar).Value = dwData["WBBISTKLGF"].ToString();
            cmd.Parameters.Add("WBBFRTWSKZ", OracleType.NVarChar).Value = dwData["WBBFRTWSKZ"].ToString();
            cmd.Parameters.Add("WBBLTPOS", OracleType.NVarChar).Value = dwData["WBBLTPOS"].ToString();
            cmd.Parameters.Add("WBBILGFBT", OracleType.NVarChar).Value = dwData["WBBILGFBT"].ToString();
            cmd.Parameters.Add("WBBILGRBT", OracleType.NVarChar).Value = dwData["WBBILGRBT"].ToString();
            cmd.Parameters.Add("WBBIBRTFV", OracleType.NVarChar).Value = dwData["WBBIBRTFV"].ToString();
            cmd.Parameters.Add("WBBIBRTFB", OracleType.NVarChar).Value = dwData["WBBIBRTFB"].ToString();
            cmd.Parameters.Add("WBBFEUCHTE", OracleType.NVarChar).Value = dwData["WBBFEUCHTE"].ToString();
            cmd.Parameters.Add("WBBLIEFSCH", OracleType.NVarChar).Value = dwData["WBBLIEFSCH"].ToString();
            cmd.Parameters.Add("WBBKDPART", OracleType.NVarChar).Value = dwData["WBBKDPART"].ToString();
            cmd.Parameters.Add("WBBSCHLICHTEKZ", OracleType.NVarChar).Value = dwData["WBBSCHLICHTEKZ"].ToString();
            cmd.Parameters.Add("WBBASWAKZ", OracleType.NVarChar).Value = dwData["WBBASWAKZ"].ToString();
            cmd.Parameters.Add("WBBASART", OracleType.NVarChar).Value = dwData["WBBASART"].ToString();
            cmd.Parameters.Add("WBBASVAR", OracleType.NVarChar).Value = dwData["WBBASVAR"].ToString();
            cmd.Parameters.Add("WBBFARBEALT", OracleType.NVarChar).Value = dwData["WBBFARBEALT"].ToString();
            cmd.Parameters.Add("WBBCOLALT", OracleType.NVarChar).Value = dwData["WBBCOLALT"].ToString();
            cmd.Parameters.Add("WBBDESSALT", OracleType.NVarChar).Value = dwData["WBBDESSALT"].ToString();
            cmd.Parameters.Add("WBBBESALT", OracleType.NVarChar).Value = dwData["WBBBESALT"].ToString();
            cmd.Parameters.Add("WBBZUSTANDA", OracleType.NVarChar).Value = dwData["WBBZUSTANDA"].ToString();
            cmd.Parameters.Add("WBBMASSKZ", OracleType.NVarChar).Value = dwData["WBBMASSKZ"].ToString();
            cmd.Parameters.Add("WBBFJJJJ", OracleType.NVarChar).Value = dwData["WBBFJJJJ"].ToString();
            cmd.Parameters.Add("WBBFBNR", OracleType.NVarChar).Value = dwData["WBBFBNR"].ToString();
            cmd.Parameters.Add("WBBRETOURKZ", OracleType.NVarChar).Value = dwData["WBBRETOURKZ"].ToString();
            // dwData is not refreshed after the update. Any value the database stores differently
            // from the bound text, such as an empty string that became NULL, is not copied back
            // into the row.
            cmd.Parameters.Add("WBBREAUFKRS", OracleType.NVarChar).Value = dwData["WBBREAUFKRS"].ToString();
            cmd.Parameters.Add("WBBREAUFLFD", OracleType.NVarChar).Value = dwData["WBBREAUFLFD"].ToString();
            cmd.Parameters.Add("WBBREAUFPOS", OracleType.NVarChar).Value = dwData["WBBREAUFPOS"].ToString();
            cmd.Parameters.Add("WBBREAFOLGE", OracleType.NVarChar).Value = dwData["WBBREAFOLGE"].ToString();
            cmd.Parameters.Add("WBBTPA", OracleType.NVarChar).Value = dwData["WBBTPA"].ToString();
            cmd.Parameters.Add("WBBKOMMNR", OracleType.NVarChar).Value = dwData["WBBKOMMNR"].ToString();
            cmd.Parameters.Add("WBBALIEFSCH", OracleType.NVarChar).Value = dwData["WBBALIEFSCH"].ToString();
            cmd.Parameters.Add("WBBPACKNR", OracleType.NVarChar).Value = dwData["WBBPACKNR"].ToString();
            cmd.Parameters.Add("WBBPACKAUTO", OracleType.NVarChar).Value = dwData["WBBPACKAUTO"].ToString();
            cmd.Parameters.Add("WBBRUEKZ", OracleType.NVarChar).Value = dwData["WBBRUEKZ"].ToString();
            cmd.Parameters.Add("WBBURLB", OracleType.NVarChar).Value = dwData["WBBURLB"].ToString();
            cmd.Parameters.Add("WBBURLP", OracleType.NVarChar).Value = dwData["WBBURLP"].ToString();
            cmd.Parameters.Add("WBBURAKZ", OracleType.NVarChar).Value = dwData["WBBURAKZ"].ToString();
            cmd.Parameters.Add("WBBVERSDAT", OracleType.NVarChar).Value = dwData["WBBVERSDAT"].ToString();
            cmd.Parameters.Add("WBBVERSANDKZ", OracleType.NVarChar).Value = dwData["WBBVERSANDKZ"].ToString();
            cmd.Parameters.Add("WBBURLIEFSCH", OracleType.NVarChar).Value = dwData["WBBURLIEFSCH"].ToString();
            cmd.Parameters.Add("WBBARECHNR", OracleType.NVarChar).Value = dwData["WBBARECHNR"].ToString();
            cmd.Parameters.Add("WBBFERTKZ", OracleType.NVarChar).Value = dwData["WBBFERTKZ"].ToString();
            cmd.Parameters.Add("WBBEGKZ", OracleType.NVarChar).Value = dwData["WBBEGKZ"].ToString();
            cmd.Parameters.Add("WBBBEM", OracleType.NVarChar).Value = dwData["WBBBEM"].ToString();
            cmd.Parameters.Add("WBBTXSCHL", OracleType.NVarChar).Value = dwData["WBBTXSCHL"].ToString();
            // HHK1 to HHK10 and HHKG, and below them AHK1 to AHK10 and AHKG, are bound
            // independently. Nothing here computes HHKG or AHKG from the numbered columns, so
            // whatever the row holds for each is written as it stands.
            cmd.Parameters.Add("WBBHHK1", OracleType.NVarChar).Value = dwData["WBBHHK1"].ToString();
            cmd.Parameters.Add("WBBHHK2", OracleType.NVarChar).Value = dwData["WBBHHK2"].ToString();
            cmd.Parameters.Add("WBBHHK3", OracleType.NVarChar).Value = dwData["WBBHHK3"].ToString();
            cmd.Parameters.Add("WBBHHK4", OracleType.NVarChar).Value = dwData["WBBHHK4"].ToString();
            cmd.Parameters.Add("WBBHHK5", OracleType.NVarChar).Value = dwData["WBBHHK5"].ToString();
            cmd.Parameters.Add("WBBHHK6", OracleType.NVarChar).Value = dwData["WBBHHK6"].ToString();
            cmd.Parameters.Add("WBBHHK7", OracleType.NVarChar).Value = dwData["WBBHHK7"].ToString();
            cmd.Parameters.Add("WBBHHK8", OracleType.NVarChar).Value = dwData["WBBHHK8"].ToString();
            cmd.Parameters.Add("WBBHHK9", OracleType.NVarChar).Value = dwData["WBBHHK9"].ToString();
            cmd.Parameters.Add("WBBHHK10", OracleType.NVarChar).Value = dwData["WBBHHK10"].ToString();
            cmd.Parameters.Add("WBBHHKG", OracleType.NVarChar).Value = dwData["WBBHHKG"].ToString();
            cmd.Parameters.Add("WBBAHK1", OracleType.NVarChar).Value = dwData["WBBAHK1"].ToString();
            cmd.Parameters.Add("WBBAHK2", OracleType.NVarChar).Value = dwData["WBBAHK2"].ToString();
            cmd.Parameters.Add("WBBAHK3", OracleType.NVarChar).Value = dwData["WBBAHK3"].ToString();
            cmd.Parameters.Add("WBBAHK4", OracleType.NVarChar).Value = dwData["WBBAHK4"].ToString();
            cmd.Parameters.Add("WBBAHK5", OracleType.NVarChar).Value = dwData["WBBAHK5"].ToString();
            cmd.Parameters.Add("WBBAHK6", OracleType.NVarChar).Value = dwData["WBBAHK6"].ToString();
            cmd.Parameters.Add("WBBAHK7", OracleType.NVarChar).Value = dwData["WBBAHK7"].ToString();
            cmd.Parameters.Add("WBBAHK8", OracleType.NVarChar).Value = dwData["WBBAHK8"].ToString();
            cmd.Parameters.Add("WBBAHK9", OracleType.NVarChar).Value = dwData["WBBAHK9"].ToString();
            cmd.Parameters.Add("WBBAHK10", OracleType.NVarChar).Value = dwData["WBBAHK10"].ToString();
            cmd.Parameters.Add("WBBAHKG", OracleType.NVarChar).Value = dwData["WBBAHKG"].ToString();
            cmd.Parameters.Add("WBBABPZAB", OracleType.NVarChar).Value = dwData["WBBABPZAB"].ToString();
            cmd.Parameters.Add("WBBABDATAB", OracleType.NVarChar).Value = dwData["WBBABDATAB"].ToString();
            // The closing columns, WBBNEUBEN through WBBAENDZL, are also taken straight from the
            // row. No value in this statement is filled in from the clock, the database session or
            // a counter. The caller has to set these in dwData before calling if they are to
            // change.
            cmd.Parameters.Add("WBBNEUBEN", OracleType.NVarChar).Value = dwData["WBBNEUBEN"].ToString();
            cmd.Parameters.Add("WBBNEUDAT", OracleType.NVarChar).Value = dwData["WBBNEUDAT"].ToString();
            cmd.Parameters.Add("WBBAENDBEN", OracleType.NVarChar).Value = dwData["WBBAENDBEN"].ToString();
            cmd.Parameters.Add("WBBAENDDAT", OracleType.NVarChar).Value = dwData["WBBAENDDAT"].ToString();
            cmd.Parameters.Add("WBBAENDZL", OracleType.NVarChar).Value = dwData["WBBAENDZL"].ToString();
            cmd.Parameters.Add("WBBWS", OracleType.NVarChar).Value = dwData["WBBWS"].ToString();
            cmd.Parameters.Add("WBBWSNO", OracleType.NVarChar).Value = dwData["WBBWSNO"].ToString();
            // WBBFILLER is the last column in the SET list, so this Add completes the binding. A
            // new column goes into both the statement text and this list before this point.
            cmd.Parameters.Add("WBBFILLER", OracleType.NVarChar).Value = dwData["WBBFILLER"].ToString();
            
            // Connect2Proxy receives the fully bound command and is the only call after the
            // bindings. Nothing in this method opens a connection, starts a transaction or
            // executes the command itself. Any value Connect2Proxy returns is not used, so a
            // caller of UpdateWBBST cannot tell from this method whether the update ran or how
            // many rows it touched.
            Connect2Proxy(cmd);         
        }
        #endregion
    }
}
