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
            OracleCommand _dbc1 = OracleDB.CreateCommand();
            string xt;
            // A null version skips the whole block and behaves like an unsupported one. The
            // "50.24" default applies only when the caller leaves the argument out. An explicit
            // null does not fall back to it.
            if ((xt = ITXDBVERSION) != null)
            {
                // String == is an ordinal, case-sensitive comparison with no trimming. Values such
                // as "50.24 " or "50.240" therefore take the early return.
                if (!(xt == "50.24"))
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
                _dbc1.CommandText = "UPDATE ABPOS" +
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
                _dbc1.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                _dbc1.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                _dbc1.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                _dbc1.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = dwData["ABPAUFPOS"].ToString();
                // From here on, the values are the non-key columns of statement 1, in the same
                // order as the SET list. A column added to the SET text needs a matching Add in
                // this same block, or the statement cannot bind.
                _dbc1.Parameters.Add("ABPVFAUFKRS", OracleType.NVarChar).Value = dwData["ABPVFAUFKRS"].ToString();
                _dbc1.Parameters.Add("ABPVFAUFLFD", OracleType.NVarChar).Value = dwData["ABPVFAUFLFD"].ToString();
                _dbc1.Parameters.Add("ABPVFAUFPOS", OracleType.NVarChar).Value = dwData["ABPVFAUFPOS"].ToString();
                _dbc1.Parameters.Add("ABPAUFART", OracleType.NVarChar).Value = dwData["ABPAUFART"].ToString();
                _dbc1.Parameters.Add("ABPAUFST", OracleType.NVarChar).Value = dwData["ABPAUFST"].ToString();
                _dbc1.Parameters.Add("ABPAUFSTV", OracleType.NVarChar).Value = dwData["ABPAUFSTV"].ToString();
                _dbc1.Parameters.Add("ABPAUFSTB", OracleType.NVarChar).Value = dwData["ABPAUFSTB"].ToString();
                _dbc1.Parameters.Add("ABPAUTO", OracleType.NVarChar).Value = dwData["ABPAUTO"].ToString();
                _dbc1.Parameters.Add("ABPPRIO", OracleType.NVarChar).Value = dwData["ABPPRIO"].ToString();
                _dbc1.Parameters.Add("ABPTLVF", OracleType.NVarChar).Value = dwData["ABPTLVF"].ToString();
                _dbc1.Parameters.Add("ABPDIVARTKZ", OracleType.NVarChar).Value = dwData["ABPDIVARTKZ"].ToString();
                _dbc1.Parameters.Add("ABPKUNDNR", OracleType.NVarChar).Value = dwData["ABPKUNDNR"].ToString();
                _dbc1.Parameters.Add("ABPWERK", OracleType.NVarChar).Value = dwData["ABPWERK"].ToString();
                _dbc1.Parameters.Add("ABPABT", OracleType.NVarChar).Value = dwData["ABPABT"].ToString();
                _dbc1.Parameters.Add("ABPWAKZ", OracleType.NVarChar).Value = dwData["ABPWAKZ"].ToString();
                _dbc1.Parameters.Add("ABPART", OracleType.NVarChar).Value = dwData["ABPART"].ToString();
                _dbc1.Parameters.Add("ABPVAR", OracleType.NVarChar).Value = dwData["ABPVAR"].ToString();
                _dbc1.Parameters.Add("ABPFARBE", OracleType.NVarChar).Value = dwData["ABPFARBE"].ToString();
                _dbc1.Parameters.Add("ABPDESS", OracleType.NVarChar).Value = dwData["ABPDESS"].ToString();
                _dbc1.Parameters.Add("ABPCOLORIT", OracleType.NVarChar).Value = dwData["ABPCOLORIT"].ToString();
                _dbc1.Parameters.Add("ABPBESCHICH", OracleType.NVarChar).Value = dwData["ABPBESCHICH"].ToString();
                _dbc1.Parameters.Add("ABPGROE", OracleType.NVarChar).Value = dwData["ABPGROE"].ToString();
                _dbc1.Parameters.Add("ABPAUFM", OracleType.NVarChar).Value = dwData["ABPAUFM"].ToString();
                _dbc1.Parameters.Add("ABPVERP", OracleType.NVarChar).Value = dwData["ABPVERP"].ToString();
                _dbc1.Parameters.Add("ABPANZVP", OracleType.NVarChar).Value = dwData["ABPANZVP"].ToString();
                _dbc1.Parameters.Add("ABPFWARTGRA", OracleType.NVarChar).Value = dwData["ABPFWARTGRA"].ToString();
                _dbc1.Parameters.Add("ABPFWARTGRP", OracleType.NVarChar).Value = dwData["ABPFWARTGRP"].ToString();
                _dbc1.Parameters.Add("ABPZLO", OracleType.NVarChar).Value = dwData["ABPZLO"].ToString();
                _dbc1.Parameters.Add("ABPZLB", OracleType.NVarChar).Value = dwData["ABPZLB"].ToString();
                _dbc1.Parameters.Add("ABPBLO", OracleType.NVarChar).Value = dwData["ABPBLO"].ToString();
                _dbc1.Parameters.Add("ABPSME", OracleType.NVarChar).Value = dwData["ABPSME"].ToString();
                _dbc1.Parameters.Add("ABPSOLLMENGE1", OracleType.NVarChar).Value = dwData["ABPSOLLMENGE1"].ToString();
                _dbc1.Parameters.Add("ABPSOLLMENGE2", OracleType.NVarChar).Value = dwData["ABPSOLLMENGE2"].ToString();
                _dbc1.Parameters.Add("ABPSOLLMENGE3", OracleType.NVarChar).Value = dwData["ABPSOLLMENGE3"].ToString();
                _dbc1.Parameters.Add("ABPSOLLMENGE4", OracleType.NVarChar).Value = dwData["ABPSOLLMENGE4"].ToString();
                _dbc1.Parameters.Add("ABPSOLLMENGE5", OracleType.NVarChar).Value = dwData["ABPSOLLMENGE5"].ToString();
                _dbc1.Parameters.Add("ABPSOLLMENGE6", OracleType.NVarChar).Value = dwData["ABPSOLLMENGE6"].ToString();
                _dbc1.Parameters.Add("ABPSOLLMENGE7", OracleType.NVarChar).Value = dwData["ABPSOLLMENGE7"].ToString();
                _dbc1.Parameters.Add("ABPSOLLMENGE8", OracleType.NVarChar).Value = dwData["ABPSOLLMENGE8"].ToString();
                _dbc1.Parameters.Add("ABPRESMGE", OracleType.NVarChar).Value = dwData["ABPRESMGE"].ToString();
                _dbc1.Parameters.Add("ABPRESKG", OracleType.NVarChar).Value = dwData["ABPRESKG"].ToString();
                _dbc1.Parameters.Add("ABPRESSTK", OracleType.NVarChar).Value = dwData["ABPRESSTK"].ToString();
                _dbc1.Parameters.Add("ABPZUGET", OracleType.NVarChar).Value = dwData["ABPZUGET"].ToString();
                _dbc1.Parameters.Add("ABPZUGKG", OracleType.NVarChar).Value = dwData["ABPZUGKG"].ToString();
                _dbc1.Parameters.Add("ABPZUGSTK", OracleType.NVarChar).Value = dwData["ABPZUGSTK"].ToString();
                _dbc1.Parameters.Add("ABPDILFM", OracleType.NVarChar).Value = dwData["ABPDILFM"].ToString();
                _dbc1.Parameters.Add("ABPDIKG", OracleType.NVarChar).Value = dwData["ABPDIKG"].ToString();
                _dbc1.Parameters.Add("ABPDISTK", OracleType.NVarChar).Value = dwData["ABPDISTK"].ToString();
                _dbc1.Parameters.Add("ABPZTLGKOMP", OracleType.NVarChar).Value = dwData["ABPZTLGKOMP"].ToString();
                _dbc1.Parameters.Add("ABPSMGKZZU", OracleType.NVarChar).Value = dwData["ABPSMGKZZU"].ToString();
                _dbc1.Parameters.Add("ABPVLLFM", OracleType.NVarChar).Value = dwData["ABPVLLFM"].ToString();
                _dbc1.Parameters.Add("ABPVLKG", OracleType.NVarChar).Value = dwData["ABPVLKG"].ToString();
                _dbc1.Parameters.Add("ABPVLSTK", OracleType.NVarChar).Value = dwData["ABPVLSTK"].ToString();
                _dbc1.Parameters.Add("ABPEALFM", OracleType.NVarChar).Value = dwData["ABPEALFM"].ToString();
                _dbc1.Parameters.Add("ABPEAKG", OracleType.NVarChar).Value = dwData["ABPEAKG"].ToString();
                _dbc1.Parameters.Add("ABPEASTK", OracleType.NVarChar).Value = dwData["ABPEASTK"].ToString();
                _dbc1.Parameters.Add("ABPEBLFM", OracleType.NVarChar).Value = dwData["ABPEBLFM"].ToString();
                _dbc1.Parameters.Add("ABPEBKG", OracleType.NVarChar).Value = dwData["ABPEBKG"].ToString();
                _dbc1.Parameters.Add("ABPEBSTK", OracleType.NVarChar).Value = dwData["ABPEBSTK"].ToString();
                _dbc1.Parameters.Add("ABPABLFM", OracleType.NVarChar).Value = dwData["ABPABLFM"].ToString();
                _dbc1.Parameters.Add("ABPABKG", OracleType.NVarChar).Value = dwData["ABPABKG"].ToString();
                _dbc1.Parameters.Add("ABPABSTK", OracleType.NVarChar).Value = dwData["ABPABSTK"].ToString();
                _dbc1.Parameters.Add("ABPVSLFM", OracleType.NVarChar).Value = dwData["ABPVSLFM"].ToString();
                _dbc1.Parameters.Add("ABPVSKG", OracleType.NVarChar).Value = dwData["ABPVSKG"].ToString();
                _dbc1.Parameters.Add("ABPVSSTK", OracleType.NVarChar).Value = dwData["ABPVSSTK"].ToString();
                _dbc1.Parameters.Add("ABPRTLFM", OracleType.NVarChar).Value = dwData["ABPRTLFM"].ToString();
                _dbc1.Parameters.Add("ABPRTKG", OracleType.NVarChar).Value = dwData["ABPRTKG"].ToString();
                _dbc1.Parameters.Add("ABPRTSTK", OracleType.NVarChar).Value = dwData["ABPRTSTK"].ToString();
                _dbc1.Parameters.Add("ABPROHWDAT", OracleType.NVarChar).Value = dwData["ABPROHWDAT"].ToString();
                _dbc1.Parameters.Add("ABPKDDAT", OracleType.NVarChar).Value = dwData["ABPKDDAT"].ToString();
                _dbc1.Parameters.Add("ABPWVDAT", OracleType.NVarChar).Value = dwData["ABPWVDAT"].ToString();
                _dbc1.Parameters.Add("ABPLIEFDAT", OracleType.NVarChar).Value = dwData["ABPLIEFDAT"].ToString();
                _dbc1.Parameters.Add("ABPLRUECK", OracleType.NVarChar).Value = dwData["ABPLRUECK"].ToString();
                _dbc1.Parameters.Add("ABPLRDATE", OracleType.NVarChar).Value = dwData["ABPLRDATE"].ToString();
                _dbc1.Parameters.Add("ABPDLR", OracleType.NVarChar).Value = dwData["ABPDLR"].ToString();
                _dbc1.Parameters.Add("ABPVTRUECK", OracleType.NVarChar).Value = dwData["ABPVTRUECK"].ToString();
                _dbc1.Parameters.Add("ABPVTDATE", OracleType.NVarChar).Value = dwData["ABPVTDATE"].ToString();
                _dbc1.Parameters.Add("ABPUNKLAR", OracleType.NVarChar).Value = dwData["ABPUNKLAR"].ToString();
                _dbc1.Parameters.Add("ABPVERSDAT", OracleType.NVarChar).Value = dwData["ABPVERSDAT"].ToString();
                _dbc1.Parameters.Add("ABPFREIDAT", OracleType.NVarChar).Value = dwData["ABPFREIDAT"].ToString();
                _dbc1.Parameters.Add("ABPSTARTDAT", OracleType.NVarChar).Value = dwData["ABPSTARTDAT"].ToString();
                _dbc1.Parameters.Add("ABPENDDAT", OracleType.NVarChar).Value = dwData["ABPENDDAT"].ToString();
                _dbc1.Parameters.Add("ABPSTARTDATA", OracleType.NVarChar).Value = dwData["ABPSTARTDATA"].ToString();
                _dbc1.Parameters.Add("ABPENDDATA", OracleType.NVarChar).Value = dwData["ABPENDDATA"].ToString();
                _dbc1.Parameters.Add("ABPLTERMAK", OracleType.NVarChar).Value = dwData["ABPLTERMAK"].ToString();
                _dbc1.Parameters.Add("ABPBESTDAT", OracleType.NVarChar).Value = dwData["ABPBESTDAT"].ToString();
                _dbc1.Parameters.Add("ABPANRKR", OracleType.NVarChar).Value = dwData["ABPANRKR"].ToString();
                _dbc1.Parameters.Add("ABPALFDNR", OracleType.NVarChar).Value = dwData["ABPALFDNR"].ToString();
                _dbc1.Parameters.Add("ABPAFOLGEV", OracleType.NVarChar).Value = dwData["ABPAFOLGEV"].ToString();
                _dbc1.Parameters.Add("ABPAFOLGEB", OracleType.NVarChar).Value = dwData["ABPAFOLGEB"].ToString();
                _dbc1.Parameters.Add("ABPANRKR2", OracleType.NVarChar).Value = dwData["ABPANRKR2"].ToString();
                _dbc1.Parameters.Add("ABPALFDNR2", OracleType.NVarChar).Value = dwData["ABPALFDNR2"].ToString();
                _dbc1.Parameters.Add("ABPAFOLGEV2", OracleType.NVarChar).Value = dwData["ABPAFOLGEV2"].ToString();
                _dbc1.Parameters.Add("ABPAFOLGEB2", OracleType.NVarChar).Value = dwData["ABPAFOLGEB2"].ToString();
                _dbc1.Parameters.Add("ABPANRKR3", OracleType.NVarChar).Value = dwData["ABPANRKR3"].ToString();
                _dbc1.Parameters.Add("ABPALFDNR3", OracleType.NVarChar).Value = dwData["ABPALFDNR3"].ToString();
                _dbc1.Parameters.Add("ABPAFOLGEV3", OracleType.NVarChar).Value = dwData["ABPAFOLGEV3"].ToString();
                _dbc1.Parameters.Add("ABPAFOLGEB3", OracleType.NVarChar).Value = dwData["ABPAFOLGEB3"].ToString();
                _dbc1.Parameters.Add("ABPANRKR4", OracleType.NVarChar).Value = dwData["ABPANRKR4"].ToString();
                _dbc1.Parameters.Add("ABPALFDNR4", OracleType.NVarChar).Value = dwData["ABPALFDNR4"].ToString();
                _dbc1.Parameters.Add("ABPAFOLGEV4", OracleType.NVarChar).Value = dwData["ABPAFOLGEV4"].ToString();
                _dbc1.Parameters.Add("ABPAFOLGEB4", OracleType.NVarChar).Value = dwData["ABPAFOLGEB4"].ToString();
                _dbc1.Parameters.Add("ABPVERSAEND", OracleType.NVarChar).Value = dwData["ABPVERSAEND"].ToString();
                _dbc1.Parameters.Add("ABPVERSZL", OracleType.NVarChar).Value = dwData["ABPVERSZL"].ToString();
                _dbc1.Parameters.Add("ABPTLFREIG", OracleType.NVarChar).Value = dwData["ABPTLFREIG"].ToString();
                _dbc1.Parameters.Add("ABPTLFMG", OracleType.NVarChar).Value = dwData["ABPTLFMG"].ToString();
                _dbc1.Parameters.Add("ABPFREIGKZ", OracleType.NVarChar).Value = dwData["ABPFREIGKZ"].ToString();
                _dbc1.Parameters.Add("ABPLMAFOLGE", OracleType.NVarChar).Value = dwData["ABPLMAFOLGE"].ToString();
                _dbc1.Parameters.Add("ABPENDAUFM", OracleType.NVarChar).Value = dwData["ABPENDAUFM"].ToString();
                _dbc1.Parameters.Add("ABPZAUFM", OracleType.NVarChar).Value = dwData["ABPZAUFM"].ToString();
                _dbc1.Parameters.Add("ABPLIEFNR", OracleType.NVarChar).Value = dwData["ABPLIEFNR"].ToString();
                _dbc1.Parameters.Add("ABPGESSTA", OracleType.NVarChar).Value = dwData["ABPGESSTA"].ToString();
                _dbc1.Parameters.Add("ABPKDSTA", OracleType.NVarChar).Value = dwData["ABPKDSTA"].ToString();
                _dbc1.Parameters.Add("ABPWSSTA", OracleType.NVarChar).Value = dwData["ABPWSSTA"].ToString();
                _dbc1.Parameters.Add("ABPAPSTA", OracleType.NVarChar).Value = dwData["ABPAPSTA"].ToString();
                _dbc1.Parameters.Add("ABPRZSTA", OracleType.NVarChar).Value = dwData["ABPRZSTA"].ToString();
                _dbc1.Parameters.Add("ABPWPSTA", OracleType.NVarChar).Value = dwData["ABPWPSTA"].ToString();
                _dbc1.Parameters.Add("ABPWBSTA", OracleType.NVarChar).Value = dwData["ABPWBSTA"].ToString();
                _dbc1.Parameters.Add("ABPABSTA", OracleType.NVarChar).Value = dwData["ABPABSTA"].ToString();
                _dbc1.Parameters.Add("ABPERLKZ", OracleType.NVarChar).Value = dwData["ABPERLKZ"].ToString();
                _dbc1.Parameters.Add("ABPERLDAT", OracleType.NVarChar).Value = dwData["ABPERLDAT"].ToString();
                _dbc1.Parameters.Add("ABPBEWKZ", OracleType.NVarChar).Value = dwData["ABPBEWKZ"].ToString();
                _dbc1.Parameters.Add("ABPDRKZ1", OracleType.NVarChar).Value = dwData["ABPDRKZ1"].ToString();
                _dbc1.Parameters.Add("ABPDRKZ2", OracleType.NVarChar).Value = dwData["ABPDRKZ2"].ToString();
                _dbc1.Parameters.Add("ABPDRKZ3", OracleType.NVarChar).Value = dwData["ABPDRKZ3"].ToString();
                _dbc1.Parameters.Add("ABPDRKZ4", OracleType.NVarChar).Value = dwData["ABPDRKZ4"].ToString();
                _dbc1.Parameters.Add("ABPDRKZ5", OracleType.NVarChar).Value = dwData["ABPDRKZ5"].ToString();
                _dbc1.Parameters.Add("ABPDRKZ6", OracleType.NVarChar).Value = dwData["ABPDRKZ6"].ToString();
                _dbc1.Parameters.Add("ABPDRKZ7", OracleType.NVarChar).Value = dwData["ABPDRKZ7"].ToString();
                _dbc1.Parameters.Add("ABPDRKZ8", OracleType.NVarChar).Value = dwData["ABPDRKZ8"].ToString();
                _dbc1.Parameters.Add("ABPDRKZ9", OracleType.NVarChar).Value = dwData["ABPDRKZ9"].ToString();
                _dbc1.Parameters.Add("ABPDRKZ10", OracleType.NVarChar).Value = dwData["ABPDRKZ10"].ToString();
                _dbc1.Parameters.Add("ABPDR1USER", OracleType.NVarChar).Value = dwData["ABPDR1USER"].ToString();
                _dbc1.Parameters.Add("ABPDR1DAT", OracleType.NVarChar).Value = dwData["ABPDR1DAT"].ToString();
                _dbc1.Parameters.Add("ABPDR8USER", OracleType.NVarChar).Value = dwData["ABPDR8USER"].ToString();
                _dbc1.Parameters.Add("ABPDR8DAT", OracleType.NVarChar).Value = dwData["ABPDR8DAT"].ToString();
                _dbc1.Parameters.Add("ABPRETOURZL", OracleType.NVarChar).Value = dwData["ABPRETOURZL"].ToString();
                _dbc1.Parameters.Add("ABPRPCOUNTAK", OracleType.NVarChar).Value = dwData["ABPRPCOUNTAK"].ToString();
                _dbc1.Parameters.Add("ABPURAUFKRS", OracleType.NVarChar).Value = dwData["ABPURAUFKRS"].ToString();
                _dbc1.Parameters.Add("ABPURAUFLFD", OracleType.NVarChar).Value = dwData["ABPURAUFLFD"].ToString();
                _dbc1.Parameters.Add("ABPURAUFPOS", OracleType.NVarChar).Value = dwData["ABPURAUFPOS"].ToString();
                _dbc1.Parameters.Add("ABPASAUFKRS", OracleType.NVarChar).Value = dwData["ABPASAUFKRS"].ToString();
                _dbc1.Parameters.Add("ABPASAUFLFD", OracleType.NVarChar).Value = dwData["ABPASAUFLFD"].ToString();
                _dbc1.Parameters.Add("ABPASAUFPOS", OracleType.NVarChar).Value = dwData["ABPASAUFPOS"].ToString();
                _dbc1.Parameters.Add("ABPREAFOLGE", OracleType.NVarChar).Value = dwData["ABPREAFOLGE"].ToString();
                _dbc1.Parameters.Add("ABPRWKRS", OracleType.NVarChar).Value = dwData["ABPRWKRS"].ToString();
                _dbc1.Parameters.Add("ABPRWLFD", OracleType.NVarChar).Value = dwData["ABPRWLFD"].ToString();
                _dbc1.Parameters.Add("ABPSTKNRKR", OracleType.NVarChar).Value = dwData["ABPSTKNRKR"].ToString();
                _dbc1.Parameters.Add("ABPSERIE", OracleType.NVarChar).Value = dwData["ABPSERIE"].ToString();
                _dbc1.Parameters.Add("ABPAGBKZ", OracleType.NVarChar).Value = dwData["ABPAGBKZ"].ToString();
                _dbc1.Parameters.Add("ABPWAART", OracleType.NVarChar).Value = dwData["ABPWAART"].ToString();
                _dbc1.Parameters.Add("ABPANZSTK", OracleType.NVarChar).Value = dwData["ABPANZSTK"].ToString();
                _dbc1.Parameters.Add("ABPZUGETGES", OracleType.NVarChar).Value = dwData["ABPZUGETGES"].ToString();
                _dbc1.Parameters.Add("ABPSTKKZ", OracleType.NVarChar).Value = dwData["ABPSTKKZ"].ToString();
                _dbc1.Parameters.Add("ABPSTKLG", OracleType.NVarChar).Value = dwData["ABPSTKLG"].ToString();
                _dbc1.Parameters.Add("ABPANZSTKR", OracleType.NVarChar).Value = dwData["ABPANZSTKR"].ToString();
                _dbc1.Parameters.Add("ABPABZKZ", OracleType.NVarChar).Value = dwData["ABPABZKZ"].ToString();
                _dbc1.Parameters.Add("ABPBDEKZ", OracleType.NVarChar).Value = dwData["ABPBDEKZ"].ToString();
                _dbc1.Parameters.Add("ABPSUBSYS", OracleType.NVarChar).Value = dwData["ABPSUBSYS"].ToString();
                _dbc1.Parameters.Add("ABPDATBDE", OracleType.NVarChar).Value = dwData["ABPDATBDE"].ToString();
                _dbc1.Parameters.Add("ABPUHRBDE", OracleType.NVarChar).Value = dwData["ABPUHRBDE"].ToString();
                _dbc1.Parameters.Add("ABPDISPOKZ", OracleType.NVarChar).Value = dwData["ABPDISPOKZ"].ToString();
                _dbc1.Parameters.Add("ABPSCHLICHTE", OracleType.NVarChar).Value = dwData["ABPSCHLICHTE"].ToString();
                _dbc1.Parameters.Add("ABPZZUSATZ", OracleType.NVarChar).Value = dwData["ABPZZUSATZ"].ToString();
                _dbc1.Parameters.Add("ABPZZUSKZ", OracleType.NVarChar).Value = dwData["ABPZZUSKZ"].ToString();
                _dbc1.Parameters.Add("ABPSZUSTAND", OracleType.NVarChar).Value = dwData["ABPSZUSTAND"].ToString();
                _dbc1.Parameters.Add("ABPIZUSTAND", OracleType.NVarChar).Value = dwData["ABPIZUSTAND"].ToString();
                _dbc1.Parameters.Add("ABPSZUSATZKZ1", OracleType.NVarChar).Value = dwData["ABPSZUSATZKZ1"].ToString();
                _dbc1.Parameters.Add("ABPSZUSATZKZ2", OracleType.NVarChar).Value = dwData["ABPSZUSATZKZ2"].ToString();
                _dbc1.Parameters.Add("ABPSZUSATZKZ3", OracleType.NVarChar).Value = dwData["ABPSZUSATZKZ3"].ToString();
                _dbc1.Parameters.Add("ABPSZUSATZKZ4", OracleType.NVarChar).Value = dwData["ABPSZUSATZKZ4"].ToString();
                _dbc1.Parameters.Add("ABPWERKE", OracleType.NVarChar).Value = dwData["ABPWERKE"].ToString();
                _dbc1.Parameters.Add("ABPLBMUSTR", OracleType.NVarChar).Value = dwData["ABPLBMUSTR"].ToString();
                _dbc1.Parameters.Add("ABPFBMUSTR", OracleType.NVarChar).Value = dwData["ABPFBMUSTR"].ToString();
                _dbc1.Parameters.Add("ABPREAUFKRS", OracleType.NVarChar).Value = dwData["ABPREAUFKRS"].ToString();
                _dbc1.Parameters.Add("ABPREAUFLFD", OracleType.NVarChar).Value = dwData["ABPREAUFLFD"].ToString();
                _dbc1.Parameters.Add("ABPREAUFPOS", OracleType.NVarChar).Value = dwData["ABPREAUFPOS"].ToString();
                _dbc1.Parameters.Add("ABPLTVORL", OracleType.NVarChar).Value = dwData["ABPLTVORL"].ToString();
                _dbc1.Parameters.Add("ABPFDZ", OracleType.NVarChar).Value = dwData["ABPFDZ"].ToString();
                _dbc1.Parameters.Add("ABPARTEX", OracleType.NVarChar).Value = dwData["ABPARTEX"].ToString();
                _dbc1.Parameters.Add("ABPLETEILNR", OracleType.NVarChar).Value = dwData["ABPLETEILNR"].ToString();
                _dbc1.Parameters.Add("ABPANSNR", OracleType.NVarChar).Value = dwData["ABPANSNR"].ToString();
                _dbc1.Parameters.Add("ABPUPOS", OracleType.NVarChar).Value = dwData["ABPUPOS"].ToString();
                _dbc1.Parameters.Add("ABPTP", OracleType.NVarChar).Value = dwData["ABPTP"].ToString();
                _dbc1.Parameters.Add("ABPLBDENR", OracleType.NVarChar).Value = dwData["ABPLBDENR"].ToString();
                _dbc1.Parameters.Add("ABPTMCOUNT", OracleType.NVarChar).Value = dwData["ABPTMCOUNT"].ToString();
                _dbc1.Parameters.Add("ABPTMCOUNTAK", OracleType.NVarChar).Value = dwData["ABPTMCOUNTAK"].ToString();
                _dbc1.Parameters.Add("ABPKDPARTIE", OracleType.NVarChar).Value = dwData["ABPKDPARTIE"].ToString();
                _dbc1.Parameters.Add("ABPBAHNKZ", OracleType.NVarChar).Value = dwData["ABPBAHNKZ"].ToString();
                _dbc1.Parameters.Add("ABPGAENGE", OracleType.NVarChar).Value = dwData["ABPGAENGE"].ToString();
                _dbc1.Parameters.Add("ABPZWTWAHL", OracleType.NVarChar).Value = dwData["ABPZWTWAHL"].ToString();
                _dbc1.Parameters.Add("ABPDIVWLFM", OracleType.NVarChar).Value = dwData["ABPDIVWLFM"].ToString();
                _dbc1.Parameters.Add("ABPDIVWKG", OracleType.NVarChar).Value = dwData["ABPDIVWKG"].ToString();
                // Statement 1 is handed to Connect2Proxy before statement 2 is built. From this
                // point, any exception in a later block leaves the earlier statements already
                // handed on. That includes a column the row lacks, a null cell access, or a
                // failure inside Connect2Proxy. Nothing in this method rolls those earlier
                // statements back. Nothing returned by Connect2Proxy is read here.
                base.Connect2Proxy(_dbc1);
                // Each statement gets a new command so that its parameter collection starts empty.
                // Reusing the previous command would keep its 197 parameters and add the four key
                // names a second time.
                _dbc1 = OracleDB.CreateCommand();
                // Statement 2 of 10: 5 SET columns plus the 4 key columns in WHERE, 9 parameters.
                // Apart from the four keys, no column is set by more than one of the ten
                // statements. The order of the statements therefore never decides which value a
                // column ends with, only how far the write has got if a later block fails.
                _dbc1.CommandText = "UPDATE ABPOS" +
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
                _dbc1.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                _dbc1.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                _dbc1.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                _dbc1.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = dwData["ABPAUFPOS"].ToString();
                // Only the columns listed in this statement's SET are added after the keys. A
                // column belonging to another statement would be a name with no placeholder in
                // this text.
                _dbc1.Parameters.Add("ABPDISPOST", OracleType.NVarChar).Value = dwData["ABPDISPOST"].ToString();
                _dbc1.Parameters.Add("ABPKETTAUFT", OracleType.NVarChar).Value = dwData["ABPKETTAUFT"].ToString();
                _dbc1.Parameters.Add("ABPKETTGARN", OracleType.NVarChar).Value = dwData["ABPKETTGARN"].ToString();
                _dbc1.Parameters.Add("ABPSPGRD", OracleType.NVarChar).Value = dwData["ABPSPGRD"].ToString();
                _dbc1.Parameters.Add("ABPSPBENID", OracleType.NVarChar).Value = dwData["ABPSPBENID"].ToString();
                // Statement 2 is handed on. Statements 3 to 10 repeat the same pattern: a new
                // command, the four key parameters, then that statement's own columns.
                base.Connect2Proxy(_dbc1);
                // A fresh command again, so none of statement 2's parameters carry over.
                _dbc1 = OracleDB.CreateCommand();
                // Statement 3 of 10: 8 SET columns, 12 parameters in all.
                _dbc1.CommandText = "UPDATE ABPOS" +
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
                _dbc1.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                _dbc1.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                _dbc1.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                _dbc1.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = dwData["ABPAUFPOS"].ToString();
                _dbc1.Parameters.Add("ABPSPDAT", OracleType.NVarChar).Value = dwData["ABPSPDAT"].ToString();
                _dbc1.Parameters.Add("ABPLMDAT", OracleType.NVarChar).Value = dwData["ABPLMDAT"].ToString();
                _dbc1.Parameters.Add("ABPLMZT", OracleType.NVarChar).Value = dwData["ABPLMZT"].ToString();
                _dbc1.Parameters.Add("ABPWPLKZ", OracleType.NVarChar).Value = dwData["ABPWPLKZ"].ToString();
                _dbc1.Parameters.Add("ABPKKUNDNR", OracleType.NVarChar).Value = dwData["ABPKKUNDNR"].ToString();
                _dbc1.Parameters.Add("ABPKLAND", OracleType.NVarChar).Value = dwData["ABPKLAND"].ToString();
                _dbc1.Parameters.Add("ABPKVB", OracleType.NVarChar).Value = dwData["ABPKVB"].ToString();
                _dbc1.Parameters.Add("ABPKVG", OracleType.NVarChar).Value = dwData["ABPKVG"].ToString();
                // Statement 3 is handed on. Statements 1 to 3 may now have gone through even if a
                // later block throws.
                base.Connect2Proxy(_dbc1);
                // A new command for statement 4, so its collection holds only the 12 names below.
                _dbc1 = OracleDB.CreateCommand();
                // Statement 4 of 10: 8 SET columns, 12 parameters in all.
                _dbc1.CommandText = "UPDATE ABPOS" +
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
                _dbc1.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                _dbc1.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                _dbc1.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                _dbc1.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = dwData["ABPAUFPOS"].ToString();
                _dbc1.Parameters.Add("ABPKPROGRP", OracleType.NVarChar).Value = dwData["ABPKPROGRP"].ToString();
                _dbc1.Parameters.Add("ABPKARTGRP", OracleType.NVarChar).Value = dwData["ABPKARTGRP"].ToString();
                _dbc1.Parameters.Add("ABPKVKZ", OracleType.NVarChar).Value = dwData["ABPKVKZ"].ToString();
                _dbc1.Parameters.Add("ABPLAEVON", OracleType.NVarChar).Value = dwData["ABPLAEVON"].ToString();
                _dbc1.Parameters.Add("ABPLAEBIS", OracleType.NVarChar).Value = dwData["ABPLAEBIS"].ToString();
                _dbc1.Parameters.Add("ABPSTDLAE", OracleType.NVarChar).Value = dwData["ABPSTDLAE"].ToString();
                _dbc1.Parameters.Add("ABPMGV", OracleType.NVarChar).Value = dwData["ABPMGV"].ToString();
                _dbc1.Parameters.Add("ABPMGB", OracleType.NVarChar).Value = dwData["ABPMGB"].ToString();
                // Statement 4 is handed on.
                base.Connect2Proxy(_dbc1);
                // A new command for statement 5.
                _dbc1 = OracleDB.CreateCommand();
                // Statement 5 of 10: 7 SET columns, 11 parameters in all.
                _dbc1.CommandText = "UPDATE ABPOS" +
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
                _dbc1.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                _dbc1.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                _dbc1.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                _dbc1.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = dwData["ABPAUFPOS"].ToString();
                _dbc1.Parameters.Add("ABPPAS", OracleType.NVarChar).Value = dwData["ABPPAS"].ToString();
                _dbc1.Parameters.Add("ABPPAI", OracleType.NVarChar).Value = dwData["ABPPAI"].ToString();
                _dbc1.Parameters.Add("ABPAZUTEIL", OracleType.NVarChar).Value = dwData["ABPAZUTEIL"].ToString();
                _dbc1.Parameters.Add("ABPZUTART", OracleType.NVarChar).Value = dwData["ABPZUTART"].ToString();
                _dbc1.Parameters.Add("ABPFA", OracleType.NVarChar).Value = dwData["ABPFA"].ToString();
                _dbc1.Parameters.Add("ABPGA", OracleType.NVarChar).Value = dwData["ABPGA"].ToString();
                _dbc1.Parameters.Add("ABPQA", OracleType.NVarChar).Value = dwData["ABPQA"].ToString();
                // Statement 5 is handed on.
                base.Connect2Proxy(_dbc1);
                // A new command for statement 6.
                _dbc1 = OracleDB.CreateCommand();
                // Statement 6 of 10: 20 SET columns, 24 parameters in all. It is the largest of
                // the middle statements. Each of its 20 placeholders needs a row column of the
                // same name, since the parameter value is read from dwData by that name.
                _dbc1.CommandText = "UPDATE ABPOS" +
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
                _dbc1.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                _dbc1.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                _dbc1.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                _dbc1.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = dwData["ABPAUFPOS"].ToString();
                _dbc1.Parameters.Add("ABPMAFZST", OracleType.NVarChar).Value = dwData["ABPMAFZST"].ToString();
                _dbc1.Parameters.Add("ABPQPKTH", OracleType.NVarChar).Value = dwData["ABPQPKTH"].ToString();
                _dbc1.Parameters.Add("ABPQPKTLH", OracleType.NVarChar).Value = dwData["ABPQPKTLH"].ToString();
                _dbc1.Parameters.Add("ABPSTKNEUTR", OracleType.NVarChar).Value = dwData["ABPSTKNEUTR"].ToString();
                _dbc1.Parameters.Add("ABPREGEL", OracleType.NVarChar).Value = dwData["ABPREGEL"].ToString();
                _dbc1.Parameters.Add("ABPSTAFFNR", OracleType.NVarChar).Value = dwData["ABPSTAFFNR"].ToString();
                _dbc1.Parameters.Add("ABPWERKEKZ", OracleType.NVarChar).Value = dwData["ABPWERKEKZ"].ToString();
                _dbc1.Parameters.Add("ABPWKSTKRS", OracleType.NVarChar).Value = dwData["ABPWKSTKRS"].ToString();
                _dbc1.Parameters.Add("ABPWKST", OracleType.NVarChar).Value = dwData["ABPWKST"].ToString();
                _dbc1.Parameters.Add("ABPWKART", OracleType.NVarChar).Value = dwData["ABPWKART"].ToString();
                _dbc1.Parameters.Add("ABPWMNRKRS", OracleType.NVarChar).Value = dwData["ABPWMNRKRS"].ToString();
                _dbc1.Parameters.Add("ABPWMLFDNR", OracleType.NVarChar).Value = dwData["ABPWMLFDNR"].ToString();
                _dbc1.Parameters.Add("ABPWMPOS", OracleType.NVarChar).Value = dwData["ABPWMPOS"].ToString();
                _dbc1.Parameters.Add("ABPWMODNR", OracleType.NVarChar).Value = dwData["ABPWMODNR"].ToString();
                _dbc1.Parameters.Add("ABPWINTV", OracleType.NVarChar).Value = dwData["ABPWINTV"].ToString();
                _dbc1.Parameters.Add("ABPWKENN", OracleType.NVarChar).Value = dwData["ABPWKENN"].ToString();
                _dbc1.Parameters.Add("ABPWSTOERGRD", OracleType.NVarChar).Value = dwData["ABPWSTOERGRD"].ToString();
                _dbc1.Parameters.Add("ABPWAKSTKRS", OracleType.NVarChar).Value = dwData["ABPWAKSTKRS"].ToString();
                _dbc1.Parameters.Add("ABPWAKST", OracleType.NVarChar).Value = dwData["ABPWAKST"].ToString();
                _dbc1.Parameters.Add("ABPWPERSNR", OracleType.NVarChar).Value = dwData["ABPWPERSNR"].ToString();
                // Statement 6 is handed on.
                base.Connect2Proxy(_dbc1);
                // A new command for statement 7.
                _dbc1 = OracleDB.CreateCommand();
                // Statement 7 of 10: 4 SET columns, 8 parameters in all. Its columns are separate
                // from those of every other statement, so they are written only here.
                _dbc1.CommandText = "UPDATE ABPOS" +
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
                _dbc1.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                _dbc1.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                _dbc1.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                _dbc1.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = dwData["ABPAUFPOS"].ToString();
                _dbc1.Parameters.Add("ABPWDATV", OracleType.NVarChar).Value = dwData["ABPWDATV"].ToString();
                _dbc1.Parameters.Add("ABPWZEITV", OracleType.NVarChar).Value = dwData["ABPWZEITV"].ToString();
                _dbc1.Parameters.Add("ABPWDATB", OracleType.NVarChar).Value = dwData["ABPWDATB"].ToString();
                _dbc1.Parameters.Add("ABPWZEITB", OracleType.NVarChar).Value = dwData["ABPWZEITB"].ToString();
                // Statement 7 is handed on.
                base.Connect2Proxy(_dbc1);
                // A new command for statement 8.
                _dbc1 = OracleDB.CreateCommand();
                // Statement 8 of 10: 5 SET columns, 9 parameters in all.
                _dbc1.CommandText = "UPDATE ABPOS" +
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
                _dbc1.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                _dbc1.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                _dbc1.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                _dbc1.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = dwData["ABPAUFPOS"].ToString();
                _dbc1.Parameters.Add("ABPWSTA", OracleType.NVarChar).Value = dwData["ABPWSTA"].ToString();
                _dbc1.Parameters.Add("ABPFKALK", OracleType.NVarChar).Value = dwData["ABPFKALK"].ToString();
                _dbc1.Parameters.Add("ABPLIEFDATN", OracleType.NVarChar).Value = dwData["ABPLIEFDATN"].ToString();
                _dbc1.Parameters.Add("ABPLAEAENDE", OracleType.NVarChar).Value = dwData["ABPLAEAENDE"].ToString();
                _dbc1.Parameters.Add("ABPLAEAENDA", OracleType.NVarChar).Value = dwData["ABPLAEAENDA"].ToString();
                // Statement 8 is handed on.
                base.Connect2Proxy(_dbc1);
                // A new command for statement 9.
                _dbc1 = OracleDB.CreateCommand();
                // Statement 9 of 10: 7 SET columns, 11 parameters in all.
                _dbc1.CommandText = "UPDATE ABPOS" +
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
                _dbc1.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                _dbc1.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                _dbc1.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                _dbc1.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = dwData["ABPAUFPOS"].ToString();
                _dbc1.Parameters.Add("ABPDMWAKZ", OracleType.NVarChar).Value = dwData["ABPDMWAKZ"].ToString();
                _dbc1.Parameters.Add("ABPDMART", OracleType.NVarChar).Value = dwData["ABPDMART"].ToString();
                _dbc1.Parameters.Add("ABPDMVAR", OracleType.NVarChar).Value = dwData["ABPDMVAR"].ToString();
                _dbc1.Parameters.Add("ABPDMDESS", OracleType.NVarChar).Value = dwData["ABPDMDESS"].ToString();
                _dbc1.Parameters.Add("ABPDMCOLORIT", OracleType.NVarChar).Value = dwData["ABPDMCOLORIT"].ToString();
                _dbc1.Parameters.Add("ABPDMFARBE", OracleType.NVarChar).Value = dwData["ABPDMFARBE"].ToString();
                _dbc1.Parameters.Add("ABPDMBESCHICH", OracleType.NVarChar).Value = dwData["ABPDMBESCHICH"].ToString();
                // Statement 9 is handed on.
                base.Connect2Proxy(_dbc1);
                // A new command for the last statement.
                _dbc1 = OracleDB.CreateCommand();
                // Statement 10 of 10: 73 SET columns plus the 4 keys, 77 parameters in all.
                // Because it runs last, its columns are written only if all nine earlier blocks
                // got through without an exception.
                _dbc1.CommandText = "UPDATE ABPOS" +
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
                _dbc1.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                _dbc1.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                _dbc1.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                _dbc1.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = dwData["ABPAUFPOS"].ToString();
                _dbc1.Parameters.Add("ABPDKART", OracleType.NVarChar).Value = dwData["ABPDKART"].ToString();
                _dbc1.Parameters.Add("ABPDKVAR", OracleType.NVarChar).Value = dwData["ABPDKVAR"].ToString();
                _dbc1.Parameters.Add("ABPDKFARBE", OracleType.NVarChar).Value = dwData["ABPDKFARBE"].ToString();
                _dbc1.Parameters.Add("ABPDKBRUT", OracleType.NVarChar).Value = dwData["ABPDKBRUT"].ToString();
                _dbc1.Parameters.Add("ABPGENEHMKZ", OracleType.NVarChar).Value = dwData["ABPGENEHMKZ"].ToString();
                _dbc1.Parameters.Add("ABPSTUEART", OracleType.NVarChar).Value = dwData["ABPSTUEART"].ToString();
                _dbc1.Parameters.Add("ABPCOMPKZ", OracleType.NVarChar).Value = dwData["ABPCOMPKZ"].ToString();
                _dbc1.Parameters.Add("ABPPOSTYP", OracleType.NVarChar).Value = dwData["ABPPOSTYP"].ToString();
                _dbc1.Parameters.Add("ABPORDER", OracleType.NVarChar).Value = dwData["ABPORDER"].ToString();
                _dbc1.Parameters.Add("ABPNPGRUND", OracleType.NVarChar).Value = dwData["ABPNPGRUND"].ToString();
                _dbc1.Parameters.Add("ABPREWEIL", OracleType.NVarChar).Value = dwData["ABPREWEIL"].ToString();
                _dbc1.Parameters.Add("ABPFSCHL", OracleType.NVarChar).Value = dwData["ABPFSCHL"].ToString();
                _dbc1.Parameters.Add("ABPKSTKRS", OracleType.NVarChar).Value = dwData["ABPKSTKRS"].ToString();
                _dbc1.Parameters.Add("ABPKST", OracleType.NVarChar).Value = dwData["ABPKST"].ToString();
                _dbc1.Parameters.Add("ABPMURW", OracleType.NVarChar).Value = dwData["ABPMURW"].ToString();
                _dbc1.Parameters.Add("ABPMUVB", OracleType.NVarChar).Value = dwData["ABPMUVB"].ToString();
                _dbc1.Parameters.Add("ABPMUFW", OracleType.NVarChar).Value = dwData["ABPMUFW"].ToString();
                _dbc1.Parameters.Add("ABPMUPF", OracleType.NVarChar).Value = dwData["ABPMUPF"].ToString();
                _dbc1.Parameters.Add("ABPERSTFB", OracleType.NVarChar).Value = dwData["ABPERSTFB"].ToString();
                _dbc1.Parameters.Add("ABPERSTDR", OracleType.NVarChar).Value = dwData["ABPERSTDR"].ToString();
                _dbc1.Parameters.Add("ABPERSTBE", OracleType.NVarChar).Value = dwData["ABPERSTBE"].ToString();
                _dbc1.Parameters.Add("ABPMUCTOD", OracleType.NVarChar).Value = dwData["ABPMUCTOD"].ToString();
                _dbc1.Parameters.Add("ABPKDFREI", OracleType.NVarChar).Value = dwData["ABPKDFREI"].ToString();
                _dbc1.Parameters.Add("ABPREZFB", OracleType.NVarChar).Value = dwData["ABPREZFB"].ToString();
                _dbc1.Parameters.Add("ABPREZDR", OracleType.NVarChar).Value = dwData["ABPREZDR"].ToString();
                _dbc1.Parameters.Add("ABPPRUEF", OracleType.NVarChar).Value = dwData["ABPPRUEF"].ToString();
                _dbc1.Parameters.Add("ABPNIXWE", OracleType.NVarChar).Value = dwData["ABPNIXWE"].ToString();
                _dbc1.Parameters.Add("ABPCOLSTA", OracleType.NVarChar).Value = dwData["ABPCOLSTA"].ToString();
                _dbc1.Parameters.Add("ABPFBSTA", OracleType.NVarChar).Value = dwData["ABPFBSTA"].ToString();
                _dbc1.Parameters.Add("ABPBAHNNR", OracleType.NVarChar).Value = dwData["ABPBAHNNR"].ToString();
                _dbc1.Parameters.Add("ABPBAHNBRT", OracleType.NVarChar).Value = dwData["ABPBAHNBRT"].ToString();
                _dbc1.Parameters.Add("ABPFLBEDECK", OracleType.NVarChar).Value = dwData["ABPFLBEDECK"].ToString();
                _dbc1.Parameters.Add("ABPDATABDE", OracleType.NVarChar).Value = dwData["ABPDATABDE"].ToString();
                _dbc1.Parameters.Add("ABPUHRABDE", OracleType.NVarChar).Value = dwData["ABPUHRABDE"].ToString();
                _dbc1.Parameters.Add("ABPLOEKZ", OracleType.NVarChar).Value = dwData["ABPLOEKZ"].ToString();
                _dbc1.Parameters.Add("ABPTERMDAT", OracleType.NVarChar).Value = dwData["ABPTERMDAT"].ToString();
                _dbc1.Parameters.Add("ABPPRFI", OracleType.NVarChar).Value = dwData["ABPPRFI"].ToString();
                _dbc1.Parameters.Add("ABPPRVAR", OracleType.NVarChar).Value = dwData["ABPPRVAR"].ToString();
                _dbc1.Parameters.Add("ABPPRBE", OracleType.NVarChar).Value = dwData["ABPPRBE"].ToString();
                _dbc1.Parameters.Add("ABPPRZU", OracleType.NVarChar).Value = dwData["ABPPRZU"].ToString();
                _dbc1.Parameters.Add("ABPPRDESS", OracleType.NVarChar).Value = dwData["ABPPRDESS"].ToString();
                _dbc1.Parameters.Add("ABPZUSATZ1", OracleType.NVarChar).Value = dwData["ABPZUSATZ1"].ToString();
                _dbc1.Parameters.Add("ABPZUSATZ2", OracleType.NVarChar).Value = dwData["ABPZUSATZ2"].ToString();
                _dbc1.Parameters.Add("ABPZUSATZ3", OracleType.NVarChar).Value = dwData["ABPZUSATZ3"].ToString();
                _dbc1.Parameters.Add("ABPZUSATZ4", OracleType.NVarChar).Value = dwData["ABPZUSATZ4"].ToString();
                _dbc1.Parameters.Add("ABPZUSATZ5", OracleType.NVarChar).Value = dwData["ABPZUSATZ5"].ToString();
                _dbc1.Parameters.Add("ABPFLAG1", OracleType.NVarChar).Value = dwData["ABPFLAG1"].ToString();
                _dbc1.Parameters.Add("ABPFLAG2", OracleType.NVarChar).Value = dwData["ABPFLAG2"].ToString();
                _dbc1.Parameters.Add("ABPFLAG3", OracleType.NVarChar).Value = dwData["ABPFLAG3"].ToString();
                _dbc1.Parameters.Add("ABPFLAG4", OracleType.NVarChar).Value = dwData["ABPFLAG4"].ToString();
                _dbc1.Parameters.Add("ABPFLAG5", OracleType.NVarChar).Value = dwData["ABPFLAG5"].ToString();
                _dbc1.Parameters.Add("ABPORGMG", OracleType.NVarChar).Value = dwData["ABPORGMG"].ToString();
                _dbc1.Parameters.Add("ABPDIFFMG", OracleType.NVarChar).Value = dwData["ABPDIFFMG"].ToString();
                _dbc1.Parameters.Add("ABPRARTKZ", OracleType.NVarChar).Value = dwData["ABPRARTKZ"].ToString();
                _dbc1.Parameters.Add("ABPSTARTDATN", OracleType.NVarChar).Value = dwData["ABPSTARTDATN"].ToString();
                _dbc1.Parameters.Add("ABPAESTAT", OracleType.NVarChar).Value = dwData["ABPAESTAT"].ToString();
                _dbc1.Parameters.Add("ABPLBAUFKRS", OracleType.NVarChar).Value = dwData["ABPLBAUFKRS"].ToString();
                _dbc1.Parameters.Add("ABPLBAUFLFD", OracleType.NVarChar).Value = dwData["ABPLBAUFLFD"].ToString();
                _dbc1.Parameters.Add("ABPLBAUFPOS", OracleType.NVarChar).Value = dwData["ABPLBAUFPOS"].ToString();
                _dbc1.Parameters.Add("ABPVEAUFTRAG", OracleType.NVarChar).Value = dwData["ABPVEAUFTRAG"].ToString();
                _dbc1.Parameters.Add("ABPREGBLOG", OracleType.NVarChar).Value = dwData["ABPREGBLOG"].ToString();
                _dbc1.Parameters.Add("ABPREGBDATE", OracleType.NVarChar).Value = dwData["ABPREGBDATE"].ToString();
                _dbc1.Parameters.Add("ABPPROJNR", OracleType.NVarChar).Value = dwData["ABPPROJNR"].ToString();
                _dbc1.Parameters.Add("ABPSHADE", OracleType.NVarChar).Value = dwData["ABPSHADE"].ToString();
                _dbc1.Parameters.Add("ABPSHADEUNCL", OracleType.NVarChar).Value = dwData["ABPSHADEUNCL"].ToString();
                _dbc1.Parameters.Add("ABPLICHTART", OracleType.NVarChar).Value = dwData["ABPLICHTART"].ToString();
                _dbc1.Parameters.Add("ABPLINE", OracleType.NVarChar).Value = dwData["ABPLINE"].ToString();
                _dbc1.Parameters.Add("ABPFILLER1", OracleType.NVarChar).Value = dwData["ABPFILLER1"].ToString();
                _dbc1.Parameters.Add("ABPAENDZL", OracleType.NVarChar).Value = dwData["ABPAENDZL"].ToString();
                _dbc1.Parameters.Add("ABPAENDBEN", OracleType.NVarChar).Value = dwData["ABPAENDBEN"].ToString();
                _dbc1.Parameters.Add("ABPAENDDAT", OracleType.NVarChar).Value = dwData["ABPAENDDAT"].ToString();
                _dbc1.Parameters.Add("ABPNEUBEN", OracleType.NVarChar).Value = dwData["ABPNEUBEN"].ToString();
                _dbc1.Parameters.Add("ABPNEUDAT", OracleType.NVarChar).Value = dwData["ABPNEUDAT"].ToString();
                // The last hand-off. When the method returns normally, all ten statements have
                // been passed to Connect2Proxy in order, each keyed on the same four values. The
                // method returns nothing, so the caller learns of a failure only through an
                // exception.
                base.Connect2Proxy(_dbc1);
            }
        }

    }
}
