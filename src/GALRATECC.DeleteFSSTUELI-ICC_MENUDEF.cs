/*
 * Builds and runs parameterized Oracle DELETE and INSERT statements against a range of tables.
 * Each method creates its own OracleCommand from OracleDB, sets the SQL text, binds key values as
 * NVarChar parameters and hands the command to Connect2Proxy. Most deletes filter on a client
 * column plus one to four further key columns, and several take an option whose switch chooses
 * between a narrower and a wider WHERE clause. Five methods delete from SDDAT with a composite key
 * assembled from the caller's key. The two insert methods bind a few values from a DataRow and
 * fill every other column with fixed literals; only the or1 field carries state between calls.
 */
using System.Data;
using System.Data.OracleClient;
using System.Windows.Forms;


using WPFExcelReport;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : BaseFunction
    {

        /// <summary>
        /// Deletes the FSSTUELI rows whose client, article and position columns equal the three
        /// arguments. Only option 1 builds SQL; with any other option CommandText stays unset, yet
        /// the command is still passed to Connect2Proxy.
        /// </summary>
        public void DeleteFSSTUELI(string client, string art,string pos, int option = 1)
        {
            // A fresh command per call keeps parameters from earlier calls out of this statement,
            // since each Parameters.Add appends to the command's own collection.
            OracleCommand aworkcommandTemp = OracleDB.CreateCommand();

            switch (option)
            {

                case 1:
                    // Oracle accepts DELETE without FROM, so this names the table directly. The
                    // values are compared exactly as passed in; the method neither trims nor pads
                    // them.
                    aworkcommandTemp.CommandText = " DELETE FSSTUELI " +
                                                   " WHERE FSSMANDANT=:FSSMANDANT " +
                                                   "   AND FSSART=:FSSART" +
                                                   "   and FSSPOS=:FSSPOS   ";
                    // Parameter names are the placeholder names without the leading colon, which
                    // is how the Oracle provider pairs a bound value with its :NAME in the text.
                    aworkcommandTemp.Parameters.Add("FSSMANDANT", OracleType.NVarChar).Value = client;
                    aworkcommandTemp.Parameters.Add("FSSART", OracleType.NVarChar).Value = art;
                    aworkcommandTemp.Parameters.Add("FSSPOS", OracleType.NVarChar).Value = pos;
                    break;
               
            }
            // Runs even when the switch matched no case, so an unknown option reaches
            // Connect2Proxy with an empty statement.
            this.Connect2Proxy(aworkcommandTemp);
        }

        /// <summary>
        /// Deletes FBST rows keyed by five columns, reading every key from dwData instead of
        /// separate arguments. The row must contain the columns FBMANDANT, FBCHAR, FBLO, FBLB and
        /// FBLP, or the DataRow indexer throws ArgumentException before anything is sent.
        /// </summary>
        public void DeleteFBST(DataRow dwData, int option = 1)
        {
            OracleCommand aworkcommandTemp = OracleDB.CreateCommand();

            switch (option)
            {

                case 1:
                    aworkcommandTemp.CommandText = " DELETE FROM FBST " +
                                                   " WHERE FBMANDANT=:FBMANDANT " +
                                                   " AND FBCHAR=:FBCHAR " +
                                                   " AND FBLO=:FBLO " +
                                                   " AND FBLB=:FBLB " +
                                                   " AND FBLP=:FBLP ";
                    // The row's objects are bound as they are, without ToString as the insert
                    // methods use. A DBNull in any key column turns that comparison into NULL in
                    // SQL, so the statement then deletes no rows.
                    aworkcommandTemp.Parameters.Add("FBMANDANT", OracleType.NVarChar).Value = dwData["FBMANDANT"];
                    aworkcommandTemp.Parameters.Add("FBCHAR", OracleType.NVarChar).Value = dwData["FBCHAR"];
                    aworkcommandTemp.Parameters.Add("FBLO", OracleType.NVarChar).Value =  dwData["FBLO"];
                    aworkcommandTemp.Parameters.Add("FBLB", OracleType.NVarChar).Value = dwData["FBLB"];
                    aworkcommandTemp.Parameters.Add("FBLP", OracleType.NVarChar).Value = dwData["FBLP"];
                    break;
               
            }
            this.Connect2Proxy(aworkcommandTemp);
        }   

        /// <summary>
        /// Removes GAAUF rows of one client, krs and lfd. Option 1 limits the delete to a single
        /// pos. Option 2 drops the position test and removes every row that shares the first three
        /// keys, whatever the pos argument holds.
        /// </summary>
        public void DeleteGAAUF(string client, string krs, string lfd, string pos,  int option = 1)
        {
            OracleCommand aworkcommandTemp = OracleDB.CreateCommand();

            switch (option)
            {

                case 1:
                    aworkcommandTemp.CommandText = " DELETE GAAUF   " +
                                                   " WHERE GAMANDANT=:GAMANDANT " +
                                                   " AND GAAUFKRS=:GAAUFKRS" +
                                                   " AND GAAUFLFD=:GAAUFLFD" +
                                                   " AND GAAUFPOS=:GAAUFPOS";
                    // Four bindings match the four placeholders of the option 1 text. Each case
                    // binds exactly the placeholders it uses, so the text and the parameter list
                    // stay in step.
                    aworkcommandTemp.Parameters.Add("GAMANDANT", OracleType.NVarChar).Value = client;
                    aworkcommandTemp.Parameters.Add("GAAUFKRS", OracleType.NVarChar).Value = krs;
                    aworkcommandTemp.Parameters.Add("GAAUFLFD", OracleType.NVarChar).Value = lfd;
                    aworkcommandTemp.Parameters.Add("GAAUFPOS", OracleType.NVarChar).Value = pos;
                    break;
                // Wider delete: pos is not bound in this branch, so a call such as DeleteGAAUF(c,
                // k, l, anyPos, 2) removes every position under c, k and l.
                case 2:
                    aworkcommandTemp.CommandText = " DELETE GAAUF   " +
                                                  " WHERE GAMANDANT=:GAMANDANT " +
                                                  " AND GAAUFKRS=:GAAUFKRS" +
                                                  " AND GAAUFLFD=:GAAUFLFD";
                    aworkcommandTemp.Parameters.Add("GAMANDANT", OracleType.NVarChar).Value = client;
                    aworkcommandTemp.Parameters.Add("GAAUFKRS", OracleType.NVarChar).Value = krs;
                    aworkcommandTemp.Parameters.Add("GAAUFLFD", OracleType.NVarChar).Value = lfd;
                    
                    break;
            }
            // Shared exit for both options. As in the other switch-based methods, an option other
            // than 1 or 2 still calls Connect2Proxy, with no SQL set.
            this.Connect2Proxy(aworkcommandTemp);
        }

        /// <summary>
        /// Same two-level scheme as DeleteGAAUF, applied to MDECK: option 1 deletes one position of
        /// client, krs and lfd, and option 2 deletes all positions under those three keys.
        /// </summary>
        public void DeleteMDECK(string client, string krs, string lfd, string pos, int option = 1)
        {
            OracleCommand aworkcommandTemp = OracleDB.CreateCommand();

            switch (option)
            {

                case 1:
                    aworkcommandTemp.CommandText = " DELETE MDECK  " +
                                                    " WHERE MDMANDANT=:MDMANDANT " +
                                                    " AND MDAUFKRS=:MDAUFKRS " +
                                                    " AND MDAUFLFD=:MDAUFLFD" +
                                                    " AND MDAUFPOS=:MDAUFPOS";
                    aworkcommandTemp.Parameters.Add("MDMANDANT", OracleType.NVarChar).Value = client;
                    aworkcommandTemp.Parameters.Add("MDAUFKRS", OracleType.NVarChar).Value = krs;
                    aworkcommandTemp.Parameters.Add("MDAUFLFD", OracleType.NVarChar).Value = lfd;
                    aworkcommandTemp.Parameters.Add("MDAUFPOS", OracleType.NVarChar).Value = pos;
                    break;

                // Position filter left out, so pos is ignored and every MDECK row for the client,
                // krs and lfd goes.
                case 2:
                    aworkcommandTemp.CommandText = " DELETE MDECK  " +
                                                   " WHERE MDMANDANT=:MDMANDANT " +
                                                   " AND MDAUFKRS=:MDAUFKRS " +
                                                   " AND MDAUFLFD=:MDAUFLFD";
                    aworkcommandTemp.Parameters.Add("MDMANDANT", OracleType.NVarChar).Value = client;
                    aworkcommandTemp.Parameters.Add("MDAUFKRS", OracleType.NVarChar).Value = krs;
                    aworkcommandTemp.Parameters.Add("MDAUFLFD", OracleType.NVarChar).Value = lfd;
                    break;
            }
            this.Connect2Proxy(aworkcommandTemp);
        }

        /// <summary>
        /// Deletes from QPZUORD with one fixed four-column filter and no option switch. The stage
        /// argument supplies QPZARTST, between the client and the article, and var supplies QPZVAR.
        /// </summary>
        public void DeleteQPZUORD(string client,string stage,string art, string var)
        {
            OracleCommand aworkcommandTemp = OracleDB.CreateCommand();
            aworkcommandTemp.CommandText = " DELETE QPZUORD " +
                                           " WHERE QPZMANDANT=:QPZMANDANT" +
                                           " AND QPZARTST=:QPZARTST" +
                                           " AND QPZART=:QPZART " +
                                           " AND QPZVAR=:QPZVAR";
            aworkcommandTemp.Parameters.Add("QPZMANDANT", OracleType.NVarChar).Value = client;
            aworkcommandTemp.Parameters.Add("QPZARTST", OracleType.NVarChar).Value = stage;
            aworkcommandTemp.Parameters.Add("QPZART", OracleType.NVarChar).Value = art;
            aworkcommandTemp.Parameters.Add("QPZVAR", OracleType.NVarChar).Value = var;
            this.Connect2Proxy(aworkcommandTemp);
        }

        /// <summary>
        /// Deletes the single SDDAT entry chosen by the SDSA value sdkey and a key assembled from
        /// key. DeleteWBBST, DeleteWBBEW, DeleteVVLIEF and DeleteVVTLIEF carry identical code.
        /// </summary>
        public void DeleteSDDAT(string sdkey, string key)
        {
            OracleCommand aworkcommandTemp = OracleDB.CreateCommand();
            // Appends 23 blanks to key, passes the result to Left with 21, then wraps it in the
            // literal prefix "00" and the suffix "V". If Left returns the leading 21 characters,
            // key "AB" gives "00", then "AB", then 19 blanks, then "V", which is 24 characters.
            // Because SDKEY is matched by equality, this layout must agree with how the stored key
            // was written.
            string vsdschl = "00" + Left(key + "                       ", 21) + "V";
            aworkcommandTemp.CommandText = " DELETE FROM SDDAT" +
                                           " WHERE SDSA=:SDSA " +
                                           " AND SDKEY =:SDKEY";
            // sdkey goes to SDSA and the assembled vsdschl goes to SDKEY. The raw key argument is
            // never bound on its own.
            aworkcommandTemp.Parameters.Add("SDSA", OracleType.NVarChar).Value = sdkey;
            aworkcommandTemp.Parameters.Add("SDKEY", OracleType.NVarChar).Value = vsdschl;
            this.Connect2Proxy(aworkcommandTemp);
        }


        /// <summary>
        /// Deletes from WDECK at three levels of detail chosen by option. Option 1 uses client,
        /// krs, lfd and pos; option 2 drops pos; option 3 adds the sub-position upos. Only option 3
        /// reads upos, so its default matters only there.
        /// </summary>
        public void DeleteWDECK(string client, string krs, string lfd, string pos, string upos="", int option = 1)
        {
            OracleCommand aworkcommandTemp = OracleDB.CreateCommand();

            switch (option)
            {

                case 1:
                    aworkcommandTemp.CommandText = " DELETE WDECK  " +
                                                   " WHERE WDMANDANT=:WDMANDANT " +
                                                   " AND WDAUFKRS=:WDAUFKRS " +
                                                   " AND WDAUFLFD=:WDAUFLFD" +
                                                   " AND WDAUFPOS=:WDAUFPOS";
                    aworkcommandTemp.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = client;
                    aworkcommandTemp.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = krs;
                    aworkcommandTemp.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = lfd;
                    aworkcommandTemp.Parameters.Add("WDAUFPOS", OracleType.NVarChar).Value = pos;
                    break;

                // Broadest case: neither pos nor upos is bound, so every WDECK row under the
                // client, krs and lfd is removed.
                case 2:
                    aworkcommandTemp.CommandText = " DELETE WDECK  " +
                                                   " WHERE WDMANDANT=:WDMANDANT " +
                                                   " AND WDAUFKRS=:WDAUFKRS " +
                                                   " AND WDAUFLFD=:WDAUFLFD";
                    aworkcommandTemp.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = client;
                    aworkcommandTemp.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = krs;
                    aworkcommandTemp.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = lfd;
                break;
                // Narrowest case: a fifth equality on WDUPOS limits the delete to one sub-position
                // within the position.
                case 3:
                     aworkcommandTemp.CommandText = " DELETE WDECK  " +
                                                    " WHERE WDMANDANT=:WDMANDANT " +
                                                    " AND WDAUFKRS=:WDAUFKRS " +
                                                    " AND WDAUFLFD=:WDAUFLFD" +
                                                    " AND WDAUFPOS=:WDAUFPOS" +
                                                    " AND WDUPOS=:WDUPOS ";
                     aworkcommandTemp.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = client;
                     aworkcommandTemp.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = krs;
                     aworkcommandTemp.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = lfd;
                     aworkcommandTemp.Parameters.Add("WDAUFPOS", OracleType.NVarChar).Value = pos;
                     // upos defaults to an empty string when the caller omits it. That value is
                     // bound as is, with no check here.
                     aworkcommandTemp.Parameters.Add("WDUPOS", OracleType.NVarChar).Value = upos;
                break;
            }
            // Any option outside 1 to 3 still reaches this call with no statement text.
            this.Connect2Proxy(aworkcommandTemp);
        }


        /// <summary>
        /// Despite its name, this deletes from SDDAT rather than a table of its own. It builds the
        /// same "00" + Left(...) + "V" key as DeleteSDDAT, so a given sdkey and key remove the same
        /// row through either method.
        /// </summary>
        public void DeleteWBBST( string sdkey, string key)
        {
            OracleCommand aworkcommandTemp = OracleDB.CreateCommand();
            // Same key assembly as in DeleteSDDAT; a change to the layout there has to be repeated
            // here and in the other SDDAT delete methods to keep them matching the same rows.
            string vsdschl = "00" + Left(key + "                       ", 21) + "V";
            aworkcommandTemp.CommandText = " DELETE FROM SDDAT" +
                                           " WHERE SDSA=:SDSA " +
                                           " AND SDKEY =:SDKEY";
            aworkcommandTemp.Parameters.Add("SDSA", OracleType.NVarChar).Value = sdkey;
            aworkcommandTemp.Parameters.Add("SDKEY", OracleType.NVarChar).Value = vsdschl;
            this.Connect2Proxy(aworkcommandTemp);
        }


        /// <summary>
        /// A third copy of the SDDAT delete. The name gives no separate table; only sdkey, bound to
        /// SDSA, tells the callers' records apart.
        /// </summary>
        public void DeleteWBBEW(string sdkey, string key)
        {
            OracleCommand aworkcommandTemp = OracleDB.CreateCommand();
            // Identical composite key: for key "AB" the bound SDKEY is the prefix "00", "AB"
            // followed by blanks up to whatever Left returns for 21, and "V".
            string vsdschl = "00" + Left(key + "                       ", 21) + "V";
            aworkcommandTemp.CommandText = " DELETE FROM SDDAT" +
                                           " WHERE SDSA=:SDSA " +
                                           " AND SDKEY =:SDKEY";
            aworkcommandTemp.Parameters.Add("SDSA", OracleType.NVarChar).Value = sdkey;
            aworkcommandTemp.Parameters.Add("SDKEY", OracleType.NVarChar).Value = vsdschl;
            this.Connect2Proxy(aworkcommandTemp);
        }

        /// <summary>
        /// Deletes WASTAMM rows matching client, article and variant. No option switch is used, so
        /// all three columns are always part of the filter.
        /// </summary>
        public void DeleteWASTAMM(string client, string art, string var)
        {
             OracleCommand aworkcommandTemp = OracleDB.CreateCommand();

            aworkcommandTemp.CommandText = "DELETE WASTAMM " +
                                            "WHERE " +
                                            "   WAMANDANT=:WAMANDANT " +
                                            "AND WAART=:WAART " +
                                            "AND WAVAR=:WAVAR ";
            aworkcommandTemp.Parameters.Add("WAMANDANT", OracleType.NVarChar).Value = client;
            aworkcommandTemp.Parameters.Add("WAART", OracleType.NVarChar).Value = art;
            aworkcommandTemp.Parameters.Add("WAVAR", OracleType.NVarChar).Value = var;
            this.Connect2Proxy(aworkcommandTemp);
        }  

        /// <summary>
        /// Deletes WTSCHUSS rows by client and a single further key. The argument named art is
        /// bound to WTSSFLGNR, so callers pass that column's value under this parameter name.
        /// </summary>
        public void DeleteWTSCHUSS(string client, string art)
        {
             OracleCommand aworkcommandTemp = OracleDB.CreateCommand();

            aworkcommandTemp.CommandText = "DELETE WTSCHUSS " +
                                            "WHERE " +
                                            "WTSMANDANT=:WTSMANDANT " +
                                            "AND WTSSFLGNR=:WTSSFLGNR ";
            aworkcommandTemp.Parameters.Add("WTSMANDANT", OracleType.NVarChar).Value = client;
            aworkcommandTemp.Parameters.Add("WTSSFLGNR", OracleType.NVarChar).Value = art;
            this.Connect2Proxy(aworkcommandTemp);
        }
        /// <summary>
        /// Deletes WAFARBEN rows matching client, article and variant. The color argument feeds
        /// WAFZUSATZ, the fourth key.
        /// </summary>
        public void DeleteWAFARBEN(string client, string art, string var, string color)
        {
             OracleCommand aworkcommandTemp = OracleDB.CreateCommand();

            aworkcommandTemp.CommandText = "DELETE WAFARBEN " +
                                            "WHERE " +
                                            "    WAFMANDANT=:WAFMANDANT " +
                                            "AND WAFART=:WAFART " +
                                            "AND WAFVAR=:WAFVAR " +
                                            "AND WAFZUSATZ=:WAFZUSATZ  ";
            aworkcommandTemp.Parameters.Add("WAFMANDANT", OracleType.NVarChar).Value = client;
            aworkcommandTemp.Parameters.Add("WAFART", OracleType.NVarChar).Value = art;
            aworkcommandTemp.Parameters.Add("WAFVAR", OracleType.NVarChar).Value = var;
            aworkcommandTemp.Parameters.Add("WAFZUSATZ", OracleType.NVarChar).Value = color;
            this.Connect2Proxy(aworkcommandTemp);
        }
        /// <summary>
        /// Deletes WTEINZ rows by client and the key passed as art, which is bound to WTEEINZNR.
        /// </summary>
        public void DeleteWTEINZ(string client, string art)
        {
            OracleCommand aworkcommandTemp = OracleDB.CreateCommand();

            aworkcommandTemp.CommandText = "DELETE WTEINZ " +
                                            "WHERE " +
                                            "WTEMANDANT=:WTEMANDANT " +
                                            "AND WTEEINZNR=:WTEEINZNR";
            aworkcommandTemp.Parameters.Add("WTEMANDANT", OracleType.NVarChar).Value = client;
            aworkcommandTemp.Parameters.Add("WTEEINZNR", OracleType.NVarChar).Value = art;
            this.Connect2Proxy(aworkcommandTemp);
        }
        /// <summary>
        /// Deletes WASTPASS rows for one client, article and variant. The filter has the same
        /// three-key shape as DeleteWASTAMM and DeleteWTGEW.
        /// </summary>
        public void DeleteWASTPASS(string client, string art,string var)
        {
            OracleCommand aworkcommandTemp = OracleDB.CreateCommand();

            aworkcommandTemp.CommandText = "DELETE WASTPASS " +
                                            "WHERE " +
                                            "    WSPMANDANT=:WSPMANDANT " +
                                            "AND WSPART=:WSPART " +
                                            "AND WSPVAR=:WSPVAR ";
            aworkcommandTemp.Parameters.Add("WSPMANDANT", OracleType.NVarChar).Value = client;
            aworkcommandTemp.Parameters.Add("WSPART", OracleType.NVarChar).Value = art;
            aworkcommandTemp.Parameters.Add("WSPVAR", OracleType.NVarChar).Value = var;
            this.Connect2Proxy(aworkcommandTemp);
        }
        /// <summary>
        /// Deletes WTPASS rows by client and the key passed as art, which is bound to WTPPASSNR.
        /// </summary>
        public void DeleteWTPASS(string client, string art)
        {
            OracleCommand aworkcommandTemp = OracleDB.CreateCommand();

            aworkcommandTemp.CommandText = "DELETE WTPASS " +
                                            "WHERE " +
                                            "    WTPMANDANT=:WTPMANDANT " +
                                            "AND WTPPASSNR=:WTPPASSNR ";
            aworkcommandTemp.Parameters.Add("WTPMANDANT", OracleType.NVarChar).Value = client;
            aworkcommandTemp.Parameters.Add("WTPPASSNR", OracleType.NVarChar).Value = art;
            this.Connect2Proxy(aworkcommandTemp);
        }
        /// <summary>
        /// Deletes WTSAER rows by client and the key passed as art, which is bound to WTBSRFNR.
        /// </summary>
        public void DeleteWTSAER(string client, string art)
        {
            OracleCommand aworkcommandTemp = OracleDB.CreateCommand();

            aworkcommandTemp.CommandText = "DELETE WTSAER " +
                                            "WHERE " +
                                            "    WTBMANDANT=:WTBMANDANT " +
                                            "AND WTBSRFNR=:WTBSRFNR ";
            aworkcommandTemp.Parameters.Add("WTBMANDANT", OracleType.NVarChar).Value = client;
            aworkcommandTemp.Parameters.Add("WTBSRFNR", OracleType.NVarChar).Value = art;
            this.Connect2Proxy(aworkcommandTemp);
        }
        /// <summary>
        /// Deletes WTGEW rows matching client, article and variant, with all three always in the
        /// filter.
        /// </summary>
        public void DeleteWTGEW(string client, string art, string var)
        {
            OracleCommand aworkcommandTemp = OracleDB.CreateCommand();

            aworkcommandTemp.CommandText = "DELETE WTGEW " +
                                            "WHERE " +
                                            "    WTGMANDANT=:WTGMANDANT " +
                                            "AND WTGART=:WTGART " +
                                            "AND WTGVAR=:WTGVAR ";
            aworkcommandTemp.Parameters.Add("WTGMANDANT", OracleType.NVarChar).Value = client;
            aworkcommandTemp.Parameters.Add("WTGART", OracleType.NVarChar).Value = art;
            aworkcommandTemp.Parameters.Add("WTGVAR", OracleType.NVarChar).Value = var;
            this.Connect2Proxy(aworkcommandTemp);
        }
        /// <summary>
        /// Deletes WASTKE rows matching client, article, variant and color. The color argument is
        /// bound to WAKWCOL.
        /// </summary>
        public void DeleteWASTKE(string client, string art,string var, string color)
        {
             OracleCommand aworkcommandTemp = OracleDB.CreateCommand();

            aworkcommandTemp.CommandText = "DELETE WASTKE " +
                                            "WHERE " +
                                            "WAKMANDANT=:WAKMANDANT " +
                                            "AND WAKART=:WAKART " +
                                            "AND WAKVAR=:WAKVAR " +
                                            "AND WAKWCOL=:WAKWCOL ";
            aworkcommandTemp.Parameters.Add("WAKMANDANT", OracleType.NVarChar).Value = client;
            aworkcommandTemp.Parameters.Add("WAKART", OracleType.NVarChar).Value = art;
            aworkcommandTemp.Parameters.Add("WAKVAR", OracleType.NVarChar).Value = var;
            aworkcommandTemp.Parameters.Add("WAKWCOL", OracleType.NVarChar).Value = color;
            this.Connect2Proxy(aworkcommandTemp);
        }  
        /// <summary>
        /// Deletes WASTGA rows with the same four-key shape as DeleteWASTKE; color is bound to
        /// WAGWCOL.
        /// </summary>
        public void DeleteWASTGA(string client, string art,string var, string color)
        {
             OracleCommand aworkcommandTemp = OracleDB.CreateCommand();

            aworkcommandTemp.CommandText = "DELETE WASTGA " +
                                            "WHERE " +
                                            "   WAGMANDANT=:WAGMANDANT " +
                                            "AND WAGART=:WAGART " +
                                            "AND WAGVAR=:WAGVAR " +
                                            "AND WAGWCOL=:WAGWCOL ";
            aworkcommandTemp.Parameters.Add("WAGMANDANT", OracleType.NVarChar).Value = client;
            aworkcommandTemp.Parameters.Add("WAGART", OracleType.NVarChar).Value = art;
            aworkcommandTemp.Parameters.Add("WAGVAR", OracleType.NVarChar).Value = var;
            aworkcommandTemp.Parameters.Add("WAGWCOL", OracleType.NVarChar).Value = color;
            this.Connect2Proxy(aworkcommandTemp);
        }  

        /// <summary>
        /// Another SDDAT delete with the shared key assembly. The method name implies no table of
        /// its own, and sdkey alone selects the SDSA group.
        /// </summary>
        public void DeleteVVLIEF(string sdkey, string key)
        {
            OracleCommand aworkcommandTemp = OracleDB.CreateCommand();
            // The "00" prefix, the 21-wide Left result and the "V" suffix must stay identical
            // across all five SDDAT methods for them to target the same stored keys.
            string vsdschl = "00" + Left(key + "                       ", 21) + "V";
            aworkcommandTemp.CommandText = " DELETE FROM SDDAT" +
                                           " WHERE SDSA=:SDSA " +
                                           " AND SDKEY =:SDKEY";
            aworkcommandTemp.Parameters.Add("SDSA", OracleType.NVarChar).Value = sdkey;
            aworkcommandTemp.Parameters.Add("SDKEY", OracleType.NVarChar).Value = vsdschl;
            this.Connect2Proxy(aworkcommandTemp);
        }


        /// <summary>
        /// The fifth copy of the SDDAT delete, differing from DeleteVVLIEF only in name.
        /// </summary>
        public void DeleteVVTLIEF(string sdkey, string key)
        {
            OracleCommand aworkcommandTemp = OracleDB.CreateCommand();
            string vsdschl = "00" + Left(key + "                       ", 21) + "V";
            aworkcommandTemp.CommandText = " DELETE FROM SDDAT" +
                                           " WHERE SDSA=:SDSA " +
                                           " AND SDKEY =:SDKEY";
            aworkcommandTemp.Parameters.Add("SDSA", OracleType.NVarChar).Value = sdkey;
            aworkcommandTemp.Parameters.Add("SDKEY", OracleType.NVarChar).Value = vsdschl;
            this.Connect2Proxy(aworkcommandTemp);
        }


        /// <summary>
        /// Removes every ICC_FUNCTIONS row of the given client in one statement; no further key
        /// narrows it.
        /// </summary>
        public void DeleteICC_FUNCTIONS(string client)
        {

            OracleCommand aworkcommandTemp = OracleDB.CreateCommand();
            aworkcommandTemp.CommandText = "DELETE FROM ICC_FUNCTIONS" +
                                            " WHERE MANDANT=:MANDANT" ;
            aworkcommandTemp.Parameters.Add("MANDANT", OracleType.NVarChar).Value = client;
       
            this.Connect2Proxy(aworkcommandTemp);

        }

        /// <summary>
        /// Removes every ICC_FOLDERS row whose MANDANT equals client. MANDANT is the only bound
        /// value.
        /// </summary>
        public void DeleteICC_FOLDERS(string client,string company)
        {
            OracleCommand aworkcommandTemp = OracleDB.CreateCommand();
            aworkcommandTemp.CommandText = "DELETE FROM ICC_FOLDERS" +
                                            " WHERE MANDANT=:MANDANT"  ;
            aworkcommandTemp.Parameters.Add("MANDANT", OracleType.NVarChar).Value = client;
            this.Connect2Proxy(aworkcommandTemp);


        }
        /// <summary>
        /// Removes the ICC_MENUDEF rows for one client, company and user combination. Menu rows of
        /// other users of the same client and company stay in place.
        /// </summary>
        public void DeleteICC_MENUDEF(string client, string company, string userid)
        {

            OracleCommand aworkcommandTemp = OracleDB.CreateCommand();
            aworkcommandTemp.CommandText = "DELETE FROM ICC_MENUDEF" +
                                            " WHERE MANDANT=:MANDANT" +
                                            " AND COMPANY=:COMPANY" +
                                            " AND USERID=:USERID";
            aworkcommandTemp.Parameters.Add("MANDANT", OracleType.NVarChar).Value = client;
            aworkcommandTemp.Parameters.Add("COMPANY", OracleType.NVarChar).Value = company;
            aworkcommandTemp.Parameters.Add("USERID", OracleType.NVarChar).Value = userid;
            this.Connect2Proxy(aworkcommandTemp);

        }  

        /// <summary>
        /// Option 1 deletes every ICC_MENUDEF row whose PROCESS is 'HIDDEN'. The WHERE clause tests
        /// neither client nor user, so hidden rows of every client are removed.
        /// </summary>
        public void DeleteICC_MENUDEF(DataRow dwData, int option = 1)
        {

            OracleCommand aworkcommandTemp = OracleDB.CreateCommand();

            switch (option)
            {

                case 1:

                    // The filter value is a literal in the SQL text, so no parameters are added.
                    aworkcommandTemp.CommandText = "DELETE FROM ICC_MENUDEF " +
                                                   " WHERE PROCESS='HIDDEN'";
                    break; ;
               
            }
            // Options other than 1 reach this call with no statement text.
            this.Connect2Proxy(aworkcommandTemp);
        }


        /// <summary>
        /// Inserts one APZUORD row. Six values come from dwData and every other column receives a
        /// fixed literal, mostly blank strings of set widths, 'N' flags and zero-filled codes.
        /// </summary>
        public void InserAPZUORD(DataRow dwData, string ITXDBVERSION = "50.24")

        {
            OracleCommand awork = OracleDB.CreateCommand();
            // The VALUES list pairs with the column list by position. Adding, removing or
            // reordering a column means changing the entry at the same index in VALUES, and a
            // count mismatch makes Oracle reject the statement. Only APZMANDANT, APZART, APZVAR,
            // APZANRKRS, APZALFDNR and APZSTUFE are placeholders.
            awork.CommandText  = " INSERT INTO APZUORD(APZMANDANT, " +
                                 " APZKUNDNR, " +
                                 " APZWERK, " +
                                 " APZABT, " +
                                 " APZART, " +
                                 " APZVAR, " +
                                 " APZANRKRS, " +
                                 " APZALFDNR, " +
                                 " APZSTUFE, " +
                                 " APZSPEZIF, " +
                                 " APZSPSTA, " +
                                 " APZSPGRD, " +
                                 " APZSTDKALK, " +
                                 " APZZUSTAND, " +
                                 " APZZUSATZ1, " +
                                 " APZZUSATZKZ1, " +
                                 " APZZUSATZ2, " +
                                 " APZZUSATZKZ2, " +
                                 " APZZUSATZ3, " +
                                 " APZZUSATZKZ3, " +
                                 " APZZUSATZ4, " +
                                 " APZZUSATZKZ4, " +
                                 " APZZUSATZ5, " +
                                 " APZZUSATZKZ5, " +
                                 " APZZUSATZ6, " +
                                 " APZZUSATZKZ6, " +
                                 " APZZUSATZ7, " +
                                 " APZZUSATZKZ7, " +
                                 " APZZUSATZ8, " +
                                 " APZZUSATZKZ8, " +
                                 " APZZUSATZ9, " +
                                 " APZZUSATZKZ9, " +
                                 " APZZUSATZ10, " +
                                 " APZZUSATZKZ10, " +
                                 " APZZUSATZ11, " +
                                 " APZZUSATZKZ11, " +
                                 " APZZUSATZ12, " +
                                 " APZZUSATZKZ12, " +
                                 " APZZUSATZ13, " +
                                 " APZZUSATZKZ13, " +
                                 " APZZUSATZ14, " +
                                 " APZZUSATZKZ14, " +
                                 " APZZUSATZ15, " +
                                 " APZZUSATZKZ15, " +
                                 " APZZUSATZ16, " +
                                 " APZZUSATZKZ16, " +
                                 " APZZUSATZ17, " +
                                 " APZZUSATZKZ17, " +
                                 " APZZUSATZ18, " +
                                 " APZZUSATZKZ18, " +
                                 " APZZUSATZ19, " +
                                 " APZZUSATZKZ19, " +
                                 " APZZUSATZ20, " +
                                 " APZZUSATZKZ20, " +
                                 " APZZUSATZ21, " +
                                 " APZZUSATZKZ21, " +
                                 " APZZUSATZ22, " +
                                 " APZZUSATZKZ22, " +
                                 " APZZUSATZ23, " +
                                 " APZZUSATZKZ23, " +
                                 " APZZUSATZ24, " +
                                 " APZZUSATZKZ24, " +
                                 " APZZUSATZ25, " +
                                 " APZZUSATZKZ25, " +
                                 " APZZUSATZ26, " +
                                 " APZZUSATZKZ26, " +
                                 " APZZUSATZ27, " +
                                 " APZZUSATZKZ27, " +
                                 " APZZUSATZ28, " +
                                 " APZZUSATZKZ28, " +
                                 " APZZUSATZ29, " +
                                 " APZZUSATZKZ29, " +
                                 " APZZUSATZ30, " +
                                 " APZZUSATZKZ30, " +
                                 " APZZUSATZ31, " +
                                 " APZZUSATZKZ31, " +
                                 " APZZUSATZ32, " +
                                 " APZZUSATZKZ32, " +
                                 " APZZUSATZ33, " +
                                 " APZZUSATZKZ33, " +
                                 " APZZUSATZ34, " +
                                 " APZZUSATZKZ34, " +
                                 " APZZUSATZ35, " +
                                 " APZZUSATZKZ35, " +
                                 " APZZUSATZ36, " +
                                 " APZZUSATZKZ36, " +
                                 " APZZUSATZ37, " +
                                 " APZZUSATZKZ37, " +
                                 " APZZUSATZ38, " +
                                 " APZZUSATZKZ38, " +
                                 " APZZUSATZ39, " +
                                 " APZZUSATZKZ39, " +
                                 " APZZUSATZ40, " +
                                 " APZZUSATZKZ40, " +
                                 " APZZUSATZ41, " +
                                 " APZZUSATZKZ41, " +
                                 " APZZUSATZ42, " +
                                 " APZZUSATZKZ42, " +
                                 " APZZUSATZ43, " +
                                 " APZZUSATZKZ43, " +
                                 " APZZUSATZ44, " +
                                 " APZZUSATZKZ44, " +
                                 " APZZUSATZ45, " +
                                 " APZZUSATZKZ45, " +
                                 " APZZUSATZ46, " +
                                 " APZZUSATZKZ46, " +
                                 " APZZUSATZ47, " +
                                 " APZZUSATZKZ47, " +
                                 " APZZUSATZ48, " +
                                 " APZZUSATZKZ48, " +
                                 " APZZUSATZ49, " +
                                 " APZZUSATZKZ49, " +
                                 " APZZUSATZ50, " +
                                 " APZZUSATZKZ50, " +
                                 " APZZANRKRS1, " +
                                 " APZZALFDNR1, " +
                                 " APZZAKZ1, " +
                                 " APZZANRKRS2, " +
                                 " APZZALFDNR2, " +
                                 " APZZAKZ2, " +
                                 " APZZANRKRS3, " +
                                 " APZZALFDNR3, " +
                                 " APZZAKZ3, " +
                                 " APZZANRKRS4, " +
                                 " APZZALFDNR4, " +
                                 " APZZAKZ4, " +
                                 " APZPRIO, " +
                                 " APZAENDZL, " +
                                 " APZAENDBEN, " +
                                 " APZAENDDAT, " +
                                 " APZNEUBEN, " +
                                 " APZNEUDAT, " +
                                 " APZFILLER) " +
                                 "VALUES (:APZMANDANT, " +
                                 " '00000000', " +
                                 " '   ', " +
                                 " '   ', " +
                                 " :APZART, " +
                                 " :APZVAR, " +
                                 " :APZANRKRS, " +
                                 " :APZALFDNR, " +
                                 " :APZSTUFE, " +
                                 " '                                                  ', " +
                                 " 'N', " +
                                 " '                              ', " +
                                 " 'N', " +
                                 " '    ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '          ', " +
                                 " '  ', " +
                                 " '  ', " +
                                 " '000000', " +
                                 " ' ', " +
                                 " '  ', " +
                                 " '000000', " +
                                 " ' ', " +
                                 " '  ', " +
                                 " '000000', " +
                                 " ' ', " +
                                 " '  ', " +
                                 " '000000', " +
                                 " ' ', " +
                                 " '0', " +
                                 " 0, " +
                                 " '        ', " +
                                 " 0, " +
                                 " 'NILL    ', " +
                                 " '20120811', " +
                                 " '                                                 ')";
            // ToString turns a DBNull field into an empty string rather than NULL. A column
            // missing from dwData's table makes the indexer throw ArgumentException before the
            // insert runs.
            awork.Parameters.Add("APZMANDANT", OracleType.NVarChar).Value = dwData["APZMANDANT"].ToString();
            awork.Parameters.Add("APZART", OracleType.NVarChar).Value = dwData["APZART"].ToString();
            awork.Parameters.Add("APZVAR", OracleType.NVarChar).Value = dwData["APZVAR"].ToString();
            awork.Parameters.Add("APZANRKRS", OracleType.NVarChar).Value = dwData["APZANRKRS"].ToString();
            awork.Parameters.Add("APZALFDNR", OracleType.NVarChar).Value = dwData["APZALFDNR"].ToString();
            awork.Parameters.Add("APZSTUFE", OracleType.NVarChar).Value = dwData["APZSTUFE"].ToString();
            // Unlike the delete methods, which discard it, the value returned by Connect2Proxy is
            // stored in setResult.
            setResult = Connect2Proxy(awork);
        }

        /// <summary>
        /// Each InsertABARTE call replaces this field with a new command, so after a call it refers
        /// to the most recent ABARTE insert. No other method here reads it.
        /// </summary>
        private OracleCommand or1;
        /// <summary>
        /// Inserts one ABARTE row. Eight key values come from dwData and the remaining 23 columns,
        /// from ABEWERTX through ABEFILLER, get fixed literals.
        /// </summary>
        public void InsertABARTE(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            or1 = OracleDB.CreateCommand();
            // The 31 columns and 31 values correspond by position. The first eight values are
            // placeholders, so a new column needs a matching literal or placeholder at the same
            // index in VALUES.
            or1.CommandText = "INSERT INTO ABARTE(ABEMANDANT, ABEAUFKRS, ABEAUFLFD, ABEAUFPOS, ABEAFOLGE, " +
                        "ABEAEVOR, ABEMODNR, ABEEINSTNR, ABEWERTX, ABEWERTN, ABEPROGNR, ABEEINAUS, ABEREZEPTKZ, " +
                        "ABEREZEPTNR, ABEREZEPTST, ABEWERKZ, ABEFAKTOR, ABESTAKZ, ABEMODEIN, ABEIWERTX, " +
                        "ABEIWERTN, ABENEUBEN, ABENEUDAT, ABEPFLKZ, ABEDRUCKKZ, ABERUEKZ, ABEREZPOS, ABEMETHODE, " +
                        "ABEMWERT, ABEMESCHL, ABEFILLER) " +
                        "VALUES (:ABEMANDANT, :ABEAUFKRS, :ABEAUFLFD, :ABEAUFPOS, " +
                        ":ABEAFOLGE, :ABEAEVOR, :ABEMODNR, :ABEEINSTNR, '16              ', '0000000016000000', " +
                        "'0000', ' ', ' ', '          ', '0', '              ', '00', ' ', ' ', '                ', " +
                        "'0000000000000000', 'INTEXE  ', 20140401, 'N', 'J', 'N', '0000', '     ', ' ', '00', '                  ')";
            // ToString makes a DBNull field an empty string. A missing column throws
            // ArgumentException from the indexer, leaving or1 created but never sent.
            or1.Parameters.Add("ABEMANDANT", OracleType.NVarChar).Value = dwData["ABEMANDANT"].ToString();
            or1.Parameters.Add("ABEAUFKRS", OracleType.NVarChar).Value = dwData["ABEAUFKRS"].ToString();
            or1.Parameters.Add("ABEAUFLFD", OracleType.NVarChar).Value = dwData["ABEAUFLFD"].ToString();
            or1.Parameters.Add("ABEAUFPOS", OracleType.NVarChar).Value = dwData["ABEAUFPOS"].ToString();
            or1.Parameters.Add("ABEAFOLGE", OracleType.NVarChar).Value = dwData["ABEAFOLGE"].ToString();
            or1.Parameters.Add("ABEAEVOR", OracleType.NVarChar).Value = dwData["ABEAEVOR"].ToString();
            or1.Parameters.Add("ABEMODNR", OracleType.NVarChar).Value = dwData["ABEMODNR"].ToString();
            or1.Parameters.Add("ABEEINSTNR", OracleType.NVarChar).Value = dwData["ABEEINSTNR"].ToString();
            // The result of Connect2Proxy is not kept here, unlike in InserAPZUORD.
            Connect2Proxy(or1);
        }
    }
}
