/*
 * Writes one in-memory row back to the ABFOLGE table of an Oracle database as a full-column
 * UPDATE. The caller passes a DataRow whose columns carry the ABFOLGE column names. With the
 * default option 1, UpdateABFOLGE builds a parameterized statement that overwrites every listed
 * column and finds the target row by ABFMANDANT, ABFAUFKRS, ABFAUFLFD, ABFAUFPOS and ABFAFOLGE.
 * Each value is read from the row and bound as NVarChar text. The finished command goes to
 * Connect2Proxy, and then UpdateABFOLGE_EXT is called with the same row, so the extension step
 * always runs after the main update; any other option returns before either call.
 */
using WPFExcelReport;
using System.Data;
using System.Data.OracleClient ;

namespace OBVEZO.DataBase.Tools
{
    /// <summary>
    /// ÒÔÓÃ×¥ÖÐ¶Ë×öÆ½Ì¨×öÊý¾Ý²âÊÔ
    /// </summary>
    public partial class GALRATECC : BaseFunction
    {
        /// <summary>
        /// °ÚÉÔÐÅÏ¢ÊÒÌæ»»
        /// </summary>
        /// <param name="dwData"></param>
        public void UpdateABFOLGE(DataRow dwData, int option = 1)
        {
            
            // The command comes from the shared OracleDB object and starts with no text and no
            // parameters. Only a switch branch that ends in break fills it and lets it reach
            // Connect2Proxy, so an unhandled option never sends an empty command.
            OracleCommand command = OracleDB.CreateCommand();
            // The option selects which statement is built. Only 1, the default, has a branch. A
            // call such as UpdateABFOLGE(row, 2) falls into default and returns at once, without
            // touching the database and without calling UpdateABFOLGE_EXT.
            switch (option)
            {
                // Option 1 rewrites every column named in the SET list of one existing row. If no
                // row matches the five key values, the UPDATE affects zero rows and inserts
                // nothing. Nothing in this method treats that case differently.
                case 1:
                    // The five key columns appear in both SET and WHERE under the same placeholder
                    // names. Each is bound once and serves both places, so it is set to the value
                    // it is matched on and the key stays unchanged. For example, if the row holds
                    // ABFAUFKRS "AB" and ABFAUFLFD "000123", only the table row with exactly those
                    // texts and the matching other three keys is rewritten. Adding a column takes
                    // three matching edits: this list, a Parameters.Add line with the same name,
                    // and a column of that name in the DataRow.
                    command.CommandText =
                            @"UPDATE ABFOLGE SET ABFMANDANT=:ABFMANDANT,ABFAUFKRS=:ABFAUFKRS,ABFAUFLFD=:ABFAUFLFD,ABFAUFPOS=:ABFAUFPOS,ABFAFOLGE=:ABFAFOLGE,ABFAENDZL=:ABFAENDZL,ABFAENDBEN=:ABFAENDBEN,ABFAENDDAT=:ABFAENDDAT,ABFNEUBEN=:ABFNEUBEN,ABFNEUDAT=:ABFNEUDAT,ABFPLANKZ=:ABFPLANKZ,ABFKSTKRS=:ABFKSTKRS,ABFKST=:ABFKST,ABFSPLPOS=:ABFSPLPOS,ABFAGANG=:ABFAGANG,ABFBZAGANG=:ABFBZAGANG,ABFMTYP=:ABFMTYP,ABFLIEFNR=:ABFLIEFNR,ABFMNRKRS=:ABFMNRKRS,ABFMLFDNR=:ABFMLFDNR,ABFMPOS=:ABFMPOS,ABFMPLPOS=:ABFMPLPOS,ABFMANUELKZ=:ABFMANUELKZ,ABFPARALKZ=:ABFPARALKZ,ABFSOLLSTK=:ABFSOLLSTK,ABFSOLLMG=:ABFSOLLMG,ABFSOLLME=:ABFSOLLME,ABFSOLLMTR=:ABFSOLLMTR,ABFLAEAEND=:ABFLAEAEND,ABFGEWAEND=:ABFGEWAEND,ABFBASMGE=:ABFBASMGE,ABFME=:ABFME,ABFFIX=:ABFFIX,ABFAGRVON=:ABFAGRVON,ABFAGRBIS=:ABFAGRBIS,ABFMASCHANZ=:ABFMASCHANZ,ABFMASCHZE=:ABFMASCHZE,ABFMASCHZT=:ABFMASCHZT,ABFLIAFOLGE1=:ABFLIAFOLGE1,ABFLIART1=:ABFLIART1,ABFLIMIUZ1=:ABFLIMIUZ1,ABFLIMAUZ1=:ABFLIMAUZ1,ABFLIMIWM1=:ABFLIMIWM1,ABFLIABS1=:ABFLIABS1,ABFLIABSZE1=:ABFLIABSZE1,ABFLIAFOLGE2=:ABFLIAFOLGE2,ABFLIART2=:ABFLIART2,ABFLIMIUZ2=:ABFLIMIUZ2,ABFLIMAUZ2=:ABFLIMAUZ2,ABFLIMIWM2=:ABFLIMIWM2,ABFLIABS2=:ABFLIABS2,ABFLIABSZE2=:ABFLIABSZE2,ABFLIAFOLGE3=:ABFLIAFOLGE3,ABFLIART3=:ABFLIART3,ABFLIMIUZ3=:ABFLIMIUZ3,ABFLIMAUZ3=:ABFLIMAUZ3,ABFLIMIWM3=:ABFLIMIWM3,ABFLIABS3=:ABFLIABS3,ABFLIABSZE3=:ABFLIABSZE3,ABFLIAFOLGE4=:ABFLIAFOLGE4,ABFLIART4=:ABFLIART4,ABFLIMIUZ4=:ABFLIMIUZ4,ABFLIMAUZ4=:ABFLIMAUZ4,ABFLIMIWM4=:ABFLIMIWM4,ABFLIABS4=:ABFLIABS4,ABFLIABSZE4=:ABFLIABSZE4,ABFLIAFOLGE5=:ABFLIAFOLGE5,ABFLIART5=:ABFLIART5,ABFLIMIUZ5=:ABFLIMIUZ5,ABFLIMAUZ5=:ABFLIMAUZ5,ABFLIMIWM5=:ABFLIMIWM5,ABFLIABS5=:ABFLIABS5,ABFLIABSZE5=:ABFLIABSZE5,ABFPERSANZ=:ABFPERSANZ,ABFPERSZE=:ABFPERSZE,ABFPERSZT=:ABFPERSZT,ABFPERSMB=:ABFPERSMB,ABFRUESTZE=:ABFRUESTZE,ABFRUESTZT=:ABFRUESTZT,ABFRPERSZT=:ABFRPERSZT,ABFANZMA=:ABFANZMA,ABFFAKTOR=:ABFFAKTOR,ABFFAKTORBLG=:ABFFAKTORBLG,ABFABEARBZT=:ABFABEARBZT,ABFARUESTZT=:ABFARUESTZT,ABFAMASCHZT=:ABFAMASCHZT,ABFAPERSZT=:ABFAPERSZT,ABFANZAF=:ABFANZAF,ABFVERWZE=:ABFVERWZE,ABFVERWZTV=:ABFVERWZTV,ABFVERWZTB=:ABFVERWZTB,ABFVLFZT=:ABFVLFZT,ABFVLFZTZE=:ABFVLFZTZE,ABFSOLLSTART=:ABFSOLLSTART,ABFSOLLDAT=:ABFSOLLDAT,ABFSOLLSTARTA=:ABFSOLLSTARTA,ABFSOLLDATA=:ABFSOLLDATA,ABFFIXTERM=:ABFFIXTERM,ABFRUECKKZ=:ABFRUECKKZ,ABFKENNUNG=:ABFKENNUNG,ABFSONDERKZ=:ABFSONDERKZ,ABFZUSATZ1=:ABFZUSATZ1,ABFZUSATZ2=:ABFZUSATZ2,ABFZUSATZ3=:ABFZUSATZ3,ABFZUSATZ4=:ABFZUSATZ4,ABFZUSATZ5=:ABFZUSATZ5,ABFFZUSATZKZ1=:ABFFZUSATZKZ1,ABFFZUSATZKZ2=:ABFFZUSATZKZ2,ABFFZUSATZKZ3=:ABFFZUSATZKZ3,ABFFZUSATZKZ4=:ABFFZUSATZKZ4,ABFFZUSATZKZ5=:ABFFZUSATZKZ5,ABFZUSTAND=:ABFZUSTAND,ABFFERTIG=:ABFFERTIG,ABFMATABR=:ABFMATABR,ABFDOMPART=:ABFDOMPART,ABFLAGPLKZ=:ABFLAGPLKZ,ABFLO=:ABFLO,ABFLB=:ABFLB,ABFLP=:ABFLP,ABFAUFBKZ=:ABFAUFBKZ,ABFPRUEFANW=:ABFPRUEFANW,ABFPROBE=:ABFPROBE,ABFSPSTA=:ABFSPSTA,ABFSPGRD=:ABFSPGRD,ABFMEKOPFKZ=:ABFMEKOPFKZ,ABFSTATUS=:ABFSTATUS,ABFRUECKMKZ=:ABFRUECKMKZ,ABFRAFOLGE=:ABFRAFOLGE,ABFRUECKDAT=:ABFRUECKDAT,ABFRUECKZT=:ABFRUECKZT,ABFIMNRKRS=:ABFIMNRKRS,ABFIMLFDNR=:ABFIMLFDNR,ABFIMPOS=:ABFIMPOS,ABFISTK=:ABFISTK,ABFIMG=:ABFIMG,ABFIMTR=:ABFIMTR,ABFIDIFFMG=:ABFIDIFFMG,ABFISTARTDAT=:ABFISTARTDAT,ABFISTARTZT=:ABFISTARTZT,ABFIENDDAT=:ABFIENDDAT,ABFIENDZT=:ABFIENDZT,ABFANZTLG=:ABFANZTLG,ABFRETOURKZ=:ABFRETOURKZ,ABFREAUFKRS=:ABFREAUFKRS,ABFREAUFLFD=:ABFREAUFLFD,ABFREAUFPOS=:ABFREAUFPOS,ABFSTUFE=:ABFSTUFE,ABFWERK=:ABFWERK,ABFANRKRS=:ABFANRKRS,ABFALFDNR=:ABFALFDNR,ABFSAFOLGE=:ABFSAFOLGE,ABFAEVOR=:ABFAEVOR,ABFEINSTKA=:ABFEINSTKA,ABFBANRKRS=:ABFBANRKRS,ABFBALFDNR=:ABFBALFDNR,ABFEVARHNR=:ABFEVARHNR,ABFEVARUNR=:ABFEVARUNR,ABFRUESTFAM=:ABFRUESTFAM,ABFBNRKRS=:ABFBNRKRS,ABFBLFDNR=:ABFBLFDNR,ABFBPOS=:ABFBPOS,ABFVONMOD=:ABFVONMOD,ABFBISMOD=:ABFBISMOD,ABFBLOCKKZ1=:ABFBLOCKKZ1,ABFBLOCKKZ2=:ABFBLOCKKZ2,ABFPAPIERKZ=:ABFPAPIERKZ,ABFKALKKZ=:ABFKALKKZ,ABFALTKSTKZ=:ABFALTKSTKZ,ABFBDEKEN=:ABFBDEKEN,ABFPRIO=:ABFPRIO,ABFSTATKZ=:ABFSTATKZ,ABFPROZMG=:ABFPROZMG,ABFMLMG=:ABFMLMG,ABFQUALI=:ABFQUALI,ABFLGRP=:ABFLGRP,ABFLART=:ABFLART,ABFLZDR=:ABFLZDR,ABFPRBMGZT=:ABFPRBMGZT,ABFZEITLN=:ABFZEITLN,ABFPENETTO=:ABFPENETTO,ABFPLKOST=:ABFPLKOST,ABFLABDIPS=:ABFLABDIPS,ABFNBREP=:ABFNBREP,ABFAGENTF=:ABFAGENTF,ABFBAFOLGE=:ABFBAFOLGE WHERE    ABFMANDANT=:ABFMANDANT AND ABFAUFKRS=:ABFAUFKRS  AND ABFAUFLFD=:ABFAUFLFD AND ABFAUFPOS=:ABFAUFPOS AND ABFAFOLGE=:ABFAFOLGE " ;
                    /* 2.4.29 ¼ÓÈë²ÎÊý*/
                    command.Parameters.Add("ABFMANDANT", OracleType.NVarChar).Value = dwData["ABFMANDANT"].ToString();
                    // ABFMANDANT, bound just above, and this and the next three parameters supply
                    // the WHERE key. A wrong value here does not raise an error. It makes the
                    // statement rewrite a different row, or no row at all.
                    command.Parameters.Add("ABFAUFKRS", OracleType.NVarChar).Value = dwData["ABFAUFKRS"].ToString();
                    // The key is compared as text. The stored value of the DataRow column becomes
                    // its ToString form, so a padded or reformatted value in the row will not
                    // match the database value.
                    command.Parameters.Add("ABFAUFLFD", OracleType.NVarChar).Value = dwData["ABFAUFLFD"].ToString();
                    // Like the other key parts, this value is read through the DataRow indexer. If
                    // the row has been deleted in its DataTable, that indexer throws before any
                    // command is sent.
                    command.Parameters.Add("ABFAUFPOS", OracleType.NVarChar).Value = dwData["ABFAUFPOS"].ToString();
                    // ABFAFOLGE is the last key part. After this line every placeholder used in
                    // WHERE has a value.
                    command.Parameters.Add("ABFAFOLGE", OracleType.NVarChar).Value = dwData["ABFAFOLGE"].ToString();
                    // From here on the parameters feed only the SET list. Each reads the DataRow
                    // column of the same name, and the indexer throws if the row's table has no
                    // such column. A row from a query that selected fewer columns therefore fails
                    // at the first missing name, before the database is contacted.
                    command.Parameters.Add("ABFAENDZL", OracleType.NVarChar).Value = dwData["ABFAENDZL"].ToString();
                    command.Parameters.Add("ABFAENDBEN", OracleType.NVarChar).Value = dwData["ABFAENDBEN"].ToString();
                    // Every field is bound as text, including date-like ones. The value is
                    // whatever ToString returns for the stored object, and a DBNull becomes an
                    // empty string. The database must be able to convert that text to the target
                    // column's type.
                    command.Parameters.Add("ABFAENDDAT", OracleType.NVarChar).Value = dwData["ABFAENDDAT"].ToString();
                    command.Parameters.Add("ABFNEUBEN", OracleType.NVarChar).Value = dwData["ABFNEUBEN"].ToString();
                    // Uses the same text binding as the field two lines above. The string form
                    // depends on the .NET type held in the DataRow, not on the database column
                    // type.
                    command.Parameters.Add("ABFNEUDAT", OracleType.NVarChar).Value = dwData["ABFNEUDAT"].ToString();
                    command.Parameters.Add("ABFPLANKZ", OracleType.NVarChar).Value = dwData["ABFPLANKZ"].ToString();
                    command.Parameters.Add("ABFKSTKRS", OracleType.NVarChar).Value = dwData["ABFKSTKRS"].ToString();
                    command.Parameters.Add("ABFKST", OracleType.NVarChar).Value = dwData["ABFKST"].ToString();
                    // Plain pass-through: the column's current value in the DataRow overwrites the
                    // stored one, even if it was never edited in memory.
                    command.Parameters.Add("ABFSPLPOS", OracleType.NVarChar).Value = dwData["ABFSPLPOS"].ToString();
                    command.Parameters.Add("ABFAGANG", OracleType.NVarChar).Value = dwData["ABFAGANG"].ToString();
                    command.Parameters.Add("ABFBZAGANG", OracleType.NVarChar).Value = dwData["ABFBZAGANG"].ToString();
                    command.Parameters.Add("ABFMTYP", OracleType.NVarChar).Value = dwData["ABFMTYP"].ToString();
                    // Unchanged columns are written as well, because the statement always lists
                    // every column. An unrelated concurrent change to this field in the database
                    // is overwritten by the value held in the DataRow.
                    command.Parameters.Add("ABFLIEFNR", OracleType.NVarChar).Value = dwData["ABFLIEFNR"].ToString();
                    command.Parameters.Add("ABFMNRKRS", OracleType.NVarChar).Value = dwData["ABFMNRKRS"].ToString();
                    command.Parameters.Add("ABFMLFDNR", OracleType.NVarChar).Value = dwData["ABFMLFDNR"].ToString();
                    command.Parameters.Add("ABFMPOS", OracleType.NVarChar).Value = dwData["ABFMPOS"].ToString();
                    command.Parameters.Add("ABFMPLPOS", OracleType.NVarChar).Value = dwData["ABFMPLPOS"].ToString();
                    command.Parameters.Add("ABFMANUELKZ", OracleType.NVarChar).Value = dwData["ABFMANUELKZ"].ToString();
                    command.Parameters.Add("ABFPARALKZ", OracleType.NVarChar).Value = dwData["ABFPARALKZ"].ToString();
                    // Numeric columns are bound as text too. A decimal 12.5 becomes whatever
                    // ToString gives under the current culture, for example "12.5" or "12,5", and
                    // the database then converts that string to a number.
                    command.Parameters.Add("ABFSOLLSTK", OracleType.NVarChar).Value = dwData["ABFSOLLSTK"].ToString();
                    command.Parameters.Add("ABFSOLLMG", OracleType.NVarChar).Value = dwData["ABFSOLLMG"].ToString();
                    command.Parameters.Add("ABFSOLLME", OracleType.NVarChar).Value = dwData["ABFSOLLME"].ToString();
                    command.Parameters.Add("ABFSOLLMTR", OracleType.NVarChar).Value = dwData["ABFSOLLMTR"].ToString();
                    command.Parameters.Add("ABFLAEAEND", OracleType.NVarChar).Value = dwData["ABFLAEAEND"].ToString();
                    command.Parameters.Add("ABFGEWAEND", OracleType.NVarChar).Value = dwData["ABFGEWAEND"].ToString();
                    // Uses the same numeric-as-text rule as the quantity fields above.
                    command.Parameters.Add("ABFBASMGE", OracleType.NVarChar).Value = dwData["ABFBASMGE"].ToString();
                    command.Parameters.Add("ABFME", OracleType.NVarChar).Value = dwData["ABFME"].ToString();
                    command.Parameters.Add("ABFFIX", OracleType.NVarChar).Value = dwData["ABFFIX"].ToString();
                    command.Parameters.Add("ABFAGRVON", OracleType.NVarChar).Value = dwData["ABFAGRVON"].ToString();
                    command.Parameters.Add("ABFAGRBIS", OracleType.NVarChar).Value = dwData["ABFAGRBIS"].ToString();
                    // The machine-related group is bound one field per placeholder, like the rest.
                    // Parameter order plays no part in matching, because each value is looked up
                    // by its name.
                    command.Parameters.Add("ABFMASCHANZ", OracleType.NVarChar).Value = dwData["ABFMASCHANZ"].ToString();
                    command.Parameters.Add("ABFMASCHZE", OracleType.NVarChar).Value = dwData["ABFMASCHZE"].ToString();
                    command.Parameters.Add("ABFMASCHZT", OracleType.NVarChar).Value = dwData["ABFMASCHZT"].ToString();
                    // The next five blocks repeat the same seven fields with suffixes 1 to 5. Each
                    // block must stay complete. If a SET placeholder has no parameter of its name,
                    // the variable stays unbound and Oracle rejects the whole statement.
                    command.Parameters.Add("ABFLIAFOLGE1", OracleType.NVarChar).Value = dwData["ABFLIAFOLGE1"].ToString();
                    command.Parameters.Add("ABFLIART1", OracleType.NVarChar).Value = dwData["ABFLIART1"].ToString();
                    command.Parameters.Add("ABFLIMIUZ1", OracleType.NVarChar).Value = dwData["ABFLIMIUZ1"].ToString();
                    command.Parameters.Add("ABFLIMAUZ1", OracleType.NVarChar).Value = dwData["ABFLIMAUZ1"].ToString();
                    command.Parameters.Add("ABFLIMIWM1", OracleType.NVarChar).Value = dwData["ABFLIMIWM1"].ToString();
                    command.Parameters.Add("ABFLIABS1", OracleType.NVarChar).Value = dwData["ABFLIABS1"].ToString();
                    command.Parameters.Add("ABFLIABSZE1", OracleType.NVarChar).Value = dwData["ABFLIABSZE1"].ToString();
                    // Second block of the suffixed group. The suffix 2 must match across the SQL
                    // placeholder, the parameter name and the DataRow column.
                    command.Parameters.Add("ABFLIAFOLGE2", OracleType.NVarChar).Value = dwData["ABFLIAFOLGE2"].ToString();
                    command.Parameters.Add("ABFLIART2", OracleType.NVarChar).Value = dwData["ABFLIART2"].ToString();
                    command.Parameters.Add("ABFLIMIUZ2", OracleType.NVarChar).Value = dwData["ABFLIMIUZ2"].ToString();
                    command.Parameters.Add("ABFLIMAUZ2", OracleType.NVarChar).Value = dwData["ABFLIMAUZ2"].ToString();
                    command.Parameters.Add("ABFLIMIWM2", OracleType.NVarChar).Value = dwData["ABFLIMIWM2"].ToString();
                    command.Parameters.Add("ABFLIABS2", OracleType.NVarChar).Value = dwData["ABFLIABS2"].ToString();
                    command.Parameters.Add("ABFLIABSZE2", OracleType.NVarChar).Value = dwData["ABFLIABSZE2"].ToString();
                    // Third block, with the same seven fields and suffix 3.
                    command.Parameters.Add("ABFLIAFOLGE3", OracleType.NVarChar).Value = dwData["ABFLIAFOLGE3"].ToString();
                    command.Parameters.Add("ABFLIART3", OracleType.NVarChar).Value = dwData["ABFLIART3"].ToString();
                    command.Parameters.Add("ABFLIMIUZ3", OracleType.NVarChar).Value = dwData["ABFLIMIUZ3"].ToString();
                    command.Parameters.Add("ABFLIMAUZ3", OracleType.NVarChar).Value = dwData["ABFLIMAUZ3"].ToString();
                    command.Parameters.Add("ABFLIMIWM3", OracleType.NVarChar).Value = dwData["ABFLIMIWM3"].ToString();
                    command.Parameters.Add("ABFLIABS3", OracleType.NVarChar).Value = dwData["ABFLIABS3"].ToString();
                    command.Parameters.Add("ABFLIABSZE3", OracleType.NVarChar).Value = dwData["ABFLIABSZE3"].ToString();
                    // Fourth block, with the same seven fields and suffix 4.
                    command.Parameters.Add("ABFLIAFOLGE4", OracleType.NVarChar).Value = dwData["ABFLIAFOLGE4"].ToString();
                    command.Parameters.Add("ABFLIART4", OracleType.NVarChar).Value = dwData["ABFLIART4"].ToString();
                    command.Parameters.Add("ABFLIMIUZ4", OracleType.NVarChar).Value = dwData["ABFLIMIUZ4"].ToString();
                    command.Parameters.Add("ABFLIMAUZ4", OracleType.NVarChar).Value = dwData["ABFLIMAUZ4"].ToString();
                    command.Parameters.Add("ABFLIMIWM4", OracleType.NVarChar).Value = dwData["ABFLIMIWM4"].ToString();
                    command.Parameters.Add("ABFLIABS4", OracleType.NVarChar).Value = dwData["ABFLIABS4"].ToString();
                    command.Parameters.Add("ABFLIABSZE4", OracleType.NVarChar).Value = dwData["ABFLIABSZE4"].ToString();
                    // Fifth and last suffixed block. No suffix 6 exists in the SET list, so adding
                    // one means editing the SQL, the parameters and the DataRow source together.
                    command.Parameters.Add("ABFLIAFOLGE5", OracleType.NVarChar).Value = dwData["ABFLIAFOLGE5"].ToString();
                    command.Parameters.Add("ABFLIART5", OracleType.NVarChar).Value = dwData["ABFLIART5"].ToString();
                    command.Parameters.Add("ABFLIMIUZ5", OracleType.NVarChar).Value = dwData["ABFLIMIUZ5"].ToString();
                    command.Parameters.Add("ABFLIMAUZ5", OracleType.NVarChar).Value = dwData["ABFLIMAUZ5"].ToString();
                    command.Parameters.Add("ABFLIMIWM5", OracleType.NVarChar).Value = dwData["ABFLIMIWM5"].ToString();
                    command.Parameters.Add("ABFLIABS5", OracleType.NVarChar).Value = dwData["ABFLIABS5"].ToString();
                    command.Parameters.Add("ABFLIABSZE5", OracleType.NVarChar).Value = dwData["ABFLIABSZE5"].ToString();
                    // Binding returns to single, unsuffixed fields, each still read by the same
                    // name from the DataRow.
                    command.Parameters.Add("ABFPERSANZ", OracleType.NVarChar).Value = dwData["ABFPERSANZ"].ToString();
                    command.Parameters.Add("ABFPERSZE", OracleType.NVarChar).Value = dwData["ABFPERSZE"].ToString();
                    command.Parameters.Add("ABFPERSZT", OracleType.NVarChar).Value = dwData["ABFPERSZT"].ToString();
                    command.Parameters.Add("ABFPERSMB", OracleType.NVarChar).Value = dwData["ABFPERSMB"].ToString();
                    command.Parameters.Add("ABFRUESTZE", OracleType.NVarChar).Value = dwData["ABFRUESTZE"].ToString();
                    command.Parameters.Add("ABFRUESTZT", OracleType.NVarChar).Value = dwData["ABFRUESTZT"].ToString();
                    command.Parameters.Add("ABFRPERSZT", OracleType.NVarChar).Value = dwData["ABFRPERSZT"].ToString();
                    command.Parameters.Add("ABFANZMA", OracleType.NVarChar).Value = dwData["ABFANZMA"].ToString();
                    // This value is passed through as text like the others, and nothing here
                    // computes or rounds it.
                    command.Parameters.Add("ABFFAKTOR", OracleType.NVarChar).Value = dwData["ABFFAKTOR"].ToString();
                    command.Parameters.Add("ABFFAKTORBLG", OracleType.NVarChar).Value = dwData["ABFFAKTORBLG"].ToString();
                    command.Parameters.Add("ABFABEARBZT", OracleType.NVarChar).Value = dwData["ABFABEARBZT"].ToString();
                    command.Parameters.Add("ABFARUESTZT", OracleType.NVarChar).Value = dwData["ABFARUESTZT"].ToString();
                    command.Parameters.Add("ABFAMASCHZT", OracleType.NVarChar).Value = dwData["ABFAMASCHZT"].ToString();
                    command.Parameters.Add("ABFAPERSZT", OracleType.NVarChar).Value = dwData["ABFAPERSZT"].ToString();
                    command.Parameters.Add("ABFANZAF", OracleType.NVarChar).Value = dwData["ABFANZAF"].ToString();
                    command.Parameters.Add("ABFVERWZE", OracleType.NVarChar).Value = dwData["ABFVERWZE"].ToString();
                    command.Parameters.Add("ABFVERWZTV", OracleType.NVarChar).Value = dwData["ABFVERWZTV"].ToString();
                    command.Parameters.Add("ABFVERWZTB", OracleType.NVarChar).Value = dwData["ABFVERWZTB"].ToString();
                    command.Parameters.Add("ABFVLFZT", OracleType.NVarChar).Value = dwData["ABFVLFZT"].ToString();
                    command.Parameters.Add("ABFVLFZTZE", OracleType.NVarChar).Value = dwData["ABFVLFZTZE"].ToString();
                    // Same text binding as the other date-like fields. No date parsing or
                    // formatting happens in this method.
                    command.Parameters.Add("ABFSOLLSTART", OracleType.NVarChar).Value = dwData["ABFSOLLSTART"].ToString();
                    command.Parameters.Add("ABFSOLLDAT", OracleType.NVarChar).Value = dwData["ABFSOLLDAT"].ToString();
                    command.Parameters.Add("ABFSOLLSTARTA", OracleType.NVarChar).Value = dwData["ABFSOLLSTARTA"].ToString();
                    command.Parameters.Add("ABFSOLLDATA", OracleType.NVarChar).Value = dwData["ABFSOLLDATA"].ToString();
                    command.Parameters.Add("ABFFIXTERM", OracleType.NVarChar).Value = dwData["ABFFIXTERM"].ToString();
                    command.Parameters.Add("ABFRUECKKZ", OracleType.NVarChar).Value = dwData["ABFRUECKKZ"].ToString();
                    command.Parameters.Add("ABFKENNUNG", OracleType.NVarChar).Value = dwData["ABFKENNUNG"].ToString();
                    command.Parameters.Add("ABFSONDERKZ", OracleType.NVarChar).Value = dwData["ABFSONDERKZ"].ToString();
                    // The five ABFZUSATZ fields follow the numbered pattern of the suffixed blocks
                    // above, with one field per suffix.
                    command.Parameters.Add("ABFZUSATZ1", OracleType.NVarChar).Value = dwData["ABFZUSATZ1"].ToString();
                    command.Parameters.Add("ABFZUSATZ2", OracleType.NVarChar).Value = dwData["ABFZUSATZ2"].ToString();
                    command.Parameters.Add("ABFZUSATZ3", OracleType.NVarChar).Value = dwData["ABFZUSATZ3"].ToString();
                    command.Parameters.Add("ABFZUSATZ4", OracleType.NVarChar).Value = dwData["ABFZUSATZ4"].ToString();
                    command.Parameters.Add("ABFZUSATZ5", OracleType.NVarChar).Value = dwData["ABFZUSATZ5"].ToString();
                    // These names begin with ABFF, not ABF. The doubled letter must appear the
                    // same way in the placeholder, the parameter name and the DataRow column, or
                    // the bind or the row lookup fails.
                    command.Parameters.Add("ABFFZUSATZKZ1", OracleType.NVarChar).Value = dwData["ABFFZUSATZKZ1"].ToString();
                    command.Parameters.Add("ABFFZUSATZKZ2", OracleType.NVarChar).Value = dwData["ABFFZUSATZKZ2"].ToString();
                    command.Parameters.Add("ABFFZUSATZKZ3", OracleType.NVarChar).Value = dwData["ABFFZUSATZKZ3"].ToString();
                    command.Parameters.Add("ABFFZUSATZKZ4", OracleType.NVarChar).Value = dwData["ABFFZUSATZKZ4"].ToString();
                    command.Parameters.Add("ABFFZUSATZKZ5", OracleType.NVarChar).Value = dwData["ABFFZUSATZKZ5"].ToString();
                    // Unsuffixed fields resume here. From this point to the end there are no more
                    // numbered groups.
                    command.Parameters.Add("ABFZUSTAND", OracleType.NVarChar).Value = dwData["ABFZUSTAND"].ToString();
                    command.Parameters.Add("ABFFERTIG", OracleType.NVarChar).Value = dwData["ABFFERTIG"].ToString();
                    command.Parameters.Add("ABFMATABR", OracleType.NVarChar).Value = dwData["ABFMATABR"].ToString();
                    command.Parameters.Add("ABFDOMPART", OracleType.NVarChar).Value = dwData["ABFDOMPART"].ToString();
                    command.Parameters.Add("ABFLAGPLKZ", OracleType.NVarChar).Value = dwData["ABFLAGPLKZ"].ToString();
                    command.Parameters.Add("ABFLO", OracleType.NVarChar).Value = dwData["ABFLO"].ToString();
                    command.Parameters.Add("ABFLB", OracleType.NVarChar).Value = dwData["ABFLB"].ToString();
                    command.Parameters.Add("ABFLP", OracleType.NVarChar).Value = dwData["ABFLP"].ToString();
                    command.Parameters.Add("ABFAUFBKZ", OracleType.NVarChar).Value = dwData["ABFAUFBKZ"].ToString();
                    command.Parameters.Add("ABFPRUEFANW", OracleType.NVarChar).Value = dwData["ABFPRUEFANW"].ToString();
                    command.Parameters.Add("ABFPROBE", OracleType.NVarChar).Value = dwData["ABFPROBE"].ToString();
                    command.Parameters.Add("ABFSPSTA", OracleType.NVarChar).Value = dwData["ABFSPSTA"].ToString();
                    command.Parameters.Add("ABFSPGRD", OracleType.NVarChar).Value = dwData["ABFSPGRD"].ToString();
                    command.Parameters.Add("ABFMEKOPFKZ", OracleType.NVarChar).Value = dwData["ABFMEKOPFKZ"].ToString();
                    // Status-like fields are copied as they are, and no transition rule is checked
                    // before writing.
                    command.Parameters.Add("ABFSTATUS", OracleType.NVarChar).Value = dwData["ABFSTATUS"].ToString();
                    command.Parameters.Add("ABFRUECKMKZ", OracleType.NVarChar).Value = dwData["ABFRUECKMKZ"].ToString();
                    command.Parameters.Add("ABFRAFOLGE", OracleType.NVarChar).Value = dwData["ABFRAFOLGE"].ToString();
                    command.Parameters.Add("ABFRUECKDAT", OracleType.NVarChar).Value = dwData["ABFRUECKDAT"].ToString();
                    command.Parameters.Add("ABFRUECKZT", OracleType.NVarChar).Value = dwData["ABFRUECKZT"].ToString();
                    command.Parameters.Add("ABFIMNRKRS", OracleType.NVarChar).Value = dwData["ABFIMNRKRS"].ToString();
                    command.Parameters.Add("ABFIMLFDNR", OracleType.NVarChar).Value = dwData["ABFIMLFDNR"].ToString();
                    command.Parameters.Add("ABFIMPOS", OracleType.NVarChar).Value = dwData["ABFIMPOS"].ToString();
                    command.Parameters.Add("ABFISTK", OracleType.NVarChar).Value = dwData["ABFISTK"].ToString();
                    command.Parameters.Add("ABFIMG", OracleType.NVarChar).Value = dwData["ABFIMG"].ToString();
                    command.Parameters.Add("ABFIMTR", OracleType.NVarChar).Value = dwData["ABFIMTR"].ToString();
                    command.Parameters.Add("ABFIDIFFMG", OracleType.NVarChar).Value = dwData["ABFIDIFFMG"].ToString();
                    // Start and end values are bound independently. Nothing here checks that the
                    // start comes before the end.
                    command.Parameters.Add("ABFISTARTDAT", OracleType.NVarChar).Value = dwData["ABFISTARTDAT"].ToString();
                    command.Parameters.Add("ABFISTARTZT", OracleType.NVarChar).Value = dwData["ABFISTARTZT"].ToString();
                    command.Parameters.Add("ABFIENDDAT", OracleType.NVarChar).Value = dwData["ABFIENDDAT"].ToString();
                    command.Parameters.Add("ABFIENDZT", OracleType.NVarChar).Value = dwData["ABFIENDZT"].ToString();
                    command.Parameters.Add("ABFANZTLG", OracleType.NVarChar).Value = dwData["ABFANZTLG"].ToString();
                    command.Parameters.Add("ABFRETOURKZ", OracleType.NVarChar).Value = dwData["ABFRETOURKZ"].ToString();
                    // ABFREAUFKRS, ABFREAUFLFD and ABFREAUFPOS look like the key names, but they
                    // are only SET columns. They are not part of the WHERE clause and do not pick
                    // the row.
                    command.Parameters.Add("ABFREAUFKRS", OracleType.NVarChar).Value = dwData["ABFREAUFKRS"].ToString();
                    command.Parameters.Add("ABFREAUFLFD", OracleType.NVarChar).Value = dwData["ABFREAUFLFD"].ToString();
                    command.Parameters.Add("ABFREAUFPOS", OracleType.NVarChar).Value = dwData["ABFREAUFPOS"].ToString();
                    command.Parameters.Add("ABFSTUFE", OracleType.NVarChar).Value = dwData["ABFSTUFE"].ToString();
                    command.Parameters.Add("ABFWERK", OracleType.NVarChar).Value = dwData["ABFWERK"].ToString();
                    command.Parameters.Add("ABFANRKRS", OracleType.NVarChar).Value = dwData["ABFANRKRS"].ToString();
                    command.Parameters.Add("ABFALFDNR", OracleType.NVarChar).Value = dwData["ABFALFDNR"].ToString();
                    command.Parameters.Add("ABFSAFOLGE", OracleType.NVarChar).Value = dwData["ABFSAFOLGE"].ToString();
                    command.Parameters.Add("ABFAEVOR", OracleType.NVarChar).Value = dwData["ABFAEVOR"].ToString();
                    command.Parameters.Add("ABFEINSTKA", OracleType.NVarChar).Value = dwData["ABFEINSTKA"].ToString();
                    // Ordinary SET fields continue, each read from the DataRow column of the same
                    // name.
                    command.Parameters.Add("ABFBANRKRS", OracleType.NVarChar).Value = dwData["ABFBANRKRS"].ToString();
                    command.Parameters.Add("ABFBALFDNR", OracleType.NVarChar).Value = dwData["ABFBALFDNR"].ToString();
                    command.Parameters.Add("ABFEVARHNR", OracleType.NVarChar).Value = dwData["ABFEVARHNR"].ToString();
                    command.Parameters.Add("ABFEVARUNR", OracleType.NVarChar).Value = dwData["ABFEVARUNR"].ToString();
                    command.Parameters.Add("ABFRUESTFAM", OracleType.NVarChar).Value = dwData["ABFRUESTFAM"].ToString();
                    command.Parameters.Add("ABFBNRKRS", OracleType.NVarChar).Value = dwData["ABFBNRKRS"].ToString();
                    command.Parameters.Add("ABFBLFDNR", OracleType.NVarChar).Value = dwData["ABFBLFDNR"].ToString();
                    command.Parameters.Add("ABFBPOS", OracleType.NVarChar).Value = dwData["ABFBPOS"].ToString();
                    command.Parameters.Add("ABFVONMOD", OracleType.NVarChar).Value = dwData["ABFVONMOD"].ToString();
                    command.Parameters.Add("ABFBISMOD", OracleType.NVarChar).Value = dwData["ABFBISMOD"].ToString();
                    // The two ABFBLOCKKZ fields are numbered 1 and 2 only. Their names must match
                    // the SQL exactly, like the other suffixed fields.
                    command.Parameters.Add("ABFBLOCKKZ1", OracleType.NVarChar).Value = dwData["ABFBLOCKKZ1"].ToString();
                    command.Parameters.Add("ABFBLOCKKZ2", OracleType.NVarChar).Value = dwData["ABFBLOCKKZ2"].ToString();
                    command.Parameters.Add("ABFPAPIERKZ", OracleType.NVarChar).Value = dwData["ABFPAPIERKZ"].ToString();
                    command.Parameters.Add("ABFKALKKZ", OracleType.NVarChar).Value = dwData["ABFKALKKZ"].ToString();
                    command.Parameters.Add("ABFALTKSTKZ", OracleType.NVarChar).Value = dwData["ABFALTKSTKZ"].ToString();
                    command.Parameters.Add("ABFBDEKEN", OracleType.NVarChar).Value = dwData["ABFBDEKEN"].ToString();
                    command.Parameters.Add("ABFPRIO", OracleType.NVarChar).Value = dwData["ABFPRIO"].ToString();
                    command.Parameters.Add("ABFSTATKZ", OracleType.NVarChar).Value = dwData["ABFSTATKZ"].ToString();
                    command.Parameters.Add("ABFPROZMG", OracleType.NVarChar).Value = dwData["ABFPROZMG"].ToString();
                    command.Parameters.Add("ABFMLMG", OracleType.NVarChar).Value = dwData["ABFMLMG"].ToString();
                    // Like every field, an empty cell in the DataRow reaches the database as an
                    // empty string rather than being skipped.
                    command.Parameters.Add("ABFQUALI", OracleType.NVarChar).Value = dwData["ABFQUALI"].ToString();
                    command.Parameters.Add("ABFLGRP", OracleType.NVarChar).Value = dwData["ABFLGRP"].ToString();
                    command.Parameters.Add("ABFLART", OracleType.NVarChar).Value = dwData["ABFLART"].ToString();
                    command.Parameters.Add("ABFLZDR", OracleType.NVarChar).Value = dwData["ABFLZDR"].ToString();
                    command.Parameters.Add("ABFPRBMGZT", OracleType.NVarChar).Value = dwData["ABFPRBMGZT"].ToString();
                    command.Parameters.Add("ABFZEITLN", OracleType.NVarChar).Value = dwData["ABFZEITLN"].ToString();
                    command.Parameters.Add("ABFPENETTO", OracleType.NVarChar).Value = dwData["ABFPENETTO"].ToString();
                    command.Parameters.Add("ABFPLKOST", OracleType.NVarChar).Value = dwData["ABFPLKOST"].ToString();
                    command.Parameters.Add("ABFLABDIPS", OracleType.NVarChar).Value = dwData["ABFLABDIPS"].ToString();
                    command.Parameters.Add("ABFNBREP", OracleType.NVarChar).Value = dwData["ABFNBREP"].ToString();
                    command.Parameters.Add("ABFAGENTF", OracleType.NVarChar).Value = dwData["ABFAGENTF"].ToString();
                    // ABFBAFOLGE is the last SET column. The WHERE placeholders need no further
                    // parameters because they were bound with the first five.
                    command.Parameters.Add("ABFBAFOLGE", OracleType.NVarChar).Value = dwData["ABFBAFOLGE"].ToString();
                    
                    // Ending the case with break is the only way to reach the database call below.
                    break;
                default:
                    // Returning here skips both Connect2Proxy and UpdateABFOLGE_EXT. An unknown
                    // option therefore changes nothing and gives the caller no sign that nothing
                    // happened.
                    return;
            }
            // Connect2Proxy receives the fully bound command. Any value it returns is not kept, so
            // this method does not check how many rows changed.
            Connect2Proxy(command);
            // UpdateABFOLGE_EXT receives the same DataRow and a fixed text argument. It runs only
            // after Connect2Proxy returns normally, so an exception from that call skips this
            // step.
            UpdateABFOLGE_EXT(dwData, "50.24");
        }
    }
}
