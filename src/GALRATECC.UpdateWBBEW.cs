/*
 * Writes one edited row of the WBBEW table back to the Oracle database. UpdateWBBEW reads each
 * column value out of a DataRow by name and turns it into text. It binds each value to a named
 * placeholder of a single UPDATE statement and hands the finished command to Connect2Proxy. The
 * record to change is found by the three columns WBEWMANDANT, WBEWBELEG and WBEWLFDNR. Every other
 * listed column is overwritten with whatever the DataRow holds, and nothing is read back.
 */
using System.Data.OracleClient;
using System.Data;
using System.Windows;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : WPFExcelReport.BaseFunction
    {
        /// <summary>
        /// The caller must supply a row whose table has a column named exactly like each
        /// placeholder below. If one is missing, the DataRow indexer throws ArgumentException while
        /// the parameters are being built, before the command reaches Connect2Proxy, so a missing
        /// column never sends a partial update.
        /// </summary>
        public void UpdateWBBEW(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // A new command is created on every call, so parameters from an earlier update never
            // carry over into this one.
            OracleCommand oraCmd = OracleDB.CreateCommand();
            // The three key placeholders appear in both SET and WHERE. Because one parameter name
            // binds a single value in both places, the key columns are written back with the same
            // value used to find the record and so stay unchanged. WBEWJJJJ is not part of the
            // WHERE clause, so a changed value in that column of the row is written to the matched
            // record. If no record matches the three key values, the statement changes zero rows
            // and nothing here reports it.
            oraCmd.CommandText = "UPDATE WBBEW SET WBEWMANDANT=:WBEWMANDANT,WBEWJJJJ=:WBEWJJJJ,WBEWBELEG=:WBEWBELEG,WBEWLFDNR=:WBEWLFDNR,WBEWKUNDNR=:WBEWKUNDNR,WBEWWERK=:WBEWWERK,WBEWABT=:WBEWABT,WBEWWAKZ=:WBEWWAKZ,WBEWART=:WBEWART,WBEWVAR=:WBEWVAR,WBEWDESS=:WBEWDESS,WBEWCOLORIT=:WBEWCOLORIT,WBEWFARBE=:WBEWFARBE,WBEWBESCHICH=:WBEWBESCHICH,WBEWZUSTAND=:WBEWZUSTAND,WBEWZENSUR=:WBEWZENSUR,WBEWZENSURKZ=:WBEWZENSURKZ,WBEWTAX=:WBEWTAX,WBEWAUFMSL=:WBEWAUFMSL,WBEWPACKTYP=:WBEWPACKTYP,WBEWLO=:WBEWLO,WBEWLB=:WBEWLB,WBEWLP=:WBEWLP,WBEWAUFBKZ=:WBEWAUFBKZ,WBEWRWKRS=:WBEWRWKRS,WBEWRWLFD=:WBEWRWLFD,WBEWPOS=:WBEWPOS,WBEWSTKNR=:WBEWSTKNR,WBEWTSTKNR=:WBEWTSTKNR,WBEWGEBNR=:WBEWGEBNR,WBEWGEBPOS=:WBEWGEBPOS,WBEWDPART=:WBEWDPART,WBEWLAGE=:WBEWLAGE,WBEWBAHN=:WBEWBAHN,WBEWFSCHL=:WBEWFSCHL,WBEWPACKNR=:WBEWPACKNR,WBEWAUFTYP=:WBEWAUFTYP,WBEWAUFKRS=:WBEWAUFKRS,WBEWAUFLFD=:WBEWAUFLFD,WBEWAUFPOS=:WBEWAUFPOS,WBEWAFOLGE=:WBEWAFOLGE,WBEWTP=:WBEWTP,WBEWAPOS=:WBEWAPOS,WBEWWDUPOS=:WBEWWDUPOS,WBEWMNRKRS=:WBEWMNRKRS,WBEWMLFDNR=:WBEWMLFDNR,WBEWMPOS=:WBEWMPOS,WBEWSCHICHT=:WBEWSCHICHT,WBEWKSTKRS=:WBEWKSTKRS,WBEWKST=:WBEWKST,WBEWKOSTART=:WBEWKOSTART,WBEWBS=:WBEWBS,WBEWWERT=:WBEWWERT,WBEWWERTDAT=:WBEWWERTDAT,WBEWWEKORR=:WBEWWEKORR,WBEWMTR=:WBEWMTR,WBEWGEW=:WBEWGEW,WBEWBRT=:WBEWBRT,WBEWBUCHDAT=:WBEWBUCHDAT,WBEWBUCHUHR=:WBEWBUCHUHR,WBEWBUCHBEN=:WBEWBUCHBEN,WBEWFC=:WBEWFC,WBEWKONDAT=:WBEWKONDAT,WBEWMATABR=:WBEWMATABR,WBEWSTORKZ=:WBEWSTORKZ,WBEWINVBLG=:WBEWINVBLG,WBEWRENRG=:WBEWRENRG,WBEWSTGRD=:WBEWSTGRD,WBEWACTION=:WBEWACTION,WBEWSAPKZ=:WBEWSAPKZ,WBEWFILLER=:WBEWFILLER WHERE   WBEWMANDANT=:WBEWMANDANT AND WBEWBELEG=:WBEWBELEG AND WBEWLFDNR=:WBEWLFDNR";

            // Every value is converted with ToString and bound as NVarChar, whatever its type in
            // the DataRow. A DBNull value becomes an empty string. Numbers and dates become text
            // in the current culture's format: a double 12.5 turns into "12,5" under a German
            // culture. The database therefore has to convert that text back for any numeric or
            // date column.
            oraCmd.Parameters.Add("WBEWMANDANT", OracleType.NVarChar).Value = dwData["WBEWMANDANT"].ToString();
            oraCmd.Parameters.Add("WBEWJJJJ", OracleType.NVarChar).Value = dwData["WBEWJJJJ"].ToString();
            // Parameter names are given without the leading colon and must match the placeholders
            // in the statement. Values are matched to placeholders by name, so the order of these
            // Add calls does not need to follow the SET list.
            oraCmd.Parameters.Add("WBEWBELEG", OracleType.NVarChar).Value = dwData["WBEWBELEG"].ToString();
            // WBEWLFDNR is the last of the three key values, so the row's value for it, together
            // with those for WBEWMANDANT and WBEWBELEG, decides which record is overwritten. A
            // stale or edited key in the DataRow updates a different record or none at all.
            oraCmd.Parameters.Add("WBEWLFDNR", OracleType.NVarChar).Value = dwData["WBEWLFDNR"].ToString();
            oraCmd.Parameters.Add("WBEWKUNDNR", OracleType.NVarChar).Value = dwData["WBEWKUNDNR"].ToString();
            oraCmd.Parameters.Add("WBEWWERK", OracleType.NVarChar).Value = dwData["WBEWWERK"].ToString();
            oraCmd.Parameters.Add("WBEWABT", OracleType.NVarChar).Value = dwData["WBEWABT"].ToString();
            oraCmd.Parameters.Add("WBEWWAKZ", OracleType.NVarChar).Value = dwData["WBEWWAKZ"].ToString();
            oraCmd.Parameters.Add("WBEWART", OracleType.NVarChar).Value = dwData["WBEWART"].ToString();
            oraCmd.Parameters.Add("WBEWVAR", OracleType.NVarChar).Value = dwData["WBEWVAR"].ToString();
            oraCmd.Parameters.Add("WBEWDESS", OracleType.NVarChar).Value = dwData["WBEWDESS"].ToString();
            oraCmd.Parameters.Add("WBEWCOLORIT", OracleType.NVarChar).Value = dwData["WBEWCOLORIT"].ToString();
            oraCmd.Parameters.Add("WBEWFARBE", OracleType.NVarChar).Value = dwData["WBEWFARBE"].ToString();
            oraCmd.Parameters.Add("WBEWBESCHICH", OracleType.NVarChar).Value = dwData["WBEWBESCHICH"].ToString();
            oraCmd.Parameters.Add("WBEWZUSTAND", OracleType.NVarChar).Value = dwData["WBEWZUSTAND"].ToString();
            oraCmd.Parameters.Add("WBEWZENSUR", OracleType.NVarChar).Value = dwData["WBEWZENSUR"].ToString();
            oraCmd.Parameters.Add("WBEWZENSURKZ", OracleType.NVarChar).Value = dwData["WBEWZENSURKZ"].ToString();
            oraCmd.Parameters.Add("WBEWTAX", OracleType.NVarChar).Value = dwData["WBEWTAX"].ToString();
            oraCmd.Parameters.Add("WBEWAUFMSL", OracleType.NVarChar).Value = dwData["WBEWAUFMSL"].ToString();
            oraCmd.Parameters.Add("WBEWPACKTYP", OracleType.NVarChar).Value = dwData["WBEWPACKTYP"].ToString();
            oraCmd.Parameters.Add("WBEWLO", OracleType.NVarChar).Value = dwData["WBEWLO"].ToString();
            oraCmd.Parameters.Add("WBEWLB", OracleType.NVarChar).Value = dwData["WBEWLB"].ToString();
            oraCmd.Parameters.Add("WBEWLP", OracleType.NVarChar).Value = dwData["WBEWLP"].ToString();
            oraCmd.Parameters.Add("WBEWAUFBKZ", OracleType.NVarChar).Value = dwData["WBEWAUFBKZ"].ToString();
            oraCmd.Parameters.Add("WBEWRWKRS", OracleType.NVarChar).Value = dwData["WBEWRWKRS"].ToString();
            oraCmd.Parameters.Add("WBEWRWLFD", OracleType.NVarChar).Value = dwData["WBEWRWLFD"].ToString();
            oraCmd.Parameters.Add("WBEWPOS", OracleType.NVarChar).Value = dwData["WBEWPOS"].ToString();
            oraCmd.Parameters.Add("WBEWSTKNR", OracleType.NVarChar).Value = dwData["WBEWSTKNR"].ToString();
            oraCmd.Parameters.Add("WBEWTSTKNR", OracleType.NVarChar).Value = dwData["WBEWTSTKNR"].ToString();
            oraCmd.Parameters.Add("WBEWGEBNR", OracleType.NVarChar).Value = dwData["WBEWGEBNR"].ToString();
            oraCmd.Parameters.Add("WBEWGEBPOS", OracleType.NVarChar).Value = dwData["WBEWGEBPOS"].ToString();
            oraCmd.Parameters.Add("WBEWDPART", OracleType.NVarChar).Value = dwData["WBEWDPART"].ToString();
            oraCmd.Parameters.Add("WBEWLAGE", OracleType.NVarChar).Value = dwData["WBEWLAGE"].ToString();
            oraCmd.Parameters.Add("WBEWBAHN", OracleType.NVarChar).Value = dwData["WBEWBAHN"].ToString();
            oraCmd.Parameters.Add("WBEWFSCHL", OracleType.NVarChar).Value = dwData["WBEWFSCHL"].ToString();
            oraCmd.Parameters.Add("WBEWPACKNR", OracleType.NVarChar).Value = dwData["WBEWPACKNR"].ToString();
            oraCmd.Parameters.Add("WBEWAUFTYP", OracleType.NVarChar).Value = dwData["WBEWAUFTYP"].ToString();
            oraCmd.Parameters.Add("WBEWAUFKRS", OracleType.NVarChar).Value = dwData["WBEWAUFKRS"].ToString();
            oraCmd.Parameters.Add("WBEWAUFLFD", OracleType.NVarChar).Value = dwData["WBEWAUFLFD"].ToString();
            oraCmd.Parameters.Add("WBEWAUFPOS", OracleType.NVarChar).Value = dwData["WBEWAUFPOS"].ToString();
            oraCmd.Parameters.Add("WBEWAFOLGE", OracleType.NVarChar).Value = dwData["WBEWAFOLGE"].ToString();
            oraCmd.Parameters.Add("WBEWTP", OracleType.NVarChar).Value = dwData["WBEWTP"].ToString();
            oraCmd.Parameters.Add("WBEWAPOS", OracleType.NVarChar).Value = dwData["WBEWAPOS"].ToString();
            oraCmd.Parameters.Add("WBEWWDUPOS", OracleType.NVarChar).Value = dwData["WBEWWDUPOS"].ToString();
            oraCmd.Parameters.Add("WBEWMNRKRS", OracleType.NVarChar).Value = dwData["WBEWMNRKRS"].ToString();
            oraCmd.Parameters.Add("WBEWMLFDNR", OracleType.NVarChar).Value = dwData["WBEWMLFDNR"].ToString();
            oraCmd.Parameters.Add("WBEWMPOS", OracleType.NVarChar).Value = dwData["WBEWMPOS"].ToString();
            oraCmd.Parameters.Add("WBEWSCHICHT", OracleType.NVarChar).Value = dwData["WBEWSCHICHT"].ToString();
            oraCmd.Parameters.Add("WBEWKSTKRS", OracleType.NVarChar).Value = dwData["WBEWKSTKRS"].ToString();
            oraCmd.Parameters.Add("WBEWKST", OracleType.NVarChar).Value = dwData["WBEWKST"].ToString();
            oraCmd.Parameters.Add("WBEWKOSTART", OracleType.NVarChar).Value = dwData["WBEWKOSTART"].ToString();
            oraCmd.Parameters.Add("WBEWBS", OracleType.NVarChar).Value = dwData["WBEWBS"].ToString();
            oraCmd.Parameters.Add("WBEWWERT", OracleType.NVarChar).Value = dwData["WBEWWERT"].ToString();
            oraCmd.Parameters.Add("WBEWWERTDAT", OracleType.NVarChar).Value = dwData["WBEWWERTDAT"].ToString();
            oraCmd.Parameters.Add("WBEWWEKORR", OracleType.NVarChar).Value = dwData["WBEWWEKORR"].ToString();
            oraCmd.Parameters.Add("WBEWMTR", OracleType.NVarChar).Value = dwData["WBEWMTR"].ToString();
            oraCmd.Parameters.Add("WBEWGEW", OracleType.NVarChar).Value = dwData["WBEWGEW"].ToString();
            oraCmd.Parameters.Add("WBEWBRT", OracleType.NVarChar).Value = dwData["WBEWBRT"].ToString();
            oraCmd.Parameters.Add("WBEWBUCHDAT", OracleType.NVarChar).Value = dwData["WBEWBUCHDAT"].ToString();
            oraCmd.Parameters.Add("WBEWBUCHUHR", OracleType.NVarChar).Value = dwData["WBEWBUCHUHR"].ToString();
            oraCmd.Parameters.Add("WBEWBUCHBEN", OracleType.NVarChar).Value = dwData["WBEWBUCHBEN"].ToString();
            oraCmd.Parameters.Add("WBEWFC", OracleType.NVarChar).Value = dwData["WBEWFC"].ToString();
            oraCmd.Parameters.Add("WBEWKONDAT", OracleType.NVarChar).Value = dwData["WBEWKONDAT"].ToString();
            oraCmd.Parameters.Add("WBEWMATABR", OracleType.NVarChar).Value = dwData["WBEWMATABR"].ToString();
            oraCmd.Parameters.Add("WBEWSTORKZ", OracleType.NVarChar).Value = dwData["WBEWSTORKZ"].ToString();
            oraCmd.Parameters.Add("WBEWINVBLG", OracleType.NVarChar).Value = dwData["WBEWINVBLG"].ToString();
            oraCmd.Parameters.Add("WBEWRENRG", OracleType.NVarChar).Value = dwData["WBEWRENRG"].ToString();
            oraCmd.Parameters.Add("WBEWSTGRD", OracleType.NVarChar).Value = dwData["WBEWSTGRD"].ToString();
            oraCmd.Parameters.Add("WBEWACTION", OracleType.NVarChar).Value = dwData["WBEWACTION"].ToString();
            oraCmd.Parameters.Add("WBEWSAPKZ", OracleType.NVarChar).Value = dwData["WBEWSAPKZ"].ToString();
            // This parameter closes the SET list. Any column added to the statement needs a
            // matching Add here, because Oracle refuses to run a statement with an unbound
            // placeholder.
            oraCmd.Parameters.Add("WBEWFILLER", OracleType.NVarChar).Value = dwData["WBEWFILLER"].ToString();
            // The command is run only through Connect2Proxy, and any value it returns is not used.
            // The caller gets no row count or status back from this method.
            Connect2Proxy(oraCmd);
        }

    }
}
