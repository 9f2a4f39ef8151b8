/*
 * Writes one row of the VAART table back to Oracle from the values held in a DataRow. The method
 * builds a single UPDATE statement that assigns every listed column and finds the target row by
 * the three key columns VAAMANDANT, VAAKOLL and VAAART. It then binds 120 named parameters, each
 * one read from the DataRow column of the same name and converted to text. Finally it passes the
 * fully bound command to Connect2Proxy. Nothing is returned to the caller, so any outcome of the
 * write is visible only through what Connect2Proxy does with the command.
 */
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;


using System.Windows;
using System.Xml.XPath;

using Data2XML;

using ReflectionStudio.Core;
using ReflectionStudio.Controls;

using System.Data.OracleClient;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : WPFExcelReport.BaseFunction
    {
        /// <summary>
        /// Copies every column of dwData into the matching VAART column, for the row whose three
        /// key values equal dwData's key values. dwData must come from a table that has all 120
        /// column names used below. The DataRow string indexer throws ArgumentException for an
        /// unknown name, and that happens before Connect2Proxy is reached, so nothing is sent.
        /// ITXDBVERSION has a default, so callers may omit it.
        /// </summary>
        public void UpdateVAART(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet dtResult = new DataSet();
            // Creating the command from OracleDB ties it to that connection object, so the
            // statement runs on whatever connection OracleDB represents at the time Connect2Proxy
            // uses the command.
            OracleCommand ExeCommand = OracleDB.CreateCommand();
            // The key columns appear both in SET and in WHERE under the same parameter names, so
            // each is bound once and used twice. The SET therefore writes each key back with the
            // value it already has, and a row's identity cannot change through this method. If no
            // row matches the three keys, the UPDATE affects zero rows. Each :name placeholder
            // here needs a parameter with exactly that name below, and each column added to one
            // place must be added to the other.
            ExeCommand.CommandText = @" UPDATE VAART SET VAAMANDANT=:VAAMANDANT,VAAKOLL=:VAAKOLL,VAAART=:VAAART,VAABEZ=:VAABEZ,VAABESTANDF=:VAABESTANDF,VAAMEBRT=:VAAMEBRT,VAABRTFKT=:VAABRTFKT,VAABRTVON=:VAABRTVON,VAABRTBIS=:VAABRTBIS,VAAMELAE=:VAAMELAE,VAALAEFKT=:VAALAEFKT,VAALAEVON=:VAALAEVON,VAALAEBIS=:VAALAEBIS,VAAMEHRAP=:VAAMEHRAP,VAAHRAPVON=:VAAHRAPVON,VAAHRAPBIS=:VAAHRAPBIS,VAAMEBRAP=:VAAMEBRAP,VAABRAPVON=:VAABRAPVON,VAABRAPBIS=:VAABRAPBIS,VAAMEGEW=:VAAMEGEW,VAAGEWGRP=:VAAGEWGRP,VAAGEWFKT=:VAAGEWFKT,VAAGEWVON=:VAAGEWVON,VAAGEWBIS=:VAAGEWBIS,VAAMENGEH=:VAAMENGEH,VAAMEGGRP=:VAAMEGGRP,VAAMEGFKT=:VAAMEGFKT,VAAMEUEB=:VAAMEUEB,VAAUEBGRP=:VAAUEBGRP,VAAUEBFKT=:VAAUEBFKT,VAAEAN=:VAAEAN,VAASTATWNR=:VAASTATWNR,VAAZOLLTNR1=:VAAZOLLTNR1,VAAZOLLTNR2=:VAAZOLLTNR2,VAAARTPRGR=:VAAARTPRGR,VAAPVGRP=:VAAPVGRP,VAAAUFART=:VAAAUFART,VAAPACKART=:VAAPACKART,VAAURLAND=:VAAURLAND,VAAWECHSEL=:VAAWECHSEL,VAAURTEXT=:VAAURTEXT,VAAREFART=:VAAREFART,VAAPART=:VAAPART,VAADKUNDNR=:VAADKUNDNR,VAADWERK=:VAADWERK,VAADABT=:VAADABT,VAADART=:VAADART,VAADVAR=:VAADVAR,VAAGESANT1=:VAAGESANT1,VAAGESBEZ1=:VAAGESBEZ1,VAAPOLANT1=:VAAPOLANT1,VAAPOLBEZ1=:VAAPOLBEZ1,VAARUECKANT1=:VAARUECKANT1,VAARUECKBEZ1=:VAARUECKBEZ1,VAAGESANT2=:VAAGESANT2,VAAGESBEZ2=:VAAGESBEZ2,VAAPOLANT2=:VAAPOLANT2,VAAPOLBEZ2=:VAAPOLBEZ2,VAARUECKANT2=:VAARUECKANT2,VAARUECKBEZ2=:VAARUECKBEZ2,VAAGESANT3=:VAAGESANT3,VAAGESBEZ3=:VAAGESBEZ3,VAAPOLANT3=:VAAPOLANT3,VAAPOLBEZ3=:VAAPOLBEZ3,VAARUECKANT3=:VAARUECKANT3,VAARUECKBEZ3=:VAARUECKBEZ3,VAAGESANT4=:VAAGESANT4,VAAGESBEZ4=:VAAGESBEZ4,VAAPOLANT4=:VAAPOLANT4,VAAPOLBEZ4=:VAAPOLBEZ4,VAARUECKANT4=:VAARUECKANT4,VAARUECKBEZ4=:VAARUECKBEZ4,VAAGESANT5=:VAAGESANT5,VAAGESBEZ5=:VAAGESBEZ5,VAAPOLANT5=:VAAPOLANT5,VAAPOLBEZ5=:VAAPOLBEZ5,VAARUECKANT5=:VAARUECKANT5,VAARUECKBEZ5=:VAARUECKBEZ5,VAAGESANT6=:VAAGESANT6,VAAGESBEZ6=:VAAGESBEZ6,VAAPOLANT6=:VAAPOLANT6,VAAPOLBEZ6=:VAAPOLBEZ6,VAARUECKANT6=:VAARUECKANT6,VAARUECKBEZ6=:VAARUECKBEZ6,VAAGESANT7=:VAAGESANT7,VAAGESBEZ7=:VAAGESBEZ7,VAAPOLANT7=:VAAPOLANT7,VAAPOLBEZ7=:VAAPOLBEZ7,VAARUECKANT7=:VAARUECKANT7,VAARUECKBEZ7=:VAARUECKBEZ7,VAAGESANT8=:VAAGESANT8,VAAGESBEZ8=:VAAGESBEZ8,VAAPOLANT8=:VAAPOLANT8,VAAPOLBEZ8=:VAAPOLBEZ8,VAARUECKANT8=:VAARUECKANT8,VAARUECKBEZ8=:VAARUECKBEZ8,VAAHWANT=:VAAHWANT,VAAPOLANTG=:VAAPOLANTG,VAARUEKANTG=:VAARUEKANTG,VAAAENDZL=:VAAAENDZL,VAAAENDBEN=:VAAAENDBEN,VAAAENDDAT=:VAAAENDDAT,VAANEUBEN=:VAANEUBEN,VAANEUDAT=:VAANEUDAT,VAAARTST=:VAAARTST,VAAZUREGEL=:VAAZUREGEL,VAAZIELGR=:VAAZIELGR,VAAPRGR=:VAAPRGR,VAAARTGRP=:VAAARTGRP,VAALO=:VAALO,VAABRTCA=:VAABRTCA,VAALAECA=:VAALAECA,VAAHRAPCA=:VAAHRAPCA,VAABRAPCA=:VAABRAPCA,VAAGEWCA=:VAAGEWCA,VAAPREH=:VAAPREH,VAAEXCL=:VAAEXCL,VAATAX=:VAATAX,VAASONDER=:VAASONDER,VAAFILLER=:VAAFILLER WHERE    VAAMANDANT=:VAAMANDANT AND VAAKOLL=:VAAKOLL AND VAAART=:VAAART";
            // These three key parameters feed the WHERE clause, so their values decide which row
            // is changed. If dwData holds edited key values, the statement targets the row with
            // the new keys, not the row it was loaded from.
            ExeCommand.Parameters.Add("VAAMANDANT", OracleType.NVarChar).Value = dwData["VAAMANDANT"].ToString();
            ExeCommand.Parameters.Add("VAAKOLL", OracleType.NVarChar).Value = dwData["VAAKOLL"].ToString();
            ExeCommand.Parameters.Add("VAAART", OracleType.NVarChar).Value = dwData["VAAART"].ToString();
            // Every value is sent as NVarChar text produced by ToString. A DBNull column becomes
            // an empty string. A numeric or date column is formatted by the current culture, so a
            // decimal 1.5 becomes "1.5" or "1,5" depending on the culture, and Oracle must convert
            // that text to the column's own type.
            ExeCommand.Parameters.Add("VAABEZ", OracleType.NVarChar).Value = dwData["VAABEZ"].ToString();
            ExeCommand.Parameters.Add("VAABESTANDF", OracleType.NVarChar).Value = dwData["VAABESTANDF"].ToString();
            ExeCommand.Parameters.Add("VAAMEBRT", OracleType.NVarChar).Value = dwData["VAAMEBRT"].ToString();
            ExeCommand.Parameters.Add("VAABRTFKT", OracleType.NVarChar).Value = dwData["VAABRTFKT"].ToString();
            // The …VON and …BIS columns come in pairs here and in the later groups. Each member of
            // a pair is bound independently, and the code does not check one against the other.
            ExeCommand.Parameters.Add("VAABRTVON", OracleType.NVarChar).Value = dwData["VAABRTVON"].ToString();
            ExeCommand.Parameters.Add("VAABRTBIS", OracleType.NVarChar).Value = dwData["VAABRTBIS"].ToString();
            ExeCommand.Parameters.Add("VAAMELAE", OracleType.NVarChar).Value = dwData["VAAMELAE"].ToString();
            ExeCommand.Parameters.Add("VAALAEFKT", OracleType.NVarChar).Value = dwData["VAALAEFKT"].ToString();
            ExeCommand.Parameters.Add("VAALAEVON", OracleType.NVarChar).Value = dwData["VAALAEVON"].ToString();
            ExeCommand.Parameters.Add("VAALAEBIS", OracleType.NVarChar).Value = dwData["VAALAEBIS"].ToString();
            ExeCommand.Parameters.Add("VAAMEHRAP", OracleType.NVarChar).Value = dwData["VAAMEHRAP"].ToString();
            ExeCommand.Parameters.Add("VAAHRAPVON", OracleType.NVarChar).Value = dwData["VAAHRAPVON"].ToString();
            ExeCommand.Parameters.Add("VAAHRAPBIS", OracleType.NVarChar).Value = dwData["VAAHRAPBIS"].ToString();
            ExeCommand.Parameters.Add("VAAMEBRAP", OracleType.NVarChar).Value = dwData["VAAMEBRAP"].ToString();
            ExeCommand.Parameters.Add("VAABRAPVON", OracleType.NVarChar).Value = dwData["VAABRAPVON"].ToString();
            ExeCommand.Parameters.Add("VAABRAPBIS", OracleType.NVarChar).Value = dwData["VAABRAPBIS"].ToString();
            // This group of four weight-related columns (MEGEW, GEWGRP, GEWFKT, GEWVON/BIS)
            // follows the same naming as the width and length groups above. Renaming any one of
            // them means changing the SET list, the parameter name and the DataRow column
            // together.
            ExeCommand.Parameters.Add("VAAMEGEW", OracleType.NVarChar).Value = dwData["VAAMEGEW"].ToString();
            ExeCommand.Parameters.Add("VAAGEWGRP", OracleType.NVarChar).Value = dwData["VAAGEWGRP"].ToString();
            ExeCommand.Parameters.Add("VAAGEWFKT", OracleType.NVarChar).Value = dwData["VAAGEWFKT"].ToString();
            ExeCommand.Parameters.Add("VAAGEWVON", OracleType.NVarChar).Value = dwData["VAAGEWVON"].ToString();
            ExeCommand.Parameters.Add("VAAGEWBIS", OracleType.NVarChar).Value = dwData["VAAGEWBIS"].ToString();
            ExeCommand.Parameters.Add("VAAMENGEH", OracleType.NVarChar).Value = dwData["VAAMENGEH"].ToString();
            ExeCommand.Parameters.Add("VAAMEGGRP", OracleType.NVarChar).Value = dwData["VAAMEGGRP"].ToString();
            ExeCommand.Parameters.Add("VAAMEGFKT", OracleType.NVarChar).Value = dwData["VAAMEGFKT"].ToString();
            ExeCommand.Parameters.Add("VAAMEUEB", OracleType.NVarChar).Value = dwData["VAAMEUEB"].ToString();
            ExeCommand.Parameters.Add("VAAUEBGRP", OracleType.NVarChar).Value = dwData["VAAUEBGRP"].ToString();
            ExeCommand.Parameters.Add("VAAUEBFKT", OracleType.NVarChar).Value = dwData["VAAUEBFKT"].ToString();
            // From here on, the remaining non-numbered columns are plain one-to-one copies.
            // Nothing is computed or defaulted, so whatever dwData holds, including empty text, is
            // written as is.
            ExeCommand.Parameters.Add("VAAEAN", OracleType.NVarChar).Value = dwData["VAAEAN"].ToString();
            ExeCommand.Parameters.Add("VAASTATWNR", OracleType.NVarChar).Value = dwData["VAASTATWNR"].ToString();
            ExeCommand.Parameters.Add("VAAZOLLTNR1", OracleType.NVarChar).Value = dwData["VAAZOLLTNR1"].ToString();
            ExeCommand.Parameters.Add("VAAZOLLTNR2", OracleType.NVarChar).Value = dwData["VAAZOLLTNR2"].ToString();
            ExeCommand.Parameters.Add("VAAARTPRGR", OracleType.NVarChar).Value = dwData["VAAARTPRGR"].ToString();
            ExeCommand.Parameters.Add("VAAPVGRP", OracleType.NVarChar).Value = dwData["VAAPVGRP"].ToString();
            ExeCommand.Parameters.Add("VAAAUFART", OracleType.NVarChar).Value = dwData["VAAAUFART"].ToString();
            ExeCommand.Parameters.Add("VAAPACKART", OracleType.NVarChar).Value = dwData["VAAPACKART"].ToString();
            ExeCommand.Parameters.Add("VAAURLAND", OracleType.NVarChar).Value = dwData["VAAURLAND"].ToString();
            ExeCommand.Parameters.Add("VAAWECHSEL", OracleType.NVarChar).Value = dwData["VAAWECHSEL"].ToString();
            ExeCommand.Parameters.Add("VAAURTEXT", OracleType.NVarChar).Value = dwData["VAAURTEXT"].ToString();
            ExeCommand.Parameters.Add("VAAREFART", OracleType.NVarChar).Value = dwData["VAAREFART"].ToString();
            ExeCommand.Parameters.Add("VAAPART", OracleType.NVarChar).Value = dwData["VAAPART"].ToString();
            ExeCommand.Parameters.Add("VAADKUNDNR", OracleType.NVarChar).Value = dwData["VAADKUNDNR"].ToString();
            ExeCommand.Parameters.Add("VAADWERK", OracleType.NVarChar).Value = dwData["VAADWERK"].ToString();
            ExeCommand.Parameters.Add("VAADABT", OracleType.NVarChar).Value = dwData["VAADABT"].ToString();
            ExeCommand.Parameters.Add("VAADART", OracleType.NVarChar).Value = dwData["VAADART"].ToString();
            ExeCommand.Parameters.Add("VAADVAR", OracleType.NVarChar).Value = dwData["VAADVAR"].ToString();
            ExeCommand.Parameters.Add("VAAGESANT1", OracleType.NVarChar).Value = dwData["VAAGESANT1"].ToString();
            ExeCommand.Parameters.Add("VAAGESBEZ1", OracleType.NVarChar).Value = dwData["VAAGESBEZ1"].ToString();
            ExeCommand.Parameters.Add("VAAPOLANT1", OracleType.NVarChar).Value = dwData["VAAPOLANT1"].ToString();
            ExeCommand.Parameters.Add("VAAPOLBEZ1", OracleType.NVarChar).Value = dwData["VAAPOLBEZ1"].ToString();
            ExeCommand.Parameters.Add("VAARUECKANT1", OracleType.NVarChar).Value = dwData["VAARUECKANT1"].ToString();
            ExeCommand.Parameters.Add("VAARUECKBEZ1", OracleType.NVarChar).Value = dwData["VAARUECKBEZ1"].ToString();
            ExeCommand.Parameters.Add("VAAGESANT2", OracleType.NVarChar).Value = dwData["VAAGESANT2"].ToString();
            ExeCommand.Parameters.Add("VAAGESBEZ2", OracleType.NVarChar).Value = dwData["VAAGESBEZ2"].ToString();
            ExeCommand.Parameters.Add("VAAPOLANT2", OracleType.NVarChar).Value = dwData["VAAPOLANT2"].ToString();
            ExeCommand.Parameters.Add("VAAPOLBEZ2", OracleType.NVarChar).Value = dwData["VAAPOLBEZ2"].ToString();
            ExeCommand.Parameters.Add("VAARUECKANT2", OracleType.NVarChar).Value = dwData["VAARUECKANT2"].ToString();
            ExeCommand.Parameters.Add("VAARUECKBEZ2", OracleType.NVarChar).Value = dwData["VAARUECKBEZ2"].ToString();
            ExeCommand.Parameters.Add("VAAGESANT3", OracleType.NVarChar).Value = dwData["VAAGESANT3"].ToString();
            ExeCommand.Parameters.Add("VAAGESBEZ3", OracleType.NVarChar).Value = dwData["VAAGESBEZ3"].ToString();
            ExeCommand.Parameters.Add("VAAPOLANT3", OracleType.NVarChar).Value = dwData["VAAPOLANT3"].ToString();
            ExeCommand.Parameters.Add("VAAPOLBEZ3", OracleType.NVarChar).Value = dwData["VAAPOLBEZ3"].ToString();
            ExeCommand.Parameters.Add("VAARUECKANT3", OracleType.NVarChar).Value = dwData["VAARUECKANT3"].ToString();
            ExeCommand.Parameters.Add("VAARUECKBEZ3", OracleType.NVarChar).Value = dwData["VAARUECKBEZ3"].ToString();
            ExeCommand.Parameters.Add("VAAGESANT4", OracleType.NVarChar).Value = dwData["VAAGESANT4"].ToString();
            ExeCommand.Parameters.Add("VAAGESBEZ4", OracleType.NVarChar).Value = dwData["VAAGESBEZ4"].ToString();
            ExeCommand.Parameters.Add("VAAPOLANT4", OracleType.NVarChar).Value = dwData["VAAPOLANT4"].ToString();
            ExeCommand.Parameters.Add("VAAPOLBEZ4", OracleType.NVarChar).Value = dwData["VAAPOLBEZ4"].ToString();
            ExeCommand.Parameters.Add("VAARUECKANT4", OracleType.NVarChar).Value = dwData["VAARUECKANT4"].ToString();
            ExeCommand.Parameters.Add("VAARUECKBEZ4", OracleType.NVarChar).Value = dwData["VAARUECKBEZ4"].ToString();
            ExeCommand.Parameters.Add("VAAGESANT5", OracleType.NVarChar).Value = dwData["VAAGESANT5"].ToString();
            ExeCommand.Parameters.Add("VAAGESBEZ5", OracleType.NVarChar).Value = dwData["VAAGESBEZ5"].ToString();
            ExeCommand.Parameters.Add("VAAPOLANT5", OracleType.NVarChar).Value = dwData["VAAPOLANT5"].ToString();
            ExeCommand.Parameters.Add("VAAPOLBEZ5", OracleType.NVarChar).Value = dwData["VAAPOLBEZ5"].ToString();
            ExeCommand.Parameters.Add("VAARUECKANT5", OracleType.NVarChar).Value = dwData["VAARUECKANT5"].ToString();
            ExeCommand.Parameters.Add("VAARUECKBEZ5", OracleType.NVarChar).Value = dwData["VAARUECKBEZ5"].ToString();
            ExeCommand.Parameters.Add("VAAGESANT6", OracleType.NVarChar).Value = dwData["VAAGESANT6"].ToString();
            ExeCommand.Parameters.Add("VAAGESBEZ6", OracleType.NVarChar).Value = dwData["VAAGESBEZ6"].ToString();
            ExeCommand.Parameters.Add("VAAPOLANT6", OracleType.NVarChar).Value = dwData["VAAPOLANT6"].ToString();
            ExeCommand.Parameters.Add("VAAPOLBEZ6", OracleType.NVarChar).Value = dwData["VAAPOLBEZ6"].ToString();
            ExeCommand.Parameters.Add("VAARUECKANT6", OracleType.NVarChar).Value = dwData["VAARUECKANT6"].ToString();
            ExeCommand.Parameters.Add("VAARUECKBEZ6", OracleType.NVarChar).Value = dwData["VAARUECKBEZ6"].ToString();
            ExeCommand.Parameters.Add("VAAGESANT7", OracleType.NVarChar).Value = dwData["VAAGESANT7"].ToString();
            ExeCommand.Parameters.Add("VAAGESBEZ7", OracleType.NVarChar).Value = dwData["VAAGESBEZ7"].ToString();
            ExeCommand.Parameters.Add("VAAPOLANT7", OracleType.NVarChar).Value = dwData["VAAPOLANT7"].ToString();
            ExeCommand.Parameters.Add("VAAPOLBEZ7", OracleType.NVarChar).Value = dwData["VAAPOLBEZ7"].ToString();
            ExeCommand.Parameters.Add("VAARUECKANT7", OracleType.NVarChar).Value = dwData["VAARUECKANT7"].ToString();
            ExeCommand.Parameters.Add("VAARUECKBEZ7", OracleType.NVarChar).Value = dwData["VAARUECKBEZ7"].ToString();
            ExeCommand.Parameters.Add("VAAGESANT8", OracleType.NVarChar).Value = dwData["VAAGESANT8"].ToString();
            ExeCommand.Parameters.Add("VAAGESBEZ8", OracleType.NVarChar).Value = dwData["VAAGESBEZ8"].ToString();
            ExeCommand.Parameters.Add("VAAPOLANT8", OracleType.NVarChar).Value = dwData["VAAPOLANT8"].ToString();
            ExeCommand.Parameters.Add("VAAPOLBEZ8", OracleType.NVarChar).Value = dwData["VAAPOLBEZ8"].ToString();
            ExeCommand.Parameters.Add("VAARUECKANT8", OracleType.NVarChar).Value = dwData["VAARUECKANT8"].ToString();
            ExeCommand.Parameters.Add("VAARUECKBEZ8", OracleType.NVarChar).Value = dwData["VAARUECKBEZ8"].ToString();
            // The three columns after the numbered groups are bound the same way as the rest. They
            // are not derived from the eight groups above; each value comes straight from its own
            // DataRow column.
            ExeCommand.Parameters.Add("VAAHWANT", OracleType.NVarChar).Value = dwData["VAAHWANT"].ToString();
            ExeCommand.Parameters.Add("VAAPOLANTG", OracleType.NVarChar).Value = dwData["VAAPOLANTG"].ToString();
            // VAARUEKANTG is spelled differently from the VAARUECKANT1..8 columns. The SQL, this
            // parameter and the DataRow lookup all use this exact spelling, and all three must
            // stay identical for the bind and the lookup to succeed.
            ExeCommand.Parameters.Add("VAARUEKANTG", OracleType.NVarChar).Value = dwData["VAARUEKANTG"].ToString();
            // These five columns are overwritten from dwData like any other. The method does not
            // set them itself, so whatever dwData holds is written unchanged, and the caller must
            // fill them before calling.
            ExeCommand.Parameters.Add("VAAAENDZL", OracleType.NVarChar).Value = dwData["VAAAENDZL"].ToString();
            ExeCommand.Parameters.Add("VAAAENDBEN", OracleType.NVarChar).Value = dwData["VAAAENDBEN"].ToString();
            // The two …DAT columns are bound as text like everything else. If the DataRow holds
            // DateTime values, ToString renders them in the current culture's format before Oracle
            // has to interpret them.
            ExeCommand.Parameters.Add("VAAAENDDAT", OracleType.NVarChar).Value = dwData["VAAAENDDAT"].ToString();
            ExeCommand.Parameters.Add("VAANEUBEN", OracleType.NVarChar).Value = dwData["VAANEUBEN"].ToString();
            ExeCommand.Parameters.Add("VAANEUDAT", OracleType.NVarChar).Value = dwData["VAANEUDAT"].ToString();
            ExeCommand.Parameters.Add("VAAARTST", OracleType.NVarChar).Value = dwData["VAAARTST"].ToString();
            ExeCommand.Parameters.Add("VAAZUREGEL", OracleType.NVarChar).Value = dwData["VAAZUREGEL"].ToString();
            ExeCommand.Parameters.Add("VAAZIELGR", OracleType.NVarChar).Value = dwData["VAAZIELGR"].ToString();
            ExeCommand.Parameters.Add("VAAPRGR", OracleType.NVarChar).Value = dwData["VAAPRGR"].ToString();
            ExeCommand.Parameters.Add("VAAARTGRP", OracleType.NVarChar).Value = dwData["VAAARTGRP"].ToString();
            ExeCommand.Parameters.Add("VAALO", OracleType.NVarChar).Value = dwData["VAALO"].ToString();
            // The five …CA columns mirror the width, length, HRAP, BRAP and weight groups above.
            // They are still copied one to one, with no link to the columns they resemble.
            ExeCommand.Parameters.Add("VAABRTCA", OracleType.NVarChar).Value = dwData["VAABRTCA"].ToString();
            ExeCommand.Parameters.Add("VAALAECA", OracleType.NVarChar).Value = dwData["VAALAECA"].ToString();
            ExeCommand.Parameters.Add("VAAHRAPCA", OracleType.NVarChar).Value = dwData["VAAHRAPCA"].ToString();
            ExeCommand.Parameters.Add("VAABRAPCA", OracleType.NVarChar).Value = dwData["VAABRAPCA"].ToString();
            ExeCommand.Parameters.Add("VAAGEWCA", OracleType.NVarChar).Value = dwData["VAAGEWCA"].ToString();
            // Each Add call both creates the parameter and returns it, so setting Value on the
            // result is enough. A second Add with the same name would create a duplicate entry
            // rather than replace this one.
            ExeCommand.Parameters.Add("VAAPREH", OracleType.NVarChar).Value = dwData["VAAPREH"].ToString();
            ExeCommand.Parameters.Add("VAAEXCL", OracleType.NVarChar).Value = dwData["VAAEXCL"].ToString();
            ExeCommand.Parameters.Add("VAATAX", OracleType.NVarChar).Value = dwData["VAATAX"].ToString();
            ExeCommand.Parameters.Add("VAASONDER", OracleType.NVarChar).Value = dwData["VAASONDER"].ToString();
            ExeCommand.Parameters.Add("VAAFILLER", OracleType.NVarChar).Value = dwData["VAAFILLER"].ToString();

            // The command leaves the method here with all parameters bound. Because the method
            // returns void, a caller that needs the affected-row count or an error has to get it
            // from Connect2Proxy's own handling.
            Connect2Proxy(ExeCommand);
        }
    }
}
