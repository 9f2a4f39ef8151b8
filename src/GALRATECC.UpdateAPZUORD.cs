/*
 * Saves one edited APZUORD record from a DataRow to Oracle. It builds one parameterised UPDATE,
 * binds a text parameter for every column from the row, and passes the finished command to
 * Connect2Proxy. Control runs straight through with no branches: create the command, set the SQL,
 * add the parameters, hand off. The method writes no shared state. OracleDB and Connect2Proxy come
 * from outside this method, and Connect2Proxy is reached through base, so it belongs to
 * WPFExcelReport.BaseFunction. The class is partial, so other parts of GALRATECC sit beside this
 * one.
 */
using System.Data;
using System.Data.OracleClient;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : WPFExcelReport.BaseFunction
    {
        /// <summary>
        /// Writes one APZUORD row back from dwData and overwrites every listed column with the
        /// row's current value. The row must carry a column for every name used below. The DataRow
        /// indexer throws ArgumentException on a missing name, before anything is sent. A null
        /// dwData fails on the first lookup.
        /// </summary>
        public void UpdateAPZUORD(DataRow dwData, string ITXDBVERSION = "50.24")
        {

            // Each call gets its own command, so the parameters below start from an empty
            // collection and no value from an earlier row carries into this statement. The SET
            // list has 133 assignments: 9 for slots 46 to 50, 12 for the linked-order columns, 7
            // from APZPRIO to APZFILLER, 9 from APZMANDANT to APZSTUFE, 5 from APZSPEZIF to
            // APZZUSTAND, and 91 for pairs 1 to 45 plus APZZUSATZ46. The method adds exactly 133
            // parameters, one per SET column, and the WHERE clause brings in no new names.
            OracleCommand cmd = OracleDB.CreateCommand();
            // The six WHERE columns also appear in the SET list and share their parameters. They
            // are written back with the same values they matched, so they never change. Editing a
            // key value in dwData does not move the record: the statement looks for a row under
            // the new key and updates that row or none. Every placeholder here needs a parameter
            // below, or Oracle rejects the statement for an unbound variable. Keep the SQL and the
            // Add calls in step when adding or dropping a column.
            cmd.CommandText = "UPDATE APZUORD SET APZZUSATZKZ46=:APZZUSATZKZ46,APZZUSATZ47=:APZZUSATZ47,APZZUSATZKZ47=:APZZUSATZKZ47,APZZUSATZ48=:APZZUSATZ48,APZZUSATZKZ48=:APZZUSATZKZ48,APZZUSATZ49=:APZZUSATZ49,APZZUSATZKZ49=:APZZUSATZKZ49,APZZUSATZ50=:APZZUSATZ50,APZZUSATZKZ50=:APZZUSATZKZ50,APZZANRKRS1=:APZZANRKRS1,APZZALFDNR1=:APZZALFDNR1,APZZAKZ1=:APZZAKZ1,APZZANRKRS2=:APZZANRKRS2,APZZALFDNR2=:APZZALFDNR2,APZZAKZ2=:APZZAKZ2,APZZANRKRS3=:APZZANRKRS3,APZZALFDNR3=:APZZALFDNR3,APZZAKZ3=:APZZAKZ3,APZZANRKRS4=:APZZANRKRS4,APZZALFDNR4=:APZZALFDNR4,APZZAKZ4=:APZZAKZ4,APZPRIO=:APZPRIO,APZAENDZL=:APZAENDZL,APZAENDBEN=:APZAENDBEN,APZAENDDAT=:APZAENDDAT,APZNEUBEN=:APZNEUBEN,APZNEUDAT=:APZNEUDAT,APZFILLER=:APZFILLER,APZMANDANT=:APZMANDANT,APZKUNDNR=:APZKUNDNR,APZWERK=:APZWERK,APZABT=:APZABT,APZART=:APZART,APZVAR=:APZVAR,APZANRKRS=:APZANRKRS,APZALFDNR=:APZALFDNR,APZSTUFE=:APZSTUFE,APZSPEZIF=:APZSPEZIF,APZSPSTA=:APZSPSTA,APZSPGRD=:APZSPGRD,APZSTDKALK=:APZSTDKALK,APZZUSTAND=:APZZUSTAND,APZZUSATZ1=:APZZUSATZ1,APZZUSATZKZ1=:APZZUSATZKZ1,APZZUSATZ2=:APZZUSATZ2,APZZUSATZKZ2=:APZZUSATZKZ2,APZZUSATZ3=:APZZUSATZ3,APZZUSATZKZ3=:APZZUSATZKZ3,APZZUSATZ4=:APZZUSATZ4,APZZUSATZKZ4=:APZZUSATZKZ4,APZZUSATZ5=:APZZUSATZ5,APZZUSATZKZ5=:APZZUSATZKZ5,APZZUSATZ6=:APZZUSATZ6,APZZUSATZKZ6=:APZZUSATZKZ6,APZZUSATZ7=:APZZUSATZ7,APZZUSATZKZ7=:APZZUSATZKZ7,APZZUSATZ8=:APZZUSATZ8,APZZUSATZKZ8=:APZZUSATZKZ8,APZZUSATZ9=:APZZUSATZ9,APZZUSATZKZ9=:APZZUSATZKZ9,APZZUSATZ10=:APZZUSATZ10,APZZUSATZKZ10=:APZZUSATZKZ10,APZZUSATZ11=:APZZUSATZ11,APZZUSATZKZ11=:APZZUSATZKZ11,APZZUSATZ12=:APZZUSATZ12,APZZUSATZKZ12=:APZZUSATZKZ12,APZZUSATZ13=:APZZUSATZ13,APZZUSATZKZ13=:APZZUSATZKZ13,APZZUSATZ14=:APZZUSATZ14,APZZUSATZKZ14=:APZZUSATZKZ14,APZZUSATZ15=:APZZUSATZ15,APZZUSATZKZ15=:APZZUSATZKZ15,APZZUSATZ16=:APZZUSATZ16,APZZUSATZKZ16=:APZZUSATZKZ16,APZZUSATZ17=:APZZUSATZ17,APZZUSATZKZ17=:APZZUSATZKZ17,APZZUSATZ18=:APZZUSATZ18,APZZUSATZKZ18=:APZZUSATZKZ18,APZZUSATZ19=:APZZUSATZ19,APZZUSATZKZ19=:APZZUSATZKZ19,APZZUSATZ20=:APZZUSATZ20,APZZUSATZKZ20=:APZZUSATZKZ20,APZZUSATZ21=:APZZUSATZ21,APZZUSATZKZ21=:APZZUSATZKZ21,APZZUSATZ22=:APZZUSATZ22,APZZUSATZKZ22=:APZZUSATZKZ22,APZZUSATZ23=:APZZUSATZ23,APZZUSATZKZ23=:APZZUSATZKZ23,APZZUSATZ24=:APZZUSATZ24,APZZUSATZKZ24=:APZZUSATZKZ24,APZZUSATZ25=:APZZUSATZ25,APZZUSATZKZ25=:APZZUSATZKZ25,APZZUSATZ26=:APZZUSATZ26,APZZUSATZKZ26=:APZZUSATZKZ26,APZZUSATZ27=:APZZUSATZ27,APZZUSATZKZ27=:APZZUSATZKZ27,APZZUSATZ28=:APZZUSATZ28,APZZUSATZKZ28=:APZZUSATZKZ28,APZZUSATZ29=:APZZUSATZ29,APZZUSATZKZ29=:APZZUSATZKZ29,APZZUSATZ30=:APZZUSATZ30,APZZUSATZKZ30=:APZZUSATZKZ30,APZZUSATZ31=:APZZUSATZ31,APZZUSATZKZ31=:APZZUSATZKZ31,APZZUSATZ32=:APZZUSATZ32,APZZUSATZKZ32=:APZZUSATZKZ32,APZZUSATZ33=:APZZUSATZ33,APZZUSATZKZ33=:APZZUSATZKZ33,APZZUSATZ34=:APZZUSATZ34,APZZUSATZKZ34=:APZZUSATZKZ34,APZZUSATZ35=:APZZUSATZ35,APZZUSATZKZ35=:APZZUSATZKZ35,APZZUSATZ36=:APZZUSATZ36,APZZUSATZKZ36=:APZZUSATZKZ36,APZZUSATZ37=:APZZUSATZ37,APZZUSATZKZ37=:APZZUSATZKZ37,APZZUSATZ38=:APZZUSATZ38,APZZUSATZKZ38=:APZZUSATZKZ38,APZZUSATZ39=:APZZUSATZ39,APZZUSATZKZ39=:APZZUSATZKZ39,APZZUSATZ40=:APZZUSATZ40,APZZUSATZKZ40=:APZZUSATZKZ40,APZZUSATZ41=:APZZUSATZ41,APZZUSATZKZ41=:APZZUSATZKZ41,APZZUSATZ42=:APZZUSATZ42,APZZUSATZKZ42=:APZZUSATZKZ42,APZZUSATZ43=:APZZUSATZ43,APZZUSATZKZ43=:APZZUSATZKZ43,APZZUSATZ44=:APZZUSATZ44,APZZUSATZKZ44=:APZZUSATZKZ44,APZZUSATZ45=:APZZUSATZ45,APZZUSATZKZ45=:APZZUSATZKZ45,APZZUSATZ46=:APZZUSATZ46  WHERE    APZMANDANT=:APZMANDANT AND APZART=:APZART  AND APZVAR=:APZVAR  AND APZANRKRS=:APZANRKRS  AND APZALFDNR=:APZALFDNR AND APZSTUFE=:APZSTUFE";

            // System.Data.OracleClient binds parameters by name, so the order of these Add calls
            // need not follow the SQL. One parameter fills both places where its name occurs.
            // DBNull.Value.ToString() gives an empty string, so a null column goes out as a
            // zero-length text. Oracle treats that as NULL, so the column is stored as NULL, and a
            // null key field makes the WHERE clause match no row.
            cmd.Parameters.Add("APZMANDANT", OracleType.NVarChar).Value = dwData["APZMANDANT"].ToString();
            // Each key field goes through ToString, so a numeric key column in the DataTable is
            // sent as text. For example, an int 42 goes out as "42", and the database then
            // converts that text or compares it with the stored key.
            cmd.Parameters.Add("APZART", OracleType.NVarChar).Value = dwData["APZART"].ToString();
            cmd.Parameters.Add("APZVAR", OracleType.NVarChar).Value = dwData["APZVAR"].ToString();
            // APZANRKRS and APZALFDNR are key columns. The similar APZZANRKRSn and APZZALFDNRn
            // further down are plain SET columns. Only the six names bound in this group appear in
            // the WHERE clause.
            cmd.Parameters.Add("APZANRKRS", OracleType.NVarChar).Value = dwData["APZANRKRS"].ToString();
            cmd.Parameters.Add("APZALFDNR", OracleType.NVarChar).Value = dwData["APZALFDNR"].ToString();
            cmd.Parameters.Add("APZSTUFE", OracleType.NVarChar).Value = dwData["APZSTUFE"].ToString();
            // APZKUNDNR is only set, never matched; the WHERE clause uses just the six fields
            // above. APZWERK and APZABT are likewise plain SET columns.
            cmd.Parameters.Add("APZKUNDNR", OracleType.NVarChar).Value = dwData["APZKUNDNR"].ToString();
            // The additional-info slots come in pairs, APZZUSATZn and APZZUSATZKZn, for n from 1
            // to 50. Here the pairs from 47 to 50 are bound, plus the second half of pair 46. Its
            // APZZUSATZ46 is the last parameter in the method.
            cmd.Parameters.Add("APZZUSATZKZ46", OracleType.NVarChar).Value = dwData["APZZUSATZKZ46"].ToString();
            // A slot's text and its KZ field are separate columns and are written independently.
            // If APZZUSATZ47 is cleared in dwData while APZZUSATZKZ47 keeps its value, the record
            // stores a NULL text beside the kept KZ value, because nothing here checks that a pair
            // is filled or emptied together.
            cmd.Parameters.Add("APZZUSATZ47", OracleType.NVarChar).Value = dwData["APZZUSATZ47"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ47", OracleType.NVarChar).Value = dwData["APZZUSATZKZ47"].ToString();
            cmd.Parameters.Add("APZZUSATZ48", OracleType.NVarChar).Value = dwData["APZZUSATZ48"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ48", OracleType.NVarChar).Value = dwData["APZZUSATZKZ48"].ToString();
            cmd.Parameters.Add("APZZUSATZ49", OracleType.NVarChar).Value = dwData["APZZUSATZ49"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ49", OracleType.NVarChar).Value = dwData["APZZUSATZKZ49"].ToString();
            cmd.Parameters.Add("APZZUSATZ50", OracleType.NVarChar).Value = dwData["APZZUSATZ50"].ToString();
            // The slots stop at 50 because the SQL names no slot beyond 50. Adding pair 51 would
            // need two new SET entries in the statement as well as two Add lines here.
            cmd.Parameters.Add("APZZUSATZKZ50", OracleType.NVarChar).Value = dwData["APZZUSATZKZ50"].ToString();
            // The four linked-order references each take three columns, APZZANRKRSn, APZZALFDNRn
            // and APZZAKZn, with n from 1 to 4. All twelve are overwritten, so an empty reference
            // in dwData clears the stored one.
            cmd.Parameters.Add("APZZANRKRS1", OracleType.NVarChar).Value = dwData["APZZANRKRS1"].ToString();
            // Reference 1 is written from three separate row columns with no check that ties them
            // together. If only some of APZZANRKRS1, APZZALFDNR1 and APZZAKZ1 are empty in dwData,
            // the stored reference ends up partly NULL.
            cmd.Parameters.Add("APZZALFDNR1", OracleType.NVarChar).Value = dwData["APZZALFDNR1"].ToString();
            cmd.Parameters.Add("APZZAKZ1", OracleType.NVarChar).Value = dwData["APZZAKZ1"].ToString();
            cmd.Parameters.Add("APZZANRKRS2", OracleType.NVarChar).Value = dwData["APZZANRKRS2"].ToString();
            cmd.Parameters.Add("APZZALFDNR2", OracleType.NVarChar).Value = dwData["APZZALFDNR2"].ToString();
            cmd.Parameters.Add("APZZAKZ2", OracleType.NVarChar).Value = dwData["APZZAKZ2"].ToString();
            cmd.Parameters.Add("APZZANRKRS3", OracleType.NVarChar).Value = dwData["APZZANRKRS3"].ToString();
            cmd.Parameters.Add("APZZALFDNR3", OracleType.NVarChar).Value = dwData["APZZALFDNR3"].ToString();
            cmd.Parameters.Add("APZZAKZ3", OracleType.NVarChar).Value = dwData["APZZAKZ3"].ToString();
            cmd.Parameters.Add("APZZANRKRS4", OracleType.NVarChar).Value = dwData["APZZANRKRS4"].ToString();
            cmd.Parameters.Add("APZZALFDNR4", OracleType.NVarChar).Value = dwData["APZZALFDNR4"].ToString();
            cmd.Parameters.Add("APZZAKZ4", OracleType.NVarChar).Value = dwData["APZZAKZ4"].ToString();
            // Every value is bound as NVarChar text, whatever the column's type. Non-string row
            // values are turned into text by ToString, which follows the current culture. If a
            // column is numeric or a date, Oracle converts the text when the statement runs, and a
            // value it cannot read fails the whole update.
            cmd.Parameters.Add("APZPRIO", OracleType.NVarChar).Value = dwData["APZPRIO"].ToString();
            // APZAENDZL, APZAENDBEN and APZAENDDAT take whatever dwData holds. The method neither
            // increments nor stamps them, so a caller that wants them changed must set them in the
            // row before calling.
            cmd.Parameters.Add("APZAENDZL", OracleType.NVarChar).Value = dwData["APZAENDZL"].ToString();
            cmd.Parameters.Add("APZAENDBEN", OracleType.NVarChar).Value = dwData["APZAENDBEN"].ToString();
            cmd.Parameters.Add("APZAENDDAT", OracleType.NVarChar).Value = dwData["APZAENDDAT"].ToString();
            // APZNEUBEN and APZNEUDAT are overwritten too. If dwData was filled without reading
            // these two from the stored record, the update replaces the stored values with
            // whatever the row holds, or with NULL when it holds nothing.
            cmd.Parameters.Add("APZNEUBEN", OracleType.NVarChar).Value = dwData["APZNEUBEN"].ToString();
            cmd.Parameters.Add("APZNEUDAT", OracleType.NVarChar).Value = dwData["APZNEUDAT"].ToString();
            // An empty value for APZFILLER in dwData stores NULL, even if the record held text
            // there before. A value made only of spaces is not empty, so it is stored as spaces.
            cmd.Parameters.Add("APZFILLER", OracleType.NVarChar).Value = dwData["APZFILLER"].ToString();
            cmd.Parameters.Add("APZWERK", OracleType.NVarChar).Value = dwData["APZWERK"].ToString();
            cmd.Parameters.Add("APZABT", OracleType.NVarChar).Value = dwData["APZABT"].ToString();
            cmd.Parameters.Add("APZSPEZIF", OracleType.NVarChar).Value = dwData["APZSPEZIF"].ToString();
            cmd.Parameters.Add("APZSPSTA", OracleType.NVarChar).Value = dwData["APZSPSTA"].ToString();
            cmd.Parameters.Add("APZSPGRD", OracleType.NVarChar).Value = dwData["APZSPGRD"].ToString();
            // If this column holds a decimal in dwData, the text depends on the current culture.
            // For example, 1.5 becomes "1.5" where the decimal separator is a point and "1,5"
            // where it is a comma. The same row can therefore save under one culture and fail
            // under another if the database column is numeric.
            cmd.Parameters.Add("APZSTDKALK", OracleType.NVarChar).Value = dwData["APZSTDKALK"].ToString();
            // APZZUSTAND is overwritten with the row's value like every other column. The WHERE
            // clause matches only on the six key fields and compares no stored value, so a change
            // made to this record by another session after dwData was read is replaced without
            // notice.
            cmd.Parameters.Add("APZZUSTAND", OracleType.NVarChar).Value = dwData["APZZUSTAND"].ToString();
            // Pairs 1 to 45 follow. Together with the slots above, all hundred slot columns in the
            // SET list are bound.
            cmd.Parameters.Add("APZZUSATZ1", OracleType.NVarChar).Value = dwData["APZZUSATZ1"].ToString();
            // On each line the parameter name and the row lookup are the same string. When copying
            // a line for another n, change both, or slot n is filled from another slot's column.
            cmd.Parameters.Add("APZZUSATZKZ1", OracleType.NVarChar).Value = dwData["APZZUSATZKZ1"].ToString();
            cmd.Parameters.Add("APZZUSATZ2", OracleType.NVarChar).Value = dwData["APZZUSATZ2"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ2", OracleType.NVarChar).Value = dwData["APZZUSATZKZ2"].ToString();
            cmd.Parameters.Add("APZZUSATZ3", OracleType.NVarChar).Value = dwData["APZZUSATZ3"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ3", OracleType.NVarChar).Value = dwData["APZZUSATZKZ3"].ToString();
            cmd.Parameters.Add("APZZUSATZ4", OracleType.NVarChar).Value = dwData["APZZUSATZ4"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ4", OracleType.NVarChar).Value = dwData["APZZUSATZKZ4"].ToString();
            cmd.Parameters.Add("APZZUSATZ5", OracleType.NVarChar).Value = dwData["APZZUSATZ5"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ5", OracleType.NVarChar).Value = dwData["APZZUSATZKZ5"].ToString();
            cmd.Parameters.Add("APZZUSATZ6", OracleType.NVarChar).Value = dwData["APZZUSATZ6"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ6", OracleType.NVarChar).Value = dwData["APZZUSATZKZ6"].ToString();
            cmd.Parameters.Add("APZZUSATZ7", OracleType.NVarChar).Value = dwData["APZZUSATZ7"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ7", OracleType.NVarChar).Value = dwData["APZZUSATZKZ7"].ToString();
            cmd.Parameters.Add("APZZUSATZ8", OracleType.NVarChar).Value = dwData["APZZUSATZ8"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ8", OracleType.NVarChar).Value = dwData["APZZUSATZKZ8"].ToString();
            cmd.Parameters.Add("APZZUSATZ9", OracleType.NVarChar).Value = dwData["APZZUSATZ9"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ9", OracleType.NVarChar).Value = dwData["APZZUSATZKZ9"].ToString();
            cmd.Parameters.Add("APZZUSATZ10", OracleType.NVarChar).Value = dwData["APZZUSATZ10"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ10", OracleType.NVarChar).Value = dwData["APZZUSATZKZ10"].ToString();
            cmd.Parameters.Add("APZZUSATZ11", OracleType.NVarChar).Value = dwData["APZZUSATZ11"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ11", OracleType.NVarChar).Value = dwData["APZZUSATZKZ11"].ToString();
            cmd.Parameters.Add("APZZUSATZ12", OracleType.NVarChar).Value = dwData["APZZUSATZ12"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ12", OracleType.NVarChar).Value = dwData["APZZUSATZKZ12"].ToString();
            cmd.Parameters.Add("APZZUSATZ13", OracleType.NVarChar).Value = dwData["APZZUSATZ13"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ13", OracleType.NVarChar).Value = dwData["APZZUSATZKZ13"].ToString();
            cmd.Parameters.Add("APZZUSATZ14", OracleType.NVarChar).Value = dwData["APZZUSATZ14"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ14", OracleType.NVarChar).Value = dwData["APZZUSATZKZ14"].ToString();
            cmd.Parameters.Add("APZZUSATZ15", OracleType.NVarChar).Value = dwData["APZZUSATZ15"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ15", OracleType.NVarChar).Value = dwData["APZZUSATZKZ15"].ToString();
            cmd.Parameters.Add("APZZUSATZ16", OracleType.NVarChar).Value = dwData["APZZUSATZ16"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ16", OracleType.NVarChar).Value = dwData["APZZUSATZKZ16"].ToString();
            // Every line in this run differs only in n, and the values are independent. Slot 17
            // takes only dwData's APZZUSATZ17 and APZZUSATZKZ17, with no fallback to a
            // neighbouring slot when they are empty.
            cmd.Parameters.Add("APZZUSATZ17", OracleType.NVarChar).Value = dwData["APZZUSATZ17"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ17", OracleType.NVarChar).Value = dwData["APZZUSATZKZ17"].ToString();
            cmd.Parameters.Add("APZZUSATZ18", OracleType.NVarChar).Value = dwData["APZZUSATZ18"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ18", OracleType.NVarChar).Value = dwData["APZZUSATZKZ18"].ToString();
            cmd.Parameters.Add("APZZUSATZ19", OracleType.NVarChar).Value = dwData["APZZUSATZ19"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ19", OracleType.NVarChar).Value = dwData["APZZUSATZKZ19"].ToString();
            cmd.Parameters.Add("APZZUSATZ20", OracleType.NVarChar).Value = dwData["APZZUSATZ20"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ20", OracleType.NVarChar).Value = dwData["APZZUSATZKZ20"].ToString();
            cmd.Parameters.Add("APZZUSATZ21", OracleType.NVarChar).Value = dwData["APZZUSATZ21"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ21", OracleType.NVarChar).Value = dwData["APZZUSATZKZ21"].ToString();
            cmd.Parameters.Add("APZZUSATZ22", OracleType.NVarChar).Value = dwData["APZZUSATZ22"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ22", OracleType.NVarChar).Value = dwData["APZZUSATZKZ22"].ToString();
            cmd.Parameters.Add("APZZUSATZ23", OracleType.NVarChar).Value = dwData["APZZUSATZ23"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ23", OracleType.NVarChar).Value = dwData["APZZUSATZKZ23"].ToString();
            cmd.Parameters.Add("APZZUSATZ24", OracleType.NVarChar).Value = dwData["APZZUSATZ24"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ24", OracleType.NVarChar).Value = dwData["APZZUSATZKZ24"].ToString();
            cmd.Parameters.Add("APZZUSATZ25", OracleType.NVarChar).Value = dwData["APZZUSATZ25"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ25", OracleType.NVarChar).Value = dwData["APZZUSATZKZ25"].ToString();
            cmd.Parameters.Add("APZZUSATZ26", OracleType.NVarChar).Value = dwData["APZZUSATZ26"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ26", OracleType.NVarChar).Value = dwData["APZZUSATZKZ26"].ToString();
            // Keeping n ascending makes a gap easy to spot by reading down, such as a missing 28.
            // The driver itself binds by name and would accept any order.
            cmd.Parameters.Add("APZZUSATZ27", OracleType.NVarChar).Value = dwData["APZZUSATZ27"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ27", OracleType.NVarChar).Value = dwData["APZZUSATZKZ27"].ToString();
            cmd.Parameters.Add("APZZUSATZ28", OracleType.NVarChar).Value = dwData["APZZUSATZ28"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ28", OracleType.NVarChar).Value = dwData["APZZUSATZKZ28"].ToString();
            cmd.Parameters.Add("APZZUSATZ29", OracleType.NVarChar).Value = dwData["APZZUSATZ29"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ29", OracleType.NVarChar).Value = dwData["APZZUSATZKZ29"].ToString();
            cmd.Parameters.Add("APZZUSATZ30", OracleType.NVarChar).Value = dwData["APZZUSATZ30"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ30", OracleType.NVarChar).Value = dwData["APZZUSATZKZ30"].ToString();
            cmd.Parameters.Add("APZZUSATZ31", OracleType.NVarChar).Value = dwData["APZZUSATZ31"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ31", OracleType.NVarChar).Value = dwData["APZZUSATZKZ31"].ToString();
            cmd.Parameters.Add("APZZUSATZ32", OracleType.NVarChar).Value = dwData["APZZUSATZ32"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ32", OracleType.NVarChar).Value = dwData["APZZUSATZKZ32"].ToString();
            cmd.Parameters.Add("APZZUSATZ33", OracleType.NVarChar).Value = dwData["APZZUSATZ33"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ33", OracleType.NVarChar).Value = dwData["APZZUSATZKZ33"].ToString();
            cmd.Parameters.Add("APZZUSATZ34", OracleType.NVarChar).Value = dwData["APZZUSATZ34"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ34", OracleType.NVarChar).Value = dwData["APZZUSATZKZ34"].ToString();
            cmd.Parameters.Add("APZZUSATZ35", OracleType.NVarChar).Value = dwData["APZZUSATZ35"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ35", OracleType.NVarChar).Value = dwData["APZZUSATZKZ35"].ToString();
            cmd.Parameters.Add("APZZUSATZ36", OracleType.NVarChar).Value = dwData["APZZUSATZ36"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ36", OracleType.NVarChar).Value = dwData["APZZUSATZKZ36"].ToString();
            cmd.Parameters.Add("APZZUSATZ37", OracleType.NVarChar).Value = dwData["APZZUSATZ37"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ37", OracleType.NVarChar).Value = dwData["APZZUSATZKZ37"].ToString();
            cmd.Parameters.Add("APZZUSATZ38", OracleType.NVarChar).Value = dwData["APZZUSATZ38"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ38", OracleType.NVarChar).Value = dwData["APZZUSATZKZ38"].ToString();
            cmd.Parameters.Add("APZZUSATZ39", OracleType.NVarChar).Value = dwData["APZZUSATZ39"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ39", OracleType.NVarChar).Value = dwData["APZZUSATZKZ39"].ToString();
            cmd.Parameters.Add("APZZUSATZ40", OracleType.NVarChar).Value = dwData["APZZUSATZ40"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ40", OracleType.NVarChar).Value = dwData["APZZUSATZKZ40"].ToString();
            cmd.Parameters.Add("APZZUSATZ41", OracleType.NVarChar).Value = dwData["APZZUSATZ41"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ41", OracleType.NVarChar).Value = dwData["APZZUSATZKZ41"].ToString();
            cmd.Parameters.Add("APZZUSATZ42", OracleType.NVarChar).Value = dwData["APZZUSATZ42"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ42", OracleType.NVarChar).Value = dwData["APZZUSATZKZ42"].ToString();
            cmd.Parameters.Add("APZZUSATZ43", OracleType.NVarChar).Value = dwData["APZZUSATZ43"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ43", OracleType.NVarChar).Value = dwData["APZZUSATZKZ43"].ToString();
            cmd.Parameters.Add("APZZUSATZ44", OracleType.NVarChar).Value = dwData["APZZUSATZ44"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ44", OracleType.NVarChar).Value = dwData["APZZUSATZKZ44"].ToString();
            cmd.Parameters.Add("APZZUSATZ45", OracleType.NVarChar).Value = dwData["APZZUSATZ45"].ToString();
            cmd.Parameters.Add("APZZUSATZKZ45", OracleType.NVarChar).Value = dwData["APZZUSATZKZ45"].ToString();
            // APZZUSATZ46 is the text half of pair 46; its KZ half was added near the top. Pair 46
            // is therefore the only slot pair split across the method, and both halves must move
            // together if the grouping changes.
            cmd.Parameters.Add("APZZUSATZ46", OracleType.NVarChar).Value = dwData["APZZUSATZ46"].ToString();

            // All 133 parameters must be added before this call, because cmd is handed over here
            // and nothing is bound afterwards. This method returns void and reads no result. Any
            // count of changed rows, including zero when the keys match no record, is seen only by
            // Connect2Proxy, which also decides how a failing statement is reported.
            base.Connect2Proxy(cmd);
        }


    }
}
