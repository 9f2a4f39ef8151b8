/*
 * Writes one VKPOS row back to an Oracle database from a DataRow, and the option argument chooses
 * how much of that row is written. UpdateVKPOS belongs to the partial GALRATECC class, which
 * derives from BaseFunction. It builds parameterized UPDATE statements whose WHERE clause matches
 * the five columns VKPMANDANT, VKPSA, VKPAUFKRS, VKPAUFLFD and VKPAUFPOS, fills each placeholder
 * with the text of the row column of the same name, and passes each finished command to the
 * inherited Connect2Proxy. Option 1 sends two wide statements in turn, option 2 sends one
 * single-column statement, and option 3 sends one statement whose values come partly from
 * GetDDMMYY and from fixed constants. No state is kept between calls, because every call builds
 * fresh command objects.
 */
namespace OBVEZO.DataBase.Tools
{
    using System.Data;
    using System.Data.OracleClient;
    using WPFExcelReport;

    public partial class GALRATECC : BaseFunction
    {
        /// <summary>
        /// dwData must contain every column that the chosen option reads. The DataRow indexer
        /// throws ArgumentException for a column name the table lacks, and that happens while
        /// parameters are still being added, before anything is sent. Option 1 needs every column
        /// of both statements. Option 2 needs the five key columns and VKPPRODST. Option 3 needs
        /// the keys, VKPLIEFTERM and VKPVERZTERM1 to VKPVERZTERM4. The method returns void, so the
        /// number of rows an UPDATE affected is never passed back to the caller here.
        /// </summary>
        public void UpdateVKPOS(DataRow dwData, string ITXDBVERSION = "50.24", int option = 1)
        {
            DataSet _data = new DataSet();
            // The first command is created before the switch, so every branch fills this same
            // object. Option 1 replaces it later with a second command for its second statement.
            // For an option outside 1 to 3, this command is created but never gets any text and is
            // never sent.
            OracleCommand cmd = OracleDB.CreateCommand();
            // Only the values 1, 2 and 3 are handled, and there is no default branch. A value such
            // as 0 or 4 falls straight through the switch, and the method ends without touching
            // the database or raising an error. Because the default is 1, a caller that passes
            // only the row gets the full two-statement rewrite.
            switch (option)
            {
                // Option 1 writes every column listed in its two UPDATE statements, and the two
                // run one after the other. Each statement carries its own full copy of the key
                // condition, so each one finds the row on its own. They are passed to
                // Connect2Proxy in two separate calls, and this method opens no transaction around
                // them.
                case 1:
                    // The five key columns appear in the SET list as well as in the WHERE clause,
                    // and both places are bound to the same value. The key is therefore written
                    // back unchanged and the row keeps its identity. If a key value in dwData is
                    // changed, the WHERE clause looks for the new key instead of moving the old
                    // row. This list shares ten columns with the second statement: VKPPREIS,
                    // VKPPREH, VKPPOSWERT, VKPMGV, VKPMGB, VKPVERSLO, VKPWAEHRSL, VKPBETRAG,
                    // VKPFAELLIG and VKPFILLER2.
                    cmd.CommandText = "UPDATE VKPOS SET VKPMANDANT=:VKPMANDANT,VKPSA=:VKPSA,VKPAUFKRS=:VKPAUFKRS,VKPAUFLFD=:VKPAUFLFD,VKPAUFPOS=:VKPAUFPOS,VKPAENDST=:VKPAENDST,VKPAENDZL=:VKPAENDZL,VKPAENDBEN=:VKPAENDBEN,VKPAENDDAT=:VKPAENDDAT,VKPNEUBEN=:VKPNEUBEN,VKPNEUDAT=:VKPNEUDAT,VKPPAENDDAT=:VKPPAENDDAT,VKPPAENPROG=:VKPPAENPROG,VKPAESTAT=:VKPAESTAT,VKPVB=:VKPVB,VKPVG=:VKPVG,VKPKUNDNR=:VKPKUNDNR,VKPAUFART=:VKPAUFART,VKPSACHBE=:VKPSACHBE,VKPPOSTYP=:VKPPOSTYP,VKPABWERT=:VKPABWERT,VKPMUSTER=:VKPMUSTER,VKPABVK=:VKPABVK,VKPEIL=:VKPEIL,VKPEZEIT=:VKPEZEIT,VKPERL=:VKPERL,VKPPRODST=:VKPPRODST,VKPARTST=:VKPARTST,VKPKOLL=:VKPKOLL,VKPART=:VKPART,VKPFARBE=:VKPFARBE,VKPGROE=:VKPGROE,VKPZENSUR=:VKPZENSUR,VKPAUFMART=:VKPAUFMART,VKPVERPART=:VKPVERPART,VKPKURZBEZ=:VKPKURZBEZ,VKPKKOLL=:VKPKKOLL,VKPKDARTNR=:VKPKDARTNR,VKPKDBEZ=:VKPKDBEZ,VKPKDFARBNR=:VKPKDFARBNR,VKPPRGR=:VKPPRGR,VKPARTGRP=:VKPARTGRP,VKPDSACHB=:VKPDSACHB,VKPZIELGR=:VKPZIELGR,VKPMENGE1=:VKPMENGE1,VKPMENGE2=:VKPMENGE2,VKPRESERV=:VKPRESERV,VKPZUGET=:VKPZUGET,VKPFREIGE=:VKPFREIGE,VKPGAUFBEST=:VKPGAUFBEST,VKPKOMMISS=:VKPKOMMISS,VKPFAKT=:VKPFAKT,VKPVERS=:VKPVERS,VKPEINGET=:VKPEINGET,VKPOFFEN=:VKPOFFEN,VKPMEEH=:VKPMEEH,VKPMEEHGRP=:VKPMEEHGRP,VKPMEEHFKT=:VKPMEEHFKT,VKPMENGE1T1=:VKPMENGE1T1,VKPMENGE1T2=:VKPMENGE1T2,VKPMENGE1T3=:VKPMENGE1T3,VKPMENGE1T4=:VKPMENGE1T4,VKPRESERVT1=:VKPRESERVT1,VKPRESERVT2=:VKPRESERVT2,VKPRESERVT3=:VKPRESERVT3,VKPRESERVT4=:VKPRESERVT4,VKPZUGETT1=:VKPZUGETT1,VKPZUGETT2=:VKPZUGETT2,VKPZUGETT3=:VKPZUGETT3,VKPZUGETT4=:VKPZUGETT4,VKPFREIGET1=:VKPFREIGET1,VKPFREIGET2=:VKPFREIGET2,VKPFREIGET3=:VKPFREIGET3,VKPFREIGET4=:VKPFREIGET4,VKPGAUFBESTT1=:VKPGAUFBESTT1,VKPGAUFBESTT2=:VKPGAUFBESTT2,VKPGAUFBESTT3=:VKPGAUFBESTT3,VKPGAUFBESTT4=:VKPGAUFBESTT4,VKPKOMMIST1=:VKPKOMMIST1,VKPKOMMIST2=:VKPKOMMIST2,VKPKOMMIST3=:VKPKOMMIST3,VKPKOMMIST4=:VKPKOMMIST4,VKPFAKTT1=:VKPFAKTT1,VKPFAKTT2=:VKPFAKTT2,VKPFAKTT3=:VKPFAKTT3,VKPFAKTT4=:VKPFAKTT4,VKPVERST1=:VKPVERST1,VKPVERST2=:VKPVERST2,VKPVERST3=:VKPVERST3,VKPVERST4=:VKPVERST4,VKPEINTT1=:VKPEINTT1,VKPEINTT2=:VKPEINTT2,VKPEINTT3=:VKPEINTT3,VKPEINTT4=:VKPEINTT4,VKPOFFENT1=:VKPOFFENT1,VKPOFFENT2=:VKPOFFENT2,VKPOFFENT3=:VKPOFFENT3,VKPOFFENT4=:VKPOFFENT4,VKPWVTERM=:VKPWVTERM,VKPWUTERM=:VKPWUTERM,VKPFREITERM=:VKPFREITERM,VKPVERSTERM=:VKPVERSTERM,VKPLIEFTERM=:VKPLIEFTERM,VKPLIEFEING=:VKPLIEFEING,VKPEINTTERM=:VKPEINTTERM,VKPEINTEING=:VKPEINTEING,VKPVERZEING1=:VKPVERZEING1,VKPVERZTERM1=:VKPVERZTERM1,VKPBESTTERM1=:VKPBESTTERM1,VKPVERZEING2=:VKPVERZEING2,VKPVERZTERM2=:VKPVERZTERM2,VKPBESTTERM2=:VKPBESTTERM2,VKPVERZEING3=:VKPVERZEING3,VKPVERZTERM3=:VKPVERZTERM3,VKPBESTTERM3=:VKPBESTTERM3,VKPVERZEING4=:VKPVERZEING4,VKPVERZTERM4=:VKPVERZTERM4,VKPBESTTERM4=:VKPBESTTERM4,VKPVERZEING5=:VKPVERZEING5,VKPVERZTERM5=:VKPVERZTERM5,VKPBESTTERM5=:VKPBESTTERM5, VKPPREIS=:VKPPREIS,VKPPREH=:VKPPREH,VKPPOSWERT=:VKPPOSWERT,VKPMGV=:VKPMGV,VKPMGB=:VKPMGB,VKPVERSLO=:VKPVERSLO,VKPWAEHRSL=:VKPWAEHRSL,VKPBETRAG=:VKPBETRAG,VKPFAELLIG=:VKPFAELLIG,VKPFILLER2=:VKPFILLER2  WHERE    VKPMANDANT=:VKPMANDANT  AND VKPSA=:VKPSA  AND VKPAUFKRS=:VKPAUFKRS AND VKPAUFLFD=:VKPAUFLFD AND VKPAUFPOS=:VKPAUFPOS";
                    // Each placeholder is filled from the row column of the same name through
                    // ToString, so every value is sent as NVarChar text whatever its .NET type. A
                    // DBNull column becomes an empty string. A number or date is formatted with
                    // the current thread culture: a decimal 12.5 goes out as "12.5" under a
                    // culture with a point separator but as "12,5" under one with a comma. The
                    // database then has to convert that text to any non-text column type.
                    cmd.Parameters.Add("VKPMANDANT", OracleType.NVarChar).Value = dwData["VKPMANDANT"].ToString();
                    // System.Data.OracleClient binds colon placeholders by name. This one VKPSA
                    // parameter therefore fills both the SET occurrence and the WHERE occurrence
                    // of :VKPSA, and no second parameter with the same name is added for the key.
                    cmd.Parameters.Add("VKPSA", OracleType.NVarChar).Value = dwData["VKPSA"].ToString();
                    cmd.Parameters.Add("VKPAUFKRS", OracleType.NVarChar).Value = dwData["VKPAUFKRS"].ToString();
                    cmd.Parameters.Add("VKPAUFLFD", OracleType.NVarChar).Value = dwData["VKPAUFLFD"].ToString();
                    // Once these five are added, every placeholder of the WHERE clause has a
                    // value. The remaining parameters feed only the SET list. Because matching is
                    // by name, the order of the Add calls does not have to follow the order of
                    // placeholders in the SQL text.
                    cmd.Parameters.Add("VKPAUFPOS", OracleType.NVarChar).Value = dwData["VKPAUFPOS"].ToString();
                    // From here on, each line binds one SET column of the first statement. Oracle
                    // rejects the statement when it runs if a placeholder in the SQL has no
                    // parameter of exactly that name. Any column added to or removed from the SQL
                    // text therefore needs the matching change in these Add calls.
                    cmd.Parameters.Add("VKPAENDST", OracleType.NVarChar).Value = dwData["VKPAENDST"].ToString();
                    cmd.Parameters.Add("VKPAENDZL", OracleType.NVarChar).Value = dwData["VKPAENDZL"].ToString();
                    cmd.Parameters.Add("VKPAENDBEN", OracleType.NVarChar).Value = dwData["VKPAENDBEN"].ToString();
                    cmd.Parameters.Add("VKPAENDDAT", OracleType.NVarChar).Value = dwData["VKPAENDDAT"].ToString();
                    cmd.Parameters.Add("VKPNEUBEN", OracleType.NVarChar).Value = dwData["VKPNEUBEN"].ToString();
                    cmd.Parameters.Add("VKPNEUDAT", OracleType.NVarChar).Value = dwData["VKPNEUDAT"].ToString();
                    cmd.Parameters.Add("VKPPAENDDAT", OracleType.NVarChar).Value = dwData["VKPPAENDDAT"].ToString();
                    cmd.Parameters.Add("VKPPAENPROG", OracleType.NVarChar).Value = dwData["VKPPAENPROG"].ToString();
                    cmd.Parameters.Add("VKPAESTAT", OracleType.NVarChar).Value = dwData["VKPAESTAT"].ToString();
                    cmd.Parameters.Add("VKPVB", OracleType.NVarChar).Value = dwData["VKPVB"].ToString();
                    cmd.Parameters.Add("VKPVG", OracleType.NVarChar).Value = dwData["VKPVG"].ToString();
                    cmd.Parameters.Add("VKPKUNDNR", OracleType.NVarChar).Value = dwData["VKPKUNDNR"].ToString();
                    cmd.Parameters.Add("VKPAUFART", OracleType.NVarChar).Value = dwData["VKPAUFART"].ToString();
                    cmd.Parameters.Add("VKPSACHBE", OracleType.NVarChar).Value = dwData["VKPSACHBE"].ToString();
                    cmd.Parameters.Add("VKPPOSTYP", OracleType.NVarChar).Value = dwData["VKPPOSTYP"].ToString();
                    cmd.Parameters.Add("VKPABWERT", OracleType.NVarChar).Value = dwData["VKPABWERT"].ToString();
                    cmd.Parameters.Add("VKPMUSTER", OracleType.NVarChar).Value = dwData["VKPMUSTER"].ToString();
                    cmd.Parameters.Add("VKPABVK", OracleType.NVarChar).Value = dwData["VKPABVK"].ToString();
                    cmd.Parameters.Add("VKPEIL", OracleType.NVarChar).Value = dwData["VKPEIL"].ToString();
                    cmd.Parameters.Add("VKPEZEIT", OracleType.NVarChar).Value = dwData["VKPEZEIT"].ToString();
                    cmd.Parameters.Add("VKPERL", OracleType.NVarChar).Value = dwData["VKPERL"].ToString();
                    cmd.Parameters.Add("VKPPRODST", OracleType.NVarChar).Value = dwData["VKPPRODST"].ToString();
                    // VKPARTST here and VKPARTSTA in the second statement are different columns
                    // with different placeholders. Each is bound only in its own statement, so
                    // writing one never changes the other.
                    cmd.Parameters.Add("VKPARTST", OracleType.NVarChar).Value = dwData["VKPARTST"].ToString();
                    cmd.Parameters.Add("VKPKOLL", OracleType.NVarChar).Value = dwData["VKPKOLL"].ToString();
                    cmd.Parameters.Add("VKPART", OracleType.NVarChar).Value = dwData["VKPART"].ToString();
                    cmd.Parameters.Add("VKPFARBE", OracleType.NVarChar).Value = dwData["VKPFARBE"].ToString();
                    cmd.Parameters.Add("VKPGROE", OracleType.NVarChar).Value = dwData["VKPGROE"].ToString();
                    cmd.Parameters.Add("VKPZENSUR", OracleType.NVarChar).Value = dwData["VKPZENSUR"].ToString();
                    cmd.Parameters.Add("VKPAUFMART", OracleType.NVarChar).Value = dwData["VKPAUFMART"].ToString();
                    cmd.Parameters.Add("VKPVERPART", OracleType.NVarChar).Value = dwData["VKPVERPART"].ToString();
                    cmd.Parameters.Add("VKPKURZBEZ", OracleType.NVarChar).Value = dwData["VKPKURZBEZ"].ToString();
                    cmd.Parameters.Add("VKPKKOLL", OracleType.NVarChar).Value = dwData["VKPKKOLL"].ToString();
                    cmd.Parameters.Add("VKPKDARTNR", OracleType.NVarChar).Value = dwData["VKPKDARTNR"].ToString();
                    cmd.Parameters.Add("VKPKDBEZ", OracleType.NVarChar).Value = dwData["VKPKDBEZ"].ToString();
                    cmd.Parameters.Add("VKPKDFARBNR", OracleType.NVarChar).Value = dwData["VKPKDFARBNR"].ToString();
                    cmd.Parameters.Add("VKPPRGR", OracleType.NVarChar).Value = dwData["VKPPRGR"].ToString();
                    cmd.Parameters.Add("VKPARTGRP", OracleType.NVarChar).Value = dwData["VKPARTGRP"].ToString();
                    cmd.Parameters.Add("VKPDSACHB", OracleType.NVarChar).Value = dwData["VKPDSACHB"].ToString();
                    cmd.Parameters.Add("VKPZIELGR", OracleType.NVarChar).Value = dwData["VKPZIELGR"].ToString();
                    // VKPMENGE1 to VKPOFFEN are single columns. The same stems come back below
                    // with T1 to T4 suffixes as separate columns, each bound on its own. A value
                    // in a stem column is not spread to its suffixed columns, and the suffixed
                    // columns do not feed the stem.
                    cmd.Parameters.Add("VKPMENGE1", OracleType.NVarChar).Value = dwData["VKPMENGE1"].ToString();
                    cmd.Parameters.Add("VKPMENGE2", OracleType.NVarChar).Value = dwData["VKPMENGE2"].ToString();
                    cmd.Parameters.Add("VKPRESERV", OracleType.NVarChar).Value = dwData["VKPRESERV"].ToString();
                    cmd.Parameters.Add("VKPZUGET", OracleType.NVarChar).Value = dwData["VKPZUGET"].ToString();
                    cmd.Parameters.Add("VKPFREIGE", OracleType.NVarChar).Value = dwData["VKPFREIGE"].ToString();
                    cmd.Parameters.Add("VKPGAUFBEST", OracleType.NVarChar).Value = dwData["VKPGAUFBEST"].ToString();
                    cmd.Parameters.Add("VKPKOMMISS", OracleType.NVarChar).Value = dwData["VKPKOMMISS"].ToString();
                    cmd.Parameters.Add("VKPFAKT", OracleType.NVarChar).Value = dwData["VKPFAKT"].ToString();
                    cmd.Parameters.Add("VKPVERS", OracleType.NVarChar).Value = dwData["VKPVERS"].ToString();
                    cmd.Parameters.Add("VKPEINGET", OracleType.NVarChar).Value = dwData["VKPEINGET"].ToString();
                    cmd.Parameters.Add("VKPOFFEN", OracleType.NVarChar).Value = dwData["VKPOFFEN"].ToString();
                    // VKPMEEH, VKPMEEHGRP and VKPMEEHFKT are passed as text like every other
                    // value, so a factor held as a number in the row reaches the database as its
                    // culture-formatted string.
                    cmd.Parameters.Add("VKPMEEH", OracleType.NVarChar).Value = dwData["VKPMEEH"].ToString();
                    cmd.Parameters.Add("VKPMEEHGRP", OracleType.NVarChar).Value = dwData["VKPMEEHGRP"].ToString();
                    cmd.Parameters.Add("VKPMEEHFKT", OracleType.NVarChar).Value = dwData["VKPMEEHFKT"].ToString();
                    // Ten stems each get four suffixed columns, T1 to T4, which makes forty
                    // parameters up to VKPOFFENT4. The stem VKPEINGET appears here as VKPEINTT1 to
                    // VKPEINTT4, and each parameter name follows the SQL spelling exactly, since
                    // binding matches names letter for letter.
                    cmd.Parameters.Add("VKPMENGE1T1", OracleType.NVarChar).Value = dwData["VKPMENGE1T1"].ToString();
                    cmd.Parameters.Add("VKPMENGE1T2", OracleType.NVarChar).Value = dwData["VKPMENGE1T2"].ToString();
                    cmd.Parameters.Add("VKPMENGE1T3", OracleType.NVarChar).Value = dwData["VKPMENGE1T3"].ToString();
                    cmd.Parameters.Add("VKPMENGE1T4", OracleType.NVarChar).Value = dwData["VKPMENGE1T4"].ToString();
                    cmd.Parameters.Add("VKPRESERVT1", OracleType.NVarChar).Value = dwData["VKPRESERVT1"].ToString();
                    cmd.Parameters.Add("VKPRESERVT2", OracleType.NVarChar).Value = dwData["VKPRESERVT2"].ToString();
                    cmd.Parameters.Add("VKPRESERVT3", OracleType.NVarChar).Value = dwData["VKPRESERVT3"].ToString();
                    cmd.Parameters.Add("VKPRESERVT4", OracleType.NVarChar).Value = dwData["VKPRESERVT4"].ToString();
                    cmd.Parameters.Add("VKPZUGETT1", OracleType.NVarChar).Value = dwData["VKPZUGETT1"].ToString();
                    cmd.Parameters.Add("VKPZUGETT2", OracleType.NVarChar).Value = dwData["VKPZUGETT2"].ToString();
                    cmd.Parameters.Add("VKPZUGETT3", OracleType.NVarChar).Value = dwData["VKPZUGETT3"].ToString();
                    cmd.Parameters.Add("VKPZUGETT4", OracleType.NVarChar).Value = dwData["VKPZUGETT4"].ToString();
                    cmd.Parameters.Add("VKPFREIGET1", OracleType.NVarChar).Value = dwData["VKPFREIGET1"].ToString();
                    cmd.Parameters.Add("VKPFREIGET2", OracleType.NVarChar).Value = dwData["VKPFREIGET2"].ToString();
                    cmd.Parameters.Add("VKPFREIGET3", OracleType.NVarChar).Value = dwData["VKPFREIGET3"].ToString();
                    cmd.Parameters.Add("VKPFREIGET4", OracleType.NVarChar).Value = dwData["VKPFREIGET4"].ToString();
                    cmd.Parameters.Add("VKPGAUFBESTT1", OracleType.NVarChar).Value = dwData["VKPGAUFBESTT1"].ToString();
                    cmd.Parameters.Add("VKPGAUFBESTT2", OracleType.NVarChar).Value = dwData["VKPGAUFBESTT2"].ToString();
                    cmd.Parameters.Add("VKPGAUFBESTT3", OracleType.NVarChar).Value = dwData["VKPGAUFBESTT3"].ToString();
                    cmd.Parameters.Add("VKPGAUFBESTT4", OracleType.NVarChar).Value = dwData["VKPGAUFBESTT4"].ToString();
                    cmd.Parameters.Add("VKPKOMMIST1", OracleType.NVarChar).Value = dwData["VKPKOMMIST1"].ToString();
                    cmd.Parameters.Add("VKPKOMMIST2", OracleType.NVarChar).Value = dwData["VKPKOMMIST2"].ToString();
                    cmd.Parameters.Add("VKPKOMMIST3", OracleType.NVarChar).Value = dwData["VKPKOMMIST3"].ToString();
                    cmd.Parameters.Add("VKPKOMMIST4", OracleType.NVarChar).Value = dwData["VKPKOMMIST4"].ToString();
                    cmd.Parameters.Add("VKPFAKTT1", OracleType.NVarChar).Value = dwData["VKPFAKTT1"].ToString();
                    cmd.Parameters.Add("VKPFAKTT2", OracleType.NVarChar).Value = dwData["VKPFAKTT2"].ToString();
                    cmd.Parameters.Add("VKPFAKTT3", OracleType.NVarChar).Value = dwData["VKPFAKTT3"].ToString();
                    cmd.Parameters.Add("VKPFAKTT4", OracleType.NVarChar).Value = dwData["VKPFAKTT4"].ToString();
                    cmd.Parameters.Add("VKPVERST1", OracleType.NVarChar).Value = dwData["VKPVERST1"].ToString();
                    cmd.Parameters.Add("VKPVERST2", OracleType.NVarChar).Value = dwData["VKPVERST2"].ToString();
                    cmd.Parameters.Add("VKPVERST3", OracleType.NVarChar).Value = dwData["VKPVERST3"].ToString();
                    cmd.Parameters.Add("VKPVERST4", OracleType.NVarChar).Value = dwData["VKPVERST4"].ToString();
                    cmd.Parameters.Add("VKPEINTT1", OracleType.NVarChar).Value = dwData["VKPEINTT1"].ToString();
                    cmd.Parameters.Add("VKPEINTT2", OracleType.NVarChar).Value = dwData["VKPEINTT2"].ToString();
                    cmd.Parameters.Add("VKPEINTT3", OracleType.NVarChar).Value = dwData["VKPEINTT3"].ToString();
                    cmd.Parameters.Add("VKPEINTT4", OracleType.NVarChar).Value = dwData["VKPEINTT4"].ToString();
                    cmd.Parameters.Add("VKPOFFENT1", OracleType.NVarChar).Value = dwData["VKPOFFENT1"].ToString();
                    cmd.Parameters.Add("VKPOFFENT2", OracleType.NVarChar).Value = dwData["VKPOFFENT2"].ToString();
                    cmd.Parameters.Add("VKPOFFENT3", OracleType.NVarChar).Value = dwData["VKPOFFENT3"].ToString();
                    cmd.Parameters.Add("VKPOFFENT4", OracleType.NVarChar).Value = dwData["VKPOFFENT4"].ToString();
                    // These eight single columns are copied straight from the row. VKPLIEFTERM,
                    // VKPFREITERM, VKPVERSTERM and VKPLIEFEING are written here from four
                    // independent row values. Option 3 writes the same columns but ties them to a
                    // single input value.
                    cmd.Parameters.Add("VKPWVTERM", OracleType.NVarChar).Value = dwData["VKPWVTERM"].ToString();
                    cmd.Parameters.Add("VKPWUTERM", OracleType.NVarChar).Value = dwData["VKPWUTERM"].ToString();
                    cmd.Parameters.Add("VKPFREITERM", OracleType.NVarChar).Value = dwData["VKPFREITERM"].ToString();
                    cmd.Parameters.Add("VKPVERSTERM", OracleType.NVarChar).Value = dwData["VKPVERSTERM"].ToString();
                    cmd.Parameters.Add("VKPLIEFTERM", OracleType.NVarChar).Value = dwData["VKPLIEFTERM"].ToString();
                    cmd.Parameters.Add("VKPLIEFEING", OracleType.NVarChar).Value = dwData["VKPLIEFEING"].ToString();
                    cmd.Parameters.Add("VKPEINTTERM", OracleType.NVarChar).Value = dwData["VKPEINTTERM"].ToString();
                    cmd.Parameters.Add("VKPEINTEING", OracleType.NVarChar).Value = dwData["VKPEINTEING"].ToString();
                    // Slots 1 to 5 each bind VKPVERZEINGn, VKPVERZTERMn and VKPBESTTERMn straight
                    // from the row, fifteen parameters in all. Option 3 writes only slots 1 to 4,
                    // leaves VKPBESTTERMn alone, and computes VKPVERZEINGn instead of copying it.
                    cmd.Parameters.Add("VKPVERZEING1", OracleType.NVarChar).Value = dwData["VKPVERZEING1"].ToString();
                    cmd.Parameters.Add("VKPVERZTERM1", OracleType.NVarChar).Value = dwData["VKPVERZTERM1"].ToString();
                    cmd.Parameters.Add("VKPBESTTERM1", OracleType.NVarChar).Value = dwData["VKPBESTTERM1"].ToString();
                    cmd.Parameters.Add("VKPVERZEING2", OracleType.NVarChar).Value = dwData["VKPVERZEING2"].ToString();
                    cmd.Parameters.Add("VKPVERZTERM2", OracleType.NVarChar).Value = dwData["VKPVERZTERM2"].ToString();
                    cmd.Parameters.Add("VKPBESTTERM2", OracleType.NVarChar).Value = dwData["VKPBESTTERM2"].ToString();
                    cmd.Parameters.Add("VKPVERZEING3", OracleType.NVarChar).Value = dwData["VKPVERZEING3"].ToString();
                    cmd.Parameters.Add("VKPVERZTERM3", OracleType.NVarChar).Value = dwData["VKPVERZTERM3"].ToString();
                    cmd.Parameters.Add("VKPBESTTERM3", OracleType.NVarChar).Value = dwData["VKPBESTTERM3"].ToString();
                    cmd.Parameters.Add("VKPVERZEING4", OracleType.NVarChar).Value = dwData["VKPVERZEING4"].ToString();
                    cmd.Parameters.Add("VKPVERZTERM4", OracleType.NVarChar).Value = dwData["VKPVERZTERM4"].ToString();
                    cmd.Parameters.Add("VKPBESTTERM4", OracleType.NVarChar).Value = dwData["VKPBESTTERM4"].ToString();
                    cmd.Parameters.Add("VKPVERZEING5", OracleType.NVarChar).Value = dwData["VKPVERZEING5"].ToString();
                    cmd.Parameters.Add("VKPVERZTERM5", OracleType.NVarChar).Value = dwData["VKPVERZTERM5"].ToString();
                    cmd.Parameters.Add("VKPBESTTERM5", OracleType.NVarChar).Value = dwData["VKPBESTTERM5"].ToString();
                    // These ten columns end the first statement and are written again by the
                    // second statement from the same row values. Both statements therefore store
                    // the same text, and the final value of each column does not depend on which
                    // statement ran last.
                    cmd.Parameters.Add("VKPPREIS", OracleType.NVarChar).Value = dwData["VKPPREIS"].ToString();
                    cmd.Parameters.Add("VKPPREH", OracleType.NVarChar).Value = dwData["VKPPREH"].ToString();
                    cmd.Parameters.Add("VKPPOSWERT", OracleType.NVarChar).Value = dwData["VKPPOSWERT"].ToString();
                    cmd.Parameters.Add("VKPMGV", OracleType.NVarChar).Value = dwData["VKPMGV"].ToString();
                    cmd.Parameters.Add("VKPMGB", OracleType.NVarChar).Value = dwData["VKPMGB"].ToString();
                    cmd.Parameters.Add("VKPVERSLO", OracleType.NVarChar).Value = dwData["VKPVERSLO"].ToString();
                    cmd.Parameters.Add("VKPWAEHRSL", OracleType.NVarChar).Value = dwData["VKPWAEHRSL"].ToString();
                    cmd.Parameters.Add("VKPBETRAG", OracleType.NVarChar).Value = dwData["VKPBETRAG"].ToString();
                    cmd.Parameters.Add("VKPFAELLIG", OracleType.NVarChar).Value = dwData["VKPFAELLIG"].ToString();
                    // VKPFILLER2 is the last SET column before the WHERE clause. It appears at the
                    // end of both statements' SET lists.
                    cmd.Parameters.Add("VKPFILLER2", OracleType.NVarChar).Value = dwData["VKPFILLER2"].ToString();
                    // Sends the first statement. No value from this call is read here, and the
                    // method goes on to build the second statement whatever Connect2Proxy did with
                    // the first.
                    base.Connect2Proxy(cmd);
                    // A fresh command replaces the first one instead of reusing it, so it starts
                    // with an empty parameter collection. None of the first statement's parameters
                    // carry over, even though the two statements share the key and ten SET column
                    // names.
                    cmd = OracleDB.CreateCommand();
                    // The second statement covers the rest of the position's columns and repeats
                    // the ten shared ones. It uses the same five-column key, and the first
                    // statement wrote the key back unchanged, so it updates the same row the first
                    // statement updated.
                    cmd.CommandText = "UPDATE VKPOS SET VKPLVDAT=:VKPLVDAT,VKPEINTVON=:VKPEINTVON,VKPVALUTA=:VKPVALUTA,VKPVALDAT=:VKPVALDAT,VKPLIEFZEIT=:VKPLIEFZEIT,VKPLZEIT=:VKPLZEIT,VKPSTORDAT=:VKPSTORDAT,VKPNACHL=:VKPNACHL,VKPVERTKZ=:VKPVERTKZ,VKPVKNPOS=:VKPVKNPOS,VKPLTERMIN1=:VKPLTERMIN1,VKPLTART1=:VKPLTART1,VKPMENGEP1=:VKPMENGEP1,VKPLTERMIN2=:VKPLTERMIN2,VKPLTART2=:VKPLTART2,VKPMENGEP2=:VKPMENGEP2,VKPLTERMIN3=:VKPLTERMIN3,VKPLTART3=:VKPLTART3,VKPMENGEP3=:VKPMENGEP3,VKPLTERMIN4=:VKPLTERMIN4,VKPLTART4=:VKPLTART4,VKPMENGEP4=:VKPMENGEP4,VKPLTERMIN5=:VKPLTERMIN5,VKPLTART5=:VKPLTART5,VKPMENGEP5=:VKPMENGEP5,VKPSHOE=:VKPSHOE,VKPSLAE=:VKPSLAE,VKPOPTRLAE=:VKPOPTRLAE,VKPOPTART=:VKPOPTART,VKPSPUL=:VKPSPUL,VKPSPULG=:VKPSPULG,VKPSPULGV=:VKPSPULGV,VKPSPULGB=:VKPSPULGB,VKPSPULM=:VKPSPULM,VKPSPULMV=:VKPSPULMV,VKPSPULMB=:VKPSPULMB,VKPSPUL2=:VKPSPUL2,VKPSPULG2=:VKPSPULG2,VKPHUELSE=:VKPHUELSE,VKPKF=:VKPKF,VKPFDRES=:VKPFDRES,VKPWI=:VKPWI,VKPSCHLICHTGR=:VKPSCHLICHTGR,VKPSCHLICHTNR=:VKPSCHLICHTNR,VKPHABR=:VKPHABR,VKPVABR=:VKPVABR,VKPSETKZ=:VKPSETKZ,VKPPRGRP=:VKPPRGRP,VKPLFDNR=:VKPLFDNR,VKPARTPRGR=:VKPARTPRGR,VKPCOUPON=:VKPCOUPON,VKPPREIS=:VKPPREIS,VKPPREH=:VKPPREH,VKPPREHGRP=:VKPPREHGRP,VKPPREHFKT=:VKPPREHFKT,VKPPRKZ=:VKPPRKZ,VKPPREISPRF=:VKPPREISPRF,VKPUGSACHB=:VKPUGSACHB,VKPPRLPREIS=:VKPPRLPREIS,VKPPREISUG=:VKPPREISUG,VKPKONFEKT=:VKPKONFEKT,VKPPOSWERT=:VKPPOSWERT,VKPSTAFFELF=:VKPSTAFFELF,VKPVGUET=:VKPVGUET,VKPSONDERP=:VKPSONDERP,VKPINDEXNA1=:VKPINDEXNA1,VKPINDEXBA1=:VKPINDEXBA1,VKPINDEXWE1=:VKPINDEXWE1,VKPINDEXHS1=:VKPINDEXHS1,VKPINDEXNA2=:VKPINDEXNA2,VKPINDEXBA2=:VKPINDEXBA2,VKPINDEXWE2=:VKPINDEXWE2,VKPINDEXHS2=:VKPINDEXHS2,VKPINDEXNA3=:VKPINDEXNA3,VKPINDEXBA3=:VKPINDEXBA3,VKPINDEXWE3=:VKPINDEXWE3,VKPINDEXHS3=:VKPINDEXHS3,VKPKOAUFKRS=:VKPKOAUFKRS,VKPKOAUFLFD=:VKPKOAUFLFD,VKPKOAUFPOS=:VKPKOAUFPOS,VKPKOAUFART=:VKPKOAUFART,VKPARTPRF=:VKPARTPRF,VKPKZFREI=:VKPKZFREI,VKPFARBGRP=:VKPFARBGRP,VKPIAEDAT=:VKPIAEDAT,VKPEMENGEV=:VKPEMENGEV,VKPEMENGEB=:VKPEMENGEB,VKPPMENGE=:VKPPMENGE,VKPVERTEIL=:VKPVERTEIL,VKPWDECK=:VKPWDECK,VKPKANR=:VKPKANR,VKPKAPOS=:VKPKAPOS,VKPABLGRD=:VKPABLGRD,VKPGELISTET=:VKPGELISTET,VKPKONKURENT=:VKPKONKURENT,VKPKPREIS=:VKPKPREIS,VKPHOCHRECH=:VKPHOCHRECH,VKPERFOLG=:VKPERFOLG,VKPANT=:VKPANT,VKPANTSAV=:VKPANTSAV,VKPSIGNED=:VKPSIGNED,VKPABS=:VKPABS,VKPABRKZ=:VKPABRKZ,VKPNOCOUNT=:VKPNOCOUNT,VKPEXAUFKRS=:VKPEXAUFKRS,VKPEXAUFLFD=:VKPEXAUFLFD,VKPEXAUFPOS=:VKPEXAUFPOS,VKPEXART=:VKPEXART,VKPEXVAR=:VKPEXVAR,VKPEXDESS=:VKPEXDESS,VKPEXCOLORIT=:VKPEXCOLORIT,VKPRAPLG=:VKPRAPLG,VKPRAPWDT=:VKPRAPWDT,VKPGESSTA=:VKPGESSTA,VKPARTSTA=:VKPARTSTA,VKPPRSTA=:VKPPRSTA,VKPBSTSTA=:VKPBSTSTA,VKPTERMSTA=:VKPTERMSTA,VKPMGV=:VKPMGV,VKPMGB=:VKPMGB,VKPMGZU=:VKPMGZU,VKPSTV=:VKPSTV,VKPSTB=:VKPSTB,VKPSTZU=:VKPSTZU,VKPSTLGV=:VKPSTLGV,VKPSTLGB=:VKPSTLGB,VKPPAS=:VKPPAS,VKPPAI=:VKPPAI,VKPTSTS=:VKPTSTS,VKPTSTI=:VKPTSTI,VKPTSTLG=:VKPTSTLG,VKPTSTMAX=:VKPTSTMAX,VKPUBLI=:VKPUBLI,VKPAZUTEIL=:VKPAZUTEIL,VKPERSART=:VKPERSART,VKPZUTART=:VKPZUTART,VKPZSBER=:VKPZSBER,VKPFA=:VKPFA,VKPGA=:VKPGA,VKPQA=:VKPQA,VKPMAART=:VKPMAART,VKPMAFZST=:VKPMAFZST,VKPZUSAM=:VKPZUSAM,VKPZUDOPA=:VKPZUDOPA,VKPZUDPA=:VKPZUDPA,VKPGENEHM=:VKPGENEHM,VKPMUVERT=:VKPMUVERT,VKPZRUECK=:VKPZRUECK,VKPZKDAT=:VKPZKDAT,VKPZKBEN=:VKPZKBEN,VKPSTKNEUTR=:VKPSTKNEUTR,VKPPARTGL=:VKPPARTGL,VKPKONFKZ=:VKPKONFKZ,VKPKETTELN=:VKPKETTELN,VKPRESSACHB=:VKPRESSACHB,VKPLAEVON=:VKPLAEVON,VKPLAEBIS=:VKPLAEBIS,VKPSTDLAE=:VKPSTDLAE,VKPSFERTKZ=:VKPSFERTKZ,VKPREGEL=:VKPREGEL,VKPZUTPRIO=:VKPZUTPRIO,VKPSTAFFNR=:VKPSTAFFNR,VKPMAXPKT=:VKPMAXPKT,VKPANZ1=:VKPANZ1,VKPLAENGE1=:VKPLAENGE1,VKPBREITE1=:VKPBREITE1,VKPANZ2=:VKPANZ2,VKPLAENGE2=:VKPLAENGE2,VKPBREITE2=:VKPBREITE2,VKPANZ3=:VKPANZ3,VKPLAENGE3=:VKPLAENGE3,VKPBREITE3=:VKPBREITE3,VKPANZ4=:VKPANZ4,VKPLAENGE4=:VKPLAENGE4,VKPBREITE4=:VKPBREITE4,VKPANZ5=:VKPANZ5,VKPLAENGE5=:VKPLAENGE5,VKPBREITE5=:VKPBREITE5,VKPFIXMASS=:VKPFIXMASS,VKPURLAND=:VKPURLAND,VKPPRFBEG=:VKPPRFBEG,VKPPRFVKD=:VKPPRFVKD,VKPEINWERK=:VKPEINWERK,VKPWERK=:VKPWERK,VKPQPKTH=:VKPQPKTH,VKPQPKTLH=:VKPQPKTLH,VKPRICHGL=:VKPRICHGL,VKPWSCHTXT=:VKPWSCHTXT,VKPFILLER1=:VKPFILLER1,VKPABRUF=:VKPABRUF,VKPLIEFKOMP=:VKPLIEFKOMP,VKPVERSART=:VKPVERSART,VKPZUSATZ=:VKPZUSATZ,VKPKDKOMM=:VKPKDKOMM,VKPLTEILNR=:VKPLTEILNR,VKPVERSLO=:VKPVERSLO,VKPAUTOFREI=:VKPAUTOFREI,VKPSTRECKE=:VKPSTRECKE,VKPANGETEXT=:VKPANGETEXT,VKPANGEWIE=:VKPANGEWIE,VKPBESTTEXT=:VKPBESTTEXT,VKPBESTWIE=:VKPBESTWIE,VKPLIEFTEXT=:VKPLIEFTEXT,VKPLIEFWIE=:VKPLIEFWIE,VKPRECHTEXT=:VKPRECHTEXT,VKPRECHWIE=:VKPRECHWIE,VKPLVORTEXT=:VKPLVORTEXT,VKPLVORWIE=:VKPLVORWIE,VKPIVVTTEXT=:VKPIVVTTEXT,VKPIVVTWIE=:VKPIVVTWIE,VKPIVDITEXT=:VKPIVDITEXT,VKPIVDIWIE=:VKPIVDIWIE,VKPARTTEXT=:VKPARTTEXT,VKPANGEALLG=:VKPANGEALLG,VKPBESTALLG=:VKPBESTALLG,VKPLIEFALLG=:VKPLIEFALLG,VKPRECHALLG=:VKPRECHALLG,VKPLVORALLG=:VKPLVORALLG,VKPIVVTALLG=:VKPIVVTALLG,VKPIVDIALLG=:VKPIVDIALLG,VKPANL1TXT=:VKPANL1TXT,VKPANL2TXT=:VKPANL2TXT,VKPANL3TXT=:VKPANL3TXT,VKPAGT=:VKPAGT,VKPAUF1=:VKPAUF1,VKPAUF2=:VKPAUF2,VKPAUF3=:VKPAUF3,VKPDISPO=:VKPDISPO,VKPDDBENID=:VKPDDBENID,VKPDDAUFTNR=:VKPDDAUFTNR,VKPEKOLL=:VKPEKOLL,VKPEART=:VKPEART,VKPEFARBE=:VKPEFARBE,VKPLVERD=:VKPLVERD,VKPWOBST=:VKPWOBST,VKPEAKZ=:VKPEAKZ,VKPWAEHRSL=:VKPWAEHRSL,VKPKURS=:VKPKURS,VKPBETRAG=:VKPBETRAG,VKPHWAEHRSL=:VKPHWAEHRSL,VKPHEUROKURS=:VKPHEUROKURS,VKPHEUROKURSVK=:VKPHEUROKURSVK,VKPFEUROKURS=:VKPFEUROKURS,VKPFEUROKURSVK=:VKPFEUROKURSVK,VKPTERMNR=:VKPTERMNR,VKPFAELLIG=:VKPFAELLIG,VKPSICHER=:VKPSICHER,VKPSICHP=:VKPSICHP,VKPAKKRED=:VKPAKKRED,VKPBESTPOS=:VKPBESTPOS,VKPDBLATT=:VKPDBLATT,VKPTBRIEF=:VKPTBRIEF,VKPARTBILD=:VKPARTBILD,VKPFORMAT=:VKPFORMAT,VKPZEUGNIS=:VKPZEUGNIS,VKPPLANKRS=:VKPPLANKRS,VKPPLANLFD=:VKPPLANLFD,VKPRES1=:VKPRES1,VKPRES2=:VKPRES2,VKPVKZUABVH=:VKPVKZUABVH,VKPVKZUSAMP=:VKPVKZUSAMP,VKPVKZUADR=:VKPVKZUADR,VKPFKSPKZ=:VKPFKSPKZ,VKPFKSPRD=:VKPFKSPRD,VKPFKSPTD=:VKPFKSPTD,VKPKREDLIM=:VKPKREDLIM,VKPSWING=:VKPSWING,VKPRAITING=:VKPRAITING,VKPVERSCHL=:VKPVERSCHL,VKPKREDBIS=:VKPKREDBIS,VKPKREDVON=:VKPKREDVON,VKPLUEBKZ=:VKPLUEBKZ,VKPFRDAT=:VKPFRDAT,VKPFRZEIT=:VKPFRZEIT,VKPFRBENID=:VKPFRBENID,VKPFRKZ=:VKPFRKZ,VKPCUSIGNED=:VKPCUSIGNED,VKPSTPROV=:VKPSTPROV,VKPSTFRACHT=:VKPSTFRACHT,VKPSTFRME=:VKPSTFRME,VKPSTIMP=:VKPSTIMP,VKPSTVERS=:VKPSTVERS,VKPSTZOLL=:VKPSTZOLL,VKPFRGRENZ=:VKPFRGRENZ,VKPFRGRME=:VKPFRGRME,VKPVERSGRENZ=:VKPVERSGRENZ,VKPZTARIF=:VKPZTARIF,VKPEDIKZ=:VKPEDIKZ,VKPKOMMNR=:VKPKOMMNR,VKPKOMMPOS=:VKPKOMMPOS,VKPEDIDAT=:VKPEDIDAT,VKPEDIZEIT=:VKPEDIZEIT,VKPURBESTPOS=:VKPURBESTPOS,VKPVERTRNRK=:VKPVERTRNRK,VKPVERTRPOSK=:VKPVERTRPOSK,VKPOPREIS=:VKPOPREIS,VKPOMENGE=:VKPOMENGE,VKPWUTERMKO=:VKPWUTERMKO,VKPKZERSATZ=:VKPKZERSATZ,VKPBUSIMODE=:VKPBUSIMODE,VKPEXMANDANT=:VKPEXMANDANT,VKPRUECKTG=:VKPRUECKTG,VKPLIEFTERMN=:VKPLIEFTERMN,VKPVERARBSTA=:VKPVERARBSTA,VKPCTO=:VKPCTO,VKPVTRNRK2=:VKPVTRNRK2,VKPVTRPOSK2=:VKPVTRPOSK2,VKPAENTIME=:VKPAENTIME,VKPMAINPROG=:VKPMAINPROG,VKPSAMPTYP=:VKPSAMPTYP,VKPUSRSTA=:VKPUSRSTA,VKPACCVERS=:VKPACCVERS,VKPLIART=:VKPLIART,VKPDELTAE=:VKPDELTAE,VKPLIART2=:VKPLIART2,VKPDELTAE2=:VKPDELTAE2,VKPLIART3=:VKPLIART3,VKPDELTAE3=:VKPDELTAE3,VKPLINKMARK=:VKPLINKMARK,VKPFILLER2=:VKPFILLER2 WHERE    VKPMANDANT=:VKPMANDANT AND VKPSA=:VKPSA AND VKPAUFKRS=:VKPAUFKRS AND VKPAUFLFD=:VKPAUFLFD AND VKPAUFPOS=:VKPAUFPOS";
                    // The key parameters are added again because the new command's collection is
                    // empty. They are the same five values as before, read a second time from
                    // dwData, so the two statements cannot target different keys within one call.
                    cmd.Parameters.Add("VKPMANDANT", OracleType.NVarChar).Value = dwData["VKPMANDANT"].ToString();
                    cmd.Parameters.Add("VKPSA", OracleType.NVarChar).Value = dwData["VKPSA"].ToString();
                    cmd.Parameters.Add("VKPAUFKRS", OracleType.NVarChar).Value = dwData["VKPAUFKRS"].ToString();
                    cmd.Parameters.Add("VKPAUFLFD", OracleType.NVarChar).Value = dwData["VKPAUFLFD"].ToString();
                    cmd.Parameters.Add("VKPAUFPOS", OracleType.NVarChar).Value = dwData["VKPAUFPOS"].ToString();
                    // The non-key columns begin here and follow the order of the SET list, so a
                    // column sits at the same relative place in the SQL text and in this list.
                    // That order only helps reading; it has no effect on binding.
                    cmd.Parameters.Add("VKPLVDAT", OracleType.NVarChar).Value = dwData["VKPLVDAT"].ToString();
                    cmd.Parameters.Add("VKPEINTVON", OracleType.NVarChar).Value = dwData["VKPEINTVON"].ToString();
                    cmd.Parameters.Add("VKPVALUTA", OracleType.NVarChar).Value = dwData["VKPVALUTA"].ToString();
                    cmd.Parameters.Add("VKPVALDAT", OracleType.NVarChar).Value = dwData["VKPVALDAT"].ToString();
                    cmd.Parameters.Add("VKPLIEFZEIT", OracleType.NVarChar).Value = dwData["VKPLIEFZEIT"].ToString();
                    cmd.Parameters.Add("VKPLZEIT", OracleType.NVarChar).Value = dwData["VKPLZEIT"].ToString();
                    cmd.Parameters.Add("VKPSTORDAT", OracleType.NVarChar).Value = dwData["VKPSTORDAT"].ToString();
                    cmd.Parameters.Add("VKPNACHL", OracleType.NVarChar).Value = dwData["VKPNACHL"].ToString();
                    cmd.Parameters.Add("VKPVERTKZ", OracleType.NVarChar).Value = dwData["VKPVERTKZ"].ToString();
                    cmd.Parameters.Add("VKPVKNPOS", OracleType.NVarChar).Value = dwData["VKPVKNPOS"].ToString();
                    // Five numbered groups, VKPLTERMINn, VKPLTARTn and VKPMENGEPn for n = 1 to 5,
                    // give fifteen parameters up to VKPMENGEP5. Each is taken as is from the row,
                    // with no check that a group is complete.
                    cmd.Parameters.Add("VKPLTERMIN1", OracleType.NVarChar).Value = dwData["VKPLTERMIN1"].ToString();
                    cmd.Parameters.Add("VKPLTART1", OracleType.NVarChar).Value = dwData["VKPLTART1"].ToString();
                    cmd.Parameters.Add("VKPMENGEP1", OracleType.NVarChar).Value = dwData["VKPMENGEP1"].ToString();
                    cmd.Parameters.Add("VKPLTERMIN2", OracleType.NVarChar).Value = dwData["VKPLTERMIN2"].ToString();
                    cmd.Parameters.Add("VKPLTART2", OracleType.NVarChar).Value = dwData["VKPLTART2"].ToString();
                    cmd.Parameters.Add("VKPMENGEP2", OracleType.NVarChar).Value = dwData["VKPMENGEP2"].ToString();
                    cmd.Parameters.Add("VKPLTERMIN3", OracleType.NVarChar).Value = dwData["VKPLTERMIN3"].ToString();
                    cmd.Parameters.Add("VKPLTART3", OracleType.NVarChar).Value = dwData["VKPLTART3"].ToString();
                    cmd.Parameters.Add("VKPMENGEP3", OracleType.NVarChar).Value = dwData["VKPMENGEP3"].ToString();
                    cmd.Parameters.Add("VKPLTERMIN4", OracleType.NVarChar).Value = dwData["VKPLTERMIN4"].ToString();
                    cmd.Parameters.Add("VKPLTART4", OracleType.NVarChar).Value = dwData["VKPLTART4"].ToString();
                    cmd.Parameters.Add("VKPMENGEP4", OracleType.NVarChar).Value = dwData["VKPMENGEP4"].ToString();
                    cmd.Parameters.Add("VKPLTERMIN5", OracleType.NVarChar).Value = dwData["VKPLTERMIN5"].ToString();
                    cmd.Parameters.Add("VKPLTART5", OracleType.NVarChar).Value = dwData["VKPLTART5"].ToString();
                    cmd.Parameters.Add("VKPMENGEP5", OracleType.NVarChar).Value = dwData["VKPMENGEP5"].ToString();
                    cmd.Parameters.Add("VKPSHOE", OracleType.NVarChar).Value = dwData["VKPSHOE"].ToString();
                    cmd.Parameters.Add("VKPSLAE", OracleType.NVarChar).Value = dwData["VKPSLAE"].ToString();
                    cmd.Parameters.Add("VKPOPTRLAE", OracleType.NVarChar).Value = dwData["VKPOPTRLAE"].ToString();
                    cmd.Parameters.Add("VKPOPTART", OracleType.NVarChar).Value = dwData["VKPOPTART"].ToString();
                    // The VKPSPUL columns, with their G, GV, GB, M, MV, MB and 2 variants, are
                    // nine separate columns, each bound to its own row value.
                    cmd.Parameters.Add("VKPSPUL", OracleType.NVarChar).Value = dwData["VKPSPUL"].ToString();
                    cmd.Parameters.Add("VKPSPULG", OracleType.NVarChar).Value = dwData["VKPSPULG"].ToString();
                    cmd.Parameters.Add("VKPSPULGV", OracleType.NVarChar).Value = dwData["VKPSPULGV"].ToString();
                    cmd.Parameters.Add("VKPSPULGB", OracleType.NVarChar).Value = dwData["VKPSPULGB"].ToString();
                    cmd.Parameters.Add("VKPSPULM", OracleType.NVarChar).Value = dwData["VKPSPULM"].ToString();
                    cmd.Parameters.Add("VKPSPULMV", OracleType.NVarChar).Value = dwData["VKPSPULMV"].ToString();
                    cmd.Parameters.Add("VKPSPULMB", OracleType.NVarChar).Value = dwData["VKPSPULMB"].ToString();
                    cmd.Parameters.Add("VKPSPUL2", OracleType.NVarChar).Value = dwData["VKPSPUL2"].ToString();
                    cmd.Parameters.Add("VKPSPULG2", OracleType.NVarChar).Value = dwData["VKPSPULG2"].ToString();
                    cmd.Parameters.Add("VKPHUELSE", OracleType.NVarChar).Value = dwData["VKPHUELSE"].ToString();
                    cmd.Parameters.Add("VKPKF", OracleType.NVarChar).Value = dwData["VKPKF"].ToString();
                    cmd.Parameters.Add("VKPFDRES", OracleType.NVarChar).Value = dwData["VKPFDRES"].ToString();
                    cmd.Parameters.Add("VKPWI", OracleType.NVarChar).Value = dwData["VKPWI"].ToString();
                    cmd.Parameters.Add("VKPSCHLICHTGR", OracleType.NVarChar).Value = dwData["VKPSCHLICHTGR"].ToString();
                    cmd.Parameters.Add("VKPSCHLICHTNR", OracleType.NVarChar).Value = dwData["VKPSCHLICHTNR"].ToString();
                    cmd.Parameters.Add("VKPHABR", OracleType.NVarChar).Value = dwData["VKPHABR"].ToString();
                    cmd.Parameters.Add("VKPVABR", OracleType.NVarChar).Value = dwData["VKPVABR"].ToString();
                    cmd.Parameters.Add("VKPSETKZ", OracleType.NVarChar).Value = dwData["VKPSETKZ"].ToString();
                    cmd.Parameters.Add("VKPPRGRP", OracleType.NVarChar).Value = dwData["VKPPRGRP"].ToString();
                    cmd.Parameters.Add("VKPLFDNR", OracleType.NVarChar).Value = dwData["VKPLFDNR"].ToString();
                    cmd.Parameters.Add("VKPARTPRGR", OracleType.NVarChar).Value = dwData["VKPARTPRGR"].ToString();
                    cmd.Parameters.Add("VKPCOUPON", OracleType.NVarChar).Value = dwData["VKPCOUPON"].ToString();
                    // VKPPREIS and VKPPREH are bound again here with the same ToString text as in
                    // the first statement. They are two of the ten shared columns.
                    cmd.Parameters.Add("VKPPREIS", OracleType.NVarChar).Value = dwData["VKPPREIS"].ToString();
                    cmd.Parameters.Add("VKPPREH", OracleType.NVarChar).Value = dwData["VKPPREH"].ToString();
                    cmd.Parameters.Add("VKPPREHGRP", OracleType.NVarChar).Value = dwData["VKPPREHGRP"].ToString();
                    cmd.Parameters.Add("VKPPREHFKT", OracleType.NVarChar).Value = dwData["VKPPREHFKT"].ToString();
                    cmd.Parameters.Add("VKPPRKZ", OracleType.NVarChar).Value = dwData["VKPPRKZ"].ToString();
                    cmd.Parameters.Add("VKPPREISPRF", OracleType.NVarChar).Value = dwData["VKPPREISPRF"].ToString();
                    cmd.Parameters.Add("VKPUGSACHB", OracleType.NVarChar).Value = dwData["VKPUGSACHB"].ToString();
                    cmd.Parameters.Add("VKPPRLPREIS", OracleType.NVarChar).Value = dwData["VKPPRLPREIS"].ToString();
                    cmd.Parameters.Add("VKPPREISUG", OracleType.NVarChar).Value = dwData["VKPPREISUG"].ToString();
                    cmd.Parameters.Add("VKPKONFEKT", OracleType.NVarChar).Value = dwData["VKPKONFEKT"].ToString();
                    cmd.Parameters.Add("VKPPOSWERT", OracleType.NVarChar).Value = dwData["VKPPOSWERT"].ToString();
                    cmd.Parameters.Add("VKPSTAFFELF", OracleType.NVarChar).Value = dwData["VKPSTAFFELF"].ToString();
                    cmd.Parameters.Add("VKPVGUET", OracleType.NVarChar).Value = dwData["VKPVGUET"].ToString();
                    cmd.Parameters.Add("VKPSONDERP", OracleType.NVarChar).Value = dwData["VKPSONDERP"].ToString();
                    // Three numbered groups of four, VKPINDEXNAn, VKPINDEXBAn, VKPINDEXWEn and
                    // VKPINDEXHSn for n = 1 to 3, give twelve parameters, each copied unchanged
                    // from the row.
                    cmd.Parameters.Add("VKPINDEXNA1", OracleType.NVarChar).Value = dwData["VKPINDEXNA1"].ToString();
                    cmd.Parameters.Add("VKPINDEXBA1", OracleType.NVarChar).Value = dwData["VKPINDEXBA1"].ToString();
                    cmd.Parameters.Add("VKPINDEXWE1", OracleType.NVarChar).Value = dwData["VKPINDEXWE1"].ToString();
                    cmd.Parameters.Add("VKPINDEXHS1", OracleType.NVarChar).Value = dwData["VKPINDEXHS1"].ToString();
                    cmd.Parameters.Add("VKPINDEXNA2", OracleType.NVarChar).Value = dwData["VKPINDEXNA2"].ToString();
                    cmd.Parameters.Add("VKPINDEXBA2", OracleType.NVarChar).Value = dwData["VKPINDEXBA2"].ToString();
                    cmd.Parameters.Add("VKPINDEXWE2", OracleType.NVarChar).Value = dwData["VKPINDEXWE2"].ToString();
                    cmd.Parameters.Add("VKPINDEXHS2", OracleType.NVarChar).Value = dwData["VKPINDEXHS2"].ToString();
                    cmd.Parameters.Add("VKPINDEXNA3", OracleType.NVarChar).Value = dwData["VKPINDEXNA3"].ToString();
                    cmd.Parameters.Add("VKPINDEXBA3", OracleType.NVarChar).Value = dwData["VKPINDEXBA3"].ToString();
                    cmd.Parameters.Add("VKPINDEXWE3", OracleType.NVarChar).Value = dwData["VKPINDEXWE3"].ToString();
                    cmd.Parameters.Add("VKPINDEXHS3", OracleType.NVarChar).Value = dwData["VKPINDEXHS3"].ToString();
                    // VKPKOAUFKRS, VKPKOAUFLFD and VKPKOAUFPOS share stems with key columns but
                    // are ordinary SET columns. They are not part of the WHERE clause, so changing
                    // them in dwData rewrites their stored values and does not select a different
                    // row.
                    cmd.Parameters.Add("VKPKOAUFKRS", OracleType.NVarChar).Value = dwData["VKPKOAUFKRS"].ToString();
                    cmd.Parameters.Add("VKPKOAUFLFD", OracleType.NVarChar).Value = dwData["VKPKOAUFLFD"].ToString();
                    cmd.Parameters.Add("VKPKOAUFPOS", OracleType.NVarChar).Value = dwData["VKPKOAUFPOS"].ToString();
                    cmd.Parameters.Add("VKPKOAUFART", OracleType.NVarChar).Value = dwData["VKPKOAUFART"].ToString();
                    cmd.Parameters.Add("VKPARTPRF", OracleType.NVarChar).Value = dwData["VKPARTPRF"].ToString();
                    cmd.Parameters.Add("VKPKZFREI", OracleType.NVarChar).Value = dwData["VKPKZFREI"].ToString();
                    cmd.Parameters.Add("VKPFARBGRP", OracleType.NVarChar).Value = dwData["VKPFARBGRP"].ToString();
                    cmd.Parameters.Add("VKPIAEDAT", OracleType.NVarChar).Value = dwData["VKPIAEDAT"].ToString();
                    cmd.Parameters.Add("VKPEMENGEV", OracleType.NVarChar).Value = dwData["VKPEMENGEV"].ToString();
                    cmd.Parameters.Add("VKPEMENGEB", OracleType.NVarChar).Value = dwData["VKPEMENGEB"].ToString();
                    cmd.Parameters.Add("VKPPMENGE", OracleType.NVarChar).Value = dwData["VKPPMENGE"].ToString();
                    cmd.Parameters.Add("VKPVERTEIL", OracleType.NVarChar).Value = dwData["VKPVERTEIL"].ToString();
                    cmd.Parameters.Add("VKPWDECK", OracleType.NVarChar).Value = dwData["VKPWDECK"].ToString();
                    cmd.Parameters.Add("VKPKANR", OracleType.NVarChar).Value = dwData["VKPKANR"].ToString();
                    cmd.Parameters.Add("VKPKAPOS", OracleType.NVarChar).Value = dwData["VKPKAPOS"].ToString();
                    cmd.Parameters.Add("VKPABLGRD", OracleType.NVarChar).Value = dwData["VKPABLGRD"].ToString();
                    cmd.Parameters.Add("VKPGELISTET", OracleType.NVarChar).Value = dwData["VKPGELISTET"].ToString();
                    cmd.Parameters.Add("VKPKONKURENT", OracleType.NVarChar).Value = dwData["VKPKONKURENT"].ToString();
                    cmd.Parameters.Add("VKPKPREIS", OracleType.NVarChar).Value = dwData["VKPKPREIS"].ToString();
                    cmd.Parameters.Add("VKPHOCHRECH", OracleType.NVarChar).Value = dwData["VKPHOCHRECH"].ToString();
                    cmd.Parameters.Add("VKPERFOLG", OracleType.NVarChar).Value = dwData["VKPERFOLG"].ToString();
                    cmd.Parameters.Add("VKPANT", OracleType.NVarChar).Value = dwData["VKPANT"].ToString();
                    cmd.Parameters.Add("VKPANTSAV", OracleType.NVarChar).Value = dwData["VKPANTSAV"].ToString();
                    cmd.Parameters.Add("VKPSIGNED", OracleType.NVarChar).Value = dwData["VKPSIGNED"].ToString();
                    cmd.Parameters.Add("VKPABS", OracleType.NVarChar).Value = dwData["VKPABS"].ToString();
                    cmd.Parameters.Add("VKPABRKZ", OracleType.NVarChar).Value = dwData["VKPABRKZ"].ToString();
                    cmd.Parameters.Add("VKPNOCOUNT", OracleType.NVarChar).Value = dwData["VKPNOCOUNT"].ToString();
                    // VKPEXAUFKRS, VKPEXAUFLFD and VKPEXAUFPOS are also plain SET columns. Like
                    // the VKPKO group above, they do not take part in finding the row.
                    cmd.Parameters.Add("VKPEXAUFKRS", OracleType.NVarChar).Value = dwData["VKPEXAUFKRS"].ToString();
                    cmd.Parameters.Add("VKPEXAUFLFD", OracleType.NVarChar).Value = dwData["VKPEXAUFLFD"].ToString();
                    cmd.Parameters.Add("VKPEXAUFPOS", OracleType.NVarChar).Value = dwData["VKPEXAUFPOS"].ToString();
                    cmd.Parameters.Add("VKPEXART", OracleType.NVarChar).Value = dwData["VKPEXART"].ToString();
                    cmd.Parameters.Add("VKPEXVAR", OracleType.NVarChar).Value = dwData["VKPEXVAR"].ToString();
                    cmd.Parameters.Add("VKPEXDESS", OracleType.NVarChar).Value = dwData["VKPEXDESS"].ToString();
                    cmd.Parameters.Add("VKPEXCOLORIT", OracleType.NVarChar).Value = dwData["VKPEXCOLORIT"].ToString();
                    cmd.Parameters.Add("VKPRAPLG", OracleType.NVarChar).Value = dwData["VKPRAPLG"].ToString();
                    cmd.Parameters.Add("VKPRAPWDT", OracleType.NVarChar).Value = dwData["VKPRAPWDT"].ToString();
                    // The status-named columns VKPGESSTA and VKPTERMSTA are copied from the row
                    // here. Option 3 overwrites the same two columns with fixed values instead.
                    cmd.Parameters.Add("VKPGESSTA", OracleType.NVarChar).Value = dwData["VKPGESSTA"].ToString();
                    cmd.Parameters.Add("VKPARTSTA", OracleType.NVarChar).Value = dwData["VKPARTSTA"].ToString();
                    cmd.Parameters.Add("VKPPRSTA", OracleType.NVarChar).Value = dwData["VKPPRSTA"].ToString();
                    cmd.Parameters.Add("VKPBSTSTA", OracleType.NVarChar).Value = dwData["VKPBSTSTA"].ToString();
                    cmd.Parameters.Add("VKPTERMSTA", OracleType.NVarChar).Value = dwData["VKPTERMSTA"].ToString();
                    // VKPMGV and VKPMGB repeat from the first statement, while VKPMGZU is written
                    // only by this statement.
                    cmd.Parameters.Add("VKPMGV", OracleType.NVarChar).Value = dwData["VKPMGV"].ToString();
                    cmd.Parameters.Add("VKPMGB", OracleType.NVarChar).Value = dwData["VKPMGB"].ToString();
                    cmd.Parameters.Add("VKPMGZU", OracleType.NVarChar).Value = dwData["VKPMGZU"].ToString();
                    cmd.Parameters.Add("VKPSTV", OracleType.NVarChar).Value = dwData["VKPSTV"].ToString();
                    cmd.Parameters.Add("VKPSTB", OracleType.NVarChar).Value = dwData["VKPSTB"].ToString();
                    cmd.Parameters.Add("VKPSTZU", OracleType.NVarChar).Value = dwData["VKPSTZU"].ToString();
                    cmd.Parameters.Add("VKPSTLGV", OracleType.NVarChar).Value = dwData["VKPSTLGV"].ToString();
                    cmd.Parameters.Add("VKPSTLGB", OracleType.NVarChar).Value = dwData["VKPSTLGB"].ToString();
                    cmd.Parameters.Add("VKPPAS", OracleType.NVarChar).Value = dwData["VKPPAS"].ToString();
                    cmd.Parameters.Add("VKPPAI", OracleType.NVarChar).Value = dwData["VKPPAI"].ToString();
                    cmd.Parameters.Add("VKPTSTS", OracleType.NVarChar).Value = dwData["VKPTSTS"].ToString();
                    cmd.Parameters.Add("VKPTSTI", OracleType.NVarChar).Value = dwData["VKPTSTI"].ToString();
                    cmd.Parameters.Add("VKPTSTLG", OracleType.NVarChar).Value = dwData["VKPTSTLG"].ToString();
                    cmd.Parameters.Add("VKPTSTMAX", OracleType.NVarChar).Value = dwData["VKPTSTMAX"].ToString();
                    cmd.Parameters.Add("VKPUBLI", OracleType.NVarChar).Value = dwData["VKPUBLI"].ToString();
                    cmd.Parameters.Add("VKPAZUTEIL", OracleType.NVarChar).Value = dwData["VKPAZUTEIL"].ToString();
                    cmd.Parameters.Add("VKPERSART", OracleType.NVarChar).Value = dwData["VKPERSART"].ToString();
                    cmd.Parameters.Add("VKPZUTART", OracleType.NVarChar).Value = dwData["VKPZUTART"].ToString();
                    cmd.Parameters.Add("VKPZSBER", OracleType.NVarChar).Value = dwData["VKPZSBER"].ToString();
                    cmd.Parameters.Add("VKPFA", OracleType.NVarChar).Value = dwData["VKPFA"].ToString();
                    cmd.Parameters.Add("VKPGA", OracleType.NVarChar).Value = dwData["VKPGA"].ToString();
                    cmd.Parameters.Add("VKPQA", OracleType.NVarChar).Value = dwData["VKPQA"].ToString();
                    cmd.Parameters.Add("VKPMAART", OracleType.NVarChar).Value = dwData["VKPMAART"].ToString();
                    cmd.Parameters.Add("VKPMAFZST", OracleType.NVarChar).Value = dwData["VKPMAFZST"].ToString();
                    cmd.Parameters.Add("VKPZUSAM", OracleType.NVarChar).Value = dwData["VKPZUSAM"].ToString();
                    cmd.Parameters.Add("VKPZUDOPA", OracleType.NVarChar).Value = dwData["VKPZUDOPA"].ToString();
                    cmd.Parameters.Add("VKPZUDPA", OracleType.NVarChar).Value = dwData["VKPZUDPA"].ToString();
                    cmd.Parameters.Add("VKPGENEHM", OracleType.NVarChar).Value = dwData["VKPGENEHM"].ToString();
                    cmd.Parameters.Add("VKPMUVERT", OracleType.NVarChar).Value = dwData["VKPMUVERT"].ToString();
                    cmd.Parameters.Add("VKPZRUECK", OracleType.NVarChar).Value = dwData["VKPZRUECK"].ToString();
                    cmd.Parameters.Add("VKPZKDAT", OracleType.NVarChar).Value = dwData["VKPZKDAT"].ToString();
                    cmd.Parameters.Add("VKPZKBEN", OracleType.NVarChar).Value = dwData["VKPZKBEN"].ToString();
                    cmd.Parameters.Add("VKPSTKNEUTR", OracleType.NVarChar).Value = dwData["VKPSTKNEUTR"].ToString();
                    cmd.Parameters.Add("VKPPARTGL", OracleType.NVarChar).Value = dwData["VKPPARTGL"].ToString();
                    cmd.Parameters.Add("VKPKONFKZ", OracleType.NVarChar).Value = dwData["VKPKONFKZ"].ToString();
                    cmd.Parameters.Add("VKPKETTELN", OracleType.NVarChar).Value = dwData["VKPKETTELN"].ToString();
                    cmd.Parameters.Add("VKPRESSACHB", OracleType.NVarChar).Value = dwData["VKPRESSACHB"].ToString();
                    cmd.Parameters.Add("VKPLAEVON", OracleType.NVarChar).Value = dwData["VKPLAEVON"].ToString();
                    cmd.Parameters.Add("VKPLAEBIS", OracleType.NVarChar).Value = dwData["VKPLAEBIS"].ToString();
                    cmd.Parameters.Add("VKPSTDLAE", OracleType.NVarChar).Value = dwData["VKPSTDLAE"].ToString();
                    cmd.Parameters.Add("VKPSFERTKZ", OracleType.NVarChar).Value = dwData["VKPSFERTKZ"].ToString();
                    cmd.Parameters.Add("VKPREGEL", OracleType.NVarChar).Value = dwData["VKPREGEL"].ToString();
                    cmd.Parameters.Add("VKPZUTPRIO", OracleType.NVarChar).Value = dwData["VKPZUTPRIO"].ToString();
                    cmd.Parameters.Add("VKPSTAFFNR", OracleType.NVarChar).Value = dwData["VKPSTAFFNR"].ToString();
                    cmd.Parameters.Add("VKPMAXPKT", OracleType.NVarChar).Value = dwData["VKPMAXPKT"].ToString();
                    // Five numbered triples, VKPANZn, VKPLAENGEn and VKPBREITEn for n = 1 to 5,
                    // give fifteen parameters in all.
                    cmd.Parameters.Add("VKPANZ1", OracleType.NVarChar).Value = dwData["VKPANZ1"].ToString();
                    cmd.Parameters.Add("VKPLAENGE1", OracleType.NVarChar).Value = dwData["VKPLAENGE1"].ToString();
                    cmd.Parameters.Add("VKPBREITE1", OracleType.NVarChar).Value = dwData["VKPBREITE1"].ToString();
                    cmd.Parameters.Add("VKPANZ2", OracleType.NVarChar).Value = dwData["VKPANZ2"].ToString();
                    cmd.Parameters.Add("VKPLAENGE2", OracleType.NVarChar).Value = dwData["VKPLAENGE2"].ToString();
                    cmd.Parameters.Add("VKPBREITE2", OracleType.NVarChar).Value = dwData["VKPBREITE2"].ToString();
                    cmd.Parameters.Add("VKPANZ3", OracleType.NVarChar).Value = dwData["VKPANZ3"].ToString();
                    cmd.Parameters.Add("VKPLAENGE3", OracleType.NVarChar).Value = dwData["VKPLAENGE3"].ToString();
                    cmd.Parameters.Add("VKPBREITE3", OracleType.NVarChar).Value = dwData["VKPBREITE3"].ToString();
                    cmd.Parameters.Add("VKPANZ4", OracleType.NVarChar).Value = dwData["VKPANZ4"].ToString();
                    cmd.Parameters.Add("VKPLAENGE4", OracleType.NVarChar).Value = dwData["VKPLAENGE4"].ToString();
                    cmd.Parameters.Add("VKPBREITE4", OracleType.NVarChar).Value = dwData["VKPBREITE4"].ToString();
                    cmd.Parameters.Add("VKPANZ5", OracleType.NVarChar).Value = dwData["VKPANZ5"].ToString();
                    cmd.Parameters.Add("VKPLAENGE5", OracleType.NVarChar).Value = dwData["VKPLAENGE5"].ToString();
                    cmd.Parameters.Add("VKPBREITE5", OracleType.NVarChar).Value = dwData["VKPBREITE5"].ToString();
                    cmd.Parameters.Add("VKPFIXMASS", OracleType.NVarChar).Value = dwData["VKPFIXMASS"].ToString();
                    cmd.Parameters.Add("VKPURLAND", OracleType.NVarChar).Value = dwData["VKPURLAND"].ToString();
                    cmd.Parameters.Add("VKPPRFBEG", OracleType.NVarChar).Value = dwData["VKPPRFBEG"].ToString();
                    cmd.Parameters.Add("VKPPRFVKD", OracleType.NVarChar).Value = dwData["VKPPRFVKD"].ToString();
                    cmd.Parameters.Add("VKPEINWERK", OracleType.NVarChar).Value = dwData["VKPEINWERK"].ToString();
                    cmd.Parameters.Add("VKPWERK", OracleType.NVarChar).Value = dwData["VKPWERK"].ToString();
                    cmd.Parameters.Add("VKPQPKTH", OracleType.NVarChar).Value = dwData["VKPQPKTH"].ToString();
                    cmd.Parameters.Add("VKPQPKTLH", OracleType.NVarChar).Value = dwData["VKPQPKTLH"].ToString();
                    cmd.Parameters.Add("VKPRICHGL", OracleType.NVarChar).Value = dwData["VKPRICHGL"].ToString();
                    cmd.Parameters.Add("VKPWSCHTXT", OracleType.NVarChar).Value = dwData["VKPWSCHTXT"].ToString();
                    cmd.Parameters.Add("VKPFILLER1", OracleType.NVarChar).Value = dwData["VKPFILLER1"].ToString();
                    cmd.Parameters.Add("VKPABRUF", OracleType.NVarChar).Value = dwData["VKPABRUF"].ToString();
                    cmd.Parameters.Add("VKPLIEFKOMP", OracleType.NVarChar).Value = dwData["VKPLIEFKOMP"].ToString();
                    cmd.Parameters.Add("VKPVERSART", OracleType.NVarChar).Value = dwData["VKPVERSART"].ToString();
                    cmd.Parameters.Add("VKPZUSATZ", OracleType.NVarChar).Value = dwData["VKPZUSATZ"].ToString();
                    cmd.Parameters.Add("VKPKDKOMM", OracleType.NVarChar).Value = dwData["VKPKDKOMM"].ToString();
                    cmd.Parameters.Add("VKPLTEILNR", OracleType.NVarChar).Value = dwData["VKPLTEILNR"].ToString();
                    // VKPVERSLO is another of the ten shared columns and carries the same row text
                    // as in the first statement.
                    cmd.Parameters.Add("VKPVERSLO", OracleType.NVarChar).Value = dwData["VKPVERSLO"].ToString();
                    cmd.Parameters.Add("VKPAUTOFREI", OracleType.NVarChar).Value = dwData["VKPAUTOFREI"].ToString();
                    cmd.Parameters.Add("VKPSTRECKE", OracleType.NVarChar).Value = dwData["VKPSTRECKE"].ToString();
                    // Seven pairs of TEXT and WIE columns follow, from VKPANGETEXT/VKPANGEWIE to
                    // VKPIVDITEXT/VKPIVDIWIE. They are followed by VKPARTTEXT and then seven ALLG
                    // columns with the same seven prefixes. Each of the fifteen columns is bound
                    // to its own row value.
                    cmd.Parameters.Add("VKPANGETEXT", OracleType.NVarChar).Value = dwData["VKPANGETEXT"].ToString();
                    cmd.Parameters.Add("VKPANGEWIE", OracleType.NVarChar).Value = dwData["VKPANGEWIE"].ToString();
                    cmd.Parameters.Add("VKPBESTTEXT", OracleType.NVarChar).Value = dwData["VKPBESTTEXT"].ToString();
                    cmd.Parameters.Add("VKPBESTWIE", OracleType.NVarChar).Value = dwData["VKPBESTWIE"].ToString();
                    cmd.Parameters.Add("VKPLIEFTEXT", OracleType.NVarChar).Value = dwData["VKPLIEFTEXT"].ToString();
                    cmd.Parameters.Add("VKPLIEFWIE", OracleType.NVarChar).Value = dwData["VKPLIEFWIE"].ToString();
                    cmd.Parameters.Add("VKPRECHTEXT", OracleType.NVarChar).Value = dwData["VKPRECHTEXT"].ToString();
                    cmd.Parameters.Add("VKPRECHWIE", OracleType.NVarChar).Value = dwData["VKPRECHWIE"].ToString();
                    cmd.Parameters.Add("VKPLVORTEXT", OracleType.NVarChar).Value = dwData["VKPLVORTEXT"].ToString();
                    cmd.Parameters.Add("VKPLVORWIE", OracleType.NVarChar).Value = dwData["VKPLVORWIE"].ToString();
                    cmd.Parameters.Add("VKPIVVTTEXT", OracleType.NVarChar).Value = dwData["VKPIVVTTEXT"].ToString();
                    cmd.Parameters.Add("VKPIVVTWIE", OracleType.NVarChar).Value = dwData["VKPIVVTWIE"].ToString();
                    cmd.Parameters.Add("VKPIVDITEXT", OracleType.NVarChar).Value = dwData["VKPIVDITEXT"].ToString();
                    cmd.Parameters.Add("VKPIVDIWIE", OracleType.NVarChar).Value = dwData["VKPIVDIWIE"].ToString();
                    cmd.Parameters.Add("VKPARTTEXT", OracleType.NVarChar).Value = dwData["VKPARTTEXT"].ToString();
                    cmd.Parameters.Add("VKPANGEALLG", OracleType.NVarChar).Value = dwData["VKPANGEALLG"].ToString();
                    cmd.Parameters.Add("VKPBESTALLG", OracleType.NVarChar).Value = dwData["VKPBESTALLG"].ToString();
                    cmd.Parameters.Add("VKPLIEFALLG", OracleType.NVarChar).Value = dwData["VKPLIEFALLG"].ToString();
                    cmd.Parameters.Add("VKPRECHALLG", OracleType.NVarChar).Value = dwData["VKPRECHALLG"].ToString();
                    cmd.Parameters.Add("VKPLVORALLG", OracleType.NVarChar).Value = dwData["VKPLVORALLG"].ToString();
                    cmd.Parameters.Add("VKPIVVTALLG", OracleType.NVarChar).Value = dwData["VKPIVVTALLG"].ToString();
                    cmd.Parameters.Add("VKPIVDIALLG", OracleType.NVarChar).Value = dwData["VKPIVDIALLG"].ToString();
                    cmd.Parameters.Add("VKPANL1TXT", OracleType.NVarChar).Value = dwData["VKPANL1TXT"].ToString();
                    cmd.Parameters.Add("VKPANL2TXT", OracleType.NVarChar).Value = dwData["VKPANL2TXT"].ToString();
                    cmd.Parameters.Add("VKPANL3TXT", OracleType.NVarChar).Value = dwData["VKPANL3TXT"].ToString();
                    cmd.Parameters.Add("VKPAGT", OracleType.NVarChar).Value = dwData["VKPAGT"].ToString();
                    cmd.Parameters.Add("VKPAUF1", OracleType.NVarChar).Value = dwData["VKPAUF1"].ToString();
                    cmd.Parameters.Add("VKPAUF2", OracleType.NVarChar).Value = dwData["VKPAUF2"].ToString();
                    cmd.Parameters.Add("VKPAUF3", OracleType.NVarChar).Value = dwData["VKPAUF3"].ToString();
                    cmd.Parameters.Add("VKPDISPO", OracleType.NVarChar).Value = dwData["VKPDISPO"].ToString();
                    cmd.Parameters.Add("VKPDDBENID", OracleType.NVarChar).Value = dwData["VKPDDBENID"].ToString();
                    cmd.Parameters.Add("VKPDDAUFTNR", OracleType.NVarChar).Value = dwData["VKPDDAUFTNR"].ToString();
                    cmd.Parameters.Add("VKPEKOLL", OracleType.NVarChar).Value = dwData["VKPEKOLL"].ToString();
                    cmd.Parameters.Add("VKPEART", OracleType.NVarChar).Value = dwData["VKPEART"].ToString();
                    cmd.Parameters.Add("VKPEFARBE", OracleType.NVarChar).Value = dwData["VKPEFARBE"].ToString();
                    cmd.Parameters.Add("VKPLVERD", OracleType.NVarChar).Value = dwData["VKPLVERD"].ToString();
                    cmd.Parameters.Add("VKPWOBST", OracleType.NVarChar).Value = dwData["VKPWOBST"].ToString();
                    cmd.Parameters.Add("VKPEAKZ", OracleType.NVarChar).Value = dwData["VKPEAKZ"].ToString();
                    // VKPWAEHRSL and VKPBETRAG are two more of the shared columns, and VKPFAELLIG
                    // follows a few lines below. Every other column in this stretch is written
                    // only by this second statement.
                    cmd.Parameters.Add("VKPWAEHRSL", OracleType.NVarChar).Value = dwData["VKPWAEHRSL"].ToString();
                    cmd.Parameters.Add("VKPKURS", OracleType.NVarChar).Value = dwData["VKPKURS"].ToString();
                    cmd.Parameters.Add("VKPBETRAG", OracleType.NVarChar).Value = dwData["VKPBETRAG"].ToString();
                    cmd.Parameters.Add("VKPHWAEHRSL", OracleType.NVarChar).Value = dwData["VKPHWAEHRSL"].ToString();
                    cmd.Parameters.Add("VKPHEUROKURS", OracleType.NVarChar).Value = dwData["VKPHEUROKURS"].ToString();
                    cmd.Parameters.Add("VKPHEUROKURSVK", OracleType.NVarChar).Value = dwData["VKPHEUROKURSVK"].ToString();
                    cmd.Parameters.Add("VKPFEUROKURS", OracleType.NVarChar).Value = dwData["VKPFEUROKURS"].ToString();
                    cmd.Parameters.Add("VKPFEUROKURSVK", OracleType.NVarChar).Value = dwData["VKPFEUROKURSVK"].ToString();
                    cmd.Parameters.Add("VKPTERMNR", OracleType.NVarChar).Value = dwData["VKPTERMNR"].ToString();
                    cmd.Parameters.Add("VKPFAELLIG", OracleType.NVarChar).Value = dwData["VKPFAELLIG"].ToString();
                    cmd.Parameters.Add("VKPSICHER", OracleType.NVarChar).Value = dwData["VKPSICHER"].ToString();
                    cmd.Parameters.Add("VKPSICHP", OracleType.NVarChar).Value = dwData["VKPSICHP"].ToString();
                    cmd.Parameters.Add("VKPAKKRED", OracleType.NVarChar).Value = dwData["VKPAKKRED"].ToString();
                    cmd.Parameters.Add("VKPBESTPOS", OracleType.NVarChar).Value = dwData["VKPBESTPOS"].ToString();
                    cmd.Parameters.Add("VKPDBLATT", OracleType.NVarChar).Value = dwData["VKPDBLATT"].ToString();
                    cmd.Parameters.Add("VKPTBRIEF", OracleType.NVarChar).Value = dwData["VKPTBRIEF"].ToString();
                    cmd.Parameters.Add("VKPARTBILD", OracleType.NVarChar).Value = dwData["VKPARTBILD"].ToString();
                    cmd.Parameters.Add("VKPFORMAT", OracleType.NVarChar).Value = dwData["VKPFORMAT"].ToString();
                    cmd.Parameters.Add("VKPZEUGNIS", OracleType.NVarChar).Value = dwData["VKPZEUGNIS"].ToString();
                    cmd.Parameters.Add("VKPPLANKRS", OracleType.NVarChar).Value = dwData["VKPPLANKRS"].ToString();
                    cmd.Parameters.Add("VKPPLANLFD", OracleType.NVarChar).Value = dwData["VKPPLANLFD"].ToString();
                    cmd.Parameters.Add("VKPRES1", OracleType.NVarChar).Value = dwData["VKPRES1"].ToString();
                    cmd.Parameters.Add("VKPRES2", OracleType.NVarChar).Value = dwData["VKPRES2"].ToString();
                    cmd.Parameters.Add("VKPVKZUABVH", OracleType.NVarChar).Value = dwData["VKPVKZUABVH"].ToString();
                    cmd.Parameters.Add("VKPVKZUSAMP", OracleType.NVarChar).Value = dwData["VKPVKZUSAMP"].ToString();
                    cmd.Parameters.Add("VKPVKZUADR", OracleType.NVarChar).Value = dwData["VKPVKZUADR"].ToString();
                    cmd.Parameters.Add("VKPFKSPKZ", OracleType.NVarChar).Value = dwData["VKPFKSPKZ"].ToString();
                    cmd.Parameters.Add("VKPFKSPRD", OracleType.NVarChar).Value = dwData["VKPFKSPRD"].ToString();
                    cmd.Parameters.Add("VKPFKSPTD", OracleType.NVarChar).Value = dwData["VKPFKSPTD"].ToString();
                    cmd.Parameters.Add("VKPKREDLIM", OracleType.NVarChar).Value = dwData["VKPKREDLIM"].ToString();
                    cmd.Parameters.Add("VKPSWING", OracleType.NVarChar).Value = dwData["VKPSWING"].ToString();
                    cmd.Parameters.Add("VKPRAITING", OracleType.NVarChar).Value = dwData["VKPRAITING"].ToString();
                    cmd.Parameters.Add("VKPVERSCHL", OracleType.NVarChar).Value = dwData["VKPVERSCHL"].ToString();
                    cmd.Parameters.Add("VKPKREDBIS", OracleType.NVarChar).Value = dwData["VKPKREDBIS"].ToString();
                    cmd.Parameters.Add("VKPKREDVON", OracleType.NVarChar).Value = dwData["VKPKREDVON"].ToString();
                    cmd.Parameters.Add("VKPLUEBKZ", OracleType.NVarChar).Value = dwData["VKPLUEBKZ"].ToString();
                    cmd.Parameters.Add("VKPFRDAT", OracleType.NVarChar).Value = dwData["VKPFRDAT"].ToString();
                    cmd.Parameters.Add("VKPFRZEIT", OracleType.NVarChar).Value = dwData["VKPFRZEIT"].ToString();
                    cmd.Parameters.Add("VKPFRBENID", OracleType.NVarChar).Value = dwData["VKPFRBENID"].ToString();
                    cmd.Parameters.Add("VKPFRKZ", OracleType.NVarChar).Value = dwData["VKPFRKZ"].ToString();
                    cmd.Parameters.Add("VKPCUSIGNED", OracleType.NVarChar).Value = dwData["VKPCUSIGNED"].ToString();
                    cmd.Parameters.Add("VKPSTPROV", OracleType.NVarChar).Value = dwData["VKPSTPROV"].ToString();
                    cmd.Parameters.Add("VKPSTFRACHT", OracleType.NVarChar).Value = dwData["VKPSTFRACHT"].ToString();
                    cmd.Parameters.Add("VKPSTFRME", OracleType.NVarChar).Value = dwData["VKPSTFRME"].ToString();
                    cmd.Parameters.Add("VKPSTIMP", OracleType.NVarChar).Value = dwData["VKPSTIMP"].ToString();
                    cmd.Parameters.Add("VKPSTVERS", OracleType.NVarChar).Value = dwData["VKPSTVERS"].ToString();
                    cmd.Parameters.Add("VKPSTZOLL", OracleType.NVarChar).Value = dwData["VKPSTZOLL"].ToString();
                    cmd.Parameters.Add("VKPFRGRENZ", OracleType.NVarChar).Value = dwData["VKPFRGRENZ"].ToString();
                    cmd.Parameters.Add("VKPFRGRME", OracleType.NVarChar).Value = dwData["VKPFRGRME"].ToString();
                    cmd.Parameters.Add("VKPVERSGRENZ", OracleType.NVarChar).Value = dwData["VKPVERSGRENZ"].ToString();
                    cmd.Parameters.Add("VKPZTARIF", OracleType.NVarChar).Value = dwData["VKPZTARIF"].ToString();
                    cmd.Parameters.Add("VKPEDIKZ", OracleType.NVarChar).Value = dwData["VKPEDIKZ"].ToString();
                    cmd.Parameters.Add("VKPKOMMNR", OracleType.NVarChar).Value = dwData["VKPKOMMNR"].ToString();
                    cmd.Parameters.Add("VKPKOMMPOS", OracleType.NVarChar).Value = dwData["VKPKOMMPOS"].ToString();
                    cmd.Parameters.Add("VKPEDIDAT", OracleType.NVarChar).Value = dwData["VKPEDIDAT"].ToString();
                    cmd.Parameters.Add("VKPEDIZEIT", OracleType.NVarChar).Value = dwData["VKPEDIZEIT"].ToString();
                    cmd.Parameters.Add("VKPURBESTPOS", OracleType.NVarChar).Value = dwData["VKPURBESTPOS"].ToString();
                    cmd.Parameters.Add("VKPVERTRNRK", OracleType.NVarChar).Value = dwData["VKPVERTRNRK"].ToString();
                    cmd.Parameters.Add("VKPVERTRPOSK", OracleType.NVarChar).Value = dwData["VKPVERTRPOSK"].ToString();
                    cmd.Parameters.Add("VKPOPREIS", OracleType.NVarChar).Value = dwData["VKPOPREIS"].ToString();
                    cmd.Parameters.Add("VKPOMENGE", OracleType.NVarChar).Value = dwData["VKPOMENGE"].ToString();
                    cmd.Parameters.Add("VKPWUTERMKO", OracleType.NVarChar).Value = dwData["VKPWUTERMKO"].ToString();
                    cmd.Parameters.Add("VKPKZERSATZ", OracleType.NVarChar).Value = dwData["VKPKZERSATZ"].ToString();
                    cmd.Parameters.Add("VKPBUSIMODE", OracleType.NVarChar).Value = dwData["VKPBUSIMODE"].ToString();
                    // VKPEXMANDANT is a plain SET column, unlike VKPMANDANT. A value here is
                    // stored as is and does not affect which row the WHERE clause matches.
                    cmd.Parameters.Add("VKPEXMANDANT", OracleType.NVarChar).Value = dwData["VKPEXMANDANT"].ToString();
                    cmd.Parameters.Add("VKPRUECKTG", OracleType.NVarChar).Value = dwData["VKPRUECKTG"].ToString();
                    cmd.Parameters.Add("VKPLIEFTERMN", OracleType.NVarChar).Value = dwData["VKPLIEFTERMN"].ToString();
                    cmd.Parameters.Add("VKPVERARBSTA", OracleType.NVarChar).Value = dwData["VKPVERARBSTA"].ToString();
                    cmd.Parameters.Add("VKPCTO", OracleType.NVarChar).Value = dwData["VKPCTO"].ToString();
                    cmd.Parameters.Add("VKPVTRNRK2", OracleType.NVarChar).Value = dwData["VKPVTRNRK2"].ToString();
                    cmd.Parameters.Add("VKPVTRPOSK2", OracleType.NVarChar).Value = dwData["VKPVTRPOSK2"].ToString();
                    cmd.Parameters.Add("VKPAENTIME", OracleType.NVarChar).Value = dwData["VKPAENTIME"].ToString();
                    cmd.Parameters.Add("VKPMAINPROG", OracleType.NVarChar).Value = dwData["VKPMAINPROG"].ToString();
                    cmd.Parameters.Add("VKPSAMPTYP", OracleType.NVarChar).Value = dwData["VKPSAMPTYP"].ToString();
                    cmd.Parameters.Add("VKPUSRSTA", OracleType.NVarChar).Value = dwData["VKPUSRSTA"].ToString();
                    cmd.Parameters.Add("VKPACCVERS", OracleType.NVarChar).Value = dwData["VKPACCVERS"].ToString();
                    // Three numbered pairs follow. The first, VKPLIART and VKPDELTAE, has no
                    // suffix digit; the other two end in 2 and 3.
                    cmd.Parameters.Add("VKPLIART", OracleType.NVarChar).Value = dwData["VKPLIART"].ToString();
                    cmd.Parameters.Add("VKPDELTAE", OracleType.NVarChar).Value = dwData["VKPDELTAE"].ToString();
                    cmd.Parameters.Add("VKPLIART2", OracleType.NVarChar).Value = dwData["VKPLIART2"].ToString();
                    cmd.Parameters.Add("VKPDELTAE2", OracleType.NVarChar).Value = dwData["VKPDELTAE2"].ToString();
                    cmd.Parameters.Add("VKPLIART3", OracleType.NVarChar).Value = dwData["VKPLIART3"].ToString();
                    cmd.Parameters.Add("VKPDELTAE3", OracleType.NVarChar).Value = dwData["VKPDELTAE3"].ToString();
                    cmd.Parameters.Add("VKPLINKMARK", OracleType.NVarChar).Value = dwData["VKPLINKMARK"].ToString();
                    // VKPFILLER2 is the last of the ten columns shared with the first statement
                    // and closes the SET list. VKPFILLER1, bound earlier in this statement,
                    // appears only here.
                    cmd.Parameters.Add("VKPFILLER2", OracleType.NVarChar).Value = dwData["VKPFILLER2"].ToString();
                    // Sends the second statement. The method then returns at once, and neither
                    // command object is used again.
                    base.Connect2Proxy(cmd);
                    return;
                // Option 2 rewrites a single column and leaves every other column of the row as
                // stored. Values elsewhere in dwData have no effect on the database in this
                // option.
                case 2:
                    // Only VKPPRODST is in the SET list, and the five keys select the row exactly
                    // as in option 1. If the key in dwData matches no stored row, the UPDATE
                    // changes nothing.
                    cmd.CommandText = "UPDATE VKPOS SET VKPPRODST=:VKPPRODST WHERE    VKPMANDANT=:VKPMANDANT  AND VKPSA=:VKPSA  AND VKPAUFKRS=:VKPAUFKRS AND VKPAUFLFD=:VKPAUFLFD AND VKPAUFPOS=:VKPAUFPOS";
                    cmd.Parameters.Add("VKPMANDANT", OracleType.NVarChar).Value = dwData["VKPMANDANT"].ToString();
                    cmd.Parameters.Add("VKPSA", OracleType.NVarChar).Value = dwData["VKPSA"].ToString();
                    cmd.Parameters.Add("VKPAUFKRS", OracleType.NVarChar).Value = dwData["VKPAUFKRS"].ToString();
                    cmd.Parameters.Add("VKPAUFLFD", OracleType.NVarChar).Value = dwData["VKPAUFLFD"].ToString();
                    cmd.Parameters.Add("VKPAUFPOS", OracleType.NVarChar).Value = dwData["VKPAUFPOS"].ToString();
                    // VKPPRODST is read with ToString like every other value, so a DBNull there is
                    // sent as an empty string.
                    cmd.Parameters.Add("VKPPRODST", OracleType.NVarChar).Value = dwData["VKPPRODST"].ToString();
                    // Sends the one statement of option 2 and returns without reading any result.
                    base.Connect2Proxy(cmd);
                    return;
                // Option 3 updates a fixed set of fourteen columns. Four of them are computed
                // through GetDDMMYY rather than copied, one more is computed the same way from
                // VKPLIEFTERM, and two get constants, so what the caller stored in those columns
                // of dwData is not used.
                case 3:
                    // VKPFREITERM, VKPVERSTERM and VKPLIEFTERM all take the one placeholder
                    // :VKPLIEFTERM, so after this statement the three columns hold the same text.
                    // With dwData["VKPLIEFTERM"] = "X", all three become "X", and the row's own
                    // VKPFREITERM and VKPVERSTERM are never read. No parameters by those two names
                    // are added, which matches the SQL text.
                    cmd.CommandText = "UPDATE VKPOS SET VKPFREITERM=:VKPLIEFTERM,VKPVERSTERM=:VKPLIEFTERM,VKPLIEFEING=:VKPLIEFEING,VKPLIEFTERM=:VKPLIEFTERM,VKPGESSTA=:VKPGESSTA,VKPTERMSTA=:VKPTERMSTA,VKPVERZEING1=:VKPVERZEING1,VKPVERZTERM1=:VKPVERZTERM1,VKPVERZEING2=:VKPVERZEING2,VKPVERZTERM2=:VKPVERZTERM2,VKPVERZEING3=:VKPVERZEING3,VKPVERZTERM3=:VKPVERZTERM3,VKPVERZEING4=:VKPVERZEING4,VKPVERZTERM4=:VKPVERZTERM4  WHERE    VKPMANDANT=:VKPMANDANT  AND VKPSA=:VKPSA  AND VKPAUFKRS=:VKPAUFKRS AND VKPAUFLFD=:VKPAUFLFD AND VKPAUFPOS=:VKPAUFPOS";
                    // The key parameters are identical to those of options 1 and 2, so every
                    // option finds the row the same way.
                    cmd.Parameters.Add("VKPMANDANT", OracleType.NVarChar).Value = dwData["VKPMANDANT"].ToString();
                    cmd.Parameters.Add("VKPSA", OracleType.NVarChar).Value = dwData["VKPSA"].ToString();
                    cmd.Parameters.Add("VKPAUFKRS", OracleType.NVarChar).Value = dwData["VKPAUFKRS"].ToString();
                    cmd.Parameters.Add("VKPAUFLFD", OracleType.NVarChar).Value = dwData["VKPAUFLFD"].ToString();
                    cmd.Parameters.Add("VKPAUFPOS", OracleType.NVarChar).Value = dwData["VKPAUFPOS"].ToString();
                    // VKPLIEFEING is not read from the row column of that name. It is computed by
                    // GetDDMMYY from the VKPLIEFTERM text, so this stored pair always comes from
                    // one input, and dwData["VKPLIEFEING"] is ignored. It is added before
                    // VKPLIEFTERM although the SQL names them the other way round, which works
                    // because binding is by name.
                    cmd.Parameters.Add("VKPLIEFEING", OracleType.NVarChar).Value = this.GetDDMMYY(dwData["VKPLIEFTERM"].ToString());
                    // This one parameter feeds three placeholders in the SET list: VKPFREITERM,
                    // VKPVERSTERM and VKPLIEFTERM. Editing its value changes all three columns
                    // together.
                    cmd.Parameters.Add("VKPLIEFTERM", OracleType.NVarChar).Value = dwData["VKPLIEFTERM"].ToString();
                    // VKPTERMSTA is set to the fixed text "80", not to the row's value. Any
                    // VKPTERMSTA held in dwData has no effect in this option.
                    cmd.Parameters.Add("VKPTERMSTA", OracleType.NVarChar).Value = "80";
                    // VKPGESSTA gets a one-character string holding a single space, not the row's
                    // value. It is not an empty string, so it is stored as a space rather than as
                    // the NULL Oracle uses for empty character values.
                    cmd.Parameters.Add("VKPGESSTA", OracleType.NVarChar).Value = " ";
                    // Each numbered slot from 1 to 4 follows the VKPLIEFEING pattern: the EING
                    // column is computed by GetDDMMYY from the matching TERM text, and the TERM
                    // column is copied as is. For n = 2, VKPVERZEING2 comes from
                    // GetDDMMYY(dwData["VKPVERZTERM2"]), and dwData["VKPVERZEING2"] is never read.
                    cmd.Parameters.Add("VKPVERZEING1", OracleType.NVarChar).Value = this.GetDDMMYY(dwData["VKPVERZTERM1"].ToString());
                    cmd.Parameters.Add("VKPVERZTERM1", OracleType.NVarChar).Value = dwData["VKPVERZTERM1"].ToString();
                    cmd.Parameters.Add("VKPVERZEING2", OracleType.NVarChar).Value = this.GetDDMMYY(dwData["VKPVERZTERM2"].ToString());
                    cmd.Parameters.Add("VKPVERZTERM2", OracleType.NVarChar).Value = dwData["VKPVERZTERM2"].ToString();
                    cmd.Parameters.Add("VKPVERZEING3", OracleType.NVarChar).Value = this.GetDDMMYY(dwData["VKPVERZTERM3"].ToString());
                    cmd.Parameters.Add("VKPVERZTERM3", OracleType.NVarChar).Value = dwData["VKPVERZTERM3"].ToString();
                    // Slot 4 is the last one this option writes. VKPVERZEING5, VKPVERZTERM5 and
                    // all VKPBESTTERMn columns keep their stored values.
                    cmd.Parameters.Add("VKPVERZEING4", OracleType.NVarChar).Value = this.GetDDMMYY(dwData["VKPVERZTERM4"].ToString());
                    cmd.Parameters.Add("VKPVERZTERM4", OracleType.NVarChar).Value = dwData["VKPVERZTERM4"].ToString();
                    // Sends the one statement of option 3. GetDDMMYY has already run for all five
                    // computed values before this call, so an exception thrown inside it ends the
                    // method before anything is sent.
                    base.Connect2Proxy(cmd);
                    return;
            }
        }
    }
}
