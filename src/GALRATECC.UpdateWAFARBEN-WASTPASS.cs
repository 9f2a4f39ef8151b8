/*
 * Writes one edited DataRow back to the Oracle table WAFARBEN or WASTPASS as a single
 * parameterised UPDATE. Each method builds a fresh command from OracleDB and sets the statement
 * text on it. It then binds every placeholder as NVarChar from the row's current values through
 * ToString(), and hands the command to Connect2Proxy for execution. The key columns are bound once
 * and appear in both SET and WHERE, so they select rows but are never changed. The two methods
 * share only OracleDB and Connect2Proxy, and neither depends on the other having been called
 * first.
 */
using System.Data.OracleClient;
using WPFExcelReport;
namespace OBVEZO.DataBase.Tools
{
   public partial class GALRATECC:WPFExcelReport.BaseFunction
    {
        /// <summary>
        /// dwData must carry all 116 columns bound below, and the indexer throws ArgumentException
        /// for a missing one. The row's current values are read, not its original ones, so edited
        /// key fields target the row holding the edited keys. Where no row holds them, nothing
        /// changes.
        /// </summary>
        public void UpdateWAFARBEN(System.Data.DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Creating the command here means its Parameters collection starts empty on every
            // call. Nothing is sent until Connect2Proxy runs. An exception while reading dwData,
            // such as a missing column or DeletedRowInaccessibleException on a row in the Deleted
            // state, therefore stops the method before anything reaches the database.
            OracleCommand oracleCommand = OracleDB.CreateCommand();
            // Each WHERE column is bound through the same parameter that sets it, so the SET
            // writes key columns back with the values they were matched on. This statement
            // therefore never moves a row to another WAFMANDANT, WAFART, WAFVAR, WAFZUART or
            // WAFZUSATZ. Every row matching those five columns gets the same values, and
            // WAFKUNDNR, WAFWERK and WAFABT are overwritten because they are not part of the
            // match.
            oracleCommand.CommandText = @"UPDATE WAFARBEN SET WAFLMANRKRS=:WAFLMANRKRS,WAFLMALFDNR=:WAFLMALFDNR,WAFLMAPOS=:WAFLMAPOS,WAFLODKRS=:WAFLODKRS,WAFLODLFD=:WAFLODLFD,WAFLODPOS=:WAFLODPOS,WAFKZDUMCOL=:WAFKZDUMCOL,WAFPSEUDOCOL=:WAFPSEUDOCOL,WAFPRFSCHL=:WAFPRFSCHL,WAFFILLER=:WAFFILLER,WAFAENDZL=:WAFAENDZL,WAFAENDBEN=:WAFAENDBEN,WAFAENDDAT=:WAFAENDDAT,WAFNEUBEN=:WAFNEUBEN,WAFNEUDAT=:WAFNEUDAT,WAFMANDANT=:WAFMANDANT,WAFKUNDNR=:WAFKUNDNR,WAFWERK=:WAFWERK,WAFABT=:WAFABT,WAFART=:WAFART,WAFVAR=:WAFVAR,WAFZUART=:WAFZUART,WAFZUSATZ=:WAFZUSATZ,WAFCOLORIT=:WAFCOLORIT,WAFSTATUS=:WAFSTATUS,WAFSFKZ=:WAFSFKZ,WAFBEZ=:WAFBEZ,WAFTEXTSCHL=:WAFTEXTSCHL,WAFFKARTNR=:WAFFKARTNR,WAFROHFARBE=:WAFROHFARBE,WAFMUDESS=:WAFMUDESS,WAFUNIFARB=:WAFUNIFARB,WAFVGRQM=:WAFVGRQM,WAFVOLU=:WAFVOLU,WAFZTWAHL=:WAFZTWAHL,WAFRAPPH=:WAFRAPPH,WAFRAPPB=:WAFRAPPB,WAFRUESTGRP=:WAFRUESTGRP,WAFPRUEFGRP=:WAFPRUEFGRP,WAFSCHABANZ=:WAFSCHABANZ,WAFUSCHABANZ=:WAFUSCHABANZ,WAFFDVF=:WAFFDVF,WAFPRGRP=:WAFPRGRP,WAFGRPBEZ=:WAFGRPBEZ,WAFPREIS=:WAFPREIS,WAFZUABPR=:WAFZUABPR,WAFZUABAB=:WAFZUABAB,WAFNFART=:WAFNFART,WAFWERT=:WAFWERT,WAFKZPA=:WAFKZPA,WAFZUABVH=:WAFZUABVH,WAFZUABAK=:WAFZUABAK,WAFZUABKU=:WAFZUABKU,WAFZUABPROZ=:WAFZUABPROZ,WAFEZUSTAND1=:WAFEZUSTAND1,WAFEZUSTAND2=:WAFEZUSTAND2,WAFEZUSTAND3=:WAFEZUSTAND3,WAFEZUSTAND4=:WAFEZUSTAND4,WAFEZUSTAND5=:WAFEZUSTAND5,WAFEZUSTAND6=:WAFEZUSTAND6,WAFEZUSTAND7=:WAFEZUSTAND7,WAFEZUSTAND8=:WAFEZUSTAND8,WAFEZUSTAND9=:WAFEZUSTAND9,WAFEZUSTAND10=:WAFEZUSTAND10,WAFFA=:WAFFA,WAFGA=:WAFGA,WAFQA=:WAFQA,WAFQPKTH=:WAFQPKTH,WAFQPKTLH=:WAFQPKTLH,WAFLOAN=:WAFLOAN,WAFLBAN=:WAFLBAN,WAFLPAN=:WAFLPAN,WAFABKZAN=:WAFABKZAN,WAFPKL=:WAFPKL,WAFVBBRT=:WAFVBBRT,WAFBRTTOLPL=:WAFBRTTOLPL,WAFBRTTOLMI=:WAFBRTTOLMI,WAFVBGRQM=:WAFVBGRQM,WAFVBGRLFD=:WAFVBGRLFD,WAFGWTOLPL=:WAFGWTOLPL,WAFGWTOLMIN=:WAFGWTOLMIN,WAFVBFDDIK=:WAFVBFDDIK,WAFFDKTOLPL=:WAFFDKTOLPL,WAFFDKTOLMI=:WAFFDKTOLMI,WAFVBFDDIS=:WAFVBFDDIS,WAFFDSTOLPL=:WAFFDSTOLPL,WAFFDSTOLMI=:WAFFDSTOLMI,WAFLAEAEND=:WAFLAEAEND,WAFGWVERL=:WAFGWVERL,WAFRESTSCHL=:WAFRESTSCHL,WAFPHWERTMI=:WAFPHWERTMI,WAFPHWERTMA=:WAFPHWERTMA,WAFWEISSGRD=:WAFWEISSGRD,WAFNETZFVON=:WAFNETZFVON,WAFNETZFBIS=:WAFNETZFBIS,WAFNETZFSEK=:WAFNETZFSEK,WAFRSSFTRKV=:WAFRSSFTRKV,WAFRSSFTRKB=:WAFRSSFTRKB,WAFRSSFTRSV=:WAFRSSFTRSV,WAFRSSFTRSB=:WAFRSSFTRSB,WAFUNIFAEH=:WAFUNIFAEH,WAFFADGERAD=:WAFFADGERAD,WAFMUSTFRB=:WAFMUSTFRB,WAFVORB=:WAFVORB,WAFNACHB=:WAFNACHB,WAFMU=:WAFMU,WAFMURLOD=:WAFMURLOD,WAFMUPROD=:WAFMUPROD,WAFMUCTOD=:WAFMUCTOD,WAFMUDTRL=:WAFMUDTRL,WAFMUBIRL=:WAFMUBIRL,WAFHUNGLFM=:WAFHUNGLFM,WAFHUNGQM=:WAFHUNGQM,WAFHUNBRT=:WAFHUNBRT,WAFHUNFDK=:WAFHUNFDK,WAFHUNFDS=:WAFHUNFDS WHERE    WAFMANDANT=:WAFMANDANT AND WAFART=:WAFART  AND WAFVAR=:WAFVAR  AND WAFZUART=:WAFZUART  AND WAFZUSATZ=:WAFZUSATZ";
            // System.Data.OracleClient binds by name, so the order of these Add calls need not
            // follow the SQL. Every :name in the text needs exactly one Add, or execution fails
            // for an unbound variable. ToString() sends DBNull as an empty string, and non-text
            // values go as their text form.
            oracleCommand.Parameters.Add("WAFLMANRKRS", OracleType.NVarChar).Value = dwData["WAFLMANRKRS"].ToString();
            // Every column below follows the same pattern: one Add, typed NVarChar, whose value is
            // the cell's text. A string cell is passed unchanged. A DBNull cell becomes the empty
            // string, so the stored value is overwritten rather than kept.
            oracleCommand.Parameters.Add("WAFLMALFDNR", OracleType.NVarChar).Value = dwData["WAFLMALFDNR"].ToString();
            oracleCommand.Parameters.Add("WAFLMAPOS", OracleType.NVarChar).Value = dwData["WAFLMAPOS"].ToString();
            oracleCommand.Parameters.Add("WAFLODKRS", OracleType.NVarChar).Value = dwData["WAFLODKRS"].ToString();
            oracleCommand.Parameters.Add("WAFLODLFD", OracleType.NVarChar).Value = dwData["WAFLODLFD"].ToString();
            oracleCommand.Parameters.Add("WAFLODPOS", OracleType.NVarChar).Value = dwData["WAFLODPOS"].ToString();
            // WAFKZDUMCOL and WAFPSEUDOCOL are plain SET columns. Nothing in this method sets or
            // derives them, so they are written exactly as dwData holds them.
            oracleCommand.Parameters.Add("WAFKZDUMCOL", OracleType.NVarChar).Value = dwData["WAFKZDUMCOL"].ToString();
            oracleCommand.Parameters.Add("WAFPSEUDOCOL", OracleType.NVarChar).Value = dwData["WAFPSEUDOCOL"].ToString();
            oracleCommand.Parameters.Add("WAFPRFSCHL", OracleType.NVarChar).Value = dwData["WAFPRFSCHL"].ToString();
            // WAFFILLER is in the SET list like the other columns, so dwData must carry it and its
            // stored value is replaced from the row too.
            oracleCommand.Parameters.Add("WAFFILLER", OracleType.NVarChar).Value = dwData["WAFFILLER"].ToString();
            // WAFAENDZL, WAFAENDBEN and WAFAENDDAT are copied from the row as they stand. This
            // method neither increments nor stamps them, so the caller must set them beforehand if
            // they are meant to change.
            oracleCommand.Parameters.Add("WAFAENDZL", OracleType.NVarChar).Value = dwData["WAFAENDZL"].ToString();
            oracleCommand.Parameters.Add("WAFAENDBEN", OracleType.NVarChar).Value = dwData["WAFAENDBEN"].ToString();
            // Bound as text. If the DataTable column is typed DateTime, ToString() formats it with
            // the current thread culture. The same date can therefore reach the database as
            // different strings on machines with different regional settings.
            oracleCommand.Parameters.Add("WAFAENDDAT", OracleType.NVarChar).Value = dwData["WAFAENDDAT"].ToString();
            oracleCommand.Parameters.Add("WAFNEUBEN", OracleType.NVarChar).Value = dwData["WAFNEUBEN"].ToString();
            // WAFNEUBEN and WAFNEUDAT are also in the SET list, so every update rewrites them with
            // whatever the row carries. A row built without them loaded sends empty strings and
            // overwrites the stored values.
            oracleCommand.Parameters.Add("WAFNEUDAT", OracleType.NVarChar).Value = dwData["WAFNEUDAT"].ToString();
            // This value also drives the first WHERE condition. Changing it in dwData selects a
            // different target row instead of reassigning the loaded one.
            oracleCommand.Parameters.Add("WAFMANDANT", OracleType.NVarChar).Value = dwData["WAFMANDANT"].ToString();
            // Not part of the match, so whatever dwData holds here replaces the stored value on
            // every matched row. The same applies to WAFWERK and WAFABT.
            oracleCommand.Parameters.Add("WAFKUNDNR", OracleType.NVarChar).Value = dwData["WAFKUNDNR"].ToString();
            oracleCommand.Parameters.Add("WAFWERK", OracleType.NVarChar).Value = dwData["WAFWERK"].ToString();
            oracleCommand.Parameters.Add("WAFABT", OracleType.NVarChar).Value = dwData["WAFABT"].ToString();
            // WAFART, WAFVAR, WAFZUART and WAFZUSATZ complete the match key together with
            // WAFMANDANT. Each is bound once and serves both its SET and its WHERE occurrence.
            oracleCommand.Parameters.Add("WAFART", OracleType.NVarChar).Value = dwData["WAFART"].ToString();
            // Example of the match: with WAFMANDANT "01", WAFART "A1", WAFVAR "0", WAFZUART "X"
            // and WAFZUSATZ "Y" in dwData, only rows whose five match columns equal those values
            // are updated. Every other column of each such row is then taken from dwData.
            oracleCommand.Parameters.Add("WAFVAR", OracleType.NVarChar).Value = dwData["WAFVAR"].ToString();
            oracleCommand.Parameters.Add("WAFZUART", OracleType.NVarChar).Value = dwData["WAFZUART"].ToString();
            oracleCommand.Parameters.Add("WAFZUSATZ", OracleType.NVarChar).Value = dwData["WAFZUSATZ"].ToString();
            // From here on no column is part of the match. All of them are sent, so a change
            // another session made to one of these columns after dwData was loaded is replaced by
            // the row's value, even if the user never touched that column.
            oracleCommand.Parameters.Add("WAFCOLORIT", OracleType.NVarChar).Value = dwData["WAFCOLORIT"].ToString();
            oracleCommand.Parameters.Add("WAFSTATUS", OracleType.NVarChar).Value = dwData["WAFSTATUS"].ToString();
            oracleCommand.Parameters.Add("WAFSFKZ", OracleType.NVarChar).Value = dwData["WAFSFKZ"].ToString();
            oracleCommand.Parameters.Add("WAFBEZ", OracleType.NVarChar).Value = dwData["WAFBEZ"].ToString();
            oracleCommand.Parameters.Add("WAFTEXTSCHL", OracleType.NVarChar).Value = dwData["WAFTEXTSCHL"].ToString();
            oracleCommand.Parameters.Add("WAFFKARTNR", OracleType.NVarChar).Value = dwData["WAFFKARTNR"].ToString();
            oracleCommand.Parameters.Add("WAFROHFARBE", OracleType.NVarChar).Value = dwData["WAFROHFARBE"].ToString();
            oracleCommand.Parameters.Add("WAFMUDESS", OracleType.NVarChar).Value = dwData["WAFMUDESS"].ToString();
            oracleCommand.Parameters.Add("WAFUNIFARB", OracleType.NVarChar).Value = dwData["WAFUNIFARB"].ToString();
            oracleCommand.Parameters.Add("WAFVGRQM", OracleType.NVarChar).Value = dwData["WAFVGRQM"].ToString();
            oracleCommand.Parameters.Add("WAFVOLU", OracleType.NVarChar).Value = dwData["WAFVOLU"].ToString();
            oracleCommand.Parameters.Add("WAFZTWAHL", OracleType.NVarChar).Value = dwData["WAFZTWAHL"].ToString();
            oracleCommand.Parameters.Add("WAFRAPPH", OracleType.NVarChar).Value = dwData["WAFRAPPH"].ToString();
            oracleCommand.Parameters.Add("WAFRAPPB", OracleType.NVarChar).Value = dwData["WAFRAPPB"].ToString();
            oracleCommand.Parameters.Add("WAFRUESTGRP", OracleType.NVarChar).Value = dwData["WAFRUESTGRP"].ToString();
            oracleCommand.Parameters.Add("WAFPRUEFGRP", OracleType.NVarChar).Value = dwData["WAFPRUEFGRP"].ToString();
            oracleCommand.Parameters.Add("WAFSCHABANZ", OracleType.NVarChar).Value = dwData["WAFSCHABANZ"].ToString();
            oracleCommand.Parameters.Add("WAFUSCHABANZ", OracleType.NVarChar).Value = dwData["WAFUSCHABANZ"].ToString();
            oracleCommand.Parameters.Add("WAFFDVF", OracleType.NVarChar).Value = dwData["WAFFDVF"].ToString();
            oracleCommand.Parameters.Add("WAFPRGRP", OracleType.NVarChar).Value = dwData["WAFPRGRP"].ToString();
            oracleCommand.Parameters.Add("WAFGRPBEZ", OracleType.NVarChar).Value = dwData["WAFGRPBEZ"].ToString();
            // If the DataTable column is numeric, ToString() follows the current culture. For
            // example, 12.5 becomes "12,5" under a comma-decimal culture and "12.5" under an
            // invariant one, and that text is what the database receives.
            oracleCommand.Parameters.Add("WAFPREIS", OracleType.NVarChar).Value = dwData["WAFPREIS"].ToString();
            oracleCommand.Parameters.Add("WAFZUABPR", OracleType.NVarChar).Value = dwData["WAFZUABPR"].ToString();
            oracleCommand.Parameters.Add("WAFZUABAB", OracleType.NVarChar).Value = dwData["WAFZUABAB"].ToString();
            oracleCommand.Parameters.Add("WAFNFART", OracleType.NVarChar).Value = dwData["WAFNFART"].ToString();
            oracleCommand.Parameters.Add("WAFWERT", OracleType.NVarChar).Value = dwData["WAFWERT"].ToString();
            oracleCommand.Parameters.Add("WAFKZPA", OracleType.NVarChar).Value = dwData["WAFKZPA"].ToString();
            oracleCommand.Parameters.Add("WAFZUABVH", OracleType.NVarChar).Value = dwData["WAFZUABVH"].ToString();
            oracleCommand.Parameters.Add("WAFZUABAK", OracleType.NVarChar).Value = dwData["WAFZUABAK"].ToString();
            oracleCommand.Parameters.Add("WAFZUABKU", OracleType.NVarChar).Value = dwData["WAFZUABKU"].ToString();
            oracleCommand.Parameters.Add("WAFZUABPROZ", OracleType.NVarChar).Value = dwData["WAFZUABPROZ"].ToString();
            // Each of the ten WAFEZUSTAND columns has its own placeholder and its own Add.
            // Extending the series needs both a SET entry and an Add line, or the new placeholder
            // stays unbound and execution fails.
            oracleCommand.Parameters.Add("WAFEZUSTAND1", OracleType.NVarChar).Value = dwData["WAFEZUSTAND1"].ToString();
            oracleCommand.Parameters.Add("WAFEZUSTAND2", OracleType.NVarChar).Value = dwData["WAFEZUSTAND2"].ToString();
            oracleCommand.Parameters.Add("WAFEZUSTAND3", OracleType.NVarChar).Value = dwData["WAFEZUSTAND3"].ToString();
            oracleCommand.Parameters.Add("WAFEZUSTAND4", OracleType.NVarChar).Value = dwData["WAFEZUSTAND4"].ToString();
            oracleCommand.Parameters.Add("WAFEZUSTAND5", OracleType.NVarChar).Value = dwData["WAFEZUSTAND5"].ToString();
            oracleCommand.Parameters.Add("WAFEZUSTAND6", OracleType.NVarChar).Value = dwData["WAFEZUSTAND6"].ToString();
            oracleCommand.Parameters.Add("WAFEZUSTAND7", OracleType.NVarChar).Value = dwData["WAFEZUSTAND7"].ToString();
            oracleCommand.Parameters.Add("WAFEZUSTAND8", OracleType.NVarChar).Value = dwData["WAFEZUSTAND8"].ToString();
            oracleCommand.Parameters.Add("WAFEZUSTAND9", OracleType.NVarChar).Value = dwData["WAFEZUSTAND9"].ToString();
            oracleCommand.Parameters.Add("WAFEZUSTAND10", OracleType.NVarChar).Value = dwData["WAFEZUSTAND10"].ToString();
            oracleCommand.Parameters.Add("WAFFA", OracleType.NVarChar).Value = dwData["WAFFA"].ToString();
            oracleCommand.Parameters.Add("WAFGA", OracleType.NVarChar).Value = dwData["WAFGA"].ToString();
            oracleCommand.Parameters.Add("WAFQA", OracleType.NVarChar).Value = dwData["WAFQA"].ToString();
            oracleCommand.Parameters.Add("WAFQPKTH", OracleType.NVarChar).Value = dwData["WAFQPKTH"].ToString();
            oracleCommand.Parameters.Add("WAFQPKTLH", OracleType.NVarChar).Value = dwData["WAFQPKTLH"].ToString();
            oracleCommand.Parameters.Add("WAFLOAN", OracleType.NVarChar).Value = dwData["WAFLOAN"].ToString();
            oracleCommand.Parameters.Add("WAFLBAN", OracleType.NVarChar).Value = dwData["WAFLBAN"].ToString();
            oracleCommand.Parameters.Add("WAFLPAN", OracleType.NVarChar).Value = dwData["WAFLPAN"].ToString();
            oracleCommand.Parameters.Add("WAFABKZAN", OracleType.NVarChar).Value = dwData["WAFABKZAN"].ToString();
            oracleCommand.Parameters.Add("WAFPKL", OracleType.NVarChar).Value = dwData["WAFPKL"].ToString();
            oracleCommand.Parameters.Add("WAFVBBRT", OracleType.NVarChar).Value = dwData["WAFVBBRT"].ToString();
            // WAFBRTTOLPL and WAFBRTTOLMI are bound as two separate texts, as are the WAFGWTOL,
            // WAFFDKTOL and WAFFDSTOL pairs below and the WAFPHWERTMI and WAFPHWERTMA pair. No
            // relation between the two values of a pair is checked before sending.
            oracleCommand.Parameters.Add("WAFBRTTOLPL", OracleType.NVarChar).Value = dwData["WAFBRTTOLPL"].ToString();
            oracleCommand.Parameters.Add("WAFBRTTOLMI", OracleType.NVarChar).Value = dwData["WAFBRTTOLMI"].ToString();
            oracleCommand.Parameters.Add("WAFVBGRQM", OracleType.NVarChar).Value = dwData["WAFVBGRQM"].ToString();
            oracleCommand.Parameters.Add("WAFVBGRLFD", OracleType.NVarChar).Value = dwData["WAFVBGRLFD"].ToString();
            oracleCommand.Parameters.Add("WAFGWTOLPL", OracleType.NVarChar).Value = dwData["WAFGWTOLPL"].ToString();
            oracleCommand.Parameters.Add("WAFGWTOLMIN", OracleType.NVarChar).Value = dwData["WAFGWTOLMIN"].ToString();
            oracleCommand.Parameters.Add("WAFVBFDDIK", OracleType.NVarChar).Value = dwData["WAFVBFDDIK"].ToString();
            oracleCommand.Parameters.Add("WAFFDKTOLPL", OracleType.NVarChar).Value = dwData["WAFFDKTOLPL"].ToString();
            oracleCommand.Parameters.Add("WAFFDKTOLMI", OracleType.NVarChar).Value = dwData["WAFFDKTOLMI"].ToString();
            oracleCommand.Parameters.Add("WAFVBFDDIS", OracleType.NVarChar).Value = dwData["WAFVBFDDIS"].ToString();
            oracleCommand.Parameters.Add("WAFFDSTOLPL", OracleType.NVarChar).Value = dwData["WAFFDSTOLPL"].ToString();
            oracleCommand.Parameters.Add("WAFFDSTOLMI", OracleType.NVarChar).Value = dwData["WAFFDSTOLMI"].ToString();
            oracleCommand.Parameters.Add("WAFLAEAEND", OracleType.NVarChar).Value = dwData["WAFLAEAEND"].ToString();
            oracleCommand.Parameters.Add("WAFGWVERL", OracleType.NVarChar).Value = dwData["WAFGWVERL"].ToString();
            oracleCommand.Parameters.Add("WAFRESTSCHL", OracleType.NVarChar).Value = dwData["WAFRESTSCHL"].ToString();
            oracleCommand.Parameters.Add("WAFPHWERTMI", OracleType.NVarChar).Value = dwData["WAFPHWERTMI"].ToString();
            oracleCommand.Parameters.Add("WAFPHWERTMA", OracleType.NVarChar).Value = dwData["WAFPHWERTMA"].ToString();
            oracleCommand.Parameters.Add("WAFWEISSGRD", OracleType.NVarChar).Value = dwData["WAFWEISSGRD"].ToString();
            oracleCommand.Parameters.Add("WAFNETZFVON", OracleType.NVarChar).Value = dwData["WAFNETZFVON"].ToString();
            oracleCommand.Parameters.Add("WAFNETZFBIS", OracleType.NVarChar).Value = dwData["WAFNETZFBIS"].ToString();
            oracleCommand.Parameters.Add("WAFNETZFSEK", OracleType.NVarChar).Value = dwData["WAFNETZFSEK"].ToString();
            // These four WAFRSSFTR columns are independent texts. A DBNull in any one of them
            // sends the empty string for that column alone, and the other three are still written
            // as the row holds them.
            oracleCommand.Parameters.Add("WAFRSSFTRKV", OracleType.NVarChar).Value = dwData["WAFRSSFTRKV"].ToString();
            oracleCommand.Parameters.Add("WAFRSSFTRKB", OracleType.NVarChar).Value = dwData["WAFRSSFTRKB"].ToString();
            oracleCommand.Parameters.Add("WAFRSSFTRSV", OracleType.NVarChar).Value = dwData["WAFRSSFTRSV"].ToString();
            oracleCommand.Parameters.Add("WAFRSSFTRSB", OracleType.NVarChar).Value = dwData["WAFRSSFTRSB"].ToString();
            oracleCommand.Parameters.Add("WAFUNIFAEH", OracleType.NVarChar).Value = dwData["WAFUNIFAEH"].ToString();
            oracleCommand.Parameters.Add("WAFFADGERAD", OracleType.NVarChar).Value = dwData["WAFFADGERAD"].ToString();
            oracleCommand.Parameters.Add("WAFMUSTFRB", OracleType.NVarChar).Value = dwData["WAFMUSTFRB"].ToString();
            oracleCommand.Parameters.Add("WAFVORB", OracleType.NVarChar).Value = dwData["WAFVORB"].ToString();
            oracleCommand.Parameters.Add("WAFNACHB", OracleType.NVarChar).Value = dwData["WAFNACHB"].ToString();
            oracleCommand.Parameters.Add("WAFMU", OracleType.NVarChar).Value = dwData["WAFMU"].ToString();
            oracleCommand.Parameters.Add("WAFMURLOD", OracleType.NVarChar).Value = dwData["WAFMURLOD"].ToString();
            oracleCommand.Parameters.Add("WAFMUPROD", OracleType.NVarChar).Value = dwData["WAFMUPROD"].ToString();
            oracleCommand.Parameters.Add("WAFMUCTOD", OracleType.NVarChar).Value = dwData["WAFMUCTOD"].ToString();
            oracleCommand.Parameters.Add("WAFMUDTRL", OracleType.NVarChar).Value = dwData["WAFMUDTRL"].ToString();
            oracleCommand.Parameters.Add("WAFMUBIRL", OracleType.NVarChar).Value = dwData["WAFMUBIRL"].ToString();
            // The five WAFHUN columns close the SET list. A column appended to the statement can
            // take its Add anywhere in this block, because binding is by name.
            oracleCommand.Parameters.Add("WAFHUNGLFM", OracleType.NVarChar).Value = dwData["WAFHUNGLFM"].ToString();
            oracleCommand.Parameters.Add("WAFHUNGQM", OracleType.NVarChar).Value = dwData["WAFHUNGQM"].ToString();
            oracleCommand.Parameters.Add("WAFHUNBRT", OracleType.NVarChar).Value = dwData["WAFHUNBRT"].ToString();
            oracleCommand.Parameters.Add("WAFHUNFDK", OracleType.NVarChar).Value = dwData["WAFHUNFDK"].ToString();
            // This is the last of the 116 Add calls. The statement holds 121 placeholder
            // occurrences: 116 in SET plus the 5 keys repeated in WHERE. Because the keys share
            // their names with their SET entries, 116 distinct names, one Add each, bind all of
            // them.
            oracleCommand.Parameters.Add("WAFHUNFDS", OracleType.NVarChar).Value = dwData["WAFHUNFDS"].ToString();
            // The command goes out fully bound. This method reads nothing back, so a key that
            // matches no row is not reported from here.
            Connect2Proxy(oracleCommand);
        }
        /// <summary>
        /// dwData must carry the eight WSP columns bound below, and the row's current values decide
        /// which rows are matched.
        /// </summary>
        public void UpdateWASTPASS(System.Data.DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // A fresh command, as in UpdateWAFARBEN, so its Parameters collection starts empty. A
            // missing WSP column or a row in the Deleted state makes the indexer throw while
            // binding, before Connect2Proxy is reached, so nothing is sent.
            OracleCommand oracleCommand = OracleDB.CreateCommand();
            // As in WAFARBEN, the four WHERE columns are set from their own match values, so they
            // can never change here. Only WSPKUNDNR, WSPWERK, WSPABT and WSPPASS take new values,
            // and they take them on every row sharing WSPMANDANT, WSPART, WSPVAR and WSPPOS.
            oracleCommand.CommandText = @"UPDATE WASTPASS SET WSPMANDANT=:WSPMANDANT,WSPKUNDNR=:WSPKUNDNR,WSPWERK=:WSPWERK,WSPABT=:WSPABT,WSPART=:WSPART,WSPVAR=:WSPVAR,WSPPOS=:WSPPOS,WSPPASS=:WSPPASS  WHERE    WSPMANDANT=:WSPMANDANT AND WSPART=:WSPART AND WSPVAR=:WSPVAR AND WSPPOS=:WSPPOS";
            // Bound once and used both to set and to match. Changing it targets rows of another
            // client rather than reassigning this one.
            oracleCommand.Parameters.Add("WSPMANDANT", OracleType.NVarChar).Value = dwData["WSPMANDANT"].ToString();
            oracleCommand.Parameters.Add("WSPKUNDNR", OracleType.NVarChar).Value = dwData["WSPKUNDNR"].ToString();
            oracleCommand.Parameters.Add("WSPWERK", OracleType.NVarChar).Value = dwData["WSPWERK"].ToString();
            oracleCommand.Parameters.Add("WSPABT", OracleType.NVarChar).Value = dwData["WSPABT"].ToString();
            // WSPART and WSPVAR are match keys, each bound once. Editing one in dwData points the
            // update at other rows instead of renaming the current one. For example, a row loaded
            // with WSPART "A" and edited to "B" updates the rows keyed "B", and the stored "A" row
            // keeps its old values.
            oracleCommand.Parameters.Add("WSPART", OracleType.NVarChar).Value = dwData["WSPART"].ToString();
            oracleCommand.Parameters.Add("WSPVAR", OracleType.NVarChar).Value = dwData["WSPVAR"].ToString();
            // WSPPOS is part of this table's four-column match, unlike WAFARBEN, which matches on
            // WAFZUART and WAFZUSATZ instead.
            oracleCommand.Parameters.Add("WSPPOS", OracleType.NVarChar).Value = dwData["WSPPOS"].ToString();
            // The statement holds twelve placeholder occurrences, eight in SET and four in WHERE,
            // but only eight distinct names. These eight Add calls therefore bind all of them, and
            // a missing one would leave a name unbound at execution.
            oracleCommand.Parameters.Add("WSPPASS", OracleType.NVarChar).Value = dwData["WSPPASS"].ToString();
            // As with WAFARBEN, no affected-row count is inspected in this method.
            Connect2Proxy(oracleCommand);
        }
       
    }
}
