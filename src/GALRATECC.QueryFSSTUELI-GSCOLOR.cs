/*
 * Builds and runs Oracle SELECT queries over a set of article, structure, size, colour and lot
 * tables. Each public method picks one SQL text by its option number and binds values read from
 * the caller's DataRow as NVarChar parameters. It creates the command from OracleDB and sends it
 * through Connect2Proxy. The first returned table is renamed after the queried table and merged
 * into a new DataSet, which is what the caller gets back. The methods share no state of their own
 * beyond OracleDB and Connect2Proxy, and they can be called in any order.
 */
using System;
using System.Data;
using System.Data.OracleClient;
namespace OBVEZO.DataBase.Tools
{
public partial class GALRATECC: WPFExcelReport.BaseFunction
{
        #region  FSSTUELI
        /// <summary>
        /// Query the 表数据
        /// </summary>
        /// <param name="option">  1---主健 </param>
        public DataSet QueryFSSTUELI(DataRow dwData, int option = 1)
        {
            // dSet is the DataSet handed back to the caller and retSet holds what the proxy
            // returns. The two are kept apart so that each call returns a new DataSet into which
            // the proxy result has been merged.
            DataSet dSet = new DataSet();
            DataSet retSet = new DataSet();
            DataTable dTable = null;

            // Each case creates its own command from OracleDB and binds every value as text from
            // dwData. The row must contain every column a case reads, because the DataRow indexer
            // throws ArgumentException for a column name it does not have.
            OracleCommand cmd = null;
            switch (option)
            {
                // Option 1 is the narrowest filter: mandant, article and position together.
                case 1:
                    cmd = OracleDB.CreateCommand();
                    cmd.CommandText = @"SELECT * FROM FSSTUELI " +
                            " WHERE FSSMANDANT=:FSSMANDANT" +
                            " AND FSSART=:FSSART" +
                            " AND FSSPOS=:FSSPOS";
                    cmd.Parameters.Add("FSSMANDANT", OracleType.NVarChar).Value = dwData["FSSMANDANT"].ToString();
                    cmd.Parameters.Add("FSSART", OracleType.NVarChar).Value = dwData["FSSART"].ToString();
                    cmd.Parameters.Add("FSSPOS", OracleType.NVarChar).Value = dwData["FSSPOS"].ToString();
                    break;
                // Option 2 leaves out the position, so it returns every FSSTUELI row of the given
                // mandant and article.
                case 2:
                    cmd = OracleDB.CreateCommand();
                    cmd.CommandText = @"SELECT * FROM FSSTUELI " +
                            " WHERE FSSMANDANT=:FSSMANDANT" +
                            " AND FSSART=:FSSART ";
                    cmd.Parameters.Add("FSSMANDANT", OracleType.NVarChar).Value = dwData["FSSMANDANT"].ToString();
                    cmd.Parameters.Add("FSSART", OracleType.NVarChar).Value = dwData["FSSART"].ToString();
                    break;
                case 3:
                    cmd = OracleDB.CreateCommand();
                    cmd.CommandText = @"SELECT S.*,P.TXTKTEXT,WAUEBM,WAFGRLFD FROM FSSTUELI S "
                            + " LEFT JOIN TXTIND K "
                            + " ON FSSART||SUBSTR('0000'||FSSPOS,-4)= TRIM(TXTISIND)"
                            + " LEFT JOIN TXTKON P ON TXTKPIND=TXTIPIND "
                            + " AND TXTKPOS=10 "
                            + " LEFT JOIN WASTAMM ON FSSMART=WAART AND FSSMVAR=WAVAR "
                            + "  WHERE FSSMANDANT=:FSSMANDANT" +
                            " AND FSSART=:FSSART";
                    cmd.Parameters.Add("FSSMANDANT", OracleType.NVarChar).Value = dwData["FSSMANDANT"].ToString();
                    cmd.Parameters.Add("FSSART", OracleType.NVarChar).Value = dwData["FSSART"].ToString();
                    break;
                case 4:
                    cmd = OracleDB.CreateCommand();
                    // Option 4 searches by FSSMART instead of by the structure's own article. It
                    // adds FSABEZ from FSSTAMM through an inner join on the article number alone.
                    // A structure row therefore comes back once for each FSSTAMM row with that
                    // FSART: an article with three variants yields three copies, each with its own
                    // FSABEZ. Rows whose article has no FSSTAMM entry are dropped.
                    cmd.CommandText = @"SELECT FSABEZ,M.* FROM FSSTUELI M "
                            + " JOIN  FSSTAMM ON FSSART=FSART "
                            + "  WHERE FSSMANDANT=:FSSMANDANT" +
                            " AND FSSMART=:FSSMART ";
                    cmd.Parameters.Add("FSSMANDANT", OracleType.NVarChar).Value = dwData["FSSMANDANT"].ToString();
                    cmd.Parameters.Add("FSSMART", OracleType.NVarChar).Value = dwData["FSSMART"].ToString();
                    break;
                case 5:
                    cmd = OracleDB.CreateCommand();
                    // Option 5 reaches the structures through ABPOS rows of one order, identified
                    // by mandant, ABPAUFKRS and ABPAUFLFD. The ABPOS row must provide those three
                    // columns, not FSS ones. DISTINCT F.* collapses the duplicates that appear
                    // when several order positions carry the same article.
                    cmd.CommandText = @"SELECT DISTINCT F.* FROM FSSTUELI F JOIN ABPOS ON ABPART=FSSART " +
                            " WHERE ABPMANDANT=:ABPMANDANT" +
                            " AND ABPAUFKRS=:ABPAUFKRS" +
                            " AND ABPAUFLFD=:ABPAUFLFD";
                    cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                    cmd.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                    cmd.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                    break;
                case 6:
                    cmd = OracleDB.CreateCommand();
                    // Option 6 is option 2 narrowed further to one FSSMART value.
                    cmd.CommandText = @"SELECT * FROM FSSTUELI " +
                          " WHERE FSSMANDANT=:FSSMANDANT" +
                          " AND FSSART=:FSSART " +
                          " AND FSSMART=:FSSMART";
                    cmd.Parameters.Add("FSSMANDANT", OracleType.NVarChar).Value = dwData["FSSMANDANT"].ToString();
                    cmd.Parameters.Add("FSSART", OracleType.NVarChar).Value = dwData["FSSART"].ToString();
                    cmd.Parameters.Add("FSSMART", OracleType.NVarChar).Value = dwData["FSSMART"].ToString();
                    break;
                case 7:
                     cmd = OracleDB.CreateCommand();
                     // Option 7 binds no parameters and ignores dwData. It returns every distinct
                     // FSSZUSCHN value across all mandants, repeated in a second column named
                     // FDES.
                     cmd.CommandText ="SELECT DISTINCT FSSZUSCHN,FSSZUSCHN AS FDES FROM FSSTUELI";
                    break;
            }
            // Connect2Proxy executes the command and returns its results as a DataSet.
            retSet = Connect2Proxy(cmd);
            // Only the first result table is renamed. When the proxy returns no tables, nothing is
            // renamed and the merge below leaves dSet empty.
            if (retSet.Tables.Count > 0)
            {
                dTable = retSet.Tables[0];
                dTable.TableName = "FSSTUELI";
            }
            // Merge copies the renamed table into dSet, so callers can address it as
            // dSet.Tables["FSSTUELI"].
            dSet.Merge(retSet);
            return dSet;
        }
        #endregion
        #region FSSTAMM

        public DataSet QueryFSSTAMM(DataRow dwData, int option = 1)
        {
            DataSet dSet = new DataSet();
            DataSet retSet = new DataSet();
            DataTable dTable = null;

            OracleCommand cmd = null;
            // A command is created before the switch. Options 1, 7 and 8 fill in this one, while
            // options 2 to 6 replace it with a fresh command from OracleDB.
            cmd = OracleDB.CreateCommand();
            // artPrefix and artNr are only assigned and read by options 4 and 6.
            string artPrefix, artNr;
            switch (option)
            {
                case 1:
                    // Option 1 matches mandant, article and variant exactly.
                    cmd.CommandText = @"SELECT * FROM FSSTAMM " +
                        " WHERE FSMANDANT=:FSMANDANT" +
                        " AND FSART=:FSART" +
                        " AND FSVAR=:FSVAR";
                    cmd.Parameters.Add("FSMANDANT", OracleType.NVarChar).Value = dwData["FSMANDANT"].ToString();
                    cmd.Parameters.Add("FSART", OracleType.NVarChar).Value = dwData["FSART"].ToString();
                    cmd.Parameters.Add("FSVAR", OracleType.NVarChar).Value = dwData["FSVAR"].ToString();
                    break;
                case 2:
                    cmd = OracleDB.CreateCommand();
                    // Option 2 drops the variant, returning every variant row of the article.
                    cmd.CommandText = @"SELECT * FROM FSSTAMM " +
                        " WHERE FSMANDANT=:FSMANDANT" +
                        " AND FSART=:FSART";
                    cmd.Parameters.Add("FSMANDANT", OracleType.NVarChar).Value = dwData["FSMANDANT"].ToString();
                    cmd.Parameters.Add("FSART", OracleType.NVarChar).Value = dwData["FSART"].ToString();
                    break;
                case 3:
                    cmd = OracleDB.CreateCommand();
                    // Option 3 lists article number and FSABEZ for the mandant's articles whose
                    // FSART begins with the character '2'. Only the mandant is bound; the '2' is
                    // fixed in the SQL text.
                    cmd.CommandText = @"SELECT FSART,FSABEZ FROM FSSTAMM " +
                        " WHERE FSMANDANT=:FSMANDANT" +
                        " AND FSART LIKE '2%' ";
                    cmd.Parameters.Add("FSMANDANT", OracleType.NVarChar).Value = dwData["FSMANDANT"].ToString();
                    break;
                case 4:
                    cmd = OracleDB.CreateCommand();
                    // The article value is trimmed and used as a LIKE prefix. For example, '12  '
                    // becomes '12', and FSART LIKE '12'||'%' matches '12', '120' and '12AB'. Left
                    // untrimmed, the trailing blanks would become part of the pattern and narrow
                    // the match. ORDER BY 1,2,3 sorts by the first three selected columns:
                    // mandant, article, variant.
                    artPrefix = dwData["FSART"].ToString().Trim();
                    cmd.CommandText = @"SELECT FSMANDANT,FSART,FSVAR,FSABEZ FROM FSSTAMM " +
                        " WHERE FSMANDANT=:FSMANDANT" +
                        " AND FSART LIKE :FSART||'%' ORDER BY 1,2,3";
                    cmd.Parameters.Add("FSART", OracleType.NVarChar).Value = artPrefix;
                    cmd.Parameters.Add("FSMANDANT", OracleType.NVarChar).Value = dwData["FSMANDANT"].ToString();
                    break;
                case 5:
                    cmd = OracleDB.CreateCommand();
                    // Option 5 lists the article variants used in structures whose FSSMART equals
                    // the given value. The join is on article number only, so every FSSTAMM
                    // variant of each matching article is listed, and DISTINCT removes the repeats
                    // caused by several structure rows per article.
                    cmd.CommandText = @" SELECT DISTINCT FSMANDANT,FSART,FSVAR,FSABEZ FROM FSSTUELI S JOIN FSSTAMM M ON FSSART=M.FSART "+
                      " WHERE FSSMANDANT=:FSSMANDANT" +
                        " AND  S.FSSMART=:FSSMART ORDER BY 1,2,3";
                    cmd.Parameters.Add("FSSMANDANT", OracleType.NVarChar).Value = dwData["FSSMANDANT"].ToString();
                    cmd.Parameters.Add("FSSMART", OracleType.NVarChar).Value = dwData["FSSMART"].ToString();
                  
                    break;
                case 6:
                    cmd = OracleDB.CreateCommand();
                    // Option 6 combines option 5 with an article prefix taken from the trimmed
                    // FSSART, as in option 4. The mandant filter applies to FSSTAMM.FSMANDANT.
                    artNr = dwData["FSSART"].ToString().Trim();
                    cmd.CommandText = @" SELECT DISTINCT FSMANDANT,FSART,FSVAR,FSABEZ FROM FSSTAMM " +
                        " JOIN FSSTUELI ON FSSART=FSART "+
                        "  WHERE FSMANDANT=:FSMANDANT" +
                        " AND FSSART LIKE :FSSART||'%' "+
                        " AND  FSSMART=:FSSMART ORDER BY 1,2,3" ;
                    // The FSMANDANT parameter is filled from the row's FSSMANDANT column, so the
                    // input row must be a structure-style row, not an FSSTAMM row.
                    cmd.Parameters.Add("FSMANDANT", OracleType.NVarChar).Value = dwData["FSSMANDANT"].ToString();
                    cmd.Parameters.Add("FSSART", OracleType.NVarChar).Value = artNr;
                    cmd.Parameters.Add("FSSMART", OracleType.NVarChar).Value = dwData["FSSMART"].ToString();

                    break;
                case 7:
                    // Option 7 aggregates without GROUP BY, so it returns exactly one row. FSKOLL
                    // holds the mandant's highest value, or NULL when the mandant has no FSSTAMM
                    // rows.
                    cmd.CommandText = @"SELECT MAX(FSKOLL) AS FSKOLL FROM FSSTAMM " +
                        " WHERE FSMANDANT=:FSMANDANT";
                    cmd.Parameters.Add("FSMANDANT", OracleType.NVarChar).Value = dwData["FSMANDANT"].ToString();
                    break;
                case 8:
                    // Option 8 filters only on ABPOS columns, so every ABPOS row of the given
                    // mandant, article and variant is kept. One that has no FSSTAMM partner
                    // contributes a row of all-null F columns. DISTINCT then reduces repeats, so
                    // the usual result is the single matching FSSTAMM row.
                    cmd.CommandText = @"SELECT DISTINCT F.* FROM FSSTAMM F " +
                        " RIGHT JOIN ABPOS ON ABPMANDANT=FSMANDANT AND FSART=ABPART AND FSVAR=ABPVAR" +
                        " WHERE ABPMANDANT=:ABPMANDANT" +
                        " AND ABPART=:ABPART" +
                        " AND ABPVAR=:ABPVAR";
                    cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                    cmd.Parameters.Add("ABPART", OracleType.NVarChar).Value = dwData["ABPART"].ToString();
                    cmd.Parameters.Add("ABPVAR", OracleType.NVarChar).Value = dwData["ABPVAR"].ToString();
                    break;
            }
            // The result is handled as in QueryFSSTUELI, with the first table renamed to FSSTAMM
            // before the merge.
            retSet = Connect2Proxy(cmd);
            if (retSet.Tables.Count > 0)
            {
                dTable = retSet.Tables[0];
                dTable.TableName = "FSSTAMM";
            }
            dSet.Merge(retSet);
            return dSet;
        }
        #endregion
        #region FSRASTER
        /// <param name="option"> 1 主健--FSRMANDANT ,FSRGRRAS</param>
        public DataSet QueryFSRASTER(DataRow dwData, int option = 1)
        {
            DataSet dSet = new DataSet();
            DataSet retSet = new DataSet();
            DataTable dTable = null;

            OracleCommand cmd = null;
            switch (option)
            {
                // Option 1 filters on both columns named in the parameter note, FSRMANDANT and
                // FSRGRRAS.
                case 1:
                    cmd = OracleDB.CreateCommand();
                    cmd.CommandText = @"SELECT * FROM FSRASTER " +
                        " WHERE FSRMANDANT=:FSRMANDANT" +
                        " AND FSRGRRAS=:FSRGRRAS";
                    cmd.Parameters.Add("FSRMANDANT", OracleType.NVarChar).Value = dwData["FSRMANDANT"].ToString();
                    cmd.Parameters.Add("FSRGRRAS", OracleType.NVarChar).Value = dwData["FSRGRRAS"].ToString();
                    break;
                // Option 2 returns every FSRASTER row of the mandant.
                case 2:
                    cmd = OracleDB.CreateCommand();
                    cmd.CommandText = @"SELECT * FROM FSRASTER " +
                        " WHERE FSRMANDANT=:FSRMANDANT";
                    cmd.Parameters.Add("FSRMANDANT", OracleType.NVarChar).Value = dwData["FSRMANDANT"].ToString();
                    break;
            }
            // An empty proxy result leaves the returned DataSet without an FSRASTER table, so
            // callers must check before indexing by name.
            retSet = Connect2Proxy(cmd);
            if (retSet.Tables.Count > 0)
            {
                dTable = retSet.Tables[0];
                dTable.TableName = "FSRASTER";
            }
            dSet.Merge(retSet);
            return dSet;
        }
        #endregion
        #region FSGROE
        public DataSet QueryFSGROE(DataRow dwData, int option = 1)
        {
            DataSet dSet = new DataSet();
            DataSet retSet = new DataSet();
            DataTable dTable = null;

            OracleCommand cmd = null;
            switch (option)
            {
                // The three options narrow the same table from most to least specific. Option 1
                // uses mandant, article, variant and FSGGROE, option 2 drops FSGGROE, and option 3
                // also drops the variant.
                case 1:
                    cmd = OracleDB.CreateCommand();
                    cmd.CommandText = @"SELECT * FROM FSGROE " +
                        " WHERE FSGMANDANT=:FSGMANDANT" +
                        " AND FSGART=:FSGART" +
                        " AND "+
                        " FSGVAR=:FSGVAR" +
                        " AND FSGGROE=:FSGGROE ";
                    cmd.Parameters.Add("FSGMANDANT", OracleType.NVarChar).Value = dwData["FSGMANDANT"].ToString();
                    cmd.Parameters.Add("FSGART", OracleType.NVarChar).Value = dwData["FSGART"].ToString();
                    cmd.Parameters.Add("FSGVAR", OracleType.NVarChar).Value = dwData["FSGVAR"].ToString();
                    cmd.Parameters.Add("FSGGROE", OracleType.NVarChar).Value = dwData["FSGGROE"].ToString();
                    break;
                // Option 2 returns every FSGGROE row of one article variant.
                case 2:
                    cmd = OracleDB.CreateCommand();
                    cmd.CommandText = @"SELECT * FROM FSGROE " +
                        " WHERE FSGMANDANT=:FSGMANDANT" +
                        " AND FSGART=:FSGART" +
                        " AND "+
                        " FSGVAR=:FSGVAR ";
                    cmd.Parameters.Add("FSGMANDANT", OracleType.NVarChar).Value = dwData["FSGMANDANT"].ToString();
                    cmd.Parameters.Add("FSGART", OracleType.NVarChar).Value = dwData["FSGART"].ToString();
                    cmd.Parameters.Add("FSGVAR", OracleType.NVarChar).Value = dwData["FSGVAR"].ToString();
                    break;
                // Option 3 returns all variants and FSGGROE rows of the article.
                case 3:
                    cmd = OracleDB.CreateCommand();
                    cmd.CommandText = @"SELECT * FROM FSGROE " +
                        " WHERE FSGMANDANT=:FSGMANDANT" +
                        " AND FSGART=:FSGART ";
                    cmd.Parameters.Add("FSGMANDANT", OracleType.NVarChar).Value = dwData["FSGMANDANT"].ToString();
                    cmd.Parameters.Add("FSGART", OracleType.NVarChar).Value = dwData["FSGART"].ToString();
                    break;
            }
            // The first returned table becomes the FSGROE table of the result.
            retSet = Connect2Proxy(cmd);
            if (retSet.Tables.Count > 0)
            {
                dTable = retSet.Tables[0];
                dTable.TableName = "FSGROE";
            }
            dSet.Merge(retSet);
            return dSet;
        }

        #endregion 
        #region FSFTTECH
        public DataSet QueryFSFTTECH(DataRow dwData, int option = 1)
        {
            DataSet dSet = new DataSet();
            DataSet retSet = new DataSet();
            DataTable dTable = null;

            OracleCommand cmd = null;
            switch (option)
            {
                // Option 1 filters on mandant, FSFTZFORM and FSFTFORM.
                case 1:
                    cmd = OracleDB.CreateCommand();
                    cmd.CommandText = @"SELECT * FROM FSFTTECH " +
                        " WHERE FSFTMANDANT=:FSFTMANDANT" +
                        " AND FSFTZFORM=:FSFTZFORM" +
                        " AND "+
                        " FSFTFORM=:FSFTFORM ";
                    cmd.Parameters.Add("FSFTMANDANT", OracleType.NVarChar).Value = dwData["FSFTMANDANT"].ToString();
                    cmd.Parameters.Add("FSFTZFORM", OracleType.NVarChar).Value = dwData["FSFTZFORM"].ToString();
                    cmd.Parameters.Add("FSFTFORM", OracleType.NVarChar).Value = dwData["FSFTFORM"].ToString();
                    break;
                // Option 2 has the same SQL text and parameters as option 1, so both options
                // return the same rows.
                case 2:
                    cmd = OracleDB.CreateCommand();
                    cmd.CommandText = @"SELECT * FROM FSFTTECH " +
                        " WHERE FSFTMANDANT=:FSFTMANDANT" +
                        " AND FSFTZFORM=:FSFTZFORM" +
                        " AND "+
                        " FSFTFORM=:FSFTFORM ";
                    cmd.Parameters.Add("FSFTMANDANT", OracleType.NVarChar).Value = dwData["FSFTMANDANT"].ToString();
                    cmd.Parameters.Add("FSFTZFORM", OracleType.NVarChar).Value = dwData["FSFTZFORM"].ToString();
                    cmd.Parameters.Add("FSFTFORM", OracleType.NVarChar).Value = dwData["FSFTFORM"].ToString();
                    break;
            }
            // The result is merged under the table name FSFTTECH.
            retSet = Connect2Proxy(cmd);
            if (retSet.Tables.Count > 0)
            {
                dTable = retSet.Tables[0];
                dTable.TableName = "FSFTTECH";
            }
            dSet.Merge(retSet);
            return dSet;
        }

        #endregion
        #region FSFOLGE
        public DataSet QueryFSFOLGE(DataRow dwData, int option = 1)
        {
            DataSet dSet = new DataSet();
            DataSet retSet = new DataSet();
            DataTable dTable = null;

            OracleCommand cmd = null;
            switch (option)
            {
                // Option 1 filters on mandant, article and FSOPOS.
                case 1:
                    cmd = OracleDB.CreateCommand();
                    cmd.CommandText = @"SELECT * FROM FSFOLGE " +
                        " WHERE FSOMANDANT=:FSOMANDANT" +
                        " AND FSOART=:FSOART" +
                        " AND "+
                        " FSOPOS=:FSOPOS ";
                    cmd.Parameters.Add("FSOMANDANT", OracleType.NVarChar).Value = dwData["FSOMANDANT"].ToString();
                    cmd.Parameters.Add("FSOART", OracleType.NVarChar).Value = dwData["FSOART"].ToString();
                    cmd.Parameters.Add("FSOPOS", OracleType.NVarChar).Value = dwData["FSOPOS"].ToString();
                    break;
                // Option 2 returns every FSFOLGE row of the article, whatever its FSOPOS.
                case 2:
                    cmd = OracleDB.CreateCommand();
                    cmd.CommandText = @"SELECT * FROM FSFOLGE " +
                        " WHERE FSOMANDANT=:FSOMANDANT" +
                        " AND FSOART=:FSOART ";
                    cmd.Parameters.Add("FSOMANDANT", OracleType.NVarChar).Value = dwData["FSOMANDANT"].ToString();
                    cmd.Parameters.Add("FSOART", OracleType.NVarChar).Value = dwData["FSOART"].ToString();
                    break;
            }
            // The first returned table becomes FSFOLGE in the merged result.
            retSet = Connect2Proxy(cmd);
            if (retSet.Tables.Count > 0)
            {
                dTable = retSet.Tables[0];
                dTable.TableName = "FSFOLGE";
            }
            dSet.Merge(retSet);
            return dSet;
        }

        #endregion   
        #region FSFARBEN
        public DataSet QueryFSFARBEN(DataRow dwData, int option = 1)
        {
            DataSet dSet = new DataSet();
            DataSet retSet = new DataSet();
            DataTable dTable = null;

            OracleCommand cmd = null;
            switch (option)
            {
                // The options narrow in steps as in QueryFSGROE. Option 1 adds the colour column
                // FSFFARBE to mandant, article and variant.
                case 1:
                    cmd = OracleDB.CreateCommand();
                    cmd.CommandText = @"SELECT * FROM FSFARBEN " +
                        " WHERE FSFMANDANT=:FSFMANDANT" +
                        " AND FSFART=:FSFART" +
                        " AND "+
                        " FSFVAR=:FSFVAR" +
                        " AND FSFFARBE=:FSFFARBE ";
                    cmd.Parameters.Add("FSFMANDANT", OracleType.NVarChar).Value = dwData["FSFMANDANT"].ToString();
                    cmd.Parameters.Add("FSFART", OracleType.NVarChar).Value = dwData["FSFART"].ToString();
                    cmd.Parameters.Add("FSFVAR", OracleType.NVarChar).Value = dwData["FSFVAR"].ToString();
                    cmd.Parameters.Add("FSFFARBE", OracleType.NVarChar).Value = dwData["FSFFARBE"].ToString();
                    break;
                // Option 2 returns every FSFFARBE row of one article variant.
                case 2:
                    cmd = OracleDB.CreateCommand();
                    cmd.CommandText = @"SELECT * FROM FSFARBEN " +
                        " WHERE FSFMANDANT=:FSFMANDANT" +
                        " AND FSFART=:FSFART" +
                        " AND "+
                        " FSFVAR=:FSFVAR ";
                    cmd.Parameters.Add("FSFMANDANT", OracleType.NVarChar).Value = dwData["FSFMANDANT"].ToString();
                    cmd.Parameters.Add("FSFART", OracleType.NVarChar).Value = dwData["FSFART"].ToString();
                    cmd.Parameters.Add("FSFVAR", OracleType.NVarChar).Value = dwData["FSFVAR"].ToString();
                    break;
                // Option 3 returns all variants and colours of the article.
                case 3:
                    cmd = OracleDB.CreateCommand();
                    cmd.CommandText = @"SELECT * FROM FSFARBEN " +
                        " WHERE FSFMANDANT=:FSFMANDANT" +
                        " AND FSFART=:FSFART ";
                    cmd.Parameters.Add("FSFMANDANT", OracleType.NVarChar).Value = dwData["FSFMANDANT"].ToString();
                    cmd.Parameters.Add("FSFART", OracleType.NVarChar).Value = dwData["FSFART"].ToString();
                    break;
            }
            // The first returned table is renamed FSFARBEN before the merge.
            retSet = Connect2Proxy(cmd);
            if (retSet.Tables.Count > 0)
            {
                dTable = retSet.Tables[0];
                dTable.TableName = "FSFARBEN";
            }
            dSet.Merge(retSet);
            return dSet;
        }

        #endregion

        #region FSEINK
        public DataSet QueryFSEINK(DataRow dwData, int option = 1)
        {
            DataSet dSet = new DataSet();
            DataSet retSet = new DataSet();
            DataTable dTable = null;

            OracleCommand cmd = null;
            switch (option)
            {
                case 1:
                    cmd = OracleDB.CreateCommand();
                    // Option 1 reads the whole table for one mandant. The rows are ordered
                    // descending by FEART, then FEFARBE, then FEGROE, so for example article 'B'
                    // rows come before 'A' rows.
                    cmd.CommandText = @"SELECT * FROM FSEINK " +
                        " WHERE FEMANDANT=:FEMANDANT" +
                        " order by FEART DESC, FEFARBE DESC,FEGROE DESC";
                    cmd.Parameters.Add("FEMANDANT", OracleType.NVarChar).Value = dwData["FEMANDANT"].ToString();
                    break;
                case 2:
                    cmd = OracleDB.CreateCommand();
                    // Option 2 limits the rows to one article variant, with no ORDER BY, so row
                    // order is left to the database.
                    cmd.CommandText = @"SELECT * FROM FSEINK " +
                        " WHERE FEMANDANT=:FEMANDANT" +
                        " AND FEART=:FEART" +
                        " AND FEVAR=:FEVAR";
                    cmd.Parameters.Add("FEMANDANT", OracleType.NVarChar).Value = dwData["FEMANDANT"].ToString();
                    cmd.Parameters.Add("FEART", OracleType.NVarChar).Value = dwData["FEART"].ToString();
                    cmd.Parameters.Add("FEVAR", OracleType.NVarChar).Value = dwData["FEVAR"].ToString();
                    break;

            }
            // The first returned table is renamed FSEINK before the merge.
            retSet = Connect2Proxy(cmd);
            if (retSet.Tables.Count > 0)
            {
                dTable = retSet.Tables[0];
                dTable.TableName = "FSEINK";
            }
            dSet.Merge(retSet);
            return dSet;
        }
        #endregion
        #region FSEGROE
        public DataSet QueryFSEGROE(DataRow dwData, int option = 1)
        {
            DataSet dSet = new DataSet();
            DataSet retSet = new DataSet();
            DataTable dTable = null;

            OracleCommand cmd = null;
            switch (option)
            {
                case 1:
                    cmd = OracleDB.CreateCommand();
                    // The only option returns every FSEGROE row of the mandant. Any other option
                    // number matches no case.
                    cmd.CommandText = @"SELECT * FROM FSEGROE " +
                        " WHERE FSEMANDANT=:FSEMANDANT ";
                    cmd.Parameters.Add("FSEMANDANT", OracleType.NVarChar).Value = dwData["FSEMANDANT"].ToString();
                    break;

            }
            // The first returned table is renamed FSEGROE before the merge.
            retSet = Connect2Proxy(cmd);
            if (retSet.Tables.Count > 0)
            {
                dTable = retSet.Tables[0];
                dTable.TableName = "FSEGROE";
            }
            dSet.Merge(retSet);
            return dSet;
        }
        #endregion
        #region
        public DataSet QueryGPDAT(DataRow dwData, int option = 1)
        {
            DataSet dSet = new DataSet();
            DataSet retSet = new DataSet();
            DataTable dTable = null;

            // The command is created once before the switch and each case fills in its text and
            // parameters.
            OracleCommand cmd = OracleDB.CreateCommand();
            switch (option)
            {
                // Options 1 and 2 share the same SQL text and parameters and select the lot by
                // mandant and GPPARTIE.
                case 1:
                    cmd.CommandText = "SELECT * FROM GPDAT" +
                        " WHERE " +
                        "   GPMANDANT=:GPMANDANT" +
                        " AND GPPARTIE=:GPPARTIE";
                    cmd.Parameters.Add("GPMANDANT", OracleType.NVarChar).Value = dwData["GPMANDANT"].ToString();
                    cmd.Parameters.Add("GPPARTIE", OracleType.NVarChar).Value = dwData["GPPARTIE"].ToString();
                    break;
                case 2:
                    cmd.CommandText = "SELECT * FROM GPDAT" +
                        " WHERE " +
                        "   GPMANDANT=:GPMANDANT" +
                        " AND GPPARTIE=:GPPARTIE";
                    cmd.Parameters.Add("GPMANDANT", OracleType.NVarChar).Value = dwData["GPMANDANT"].ToString();
                    cmd.Parameters.Add("GPPARTIE", OracleType.NVarChar).Value = dwData["GPPARTIE"].ToString();
                    break;
                case 4:
                    // Option 4 finds the lots assigned to one order through ZUTEI, using
                    // ZUMANDANT, ZUAUFKRS and ZUAUFLFD from the row. The WHERE clause tests ZUTEI
                    // columns, which are null for GPDAT rows without a ZUTEI partner, so only lots
                    // that have a matching ZUTEI row are returned, and DISTINCT removes lots
                    // assigned more than once.
                    cmd.CommandText = " SELECT DISTINCT GP.* FROM ZUTEI RIGHT JOIN GPDAT GP ON ZUMANDANT=GPMANDANT AND ZUPARTIE=GPPARTIE WHERE " +
                     "  ZUMANDANT=:ZUMANDANT" +
                     " AND ZUAUFKRS=:ZUAUFKRS" +
                     " AND ZUAUFLFD=:ZUAUFLFD";
                    cmd.Parameters.Add("ZUMANDANT", OracleType.NVarChar).Value = dwData["ZUMANDANT"].ToString();
                    cmd.Parameters.Add("ZUAUFKRS", OracleType.NVarChar).Value = dwData["ZUAUFKRS"].ToString();
                    cmd.Parameters.Add("ZUAUFLFD", OracleType.NVarChar).Value = dwData["ZUAUFLFD"].ToString();
                    break;
            }
            // The first returned table becomes GPDAT in the merged result.
            retSet = Connect2Proxy(cmd);
            if (retSet.Tables.Count > 0)
            {
                dTable = retSet.Tables[0];
                dTable.TableName = "GPDAT";
            }
            dSet.Merge(retSet);
            return dSet;
        }
        #endregion
        #region
        public DataSet QueryGSCOLOR(DataRow dwData, int option = 1)
        {
            DataSet dSet = new DataSet();
            DataSet retSet = new DataSet();
            DataTable dTable = null;

            // The command is created once and filled in by whichever case matches.
            OracleCommand cmd = OracleDB.CreateCommand();
            switch (option)
            {
                // Option 1 matches mandant, article, variant and colour exactly.
                case 1:
                    cmd.CommandText = "SELECT * FROM GSCOLOR" +
                        " WHERE " +
                        "   GSCMANDANT=:GSCMANDANT" +
                        " AND GSCART=:GSCART" +
                      " AND GSCVAR=:GSCVAR" +
                        " AND GSCFARBE=:GSCFARBE ";
                    cmd.Parameters.Add("GSCMANDANT", OracleType.NVarChar).Value = dwData["GSCMANDANT"].ToString();
                    cmd.Parameters.Add("GSCART", OracleType.NVarChar).Value = dwData["GSCART"].ToString();
                    cmd.Parameters.Add("GSCVAR", OracleType.NVarChar).Value = dwData["GSCVAR"].ToString();
                    cmd.Parameters.Add("GSCFARBE", OracleType.NVarChar).Value = dwData["GSCFARBE"].ToString();
                    break;
                case 3:
                    // Option 3 starts from EKPOS rows of one order with EKPSA='PO' and EKPARTGR=1.
                    // It attaches their GSCOLOR rows, comparing EKPART, EKPVAR and EKPFARBE
                    // through utl_raw.cast_to_varchar2, which turns RAW values into VARCHAR2 text
                    // for the comparison. Because this is a LEFT join, EKPOS rows without a colour
                    // match contribute a row whose GS columns are all null, and DISTINCT collapses
                    // those into one such row.
                    cmd.CommandText = " SELECT DISTINCT GS.* FROM EKPOS GA " +
                        "LEFT JOIN GSCOLOR GS ON EKPMANDANT=GSCMANDANT "+
                        "  AND  utl_raw.cast_to_varchar2(EKPART)=GSCART "+
                        "AND  utl_raw.cast_to_varchar2(EKPVAR)=GSCVAR " +
                        "AND utl_raw.cast_to_varchar2(EKPFARBE)=GSCFARBE "+
                       "  WHERE EKPSA='PO' AND EKPARTGR=1 AND EKPMANDANT=:EKPMANDANT" +
                        " AND  EKPAUFKRS=:EKPAUFKRS" +
                     " AND EKPAUFLFD=:EKPAUFLFD ";
                    cmd.Parameters.Add("EKPMANDANT", OracleType.NVarChar).Value = dwData["EKPMANDANT"].ToString();
                    cmd.Parameters.Add("EKPAUFKRS", OracleType.NVarChar).Value = dwData["EKPAUFKRS"].ToString();
                    cmd.Parameters.Add("EKPAUFLFD", OracleType.NVarChar).Value = dwData["EKPAUFLFD"].ToString();
                    break;
                case 4:
                    // Option 4 selects the colours used by one GAAUF order. The WHERE clause
                    // filters on GAAUF columns, so only GSCOLOR rows joined to a GAAUF row of that
                    // order remain. DISTINCT removes repeats when several GAAUF rows share a
                    // colour.
                    cmd.CommandText = "  SELECT DISTINCT GS.* FROM GAAUF GA RIGHT JOIN GSCOLOR GS ON GAMANDANT=GSCMANDANT AND GAART=GSCART AND GAVAR=GSCVAR AND GAFARBE=GSCFARBE " +
                       "  WHERE GAMANDANT=:GAMANDANT" +
                        " AND  GAAUFKRS=:GAAUFKRS" +
                     " AND GAAUFLFD=:GAAUFLFD ";
                    cmd.Parameters.Add("GAMANDANT", OracleType.NVarChar).Value = dwData["GAMANDANT"].ToString();
                    cmd.Parameters.Add("GAAUFKRS", OracleType.NVarChar).Value = dwData["GAAUFKRS"].ToString();
                    cmd.Parameters.Add("GAAUFLFD", OracleType.NVarChar).Value = dwData["GAAUFLFD"].ToString();
                    break;
                // Any option without its own case, including 2, runs the same exact-key query as
                // option 1 and needs the same four GSC columns in the row.
                default:
                   cmd.CommandText = "SELECT * FROM GSCOLOR" +
                        " WHERE " +
                        "   GSCMANDANT=:GSCMANDANT" +
                        " AND GSCART=:GSCART" +
                       " AND GSCVAR=:GSCVAR" +
                        " AND GSCFARBE=:GSCFARBE ";
                    cmd.Parameters.Add("GSCMANDANT", OracleType.NVarChar).Value = dwData["GSCMANDANT"].ToString();
                    cmd.Parameters.Add("GSCART", OracleType.NVarChar).Value = dwData["GSCART"].ToString();
                    cmd.Parameters.Add("GSCVAR", OracleType.NVarChar).Value = dwData["GSCVAR"].ToString();
                    cmd.Parameters.Add("GSCFARBE", OracleType.NVarChar).Value = dwData["GSCFARBE"].ToString();
                    break;
            }
            // The first returned table is renamed GSCOLOR and merged into the returned DataSet.
            retSet = Connect2Proxy(cmd);
            if (retSet.Tables.Count > 0)
            {
                dTable = retSet.Tables[0];
                dTable.TableName = "GSCOLOR";
            }
            dSet.Merge(retSet);
            return dSet;
        }
        #endregion
    }
}
