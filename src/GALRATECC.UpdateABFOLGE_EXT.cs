/*
 * Writes the current values of one DataRow back into the ABFOLGE table of an Oracle database. The
 * row travels through a single parameterised UPDATE command that the class's OracleDB connection
 * creates. The command is built in a fixed order: the statement text first, then one parameter per
 * placeholder, filled by reading the matching cell of dwData and turning it into text. Only after
 * every parameter is added is the finished command passed to Connect2Proxy, the one point where
 * anything reaches the database. The method keeps no state of its own between calls, and nothing
 * it reads from dwData is changed.
 */
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC:WPFExcelReport.BaseFunction
    {
        /// <summary>
        /// Saves one ABFOLGE record from dwData as a single UPDATE matched on ABFMANDANT,
        /// ABFAUFKRS, ABFAUFLFD, ABFAUFPOS and ABFAFOLGE. dwData must carry every column named
        /// below. Indexing a DataRow by a column its table lacks throws ArgumentException, and that
        /// happens before anything is sent. The key columns are only matched and never set, so this
        /// cannot move a record to another key. If no record has the given key, the statement
        /// changes zero rows, which Oracle does not treat as an error.
        /// </summary>
        public void UpdateABFOLGE_EXT(DataRow dwData, string ITXDBVERSION="50.24")
        {
            // No transaction is begun in this method. The update is one statement, so Oracle
            // applies all listed columns or none of them.
            System.Data.OracleClient.OracleCommand dwCommand=OracleDB.CreateCommand();          
            
            // Every placeholder in this text needs a parameter of the same name added below. If
            // one is missing, Oracle rejects the whole statement. To add a column, add both its
            // fragment here and its Add line. Each fragment after the first begins with its own
            // comma, so a new one needs that comma too. The space after SET, on the first
            // fragment, and the spaces around WHERE keep the joined text apart at both ends.
            dwCommand.CommandText = "UPDATE ABFOLGE SET" +
                               " ABFVNAME=:ABFVNAME" +
                               ",ABFFLAG=:ABFFLAG" +
                               ",ABFEGVNAME1=:ABFEGVNAME1" +
                               ",ABFEGFLAG1=:ABFEGFLAG1" +
                               ",ABFEGVNAME2=:ABFEGVNAME2" +
                               ",ABFEGFLAG2=:ABFEGFLAG2" +
                               ",ABFEGVNAME3=:ABFEGVNAME3" +
                               ",ABFEGFLAG3=:ABFEGFLAG3" +
                               ",ABFEGVNAME4=:ABFEGVNAME4" +
                               ",ABFEGFLAG4=:ABFEGFLAG4" +
                               ",ABFEGVNAME5=:ABFEGVNAME5" +
                               ",ABFEGFLAG5=:ABFEGFLAG5" +
                               ",ABFMKFS=:ABFMKFS" +
                               ",ABFMKFI=:ABFMKFI" +
                               ",ABFMKGS=:ABFMKGS" +
                               ",ABFMKGI=:ABFMKGI" +
                               ",ABFMKKS=:ABFMKKS" +
                               ",ABFMKKI=:ABFMKKI" +
                               ",ABFMKRWS=:ABFMKRWS" +
                               ",ABFMKRWI=:ABFMKRWI" +
                               ",ABFMKFWS=:ABFMKFWS" +
                               ",ABFMKFWI=:ABFMKFWI" +
                               ",ABFMKSOS=:ABFMKSOS" +
                               ",ABFMKSOI=:ABFMKSOI" +
                               ",ABFMKTS=:ABFMKTS" +
                               ",ABFMKTI=:ABFMKTI" +
                               ",ABFMKUS=:ABFMKUS" +
                               ",ABFMKUI=:ABFMKUI" +
                               ",ABFMKREZFS=:ABFMKREZFS" +
                               ",ABFMKREZFI=:ABFMKREZFI" +
                               ",ABFMKREZCS=:ABFMKREZCS" +
                               ",ABFMKREZCI=:ABFMKREZCI" +
                               ",ABFMGKS1=:ABFMGKS1" +
                               ",ABFMGKS2=:ABFMGKS2" +
                               ",ABFMGKS3=:ABFMGKS3" +
                               ",ABFMGKS4=:ABFMGKS4" +
                               ",ABFMGKS5=:ABFMGKS5" +
                               ",ABFMGKI1=:ABFMGKI1" +
                               ",ABFMGKI2=:ABFMGKI2" +
                               ",ABFMGKI3=:ABFMGKI3" +
                               ",ABFMGKI4=:ABFMGKI4" +
                               ",ABFMGKI5=:ABFMGKI5" +
                               ",ABFFKMS1=:ABFFKMS1" +
                               ",ABFFKMS2=:ABFFKMS2" +
                               ",ABFFKMS3=:ABFFKMS3" +
                               ",ABFFKMS4=:ABFFKMS4" +
                               ",ABFFKMS5=:ABFFKMS5" +
                               ",ABFFKMI1=:ABFFKMI1" +
                               ",ABFFKMI2=:ABFFKMI2" +
                               ",ABFFKMI3=:ABFFKMI3" +
                               ",ABFFKMI4=:ABFFKMI4" +
                               ",ABFFKMI5=:ABFFKMI5" +
                               ",ABFFKPS1=:ABFFKPS1" +
                               ",ABFFKPS2=:ABFFKPS2" +
                               ",ABFFKPS3=:ABFFKPS3" +
                               ",ABFFKPS4=:ABFFKPS4" +
                               ",ABFFKPS5=:ABFFKPS5" +
                               ",ABFFKPI1=:ABFFKPI1" +
                               ",ABFFKPI2=:ABFFKPI2" +
                               ",ABFFKPI3=:ABFFKPI3" +
                               ",ABFFKPI4=:ABFFKPI4" +
                               ",ABFFKPI5=:ABFFKPI5" +
                               ",ABFFGKS1=:ABFFGKS1" +
                               ",ABFFGKS2=:ABFFGKS2" +
                               ",ABFFGKS3=:ABFFGKS3" +
                               ",ABFFGKS4=:ABFFGKS4" +
                               ",ABFFGKS5=:ABFFGKS5" +
                               ",ABFFGKI1=:ABFFGKI1" +
                               ",ABFFGKI2=:ABFFGKI2" +
                               ",ABFFGKI3=:ABFFGKI3" +
                               ",ABFFGKI4=:ABFFGKI4" +
                               ",ABFFGKI5=:ABFFGKI5" +
                               ",ABFFFKS=:ABFFFKS" +
                               ",ABFFFKI=:ABFFFKI" +
                               ",ABFIMZT=:ABFIMZT" +
                               ",ABFIPZT=:ABFIPZT" +
                               ",ABFIRML=:ABFIRML" +
                               ",ABFIRMS=:ABFIRMS" +
                               ",ABFIRPZ=:ABFIRPZ" +
                               ",ABFBNRZ=:ABFBNRZ" +
                               ",ABFSCHBSTA=:ABFSCHBSTA" +
                               ",ABFWARSTA=:ABFWARSTA" +
                               ",ABFBSMENGE=:ABFBSMENGE" +
                               ",ABFFBSTA=:ABFFBSTA" +
                               ",ABFGEBNR=:ABFGEBNR" +
                               ",ABFBEHNRT=:ABFBEHNRT" +
                               ",ABFBEHNRN=:ABFBEHNRN" +
                               ",ABFFBBELO=:ABFFBBELO" +
                               ",ABFFBBELB=:ABFFBBELB" +
                               ",ABFFBBELP=:ABFFBBELP" +
                               ",ABFSTOPSTA=:ABFSTOPSTA" +
                               ",ABFSTOPGRD=:ABFSTOPGRD" +
                               ",ABFZUSKZ=:ABFZUSKZ" +
                               ",ABFERSTKZ=:ABFERSTKZ" +
                               ",ABFLAEAENDO=:ABFLAEAENDO" +
                               ",ABFPRUEFGEN=:ABFPRUEFGEN" +
                               ",ABFCWEIGHT=:ABFCWEIGHT" +
                               ",ABFRUECKBEN=:ABFRUECKBEN" +
                               ",ABFKETTANZ=:ABFKETTANZ" +
                               ",ABFMETHODE=:ABFMETHODE" +
                               ",ABFRZKZ=:ABFRZKZ" +
                               ",ABFREWEIL=:ABFREWEIL" +
                               ",ABFURLAND=:ABFURLAND" +
                               ",ABFTSDAT=:ABFTSDAT" +
                               ",ABFTSAFO=:ABFTSAFO" +
                               ",ABFTEDAT=:ABFTEDAT" +
                               ",ABFTEAFO=:ABFTEAFO" +
                               ",ABFTSSDAT=:ABFTSSDAT" +
                               ",ABFTESDAT=:ABFTESDAT" +
                               ",ABFFILLER=:ABFFILLER " +
                               " WHERE    ABFMANDANT=:ABFMANDANT AND ABFAUFKRS=:ABFAUFKRS " +
                               " AND ABFAUFLFD=:ABFAUFLFD AND ABFAUFPOS=:ABFAUFPOS AND ABFAFOLGE=:ABFAFOLGE ";

            // System.Data.OracleClient binds parameters by name. That is why the five key values
            // can be added first even though their placeholders come last in the text. Each value
            // is the cell's ToString(). A DBNull cell therefore becomes an empty string, which
            // Oracle stores as NULL.
            dwCommand.Parameters.Add("ABFMANDANT", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMANDANT"].ToString();
            // The indexer reads the row's default version, not DataRowVersion.Original. If the
            // caller has edited a key cell since loading the row, the WHERE clause looks for the
            // new key and not the one the record was read under. During an open BeginEdit, the
            // default is the proposed value, so pending edits are also sent. A row in the Deleted
            // state throws DeletedRowInaccessibleException here, before anything is sent.
            dwCommand.Parameters.Add("ABFAUFKRS", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFAUFKRS"].ToString(); ;
            // The key is matched by comparing the bound text with the stored value. If a key cell
            // holds a number while the column stores text with leading zeros, the text from
            // ToString() lacks those zeros, so nothing matches and no record changes. For example,
            // 42 becomes "42", not "000042".
            dwCommand.Parameters.Add("ABFAUFLFD", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFAUFLFD"].ToString();
            // All five key conditions are joined by AND, so a record is changed only when every
            // one of them matches. If several stored records share all five values, each of them
            // receives the same new values, because the statement updates every match.
            dwCommand.Parameters.Add("ABFAUFPOS", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFAUFPOS"].ToString(); ;
            // A DBNull key cell, or one holding an empty string, is bound as an empty string,
            // which Oracle treats as NULL. A comparison with NULL is never true in SQL, so with
            // such a key the statement matches no record and changes nothing, without raising an
            // error.
            dwCommand.Parameters.Add("ABFAFOLGE", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFAFOLGE"].ToString(); ;
            // Every value is bound as NVarChar text, whatever the column's type in the table.
            // Numbers and DateTime cells are turned into text by ToString() under the current
            // culture, so a decimal 12.5 may arrive as "12,5". The database then converts the text
            // back using its session settings. If any single value cannot be read, the whole
            // update fails.
            dwCommand.Parameters.Add("ABFVNAME", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFVNAME"].ToString(); ;
            // Every column listed in the SET text is always written. An empty or DBNull cell
            // therefore overwrites the stored value with NULL instead of leaving it alone. A
            // caller that wants to change only a few fields must first fill dwData with the
            // record's full current contents.
            dwCommand.Parameters.Add("ABFFLAG", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFLAG"].ToString(); ;
            // The string passed to Add and the string used to index dwData are the same here, but
            // they serve different ends. The first must equal the placeholder without its leading
            // colon. The second must equal a column name in dwData's table. If only the DataTable
            // column is renamed, only the indexer string must change.
            dwCommand.Parameters.Add("ABFEGVNAME1", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFEGVNAME1"].ToString(); ;
            dwCommand.Parameters.Add("ABFEGFLAG1", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFEGFLAG1"].ToString(); ;
            dwCommand.Parameters.Add("ABFEGVNAME2", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFEGVNAME2"].ToString(); ;
            // Because values are bound as parameters and not pasted into the statement text,
            // quotes, colons or semicolons inside a cell are stored as characters. They cannot
            // change the shape of the statement.
            dwCommand.Parameters.Add("ABFEGFLAG2", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFEGFLAG2"].ToString(); ;
            dwCommand.Parameters.Add("ABFEGVNAME3", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFEGVNAME3"].ToString(); ;
            // The numbered name and flag pairs are read independently. Nothing here checks that a
            // flag belongs to a filled name, so whatever combination the row holds is written as
            // it stands.
            dwCommand.Parameters.Add("ABFEGFLAG3", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFEGFLAG3"].ToString(); ;
            dwCommand.Parameters.Add("ABFEGVNAME4", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFEGVNAME4"].ToString(); ;
            dwCommand.Parameters.Add("ABFEGFLAG4", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFEGFLAG4"].ToString(); ;
            // A string cell's ToString() returns the string itself, so leading and trailing spaces
            // are sent and stored exactly as the row holds them. Nothing here trims them.
            dwCommand.Parameters.Add("ABFEGVNAME5", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFEGVNAME5"].ToString(); ;
            dwCommand.Parameters.Add("ABFEGFLAG5", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFEGFLAG5"].ToString(); ;
            // The Add lines follow the order of the SET fragments. Binding by name does not depend
            // on that order, but keeping the two lists parallel lets a missing or misspelled entry
            // be found by reading them side by side.
            dwCommand.Parameters.Add("ABFMKFS", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMKFS"].ToString(); ;
            dwCommand.Parameters.Add("ABFMKFI", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMKFI"].ToString(); ;
            dwCommand.Parameters.Add("ABFMKGS", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMKGS"].ToString(); ;
            dwCommand.Parameters.Add("ABFMKGI", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMKGI"].ToString(); ;
            // If a flag-like cell holds a bool, ToString() sends "True" or "False". A column sized
            // or checked for a single character would then reject the statement.
            dwCommand.Parameters.Add("ABFMKKS", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMKKS"].ToString(); ;
            dwCommand.Parameters.Add("ABFMKKI", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMKKI"].ToString(); ;
            dwCommand.Parameters.Add("ABFMKRWS", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMKRWS"].ToString(); ;
            dwCommand.Parameters.Add("ABFMKRWI", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMKRWI"].ToString(); ;
            dwCommand.Parameters.Add("ABFMKFWS", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMKFWS"].ToString(); ;
            dwCommand.Parameters.Add("ABFMKFWI", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMKFWI"].ToString(); ;
            // A value whose text is longer than its column allows makes Oracle reject the
            // statement. None of the other values is written either, since the statement is
            // applied as one.
            dwCommand.Parameters.Add("ABFMKSOS", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMKSOS"].ToString(); ;
            dwCommand.Parameters.Add("ABFMKSOI", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMKSOI"].ToString(); ;
            dwCommand.Parameters.Add("ABFMKTS", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMKTS"].ToString(); ;
            dwCommand.Parameters.Add("ABFMKTI", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMKTI"].ToString(); ;
            dwCommand.Parameters.Add("ABFMKUS", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMKUS"].ToString(); ;
            dwCommand.Parameters.Add("ABFMKUI", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMKUI"].ToString(); ;
            // These four columns share the stem ABFMKREZ and differ only in their last two
            // letters. Each is bound separately, so swapping two of these lines keeps the names
            // intact and changes no result. Swapping only the indexer strings would store each
            // value in the other column.
            dwCommand.Parameters.Add("ABFMKREZFS", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMKREZFS"].ToString(); ;
            dwCommand.Parameters.Add("ABFMKREZFI", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMKREZFI"].ToString(); ;
            dwCommand.Parameters.Add("ABFMKREZCS", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMKREZCS"].ToString(); ;
            dwCommand.Parameters.Add("ABFMKREZCI", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMKREZCI"].ToString(); ;
            // The ABFMGKS and ABFMGKI groups each run from 1 to 5 in both the text and here. A
            // sixth member would need three matching additions: a comma-led fragment, an Add line
            // and a column in dwData's table. Without the column, the indexer throws
            // ArgumentException before anything is sent.
            dwCommand.Parameters.Add("ABFMGKS1", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMGKS1"].ToString(); ;
            dwCommand.Parameters.Add("ABFMGKS2", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMGKS2"].ToString(); ;
            dwCommand.Parameters.Add("ABFMGKS3", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMGKS3"].ToString(); ;
            dwCommand.Parameters.Add("ABFMGKS4", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMGKS4"].ToString(); ;
            dwCommand.Parameters.Add("ABFMGKS5", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMGKS5"].ToString(); ;
            dwCommand.Parameters.Add("ABFMGKI1", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMGKI1"].ToString(); ;
            dwCommand.Parameters.Add("ABFMGKI2", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMGKI2"].ToString(); ;
            dwCommand.Parameters.Add("ABFMGKI3", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMGKI3"].ToString(); ;
            dwCommand.Parameters.Add("ABFMGKI4", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMGKI4"].ToString(); ;
            dwCommand.Parameters.Add("ABFMGKI5", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMGKI5"].ToString(); ;
            // The same five-by-two pattern repeats for the ABFFKM, ABFFKP and ABFFGK stems below.
            // The reading and binding are the same, and only the column names differ.
            dwCommand.Parameters.Add("ABFFKMS1", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFKMS1"].ToString(); ;
            dwCommand.Parameters.Add("ABFFKMS2", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFKMS2"].ToString(); ;
            dwCommand.Parameters.Add("ABFFKMS3", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFKMS3"].ToString(); ;
            dwCommand.Parameters.Add("ABFFKMS4", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFKMS4"].ToString(); ;
            dwCommand.Parameters.Add("ABFFKMS5", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFKMS5"].ToString(); ;
            dwCommand.Parameters.Add("ABFFKMI1", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFKMI1"].ToString(); ;
            dwCommand.Parameters.Add("ABFFKMI2", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFKMI2"].ToString(); ;
            dwCommand.Parameters.Add("ABFFKMI3", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFKMI3"].ToString(); ;
            dwCommand.Parameters.Add("ABFFKMI4", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFKMI4"].ToString(); ;
            dwCommand.Parameters.Add("ABFFKMI5", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFKMI5"].ToString(); ;
            // Each Add call creates a new parameter object, sets its type to NVarChar and assigns
            // its value in the same statement. No parameter is reused or shared between columns.
            dwCommand.Parameters.Add("ABFFKPS1", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFKPS1"].ToString(); ;
            dwCommand.Parameters.Add("ABFFKPS2", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFKPS2"].ToString(); ;
            dwCommand.Parameters.Add("ABFFKPS3", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFKPS3"].ToString(); ;
            dwCommand.Parameters.Add("ABFFKPS4", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFKPS4"].ToString(); ;
            dwCommand.Parameters.Add("ABFFKPS5", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFKPS5"].ToString(); ;
            dwCommand.Parameters.Add("ABFFKPI1", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFKPI1"].ToString(); ;
            dwCommand.Parameters.Add("ABFFKPI2", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFKPI2"].ToString(); ;
            dwCommand.Parameters.Add("ABFFKPI3", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFKPI3"].ToString(); ;
            dwCommand.Parameters.Add("ABFFKPI4", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFKPI4"].ToString(); ;
            dwCommand.Parameters.Add("ABFFKPI5", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFKPI5"].ToString(); ;
            // If a column here is numeric and its cell is empty, the empty text arrives as NULL.
            // It is stored as NULL rather than failing to convert, so an empty cell cannot be told
            // apart from a missing value once stored.
            dwCommand.Parameters.Add("ABFFGKS1", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFGKS1"].ToString(); ;
            dwCommand.Parameters.Add("ABFFGKS2", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFGKS2"].ToString(); ;
            dwCommand.Parameters.Add("ABFFGKS3", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFGKS3"].ToString(); ;
            dwCommand.Parameters.Add("ABFFGKS4", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFGKS4"].ToString(); ;
            dwCommand.Parameters.Add("ABFFGKS5", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFGKS5"].ToString(); ;
            dwCommand.Parameters.Add("ABFFGKI1", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFGKI1"].ToString(); ;
            dwCommand.Parameters.Add("ABFFGKI2", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFGKI2"].ToString(); ;
            dwCommand.Parameters.Add("ABFFGKI3", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFGKI3"].ToString(); ;
            dwCommand.Parameters.Add("ABFFGKI4", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFGKI4"].ToString(); ;
            dwCommand.Parameters.Add("ABFFGKI5", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFGKI5"].ToString(); ;
            dwCommand.Parameters.Add("ABFFFKS", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFFKS"].ToString(); ;
            dwCommand.Parameters.Add("ABFFFKI", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFFKI"].ToString(); ;
            // Text such as "12.5" bound for a numeric column is converted by Oracle when the
            // statement runs, not here. A bad value therefore surfaces only from the call at the
            // end of the method, after all parameters have been built.
            dwCommand.Parameters.Add("ABFIMZT", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFIMZT"].ToString(); ;
            dwCommand.Parameters.Add("ABFIPZT", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFIPZT"].ToString(); ;
            dwCommand.Parameters.Add("ABFIRML", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFIRML"].ToString(); ;
            dwCommand.Parameters.Add("ABFIRMS", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFIRMS"].ToString(); ;
            dwCommand.Parameters.Add("ABFIRPZ", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFIRPZ"].ToString(); ;
            dwCommand.Parameters.Add("ABFBNRZ", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFBNRZ"].ToString(); ;
            // Each status-like column is written from its cell as it stands. A status left empty
            // in the row clears the stored status to NULL.
            dwCommand.Parameters.Add("ABFSCHBSTA", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFSCHBSTA"].ToString(); ;
            dwCommand.Parameters.Add("ABFWARSTA", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFWARSTA"].ToString(); ;
            // A quantity goes through the same text path as the names and flags. A cell holding 0
            // is sent as "0", whereas an empty or DBNull cell is sent as an empty string, which is
            // not the same as zero.
            dwCommand.Parameters.Add("ABFBSMENGE", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFBSMENGE"].ToString(); ;
            // The cell value is read once, when this line runs. Changing dwData after this point
            // does not alter what is sent, because Value already holds the finished string.
            dwCommand.Parameters.Add("ABFFBSTA", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFBSTA"].ToString(); ;
            dwCommand.Parameters.Add("ABFGEBNR", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFGEBNR"].ToString(); ;
            dwCommand.Parameters.Add("ABFBEHNRT", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFBEHNRT"].ToString(); ;
            dwCommand.Parameters.Add("ABFBEHNRN", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFBEHNRN"].ToString(); ;
            dwCommand.Parameters.Add("ABFFBBELO", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFBBELO"].ToString(); ;
            dwCommand.Parameters.Add("ABFFBBELB", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFBBELB"].ToString(); ;
            dwCommand.Parameters.Add("ABFFBBELP", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFBBELP"].ToString(); ;
            // Both stop columns are always written together with the rest of the record. Clearing
            // one in the row clears it in the table on the next save.
            dwCommand.Parameters.Add("ABFSTOPSTA", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFSTOPSTA"].ToString(); ;
            dwCommand.Parameters.Add("ABFSTOPGRD", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFSTOPGRD"].ToString(); ;
            dwCommand.Parameters.Add("ABFZUSKZ", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFZUSKZ"].ToString(); ;
            dwCommand.Parameters.Add("ABFERSTKZ", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFERSTKZ"].ToString(); ;
            dwCommand.Parameters.Add("ABFLAEAENDO", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFLAEAENDO"].ToString(); ;
            dwCommand.Parameters.Add("ABFPRUEFGEN", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFPRUEFGEN"].ToString(); ;
            // A double cell is turned into text by ToString() under the current culture, so the
            // digits sent follow that same formatting rather than a fixed one.
            dwCommand.Parameters.Add("ABFCWEIGHT", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFCWEIGHT"].ToString(); ;
            dwCommand.Parameters.Add("ABFRUECKBEN", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFRUECKBEN"].ToString(); ;
            dwCommand.Parameters.Add("ABFKETTANZ", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFKETTANZ"].ToString(); ;
            // A DataRow column typed as string accepts any text, so nothing on the .NET side
            // limits what goes into this column. Only the database's own column definition can
            // refuse a value.
            dwCommand.Parameters.Add("ABFMETHODE", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFMETHODE"].ToString(); ;
            dwCommand.Parameters.Add("ABFRZKZ", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFRZKZ"].ToString(); ;
            dwCommand.Parameters.Add("ABFREWEIL", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFREWEIL"].ToString(); ;
            // As with the other columns, an empty string here is stored as NULL, not as an empty
            // value.
            dwCommand.Parameters.Add("ABFURLAND", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFURLAND"].ToString(); ;
            // If the date cells hold DateTime values, the default ToString() text carries both
            // date and time in the current culture's form. The database must accept that exact
            // form, or the statement fails.
            dwCommand.Parameters.Add("ABFTSDAT", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFTSDAT"].ToString(); ;
            // This value sits between the date parameters in the list, but it is read and bound
            // exactly like all the others. No date handling is applied to it, or to any other
            // value in this method.
            dwCommand.Parameters.Add("ABFTSAFO", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFTSAFO"].ToString(); ;
            dwCommand.Parameters.Add("ABFTEDAT", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFTEDAT"].ToString(); ;
            dwCommand.Parameters.Add("ABFTEAFO", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFTEAFO"].ToString(); ;
            // An empty or DBNull date cell is sent as an empty string and clears the stored date.
            // The date is not kept as it was.
            dwCommand.Parameters.Add("ABFTSSDAT", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFTSSDAT"].ToString(); ;
            dwCommand.Parameters.Add("ABFTESDAT", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFTESDAT"].ToString(); ;
            // With this line, the command holds 115 parameters: the 5 key values plus 110 set
            // values. That is exactly one for each distinct placeholder in the statement text, and
            // the two counts must stay equal whenever a column is added or removed.
            dwCommand.Parameters.Add("ABFFILLER", System.Data.OracleClient.OracleType.NVarChar).Value = dwData["ABFFILLER"].ToString(); ;


            // Execution is handed to Connect2Proxy, and this method returns nothing. The caller
            // therefore gets no affected-row count from here and cannot tell a matched update from
            // one that found no record.
            Connect2Proxy(dwCommand);
        }
    }
}
