/*
 * Writes one ABAUFM record back to Oracle from a single DataRow. The one method builds an UPDATE
 * whose SET list names every column and whose WHERE clause matches on six key columns. It binds
 * each placeholder to the column of dwData with the same name, always as text, and passes the
 * finished command to the inherited Connect2Proxy. Nothing is kept between calls: every call
 * creates a fresh command through OracleDB. The caller's only duty is to fill the row completely,
 * with current values, before calling.
 */
using System.Data;
using System.Data.OracleClient;
using System.Windows;
using OBVEZO.DataBase;
using ReflectionStudio.Controls;
using ReflectionStudio.Core;
using Data2XML;
using System.Windows .Forms;


namespace OBVEZO.DataBase.Tools 
{
    public partial class GALRATECC : WPFExcelReport.BaseFunction 
    {


        #region 自定义DB 操作


        /// <summary>
        /// Writes one record of ABAUFM from dwData, using the six key fields to pick the row.
        /// dwData must contain a column for every name bound below; other columns are ignored. A
        /// missing column makes the DataRow indexer throw ArgumentException before anything is
        /// sent. A null row throws, and so does a row in the Deleted state.
        /// </summary>
        public void UpdateABAUFM(DataRow dwData , string ITXDBVERSION = "50.24")
        {
            // The command is only built here. Nothing is sent to the database until it is handed
            // to Connect2Proxy at the end, so an exception while reading dwData leaves the table
            // untouched.
            OracleCommand doOraComam = OracleDB.CreateCommand();
            // The six key columns appear twice in this text: once in SET and once in WHERE. Each
            // name is bound by one parameter, which supplies both places. So a key column is
            // always written with the value it was matched on. This update can correct every other
            // field but can never move a record to a different key. To change a key, the WHERE
            // half would need its own parameter names.
            doOraComam.CommandText = "UPDATE ABAUFM SET ABAMANDANT=:ABAMANDANT,ABAAUFTYP=:ABAAUFTYP,ABAAUFKRS=:ABAAUFKRS,ABAAUFLFD=:ABAAUFLFD,ABAAUFPOS=:ABAAUFPOS,ABAAPOS=:ABAAPOS,ABAERLKZ=:ABAERLKZ,ABARESMG=:ABARESMG,ABASANZSTK=:ABASANZSTK,ABASSTKLG=:ABASSTKLG,ABASSTKLGV=:ABASSTKLGV,ABASSTKLGB=:ABASSTKLGB,ABASSTKGEW=:ABASSTKGEW,ABASSTKGEWV=:ABASSTKGEWV,ABASSTKGEWB=:ABASSTKGEWB,ABASSTKBRT=:ABASSTKBRT,ABASSTKBRTV=:ABASSTKBRTV,ABASSTKBRTB=:ABASSTKBRTB,ABAIANZSTK=:ABAIANZSTK,ABAIZENSUR1=:ABAIZENSUR1,ABAIZENSURKZ1=:ABAIZENSURKZ1,ABAIZENSUR2=:ABAIZENSUR2,ABAIZENSURKZ2=:ABAIZENSURKZ2,ABAIGESLGZS1=:ABAIGESLGZS1,ABAIGESLGZS2=:ABAIGESLGZS2,ABASTDPOS=:ABASTDPOS,ABASFERTKZ=:ABASFERTKZ,ABAUEBKZ=:ABAUEBKZ,ABAUMAILKZ=:ABAUMAILKZ,ABASGESLG=:ABASGESLG,ABASGESGEW=:ABASGESGEW,ABASME=:ABASME,ABAFRMG=:ABAFRMG,ABARSTSLG=:ABARSTSLG,ABARSTSGEW=:ABARSTSGEW,ABAMINUSLG=:ABAMINUSLG,ABAMINUSGEW=:ABAMINUSGEW,ABALEAPOS=:ABALEAPOS,ABAPOOL=:ABAPOOL,ABARESFLAG=:ABARESFLAG,ABAVKAUFTYP=:ABAVKAUFTYP,ABAVKAUFKRS=:ABAVKAUFKRS,ABAVKAUFLFD=:ABAVKAUFLFD,ABAVKAUFPOS=:ABAVKAUFPOS,ABAVKUPOS=:ABAVKUPOS,ABAVB=:ABAVB,ABAVG=:ABAVG,ABAZUPRIO=:ABAZUPRIO,ABASTKNEUTR=:ABASTKNEUTR,ABARESPROG=:ABARESPROG,ABARESBEN=:ABARESBEN,ABARESDAT=:ABARESDAT,ABARESZEIT=:ABARESZEIT,ABARVSACHB=:ABARVSACHB,ABARKUNDNR=:ABARKUNDNR,ABARBISDAT=:ABARBISDAT,ABAVLVB=:ABAVLVB,ABAVLVG=:ABAVLVG,ABAVLSACHB=:ABAVLSACHB,ABAVLGEGEN=:ABAVLGEGEN,ABAPRKUNDNR=:ABAPRKUNDNR,ABAPRAUFKRS=:ABAPRAUFKRS,ABAPRAUFLFD=:ABAPRAUFLFD,ABAPRAUFPOS=:ABAPRAUFPOS,ABAGENEHM=:ABAGENEHM,ABAGSACHB=:ABAGSACHB,ABALIEFNR=:ABALIEFNR,ABAVSACHB=:ABAVSACHB,ABAVSTKNR=:ABAVSTKNR,ABAVERSWEG=:ABAVERSWEG,ABAMVERSDAT=:ABAMVERSDAT,ABAWVDAT=:ABAWVDAT,ABGENDAT=:ABGENDAT,ABAGENNR=:ABAGENNR,ABAGENNAME=:ABAGENNAME,ABAGENWEG=:ABAGENWEG,ABAZUSTK=:ABAZUSTK,ABAZULG=:ABAZULG,ABAOPTKZ=:ABAOPTKZ,ABAMAFZST=:ABAMAFZST,ABAPART1=:ABAPART1,ABAPARTST1=:ABAPARTST1,ABAPART2=:ABAPART2,ABAPARTST2=:ABAPARTST2,ABAPART3=:ABAPART3,ABAPARTST3=:ABAPARTST3,ABAPART4=:ABAPART4,ABAPARTST4=:ABAPARTST4,ABAPART5=:ABAPART5,ABAPARTST5=:ABAPARTST5,ABAPART6=:ABAPART6,ABAPARTST6=:ABAPARTST6,ABAPART7=:ABAPART7,ABAPARTST7=:ABAPARTST7,ABAPART8=:ABAPART8,ABAPARTST8=:ABAPARTST8,ABAPART9=:ABAPART9,ABAPARTST9=:ABAPARTST9,ABAPART10=:ABAPART10,ABAPARTST10=:ABAPARTST10,ABASZENSUR=:ABASZENSUR,ABASZENSURKZ=:ABASZENSURKZ,ABAKUTLSTK=:ABAKUTLSTK,ABABAHNKZ=:ABABAHNKZ,ABAWDUPOS=:ABAWDUPOS,ABABAHNEN=:ABABAHNEN,ABATEILKZ=:ABATEILKZ,ABAKUNDNRU=:ABAKUNDNRU,ABAWERKU=:ABAWERKU,ABAABTU=:ABAABTU,ABAARTU=:ABAARTU,ABAVARU=:ABAVARU,ABADESSU=:ABADESSU,ABACOLORITU=:ABACOLORITU,ABAFARBEU=:ABAFARBEU,ABABESCHU=:ABABESCHU,ABAFARBBEZU=:ABAFARBBEZU,ABAANZ1=:ABAANZ1,ABALAENGE1=:ABALAENGE1,ABABREITE1=:ABABREITE1,ABAANZ2=:ABAANZ2,ABALAENGE2=:ABALAENGE2,ABABREITE2=:ABABREITE2,ABAANZ3=:ABAANZ3,ABALAENGE3=:ABALAENGE3,ABABREITE3=:ABABREITE3,ABAANZ4=:ABAANZ4,ABALAENGE4=:ABALAENGE4,ABABREITE4=:ABABREITE4,ABAANZ5=:ABAANZ5,ABALAENGE5=:ABALAENGE5,ABABREITE5=:ABABREITE5,ABAVERSDAT=:ABAVERSDAT,ABAVATYP=:ABAVATYP,ABAANZORG=:ABAANZORG,ABAANZKOP=:ABAANZKOP,ABAVERSART=:ABAVERSART,ABASPED=:ABASPED,ABALIEFKD=:ABALIEFKD,ABAVERSKD=:ABAVERSKD,ABAADRSLL=:ABAADRSLL,ABAVAKZ=:ABAVAKZ,ABALIEFKOMP=:ABALIEFKOMP,ABATEILNR=:ABATEILNR,ABAVDPKZ=:ABAVDPKZ,ABATPMA=:ABATPMA,ABABOXMAX=:ABABOXMAX,ABABOXANZ=:ABABOXANZ,ABALGEBNR=:ABALGEBNR,ABANKGEB=:ABANKGEB,ABAIFEUCHTE=:ABAIFEUCHTE,ABAKUNDNR=:ABAKUNDNR,ABASTKNR=:ABASTKNR,ABAPARTIE=:ABAPARTIE,ABAPARTIEKZ=:ABAPARTIEKZ,ABAKDPARTIE=:ABAKDPARTIE,ABAKDAUFTNR=:ABAKDAUFTNR,ABAKDAUFDAT=:ABAKDAUFDAT,ABAMAART=:ABAMAART,ABASTKLFDNR=:ABASTKLFDNR,ABAAUFMSL=:ABAAUFMSL,ABAZUSAM=:ABAZUSAM,ABAPACKTYP=:ABAPACKTYP,ABATAX=:ABATAX,ABAHUELSE=:ABAHUELSE,ABAWOBST=:ABAWOBST,ABAWICKL=:ABAWICKL,ABAFDRES=:ABAFDRES,ABAKF=:ABAKF,ABANRVERG=:ABANRVERG,ABASTKNRKRS=:ABASTKNRKRS,ABASUFFART=:ABASUFFART,ABATRENNZ=:ABATRENNZ,ABALAENGEU=:ABALAENGEU,ABALAENGES=:ABALAENGES,ABASCHRITW=:ABASCHRITW,ABAFUELLZ=:ABAFUELLZ,ABAASSCHNIT=:ABAASSCHNIT,ABAETITYP=:ABAETITYP,ABAANZRET=:ABAANZRET,ABAKDETKZ=:ABAKDETKZ,ABADOPPEL=:ABADOPPEL,ABALOAN=:ABALOAN,ABALBAN=:ABALBAN,ABALPAN=:ABALPAN,ABAAUFBKZAN=:ABAAUFBKZAN,ABALOA2=:ABALOA2,ABALBA2=:ABALBA2,ABALPA2=:ABALPA2,ABAABKZA2=:ABAABKZA2,ABAPKL=:ABAPKL,ABABEM1=:ABABEM1,ABABEM2=:ABABEM2,ABAMRKM1=:ABAMRKM1,ABAMRKM2=:ABAMRKM2,ABAMRKM3=:ABAMRKM3,ABAKZNTO=:ABAKZNTO,ABAFESP=:ABAFESP,ABADIAUFKRS=:ABADIAUFKRS,ABADIAUFLFD=:ABADIAUFLFD,ABADIAUFPOS=:ABADIAUFPOS,ABADILG=:ABADILG,ABADIGEW=:ABADIGEW,ABADISTK=:ABADISTK,ABADISLG=:ABADISLG,ABADISGEW=:ABADISGEW,ABABA=:ABABA,ABAASGESLG=:ABAASGESLG,ABAASGESGEW=:ABAASGESGEW,ABAPNRKRS=:ABAPNRKRS,ABAPLFDNR=:ABAPLFDNR,ABAGKREGEL=:ABAGKREGEL,ABAPROVOR=:ABAPROVOR,ABAPRSFE=:ABAPRSFE,ABAWSCHTXT=:ABAWSCHTXT,ABAVORSGEL=:ABAVORSGEL,ABASELVL=:ABASELVL,ABASELVR=:ABASELVR,ABAKOLL=:ABAKOLL,ABAVKART=:ABAVKART,ABAVKFARBE=:ABAVKFARBE,ABAGBEDKZ=:ABAGBEDKZ,ABADL=:ABADL,ABAKDPARTKZ=:ABAKDPARTKZ,ABAFILLER=:ABAFILLER,ABAAENDZL=:ABAAENDZL,ABAAENDBEN=:ABAAENDBEN,ABAAENDDAT=:ABAAENDDAT,ABANEUBEN=:ABANEUBEN,ABANEUDAT=:ABANEUDAT WHERE    ABAMANDANT=:ABAMANDANT AND ABAAUFTYP=:ABAAUFTYP  AND ABAAUFKRS=:ABAAUFKRS AND ABAAUFLFD=:ABAAUFLFD AND ABAAUFPOS=:ABAAUFPOS AND ABAAPOS=:ABAAPOS ";
            // The first six parameters are the key. Their values decide which row is written, so
            // they must hold the stored key exactly as it is, not an edited one.
            doOraComam.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();  
            // ToString on a DBNull cell returns an empty string, and Oracle treats an empty string
            // as NULL. So a key column that is DBNull in dwData makes its WHERE test compare
            // against NULL, which is never true. The statement then matches zero rows and changes
            // nothing, instead of throwing.
            doOraComam.Parameters.Add("ABAAUFTYP", OracleType.NVarChar).Value = dwData["ABAAUFTYP"].ToString();  
            // Reading the row by column name returns the Current version of the value. If
            // ABAAUFKRS was edited in dwData after it was loaded, the WHERE clause looks for the
            // edited value. The loaded value is only reachable through DataRowVersion.Original,
            // and that version is not read anywhere here.
            doOraComam.Parameters.Add("ABAAUFKRS", OracleType.NVarChar).Value = dwData["ABAAUFKRS"].ToString();  
            // The key goes to Oracle as NVarChar text, whatever its type in the DataColumn. For
            // example, an Int32 7 becomes "7". The WHERE test compares the stored column with that
            // string, so the row's text form of each key must be one the database treats as equal
            // to the stored value.
            doOraComam.Parameters.Add("ABAAUFLFD", OracleType.NVarChar).Value = dwData["ABAAUFLFD"].ToString();
            // Together, the six key values have to name exactly one row. If they match several
            // rows, every match is overwritten with the same field values. If they match none, the
            // table is unchanged and no error comes from this method.
            doOraComam.Parameters.Add("ABAAUFPOS", OracleType.NVarChar).Value = dwData["ABAAUFPOS"].ToString();
            // This is the last of the six key parameters. Together with the five before it, it
            // also feeds the SET half of the statement, so none of these names is bound again
            // further down.
            doOraComam.Parameters.Add("ABAAPOS", OracleType.NVarChar).Value = dwData["ABAAPOS"].ToString();
            // From here on the parameters are the non-key fields. They are added in the same order
            // as the SET list, which makes a missing or misspelled name easier to spot. The name
            // used to read dwData and the name given to the parameter are the same string on every
            // line. Keep them in step when editing.
            doOraComam.Parameters.Add("ABAERLKZ", OracleType.NVarChar).Value = dwData["ABAERLKZ"].ToString();
            // Each value is turned into a string even when the DataColumn holds a number. A
            // decimal is formatted by ToString under the current thread culture, so 12.5 is sent
            // as "12.5" or "12,5" depending on that culture. The database session must read
            // whichever form arrives as a number for a numeric column.
            doOraComam.Parameters.Add("ABARESMG", OracleType.NVarChar).Value = dwData["ABARESMG"].ToString();
            // An empty string here can only come from a DBNull cell, and it reaches Oracle as
            // NULL. So clearing a cell in dwData clears the column in the table. A numeric zero is
            // not empty: 0 becomes "0" and is stored as zero, not as NULL.
            doOraComam.Parameters.Add("ABASANZSTK", OracleType.NVarChar).Value = dwData["ABASANZSTK"].ToString();
            doOraComam.Parameters.Add("ABASSTKLG", OracleType.NVarChar).Value = dwData["ABASSTKLG"].ToString();
            // ABASSTKLG, ABASSTKLGV and ABASSTKLGB are three separate SET columns. Each suffix has
            // its own parameter and its own lookup in dwData, so renaming one of them means
            // changing the SQL text, the parameter name and the row column together.
            doOraComam.Parameters.Add("ABASSTKLGV", OracleType.NVarChar).Value = dwData["ABASSTKLGV"].ToString();
            doOraComam.Parameters.Add("ABASSTKLGB", OracleType.NVarChar).Value = dwData["ABASSTKLGB"].ToString();
            doOraComam.Parameters.Add("ABASSTKGEW", OracleType.NVarChar).Value = dwData["ABASSTKGEW"].ToString();
            doOraComam.Parameters.Add("ABASSTKGEWV", OracleType.NVarChar).Value = dwData["ABASSTKGEWV"].ToString();
            doOraComam.Parameters.Add("ABASSTKGEWB", OracleType.NVarChar).Value = dwData["ABASSTKGEWB"].ToString();
            // The three ABASSTKBRT columns follow the same pattern as the two groups before them.
            // Lookup by name in a DataTable ignores case unless two columns differ only by case. A
            // row whose columns use another case still resolves, while the parameter names are
            // always the ones written here.
            doOraComam.Parameters.Add("ABASSTKBRT", OracleType.NVarChar).Value = dwData["ABASSTKBRT"].ToString();
            doOraComam.Parameters.Add("ABASSTKBRTV", OracleType.NVarChar).Value = dwData["ABASSTKBRTV"].ToString();  
            doOraComam.Parameters.Add("ABASSTKBRTB", OracleType.NVarChar).Value = dwData["ABASSTKBRTB"].ToString();  
            // Values are read from dwData one at a time as each parameter is created. The first
            // missing column stops the method at that point. Parameters already added stay on a
            // command that is never passed on, so nothing reaches the table.
            doOraComam.Parameters.Add("ABAIANZSTK", OracleType.NVarChar).Value = dwData["ABAIANZSTK"].ToString();  
            // Numbered columns such as 1 and 2 are separate fields, each bound on its own line.
            // None is computed from another here; they are copied straight from the row.
            doOraComam.Parameters.Add("ABAIZENSUR1", OracleType.NVarChar).Value = dwData["ABAIZENSUR1"].ToString();
            doOraComam.Parameters.Add("ABAIZENSURKZ1", OracleType.NVarChar).Value = dwData["ABAIZENSURKZ1"].ToString();
            doOraComam.Parameters.Add("ABAIZENSUR2", OracleType.NVarChar).Value = dwData["ABAIZENSUR2"].ToString();
            doOraComam.Parameters.Add("ABAIZENSURKZ2", OracleType.NVarChar).Value = dwData["ABAIZENSURKZ2"].ToString();
            // ABAIGESLGZS1 and ABAIGESLGZS2 are copied as text like the rest. Nothing here checks
            // that they agree with each other or with any other column of the row before they are
            // written.
            doOraComam.Parameters.Add("ABAIGESLGZS1", OracleType.NVarChar).Value = dwData["ABAIGESLGZS1"].ToString();
            doOraComam.Parameters.Add("ABAIGESLGZS2", OracleType.NVarChar).Value = dwData["ABAIGESLGZS2"].ToString();
            doOraComam.Parameters.Add("ABASTDPOS", OracleType.NVarChar).Value = dwData["ABASTDPOS"].ToString();
            doOraComam.Parameters.Add("ABASFERTKZ", OracleType.NVarChar).Value = dwData["ABASFERTKZ"].ToString();
            doOraComam.Parameters.Add("ABAUEBKZ", OracleType.NVarChar).Value = dwData["ABAUEBKZ"].ToString();
            doOraComam.Parameters.Add("ABAUMAILKZ", OracleType.NVarChar).Value = dwData["ABAUMAILKZ"].ToString();
            // Every field in the SET list is overwritten, not only those that changed. The WHERE
            // clause tests only the key and no other column. So if dwData holds an older value for
            // a column such as ABASGESLG, that older value replaces whatever the table holds at
            // the moment of the update.
            doOraComam.Parameters.Add("ABASGESLG", OracleType.NVarChar).Value = dwData["ABASGESLG"].ToString();
            doOraComam.Parameters.Add("ABASGESGEW", OracleType.NVarChar).Value = dwData["ABASGESGEW"].ToString();
            doOraComam.Parameters.Add("ABASME", OracleType.NVarChar).Value = dwData["ABASME"].ToString();
            doOraComam.Parameters.Add("ABAFRMG", OracleType.NVarChar).Value = dwData["ABAFRMG"].ToString();
            doOraComam.Parameters.Add("ABARSTSLG", OracleType.NVarChar).Value = dwData["ABARSTSLG"].ToString();
            doOraComam.Parameters.Add("ABARSTSGEW", OracleType.NVarChar).Value = dwData["ABARSTSGEW"].ToString();
            doOraComam.Parameters.Add("ABAMINUSLG", OracleType.NVarChar).Value = dwData["ABAMINUSLG"].ToString();
            doOraComam.Parameters.Add("ABAMINUSGEW", OracleType.NVarChar).Value = dwData["ABAMINUSGEW"].ToString();
            doOraComam.Parameters.Add("ABALEAPOS", OracleType.NVarChar).Value = dwData["ABALEAPOS"].ToString();
            doOraComam.Parameters.Add("ABAPOOL", OracleType.NVarChar).Value = dwData["ABAPOOL"].ToString();
            doOraComam.Parameters.Add("ABARESFLAG", OracleType.NVarChar).Value = dwData["ABARESFLAG"].ToString();
            // ABAVKAUFTYP through ABAVKUPOS are plain SET columns and take no part in the WHERE
            // clause. Changing them in dwData rewrites them on the same row and has no effect on
            // which row is chosen.
            doOraComam.Parameters.Add("ABAVKAUFTYP", OracleType.NVarChar).Value = dwData["ABAVKAUFTYP"].ToString();  
            doOraComam.Parameters.Add("ABAVKAUFKRS", OracleType.NVarChar).Value = dwData["ABAVKAUFKRS"].ToString();  
            doOraComam.Parameters.Add("ABAVKAUFLFD", OracleType.NVarChar).Value = dwData["ABAVKAUFLFD"].ToString();  
            doOraComam.Parameters.Add("ABAVKAUFPOS", OracleType.NVarChar).Value = dwData["ABAVKAUFPOS"].ToString();  
            doOraComam.Parameters.Add("ABAVKUPOS", OracleType.NVarChar).Value = dwData["ABAVKUPOS"].ToString();  
            doOraComam.Parameters.Add("ABAVB", OracleType.NVarChar).Value = dwData["ABAVB"].ToString();
            doOraComam.Parameters.Add("ABAVG", OracleType.NVarChar).Value = dwData["ABAVG"].ToString();
            doOraComam.Parameters.Add("ABAZUPRIO", OracleType.NVarChar).Value = dwData["ABAZUPRIO"].ToString();
            doOraComam.Parameters.Add("ABASTKNEUTR", OracleType.NVarChar).Value = dwData["ABASTKNEUTR"].ToString();
            doOraComam.Parameters.Add("ABARESPROG", OracleType.NVarChar).Value = dwData["ABARESPROG"].ToString();
            doOraComam.Parameters.Add("ABARESBEN", OracleType.NVarChar).Value = dwData["ABARESBEN"].ToString();
            // ABARESDAT and ABARESZEIT are bound as text like every other field. If the DataColumn
            // holds DateTime values, ToString uses the current culture's date and time pattern, so
            // the text sent depends on machine settings. If the column holds a string or a number,
            // that text passes through as it stands.
            doOraComam.Parameters.Add("ABARESDAT", OracleType.NVarChar).Value = dwData["ABARESDAT"].ToString();
            doOraComam.Parameters.Add("ABARESZEIT", OracleType.NVarChar).Value = dwData["ABARESZEIT"].ToString();
            doOraComam.Parameters.Add("ABARVSACHB", OracleType.NVarChar).Value = dwData["ABARVSACHB"].ToString();
            doOraComam.Parameters.Add("ABARKUNDNR", OracleType.NVarChar).Value = dwData["ABARKUNDNR"].ToString();
            doOraComam.Parameters.Add("ABARBISDAT", OracleType.NVarChar).Value = dwData["ABARBISDAT"].ToString();
            doOraComam.Parameters.Add("ABAVLVB", OracleType.NVarChar).Value = dwData["ABAVLVB"].ToString();
            doOraComam.Parameters.Add("ABAVLVG", OracleType.NVarChar).Value = dwData["ABAVLVG"].ToString();
            doOraComam.Parameters.Add("ABAVLSACHB", OracleType.NVarChar).Value = dwData["ABAVLSACHB"].ToString();
            doOraComam.Parameters.Add("ABAVLGEGEN", OracleType.NVarChar).Value = dwData["ABAVLGEGEN"].ToString();
            // ABAPRKUNDNR and the three ABAPR order columns after it are written as ordinary
            // values. Even though their names resemble the key, only the six columns in the WHERE
            // clause decide the target row.
            doOraComam.Parameters.Add("ABAPRKUNDNR", OracleType.NVarChar).Value = dwData["ABAPRKUNDNR"].ToString();
            doOraComam.Parameters.Add("ABAPRAUFKRS", OracleType.NVarChar).Value = dwData["ABAPRAUFKRS"].ToString();
            doOraComam.Parameters.Add("ABAPRAUFLFD", OracleType.NVarChar).Value = dwData["ABAPRAUFLFD"].ToString();
            doOraComam.Parameters.Add("ABAPRAUFPOS", OracleType.NVarChar).Value = dwData["ABAPRAUFPOS"].ToString();
            doOraComam.Parameters.Add("ABAGENEHM", OracleType.NVarChar).Value = dwData["ABAGENEHM"].ToString();
            doOraComam.Parameters.Add("ABAGSACHB", OracleType.NVarChar).Value = dwData["ABAGSACHB"].ToString();
            doOraComam.Parameters.Add("ABALIEFNR", OracleType.NVarChar).Value = dwData["ABALIEFNR"].ToString();
            doOraComam.Parameters.Add("ABAVSACHB", OracleType.NVarChar).Value = dwData["ABAVSACHB"].ToString();
            doOraComam.Parameters.Add("ABAVSTKNR", OracleType.NVarChar).Value = dwData["ABAVSTKNR"].ToString();
            doOraComam.Parameters.Add("ABAVERSWEG", OracleType.NVarChar).Value = dwData["ABAVERSWEG"].ToString();
            // ABAMVERSDAT and ABAWVDAT are converted in the same way as the other date fields.
            // Whatever text the row's value produces is what the database has to interpret.
            doOraComam.Parameters.Add("ABAMVERSDAT", OracleType.NVarChar).Value = dwData["ABAMVERSDAT"].ToString();
            doOraComam.Parameters.Add("ABAWVDAT", OracleType.NVarChar).Value = dwData["ABAWVDAT"].ToString();
            // This name has no "ABA" prefix in either the SET list or the row lookup. The two must
            // stay spelled the same or the bind and the lookup fail.
            doOraComam.Parameters.Add("ABGENDAT", OracleType.NVarChar).Value = dwData["ABGENDAT"].ToString();
            // From here the names go back to the usual ABA prefix. Each parameter name must still
            // match its SET placeholder letter for letter, because an unmatched placeholder makes
            // the statement fail when it runs.
            doOraComam.Parameters.Add("ABAGENNR", OracleType.NVarChar).Value = dwData["ABAGENNR"].ToString();
            doOraComam.Parameters.Add("ABAGENNAME", OracleType.NVarChar).Value = dwData["ABAGENNAME"].ToString();
            doOraComam.Parameters.Add("ABAGENWEG", OracleType.NVarChar).Value = dwData["ABAGENWEG"].ToString();
            doOraComam.Parameters.Add("ABAZUSTK", OracleType.NVarChar).Value = dwData["ABAZUSTK"].ToString();
            doOraComam.Parameters.Add("ABAZULG", OracleType.NVarChar).Value = dwData["ABAZULG"].ToString();
            doOraComam.Parameters.Add("ABAOPTKZ", OracleType.NVarChar).Value = dwData["ABAOPTKZ"].ToString();
            // Parameters are created with OracleType.NVarChar and no size is given. This code
            // therefore never shortens long text, and a value longer than its column allows is
            // left for the database to reject.
            doOraComam.Parameters.Add("ABAMAFZST", OracleType.NVarChar).Value = dwData["ABAMAFZST"].ToString();
            // Ten numbered pairs follow, from 1 to 10. Each pair has its own placeholder in SET.
            // Dropping one number here without also removing it from the text leaves an unbound
            // placeholder.
            doOraComam.Parameters.Add("ABAPART1", OracleType.NVarChar).Value = dwData["ABAPART1"].ToString();
            doOraComam.Parameters.Add("ABAPARTST1", OracleType.NVarChar).Value = dwData["ABAPARTST1"].ToString();
            doOraComam.Parameters.Add("ABAPART2", OracleType.NVarChar).Value = dwData["ABAPART2"].ToString();
            doOraComam.Parameters.Add("ABAPARTST2", OracleType.NVarChar).Value = dwData["ABAPARTST2"].ToString();
            doOraComam.Parameters.Add("ABAPART3", OracleType.NVarChar).Value = dwData["ABAPART3"].ToString();
            doOraComam.Parameters.Add("ABAPARTST3", OracleType.NVarChar).Value = dwData["ABAPARTST3"].ToString();
            doOraComam.Parameters.Add("ABAPART4", OracleType.NVarChar).Value = dwData["ABAPART4"].ToString();
            doOraComam.Parameters.Add("ABAPARTST4", OracleType.NVarChar).Value = dwData["ABAPARTST4"].ToString();
            // The ten pairs are independent of one another. For example, if ABAPART5 is DBNull in
            // dwData, that column is set to NULL, while ABAPARTST5 still receives whatever text
            // the row holds for it.
            doOraComam.Parameters.Add("ABAPART5", OracleType.NVarChar).Value = dwData["ABAPART5"].ToString();
            doOraComam.Parameters.Add("ABAPARTST5", OracleType.NVarChar).Value = dwData["ABAPARTST5"].ToString();
            doOraComam.Parameters.Add("ABAPART6", OracleType.NVarChar).Value = dwData["ABAPART6"].ToString();
            doOraComam.Parameters.Add("ABAPARTST6", OracleType.NVarChar).Value = dwData["ABAPARTST6"].ToString();
            doOraComam.Parameters.Add("ABAPART7", OracleType.NVarChar).Value = dwData["ABAPART7"].ToString();
            doOraComam.Parameters.Add("ABAPARTST7", OracleType.NVarChar).Value = dwData["ABAPARTST7"].ToString();
            doOraComam.Parameters.Add("ABAPART8", OracleType.NVarChar).Value = dwData["ABAPART8"].ToString();
            doOraComam.Parameters.Add("ABAPARTST8", OracleType.NVarChar).Value = dwData["ABAPARTST8"].ToString();
            doOraComam.Parameters.Add("ABAPART9", OracleType.NVarChar).Value = dwData["ABAPART9"].ToString(); 
            doOraComam.Parameters.Add("ABAPARTST9", OracleType.NVarChar).Value = dwData["ABAPARTST9"].ToString(); 
            // Pair 10 ends the numbered sequence. Adding an eleventh pair would take a new
            // placeholder in the SET text as well as a new parameter here. Adding only one of the
            // two breaks the statement.
            doOraComam.Parameters.Add("ABAPART10", OracleType.NVarChar).Value = dwData["ABAPART10"].ToString();
            doOraComam.Parameters.Add("ABAPARTST10", OracleType.NVarChar).Value = dwData["ABAPARTST10"].ToString(); 
            // ABASZENSUR and ABASZENSURKZ are separate from the numbered ABAIZENSUR columns bound
            // earlier. Each is read from its own column of the row and written on its own.
            doOraComam.Parameters.Add("ABASZENSUR", OracleType.NVarChar).Value = dwData["ABASZENSUR"].ToString();
            doOraComam.Parameters.Add("ABASZENSURKZ", OracleType.NVarChar).Value = dwData["ABASZENSURKZ"].ToString(); 
            doOraComam.Parameters.Add("ABAKUTLSTK", OracleType.NVarChar).Value = dwData["ABAKUTLSTK"].ToString(); 
            doOraComam.Parameters.Add("ABABAHNKZ", OracleType.NVarChar).Value = dwData["ABABAHNKZ"].ToString();
            doOraComam.Parameters.Add("ABAWDUPOS", OracleType.NVarChar).Value = dwData["ABAWDUPOS"].ToString();
            doOraComam.Parameters.Add("ABABAHNEN", OracleType.NVarChar).Value = dwData["ABABAHNEN"].ToString();
            doOraComam.Parameters.Add("ABATEILKZ", OracleType.NVarChar).Value = dwData["ABATEILKZ"].ToString();
            // The columns ending in U, from ABAKUNDNRU to ABAFARBBEZU, are each bound under their
            // own name. None is derived from an unsuffixed column such as ABAKUNDNR, which is read
            // separately further down.
            doOraComam.Parameters.Add("ABAKUNDNRU", OracleType.NVarChar).Value = dwData["ABAKUNDNRU"].ToString();
            doOraComam.Parameters.Add("ABAWERKU", OracleType.NVarChar).Value = dwData["ABAWERKU"].ToString();
            doOraComam.Parameters.Add("ABAABTU", OracleType.NVarChar).Value = dwData["ABAABTU"].ToString();
            doOraComam.Parameters.Add("ABAARTU", OracleType.NVarChar).Value = dwData["ABAARTU"].ToString();
            doOraComam.Parameters.Add("ABAVARU", OracleType.NVarChar).Value = dwData["ABAVARU"].ToString();
            doOraComam.Parameters.Add("ABADESSU", OracleType.NVarChar).Value = dwData["ABADESSU"].ToString();
            doOraComam.Parameters.Add("ABACOLORITU", OracleType.NVarChar).Value = dwData["ABACOLORITU"].ToString();
            doOraComam.Parameters.Add("ABAFARBEU", OracleType.NVarChar).Value = dwData["ABAFARBEU"].ToString();
            doOraComam.Parameters.Add("ABABESCHU", OracleType.NVarChar).Value = dwData["ABABESCHU"].ToString();
            doOraComam.Parameters.Add("ABAFARBBEZU", OracleType.NVarChar).Value = dwData["ABAFARBBEZU"].ToString();
            // Five numbered triples follow, from 1 to 5, one parameter per column. As with the
            // pairs above, each must match a placeholder in the SET list.
            doOraComam.Parameters.Add("ABAANZ1", OracleType.NVarChar).Value = dwData["ABAANZ1"].ToString();
            doOraComam.Parameters.Add("ABALAENGE1", OracleType.NVarChar).Value = dwData["ABALAENGE1"].ToString();
            doOraComam.Parameters.Add("ABABREITE1", OracleType.NVarChar).Value = dwData["ABABREITE1"].ToString(); 
            doOraComam.Parameters.Add("ABAANZ2", OracleType.NVarChar).Value = dwData["ABAANZ2"].ToString();
            doOraComam.Parameters.Add("ABALAENGE2", OracleType.NVarChar).Value = dwData["ABALAENGE2"].ToString();
            doOraComam.Parameters.Add("ABABREITE2", OracleType.NVarChar).Value = dwData["ABABREITE2"].ToString(); 
            // Like the other triples, triple 3 is written even when all three cells are DBNull. In
            // that case each of the three columns becomes NULL in the table.
            doOraComam.Parameters.Add("ABAANZ3", OracleType.NVarChar).Value = dwData["ABAANZ3"].ToString();  
            doOraComam.Parameters.Add("ABALAENGE3", OracleType.NVarChar).Value = dwData["ABALAENGE3"].ToString();
            doOraComam.Parameters.Add("ABABREITE3", OracleType.NVarChar).Value = dwData["ABABREITE3"].ToString(); 
            doOraComam.Parameters.Add("ABAANZ4", OracleType.NVarChar).Value = dwData["ABAANZ4"].ToString();  
            doOraComam.Parameters.Add("ABALAENGE4", OracleType.NVarChar).Value = dwData["ABALAENGE4"].ToString();
            doOraComam.Parameters.Add("ABABREITE4", OracleType.NVarChar).Value = dwData["ABABREITE4"].ToString(); 
            doOraComam.Parameters.Add("ABAANZ5", OracleType.NVarChar).Value = dwData["ABAANZ5"].ToString();
            doOraComam.Parameters.Add("ABALAENGE5", OracleType.NVarChar).Value = dwData["ABALAENGE5"].ToString();
            doOraComam.Parameters.Add("ABABREITE5", OracleType.NVarChar).Value = dwData["ABABREITE5"].ToString(); 
            // ABAVERSDAT is distinct from ABAMVERSDAT, bound earlier. Both appear in the SET list
            // and each is taken from its own column of dwData.
            doOraComam.Parameters.Add("ABAVERSDAT", OracleType.NVarChar).Value = dwData["ABAVERSDAT"].ToString();
            doOraComam.Parameters.Add("ABAVATYP", OracleType.NVarChar).Value = dwData["ABAVATYP"].ToString();  
            doOraComam.Parameters.Add("ABAANZORG", OracleType.NVarChar).Value = dwData["ABAANZORG"].ToString(); 
            doOraComam.Parameters.Add("ABAANZKOP", OracleType.NVarChar).Value = dwData["ABAANZKOP"].ToString(); 
            doOraComam.Parameters.Add("ABAVERSART", OracleType.NVarChar).Value = dwData["ABAVERSART"].ToString();
            doOraComam.Parameters.Add("ABASPED", OracleType.NVarChar).Value = dwData["ABASPED"].ToString(); 
            doOraComam.Parameters.Add("ABALIEFKD", OracleType.NVarChar).Value = dwData["ABALIEFKD"].ToString();
            doOraComam.Parameters.Add("ABAVERSKD", OracleType.NVarChar).Value = dwData["ABAVERSKD"].ToString();
            doOraComam.Parameters.Add("ABAADRSLL", OracleType.NVarChar).Value = dwData["ABAADRSLL"].ToString();
            doOraComam.Parameters.Add("ABAVAKZ", OracleType.NVarChar).Value = dwData["ABAVAKZ"].ToString();   
            doOraComam.Parameters.Add("ABALIEFKOMP", OracleType.NVarChar).Value = dwData["ABALIEFKOMP"].ToString();
            doOraComam.Parameters.Add("ABATEILNR", OracleType.NVarChar).Value = dwData["ABATEILNR"].ToString(); 
            doOraComam.Parameters.Add("ABAVDPKZ", OracleType.NVarChar).Value = dwData["ABAVDPKZ"].ToString();
            doOraComam.Parameters.Add("ABATPMA", OracleType.NVarChar).Value = dwData["ABATPMA"].ToString(); 
            // ABABOXMAX and ABABOXANZ are written independently of each other. This code does not
            // compare them, so whatever pair of values the row holds is stored as it is.
            doOraComam.Parameters.Add("ABABOXMAX", OracleType.NVarChar).Value = dwData["ABABOXMAX"].ToString(); 
            doOraComam.Parameters.Add("ABABOXANZ", OracleType.NVarChar).Value = dwData["ABABOXANZ"].ToString(); 
            doOraComam.Parameters.Add("ABALGEBNR", OracleType.NVarChar).Value = dwData["ABALGEBNR"].ToString(); 
            doOraComam.Parameters.Add("ABANKGEB", OracleType.NVarChar).Value = dwData["ABANKGEB"].ToString();
            doOraComam.Parameters.Add("ABAIFEUCHTE", OracleType.NVarChar).Value = dwData["ABAIFEUCHTE"].ToString();
            // ABAKUNDNR is a SET column, not one of the WHERE keys. Changing it in dwData updates
            // the value on the same row instead of selecting a different row.
            doOraComam.Parameters.Add("ABAKUNDNR", OracleType.NVarChar).Value = dwData["ABAKUNDNR"].ToString(); 
            doOraComam.Parameters.Add("ABASTKNR", OracleType.NVarChar).Value = dwData["ABASTKNR"].ToString(); 
            doOraComam.Parameters.Add("ABAPARTIE", OracleType.NVarChar).Value = dwData["ABAPARTIE"].ToString();
            doOraComam.Parameters.Add("ABAPARTIEKZ", OracleType.NVarChar).Value = dwData["ABAPARTIEKZ"].ToString();
            doOraComam.Parameters.Add("ABAKDPARTIE", OracleType.NVarChar).Value = dwData["ABAKDPARTIE"].ToString();
            doOraComam.Parameters.Add("ABAKDAUFTNR", OracleType.NVarChar).Value = dwData["ABAKDAUFTNR"].ToString();
            // ABAKDAUFDAT is formatted from the row's value in the same way as the other date
            // fields before it is sent.
            doOraComam.Parameters.Add("ABAKDAUFDAT", OracleType.NVarChar).Value = dwData["ABAKDAUFDAT"].ToString();
            doOraComam.Parameters.Add("ABAMAART", OracleType.NVarChar).Value = dwData["ABAMAART"].ToString();
            doOraComam.Parameters.Add("ABASTKLFDNR", OracleType.NVarChar).Value = dwData["ABASTKLFDNR"].ToString();
            doOraComam.Parameters.Add("ABAAUFMSL", OracleType.NVarChar).Value = dwData["ABAAUFMSL"].ToString();
            doOraComam.Parameters.Add("ABAZUSAM", OracleType.NVarChar).Value = dwData["ABAZUSAM"].ToString();
            doOraComam.Parameters.Add("ABAPACKTYP", OracleType.NVarChar).Value = dwData["ABAPACKTYP"].ToString();
            doOraComam.Parameters.Add("ABATAX", OracleType.NVarChar).Value = dwData["ABATAX"].ToString();
            doOraComam.Parameters.Add("ABAHUELSE", OracleType.NVarChar).Value = dwData["ABAHUELSE"].ToString();
            doOraComam.Parameters.Add("ABAWOBST", OracleType.NVarChar).Value = dwData["ABAWOBST"].ToString();
            doOraComam.Parameters.Add("ABAWICKL", OracleType.NVarChar).Value = dwData["ABAWICKL"].ToString();
            doOraComam.Parameters.Add("ABAFDRES", OracleType.NVarChar).Value = dwData["ABAFDRES"].ToString();
            doOraComam.Parameters.Add("ABAKF", OracleType.NVarChar).Value = dwData["ABAKF"].ToString();
            doOraComam.Parameters.Add("ABANRVERG", OracleType.NVarChar).Value = dwData["ABANRVERG"].ToString();
            doOraComam.Parameters.Add("ABASTKNRKRS", OracleType.NVarChar).Value = dwData["ABASTKNRKRS"].ToString();
            doOraComam.Parameters.Add("ABASUFFART", OracleType.NVarChar).Value = dwData["ABASUFFART"].ToString();
            doOraComam.Parameters.Add("ABATRENNZ", OracleType.NVarChar).Value = dwData["ABATRENNZ"].ToString();
            // ABALAENGEU and ABALAENGES are separate from the numbered ABALAENGE1 to ABALAENGE5
            // columns above. Each group is named on its own in the SQL text, so renaming one group
            // leaves the other untouched.
            doOraComam.Parameters.Add("ABALAENGEU", OracleType.NVarChar).Value = dwData["ABALAENGEU"].ToString();
            doOraComam.Parameters.Add("ABALAENGES", OracleType.NVarChar).Value = dwData["ABALAENGES"].ToString();
            doOraComam.Parameters.Add("ABASCHRITW", OracleType.NVarChar).Value = dwData["ABASCHRITW"].ToString();
            doOraComam.Parameters.Add("ABAFUELLZ", OracleType.NVarChar).Value = dwData["ABAFUELLZ"].ToString();
            doOraComam.Parameters.Add("ABAASSCHNIT", OracleType.NVarChar).Value = dwData["ABAASSCHNIT"].ToString();
            doOraComam.Parameters.Add("ABAETITYP", OracleType.NVarChar).Value = dwData["ABAETITYP"].ToString();
            doOraComam.Parameters.Add("ABAANZRET", OracleType.NVarChar).Value = dwData["ABAANZRET"].ToString();
            doOraComam.Parameters.Add("ABAKDETKZ", OracleType.NVarChar).Value = dwData["ABAKDETKZ"].ToString();
            doOraComam.Parameters.Add("ABADOPPEL", OracleType.NVarChar).Value = dwData["ABADOPPEL"].ToString();
            // ABALOAN, ABALBAN, ABALPAN and ABAAUFBKZAN form one group of four. ABALOA2 to
            // ABAABKZA2 form a second group, and every column in both groups is bound under its
            // own name.
            doOraComam.Parameters.Add("ABALOAN", OracleType.NVarChar).Value = dwData["ABALOAN"].ToString();
            doOraComam.Parameters.Add("ABALBAN", OracleType.NVarChar).Value = dwData["ABALBAN"].ToString();
            doOraComam.Parameters.Add("ABALPAN", OracleType.NVarChar).Value = dwData["ABALPAN"].ToString();
            doOraComam.Parameters.Add("ABAAUFBKZAN", OracleType.NVarChar).Value = dwData["ABAAUFBKZAN"].ToString();
            doOraComam.Parameters.Add("ABALOA2", OracleType.NVarChar).Value = dwData["ABALOA2"].ToString();
            doOraComam.Parameters.Add("ABALBA2", OracleType.NVarChar).Value = dwData["ABALBA2"].ToString();
            doOraComam.Parameters.Add("ABALPA2", OracleType.NVarChar).Value = dwData["ABALPA2"].ToString();
            doOraComam.Parameters.Add("ABAABKZA2", OracleType.NVarChar).Value = dwData["ABAABKZA2"].ToString();
            doOraComam.Parameters.Add("ABAPKL", OracleType.NVarChar).Value = dwData["ABAPKL"].ToString();
            // ABABEM1, ABABEM2 and ABAMRKM1 to ABAMRKM3 are numbered, but unlike the PART pairs
            // they have no partner columns. Each number is a single column of its own.
            doOraComam.Parameters.Add("ABABEM1", OracleType.NVarChar).Value = dwData["ABABEM1"].ToString();
            doOraComam.Parameters.Add("ABABEM2", OracleType.NVarChar).Value = dwData["ABABEM2"].ToString();
            doOraComam.Parameters.Add("ABAMRKM1", OracleType.NVarChar).Value = dwData["ABAMRKM1"].ToString();
            doOraComam.Parameters.Add("ABAMRKM2", OracleType.NVarChar).Value = dwData["ABAMRKM2"].ToString();
            doOraComam.Parameters.Add("ABAMRKM3", OracleType.NVarChar).Value = dwData["ABAMRKM3"].ToString();
            doOraComam.Parameters.Add("ABAKZNTO", OracleType.NVarChar).Value = dwData["ABAKZNTO"].ToString();
            doOraComam.Parameters.Add("ABAFESP", OracleType.NVarChar).Value = dwData["ABAFESP"].ToString();
            // ABADIAUFKRS, ABADIAUFLFD and ABADIAUFPOS share name parts with the key columns, but
            // they only appear in SET. Their values are overwritten from dwData on every call.
            doOraComam.Parameters.Add("ABADIAUFKRS", OracleType.NVarChar).Value = dwData["ABADIAUFKRS"].ToString();
            doOraComam.Parameters.Add("ABADIAUFLFD", OracleType.NVarChar).Value = dwData["ABADIAUFLFD"].ToString();
            doOraComam.Parameters.Add("ABADIAUFPOS", OracleType.NVarChar).Value = dwData["ABADIAUFPOS"].ToString();
            doOraComam.Parameters.Add("ABADILG", OracleType.NVarChar).Value = dwData["ABADILG"].ToString();
            doOraComam.Parameters.Add("ABADIGEW", OracleType.NVarChar).Value = dwData["ABADIGEW"].ToString();
            doOraComam.Parameters.Add("ABADISTK", OracleType.NVarChar).Value = dwData["ABADISTK"].ToString();
            doOraComam.Parameters.Add("ABADISLG", OracleType.NVarChar).Value = dwData["ABADISLG"].ToString();
            doOraComam.Parameters.Add("ABADISGEW", OracleType.NVarChar).Value = dwData["ABADISGEW"].ToString();
            doOraComam.Parameters.Add("ABABA", OracleType.NVarChar).Value = dwData["ABABA"].ToString();
            doOraComam.Parameters.Add("ABAASGESLG", OracleType.NVarChar).Value = dwData["ABAASGESLG"].ToString();
            doOraComam.Parameters.Add("ABAASGESGEW", OracleType.NVarChar).Value = dwData["ABAASGESGEW"].ToString();
            doOraComam.Parameters.Add("ABAPNRKRS", OracleType.NVarChar).Value = dwData["ABAPNRKRS"].ToString();
            doOraComam.Parameters.Add("ABAPLFDNR", OracleType.NVarChar).Value = dwData["ABAPLFDNR"].ToString();
            doOraComam.Parameters.Add("ABAGKREGEL", OracleType.NVarChar).Value = dwData["ABAGKREGEL"].ToString();
            doOraComam.Parameters.Add("ABAPROVOR", OracleType.NVarChar).Value = dwData["ABAPROVOR"].ToString();
            doOraComam.Parameters.Add("ABAPRSFE", OracleType.NVarChar).Value = dwData["ABAPRSFE"].ToString();
            // Text such as ABAWSCHTXT reaches the database as a parameter value, not spliced into
            // the SQL string. Quotes, colons or semicolons inside it are passed on as data and are
            // not parsed as SQL.
            doOraComam.Parameters.Add("ABAWSCHTXT", OracleType.NVarChar).Value = dwData["ABAWSCHTXT"].ToString();
            doOraComam.Parameters.Add("ABAVORSGEL", OracleType.NVarChar).Value = dwData["ABAVORSGEL"].ToString();
            doOraComam.Parameters.Add("ABASELVL", OracleType.NVarChar).Value = dwData["ABASELVL"].ToString();
            doOraComam.Parameters.Add("ABASELVR", OracleType.NVarChar).Value = dwData["ABASELVR"].ToString();
            doOraComam.Parameters.Add("ABAKOLL", OracleType.NVarChar).Value = dwData["ABAKOLL"].ToString();
            doOraComam.Parameters.Add("ABAVKART", OracleType.NVarChar).Value = dwData["ABAVKART"].ToString();
            doOraComam.Parameters.Add("ABAVKFARBE", OracleType.NVarChar).Value = dwData["ABAVKFARBE"].ToString();
            doOraComam.Parameters.Add("ABAGBEDKZ", OracleType.NVarChar).Value = dwData["ABAGBEDKZ"].ToString();
            doOraComam.Parameters.Add("ABADL", OracleType.NVarChar).Value = dwData["ABADL"].ToString();
            doOraComam.Parameters.Add("ABAKDPARTKZ", OracleType.NVarChar).Value = dwData["ABAKDPARTKZ"].ToString();
            // ABAFILLER is bound like any other column. The row must contain it even when its
            // value is empty, or the lookup throws before anything is sent.
            doOraComam.Parameters.Add("ABAFILLER", OracleType.NVarChar).Value = dwData["ABAFILLER"].ToString();
            // The change fields at the end are copied from the row as they stand. This method sets
            // no value of its own, so any change stamp must already be in dwData before the call.
            // Otherwise the stored values are kept or overwritten with whatever the row holds.
            doOraComam.Parameters.Add("ABAAENDZL", OracleType.NVarChar).Value = dwData["ABAAENDZL"].ToString();
            doOraComam.Parameters.Add("ABAAENDBEN", OracleType.NVarChar).Value = dwData["ABAAENDBEN"].ToString();
            // ABAAENDDAT is formatted from the row's value in the same way as the other date
            // fields, so a DateTime cell is sent in the current culture's format.
            doOraComam.Parameters.Add("ABAAENDDAT", OracleType.NVarChar).Value = dwData["ABAAENDDAT"].ToString();
            // ABANEUBEN, and ABANEUDAT after it, are rewritten on every call as well. If these
            // cells are DBNull in dwData, the stored values are replaced with NULL.
            doOraComam.Parameters.Add("ABANEUBEN", OracleType.NVarChar).Value = dwData["ABANEUBEN"].ToString();
            // This is the last parameter. It matches the last SET column, which sits just before
            // WHERE.
            doOraComam.Parameters.Add("ABANEUDAT", OracleType.NVarChar).Value = dwData["ABANEUDAT"].ToString();


            // All parameters must already be attached, since the command is passed on as a whole.
            // The outcome of running it is not returned by this method.
            base.Connect2Proxy(doOraComam);

        }

        #endregion
    }
}
