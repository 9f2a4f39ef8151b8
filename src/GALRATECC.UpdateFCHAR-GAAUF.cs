/*
 * Writes values from a DataRow back to three Oracle tables, FCHAR, FSEINK and GAAUF, using UPDATE
 * statements chosen by an integer option. Each method follows the same path. It gets a command
 * from OracleDB, then fills in the SQL text and named parameters inside a switch on option.
 * Finally it passes that command to Connect2Proxy, which happens whether or not a case matched.
 * Every bound value is dwData[column].ToString() typed as NVarChar, so numbers and dates reach the
 * database as text.
 */
using System.Data;

using System.Data.OracleClient;

using Data2XML;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : WPFExcelReport.BaseFunction
    {
        /// <summary>
        /// Updates the FCHAR row picked by FCMANDANT and FCCHAR, copying every other listed column
        /// from dwData. Only option 1, which is also the default, builds a statement.
        /// </summary>
        public void UpdateFCHAR(DataRow dwData, string ITXDBVERSION = "50.24", int option = 1)
        {
            // The command starts without SQL text here; only a matching case in the switch below
            // gives it a statement and parameters.
            var cmd = OracleDB.CreateCommand();

            switch (option)
            {
                case 1:

                    // The SET list names every non-key column, and the WHERE clause uses only the
                    // two key columns, so one call overwrites all of them together. A column that
                    // is blank in dwData is written blank rather than kept. If no row has this
                    // FCMANDANT and FCCHAR pair, the UPDATE matches zero rows and changes nothing.
                    cmd.CommandText = "UPDATE FCHAR SET FCART=:FCART,FCVAR=:FCVAR,FCFARBE=:FCFARBE,FCGROE=:FCGROE,FCAUFM=:FCAUFM,FCZS=:FCZS,FCEINDAT=:FCEINDAT,FCENTKZ=:FCENTKZ,FCEINLO=:FCEINLO,FCSPSTA=:FCSPSTA,FCSPGRD=:FCSPGRD,FCME=:FCME,FCEME=:FCEME,FCEGEB=:FCEGEB,FCGNRL=:FCGNRL,FCGNRLPOS=:FCGNRLPOS,FCLIEFNR=:FCLIEFNR,FCLIEFSCH=:FCLIEFSCH,FCLIEFDAT=:FCLIEFDAT,FCKZZOLL=:FCKZZOLL,FCGEBANZ=:FCGEBANZ,FCVPEINH=:FCVPEINH,FCAUFTYP=:FCAUFTYP,FCBESTKRS=:FCBESTKRS,FCBESTLFD=:FCBESTLFD,FCBESTPOS=:FCBESTPOS,FCABHS=:FCABHS,FCBUDGET=:FCBUDGET,FCRENR=:FCRENR,FCREDAT=:FCREDAT,FCREWERT=:FCREWERT,FCKZKONSI=:FCKZKONSI,FCSTKNR=:FCSTKNR,FCFCODE=:FCFCODE,FCFILLER=:FCFILLER,FCAENDZL=:FCAENDZL,FCAENDBEN=:FCAENDBEN,FCAENDDAT=:FCAENDDAT,FCNEUBEN=:FCNEUBEN,FCNEUDAT=:FCNEUDAT " +
                                                    " WHERE FCMANDANT=:FCMANDANT" +
                                                    " AND FCCHAR=:FCCHAR  ";

                    // The key parameters are added first even though their placeholders come last
                    // in the SQL. Values are matched to the :NAME placeholders by name, so the
                    // order of these Add calls does not need to follow the statement. Each
                    // placeholder does need an Add with exactly the same name.
                    cmd.Parameters.Add("FCMANDANT", OracleType.NVarChar).Value = dwData["FCMANDANT"].ToString();
                    cmd.Parameters.Add("FCCHAR", OracleType.NVarChar).Value = dwData["FCCHAR"].ToString();
                    // The DataRow indexer throws if a column is missing from the row's table, so
                    // dwData must carry every column named here, not only the changed ones. A
                    // DBNull cell becomes an empty string through ToString, and Oracle stores that
                    // as NULL in a character column.
                    cmd.Parameters.Add("FCART", OracleType.NVarChar).Value = dwData["FCART"].ToString();
                    cmd.Parameters.Add("FCVAR", OracleType.NVarChar).Value = dwData["FCVAR"].ToString();
                    cmd.Parameters.Add("FCFARBE", OracleType.NVarChar).Value = dwData["FCFARBE"].ToString();
                    cmd.Parameters.Add("FCGROE", OracleType.NVarChar).Value = dwData["FCGROE"].ToString();
                    cmd.Parameters.Add("FCAUFM", OracleType.NVarChar).Value = dwData["FCAUFM"].ToString();
                    cmd.Parameters.Add("FCZS", OracleType.NVarChar).Value = dwData["FCZS"].ToString();
                    // Date columns such as this one are bound as text. If the cell holds a
                    // DateTime, ToString formats it under the current culture rather than in one
                    // fixed layout, and that string is what the database receives.
                    cmd.Parameters.Add("FCEINDAT", OracleType.NVarChar).Value = dwData["FCEINDAT"].ToString();
                    cmd.Parameters.Add("FCENTKZ", OracleType.NVarChar).Value = dwData["FCENTKZ"].ToString();
                    cmd.Parameters.Add("FCEINLO", OracleType.NVarChar).Value = dwData["FCEINLO"].ToString();
                    cmd.Parameters.Add("FCSPSTA", OracleType.NVarChar).Value = dwData["FCSPSTA"].ToString();
                    cmd.Parameters.Add("FCSPGRD", OracleType.NVarChar).Value = dwData["FCSPGRD"].ToString();
                    cmd.Parameters.Add("FCME", OracleType.NVarChar).Value = dwData["FCME"].ToString();
                    cmd.Parameters.Add("FCEME", OracleType.NVarChar).Value = dwData["FCEME"].ToString();
                    cmd.Parameters.Add("FCEGEB", OracleType.NVarChar).Value = dwData["FCEGEB"].ToString();
                    cmd.Parameters.Add("FCGNRL", OracleType.NVarChar).Value = dwData["FCGNRL"].ToString();
                    cmd.Parameters.Add("FCGNRLPOS", OracleType.NVarChar).Value = dwData["FCGNRLPOS"].ToString();
                    cmd.Parameters.Add("FCLIEFNR", OracleType.NVarChar).Value = dwData["FCLIEFNR"].ToString();
                    cmd.Parameters.Add("FCLIEFSCH", OracleType.NVarChar).Value = dwData["FCLIEFSCH"].ToString();
                    cmd.Parameters.Add("FCLIEFDAT", OracleType.NVarChar).Value = dwData["FCLIEFDAT"].ToString();
                    cmd.Parameters.Add("FCKZZOLL", OracleType.NVarChar).Value = dwData["FCKZZOLL"].ToString();
                    cmd.Parameters.Add("FCGEBANZ", OracleType.NVarChar).Value = dwData["FCGEBANZ"].ToString();
                    cmd.Parameters.Add("FCVPEINH", OracleType.NVarChar).Value = dwData["FCVPEINH"].ToString();
                    cmd.Parameters.Add("FCAUFTYP", OracleType.NVarChar).Value = dwData["FCAUFTYP"].ToString();
                    cmd.Parameters.Add("FCBESTKRS", OracleType.NVarChar).Value = dwData["FCBESTKRS"].ToString();
                    cmd.Parameters.Add("FCBESTLFD", OracleType.NVarChar).Value = dwData["FCBESTLFD"].ToString();
                    cmd.Parameters.Add("FCBESTPOS", OracleType.NVarChar).Value = dwData["FCBESTPOS"].ToString();
                    cmd.Parameters.Add("FCABHS", OracleType.NVarChar).Value = dwData["FCABHS"].ToString();
                    cmd.Parameters.Add("FCBUDGET", OracleType.NVarChar).Value = dwData["FCBUDGET"].ToString();
                    cmd.Parameters.Add("FCRENR", OracleType.NVarChar).Value = dwData["FCRENR"].ToString();
                    cmd.Parameters.Add("FCREDAT", OracleType.NVarChar).Value = dwData["FCREDAT"].ToString();
                    cmd.Parameters.Add("FCREWERT", OracleType.NVarChar).Value = dwData["FCREWERT"].ToString();
                    cmd.Parameters.Add("FCKZKONSI", OracleType.NVarChar).Value = dwData["FCKZKONSI"].ToString();
                    cmd.Parameters.Add("FCSTKNR", OracleType.NVarChar).Value = dwData["FCSTKNR"].ToString();
                    cmd.Parameters.Add("FCFCODE", OracleType.NVarChar).Value = dwData["FCFCODE"].ToString();
                    cmd.Parameters.Add("FCFILLER", OracleType.NVarChar).Value = dwData["FCFILLER"].ToString();
                    cmd.Parameters.Add("FCAENDZL", OracleType.NVarChar).Value = dwData["FCAENDZL"].ToString();
                    cmd.Parameters.Add("FCAENDBEN", OracleType.NVarChar).Value = dwData["FCAENDBEN"].ToString();
                    cmd.Parameters.Add("FCAENDDAT", OracleType.NVarChar).Value = dwData["FCAENDDAT"].ToString();
                    cmd.Parameters.Add("FCNEUBEN", OracleType.NVarChar).Value = dwData["FCNEUBEN"].ToString();
                    cmd.Parameters.Add("FCNEUDAT", OracleType.NVarChar).Value = dwData["FCNEUDAT"].ToString();

                    break;
                // Any option other than 1 skips all parameter setup, and the command goes on to
                // Connect2Proxy without SQL text.
                default:
                    break;
            }
            // Connect2Proxy receives the command on every path through the switch. This method
            // returns nothing, so the effect of the update is only visible through what
            // Connect2Proxy does with it.
            Connect2Proxy(cmd);
        }
        /// <summary>
        /// When option is 2, sets FEMINBSLM1 from 0 to 1 across the whole FSEINK table. No value
        /// from dwData is read and no row key narrows the statement.
        /// </summary>
        public void UpdateFSEINK(DataRow dwData, string ITXDBVERSION = "50.24", int option = 1)
        {
            var cmd = OracleDB.CreateCommand();

            switch (option)
            {
                case 2:
                    // The statement has no parameters and touches every row whose FEMINBSLM1 is 0.
                    // Rows already at 1 are left as they are, so running it twice gives the same
                    // result as running it once.
                    cmd.CommandText = "UPDATE FSEINK SET FEMINBSLM1=1 WHERE  FEMINBSLM1=0";

                    break;
                // Options other than 2, including the default value 1, arrive here and leave
                // CommandText unset.
                default:
                    break;
            }
            // As in the other methods, the command is passed on whether or not a statement was
            // built for it.
            Connect2Proxy(cmd);
        }
        /// <summary>
        /// Updates one GAAUF row, picked by six key columns: GAMANDANT, GAAUFKRS, GAAUFLFD,
        /// GAAUFPOS, GASA and GAPOS. Option 1 rewrites every listed column; option 2 rewrites only
        /// GAKG2.
        /// </summary>
        public void UpdateGAAUF(DataRow dwData, string ITXDBVERSION = "50.24", int option = 1)
        {
            var cmd = OracleDB.CreateCommand();

            switch (option)
            {
                case 1:
                    cmd = OracleDB.CreateCommand();

                    // The SET list also names the six key columns. A placeholder name carries one
                    // value for both SET and WHERE, so those keys are written back with the value
                    // that found the row. For example, GAAUFPOS "001" in dwData both selects the
                    // row and sets GAAUFPOS to "001", so only the non-key columns can actually
                    // change.
                    cmd.CommandText = "UPDATE GAAUF SET GAMANDANT=:GAMANDANT,GAAUFKRS=:GAAUFKRS,GAAUFLFD=:GAAUFLFD,GAAUFPOS=:GAAUFPOS,GASA=:GASA,GAPOS=:GAPOS,GAAENDZL=:GAAENDZL,GAAENDBEN=:GAAENDBEN,GAAENDDAT=:GAAENDDAT,GANEUBEN=:GANEUBEN,GANEUDAT=:GANEUDAT,GADATVON=:GADATVON,GADATBIS=:GADATBIS,GADATVON1=:GADATVON1,GADATBIS1=:GADATBIS1,GAART=:GAART,GAVAR=:GAVAR,GAFARBE=:GAFARBE,GAURVAR=:GAURVAR,GADEZI=:GADEZI,GAKG1=:GAKG1,GASP1=:GASP1,GAKA1=:GAKA1,GAKG2=:GAKG2,GASP2=:GASP2,GAKA2=:GAKA2,GAKG3=:GAKG3,GASP3=:GASP3,GAKA3=:GAKA3,GAKG4=:GAKG4,GASP4=:GASP4,GAKA4=:GAKA4,GAKG5=:GAKG5,GASP5=:GASP5,GAKA5=:GAKA5,GAKG6=:GAKG6,GASP6=:GASP6,GAKA6=:GAKA6,GAKG7=:GAKG7,GASP7=:GASP7,GAKA7=:GAKA7,GAABF=:GAABF,GAERLKZ=:GAERLKZ,GADISPOKZ=:GADISPOKZ,GALO=:GALO,GALB=:GALB,GALP=:GALP,GAAUFBKZ=:GAAUFBKZ,GABEM=:GABEM,GAVPEINH=:GAVPEINH,GAHUELSE=:GAHUELSE,GAANZBAUM=:GAANZBAUM,GASPUL=:GASPUL,GALAENGE=:GALAENGE,GASPULGEW=:GASPULGEW,GAAG=:GAAG,GAPRODV=:GAPRODV,GAAUFMSL=:GAAUFMSL,GAKF=:GAKF,GAFDRES=:GAFDRES,GAWICKL=:GAWICKL,GASACHB=:GASACHB,GAANLO=:GAANLO,GAANLB=:GAANLB,GAANLP=:GAANLP,GAANAUFBKZ=:GAANAUFBKZ,GALIEFSCH=:GALIEFSCH,GAFREIDAT=:GAFREIDAT,GAFREIBEN=:GAFREIBEN,GALIEFNR=:GALIEFNR,GAMATKOMPDR=:GAMATKOMPDR,GAFUSSTEXT=:GAFUSSTEXT,GAAFOLGE=:GAAFOLGE,GAAUFTRKZ=:GAAUFTRKZ,GABDEKZ=:GABDEKZ,GABASMG2=:GABASMG2,GABRUTTOKZ=:GABRUTTOKZ,GAERSATZ=:GAERSATZ,GAURSA=:GAURSA,GAURPOS=:GAURPOS,GATLSA=:GATLSA,GATLPOS=:GATLPOS,GAINFOKZ=:GAINFOKZ,GADECKUNG=:GADECKUNG,GAUSERZK=:GAUSERZK,GAVARKZ=:GAVARKZ,GAZUKOMP=:GAZUKOMP,GAAFDLGS=:GAAFDLGS,GAAFDLGSZ=:GAAFDLGSZ,GAGESFDZ=:GAGESFDZ,GABEDFDZ=:GABEDFDZ,GAZLLG=:GAZLLG,GAABF2=:GAABF2,GAZBEDKG=:GAZBEDKG,GAFILLER=:GAFILLER " +
                                        " WHERE    GAMANDANT=:GAMANDANT" +
                                        " AND GAAUFKRS=:GAAUFKRS" +
                                        " AND GAAUFLFD=:GAAUFLFD" +
                                        " AND GAAUFPOS=:GAAUFPOS" +
                                        " AND GASA=:GASA" +
                                        " AND GAPOS=:GAPOS";
                    // These six parameters serve both the WHERE clause and the matching SET
                    // entries. If dwData holds a key combination that no row has, the UPDATE
                    // matches nothing, and the statement itself raises no error for that.
                    cmd.Parameters.Add("GAMANDANT", OracleType.NVarChar).Value = dwData["GAMANDANT"].ToString();
                    cmd.Parameters.Add("GAAUFKRS", OracleType.NVarChar).Value = dwData["GAAUFKRS"].ToString();
                    cmd.Parameters.Add("GAAUFLFD", OracleType.NVarChar).Value = dwData["GAAUFLFD"].ToString();
                    cmd.Parameters.Add("GAAUFPOS", OracleType.NVarChar).Value = dwData["GAAUFPOS"].ToString();
                    cmd.Parameters.Add("GASA", OracleType.NVarChar).Value = dwData["GASA"].ToString();
                    cmd.Parameters.Add("GAPOS", OracleType.NVarChar).Value = dwData["GAPOS"].ToString();
                    // From here on, each parameter feeds only the SET list. Its name must stay in
                    // step with its placeholder in the SQL text above, both when adding a column
                    // and when removing one.
                    cmd.Parameters.Add("GAAENDZL", OracleType.NVarChar).Value = dwData["GAAENDZL"].ToString();
                    cmd.Parameters.Add("GAAENDBEN", OracleType.NVarChar).Value = dwData["GAAENDBEN"].ToString();
                    cmd.Parameters.Add("GAAENDDAT", OracleType.NVarChar).Value = dwData["GAAENDDAT"].ToString();
                    cmd.Parameters.Add("GANEUBEN", OracleType.NVarChar).Value = dwData["GANEUBEN"].ToString();
                    cmd.Parameters.Add("GANEUDAT", OracleType.NVarChar).Value = dwData["GANEUDAT"].ToString();
                    cmd.Parameters.Add("GADATVON", OracleType.NVarChar).Value = dwData["GADATVON"].ToString();
                    cmd.Parameters.Add("GADATBIS", OracleType.NVarChar).Value = dwData["GADATBIS"].ToString();
                    cmd.Parameters.Add("GADATVON1", OracleType.NVarChar).Value = dwData["GADATVON1"].ToString();
                    cmd.Parameters.Add("GADATBIS1", OracleType.NVarChar).Value = dwData["GADATBIS1"].ToString();
                    cmd.Parameters.Add("GAART", OracleType.NVarChar).Value = dwData["GAART"].ToString();
                    cmd.Parameters.Add("GAVAR", OracleType.NVarChar).Value = dwData["GAVAR"].ToString();
                    cmd.Parameters.Add("GAFARBE", OracleType.NVarChar).Value = dwData["GAFARBE"].ToString();
                    cmd.Parameters.Add("GAURVAR", OracleType.NVarChar).Value = dwData["GAURVAR"].ToString();
                    cmd.Parameters.Add("GADEZI", OracleType.NVarChar).Value = dwData["GADEZI"].ToString();
                    // The KG, SP and KA columns come in numbered sets from 1 to 7, and each is
                    // bound on its own line. Option 2 reuses the GAKG2 name alone, so a change to
                    // that column affects both cases.
                    cmd.Parameters.Add("GAKG1", OracleType.NVarChar).Value = dwData["GAKG1"].ToString();
                    cmd.Parameters.Add("GASP1", OracleType.NVarChar).Value = dwData["GASP1"].ToString();
                    cmd.Parameters.Add("GAKA1", OracleType.NVarChar).Value = dwData["GAKA1"].ToString();
                    cmd.Parameters.Add("GAKG2", OracleType.NVarChar).Value = dwData["GAKG2"].ToString();
                    cmd.Parameters.Add("GASP2", OracleType.NVarChar).Value = dwData["GASP2"].ToString();
                    cmd.Parameters.Add("GAKA2", OracleType.NVarChar).Value = dwData["GAKA2"].ToString();
                    cmd.Parameters.Add("GAKG3", OracleType.NVarChar).Value = dwData["GAKG3"].ToString();
                    cmd.Parameters.Add("GASP3", OracleType.NVarChar).Value = dwData["GASP3"].ToString();
                    cmd.Parameters.Add("GAKA3", OracleType.NVarChar).Value = dwData["GAKA3"].ToString();
                    cmd.Parameters.Add("GAKG4", OracleType.NVarChar).Value = dwData["GAKG4"].ToString();
                    cmd.Parameters.Add("GASP4", OracleType.NVarChar).Value = dwData["GASP4"].ToString();
                    cmd.Parameters.Add("GAKA4", OracleType.NVarChar).Value = dwData["GAKA4"].ToString();
                    cmd.Parameters.Add("GAKG5", OracleType.NVarChar).Value = dwData["GAKG5"].ToString();
                    cmd.Parameters.Add("GASP5", OracleType.NVarChar).Value = dwData["GASP5"].ToString();
                    cmd.Parameters.Add("GAKA5", OracleType.NVarChar).Value = dwData["GAKA5"].ToString();
                    cmd.Parameters.Add("GAKG6", OracleType.NVarChar).Value = dwData["GAKG6"].ToString();
                    cmd.Parameters.Add("GASP6", OracleType.NVarChar).Value = dwData["GASP6"].ToString();
                    cmd.Parameters.Add("GAKA6", OracleType.NVarChar).Value = dwData["GAKA6"].ToString();
                    cmd.Parameters.Add("GAKG7", OracleType.NVarChar).Value = dwData["GAKG7"].ToString();
                    cmd.Parameters.Add("GASP7", OracleType.NVarChar).Value = dwData["GASP7"].ToString();
                    cmd.Parameters.Add("GAKA7", OracleType.NVarChar).Value = dwData["GAKA7"].ToString();
                    cmd.Parameters.Add("GAABF", OracleType.NVarChar).Value = dwData["GAABF"].ToString();
                    cmd.Parameters.Add("GAERLKZ", OracleType.NVarChar).Value = dwData["GAERLKZ"].ToString();
                    cmd.Parameters.Add("GADISPOKZ", OracleType.NVarChar).Value = dwData["GADISPOKZ"].ToString();
                    cmd.Parameters.Add("GALO", OracleType.NVarChar).Value = dwData["GALO"].ToString();
                    cmd.Parameters.Add("GALB", OracleType.NVarChar).Value = dwData["GALB"].ToString();
                    cmd.Parameters.Add("GALP", OracleType.NVarChar).Value = dwData["GALP"].ToString();
                    cmd.Parameters.Add("GAAUFBKZ", OracleType.NVarChar).Value = dwData["GAAUFBKZ"].ToString();
                    cmd.Parameters.Add("GABEM", OracleType.NVarChar).Value = dwData["GABEM"].ToString();
                    cmd.Parameters.Add("GAVPEINH", OracleType.NVarChar).Value = dwData["GAVPEINH"].ToString();
                    cmd.Parameters.Add("GAHUELSE", OracleType.NVarChar).Value = dwData["GAHUELSE"].ToString();
                    cmd.Parameters.Add("GAANZBAUM", OracleType.NVarChar).Value = dwData["GAANZBAUM"].ToString();
                    cmd.Parameters.Add("GASPUL", OracleType.NVarChar).Value = dwData["GASPUL"].ToString();
                    cmd.Parameters.Add("GALAENGE", OracleType.NVarChar).Value = dwData["GALAENGE"].ToString();
                    cmd.Parameters.Add("GASPULGEW", OracleType.NVarChar).Value = dwData["GASPULGEW"].ToString();
                    cmd.Parameters.Add("GAAG", OracleType.NVarChar).Value = dwData["GAAG"].ToString();
                    cmd.Parameters.Add("GAPRODV", OracleType.NVarChar).Value = dwData["GAPRODV"].ToString();
                    cmd.Parameters.Add("GAAUFMSL", OracleType.NVarChar).Value = dwData["GAAUFMSL"].ToString();
                    cmd.Parameters.Add("GAKF", OracleType.NVarChar).Value = dwData["GAKF"].ToString();
                    cmd.Parameters.Add("GAFDRES", OracleType.NVarChar).Value = dwData["GAFDRES"].ToString();
                    cmd.Parameters.Add("GAWICKL", OracleType.NVarChar).Value = dwData["GAWICKL"].ToString();
                    cmd.Parameters.Add("GASACHB", OracleType.NVarChar).Value = dwData["GASACHB"].ToString();
                    cmd.Parameters.Add("GAANLO", OracleType.NVarChar).Value = dwData["GAANLO"].ToString();
                    cmd.Parameters.Add("GAANLB", OracleType.NVarChar).Value = dwData["GAANLB"].ToString();
                    cmd.Parameters.Add("GAANLP", OracleType.NVarChar).Value = dwData["GAANLP"].ToString();
                    cmd.Parameters.Add("GAANAUFBKZ", OracleType.NVarChar).Value = dwData["GAANAUFBKZ"].ToString();
                    cmd.Parameters.Add("GALIEFSCH", OracleType.NVarChar).Value = dwData["GALIEFSCH"].ToString();
                    cmd.Parameters.Add("GAFREIDAT", OracleType.NVarChar).Value = dwData["GAFREIDAT"].ToString();
                    cmd.Parameters.Add("GAFREIBEN", OracleType.NVarChar).Value = dwData["GAFREIBEN"].ToString();
                    cmd.Parameters.Add("GALIEFNR", OracleType.NVarChar).Value = dwData["GALIEFNR"].ToString();
                    cmd.Parameters.Add("GAMATKOMPDR", OracleType.NVarChar).Value = dwData["GAMATKOMPDR"].ToString();
                    cmd.Parameters.Add("GAFUSSTEXT", OracleType.NVarChar).Value = dwData["GAFUSSTEXT"].ToString();
                    cmd.Parameters.Add("GAAFOLGE", OracleType.NVarChar).Value = dwData["GAAFOLGE"].ToString();
                    cmd.Parameters.Add("GAAUFTRKZ", OracleType.NVarChar).Value = dwData["GAAUFTRKZ"].ToString();
                    cmd.Parameters.Add("GABDEKZ", OracleType.NVarChar).Value = dwData["GABDEKZ"].ToString();
                    cmd.Parameters.Add("GABASMG2", OracleType.NVarChar).Value = dwData["GABASMG2"].ToString();
                    cmd.Parameters.Add("GABRUTTOKZ", OracleType.NVarChar).Value = dwData["GABRUTTOKZ"].ToString();
                    cmd.Parameters.Add("GAERSATZ", OracleType.NVarChar).Value = dwData["GAERSATZ"].ToString();
                    cmd.Parameters.Add("GAURSA", OracleType.NVarChar).Value = dwData["GAURSA"].ToString();
                    cmd.Parameters.Add("GAURPOS", OracleType.NVarChar).Value = dwData["GAURPOS"].ToString();
                    cmd.Parameters.Add("GATLSA", OracleType.NVarChar).Value = dwData["GATLSA"].ToString();
                    cmd.Parameters.Add("GATLPOS", OracleType.NVarChar).Value = dwData["GATLPOS"].ToString();
                    cmd.Parameters.Add("GAINFOKZ", OracleType.NVarChar).Value = dwData["GAINFOKZ"].ToString();
                    cmd.Parameters.Add("GADECKUNG", OracleType.NVarChar).Value = dwData["GADECKUNG"].ToString();
                    cmd.Parameters.Add("GAUSERZK", OracleType.NVarChar).Value = dwData["GAUSERZK"].ToString();
                    cmd.Parameters.Add("GAVARKZ", OracleType.NVarChar).Value = dwData["GAVARKZ"].ToString();
                    cmd.Parameters.Add("GAZUKOMP", OracleType.NVarChar).Value = dwData["GAZUKOMP"].ToString();
                    cmd.Parameters.Add("GAAFDLGS", OracleType.NVarChar).Value = dwData["GAAFDLGS"].ToString();
                    cmd.Parameters.Add("GAAFDLGSZ", OracleType.NVarChar).Value = dwData["GAAFDLGSZ"].ToString();
                    cmd.Parameters.Add("GAGESFDZ", OracleType.NVarChar).Value = dwData["GAGESFDZ"].ToString();
                    cmd.Parameters.Add("GABEDFDZ", OracleType.NVarChar).Value = dwData["GABEDFDZ"].ToString();
                    cmd.Parameters.Add("GAZLLG", OracleType.NVarChar).Value = dwData["GAZLLG"].ToString();
                    cmd.Parameters.Add("GAABF2", OracleType.NVarChar).Value = dwData["GAABF2"].ToString();
                    cmd.Parameters.Add("GAZBEDKG", OracleType.NVarChar).Value = dwData["GAZBEDKG"].ToString();
                    cmd.Parameters.Add("GAFILLER", OracleType.NVarChar).Value = dwData["GAFILLER"].ToString();
                    break;
                // Rewrites a single column of the same row and leaves every other GAAUF column
                // untouched, so dwData only needs the six key columns plus GAKG2.
                case 2:
                    cmd = OracleDB.CreateCommand();

                    // This WHERE clause matches the one in option 1, so for a given dwData both
                    // options reach the same row.
                    cmd.CommandText = "UPDATE GAAUF SET GAKG2=:GAKG2 " +
                                        " WHERE    GAMANDANT=:GAMANDANT" +
                                        " AND GAAUFKRS=:GAAUFKRS" +
                                        " AND GAAUFLFD=:GAAUFLFD" +
                                        " AND GAAUFPOS=:GAAUFPOS" +
                                        " AND GASA=:GASA" +
                                        " AND GAPOS=:GAPOS";
                    cmd.Parameters.Add("GAMANDANT", OracleType.NVarChar).Value = dwData["GAMANDANT"].ToString();
                    cmd.Parameters.Add("GAAUFKRS", OracleType.NVarChar).Value = dwData["GAAUFKRS"].ToString();
                    cmd.Parameters.Add("GAAUFLFD", OracleType.NVarChar).Value = dwData["GAAUFLFD"].ToString();
                    cmd.Parameters.Add("GAAUFPOS", OracleType.NVarChar).Value = dwData["GAAUFPOS"].ToString();
                    cmd.Parameters.Add("GASA", OracleType.NVarChar).Value = dwData["GASA"].ToString();
                    cmd.Parameters.Add("GAPOS", OracleType.NVarChar).Value = dwData["GAPOS"].ToString();

                    // For example, if dwData["GAKG2"] holds the decimal 12.5, ToString gives
                    // "12.5" under a culture that uses a point as the decimal separator. Under a
                    // comma culture it gives "12,5", and that text is what gets bound. A DBNull
                    // cell binds an empty string, which Oracle stores as NULL.
                    cmd.Parameters.Add("GAKG2", OracleType.NVarChar).Value = dwData["GAKG2"].ToString();
                    break;
                default:
                    break;
            }
            // This line is reached for options 1 and 2 and for any other value. With any other
            // value, the command has no SQL text and no parameters.
            Connect2Proxy(cmd);
        }
    }
}
