/*
 * Writes one ABPR record back to Oracle from an in-memory DataRow. UpdateABPR builds a single
 * parameterised UPDATE that rewrites every listed column of the row whose four key columns
 * ARMANDANT, ARAUFKRS, ARAUFLFD and ARAUFPOS match the DataRow's values. It binds each value by
 * reading the DataRow column of the same name as text. It then passes the finished command to
 * Connect2Proxy. The DataRow is only read, and the method keeps no state between calls, so the
 * caller can send several rows by calling it once per row.
 */
using System.Data;
using System.Data.Common;
using System.Data.OracleClient;
using System.Windows.Forms;
using WPFExcelReport;
using Data2XML;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : WPFExcelReport.BaseFunction
    {
       
        /// <summary>
        /// 更新看板数据表
        /// </summary>
        public void UpdateABPR(DataRow dwData, string ITXDBVERSION = "50.24")
        {

            // A new command is created on every call, taken from OracleDB, so no parameters or
            // text carry over from an earlier call; all 141 parameters below are added fresh each
            // time.
            OracleCommand cmd = OracleDB.CreateCommand();
            // The SET list covers 141 columns, including the four key columns that also appear in
            // WHERE. A placeholder name used in both clauses binds one value, so for the matching
            // row the key columns are rewritten with the values they already hold. The leading
            // spaces in the " WHERE" and " AND" fragments keep the tokens separate after
            // concatenation; without them ":ARAENDDAT" and "WHERE" would fuse into one token. If
            // no row has the given key, the statement changes nothing and inserts nothing. Every
            // ":NAME" placeholder here needs a Parameters.Add with exactly that name below.
            cmd.CommandText = "UPDATE ABPR SET ARMANDANT=:ARMANDANT," +
                "ARAUFKRS=:ARAUFKRS,ARAUFLFD=:ARAUFLFD," +
                "ARAUFPOS=:ARAUFPOS,ARAFOLGE=:ARAFOLGE," +
                "ARKZSPR=:ARKZSPR,ARPNRKR=:ARPNRKR," +
                "ARPLFDNR=:ARPLFDNR,ARBESTKZ=:ARBESTKZ," +
                "ARWPKZLT=:ARWPKZLT,ARMENGE=:ARMENGE," +
                "ARSTAFME=:ARSTAFME,ARGRUPPE=:ARGRUPPE," +
                "ARWERT=:ARWERT,ARMRKM1=:ARMRKM1,ARMWERT1=:ARMWERT1," +
                "ARMKZPA1=:ARMKZPA1,ARMME1=:ARMME1,ARMRKM2=:ARMRKM2," +
                "ARMWERT2=:ARMWERT2,ARMKZPA2=:ARMKZPA2,ARMME2=:ARMME2," +
                "ARMRKM3=:ARMRKM3,ARMWERT3=:ARMWERT3,ARMKZPA3=:ARMKZPA3," +
                "ARMME3=:ARMME3,ARMRKM4=:ARMRKM4,ARMWERT4=:ARMWERT4," +
                "ARMKZPA4=:ARMKZPA4,ARMME4=:ARMME4,ARMRKM5=:ARMRKM5," +
                "ARMWERT5=:ARMWERT5,ARMKZPA5=:ARMKZPA5,ARMME5=:ARMME5," +
                "ARMRKM6=:ARMRKM6,ARMWERT6=:ARMWERT6,ARMKZPA6=:ARMKZPA6," +
                "ARMME6=:ARMME6,ARMRKM7=:ARMRKM7,ARMWERT7=:ARMWERT7," +
                "ARMKZPA7=:ARMKZPA7,ARMME7=:ARMME7,ARMRKM8=:ARMRKM8," +
                "ARMWERT8=:ARMWERT8,ARMKZPA8=:ARMKZPA8,ARMME8=:ARMME8," +
                "ARMRKM9=:ARMRKM9,ARMWERT9=:ARMWERT9,ARMKZPA9=:ARMKZPA9," +
                "ARMME9=:ARMME9,ARMRKM10=:ARMRKM10,ARMWERT10=:ARMWERT10," +
                "ARMKZPA10=:ARMKZPA10,ARMME10=:ARMME10,ARANFART1=:ARANFART1," +
                "ARAWERT1=:ARAWERT1,ARAKZPA1=:ARAKZPA1,ARAKZBP1=:ARAKZBP1," +
                "ARAME1=:ARAME1,ARBEMKZ1=:ARBEMKZ1,ARANFART2=:ARANFART2," +
                "ARAWERT2=:ARAWERT2,ARAKZPA2=:ARAKZPA2,ARAKZBP2=:ARAKZBP2," +
                "ARAME2=:ARAME2,ARBEMKZ2=:ARBEMKZ2,ARANFART3=:ARANFART3," +
                "ARAWERT3=:ARAWERT3,ARAKZPA3=:ARAKZPA3,ARAKZBP3=:ARAKZBP3," +
                "ARAME3=:ARAME3,ARBEMKZ3=:ARBEMKZ3,ARANFART4=:ARANFART4," +
                "ARAWERT4=:ARAWERT4,ARAKZPA4=:ARAKZPA4,ARAKZBP4=:ARAKZBP4," +
                "ARAME4=:ARAME4,ARBEMKZ4=:ARBEMKZ4,ARANFART5=:ARANFART5," +
                "ARAWERT5=:ARAWERT5,ARAKZPA5=:ARAKZPA5,ARAKZBP5=:ARAKZBP5," +
                "ARAME5=:ARAME5,ARBEMKZ5=:ARBEMKZ5,ARANFART6=:ARANFART6," +
                "ARAWERT6=:ARAWERT6,ARAKZPA6=:ARAKZPA6,ARAKZBP6=:ARAKZBP6," +
                "ARAME6=:ARAME6,ARBEMKZ6=:ARBEMKZ6,ARANFART7=:ARANFART7," +
                "ARAWERT7=:ARAWERT7,ARAKZPA7=:ARAKZPA7,ARAKZBP7=:ARAKZBP7," +
                "ARAME7=:ARAME7,ARBEMKZ7=:ARBEMKZ7,ARANFART8=:ARANFART8," +
                "ARAWERT8=:ARAWERT8,ARAKZPA8=:ARAKZPA8,ARAKZBP8=:ARAKZBP8," +
                "ARAME8=:ARAME8,ARBEMKZ8=:ARBEMKZ8,ARANFART9=:ARANFART9," +
                "ARAWERT9=:ARAWERT9,ARAKZPA9=:ARAKZPA9,ARAKZBP9=:ARAKZBP9," +
                "ARAME9=:ARAME9,ARBEMKZ9=:ARBEMKZ9,ARANFART10=:ARANFART10," +
                "ARAWERT10=:ARAWERT10,ARAKZPA10=:ARAKZPA10,ARAKZBP10=:ARAKZBP10," +
                "ARAME10=:ARAME10,ARBEMKZ10=:ARBEMKZ10,ARVALDAT=:ARVALDAT," +
                "ARZAHLB=:ARZAHLB,ARPAMABR=:ARPAMABR,ARAUFWRT=:ARAUFWRT," +
                "ARBERBAS=:ARBERBAS,ARFKNVS=:ARFKNVS,ARFKSPTD=:ARFKSPTD," +
                "ARFKSPRD=:ARFKSPRD,ARKSTTKZ=:ARKSTTKZ,ARMINMGE=:ARMINMGE," +
                "ARMRKMP=:ARMRKMP,ARMWERTP=:ARMWERTP,ARRENR=:ARRENR," +
                "ARREPOS=:ARREPOS,ARRPREIS=:ARRPREIS,ARDRZUSCHL=:ARDRZUSCHL," +
                "ARBERZUSATZ=:ARBERZUSATZ,ARFFAKKZ=:ARFFAKKZ,ARWAEHRSL=:ARWAEHRSL," +
                "ARNIXVV=:ARNIXVV,ARABRWERT=:ARABRWERT,ARABRFAE=:ARABRFAE,ARKUNDNR=:ARKUNDNR," +
                "ARLIEFNR=:ARLIEFNR,ARFILLER=:ARFILLER,ARAENDBEN=:ARAENDBEN,ARAENDDAT=:ARAENDDAT"+
                " WHERE    ARMANDANT=:ARMANDANT AND ARAUFKRS=:ARAUFKRS "+
                " AND ARAUFLFD=:ARAUFLFD AND ARAUFPOS=:ARAUFPOS" ;

            // Values are read by column name, so the DataRow's table must contain every listed
            // column. A missing name makes the DataRow indexer throw ArgumentException before
            // Connect2Proxy is reached, so nothing is sent. ToString turns DBNull into an empty
            // string, so a null in the row is bound as "" rather than as DBNull.Value. Every
            // parameter is typed NVarChar whatever the database column type is, so the database
            // does any conversion to numbers or dates.
            cmd.Parameters.Add("ARMANDANT", OracleType.NVarChar).Value = dwData["ARMANDANT"].ToString();
            cmd.Parameters.Add("ARAUFKRS", OracleType.NVarChar).Value = dwData["ARAUFKRS"].ToString();
            cmd.Parameters.Add("ARAUFLFD", OracleType.NVarChar).Value = dwData["ARAUFLFD"].ToString();
            // These four values form the key and fill the placeholders in both SET and WHERE. For
            // example, with ARMANDANT "00", ARAUFKRS "KR", ARAUFLFD "000123" and ARAUFPOS "001",
            // only a row holding exactly those four values is changed. Any difference in the text,
            // such as a dropped leading zero, means no row matches.
            cmd.Parameters.Add("ARAUFPOS", OracleType.NVarChar).Value = dwData["ARAUFPOS"].ToString();
            // System.Data.OracleClient matches each ":NAME" placeholder to the parameter called
            // NAME, so these Add calls do not have to follow the column order of the SQL text.
            // Only the spelling of each name has to agree with the statement.
            cmd.Parameters.Add("ARAFOLGE", OracleType.NVarChar).Value = dwData["ARAFOLGE"].ToString();
            cmd.Parameters.Add("ARKZSPR", OracleType.NVarChar).Value = dwData["ARKZSPR"].ToString();
            cmd.Parameters.Add("ARPNRKR", OracleType.NVarChar).Value = dwData["ARPNRKR"].ToString();
            cmd.Parameters.Add("ARPLFDNR", OracleType.NVarChar).Value = dwData["ARPLFDNR"].ToString();
            cmd.Parameters.Add("ARBESTKZ", OracleType.NVarChar).Value = dwData["ARBESTKZ"].ToString();
            cmd.Parameters.Add("ARWPKZLT", OracleType.NVarChar).Value = dwData["ARWPKZLT"].ToString();
            // When a column holds a decimal or double in the DataTable, ToString formats it with
            // the current thread culture. A value of 1234.5 becomes "1234.5" under a culture that
            // uses a dot and "1234,5" under one that uses a comma. The database then has to parse
            // that text, so the result depends on the culture the caller runs under.
            cmd.Parameters.Add("ARMENGE", OracleType.NVarChar).Value = dwData["ARMENGE"].ToString();
            cmd.Parameters.Add("ARSTAFME", OracleType.NVarChar).Value = dwData["ARSTAFME"].ToString();
            cmd.Parameters.Add("ARGRUPPE", OracleType.NVarChar).Value = dwData["ARGRUPPE"].ToString();
            cmd.Parameters.Add("ARWERT", OracleType.NVarChar).Value = dwData["ARWERT"].ToString();
            // From here to ARMME10 come ten numbered groups of four columns each (ARMRKMn,
            // ARMWERTn, ARMKZPAn, ARMMEn), 40 parameters in all. Each suffix n matches the same
            // suffix in the SET list. Adding an eleventh group would need four SET entries and
            // four Add calls with matching names.
            cmd.Parameters.Add("ARMRKM1", OracleType.NVarChar).Value = dwData["ARMRKM1"].ToString();
            cmd.Parameters.Add("ARMWERT1", OracleType.NVarChar).Value = dwData["ARMWERT1"].ToString();
            cmd.Parameters.Add("ARMKZPA1", OracleType.NVarChar).Value = dwData["ARMKZPA1"].ToString();
            cmd.Parameters.Add("ARMME1", OracleType.NVarChar).Value = dwData["ARMME1"].ToString();
            cmd.Parameters.Add("ARMRKM2", OracleType.NVarChar).Value = dwData["ARMRKM2"].ToString();
            cmd.Parameters.Add("ARMWERT2", OracleType.NVarChar).Value = dwData["ARMWERT2"].ToString();
            cmd.Parameters.Add("ARMKZPA2", OracleType.NVarChar).Value = dwData["ARMKZPA2"].ToString();
            cmd.Parameters.Add("ARMME2", OracleType.NVarChar).Value = dwData["ARMME2"].ToString();
            cmd.Parameters.Add("ARMRKM3", OracleType.NVarChar).Value = dwData["ARMRKM3"].ToString();
            cmd.Parameters.Add("ARMWERT3", OracleType.NVarChar).Value = dwData["ARMWERT3"].ToString();
            cmd.Parameters.Add("ARMKZPA3", OracleType.NVarChar).Value = dwData["ARMKZPA3"].ToString();
            cmd.Parameters.Add("ARMME3", OracleType.NVarChar).Value = dwData["ARMME3"].ToString();
            cmd.Parameters.Add("ARMRKM4", OracleType.NVarChar).Value = dwData["ARMRKM4"].ToString();
            cmd.Parameters.Add("ARMWERT4", OracleType.NVarChar).Value = dwData["ARMWERT4"].ToString();
            cmd.Parameters.Add("ARMKZPA4", OracleType.NVarChar).Value = dwData["ARMKZPA4"].ToString();
            cmd.Parameters.Add("ARMME4", OracleType.NVarChar).Value = dwData["ARMME4"].ToString();
            cmd.Parameters.Add("ARMRKM5", OracleType.NVarChar).Value = dwData["ARMRKM5"].ToString();
            cmd.Parameters.Add("ARMWERT5", OracleType.NVarChar).Value = dwData["ARMWERT5"].ToString();
            cmd.Parameters.Add("ARMKZPA5", OracleType.NVarChar).Value = dwData["ARMKZPA5"].ToString();
            cmd.Parameters.Add("ARMME5", OracleType.NVarChar).Value = dwData["ARMME5"].ToString();
            cmd.Parameters.Add("ARMRKM6", OracleType.NVarChar).Value = dwData["ARMRKM6"].ToString();
            cmd.Parameters.Add("ARMWERT6", OracleType.NVarChar).Value = dwData["ARMWERT6"].ToString();
            cmd.Parameters.Add("ARMKZPA6", OracleType.NVarChar).Value = dwData["ARMKZPA6"].ToString();
            cmd.Parameters.Add("ARMME6", OracleType.NVarChar).Value = dwData["ARMME6"].ToString();
            cmd.Parameters.Add("ARMRKM7", OracleType.NVarChar).Value = dwData["ARMRKM7"].ToString();
            cmd.Parameters.Add("ARMWERT7", OracleType.NVarChar).Value = dwData["ARMWERT7"].ToString();
            cmd.Parameters.Add("ARMKZPA7", OracleType.NVarChar).Value = dwData["ARMKZPA7"].ToString();
            cmd.Parameters.Add("ARMME7", OracleType.NVarChar).Value = dwData["ARMME7"].ToString();
            cmd.Parameters.Add("ARMRKM8", OracleType.NVarChar).Value = dwData["ARMRKM8"].ToString();
            cmd.Parameters.Add("ARMWERT8", OracleType.NVarChar).Value = dwData["ARMWERT8"].ToString();
            cmd.Parameters.Add("ARMKZPA8", OracleType.NVarChar).Value = dwData["ARMKZPA8"].ToString();
            cmd.Parameters.Add("ARMME8", OracleType.NVarChar).Value = dwData["ARMME8"].ToString();
            cmd.Parameters.Add("ARMRKM9", OracleType.NVarChar).Value = dwData["ARMRKM9"].ToString();
            cmd.Parameters.Add("ARMWERT9", OracleType.NVarChar).Value = dwData["ARMWERT9"].ToString();
            cmd.Parameters.Add("ARMKZPA9", OracleType.NVarChar).Value = dwData["ARMKZPA9"].ToString();
            cmd.Parameters.Add("ARMME9", OracleType.NVarChar).Value = dwData["ARMME9"].ToString();
            cmd.Parameters.Add("ARMRKM10", OracleType.NVarChar).Value = dwData["ARMRKM10"].ToString();
            cmd.Parameters.Add("ARMWERT10", OracleType.NVarChar).Value = dwData["ARMWERT10"].ToString();
            cmd.Parameters.Add("ARMKZPA10", OracleType.NVarChar).Value = dwData["ARMKZPA10"].ToString();
            cmd.Parameters.Add("ARMME10", OracleType.NVarChar).Value = dwData["ARMME10"].ToString();
            // Next come ten numbered groups of six columns each (ARANFARTn, ARAWERTn, ARAKZPAn,
            // ARAKZBPn, ARAMEn, ARBEMKZn), 60 parameters in all. A wrong suffix would either read
            // a column the DataRow's table lacks, which throws before anything is sent, or leave a
            // SET placeholder with no parameter of its name.
            cmd.Parameters.Add("ARANFART1", OracleType.NVarChar).Value = dwData["ARANFART1"].ToString();
            cmd.Parameters.Add("ARAWERT1", OracleType.NVarChar).Value = dwData["ARAWERT1"].ToString();
            cmd.Parameters.Add("ARAKZPA1", OracleType.NVarChar).Value = dwData["ARAKZPA1"].ToString();
            cmd.Parameters.Add("ARAKZBP1", OracleType.NVarChar).Value = dwData["ARAKZBP1"].ToString();
            cmd.Parameters.Add("ARAME1", OracleType.NVarChar).Value = dwData["ARAME1"].ToString();
            cmd.Parameters.Add("ARBEMKZ1", OracleType.NVarChar).Value = dwData["ARBEMKZ1"].ToString();
            cmd.Parameters.Add("ARANFART2", OracleType.NVarChar).Value = dwData["ARANFART2"].ToString();
            cmd.Parameters.Add("ARAWERT2", OracleType.NVarChar).Value = dwData["ARAWERT2"].ToString();
            cmd.Parameters.Add("ARAKZPA2", OracleType.NVarChar).Value = dwData["ARAKZPA2"].ToString();
            cmd.Parameters.Add("ARAKZBP2", OracleType.NVarChar).Value = dwData["ARAKZBP2"].ToString();
            cmd.Parameters.Add("ARAME2", OracleType.NVarChar).Value = dwData["ARAME2"].ToString();
            cmd.Parameters.Add("ARBEMKZ2", OracleType.NVarChar).Value = dwData["ARBEMKZ2"].ToString();
            cmd.Parameters.Add("ARANFART3", OracleType.NVarChar).Value = dwData["ARANFART3"].ToString();
            cmd.Parameters.Add("ARAWERT3", OracleType.NVarChar).Value = dwData["ARAWERT3"].ToString();
            cmd.Parameters.Add("ARAKZPA3", OracleType.NVarChar).Value = dwData["ARAKZPA3"].ToString();
            cmd.Parameters.Add("ARAKZBP3", OracleType.NVarChar).Value = dwData["ARAKZBP3"].ToString();
            cmd.Parameters.Add("ARAME3", OracleType.NVarChar).Value = dwData["ARAME3"].ToString();
            cmd.Parameters.Add("ARBEMKZ3", OracleType.NVarChar).Value = dwData["ARBEMKZ3"].ToString();
            cmd.Parameters.Add("ARANFART4", OracleType.NVarChar).Value = dwData["ARANFART4"].ToString();
            cmd.Parameters.Add("ARAWERT4", OracleType.NVarChar).Value = dwData["ARAWERT4"].ToString();
            cmd.Parameters.Add("ARAKZPA4", OracleType.NVarChar).Value = dwData["ARAKZPA4"].ToString();
            cmd.Parameters.Add("ARAKZBP4", OracleType.NVarChar).Value = dwData["ARAKZBP4"].ToString();
            cmd.Parameters.Add("ARAME4", OracleType.NVarChar).Value = dwData["ARAME4"].ToString();
            cmd.Parameters.Add("ARBEMKZ4", OracleType.NVarChar).Value = dwData["ARBEMKZ4"].ToString();
            cmd.Parameters.Add("ARANFART5", OracleType.NVarChar).Value = dwData["ARANFART5"].ToString();
            cmd.Parameters.Add("ARAWERT5", OracleType.NVarChar).Value = dwData["ARAWERT5"].ToString();
            cmd.Parameters.Add("ARAKZPA5", OracleType.NVarChar).Value = dwData["ARAKZPA5"].ToString();
            cmd.Parameters.Add("ARAKZBP5", OracleType.NVarChar).Value = dwData["ARAKZBP5"].ToString();
            cmd.Parameters.Add("ARAME5", OracleType.NVarChar).Value = dwData["ARAME5"].ToString();
            cmd.Parameters.Add("ARBEMKZ5", OracleType.NVarChar).Value = dwData["ARBEMKZ5"].ToString();
            cmd.Parameters.Add("ARANFART6", OracleType.NVarChar).Value = dwData["ARANFART6"].ToString();
            cmd.Parameters.Add("ARAWERT6", OracleType.NVarChar).Value = dwData["ARAWERT6"].ToString();
            cmd.Parameters.Add("ARAKZPA6", OracleType.NVarChar).Value = dwData["ARAKZPA6"].ToString();
            cmd.Parameters.Add("ARAKZBP6", OracleType.NVarChar).Value = dwData["ARAKZBP6"].ToString();
            cmd.Parameters.Add("ARAME6", OracleType.NVarChar).Value = dwData["ARAME6"].ToString();
            cmd.Parameters.Add("ARBEMKZ6", OracleType.NVarChar).Value = dwData["ARBEMKZ6"].ToString();
            cmd.Parameters.Add("ARANFART7", OracleType.NVarChar).Value = dwData["ARANFART7"].ToString();
            cmd.Parameters.Add("ARAWERT7", OracleType.NVarChar).Value = dwData["ARAWERT7"].ToString();
            cmd.Parameters.Add("ARAKZPA7", OracleType.NVarChar).Value = dwData["ARAKZPA7"].ToString();
            cmd.Parameters.Add("ARAKZBP7", OracleType.NVarChar).Value = dwData["ARAKZBP7"].ToString();
            cmd.Parameters.Add("ARAME7", OracleType.NVarChar).Value = dwData["ARAME7"].ToString();
            cmd.Parameters.Add("ARBEMKZ7", OracleType.NVarChar).Value = dwData["ARBEMKZ7"].ToString();
            cmd.Parameters.Add("ARANFART8", OracleType.NVarChar).Value = dwData["ARANFART8"].ToString();
            cmd.Parameters.Add("ARAWERT8", OracleType.NVarChar).Value = dwData["ARAWERT8"].ToString();
            cmd.Parameters.Add("ARAKZPA8", OracleType.NVarChar).Value = dwData["ARAKZPA8"].ToString();
            cmd.Parameters.Add("ARAKZBP8", OracleType.NVarChar).Value = dwData["ARAKZBP8"].ToString();
            cmd.Parameters.Add("ARAME8", OracleType.NVarChar).Value = dwData["ARAME8"].ToString();
            cmd.Parameters.Add("ARBEMKZ8", OracleType.NVarChar).Value = dwData["ARBEMKZ8"].ToString();
            cmd.Parameters.Add("ARANFART9", OracleType.NVarChar).Value = dwData["ARANFART9"].ToString();
            cmd.Parameters.Add("ARAWERT9", OracleType.NVarChar).Value = dwData["ARAWERT9"].ToString();
            cmd.Parameters.Add("ARAKZPA9", OracleType.NVarChar).Value = dwData["ARAKZPA9"].ToString();
            cmd.Parameters.Add("ARAKZBP9", OracleType.NVarChar).Value = dwData["ARAKZBP9"].ToString();
            cmd.Parameters.Add("ARAME9", OracleType.NVarChar).Value = dwData["ARAME9"].ToString();
            cmd.Parameters.Add("ARBEMKZ9", OracleType.NVarChar).Value = dwData["ARBEMKZ9"].ToString();
            cmd.Parameters.Add("ARANFART10", OracleType.NVarChar).Value = dwData["ARANFART10"].ToString();
            cmd.Parameters.Add("ARAWERT10", OracleType.NVarChar).Value = dwData["ARAWERT10"].ToString();
            cmd.Parameters.Add("ARAKZPA10", OracleType.NVarChar).Value = dwData["ARAKZPA10"].ToString();
            cmd.Parameters.Add("ARAKZBP10", OracleType.NVarChar).Value = dwData["ARAKZBP10"].ToString();
            cmd.Parameters.Add("ARAME10", OracleType.NVarChar).Value = dwData["ARAME10"].ToString();
            cmd.Parameters.Add("ARBEMKZ10", OracleType.NVarChar).Value = dwData["ARBEMKZ10"].ToString();
            // The remaining 27 parameters are single columns outside any numbered group. Together
            // with the 14 leading columns and the 100 grouped ones, they make up the 141
            // placeholders of the SET list. If a column here holds a DateTime in the DataTable,
            // ToString produces text in the current culture's date and time format, which the
            // database must be able to read.
            cmd.Parameters.Add("ARVALDAT", OracleType.NVarChar).Value = dwData["ARVALDAT"].ToString();
            cmd.Parameters.Add("ARZAHLB", OracleType.NVarChar).Value = dwData["ARZAHLB"].ToString();
            cmd.Parameters.Add("ARPAMABR", OracleType.NVarChar).Value = dwData["ARPAMABR"].ToString();
            // ToString is applied the same way to every value from here on, so a DBNull becomes ""
            // and a number becomes culture-formatted text.
            cmd.Parameters.Add("ARAUFWRT", OracleType.NVarChar).Value = dwData["ARAUFWRT"].ToString(); 
            cmd.Parameters.Add("ARBERBAS", OracleType.NVarChar).Value = dwData["ARBERBAS"].ToString(); 
            cmd.Parameters.Add("ARFKNVS", OracleType.NVarChar).Value = dwData["ARFKNVS"].ToString(); 
            cmd.Parameters.Add("ARFKSPTD", OracleType.NVarChar).Value = dwData["ARFKSPTD"].ToString(); 
            cmd.Parameters.Add("ARFKSPRD", OracleType.NVarChar).Value = dwData["ARFKSPRD"].ToString();
            cmd.Parameters.Add("ARKSTTKZ", OracleType.NVarChar).Value = dwData["ARKSTTKZ"].ToString();
            cmd.Parameters.Add("ARMINMGE", OracleType.NVarChar).Value = dwData["ARMINMGE"].ToString();
            cmd.Parameters.Add("ARMRKMP", OracleType.NVarChar).Value = dwData["ARMRKMP"].ToString();
            cmd.Parameters.Add("ARMWERTP", OracleType.NVarChar).Value = dwData["ARMWERTP"].ToString();
            cmd.Parameters.Add("ARRENR", OracleType.NVarChar).Value = dwData["ARRENR"].ToString();
            cmd.Parameters.Add("ARREPOS", OracleType.NVarChar).Value = dwData["ARREPOS"].ToString();
            cmd.Parameters.Add("ARRPREIS", OracleType.NVarChar).Value = dwData["ARRPREIS"].ToString();
            cmd.Parameters.Add("ARDRZUSCHL", OracleType.NVarChar).Value = dwData["ARDRZUSCHL"].ToString();
            cmd.Parameters.Add("ARBERZUSATZ", OracleType.NVarChar).Value = dwData["ARBERZUSATZ"].ToString();
            cmd.Parameters.Add("ARFFAKKZ", OracleType.NVarChar).Value = dwData["ARFFAKKZ"].ToString();
            cmd.Parameters.Add("ARWAEHRSL", OracleType.NVarChar).Value = dwData["ARWAEHRSL"].ToString();
            cmd.Parameters.Add("ARNIXVV", OracleType.NVarChar).Value = dwData["ARNIXVV"].ToString();
            cmd.Parameters.Add("ARABRWERT", OracleType.NVarChar).Value = dwData["ARABRWERT"].ToString();
            cmd.Parameters.Add("ARABRFAE", OracleType.NVarChar).Value = dwData["ARABRFAE"].ToString();
            // ARKUNDNR and ARLIEFNR are bound like every other column. An empty string here comes
            // either from a DBNull or from an actually empty value in the row; the method does not
            // tell the two apart.
            cmd.Parameters.Add("ARKUNDNR", OracleType.NVarChar).Value = dwData["ARKUNDNR"].ToString();
            cmd.Parameters.Add("ARLIEFNR", OracleType.NVarChar).Value = dwData["ARLIEFNR"].ToString();
            cmd.Parameters.Add("ARFILLER", OracleType.NVarChar).Value = dwData["ARFILLER"].ToString();
            // ARAENDBEN and ARAENDDAT are written exactly as they stand in the DataRow. The method
            // does not fill them itself, so a caller that wants them changed must set them in the
            // row before calling.
            cmd.Parameters.Add("ARAENDBEN", OracleType.NVarChar).Value = dwData["ARAENDBEN"].ToString();
            // This is the last of the 141 parameters. The count of Add calls and the count of SET
            // placeholders must stay equal when columns are added or removed.
            cmd.Parameters.Add("ARAENDDAT", OracleType.NVarChar).Value = dwData["ARAENDDAT"].ToString();
            
            // The command leaves this method fully built. The method does not execute the command
            // itself and does not read a row count, so any result or error from running the UPDATE
            // surfaces through Connect2Proxy.
            Connect2Proxy(cmd);
        }
        
    }
}
