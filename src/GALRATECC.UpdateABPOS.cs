/*
 * Copies one position held in a DataRow into the ABPOS table by sending ten parameterised UPDATE
 * statements through Connect2Proxy, one after another, all matched on the same four key columns.
 * UpdateABPOS first checks ITXDBVERSION and does nothing unless it is exactly "50.24". Each
 * statement gets its own command from OracleDB.CreateCommand and is filled with NVarChar
 * parameters whose text comes from ToString on the row cells of the same names. Each statement is
 * handed on before the next is built. The row is only read, never changed, and every column
 * outside the key is written by exactly one of the ten statements.
 */
namespace OBVEZO.DataBase.Tools
{
    using System.Data.OracleClient;
    using System.Windows.Forms;

    public partial class GALRATECC : WPFExcelReport.BaseFunction
    {
        /// <summary>
        /// Writes one ABPOS position from dwData back to the database as ten UPDATE statements.
        /// Every statement matches the row on ABPMANDANT, ABPAUFKRS, ABPAUFLFD and ABPAUFPOS, so
        /// together they act as one logical update of a single position. Work is done only when
        /// ITXDBVERSION is exactly "50.24". A null version or any other string sends nothing and
        /// returns without an error, so callers cannot tell a skipped write from a done one.
        /// Nothing is inserted. If no row has the given key, each UPDATE changes no row, and this
        /// method does not check for that. All values come from dwData alone, and nothing is read
        /// back from the table.
        /// </summary>
        public void UpdateABPOS(System.Data.DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // This command is created before the version test, so OracleDB.CreateCommand runs even
            // when the version leads to nothing being sent. In that case the command is left
            // unused.
            OracleCommand cmd = OracleDB.CreateCommand();
            // A null version skips the whole block and behaves like an unsupported one. The
            // "50.24" default applies only when the caller leaves the argument out. An explicit
            // null does not fall back to it.
            if (ITXDBVERSION != null)
            {
                // String == is an ordinal, case-sensitive comparison with no trimming. Values such
                // as "50.24 " or "50.240" therefore take the early return.
                if (!(ITXDBVERSION == "50.24"))
                {
                    // Any version other than "50.24" leaves the table untouched, and dwData is
                    // never read. A null dwData only causes an exception when the version matches.
                    return;
                }
                // Statement 1 of 10. The four key columns appear both in SET and in WHERE. Because
                // each name is bound once, every key is rewritten with the same value it is
                // matched on. The position therefore keeps its key, and the nine later statements,
                // which match on the same four values, still find it. If a SET entry for a key
                // ever took a value other than its WHERE value, every later statement would match
                // nothing. Counts for this text: 197 SET assignments plus 4 WHERE conditions give
                // 201 placeholders. There are 197 distinct names, so 197 parameters are added
                // below. The extra spaces around WHERE and AND do not affect the SQL.
                cmd.CommandText = "UPDATE ABPOS" +
                    " SET ABPMANDANT=:ABPMANDANT" +
                    ",ABPAUFKRS=:ABPAUFKRS" +
                    ",ABPAUFLFD=:ABPAUFLFD" +
                    ",ABPAUFPOS=:ABPAUFPOS" +
                    ",ABPVFAUFKRS=:ABPVFAUFKRS" +
                    ",ABPVFAUFLFD=:ABPVFAUFLFD" +
                    ",ABPVFAUFPOS=:ABPVFAUFPOS" +
                    ",ABPAUFART=:ABPAUFART" +
                    ",ABPAUFST=:ABPAUFST" +
                    ",ABPAUFSTV=:ABPAUFSTV" +
                    ",ABPAUFSTB=:ABPAUFSTB" +
                    ",ABPAUTO=:ABPAUTO" +
                    ",ABPPRIO=:ABPPRIO" +
                    ",ABPTLVF=:ABPTLVF" +
                    ",ABPDIVARTKZ=:ABPDIVARTKZ" +
                    ",ABPKUNDNR=:ABPKUNDNR" +
                    ",ABPWERK=:ABPWERK" +
                    ",ABPABT=:ABPABT" +
                    ",ABPWAKZ=:ABPWAKZ" +
                    ",ABPART=:ABPART" +
                    ",ABPVAR=:ABPVAR" +
                    ",ABPFARBE=:ABPFARBE" +
                    ",ABPDESS=:ABPDESS" +
                    ",ABPCOLORIT=:ABPCOLORIT" +
                    ",ABPBESCHICH=:ABPBESCHICH" +
                    ",ABPGROE=:ABPGROE" +
                    ",ABPAUFM=:ABPAUFM" +
                    ",ABPVERP=:ABPVERP" +
                    ",ABPANZVP=:ABPANZVP" +
                    ",ABPFWARTGRA=:ABPFWARTGRA" +
                    ",ABPFWARTGRP=:ABPFWARTGRP" +
                    ",ABPZLO=:ABPZLO" +
                    ",ABPZLB=:ABPZLB" +
                    ",ABPBLO=:ABPBLO" +
                    ",ABPSME=:ABPSME" +
                    ",ABPSOLLMENGE1=:ABPSOLLMENGE1" +
                    ",ABPSOLLMENGE2=:ABPSOLLMENGE2" +
                    ",ABPSOLLMENGE3=:ABPSOLLMENGE3" +
                    ",ABPSOLLMENGE4=:ABPSOLLMENGE4" +
                    ",ABPSOLLMENGE5=:ABPSOLLMENGE5" +
                    ",ABPSOLLMENGE6=:ABPSOLLMENGE6" +
                    ",ABPSOLLMENGE7=:ABPSOLLMENGE7" +
                    ",ABPSOLLMENGE8=:ABPSOLLMENGE8" +
                    ",ABPRESMGE=:ABPRESMGE" +
                    ",ABPRESKG=:ABPRESKG" +
                    ",ABPRESSTK=:ABPRESSTK" +
                    ",ABPZUGET=:ABPZUGET" +
                    ",ABPZUGKG=:ABPZUGKG" +
                    ",ABPZUGSTK=:ABPZUGSTK" +
                    ",ABPDILFM=:ABPDILFM" +
                    ",ABPDIKG=:ABPDIKG" +
                    ",ABPDISTK=:ABPDISTK" +
                    ",ABPZTLGKOMP=:ABPZTLGKOMP" +
                    ",ABPSMGKZZU=:ABPSMGKZZU" +
                    ",ABPVLLFM=:ABPVLLFM" +
                    ",ABPVLKG=:ABPVLKG" +
                    ",ABPVLSTK=:ABPVLSTK" +
                    ",ABPEALFM=:ABPEALFM" +
                    ",ABPEAKG=:ABPEAKG" +
                    ",ABPEASTK=:ABPEASTK" +
                    ",ABPEBLFM=:ABPEBLFM" +
                    ",ABPEBKG=:ABPEBKG" +
                    ",ABPEBSTK=:ABPEBSTK" +
                    ",ABPABLFM=:ABPABLFM" +
                    ",ABPABKG=:ABPABKG" +
                    ",ABPABSTK=:ABPABSTK" +
                    ",ABPVSLFM=:ABPVSLFM" +
                    ",ABPVSKG=:ABPVSKG" +
                    ",ABPVSSTK=:ABPVSSTK" +
                    ",ABPRTLFM=:ABPRTLFM" +
                    ",ABPRTKG=:ABPRTKG" +
                    ",ABPRTSTK=:ABPRTSTK" +
                    ",ABPROHWDAT=:ABPROHWDAT" +
                    ",ABPKDDAT=:ABPKDDAT" +
                    ",ABPWVDAT=:ABPWVDAT" +
                    ",ABPLIEFDAT=:ABPLIEFDAT" +
                    ",ABPLRUECK=:ABPLRUECK" +
                    ",ABPLRDATE=:ABPLRDATE" +
                    ",ABPDLR=:ABPDLR" +
                    ",ABPVTRUECK=:ABPVTRUECK" +
                    ",ABPVTDATE=:ABPVTDATE" +
                    ",ABPUNKLAR=:ABPUNKLAR" +
                    ",ABPVERSDAT=:ABPVERSDAT" +
                    ",ABPFREIDAT=:ABPFREIDAT" +
                    ",ABPSTARTDAT=:ABPSTARTDAT" +
                    ",ABPENDDAT=:ABPENDDAT" +
                    ",ABPSTARTDATA=:ABPSTARTDATA" +
                    ",ABPENDDATA=:ABPENDDATA" +
                    ",ABPLTERMAK=:ABPLTERMAK" +
                    ",ABPBESTDAT=:ABPBESTDAT" +
                    ",ABPANRKR=:ABPANRKR" +
                    ",ABPALFDNR=:ABPALFDNR" +
                    ",ABPAFOLGEV=:ABPAFOLGEV" +
                    ",ABPAFOLGEB=:ABPAFOLGEB" +
                    ",ABPANRKR2=:ABPANRKR2" +
                    ",ABPALFDNR2=:ABPALFDNR2" +
                    ",ABPAFOLGEV2=:ABPAFOLGEV2" +
                    ",ABPAFOLGEB2=:ABPAFOLGEB2" +
                    ",ABPANRKR3=:ABPANRKR3" +
                    ",ABPALFDNR3=:ABPALFDNR3" +
                    ",ABPAFOLGEV3=:ABPAFOLGEV3" +
                    ",ABPAFOLGEB3=:ABPAFOLGEB3" +
                    ",ABPANRKR4=:ABPANRKR4" +
                    ",ABPALFDNR4=:ABPALFDNR4" +
                    ",ABPAFOLGEV4=:ABPAFOLGEV4" +
                    ",ABPAFOLGEB4=:ABPAFOLGEB4" +
                    ",ABPVERSAEND=:ABPVERSAEND" +
                    ",ABPVERSZL=:ABPVERSZL" +
                    ",ABPTLFREIG=:ABPTLFREIG" +
                    ",ABPTLFMG=:ABPTLFMG" +
                    ",ABPFREIGKZ=:ABPFREIGKZ" +
                    ",ABPLMAFOLGE=:ABPLMAFOLGE" +
                    ",ABPENDAUFM=:ABPENDAUFM" +
                    ",ABPZAUFM=:ABPZAUFM" +
                    ",ABPLIEFNR=:ABPLIEFNR" +
                    ",ABPGESSTA=:ABPGESSTA" +
                    ",ABPKDSTA=:ABPKDSTA" +
                    ",ABPWSSTA=:ABPWSSTA" +
                    ",ABPAPSTA=:ABPAPSTA" +
                    ",ABPRZSTA=:ABPRZSTA" +
                    ",ABPWPSTA=:ABPWPSTA" +
                    ",ABPWBSTA=:ABPWBSTA" +
                    ",ABPABSTA=:ABPABSTA" +
                    ",ABPERLKZ=:ABPERLKZ" +
                    ",ABPERLDAT=:ABPERLDAT" +
                    ",ABPBEWKZ=:ABPBEWKZ" +
                    ",ABPDRKZ1=:ABPDRKZ1" +
                    ",ABPDRKZ2=:ABPDRKZ2" +
                    ",ABPDRKZ3=:ABPDRKZ3" +
                    ",ABPDRKZ4=:ABPDRKZ4" +
                    ",ABPDRKZ5=:ABPDRKZ5" +
                    ",ABPDRKZ6=:ABPDRKZ6" +
                    ",ABPDRKZ7=:ABPDRKZ7" +
                    ",ABPDRKZ8=:ABPDRKZ8" +
                    ",ABPDRKZ9=:ABPDRKZ9" +
                    ",ABPDRKZ10=:ABPDRKZ10" +
                    ",ABPDR1USER=:ABPDR1USER" +
                    ",ABPDR1DAT=:ABPDR1DAT" +
                    ",ABPDR8USER=:ABPDR8USER" +
                    ",ABPDR8DAT=:ABPDR8DAT" +
                    ",ABPRETOURZL=:ABPRETOURZL" +
                    ",ABPRPCOUNTAK=:ABPRPCOUNTAK" +
                    ",ABPURAUFKRS=:ABPURAUFKRS" +
                    ",ABPURAUFLFD=:ABPURAUFLFD" +
                    ",ABPURAUFPOS=:ABPURAUFPOS" +
                    ",ABPASAUFKRS=:ABPASAUFKRS" +
                    ",ABPASAUFLFD=:ABPASAUFLFD" +
                    ",ABPASAUFPOS=:ABPASAUFPOS" +
                    ",ABPREAFOLGE=:ABPREAFOLGE" +
                    ",ABPRWKRS=:ABPRWKRS" +
                    ",ABPRWLFD=:ABPRWLFD" +
                    ",ABPSTKNRKR=:ABPSTKNRKR" +
                    ",ABPSERIE=:ABPSERIE" +
                    ",ABPAGBKZ=:ABPAGBKZ" +
                    ",ABPWAART=:ABPWAART" +
                    ",ABPANZSTK=:ABPANZSTK" +
                    ",ABPZUGETGES=:ABPZUGETGES" +
                    ",ABPSTKKZ=:ABPSTKKZ" +
                    ",ABPSTKLG=:ABPSTKLG" +
                    ",ABPANZSTKR=:ABPANZSTKR" +
                    ",ABPABZKZ=:ABPABZKZ" +
                    ",ABPBDEKZ=:ABPBDEKZ" +
                    ",ABPSUBSYS=:ABPSUBSYS" +
                    ",ABPDATBDE=:ABPDATBDE" +
                    ",ABPUHRBDE=:ABPUHRBDE" +
                    ",ABPDISPOKZ=:ABPDISPOKZ" +
                    ",ABPSCHLICHTE=:ABPSCHLICHTE" +
                    ",ABPZZUSATZ=:ABPZZUSATZ" +
                    ",ABPZZUSKZ=:ABPZZUSKZ" +
                    ",ABPSZUSTAND=:ABPSZUSTAND" +
                    ",ABPIZUSTAND=:ABPIZUSTAND" +
                    ",ABPSZUSATZKZ1=:ABPSZUSATZKZ1" +
                    ",ABPSZUSATZKZ2=:ABPSZUSATZKZ2" +
                    ",ABPSZUSATZKZ3=:ABPSZUSATZKZ3" +
                    ",ABPSZUSATZKZ4=:ABPSZUSATZKZ4" +
                    ",ABPWERKE=:ABPWERKE" +
                    ",ABPLBMUSTR=:ABPLBMUSTR" +
                    ",ABPFBMUSTR=:ABPFBMUSTR" +
                    ",ABPREAUFKRS=:ABPREAUFKRS" +
                    ",ABPREAUFLFD=:ABPREAUFLFD" +
                    ",ABPREAUFPOS=:ABPREAUFPOS" +
                    ",ABPLTVORL=:ABPLTVORL" +
                    ",ABPFDZ=:ABPFDZ" +
                    ",ABPARTEX=:ABPARTEX" +
                    ",ABPLETEILNR=:ABPLETEILNR" +
                    ",ABPANSNR=:ABPANSNR" +
                    ",ABPUPOS=:ABPUPOS" +
                    ",ABPTP=:ABPTP" +
                    ",ABPLBDENR=:ABPLBDENR" +
                    ",ABPTMCOUNT=:ABPTMCOUNT" +
                    ",ABPTMCOUNTAK=:ABPTMCOUNTAK" +
                    ",ABPKDPARTIE=:ABPKDPARTIE" +
                    ",ABPBAHNKZ=:ABPBAHNKZ" +
                    ",ABPGAENGE=:ABPGAENGE" +
                    ",ABPZWTWAHL=:ABPZWTWAHL" +
                    ",ABPDIVWLFM=:ABPDIVWLFM" +
                    ",ABPDIVWKG=:ABPDIVWKG" +
                    "  WHERE " +
                    "   ABPMANDANT=:ABPMANDANT" +
                    " AND ABPAUFKRS=:ABPAUFKRS" +
                    "  AND ABPAUFLFD=:ABPAUFLFD" +
                    " AND ABPAUFPOS=:ABPAUFPOS" +
                    " ";
                // Every value is sent as NVarChar text made by ToString(). Numeric and date cells
                // become text in the current culture's format, and Oracle converts that text to
                // each column's type. DBNull cells are sent as DBNull's string form, not as a
                // database null. The row must carry every column named here. If a column is
                // absent, the DataRow indexer throws ArgumentException before this command is
                // handed on. System.Data.OracleClient binds parameters by name, so the Add order
                // need not follow the SQL text. Each placeholder name still needs exactly one
                // parameter of that name on this command.
                cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                // The DataRow indexer returns the cell's default version. That is the current
                // value, or the proposed value while an edit is open, never the original. If the
                // caller changed one of the four key cells before calling, the WHERE looks for the
                // new key. It can then match no row or a different position, and the old row stays
                // as it was. Example: a row loaded with ABPAUFPOS "1" and then edited to "2" is
                // written to the position keyed "2".
                cmd.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                // A row in the Deleted state cannot be read through this indexer. DataRow throws
                // DeletedRowInaccessibleException at the first cell read of statement 1, before
                // anything is handed on, so a deleted row never reaches Connect2Proxy from this
                // method.
                cmd.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                // Key cells become text through ToString, so the WHERE compares each key column
                // with a string. A decimal cell keeps its scale in that text, so a value held as
                // 10.0 is sent as "10.0", not "10", while an integer cell gives plain digits such
                // as "7". Whether that text matches depends on the column's type in the table,
                // because the comparison runs on the server after Oracle's own conversion.
                cmd.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = dwData["ABPAUFPOS"].ToString();
                // From here on, the values are the non-key columns of statement 1, in the same
                // order as the SET list. A column added to the SET text needs a matching Add in
                // this same block, or the statement cannot bind.
                cmd.Parameters.Add("ABPVFAUFKRS", OracleType.NVarChar).Value = dwData["ABPVFAUFKRS"].ToString();
                // ABPVFAUFKRS, ABPVFAUFLFD and ABPVFAUFPOS end like the key columns but appear
                // only in SET, never in WHERE. Changing these cells in the row rewrites those
                // columns on the matched position. It does not move the update to another row,
                // because only the four names in the WHERE decide which row is hit.
                cmd.Parameters.Add("ABPVFAUFLFD", OracleType.NVarChar).Value = dwData["ABPVFAUFLFD"].ToString();
                cmd.Parameters.Add("ABPVFAUFPOS", OracleType.NVarChar).Value = dwData["ABPVFAUFPOS"].ToString();
                // ABPAUFART, ABPAUFST, ABPAUFSTV and ABPAUFSTB share the start of the key names
                // but are separate columns with separate parameters. Oracle reads a placeholder as
                // the whole identifier after the colon. :ABPAUFST is therefore not confused with
                // :ABPAUFSTV or :ABPAUFSTB, and each takes only the parameter whose name matches
                // in full.
                cmd.Parameters.Add("ABPAUFART", OracleType.NVarChar).Value = dwData["ABPAUFART"].ToString();
                cmd.Parameters.Add("ABPAUFST", OracleType.NVarChar).Value = dwData["ABPAUFST"].ToString();
                // No Size is set on any parameter in this method, so each parameter's length
                // follows the string it is given. A long text in a cell is passed on as it stands,
                // and this method neither trims nor checks it against the column's width.
                cmd.Parameters.Add("ABPAUFSTV", OracleType.NVarChar).Value = dwData["ABPAUFSTV"].ToString();
                cmd.Parameters.Add("ABPAUFSTB", OracleType.NVarChar).Value = dwData["ABPAUFSTB"].ToString();
                // If a cell holds a Boolean, ToString yields "True" or "False" with that
                // capitalisation, and that text is what reaches the column. No mapping to a number
                // or a single letter is done here. The same holds for every value this method
                // sends, whatever the cell's type.
                cmd.Parameters.Add("ABPAUTO", OracleType.NVarChar).Value = dwData["ABPAUTO"].ToString();
                cmd.Parameters.Add("ABPPRIO", OracleType.NVarChar).Value = dwData["ABPPRIO"].ToString();
                cmd.Parameters.Add("ABPTLVF", OracleType.NVarChar).Value = dwData["ABPTLVF"].ToString();
                cmd.Parameters.Add("ABPDIVARTKZ", OracleType.NVarChar).Value = dwData["ABPDIVARTKZ"].ToString();
                // ABPKUNDNR here and ABPKKUNDNR in statement 3 differ by one letter and are
                // distinct columns, read from distinct row cells. Filling only one of them in the
                // row leaves the other with whatever its own cell holds, and both are written
                // regardless.
                cmd.Parameters.Add("ABPKUNDNR", OracleType.NVarChar).Value = dwData["ABPKUNDNR"].ToString();
                // ABPWERK, ABPWERKE further down this list, and ABPWERKEKZ in statement 6 are
                // three separate placeholders. Each name is matched in full, so a parameter named
                // ABPWERK never binds to :ABPWERKE. If one of the three Adds is removed, its
                // placeholder is left unbound rather than filled by a neighbour.
                cmd.Parameters.Add("ABPWERK", OracleType.NVarChar).Value = dwData["ABPWERK"].ToString();
                cmd.Parameters.Add("ABPABT", OracleType.NVarChar).Value = dwData["ABPABT"].ToString();
                // ABPWAKZ is not the same column as ABPDMWAKZ in statement 9 or ABPWAART further
                // down. Each takes its own row cell, so a change to one of these cells in the row
                // shows up only in its own column.
                cmd.Parameters.Add("ABPWAKZ", OracleType.NVarChar).Value = dwData["ABPWAKZ"].ToString();
                // ABPART, ABPVAR, ABPFARBE, ABPDESS, ABPCOLORIT and ABPBESCHICH have look-alikes
                // with DM, DK or PR in their names in statements 9 and 10. Nothing in this method
                // copies between these groups. Each column gets its own cell, so filling one group
                // in the row leaves the others as their own cells hold them.
                cmd.Parameters.Add("ABPART", OracleType.NVarChar).Value = dwData["ABPART"].ToString();
                cmd.Parameters.Add("ABPVAR", OracleType.NVarChar).Value = dwData["ABPVAR"].ToString();
                cmd.Parameters.Add("ABPFARBE", OracleType.NVarChar).Value = dwData["ABPFARBE"].ToString();
                cmd.Parameters.Add("ABPDESS", OracleType.NVarChar).Value = dwData["ABPDESS"].ToString();
                cmd.Parameters.Add("ABPCOLORIT", OracleType.NVarChar).Value = dwData["ABPCOLORIT"].ToString();
                cmd.Parameters.Add("ABPBESCHICH", OracleType.NVarChar).Value = dwData["ABPBESCHICH"].ToString();
                cmd.Parameters.Add("ABPGROE", OracleType.NVarChar).Value = dwData["ABPGROE"].ToString();
                // ABPAUFM, ABPENDAUFM and ABPZAUFM are three columns set from three cells in this
                // same statement. None of them is derived from another here, so the row must
                // already carry consistent values if consistency matters.
                cmd.Parameters.Add("ABPAUFM", OracleType.NVarChar).Value = dwData["ABPAUFM"].ToString();
                cmd.Parameters.Add("ABPVERP", OracleType.NVarChar).Value = dwData["ABPVERP"].ToString();
                cmd.Parameters.Add("ABPANZVP", OracleType.NVarChar).Value = dwData["ABPANZVP"].ToString();
                cmd.Parameters.Add("ABPFWARTGRA", OracleType.NVarChar).Value = dwData["ABPFWARTGRA"].ToString();
                cmd.Parameters.Add("ABPFWARTGRP", OracleType.NVarChar).Value = dwData["ABPFWARTGRP"].ToString();
                cmd.Parameters.Add("ABPZLO", OracleType.NVarChar).Value = dwData["ABPZLO"].ToString();
                cmd.Parameters.Add("ABPZLB", OracleType.NVarChar).Value = dwData["ABPZLB"].ToString();
                cmd.Parameters.Add("ABPBLO", OracleType.NVarChar).Value = dwData["ABPBLO"].ToString();
                cmd.Parameters.Add("ABPSME", OracleType.NVarChar).Value = dwData["ABPSME"].ToString();
                // The eight numbered ABPSOLLMENGE columns are eight independent placeholders. For
                // numeric cells, ToString uses the thread's current culture. A decimal 1234.5
                // becomes "1234.5" under an English culture and "1234,5" under a German one, with
                // no thousands separator in either. The same row can therefore produce different
                // text on machines with different regional settings, and the server decides how
                // that text is converted.
                cmd.Parameters.Add("ABPSOLLMENGE1", OracleType.NVarChar).Value = dwData["ABPSOLLMENGE1"].ToString();
                cmd.Parameters.Add("ABPSOLLMENGE2", OracleType.NVarChar).Value = dwData["ABPSOLLMENGE2"].ToString();
                cmd.Parameters.Add("ABPSOLLMENGE3", OracleType.NVarChar).Value = dwData["ABPSOLLMENGE3"].ToString();
                cmd.Parameters.Add("ABPSOLLMENGE4", OracleType.NVarChar).Value = dwData["ABPSOLLMENGE4"].ToString();
                cmd.Parameters.Add("ABPSOLLMENGE5", OracleType.NVarChar).Value = dwData["ABPSOLLMENGE5"].ToString();
                cmd.Parameters.Add("ABPSOLLMENGE6", OracleType.NVarChar).Value = dwData["ABPSOLLMENGE6"].ToString();
                cmd.Parameters.Add("ABPSOLLMENGE7", OracleType.NVarChar).Value = dwData["ABPSOLLMENGE7"].ToString();
                cmd.Parameters.Add("ABPSOLLMENGE8", OracleType.NVarChar).Value = dwData["ABPSOLLMENGE8"].ToString();
                // ABPRESMGE, ABPRESKG and ABPRESSTK, like the ZUG and DI sets after them, are sent
                // exactly as the row holds them. No total or cross-check between the columns of a
                // set is made here. If the row's cells disagree with each other, they are written
                // in that state.
                cmd.Parameters.Add("ABPRESMGE", OracleType.NVarChar).Value = dwData["ABPRESMGE"].ToString();
                cmd.Parameters.Add("ABPRESKG", OracleType.NVarChar).Value = dwData["ABPRESKG"].ToString();
                cmd.Parameters.Add("ABPRESSTK", OracleType.NVarChar).Value = dwData["ABPRESSTK"].ToString();
                // ABPZUGET here and ABPZUGETGES further down both belong to statement 1, and each
                // has its own Add. The shorter name is a prefix of the longer one. They stay apart
                // only because every placeholder and every parameter name is compared as a whole
                // identifier.
                cmd.Parameters.Add("ABPZUGET", OracleType.NVarChar).Value = dwData["ABPZUGET"].ToString();
                cmd.Parameters.Add("ABPZUGKG", OracleType.NVarChar).Value = dwData["ABPZUGKG"].ToString();
                cmd.Parameters.Add("ABPZUGSTK", OracleType.NVarChar).Value = dwData["ABPZUGSTK"].ToString();
                cmd.Parameters.Add("ABPDILFM", OracleType.NVarChar).Value = dwData["ABPDILFM"].ToString();
                cmd.Parameters.Add("ABPDIKG", OracleType.NVarChar).Value = dwData["ABPDIKG"].ToString();
                cmd.Parameters.Add("ABPDISTK", OracleType.NVarChar).Value = dwData["ABPDISTK"].ToString();
                // Only ToString is applied to each cell. A cell whose type has no text form of its
                // own, such as a byte array, is therefore sent as its type name rather than its
                // contents.
                cmd.Parameters.Add("ABPZTLGKOMP", OracleType.NVarChar).Value = dwData["ABPZTLGKOMP"].ToString();
                cmd.Parameters.Add("ABPSMGKZZU", OracleType.NVarChar).Value = dwData["ABPSMGKZZU"].ToString();
                // From ABPVLLFM to ABPRTSTK come six sets of three with LFM, KG and STK endings:
                // 18 of statement 1's 193 non-key parameters. The method does not compare a set's
                // three values or derive one from the others. A row in which they disagree is
                // stored that way.
                cmd.Parameters.Add("ABPVLLFM", OracleType.NVarChar).Value = dwData["ABPVLLFM"].ToString();
                cmd.Parameters.Add("ABPVLKG", OracleType.NVarChar).Value = dwData["ABPVLKG"].ToString();
                cmd.Parameters.Add("ABPVLSTK", OracleType.NVarChar).Value = dwData["ABPVLSTK"].ToString();
                cmd.Parameters.Add("ABPEALFM", OracleType.NVarChar).Value = dwData["ABPEALFM"].ToString();
                cmd.Parameters.Add("ABPEAKG", OracleType.NVarChar).Value = dwData["ABPEAKG"].ToString();
                cmd.Parameters.Add("ABPEASTK", OracleType.NVarChar).Value = dwData["ABPEASTK"].ToString();
                cmd.Parameters.Add("ABPEBLFM", OracleType.NVarChar).Value = dwData["ABPEBLFM"].ToString();
                cmd.Parameters.Add("ABPEBKG", OracleType.NVarChar).Value = dwData["ABPEBKG"].ToString();
                cmd.Parameters.Add("ABPEBSTK", OracleType.NVarChar).Value = dwData["ABPEBSTK"].ToString();
                cmd.Parameters.Add("ABPABLFM", OracleType.NVarChar).Value = dwData["ABPABLFM"].ToString();
                cmd.Parameters.Add("ABPABKG", OracleType.NVarChar).Value = dwData["ABPABKG"].ToString();
                cmd.Parameters.Add("ABPABSTK", OracleType.NVarChar).Value = dwData["ABPABSTK"].ToString();
                cmd.Parameters.Add("ABPVSLFM", OracleType.NVarChar).Value = dwData["ABPVSLFM"].ToString();
                cmd.Parameters.Add("ABPVSKG", OracleType.NVarChar).Value = dwData["ABPVSKG"].ToString();
                cmd.Parameters.Add("ABPVSSTK", OracleType.NVarChar).Value = dwData["ABPVSSTK"].ToString();
                cmd.Parameters.Add("ABPRTLFM", OracleType.NVarChar).Value = dwData["ABPRTLFM"].ToString();
                cmd.Parameters.Add("ABPRTKG", OracleType.NVarChar).Value = dwData["ABPRTKG"].ToString();
                cmd.Parameters.Add("ABPRTSTK", OracleType.NVarChar).Value = dwData["ABPRTSTK"].ToString();
                // ABPROHWDAT and the other DAT columns here are sent as text too. If a cell holds
                // a DateTime, ToString gives the current culture's short date followed by its long
                // time. A value at midnight therefore still carries a time part such as 00:00:00,
                // and the day and month order follows the regional settings. A cell that already
                // holds a string is sent unchanged.
                cmd.Parameters.Add("ABPROHWDAT", OracleType.NVarChar).Value = dwData["ABPROHWDAT"].ToString();
                cmd.Parameters.Add("ABPKDDAT", OracleType.NVarChar).Value = dwData["ABPKDDAT"].ToString();
                cmd.Parameters.Add("ABPWVDAT", OracleType.NVarChar).Value = dwData["ABPWVDAT"].ToString();
                // ABPLIEFDAT is written here and ABPLIEFDATN in statement 8. They are different
                // columns from different cells, so statement 8 does not overwrite this one. A
                // failure between the two hand-offs can leave this column updated while
                // ABPLIEFDATN still has its old value.
                cmd.Parameters.Add("ABPLIEFDAT", OracleType.NVarChar).Value = dwData["ABPLIEFDAT"].ToString();
                cmd.Parameters.Add("ABPLRUECK", OracleType.NVarChar).Value = dwData["ABPLRUECK"].ToString();
                cmd.Parameters.Add("ABPLRDATE", OracleType.NVarChar).Value = dwData["ABPLRDATE"].ToString();
                cmd.Parameters.Add("ABPDLR", OracleType.NVarChar).Value = dwData["ABPDLR"].ToString();
                cmd.Parameters.Add("ABPVTRUECK", OracleType.NVarChar).Value = dwData["ABPVTRUECK"].ToString();
                cmd.Parameters.Add("ABPVTDATE", OracleType.NVarChar).Value = dwData["ABPVTDATE"].ToString();
                cmd.Parameters.Add("ABPUNKLAR", OracleType.NVarChar).Value = dwData["ABPUNKLAR"].ToString();
                cmd.Parameters.Add("ABPVERSDAT", OracleType.NVarChar).Value = dwData["ABPVERSDAT"].ToString();
                cmd.Parameters.Add("ABPFREIDAT", OracleType.NVarChar).Value = dwData["ABPFREIDAT"].ToString();
                // ABPSTARTDAT and ABPSTARTDATA both belong to this statement, and ABPSTARTDATN is
                // set in statement 10. Statement 10 runs last, so an exception anywhere in
                // statements 2 to 10 leaves ABPSTARTDAT and ABPSTARTDATA new while ABPSTARTDATN is
                // old.
                cmd.Parameters.Add("ABPSTARTDAT", OracleType.NVarChar).Value = dwData["ABPSTARTDAT"].ToString();
                cmd.Parameters.Add("ABPENDDAT", OracleType.NVarChar).Value = dwData["ABPENDDAT"].ToString();
                cmd.Parameters.Add("ABPSTARTDATA", OracleType.NVarChar).Value = dwData["ABPSTARTDATA"].ToString();
                cmd.Parameters.Add("ABPENDDATA", OracleType.NVarChar).Value = dwData["ABPENDDATA"].ToString();
                cmd.Parameters.Add("ABPLTERMAK", OracleType.NVarChar).Value = dwData["ABPLTERMAK"].ToString();
                cmd.Parameters.Add("ABPBESTDAT", OracleType.NVarChar).Value = dwData["ABPBESTDAT"].ToString();
                // ABPANRKR, ABPALFDNR, ABPAFOLGEV and ABPAFOLGEB repeat with suffixes 2, 3 and 4,
                // sixteen parameters in all. The unsuffixed names are prefixes of the suffixed
                // ones. Each Add still binds to exactly one placeholder because the name must
                // agree in full, so :ABPANRKR takes this cell and never the cell for ABPANRKR2.
                cmd.Parameters.Add("ABPANRKR", OracleType.NVarChar).Value = dwData["ABPANRKR"].ToString();
                cmd.Parameters.Add("ABPALFDNR", OracleType.NVarChar).Value = dwData["ABPALFDNR"].ToString();
                cmd.Parameters.Add("ABPAFOLGEV", OracleType.NVarChar).Value = dwData["ABPAFOLGEV"].ToString();
                cmd.Parameters.Add("ABPAFOLGEB", OracleType.NVarChar).Value = dwData["ABPAFOLGEB"].ToString();
                cmd.Parameters.Add("ABPANRKR2", OracleType.NVarChar).Value = dwData["ABPANRKR2"].ToString();
                cmd.Parameters.Add("ABPALFDNR2", OracleType.NVarChar).Value = dwData["ABPALFDNR2"].ToString();
                cmd.Parameters.Add("ABPAFOLGEV2", OracleType.NVarChar).Value = dwData["ABPAFOLGEV2"].ToString();
                cmd.Parameters.Add("ABPAFOLGEB2", OracleType.NVarChar).Value = dwData["ABPAFOLGEB2"].ToString();
                cmd.Parameters.Add("ABPANRKR3", OracleType.NVarChar).Value = dwData["ABPANRKR3"].ToString();
                cmd.Parameters.Add("ABPALFDNR3", OracleType.NVarChar).Value = dwData["ABPALFDNR3"].ToString();
                cmd.Parameters.Add("ABPAFOLGEV3", OracleType.NVarChar).Value = dwData["ABPAFOLGEV3"].ToString();
                cmd.Parameters.Add("ABPAFOLGEB3", OracleType.NVarChar).Value = dwData["ABPAFOLGEB3"].ToString();
                cmd.Parameters.Add("ABPANRKR4", OracleType.NVarChar).Value = dwData["ABPANRKR4"].ToString();
                cmd.Parameters.Add("ABPALFDNR4", OracleType.NVarChar).Value = dwData["ABPALFDNR4"].ToString();
                cmd.Parameters.Add("ABPAFOLGEV4", OracleType.NVarChar).Value = dwData["ABPAFOLGEV4"].ToString();
                cmd.Parameters.Add("ABPAFOLGEB4", OracleType.NVarChar).Value = dwData["ABPAFOLGEB4"].ToString();
                cmd.Parameters.Add("ABPVERSAEND", OracleType.NVarChar).Value = dwData["ABPVERSAEND"].ToString();
                cmd.Parameters.Add("ABPVERSZL", OracleType.NVarChar).Value = dwData["ABPVERSZL"].ToString();
                cmd.Parameters.Add("ABPTLFREIG", OracleType.NVarChar).Value = dwData["ABPTLFREIG"].ToString();
                cmd.Parameters.Add("ABPTLFMG", OracleType.NVarChar).Value = dwData["ABPTLFMG"].ToString();
                cmd.Parameters.Add("ABPFREIGKZ", OracleType.NVarChar).Value = dwData["ABPFREIGKZ"].ToString();
                cmd.Parameters.Add("ABPLMAFOLGE", OracleType.NVarChar).Value = dwData["ABPLMAFOLGE"].ToString();
                cmd.Parameters.Add("ABPENDAUFM", OracleType.NVarChar).Value = dwData["ABPENDAUFM"].ToString();
                cmd.Parameters.Add("ABPZAUFM", OracleType.NVarChar).Value = dwData["ABPZAUFM"].ToString();
                cmd.Parameters.Add("ABPLIEFNR", OracleType.NVarChar).Value = dwData["ABPLIEFNR"].ToString();
                // The eight STA columns from ABPGESSTA to ABPABSTA are set as given. ABPWSSTA here
                // and ABPWSTA in statement 8 are separate columns in separate statements, and
                // neither is computed from the other in this method.
                cmd.Parameters.Add("ABPGESSTA", OracleType.NVarChar).Value = dwData["ABPGESSTA"].ToString();
                cmd.Parameters.Add("ABPKDSTA", OracleType.NVarChar).Value = dwData["ABPKDSTA"].ToString();
                cmd.Parameters.Add("ABPWSSTA", OracleType.NVarChar).Value = dwData["ABPWSSTA"].ToString();
                cmd.Parameters.Add("ABPAPSTA", OracleType.NVarChar).Value = dwData["ABPAPSTA"].ToString();
                cmd.Parameters.Add("ABPRZSTA", OracleType.NVarChar).Value = dwData["ABPRZSTA"].ToString();
                cmd.Parameters.Add("ABPWPSTA", OracleType.NVarChar).Value = dwData["ABPWPSTA"].ToString();
                cmd.Parameters.Add("ABPWBSTA", OracleType.NVarChar).Value = dwData["ABPWBSTA"].ToString();
                cmd.Parameters.Add("ABPABSTA", OracleType.NVarChar).Value = dwData["ABPABSTA"].ToString();
                // ABPERLKZ and ABPERLDAT are written in the same statement. Either both reach
                // Connect2Proxy with statement 1 or, if this block throws first, neither does.
                // Nothing here sets one from the other.
                cmd.Parameters.Add("ABPERLKZ", OracleType.NVarChar).Value = dwData["ABPERLKZ"].ToString();
                cmd.Parameters.Add("ABPERLDAT", OracleType.NVarChar).Value = dwData["ABPERLDAT"].ToString();
                cmd.Parameters.Add("ABPBEWKZ", OracleType.NVarChar).Value = dwData["ABPBEWKZ"].ToString();
                // ABPDRKZ1 is a prefix of ABPDRKZ10. Both are bound by full name, so the value for
                // ABPDRKZ1 goes only to :ABPDRKZ1. An eleventh column would need its own SET entry
                // and its own Add, because the numbering itself plays no part in binding.
                cmd.Parameters.Add("ABPDRKZ1", OracleType.NVarChar).Value = dwData["ABPDRKZ1"].ToString();
                cmd.Parameters.Add("ABPDRKZ2", OracleType.NVarChar).Value = dwData["ABPDRKZ2"].ToString();
                cmd.Parameters.Add("ABPDRKZ3", OracleType.NVarChar).Value = dwData["ABPDRKZ3"].ToString();
                cmd.Parameters.Add("ABPDRKZ4", OracleType.NVarChar).Value = dwData["ABPDRKZ4"].ToString();
                cmd.Parameters.Add("ABPDRKZ5", OracleType.NVarChar).Value = dwData["ABPDRKZ5"].ToString();
                cmd.Parameters.Add("ABPDRKZ6", OracleType.NVarChar).Value = dwData["ABPDRKZ6"].ToString();
                cmd.Parameters.Add("ABPDRKZ7", OracleType.NVarChar).Value = dwData["ABPDRKZ7"].ToString();
                cmd.Parameters.Add("ABPDRKZ8", OracleType.NVarChar).Value = dwData["ABPDRKZ8"].ToString();
                cmd.Parameters.Add("ABPDRKZ9", OracleType.NVarChar).Value = dwData["ABPDRKZ9"].ToString();
                cmd.Parameters.Add("ABPDRKZ10", OracleType.NVarChar).Value = dwData["ABPDRKZ10"].ToString();
                // ABPDR1USER, ABPDR1DAT, ABPDR8USER and ABPDR8DAT take the row's values. This
                // method supplies no user name or time of its own, so these columns hold whatever
                // the caller put in the row.
                cmd.Parameters.Add("ABPDR1USER", OracleType.NVarChar).Value = dwData["ABPDR1USER"].ToString();
                cmd.Parameters.Add("ABPDR1DAT", OracleType.NVarChar).Value = dwData["ABPDR1DAT"].ToString();
                cmd.Parameters.Add("ABPDR8USER", OracleType.NVarChar).Value = dwData["ABPDR8USER"].ToString();
                cmd.Parameters.Add("ABPDR8DAT", OracleType.NVarChar).Value = dwData["ABPDR8DAT"].ToString();
                cmd.Parameters.Add("ABPRETOURZL", OracleType.NVarChar).Value = dwData["ABPRETOURZL"].ToString();
                cmd.Parameters.Add("ABPRPCOUNTAK", OracleType.NVarChar).Value = dwData["ABPRPCOUNTAK"].ToString();
                // ABPURAUFKRS, ABPURAUFLFD and ABPURAUFPOS, and the ASAUF set after them, follow
                // the key's three-part naming but are only SET targets. They may hold any values
                // without changing which row this statement updates.
                cmd.Parameters.Add("ABPURAUFKRS", OracleType.NVarChar).Value = dwData["ABPURAUFKRS"].ToString();
                cmd.Parameters.Add("ABPURAUFLFD", OracleType.NVarChar).Value = dwData["ABPURAUFLFD"].ToString();
                cmd.Parameters.Add("ABPURAUFPOS", OracleType.NVarChar).Value = dwData["ABPURAUFPOS"].ToString();
                cmd.Parameters.Add("ABPASAUFKRS", OracleType.NVarChar).Value = dwData["ABPASAUFKRS"].ToString();
                cmd.Parameters.Add("ABPASAUFLFD", OracleType.NVarChar).Value = dwData["ABPASAUFLFD"].ToString();
                cmd.Parameters.Add("ABPASAUFPOS", OracleType.NVarChar).Value = dwData["ABPASAUFPOS"].ToString();
                cmd.Parameters.Add("ABPREAFOLGE", OracleType.NVarChar).Value = dwData["ABPREAFOLGE"].ToString();
                cmd.Parameters.Add("ABPRWKRS", OracleType.NVarChar).Value = dwData["ABPRWKRS"].ToString();
                cmd.Parameters.Add("ABPRWLFD", OracleType.NVarChar).Value = dwData["ABPRWLFD"].ToString();
                cmd.Parameters.Add("ABPSTKNRKR", OracleType.NVarChar).Value = dwData["ABPSTKNRKR"].ToString();
                cmd.Parameters.Add("ABPSERIE", OracleType.NVarChar).Value = dwData["ABPSERIE"].ToString();
                cmd.Parameters.Add("ABPAGBKZ", OracleType.NVarChar).Value = dwData["ABPAGBKZ"].ToString();
                cmd.Parameters.Add("ABPWAART", OracleType.NVarChar).Value = dwData["ABPWAART"].ToString();
                // ABPANZSTK and ABPANZSTKR are separate columns, as are ABPSTKKZ, ABPSTKLG and
                // ABPSTKNRKR nearby. None of them is checked against another here, and each is
                // sent from its own cell.
                cmd.Parameters.Add("ABPANZSTK", OracleType.NVarChar).Value = dwData["ABPANZSTK"].ToString();
                cmd.Parameters.Add("ABPZUGETGES", OracleType.NVarChar).Value = dwData["ABPZUGETGES"].ToString();
                cmd.Parameters.Add("ABPSTKKZ", OracleType.NVarChar).Value = dwData["ABPSTKKZ"].ToString();
                cmd.Parameters.Add("ABPSTKLG", OracleType.NVarChar).Value = dwData["ABPSTKLG"].ToString();
                cmd.Parameters.Add("ABPANZSTKR", OracleType.NVarChar).Value = dwData["ABPANZSTKR"].ToString();
                cmd.Parameters.Add("ABPABZKZ", OracleType.NVarChar).Value = dwData["ABPABZKZ"].ToString();
                cmd.Parameters.Add("ABPBDEKZ", OracleType.NVarChar).Value = dwData["ABPBDEKZ"].ToString();
                cmd.Parameters.Add("ABPSUBSYS", OracleType.NVarChar).Value = dwData["ABPSUBSYS"].ToString();
                // ABPDATBDE and ABPUHRBDE are set in statement 1, while ABPDATABDE and ABPUHRABDE
                // are set in statement 10. Only one letter separates the names in each pair.
                // Editing the SET text of one statement must therefore leave the other pair
                // untouched, or a column would be written twice or not at all.
                cmd.Parameters.Add("ABPDATBDE", OracleType.NVarChar).Value = dwData["ABPDATBDE"].ToString();
                cmd.Parameters.Add("ABPUHRBDE", OracleType.NVarChar).Value = dwData["ABPUHRBDE"].ToString();
                cmd.Parameters.Add("ABPDISPOKZ", OracleType.NVarChar).Value = dwData["ABPDISPOKZ"].ToString();
                cmd.Parameters.Add("ABPSCHLICHTE", OracleType.NVarChar).Value = dwData["ABPSCHLICHTE"].ToString();
                cmd.Parameters.Add("ABPZZUSATZ", OracleType.NVarChar).Value = dwData["ABPZZUSATZ"].ToString();
                cmd.Parameters.Add("ABPZZUSKZ", OracleType.NVarChar).Value = dwData["ABPZZUSKZ"].ToString();
                cmd.Parameters.Add("ABPSZUSTAND", OracleType.NVarChar).Value = dwData["ABPSZUSTAND"].ToString();
                cmd.Parameters.Add("ABPIZUSTAND", OracleType.NVarChar).Value = dwData["ABPIZUSTAND"].ToString();
                // ABPSZUSATZKZ1 to 4 are distinct from ABPZZUSATZ and ABPZZUSKZ above and from
                // ABPZUSATZ1 to 5 in statement 10. Each is written from its own cell, in whichever
                // statement lists it.
                cmd.Parameters.Add("ABPSZUSATZKZ1", OracleType.NVarChar).Value = dwData["ABPSZUSATZKZ1"].ToString();
                cmd.Parameters.Add("ABPSZUSATZKZ2", OracleType.NVarChar).Value = dwData["ABPSZUSATZKZ2"].ToString();
                cmd.Parameters.Add("ABPSZUSATZKZ3", OracleType.NVarChar).Value = dwData["ABPSZUSATZKZ3"].ToString();
                cmd.Parameters.Add("ABPSZUSATZKZ4", OracleType.NVarChar).Value = dwData["ABPSZUSATZKZ4"].ToString();
                cmd.Parameters.Add("ABPWERKE", OracleType.NVarChar).Value = dwData["ABPWERKE"].ToString();
                cmd.Parameters.Add("ABPLBMUSTR", OracleType.NVarChar).Value = dwData["ABPLBMUSTR"].ToString();
                cmd.Parameters.Add("ABPFBMUSTR", OracleType.NVarChar).Value = dwData["ABPFBMUSTR"].ToString();
                // ABPREAUFKRS, ABPREAUFLFD and ABPREAUFPOS are another three-part set that is
                // written only through SET. ABPREAFOLGE, earlier in the list, is a different
                // column despite the shared start.
                cmd.Parameters.Add("ABPREAUFKRS", OracleType.NVarChar).Value = dwData["ABPREAUFKRS"].ToString();
                cmd.Parameters.Add("ABPREAUFLFD", OracleType.NVarChar).Value = dwData["ABPREAUFLFD"].ToString();
                cmd.Parameters.Add("ABPREAUFPOS", OracleType.NVarChar).Value = dwData["ABPREAUFPOS"].ToString();
                cmd.Parameters.Add("ABPLTVORL", OracleType.NVarChar).Value = dwData["ABPLTVORL"].ToString();
                cmd.Parameters.Add("ABPFDZ", OracleType.NVarChar).Value = dwData["ABPFDZ"].ToString();
                cmd.Parameters.Add("ABPARTEX", OracleType.NVarChar).Value = dwData["ABPARTEX"].ToString();
                cmd.Parameters.Add("ABPLETEILNR", OracleType.NVarChar).Value = dwData["ABPLETEILNR"].ToString();
                cmd.Parameters.Add("ABPANSNR", OracleType.NVarChar).Value = dwData["ABPANSNR"].ToString();
                cmd.Parameters.Add("ABPUPOS", OracleType.NVarChar).Value = dwData["ABPUPOS"].ToString();
                cmd.Parameters.Add("ABPTP", OracleType.NVarChar).Value = dwData["ABPTP"].ToString();
                cmd.Parameters.Add("ABPLBDENR", OracleType.NVarChar).Value = dwData["ABPLBDENR"].ToString();
                // ABPTMCOUNT and ABPTMCOUNTAK, like ABPRPCOUNTAK above, are written from the row
                // and are not incremented here. If the table holds 5 and the row still holds 4,
                // the column goes back to 4.
                cmd.Parameters.Add("ABPTMCOUNT", OracleType.NVarChar).Value = dwData["ABPTMCOUNT"].ToString();
                cmd.Parameters.Add("ABPTMCOUNTAK", OracleType.NVarChar).Value = dwData["ABPTMCOUNTAK"].ToString();
                cmd.Parameters.Add("ABPKDPARTIE", OracleType.NVarChar).Value = dwData["ABPKDPARTIE"].ToString();
                cmd.Parameters.Add("ABPBAHNKZ", OracleType.NVarChar).Value = dwData["ABPBAHNKZ"].ToString();
                cmd.Parameters.Add("ABPGAENGE", OracleType.NVarChar).Value = dwData["ABPGAENGE"].ToString();
                cmd.Parameters.Add("ABPZWTWAHL", OracleType.NVarChar).Value = dwData["ABPZWTWAHL"].ToString();
                cmd.Parameters.Add("ABPDIVWLFM", OracleType.NVarChar).Value = dwData["ABPDIVWLFM"].ToString();
                // ABPDIVWKG is the last of statement 1's 197 parameters: 4 keys plus 193 other
                // columns, which is also the number of cell reads this block makes. Across all ten
                // statements the method sends 370 parameters. Forty of them are key copies and 330
                // are non-key columns, each written once.
                cmd.Parameters.Add("ABPDIVWKG", OracleType.NVarChar).Value = dwData["ABPDIVWKG"].ToString();
                // Statement 1 is handed to Connect2Proxy before statement 2 is built. From this
                // point, any exception in a later block leaves the earlier statements already
                // handed on. That includes a column the row lacks, a null cell access, or a
                // failure inside Connect2Proxy. Nothing in this method rolls those earlier
                // statements back. Nothing returned by Connect2Proxy is read here.
                base.Connect2Proxy(cmd);
                // Each statement gets a new command so that its parameter collection starts empty.
                // Reusing the previous command would keep its 197 parameters and add the four key
                // names a second time.
                cmd = OracleDB.CreateCommand();
                // Statement 2 of 10: 5 SET columns plus the 4 key columns in WHERE, 9 parameters.
                // Apart from the four keys, no column is set by more than one of the ten
                // statements. The order of the statements therefore never decides which value a
                // column ends with, only how far the write has got if a later block fails.
                cmd.CommandText = "UPDATE ABPOS" +
                    " SET ABPDISPOST=:ABPDISPOST" +
                    ",ABPKETTAUFT=:ABPKETTAUFT" +
                    ",ABPKETTGARN=:ABPKETTGARN" +
                    ",ABPSPGRD=:ABPSPGRD" +
                    ",ABPSPBENID=:ABPSPBENID" +
                    "  WHERE " +
                    "   ABPMANDANT=:ABPMANDANT" +
                    " AND ABPAUFKRS=:ABPAUFKRS" +
                    "  AND ABPAUFLFD=:ABPAUFLFD" +
                    " AND ABPAUFPOS=:ABPAUFPOS" +
                    " ";
                // The key parameters are added again for every statement because each command has
                // its own collection and its WHERE names all four. They must be read from the same
                // row cells as in statement 1. Otherwise this statement would target a different
                // position or none.
                cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                // These four reads give the same text as in statement 1 only while the key cells
                // and the thread's culture stay unchanged, because each value is recomputed from
                // the row rather than taken from the earlier command. Here they are 4 of statement
                // 2's 9 parameters.
                cmd.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                cmd.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                cmd.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = dwData["ABPAUFPOS"].ToString();
                // Only the columns listed in this statement's SET are added after the keys. A
                // column belonging to another statement would be a name with no placeholder in
                // this text.
                cmd.Parameters.Add("ABPDISPOST", OracleType.NVarChar).Value = dwData["ABPDISPOST"].ToString();
                // ABPDISPOST is a different column from ABPDISPOKZ in statement 1. ABPKETTAUFT and
                // ABPKETTGARN come from separate cells, and nothing links their values here.
                cmd.Parameters.Add("ABPKETTAUFT", OracleType.NVarChar).Value = dwData["ABPKETTAUFT"].ToString();
                cmd.Parameters.Add("ABPKETTGARN", OracleType.NVarChar).Value = dwData["ABPKETTGARN"].ToString();
                // ABPSPGRD and ABPSPBENID go out with statement 2, while ABPSPDAT, which shares
                // their start, goes out with statement 3. An exception while building statement 3
                // therefore leaves these two written and ABPSPDAT not.
                cmd.Parameters.Add("ABPSPGRD", OracleType.NVarChar).Value = dwData["ABPSPGRD"].ToString();
                cmd.Parameters.Add("ABPSPBENID", OracleType.NVarChar).Value = dwData["ABPSPBENID"].ToString();
                // Statement 2 is handed on. Statements 3 to 10 repeat the same pattern: a new
                // command, the four key parameters, then that statement's own columns.
                base.Connect2Proxy(cmd);
                // A fresh command again, so none of statement 2's parameters carry over.
                cmd = OracleDB.CreateCommand();
                // Statement 3 of 10: 8 SET columns, 12 parameters in all.
                cmd.CommandText = "UPDATE ABPOS" +
                    " SET ABPSPDAT=:ABPSPDAT" +
                    ",ABPLMDAT=:ABPLMDAT" +
                    ",ABPLMZT=:ABPLMZT" +
                    ",ABPWPLKZ=:ABPWPLKZ" +
                    ",ABPKKUNDNR=:ABPKKUNDNR" +
                    ",ABPKLAND=:ABPKLAND" +
                    ",ABPKVB=:ABPKVB" +
                    ",ABPKVG=:ABPKVG" +
                    "  WHERE " +
                    "   ABPMANDANT=:ABPMANDANT" +
                    " AND ABPAUFKRS=:ABPAUFKRS" +
                    "  AND ABPAUFLFD=:ABPAUFLFD" +
                    " AND ABPAUFPOS=:ABPAUFPOS" +
                    " ";
                // Same four key cells as every other statement. Changing the WHERE of one
                // statement without the others would split one position's write across different
                // rows.
                cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                // Statement 3 reads the key cells a third time. By the end of statement 10, each
                // of the four key cells has been read ten times, forty reads in all.
                cmd.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                cmd.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                cmd.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = dwData["ABPAUFPOS"].ToString();
                cmd.Parameters.Add("ABPSPDAT", OracleType.NVarChar).Value = dwData["ABPSPDAT"].ToString();
                // ABPLMDAT and ABPLMZT are two separate columns written side by side, each from
                // its own cell. Nothing here joins or splits their values.
                cmd.Parameters.Add("ABPLMDAT", OracleType.NVarChar).Value = dwData["ABPLMDAT"].ToString();
                cmd.Parameters.Add("ABPLMZT", OracleType.NVarChar).Value = dwData["ABPLMZT"].ToString();
                cmd.Parameters.Add("ABPWPLKZ", OracleType.NVarChar).Value = dwData["ABPWPLKZ"].ToString();
                // ABPKKUNDNR, ABPKLAND, ABPKVB and ABPKVG share a prefix with ABPKPROGRP,
                // ABPKARTGRP and ABPKVKZ in statement 4, but the two groups are split across two
                // statements. A failure between the two hand-offs leaves the first four new and
                // the other three old.
                cmd.Parameters.Add("ABPKKUNDNR", OracleType.NVarChar).Value = dwData["ABPKKUNDNR"].ToString();
                cmd.Parameters.Add("ABPKLAND", OracleType.NVarChar).Value = dwData["ABPKLAND"].ToString();
                cmd.Parameters.Add("ABPKVB", OracleType.NVarChar).Value = dwData["ABPKVB"].ToString();
                cmd.Parameters.Add("ABPKVG", OracleType.NVarChar).Value = dwData["ABPKVG"].ToString();
                // Statement 3 is handed on. Statements 1 to 3 may now have gone through even if a
                // later block throws.
                base.Connect2Proxy(cmd);
                // A new command for statement 4, so its collection holds only the 12 names below.
                cmd = OracleDB.CreateCommand();
                // Statement 4 of 10: 8 SET columns, 12 parameters in all.
                cmd.CommandText = "UPDATE ABPOS" +
                    " SET ABPKPROGRP=:ABPKPROGRP" +
                    ",ABPKARTGRP=:ABPKARTGRP" +
                    ",ABPKVKZ=:ABPKVKZ" +
                    ",ABPLAEVON=:ABPLAEVON" +
                    ",ABPLAEBIS=:ABPLAEBIS" +
                    ",ABPSTDLAE=:ABPSTDLAE" +
                    ",ABPMGV=:ABPMGV" +
                    ",ABPMGB=:ABPMGB" +
                    "  WHERE " +
                    "   ABPMANDANT=:ABPMANDANT" +
                    " AND ABPAUFKRS=:ABPAUFKRS" +
                    "  AND ABPAUFLFD=:ABPAUFLFD" +
                    " AND ABPAUFPOS=:ABPAUFPOS" +
                    " ";
                // These are 4 of statement 4's 12 parameters. Their names must match the WHERE
                // placeholders character for character. A key Add spelled differently would leave
                // :ABPAUFPOS, for example, without a value.
                cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                cmd.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                cmd.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                cmd.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = dwData["ABPAUFPOS"].ToString();
                cmd.Parameters.Add("ABPKPROGRP", OracleType.NVarChar).Value = dwData["ABPKPROGRP"].ToString();
                cmd.Parameters.Add("ABPKARTGRP", OracleType.NVarChar).Value = dwData["ABPKARTGRP"].ToString();
                cmd.Parameters.Add("ABPKVKZ", OracleType.NVarChar).Value = dwData["ABPKVKZ"].ToString();
                // ABPLAEVON, ABPLAEBIS and ABPSTDLAE are written as given, with no comparison
                // between them. ABPLAEAENDE and ABPLAEAENDA, which share their start, are set
                // separately in statement 8.
                cmd.Parameters.Add("ABPLAEVON", OracleType.NVarChar).Value = dwData["ABPLAEVON"].ToString();
                cmd.Parameters.Add("ABPLAEBIS", OracleType.NVarChar).Value = dwData["ABPLAEBIS"].ToString();
                cmd.Parameters.Add("ABPSTDLAE", OracleType.NVarChar).Value = dwData["ABPSTDLAE"].ToString();
                cmd.Parameters.Add("ABPMGV", OracleType.NVarChar).Value = dwData["ABPMGV"].ToString();
                cmd.Parameters.Add("ABPMGB", OracleType.NVarChar).Value = dwData["ABPMGB"].ToString();
                // Statement 4 is handed on.
                base.Connect2Proxy(cmd);
                // A new command for statement 5.
                cmd = OracleDB.CreateCommand();
                // Statement 5 of 10: 7 SET columns, 11 parameters in all.
                cmd.CommandText = "UPDATE ABPOS" +
                    " SET ABPPAS=:ABPPAS" +
                    ",ABPPAI=:ABPPAI" +
                    ",ABPAZUTEIL=:ABPAZUTEIL" +
                    ",ABPZUTART=:ABPZUTART" +
                    ",ABPFA=:ABPFA" +
                    ",ABPGA=:ABPGA" +
                    ",ABPQA=:ABPQA" +
                    "  WHERE " +
                    "   ABPMANDANT=:ABPMANDANT" +
                    " AND ABPAUFKRS=:ABPAUFKRS" +
                    "  AND ABPAUFLFD=:ABPAUFLFD" +
                    " AND ABPAUFPOS=:ABPAUFPOS" +
                    " ";
                cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                cmd.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                cmd.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                cmd.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = dwData["ABPAUFPOS"].ToString();
                // ABPPAS and ABPPAI, and the short names ABPFA, ABPGA and ABPQA, are still matched
                // in full. :ABPFA binds only to the parameter named ABPFA, never to ABPFARBE from
                // statement 1, which in any case sits on a different command.
                cmd.Parameters.Add("ABPPAS", OracleType.NVarChar).Value = dwData["ABPPAS"].ToString();
                cmd.Parameters.Add("ABPPAI", OracleType.NVarChar).Value = dwData["ABPPAI"].ToString();
                cmd.Parameters.Add("ABPAZUTEIL", OracleType.NVarChar).Value = dwData["ABPAZUTEIL"].ToString();
                cmd.Parameters.Add("ABPZUTART", OracleType.NVarChar).Value = dwData["ABPZUTART"].ToString();
                cmd.Parameters.Add("ABPFA", OracleType.NVarChar).Value = dwData["ABPFA"].ToString();
                cmd.Parameters.Add("ABPGA", OracleType.NVarChar).Value = dwData["ABPGA"].ToString();
                cmd.Parameters.Add("ABPQA", OracleType.NVarChar).Value = dwData["ABPQA"].ToString();
                // Statement 5 is handed on.
                base.Connect2Proxy(cmd);
                // A new command for statement 6.
                cmd = OracleDB.CreateCommand();
                // Statement 6 of 10: 20 SET columns, 24 parameters in all. It is the largest of
                // the middle statements. Each of its 20 placeholders needs a row column of the
                // same name, since the parameter value is read from dwData by that name.
                cmd.CommandText = "UPDATE ABPOS" +
                    " SET ABPMAFZST=:ABPMAFZST" +
                    ",ABPQPKTH=:ABPQPKTH" +
                    ",ABPQPKTLH=:ABPQPKTLH" +
                    ",ABPSTKNEUTR=:ABPSTKNEUTR" +
                    ",ABPREGEL=:ABPREGEL" +
                    ",ABPSTAFFNR=:ABPSTAFFNR" +
                    ",ABPWERKEKZ=:ABPWERKEKZ" +
                    ",ABPWKSTKRS=:ABPWKSTKRS" +
                    ",ABPWKST=:ABPWKST" +
                    ",ABPWKART=:ABPWKART" +
                    ",ABPWMNRKRS=:ABPWMNRKRS" +
                    ",ABPWMLFDNR=:ABPWMLFDNR" +
                    ",ABPWMPOS=:ABPWMPOS" +
                    ",ABPWMODNR=:ABPWMODNR" +
                    ",ABPWINTV=:ABPWINTV" +
                    ",ABPWKENN=:ABPWKENN" +
                    ",ABPWSTOERGRD=:ABPWSTOERGRD" +
                    ",ABPWAKSTKRS=:ABPWAKSTKRS" +
                    ",ABPWAKST=:ABPWAKST" +
                    ",ABPWPERSNR=:ABPWPERSNR" +
                    "  WHERE " +
                    "   ABPMANDANT=:ABPMANDANT" +
                    " AND ABPAUFKRS=:ABPAUFKRS" +
                    "  AND ABPAUFLFD=:ABPAUFLFD" +
                    " AND ABPAUFPOS=:ABPAUFPOS" +
                    " ";
                // Statement 6 sends 24 parameters, the third largest count after statement 1's 197
                // and statement 10's 77. Its key block is the same four reads as in every other
                // statement.
                cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                cmd.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                cmd.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                cmd.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = dwData["ABPAUFPOS"].ToString();
                cmd.Parameters.Add("ABPMAFZST", OracleType.NVarChar).Value = dwData["ABPMAFZST"].ToString();
                cmd.Parameters.Add("ABPQPKTH", OracleType.NVarChar).Value = dwData["ABPQPKTH"].ToString();
                cmd.Parameters.Add("ABPQPKTLH", OracleType.NVarChar).Value = dwData["ABPQPKTLH"].ToString();
                cmd.Parameters.Add("ABPSTKNEUTR", OracleType.NVarChar).Value = dwData["ABPSTKNEUTR"].ToString();
                cmd.Parameters.Add("ABPREGEL", OracleType.NVarChar).Value = dwData["ABPREGEL"].ToString();
                cmd.Parameters.Add("ABPSTAFFNR", OracleType.NVarChar).Value = dwData["ABPSTAFFNR"].ToString();
                cmd.Parameters.Add("ABPWERKEKZ", OracleType.NVarChar).Value = dwData["ABPWERKEKZ"].ToString();
                // ABPWKSTKRS with ABPWKST, and ABPWAKSTKRS with ABPWAKST below, are pairs in which
                // one name extends the other. Each of the four has its own Add and its own
                // placeholder. Without the Add for ABPWKST, ABPWKSTKRS would not stand in for it.
                cmd.Parameters.Add("ABPWKSTKRS", OracleType.NVarChar).Value = dwData["ABPWKSTKRS"].ToString();
                cmd.Parameters.Add("ABPWKST", OracleType.NVarChar).Value = dwData["ABPWKST"].ToString();
                cmd.Parameters.Add("ABPWKART", OracleType.NVarChar).Value = dwData["ABPWKART"].ToString();
                // ABPWMNRKRS, ABPWMLFDNR and ABPWMPOS form another three-part set that is only
                // written, never matched on. ABPWMODNR next to them is a separate column from a
                // separate cell.
                cmd.Parameters.Add("ABPWMNRKRS", OracleType.NVarChar).Value = dwData["ABPWMNRKRS"].ToString();
                cmd.Parameters.Add("ABPWMLFDNR", OracleType.NVarChar).Value = dwData["ABPWMLFDNR"].ToString();
                cmd.Parameters.Add("ABPWMPOS", OracleType.NVarChar).Value = dwData["ABPWMPOS"].ToString();
                cmd.Parameters.Add("ABPWMODNR", OracleType.NVarChar).Value = dwData["ABPWMODNR"].ToString();
                cmd.Parameters.Add("ABPWINTV", OracleType.NVarChar).Value = dwData["ABPWINTV"].ToString();
                cmd.Parameters.Add("ABPWKENN", OracleType.NVarChar).Value = dwData["ABPWKENN"].ToString();
                cmd.Parameters.Add("ABPWSTOERGRD", OracleType.NVarChar).Value = dwData["ABPWSTOERGRD"].ToString();
                cmd.Parameters.Add("ABPWAKSTKRS", OracleType.NVarChar).Value = dwData["ABPWAKSTKRS"].ToString();
                cmd.Parameters.Add("ABPWAKST", OracleType.NVarChar).Value = dwData["ABPWAKST"].ToString();
                // Statement 6 ends with ABPWPERSNR. Its 20 non-key parameters match the 20 SET
                // entries one for one, in the same order.
                cmd.Parameters.Add("ABPWPERSNR", OracleType.NVarChar).Value = dwData["ABPWPERSNR"].ToString();
                // Statement 6 is handed on.
                base.Connect2Proxy(cmd);
                // A new command for statement 7.
                cmd = OracleDB.CreateCommand();
                // Statement 7 of 10: 4 SET columns, 8 parameters in all. Its columns are separate
                // from those of every other statement, so they are written only here.
                cmd.CommandText = "UPDATE ABPOS" +
                    " SET ABPWDATV=:ABPWDATV" +
                    ",ABPWZEITV=:ABPWZEITV" +
                    ",ABPWDATB=:ABPWDATB" +
                    ",ABPWZEITB=:ABPWZEITB" +
                    "  WHERE " +
                    "   ABPMANDANT=:ABPMANDANT" +
                    " AND ABPAUFKRS=:ABPAUFKRS" +
                    "  AND ABPAUFLFD=:ABPAUFLFD" +
                    " AND ABPAUFPOS=:ABPAUFPOS" +
                    " ";
                // Statement 7 is the smallest of the ten, with 8 parameters: the four keys and
                // four columns.
                cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                cmd.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                cmd.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                cmd.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = dwData["ABPAUFPOS"].ToString();
                // ABPWDATV, ABPWZEITV, ABPWDATB and ABPWZEITB are written in a single statement,
                // so they leave in a single hand-off. Either all four reach Connect2Proxy or, if
                // the block throws, none of them does.
                cmd.Parameters.Add("ABPWDATV", OracleType.NVarChar).Value = dwData["ABPWDATV"].ToString();
                cmd.Parameters.Add("ABPWZEITV", OracleType.NVarChar).Value = dwData["ABPWZEITV"].ToString();
                cmd.Parameters.Add("ABPWDATB", OracleType.NVarChar).Value = dwData["ABPWDATB"].ToString();
                cmd.Parameters.Add("ABPWZEITB", OracleType.NVarChar).Value = dwData["ABPWZEITB"].ToString();
                // Statement 7 is handed on.
                base.Connect2Proxy(cmd);
                // A new command for statement 8.
                cmd = OracleDB.CreateCommand();
                // Statement 8 of 10: 5 SET columns, 9 parameters in all.
                cmd.CommandText = "UPDATE ABPOS" +
                    " SET ABPWSTA=:ABPWSTA" +
                    ",ABPFKALK=:ABPFKALK" +
                    ",ABPLIEFDATN=:ABPLIEFDATN" +
                    ",ABPLAEAENDE=:ABPLAEAENDE" +
                    ",ABPLAEAENDA=:ABPLAEAENDA" +
                    "  WHERE " +
                    "   ABPMANDANT=:ABPMANDANT" +
                    " AND ABPAUFKRS=:ABPAUFKRS" +
                    "  AND ABPAUFLFD=:ABPAUFLFD" +
                    " AND ABPAUFPOS=:ABPAUFPOS" +
                    " ";
                cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                cmd.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                cmd.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                cmd.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = dwData["ABPAUFPOS"].ToString();
                // If building statement 8 throws, for example because the row lacks ABPFKALK,
                // statements 1 to 7 have already been handed on and statements 8 to 10 never are.
                // ABPLIEFDAT from statement 1 is then new while ABPLIEFDATN here keeps its old
                // value.
                cmd.Parameters.Add("ABPWSTA", OracleType.NVarChar).Value = dwData["ABPWSTA"].ToString();
                cmd.Parameters.Add("ABPFKALK", OracleType.NVarChar).Value = dwData["ABPFKALK"].ToString();
                cmd.Parameters.Add("ABPLIEFDATN", OracleType.NVarChar).Value = dwData["ABPLIEFDATN"].ToString();
                cmd.Parameters.Add("ABPLAEAENDE", OracleType.NVarChar).Value = dwData["ABPLAEAENDE"].ToString();
                cmd.Parameters.Add("ABPLAEAENDA", OracleType.NVarChar).Value = dwData["ABPLAEAENDA"].ToString();
                // Statement 8 is handed on.
                base.Connect2Proxy(cmd);
                // A new command for statement 9.
                cmd = OracleDB.CreateCommand();
                // Statement 9 of 10: 7 SET columns, 11 parameters in all.
                cmd.CommandText = "UPDATE ABPOS" +
                    " SET ABPDMWAKZ=:ABPDMWAKZ" +
                    ",ABPDMART=:ABPDMART" +
                    ",ABPDMVAR=:ABPDMVAR" +
                    ",ABPDMDESS=:ABPDMDESS" +
                    ",ABPDMCOLORIT=:ABPDMCOLORIT" +
                    ",ABPDMFARBE=:ABPDMFARBE" +
                    ",ABPDMBESCHICH=:ABPDMBESCHICH" +
                    "  WHERE " +
                    "   ABPMANDANT=:ABPMANDANT" +
                    " AND ABPAUFKRS=:ABPAUFKRS" +
                    "  AND ABPAUFLFD=:ABPAUFLFD" +
                    " AND ABPAUFPOS=:ABPAUFPOS" +
                    " ";
                cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                cmd.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                cmd.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                cmd.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = dwData["ABPAUFPOS"].ToString();
                // The seven DM columns echo names from statement 1 but are read from their own
                // cells. A row that fills ABPART but not ABPDMART sends the text of ABPDMART's own
                // cell, not the ABPART value.
                cmd.Parameters.Add("ABPDMWAKZ", OracleType.NVarChar).Value = dwData["ABPDMWAKZ"].ToString();
                cmd.Parameters.Add("ABPDMART", OracleType.NVarChar).Value = dwData["ABPDMART"].ToString();
                cmd.Parameters.Add("ABPDMVAR", OracleType.NVarChar).Value = dwData["ABPDMVAR"].ToString();
                cmd.Parameters.Add("ABPDMDESS", OracleType.NVarChar).Value = dwData["ABPDMDESS"].ToString();
                cmd.Parameters.Add("ABPDMCOLORIT", OracleType.NVarChar).Value = dwData["ABPDMCOLORIT"].ToString();
                cmd.Parameters.Add("ABPDMFARBE", OracleType.NVarChar).Value = dwData["ABPDMFARBE"].ToString();
                cmd.Parameters.Add("ABPDMBESCHICH", OracleType.NVarChar).Value = dwData["ABPDMBESCHICH"].ToString();
                // Statement 9 is handed on.
                base.Connect2Proxy(cmd);
                // A new command for the last statement.
                cmd = OracleDB.CreateCommand();
                // Statement 10 of 10: 73 SET columns plus the 4 keys, 77 parameters in all.
                // Because it runs last, its columns are written only if all nine earlier blocks
                // got through without an exception.
                cmd.CommandText = "UPDATE ABPOS" +
                    " SET ABPDKART=:ABPDKART" +
                    ",ABPDKVAR=:ABPDKVAR" +
                    ",ABPDKFARBE=:ABPDKFARBE" +
                    ",ABPDKBRUT=:ABPDKBRUT" +
                    ",ABPGENEHMKZ=:ABPGENEHMKZ" +
                    ",ABPSTUEART=:ABPSTUEART" +
                    ",ABPCOMPKZ=:ABPCOMPKZ" +
                    ",ABPPOSTYP=:ABPPOSTYP" +
                    ",ABPORDER=:ABPORDER" +
                    ",ABPNPGRUND=:ABPNPGRUND" +
                    ",ABPREWEIL=:ABPREWEIL" +
                    ",ABPFSCHL=:ABPFSCHL" +
                    ",ABPKSTKRS=:ABPKSTKRS" +
                    ",ABPKST=:ABPKST" +
                    ",ABPMURW=:ABPMURW" +
                    ",ABPMUVB=:ABPMUVB" +
                    ",ABPMUFW=:ABPMUFW" +
                    ",ABPMUPF=:ABPMUPF" +
                    ",ABPERSTFB=:ABPERSTFB" +
                    ",ABPERSTDR=:ABPERSTDR" +
                    ",ABPERSTBE=:ABPERSTBE" +
                    ",ABPMUCTOD=:ABPMUCTOD" +
                    ",ABPKDFREI=:ABPKDFREI" +
                    ",ABPREZFB=:ABPREZFB" +
                    ",ABPREZDR=:ABPREZDR" +
                    ",ABPPRUEF=:ABPPRUEF" +
                    ",ABPNIXWE=:ABPNIXWE" +
                    ",ABPCOLSTA=:ABPCOLSTA" +
                    ",ABPFBSTA=:ABPFBSTA" +
                    ",ABPBAHNNR=:ABPBAHNNR" +
                    ",ABPBAHNBRT=:ABPBAHNBRT" +
                    ",ABPFLBEDECK=:ABPFLBEDECK" +
                    ",ABPDATABDE=:ABPDATABDE" +
                    ",ABPUHRABDE=:ABPUHRABDE" +
                    ",ABPLOEKZ=:ABPLOEKZ" +
                    ",ABPTERMDAT=:ABPTERMDAT" +
                    ",ABPPRFI=:ABPPRFI" +
                    ",ABPPRVAR=:ABPPRVAR" +
                    ",ABPPRBE=:ABPPRBE" +
                    ",ABPPRZU=:ABPPRZU" +
                    ",ABPPRDESS=:ABPPRDESS" +
                    ",ABPZUSATZ1=:ABPZUSATZ1" +
                    ",ABPZUSATZ2=:ABPZUSATZ2" +
                    ",ABPZUSATZ3=:ABPZUSATZ3" +
                    ",ABPZUSATZ4=:ABPZUSATZ4" +
                    ",ABPZUSATZ5=:ABPZUSATZ5" +
                    ",ABPFLAG1=:ABPFLAG1" +
                    ",ABPFLAG2=:ABPFLAG2" +
                    ",ABPFLAG3=:ABPFLAG3" +
                    ",ABPFLAG4=:ABPFLAG4" +
                    ",ABPFLAG5=:ABPFLAG5" +
                    ",ABPORGMG=:ABPORGMG" +
                    ",ABPDIFFMG=:ABPDIFFMG" +
                    ",ABPRARTKZ=:ABPRARTKZ" +
                    ",ABPSTARTDATN=:ABPSTARTDATN" +
                    ",ABPAESTAT=:ABPAESTAT" +
                    ",ABPLBAUFKRS=:ABPLBAUFKRS" +
                    ",ABPLBAUFLFD=:ABPLBAUFLFD" +
                    ",ABPLBAUFPOS=:ABPLBAUFPOS" +
                    ",ABPVEAUFTRAG=:ABPVEAUFTRAG" +
                    ",ABPREGBLOG=:ABPREGBLOG" +
                    ",ABPREGBDATE=:ABPREGBDATE" +
                    ",ABPPROJNR=:ABPPROJNR" +
                    ",ABPSHADE=:ABPSHADE" +
                    ",ABPSHADEUNCL=:ABPSHADEUNCL" +
                    ",ABPLICHTART=:ABPLICHTART" +
                    ",ABPLINE=:ABPLINE" +
                    ",ABPFILLER1=:ABPFILLER1" +
                    ",ABPAENDZL=:ABPAENDZL" +
                    ",ABPAENDBEN=:ABPAENDBEN" +
                    ",ABPAENDDAT=:ABPAENDDAT" +
                    ",ABPNEUBEN=:ABPNEUBEN" +
                    ",ABPNEUDAT=:ABPNEUDAT" +
                    " WHERE " +
                    "   ABPMANDANT=:ABPMANDANT" +
                    " AND ABPAUFKRS=:ABPAUFKRS" +
                    "  AND ABPAUFLFD=:ABPAUFLFD" +
                    " AND ABPAUFPOS=:ABPAUFPOS" +
                    " ";
                // The WHERE text of this statement has a single space before WHERE, where the
                // others have two. This does not change what it matches. It still uses the same
                // four key cells as statements 1 to 9.
                cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                // These are the last four of the forty key reads. Their text must equal that of
                // statements 1 to 9, or this statement updates a different row from the others.
                cmd.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                cmd.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                cmd.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = dwData["ABPAUFPOS"].ToString();
                cmd.Parameters.Add("ABPDKART", OracleType.NVarChar).Value = dwData["ABPDKART"].ToString();
                cmd.Parameters.Add("ABPDKVAR", OracleType.NVarChar).Value = dwData["ABPDKVAR"].ToString();
                cmd.Parameters.Add("ABPDKFARBE", OracleType.NVarChar).Value = dwData["ABPDKFARBE"].ToString();
                cmd.Parameters.Add("ABPDKBRUT", OracleType.NVarChar).Value = dwData["ABPDKBRUT"].ToString();
                cmd.Parameters.Add("ABPGENEHMKZ", OracleType.NVarChar).Value = dwData["ABPGENEHMKZ"].ToString();
                cmd.Parameters.Add("ABPSTUEART", OracleType.NVarChar).Value = dwData["ABPSTUEART"].ToString();
                cmd.Parameters.Add("ABPCOMPKZ", OracleType.NVarChar).Value = dwData["ABPCOMPKZ"].ToString();
                cmd.Parameters.Add("ABPPOSTYP", OracleType.NVarChar).Value = dwData["ABPPOSTYP"].ToString();
                cmd.Parameters.Add("ABPORDER", OracleType.NVarChar).Value = dwData["ABPORDER"].ToString();
                cmd.Parameters.Add("ABPNPGRUND", OracleType.NVarChar).Value = dwData["ABPNPGRUND"].ToString();
                cmd.Parameters.Add("ABPREWEIL", OracleType.NVarChar).Value = dwData["ABPREWEIL"].ToString();
                cmd.Parameters.Add("ABPFSCHL", OracleType.NVarChar).Value = dwData["ABPFSCHL"].ToString();
                // ABPKSTKRS and ABPKST are a pair in which one name extends the other, like
                // ABPWKSTKRS and ABPWKST in statement 6. Each is bound by its full name and read
                // from its own cell.
                cmd.Parameters.Add("ABPKSTKRS", OracleType.NVarChar).Value = dwData["ABPKSTKRS"].ToString();
                cmd.Parameters.Add("ABPKST", OracleType.NVarChar).Value = dwData["ABPKST"].ToString();
                cmd.Parameters.Add("ABPMURW", OracleType.NVarChar).Value = dwData["ABPMURW"].ToString();
                cmd.Parameters.Add("ABPMUVB", OracleType.NVarChar).Value = dwData["ABPMUVB"].ToString();
                cmd.Parameters.Add("ABPMUFW", OracleType.NVarChar).Value = dwData["ABPMUFW"].ToString();
                cmd.Parameters.Add("ABPMUPF", OracleType.NVarChar).Value = dwData["ABPMUPF"].ToString();
                cmd.Parameters.Add("ABPERSTFB", OracleType.NVarChar).Value = dwData["ABPERSTFB"].ToString();
                cmd.Parameters.Add("ABPERSTDR", OracleType.NVarChar).Value = dwData["ABPERSTDR"].ToString();
                cmd.Parameters.Add("ABPERSTBE", OracleType.NVarChar).Value = dwData["ABPERSTBE"].ToString();
                cmd.Parameters.Add("ABPMUCTOD", OracleType.NVarChar).Value = dwData["ABPMUCTOD"].ToString();
                cmd.Parameters.Add("ABPKDFREI", OracleType.NVarChar).Value = dwData["ABPKDFREI"].ToString();
                cmd.Parameters.Add("ABPREZFB", OracleType.NVarChar).Value = dwData["ABPREZFB"].ToString();
                cmd.Parameters.Add("ABPREZDR", OracleType.NVarChar).Value = dwData["ABPREZDR"].ToString();
                cmd.Parameters.Add("ABPPRUEF", OracleType.NVarChar).Value = dwData["ABPPRUEF"].ToString();
                cmd.Parameters.Add("ABPNIXWE", OracleType.NVarChar).Value = dwData["ABPNIXWE"].ToString();
                cmd.Parameters.Add("ABPCOLSTA", OracleType.NVarChar).Value = dwData["ABPCOLSTA"].ToString();
                cmd.Parameters.Add("ABPFBSTA", OracleType.NVarChar).Value = dwData["ABPFBSTA"].ToString();
                // ABPBAHNNR and ABPBAHNBRT here and ABPBAHNKZ in statement 1 sit in the first and
                // last statements. An exception in any block from statement 2 on leaves ABPBAHNKZ
                // new and these two old.
                cmd.Parameters.Add("ABPBAHNNR", OracleType.NVarChar).Value = dwData["ABPBAHNNR"].ToString();
                cmd.Parameters.Add("ABPBAHNBRT", OracleType.NVarChar).Value = dwData["ABPBAHNBRT"].ToString();
                cmd.Parameters.Add("ABPFLBEDECK", OracleType.NVarChar).Value = dwData["ABPFLBEDECK"].ToString();
                cmd.Parameters.Add("ABPDATABDE", OracleType.NVarChar).Value = dwData["ABPDATABDE"].ToString();
                cmd.Parameters.Add("ABPUHRABDE", OracleType.NVarChar).Value = dwData["ABPUHRABDE"].ToString();
                // ABPLOEKZ is written like any other column. The method sends the UPDATE whatever
                // its value, and nothing here turns it into a DELETE or skips the write because of
                // it.
                cmd.Parameters.Add("ABPLOEKZ", OracleType.NVarChar).Value = dwData["ABPLOEKZ"].ToString();
                cmd.Parameters.Add("ABPTERMDAT", OracleType.NVarChar).Value = dwData["ABPTERMDAT"].ToString();
                cmd.Parameters.Add("ABPPRFI", OracleType.NVarChar).Value = dwData["ABPPRFI"].ToString();
                cmd.Parameters.Add("ABPPRVAR", OracleType.NVarChar).Value = dwData["ABPPRVAR"].ToString();
                cmd.Parameters.Add("ABPPRBE", OracleType.NVarChar).Value = dwData["ABPPRBE"].ToString();
                cmd.Parameters.Add("ABPPRZU", OracleType.NVarChar).Value = dwData["ABPPRZU"].ToString();
                cmd.Parameters.Add("ABPPRDESS", OracleType.NVarChar).Value = dwData["ABPPRDESS"].ToString();
                cmd.Parameters.Add("ABPZUSATZ1", OracleType.NVarChar).Value = dwData["ABPZUSATZ1"].ToString();
                cmd.Parameters.Add("ABPZUSATZ2", OracleType.NVarChar).Value = dwData["ABPZUSATZ2"].ToString();
                cmd.Parameters.Add("ABPZUSATZ3", OracleType.NVarChar).Value = dwData["ABPZUSATZ3"].ToString();
                cmd.Parameters.Add("ABPZUSATZ4", OracleType.NVarChar).Value = dwData["ABPZUSATZ4"].ToString();
                cmd.Parameters.Add("ABPZUSATZ5", OracleType.NVarChar).Value = dwData["ABPZUSATZ5"].ToString();
                // ABPFLAG1 to ABPFLAG5 are five separate placeholders, each filled from its own
                // cell. The method never reads these values back or tests them, so they only pass
                // through.
                cmd.Parameters.Add("ABPFLAG1", OracleType.NVarChar).Value = dwData["ABPFLAG1"].ToString();
                cmd.Parameters.Add("ABPFLAG2", OracleType.NVarChar).Value = dwData["ABPFLAG2"].ToString();
                cmd.Parameters.Add("ABPFLAG3", OracleType.NVarChar).Value = dwData["ABPFLAG3"].ToString();
                cmd.Parameters.Add("ABPFLAG4", OracleType.NVarChar).Value = dwData["ABPFLAG4"].ToString();
                cmd.Parameters.Add("ABPFLAG5", OracleType.NVarChar).Value = dwData["ABPFLAG5"].ToString();
                // ABPORGMG and ABPDIFFMG are both taken from the row. The method does not compute
                // one from the other, so if the row holds 10 and 3 for them, 10 and 3 are written.
                cmd.Parameters.Add("ABPORGMG", OracleType.NVarChar).Value = dwData["ABPORGMG"].ToString();
                cmd.Parameters.Add("ABPDIFFMG", OracleType.NVarChar).Value = dwData["ABPDIFFMG"].ToString();
                cmd.Parameters.Add("ABPRARTKZ", OracleType.NVarChar).Value = dwData["ABPRARTKZ"].ToString();
                cmd.Parameters.Add("ABPSTARTDATN", OracleType.NVarChar).Value = dwData["ABPSTARTDATN"].ToString();
                cmd.Parameters.Add("ABPAESTAT", OracleType.NVarChar).Value = dwData["ABPAESTAT"].ToString();
                // ABPLBAUFKRS, ABPLBAUFLFD and ABPLBAUFPOS are the last of the three-part sets.
                // Like the VF, UR, AS, RE and WM sets, they are set and never matched on.
                cmd.Parameters.Add("ABPLBAUFKRS", OracleType.NVarChar).Value = dwData["ABPLBAUFKRS"].ToString();
                cmd.Parameters.Add("ABPLBAUFLFD", OracleType.NVarChar).Value = dwData["ABPLBAUFLFD"].ToString();
                cmd.Parameters.Add("ABPLBAUFPOS", OracleType.NVarChar).Value = dwData["ABPLBAUFPOS"].ToString();
                cmd.Parameters.Add("ABPVEAUFTRAG", OracleType.NVarChar).Value = dwData["ABPVEAUFTRAG"].ToString();
                cmd.Parameters.Add("ABPREGBLOG", OracleType.NVarChar).Value = dwData["ABPREGBLOG"].ToString();
                cmd.Parameters.Add("ABPREGBDATE", OracleType.NVarChar).Value = dwData["ABPREGBDATE"].ToString();
                cmd.Parameters.Add("ABPPROJNR", OracleType.NVarChar).Value = dwData["ABPPROJNR"].ToString();
                cmd.Parameters.Add("ABPSHADE", OracleType.NVarChar).Value = dwData["ABPSHADE"].ToString();
                cmd.Parameters.Add("ABPSHADEUNCL", OracleType.NVarChar).Value = dwData["ABPSHADEUNCL"].ToString();
                cmd.Parameters.Add("ABPLICHTART", OracleType.NVarChar).Value = dwData["ABPLICHTART"].ToString();
                cmd.Parameters.Add("ABPLINE", OracleType.NVarChar).Value = dwData["ABPLINE"].ToString();
                cmd.Parameters.Add("ABPFILLER1", OracleType.NVarChar).Value = dwData["ABPFILLER1"].ToString();
                // ABPAENDZL, ABPAENDBEN, ABPAENDDAT, ABPNEUBEN and ABPNEUDAT come straight from
                // the row. The method supplies no counter step, user or time of its own, so if
                // ABPAENDZL is 3 in the row it is written as 3, not 4.
                cmd.Parameters.Add("ABPAENDZL", OracleType.NVarChar).Value = dwData["ABPAENDZL"].ToString();
                cmd.Parameters.Add("ABPAENDBEN", OracleType.NVarChar).Value = dwData["ABPAENDBEN"].ToString();
                cmd.Parameters.Add("ABPAENDDAT", OracleType.NVarChar).Value = dwData["ABPAENDDAT"].ToString();
                cmd.Parameters.Add("ABPNEUBEN", OracleType.NVarChar).Value = dwData["ABPNEUBEN"].ToString();
                // ABPNEUDAT closes statement 10's list as the 77th parameter on this command. Its
                // cell is the last of all 370 cell reads, so a row that lacks only this column
                // still has statements 1 to 9 handed on.
                cmd.Parameters.Add("ABPNEUDAT", OracleType.NVarChar).Value = dwData["ABPNEUDAT"].ToString();
                // The last hand-off. When the method returns normally, all ten statements have
                // been passed to Connect2Proxy in order, each keyed on the same four values. The
                // method returns nothing, so the caller learns of a failure only through an
                // exception.
                base.Connect2Proxy(cmd);
            }
        }

    }
}
