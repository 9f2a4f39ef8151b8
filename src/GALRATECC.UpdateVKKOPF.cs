/*
 * Copies every column of one VKKOPF row from a DataRow into an Oracle UPDATE. The statement's
 * WHERE clause picks the record by VKKMANDANT, VKKAUFKRS and VKKAUFLFD. Data moves one way: each
 * cell is read by column name, turned into text with ToString and bound as an NVarChar parameter
 * on a command made from OracleDB. The finished command then goes to the base class's
 * Connect2Proxy, which runs it. The command text and every parameter must be in place before that
 * call, because it is the method's last step and nothing reaches the database earlier. Nothing is
 * kept between calls, and each call builds a new command from the row it is given.
 */
using System.Data;
using System.Data.OracleClient;
using System.Windows.Forms;
namespace OBVEZO.DataBase.Tools
{
    /// <summary>
    /// Builds the UPDATE that writes one edited sales order header (table VKKOPF) back from a
    /// DataRow. The command is handed to the base class's Connect2Proxy for execution.
    /// </summary>
    public partial class GALRATECC : WPFExcelReport.BaseFunction
    {
        /// <summary>
        /// dwData must belong to a table that has every column named below. The DataRow name
        /// indexer throws ArgumentException for a missing column. A null dwData throws
        /// NullReferenceException at the first read. A deleted row throws because its current
        /// version cannot be read. All of these happen while the parameters are built, before the
        /// statement is executed, so the stored header stays as it was.
        /// </summary>
        public void UpdateVKKOPF(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Only the command object is created here. It gets its text and parameters below, and
            // no statement is executed before the call at the end of the method.
            OracleCommand oraCmdUpdate = OracleDB.CreateCommand();
            // The statement writes every header column, changed or not, so the row must hold the
            // full header as it should stand afterwards. Client (VKKMANDANT), order series
            // (VKKAUFKRS) and order number (VKKAUFLFD) appear both in SET and in WHERE.
            // System.Data.OracleClient binds parameters by name, so one parameter of each name
            // fills both places, and the key is written back with the same value it is matched by.
            // The row's current values are read, so if the key was edited in the row, the WHERE
            // clause looks for the new key rather than the one the row was loaded with. A
            // different order is then matched, or none at all.
            oraCmdUpdate.CommandText = "UPDATE VKKOPF SET VKKLIEFALLG=:VKKLIEFALLG,VKKRECHALLG=:VKKRECHALLG,VKKLVORALLG=:VKKLVORALLG,VKKIVVTALLG=:VKKIVVTALLG,VKKIVDIALLG=:VKKIVDIALLG,VKKANL1TXT=:VKKANL1TXT,VKKANL2TXT=:VKKANL2TXT,VKKANL3TXT=:VKKANL3TXT,VKKDBLATT=:VKKDBLATT,VKKTBRIEF=:VKKTBRIEF,VKKARTBILD=:VKKARTBILD,VKKFORMAT=:VKKFORMAT,VKKZEUGNIS=:VKKZEUGNIS,VKKRES1=:VKKRES1,VKKRES2=:VKKRES2,VKKVKZUABVH=:VKKVKZUABVH,VKKVKZUADR=:VKKVKZUADR,VKKKZPRNEU=:VKKKZPRNEU,VKKKZFRNEU=:VKKKZFRNEU,VKKVAEAKZ=:VKKVAEAKZ,VKKMUKRS=:VKKMUKRS,VKKMULFD=:VKKMULFD,VKKMUPOS=:VKKMUPOS,VKKCPKRS=:VKKCPKRS,VKKCPLFD=:VKKCPLFD,VKKCPPOS=:VKKCPPOS,VKKEDIKZ=:VKKEDIKZ,VKKKOMMNR=:VKKKOMMNR,VKKEDIDAT=:VKKEDIDAT,VKKEDIZEIT=:VKKEDIZEIT,VKKABSAUFART=:VKKABSAUFART,VKKARCHKZ=:VKKARCHKZ,VKKARCHDAT=:VKKARCHDAT,VKKARCHBEL=:VKKARCHBEL,VKKOPITEM=:VKKOPITEM,VKKABSCHR=:VKKABSCHR,VKKSFEUCHTE=:VKKSFEUCHTE,VKKAFEUCHTE=:VKKAFEUCHTE,VKKFEUKZ=:VKKFEUKZ,VKKABRKZ=:VKKABRKZ,VKKVTYP=:VKKVTYP,VKKEXMANDANT=:VKKEXMANDANT,VKKWEGBINICH=:VKKWEGBINICH,VKKOFFNEU=:VKKOFFNEU,VKKINDEXNA1=:VKKINDEXNA1,VKKINDEXBA1=:VKKINDEXBA1,VKKINDEXHS1=:VKKINDEXHS1,VKKINDEXNA2=:VKKINDEXNA2,VKKINDEXBA2=:VKKINDEXBA2,VKKINDEXHS2=:VKKINDEXHS2,VKKINDEXNA3=:VKKINDEXNA3,VKKINDEXBA3=:VKKINDEXBA3,VKKINDEXHS3=:VKKINDEXHS3,VKKHUELBE=:VKKHUELBE,VKKRATIFI=:VKKRATIFI,VKKMU1ANZ=:VKKMU1ANZ,VKKMU1GR=:VKKMU1GR,VKKMU1ME=:VKKMU1ME,VKKMU1PROMG=:VKKMU1PROMG,VKKMU2ANZ=:VKKMU2ANZ,VKKMU2GR=:VKKMU2GR,VKKMU2ME=:VKKMU2ME,VKKMU2PROMG=:VKKMU2PROMG,VKKFILLER=:VKKFILLER,VKKPRGRPV=:VKKPRGRPV,VKKPRGRPZ=:VKKPRGRPZ,VKKPRGRPSTD=:VKKPRGRPSTD,VKKPROJNR=:VKKPROJNR,VKKVKART=:VKKVKART,VKKKUNDNRST=:VKKKUNDNRST,VKKABNGRPST=:VKKABNGRPST,VKKGLOBAL=:VKKGLOBAL,VKKKOMENGE=:VKKKOMENGE,VKKEINGET=:VKKEINGET,VKKOFFEN=:VKKOFFEN,VKKEINGETOV=:VKKEINGETOV,VKKEINGETPO=:VKKEINGETPO,VKKCORQTY=:VKKCORQTY,VKKLIMGWO=:VKKLIMGWO,VKKMEEH=:VKKMEEH,VKKMEEHGRP=:VKKMEEHGRP,VKKMEEHFKT=:VKKMEEHFKT,VKKKOMENGET1=:VKKKOMENGET1,VKKKOMENGET2=:VKKKOMENGET2,VKKKOMENGET3=:VKKKOMENGET3,VKKKOMENGET4=:VKKKOMENGET4,VKKEINTT1=:VKKEINTT1,VKKEINTT2=:VKKEINTT2,VKKEINTT3=:VKKEINTT3,VKKEINTT4=:VKKEINTT4,VKKOFFENT1=:VKKOFFENT1,VKKOFFENT2=:VKKOFFENT2,VKKOFFENT3=:VKKOFFENT3,VKKOFFENT4=:VKKOFFENT4,VKKEINTTOV1=:VKKEINTTOV1,VKKEINTTOV2=:VKKEINTTOV2,VKKEINTTOV3=:VKKEINTTOV3,VKKEINTTOV4=:VKKEINTTOV4,VKKEINTTPO1=:VKKEINTTPO1,VKKEINTTPO2=:VKKEINTTPO2,VKKEINTTPO3=:VKKEINTTPO3,VKKEINTTPO4=:VKKEINTTPO4,VKKCORQTYT1=:VKKCORQTYT1,VKKCORQTYT2=:VKKCORQTYT2,VKKCORQTYT3=:VKKCORQTYT3,VKKCORQTYT4=:VKKCORQTYT4,VKKLIMGWOT1=:VKKLIMGWOT1,VKKLIMGWOT2=:VKKLIMGWOT2,VKKLIMGWOT3=:VKKLIMGWOT3,VKKLIMGWOT4=:VKKLIMGWOT4,VKKRSTBEZ=:VKKRSTBEZ,VKKOPTION=:VKKOPTION,VKKOPTANBIS=:VKKOPTANBIS,VKKOPTANAM=:VKKOPTANAM,VKKDECKPROZ=:VKKDECKPROZ,VKKWDECKDAT=:VKKWDECKDAT,VKKUEBEINT=:VKKUEBEINT,VKKMINBEST=:VKKMINBEST,VKKMAXBEST=:VKKMAXBEST,VKKSCHRAST=:VKKSCHRAST,VKKGESMENGE1=:VKKGESMENGE1,VKKGESMENGE2=:VKKGESMENGE2,VKKGESMENGE3=:VKKGESMENGE3,VKKGESMENGE4=:VKKGESMENGE4,VKKGESWERT=:VKKGESWERT,VKKCOVPRC=:VKKCOVPRC,VKKAKKREDNR=:VKKAKKREDNR,VKKGESSTA=:VKKGESSTA,VKKKDSTA=:VKKKDSTA,VKKAUFSTA=:VKKAUFSTA,VKKPOSSTA=:VKKPOSSTA,VKKSTA4=:VKKSTA4,VKKKURS=:VKKKURS,VKKBETRAG=:VKKBETRAG,VKKVKURS=:VKKVKURS,VKKVBETRAG=:VKKVBETRAG,VKKSCHWPLU=:VKKSCHWPLU,VKKSCHWMIN=:VKKSCHWMIN,VKKHWAEHRSL=:VKKHWAEHRSL,VKKHEUROKURS=:VKKHEUROKURS,VKKHEUROKURSVK=:VKKHEUROKURSVK,VKKFEUROKURS=:VKKFEUROKURS,VKKFEUROKURSVK=:VKKFEUROKURSVK,VKKALTWAEHR=:VKKALTWAEHR,VKKALTWAEHRF=:VKKALTWAEHRF,VKKVALUTA=:VKKVALUTA,VKKVALDAT=:VKKVALDAT,VKKWAEHRSL=:VKKWAEHRSL,VKKZAHLBED=:VKKZAHLBED,VKKEKON=:VKKEKON,VKKKDVKL=:VKKKDVKL,VKKLIEFBED=:VKKLIEFBED,VKKLANDU=:VKKLANDU,VKKPLZU=:VKKPLZU,VKKORTU=:VKKORTU,VKKBZU=:VKKBZU,VKKBZBEZU=:VKKBZBEZU,VKKCOUNTYU=:VKKCOUNTYU,VKKCITYU=:VKKCITYU,VKKLIEFKOMP=:VKKLIEFKOMP,VKKVERSART=:VKKVERSART,VKKSPED=:VKKSPED,VKKZUSATZ=:VKKZUSATZ,VKKDRBEST=:VKKDRBEST,VKKBSTDAT=:VKKBSTDAT,VKKANGETEXT=:VKKANGETEXT,VKKANGEWIE=:VKKANGEWIE,VKKBESTTEXT=:VKKBESTTEXT,VKKBESTWIE=:VKKBESTWIE,VKKLIEFTEXT=:VKKLIEFTEXT,VKKLIEFWIE=:VKKLIEFWIE,VKKRECHTEXT=:VKKRECHTEXT,VKKRECHWIE=:VKKRECHWIE,VKKLVORTEXT=:VKKLVORTEXT,VKKLVORWIE=:VKKLVORWIE,VKKIVVTTEXT=:VKKIVVTTEXT,VKKIVVTWIE=:VKKIVVTWIE,VKKIVDITEXT=:VKKIVDITEXT,VKKIVDIWIE=:VKKIVDIWIE,VKKAGT=:VKKAGT,VKKANGEALLG=:VKKANGEALLG,VKKBESTALLG=:VKKBESTALLG,VKKMANDANT=:VKKMANDANT,VKKSA=:VKKSA,VKKAUFKRS=:VKKAUFKRS,VKKAUFLFD=:VKKAUFLFD,VKKAENDST=:VKKAENDST,VKKAENDZL=:VKKAENDZL,VKKAENDBEN=:VKKAENDBEN,VKKAENDDAT=:VKKAENDDAT,VKKNEUBEN=:VKKNEUBEN,VKKNEUDAT=:VKKNEUDAT,VKKAESTAT=:VKKAESTAT,VKKAUFART=:VKKAUFART,VKKKUNDNR=:VKKKUNDNR,VKKVB=:VKKVB,VKKVG=:VKKVG,VKKADRSL=:VKKADRSL,VKKVERBNR=:VKKVERBNR,VKKZENTR=:VKKZENTR,VKKZENTRR=:VKKZENTRR,VKKKREDKDNR=:VKKKREDKDNR,VKKKDARTBEZ=:VKKKDARTBEZ,VKKORDER=:VKKORDER,VKKANSPRECH=:VKKANSPRECH,VKKANSPZUS=:VKKANSPZUS,VKKBESTNR=:VKKBESTNR,VKKBESTDAT=:VKKBESTDAT,VKKGLTVON=:VKKGLTVON,VKKGLTBIS=:VKKGLTBIS,VKKETAB=:VKKETAB,VKKBESTSB=:VKKBESTSB,VKKAEDAT=:VKKAEDAT,VKKSACHBE=:VKKSACHBE,VKKPRGRP=:VKKPRGRP WHERE    VKKMANDANT=:VKKMANDANT AND VKKAUFKRS=:VKKAUFKRS AND VKKAUFLFD=:VKKAUFLFD";
            // Each value is sent as the text its ToString returns, whatever type the cell holds. A
            // DBNull cell becomes an empty string, not a DBNull parameter. Numbers and dates are
            // formatted with the current thread culture, and the database has to convert that text
            // to the column's type. For example, a decimal 1.5 becomes "1,5" under a German
            // culture and "1.5" under an English one. Binding is by name, so the order of these
            // Add calls need not follow the SET list. A new column needs both a placeholder in the
            // statement and an Add with the same name. A placeholder with no matching parameter
            // fails only when the command is executed.
            oraCmdUpdate.Parameters.Add("VKKLIEFALLG", OracleType.NVarChar).Value = dwData["VKKLIEFALLG"].ToString();
            // Add returns the OracleParameter it creates, so the Value set on the same line goes
            // to that new parameter. The names passed to Add have no colon, but the placeholders
            // in the statement do. The provider pairs them anyway, so new entries should use the
            // same bare-name form.
            oraCmdUpdate.Parameters.Add("VKKRECHALLG", OracleType.NVarChar).Value = dwData["VKKRECHALLG"].ToString();
            // The DataRow name indexer returns the row's default version. While an edit started
            // with BeginEdit is still open, that is the proposed value; otherwise it is the
            // current value. A caller that has not ended its edit therefore sends the proposed
            // values.
            oraCmdUpdate.Parameters.Add("VKKLVORALLG", OracleType.NVarChar).Value = dwData["VKKLVORALLG"].ToString();
            // If no column matches the name exactly, the table looks it up without regard to case.
            // A column named in lower case in the DataTable still satisfies this read.
            oraCmdUpdate.Parameters.Add("VKKIVVTALLG", OracleType.NVarChar).Value = dwData["VKKIVVTALLG"].ToString();
            // RowState is not checked, so an Unchanged row is written back just as a Modified one
            // is. Every call rewrites every column listed in SET.
            oraCmdUpdate.Parameters.Add("VKKIVDIALLG", OracleType.NVarChar).Value = dwData["VKKIVDIALLG"].ToString();
            // VKKANL1TXT, VKKANL2TXT and VKKANL3TXT each have their own parameter, and nothing
            // here links them. Each is stored exactly as its own cell holds it, with no check that
            // the three agree.
            oraCmdUpdate.Parameters.Add("VKKANL1TXT", OracleType.NVarChar).Value = dwData["VKKANL1TXT"].ToString();
            oraCmdUpdate.Parameters.Add("VKKANL2TXT", OracleType.NVarChar).Value = dwData["VKKANL2TXT"].ToString();
            oraCmdUpdate.Parameters.Add("VKKANL3TXT", OracleType.NVarChar).Value = dwData["VKKANL3TXT"].ToString();
            // For a string cell, ToString returns that same string. Text columns like these reach
            // the database character for character, including any leading or trailing spaces in
            // the row, because nothing here trims or pads.
            oraCmdUpdate.Parameters.Add("VKKDBLATT", OracleType.NVarChar).Value = dwData["VKKDBLATT"].ToString();
            oraCmdUpdate.Parameters.Add("VKKTBRIEF", OracleType.NVarChar).Value = dwData["VKKTBRIEF"].ToString();
            oraCmdUpdate.Parameters.Add("VKKARTBILD", OracleType.NVarChar).Value = dwData["VKKARTBILD"].ToString();
            oraCmdUpdate.Parameters.Add("VKKFORMAT", OracleType.NVarChar).Value = dwData["VKKFORMAT"].ToString();
            oraCmdUpdate.Parameters.Add("VKKZEUGNIS", OracleType.NVarChar).Value = dwData["VKKZEUGNIS"].ToString();
            // VKKRES1 and VKKRES2 are bound like every other column. Even if the caller never
            // touched them, their present row values replace whatever the table holds for them.
            oraCmdUpdate.Parameters.Add("VKKRES1", OracleType.NVarChar).Value = dwData["VKKRES1"].ToString();
            oraCmdUpdate.Parameters.Add("VKKRES2", OracleType.NVarChar).Value = dwData["VKKRES2"].ToString();
            oraCmdUpdate.Parameters.Add("VKKVKZUABVH", OracleType.NVarChar).Value = dwData["VKKVKZUABVH"].ToString();
            oraCmdUpdate.Parameters.Add("VKKVKZUADR", OracleType.NVarChar).Value = dwData["VKKVKZUADR"].ToString();
            oraCmdUpdate.Parameters.Add("VKKKZPRNEU", OracleType.NVarChar).Value = dwData["VKKKZPRNEU"].ToString();
            oraCmdUpdate.Parameters.Add("VKKKZFRNEU", OracleType.NVarChar).Value = dwData["VKKKZFRNEU"].ToString();
            oraCmdUpdate.Parameters.Add("VKKVAEAKZ", OracleType.NVarChar).Value = dwData["VKKVAEAKZ"].ToString();
            // VKKMUKRS, VKKMULFD and VKKMUPOS, and the VKKCP columns after them, are sent one
            // column at a time. If the DataTable types them as whole numbers, a value such as 7 is
            // sent as "7", with no padding to a fixed width.
            oraCmdUpdate.Parameters.Add("VKKMUKRS", OracleType.NVarChar).Value = dwData["VKKMUKRS"].ToString();
            oraCmdUpdate.Parameters.Add("VKKMULFD", OracleType.NVarChar).Value = dwData["VKKMULFD"].ToString();
            oraCmdUpdate.Parameters.Add("VKKMUPOS", OracleType.NVarChar).Value = dwData["VKKMUPOS"].ToString();
            oraCmdUpdate.Parameters.Add("VKKCPKRS", OracleType.NVarChar).Value = dwData["VKKCPKRS"].ToString();
            oraCmdUpdate.Parameters.Add("VKKCPLFD", OracleType.NVarChar).Value = dwData["VKKCPLFD"].ToString();
            oraCmdUpdate.Parameters.Add("VKKCPPOS", OracleType.NVarChar).Value = dwData["VKKCPPOS"].ToString();
            // An integer cell becomes its plain digits, because the parameterless ToString uses
            // the general format. For example, 1024 is sent as "1024" with no group separator, and
            // a negative value carries the culture's negative sign.
            oraCmdUpdate.Parameters.Add("VKKEDIKZ", OracleType.NVarChar).Value = dwData["VKKEDIKZ"].ToString();
            oraCmdUpdate.Parameters.Add("VKKKOMMNR", OracleType.NVarChar).Value = dwData["VKKKOMMNR"].ToString();
            // If the DataTable holds a DateTime in VKKEDIDAT or VKKEDIZEIT, ToString uses the
            // culture's general date and time pattern. The text then always has a time part, even
            // when that part is midnight, and the database must accept that layout.
            oraCmdUpdate.Parameters.Add("VKKEDIDAT", OracleType.NVarChar).Value = dwData["VKKEDIDAT"].ToString();
            oraCmdUpdate.Parameters.Add("VKKEDIZEIT", OracleType.NVarChar).Value = dwData["VKKEDIZEIT"].ToString();
            oraCmdUpdate.Parameters.Add("VKKABSAUFART", OracleType.NVarChar).Value = dwData["VKKABSAUFART"].ToString();
            // VKKARCHKZ, VKKARCHDAT and VKKARCHBEL are three independent values. Nothing here
            // derives one from another, so the caller must set all three in the row if they are
            // meant to change together.
            oraCmdUpdate.Parameters.Add("VKKARCHKZ", OracleType.NVarChar).Value = dwData["VKKARCHKZ"].ToString();
            oraCmdUpdate.Parameters.Add("VKKARCHDAT", OracleType.NVarChar).Value = dwData["VKKARCHDAT"].ToString();
            oraCmdUpdate.Parameters.Add("VKKARCHBEL", OracleType.NVarChar).Value = dwData["VKKARCHBEL"].ToString();
            oraCmdUpdate.Parameters.Add("VKKOPITEM", OracleType.NVarChar).Value = dwData["VKKOPITEM"].ToString();
            oraCmdUpdate.Parameters.Add("VKKABSCHR", OracleType.NVarChar).Value = dwData["VKKABSCHR"].ToString();
            // A double cell switches to exponent form for very large or very small magnitudes:
            // 1e20 becomes "1E+20". Whatever numeric text results is what the database has to read
            // for VKKSFEUCHTE and VKKAFEUCHTE.
            oraCmdUpdate.Parameters.Add("VKKSFEUCHTE", OracleType.NVarChar).Value = dwData["VKKSFEUCHTE"].ToString();
            oraCmdUpdate.Parameters.Add("VKKAFEUCHTE", OracleType.NVarChar).Value = dwData["VKKAFEUCHTE"].ToString();
            oraCmdUpdate.Parameters.Add("VKKFEUKZ", OracleType.NVarChar).Value = dwData["VKKFEUKZ"].ToString();
            oraCmdUpdate.Parameters.Add("VKKABRKZ", OracleType.NVarChar).Value = dwData["VKKABRKZ"].ToString();
            oraCmdUpdate.Parameters.Add("VKKVTYP", OracleType.NVarChar).Value = dwData["VKKVTYP"].ToString();
            // VKKEXMANDANT is a different column from the key column VKKMANDANT. It appears only
            // in SET, so its value is written but never used to find the record.
            oraCmdUpdate.Parameters.Add("VKKEXMANDANT", OracleType.NVarChar).Value = dwData["VKKEXMANDANT"].ToString();
            oraCmdUpdate.Parameters.Add("VKKWEGBINICH", OracleType.NVarChar).Value = dwData["VKKWEGBINICH"].ToString();
            oraCmdUpdate.Parameters.Add("VKKOFFNEU", OracleType.NVarChar).Value = dwData["VKKOFFNEU"].ToString();
            // The nine VKKINDEX columns come in three numbered groups of NA, BA and HS. Each
            // column has its own parameter, so renaming one group needs matching edits for all
            // three columns both in the statement and here.
            oraCmdUpdate.Parameters.Add("VKKINDEXNA1", OracleType.NVarChar).Value = dwData["VKKINDEXNA1"].ToString();
            oraCmdUpdate.Parameters.Add("VKKINDEXBA1", OracleType.NVarChar).Value = dwData["VKKINDEXBA1"].ToString();
            oraCmdUpdate.Parameters.Add("VKKINDEXHS1", OracleType.NVarChar).Value = dwData["VKKINDEXHS1"].ToString();
            oraCmdUpdate.Parameters.Add("VKKINDEXNA2", OracleType.NVarChar).Value = dwData["VKKINDEXNA2"].ToString();
            oraCmdUpdate.Parameters.Add("VKKINDEXBA2", OracleType.NVarChar).Value = dwData["VKKINDEXBA2"].ToString();
            oraCmdUpdate.Parameters.Add("VKKINDEXHS2", OracleType.NVarChar).Value = dwData["VKKINDEXHS2"].ToString();
            oraCmdUpdate.Parameters.Add("VKKINDEXNA3", OracleType.NVarChar).Value = dwData["VKKINDEXNA3"].ToString();
            oraCmdUpdate.Parameters.Add("VKKINDEXBA3", OracleType.NVarChar).Value = dwData["VKKINDEXBA3"].ToString();
            oraCmdUpdate.Parameters.Add("VKKINDEXHS3", OracleType.NVarChar).Value = dwData["VKKINDEXHS3"].ToString();
            oraCmdUpdate.Parameters.Add("VKKHUELBE", OracleType.NVarChar).Value = dwData["VKKHUELBE"].ToString();
            oraCmdUpdate.Parameters.Add("VKKRATIFI", OracleType.NVarChar).Value = dwData["VKKRATIFI"].ToString();
            // A decimal cell keeps its stored scale. For example, 2.50m is sent as "2.50", not
            // "2.5", and as "2,50" under a culture that uses a comma separator.
            oraCmdUpdate.Parameters.Add("VKKMU1ANZ", OracleType.NVarChar).Value = dwData["VKKMU1ANZ"].ToString();
            oraCmdUpdate.Parameters.Add("VKKMU1GR", OracleType.NVarChar).Value = dwData["VKKMU1GR"].ToString();
            oraCmdUpdate.Parameters.Add("VKKMU1ME", OracleType.NVarChar).Value = dwData["VKKMU1ME"].ToString();
            oraCmdUpdate.Parameters.Add("VKKMU1PROMG", OracleType.NVarChar).Value = dwData["VKKMU1PROMG"].ToString();
            oraCmdUpdate.Parameters.Add("VKKMU2ANZ", OracleType.NVarChar).Value = dwData["VKKMU2ANZ"].ToString();
            oraCmdUpdate.Parameters.Add("VKKMU2GR", OracleType.NVarChar).Value = dwData["VKKMU2GR"].ToString();
            oraCmdUpdate.Parameters.Add("VKKMU2ME", OracleType.NVarChar).Value = dwData["VKKMU2ME"].ToString();
            oraCmdUpdate.Parameters.Add("VKKMU2PROMG", OracleType.NVarChar).Value = dwData["VKKMU2PROMG"].ToString();
            // VKKFILLER is bound and written like the data columns. Whatever the row holds for it
            // replaces the table's value on every update.
            oraCmdUpdate.Parameters.Add("VKKFILLER", OracleType.NVarChar).Value = dwData["VKKFILLER"].ToString();
            // The Add order follows the SET list from its first column to its last, so each Add
            // line sits at the same position as its column in the statement. Inserting a new
            // column at the same place in both keeps them easy to compare.
            oraCmdUpdate.Parameters.Add("VKKPRGRPV", OracleType.NVarChar).Value = dwData["VKKPRGRPV"].ToString();
            oraCmdUpdate.Parameters.Add("VKKPRGRPZ", OracleType.NVarChar).Value = dwData["VKKPRGRPZ"].ToString();
            oraCmdUpdate.Parameters.Add("VKKPRGRPSTD", OracleType.NVarChar).Value = dwData["VKKPRGRPSTD"].ToString();
            oraCmdUpdate.Parameters.Add("VKKPROJNR", OracleType.NVarChar).Value = dwData["VKKPROJNR"].ToString();
            oraCmdUpdate.Parameters.Add("VKKVKART", OracleType.NVarChar).Value = dwData["VKKVKART"].ToString();
            oraCmdUpdate.Parameters.Add("VKKKUNDNRST", OracleType.NVarChar).Value = dwData["VKKKUNDNRST"].ToString();
            oraCmdUpdate.Parameters.Add("VKKABNGRPST", OracleType.NVarChar).Value = dwData["VKKABNGRPST"].ToString();
            oraCmdUpdate.Parameters.Add("VKKGLOBAL", OracleType.NVarChar).Value = dwData["VKKGLOBAL"].ToString();
            // VKKKOMENGE, VKKEINGET, VKKOFFEN and the columns after them are each sent as stored
            // in the row. Nothing is computed from another column here. If one of them should
            // follow from the others, the row must already hold the matching figures when this
            // method is called.
            oraCmdUpdate.Parameters.Add("VKKKOMENGE", OracleType.NVarChar).Value = dwData["VKKKOMENGE"].ToString();
            oraCmdUpdate.Parameters.Add("VKKEINGET", OracleType.NVarChar).Value = dwData["VKKEINGET"].ToString();
            oraCmdUpdate.Parameters.Add("VKKOFFEN", OracleType.NVarChar).Value = dwData["VKKOFFEN"].ToString();
            oraCmdUpdate.Parameters.Add("VKKEINGETOV", OracleType.NVarChar).Value = dwData["VKKEINGETOV"].ToString();
            oraCmdUpdate.Parameters.Add("VKKEINGETPO", OracleType.NVarChar).Value = dwData["VKKEINGETPO"].ToString();
            oraCmdUpdate.Parameters.Add("VKKCORQTY", OracleType.NVarChar).Value = dwData["VKKCORQTY"].ToString();
            oraCmdUpdate.Parameters.Add("VKKLIMGWO", OracleType.NVarChar).Value = dwData["VKKLIMGWO"].ToString();
            oraCmdUpdate.Parameters.Add("VKKMEEH", OracleType.NVarChar).Value = dwData["VKKMEEH"].ToString();
            oraCmdUpdate.Parameters.Add("VKKMEEHGRP", OracleType.NVarChar).Value = dwData["VKKMEEHGRP"].ToString();
            oraCmdUpdate.Parameters.Add("VKKMEEHFKT", OracleType.NVarChar).Value = dwData["VKKMEEHFKT"].ToString();
            // The T1 to T4 columns from here through VKKLIMGWOT4 form groups of four. Each member
            // has its own placeholder and parameter, so adding a fifth member would need a new SET
            // entry and a new Add line for every group.
            oraCmdUpdate.Parameters.Add("VKKKOMENGET1", OracleType.NVarChar).Value = dwData["VKKKOMENGET1"].ToString();
            oraCmdUpdate.Parameters.Add("VKKKOMENGET2", OracleType.NVarChar).Value = dwData["VKKKOMENGET2"].ToString();
            oraCmdUpdate.Parameters.Add("VKKKOMENGET3", OracleType.NVarChar).Value = dwData["VKKKOMENGET3"].ToString();
            oraCmdUpdate.Parameters.Add("VKKKOMENGET4", OracleType.NVarChar).Value = dwData["VKKKOMENGET4"].ToString();
            oraCmdUpdate.Parameters.Add("VKKEINTT1", OracleType.NVarChar).Value = dwData["VKKEINTT1"].ToString();
            oraCmdUpdate.Parameters.Add("VKKEINTT2", OracleType.NVarChar).Value = dwData["VKKEINTT2"].ToString();
            oraCmdUpdate.Parameters.Add("VKKEINTT3", OracleType.NVarChar).Value = dwData["VKKEINTT3"].ToString();
            oraCmdUpdate.Parameters.Add("VKKEINTT4", OracleType.NVarChar).Value = dwData["VKKEINTT4"].ToString();
            oraCmdUpdate.Parameters.Add("VKKOFFENT1", OracleType.NVarChar).Value = dwData["VKKOFFENT1"].ToString();
            oraCmdUpdate.Parameters.Add("VKKOFFENT2", OracleType.NVarChar).Value = dwData["VKKOFFENT2"].ToString();
            oraCmdUpdate.Parameters.Add("VKKOFFENT3", OracleType.NVarChar).Value = dwData["VKKOFFENT3"].ToString();
            oraCmdUpdate.Parameters.Add("VKKOFFENT4", OracleType.NVarChar).Value = dwData["VKKOFFENT4"].ToString();
            oraCmdUpdate.Parameters.Add("VKKEINTTOV1", OracleType.NVarChar).Value = dwData["VKKEINTTOV1"].ToString();
            oraCmdUpdate.Parameters.Add("VKKEINTTOV2", OracleType.NVarChar).Value = dwData["VKKEINTTOV2"].ToString();
            oraCmdUpdate.Parameters.Add("VKKEINTTOV3", OracleType.NVarChar).Value = dwData["VKKEINTTOV3"].ToString();
            oraCmdUpdate.Parameters.Add("VKKEINTTOV4", OracleType.NVarChar).Value = dwData["VKKEINTTOV4"].ToString();
            oraCmdUpdate.Parameters.Add("VKKEINTTPO1", OracleType.NVarChar).Value = dwData["VKKEINTTPO1"].ToString();
            oraCmdUpdate.Parameters.Add("VKKEINTTPO2", OracleType.NVarChar).Value = dwData["VKKEINTTPO2"].ToString();
            oraCmdUpdate.Parameters.Add("VKKEINTTPO3", OracleType.NVarChar).Value = dwData["VKKEINTTPO3"].ToString();
            oraCmdUpdate.Parameters.Add("VKKEINTTPO4", OracleType.NVarChar).Value = dwData["VKKEINTTPO4"].ToString();
            // VKKCORQTYT1 to VKKCORQTYT4 are bound apart from VKKCORQTY above. Sending a new
            // VKKCORQTY does not change these four; they keep whatever the row holds for them.
            oraCmdUpdate.Parameters.Add("VKKCORQTYT1", OracleType.NVarChar).Value = dwData["VKKCORQTYT1"].ToString();
            oraCmdUpdate.Parameters.Add("VKKCORQTYT2", OracleType.NVarChar).Value = dwData["VKKCORQTYT2"].ToString();
            oraCmdUpdate.Parameters.Add("VKKCORQTYT3", OracleType.NVarChar).Value = dwData["VKKCORQTYT3"].ToString();
            oraCmdUpdate.Parameters.Add("VKKCORQTYT4", OracleType.NVarChar).Value = dwData["VKKCORQTYT4"].ToString();
            oraCmdUpdate.Parameters.Add("VKKLIMGWOT1", OracleType.NVarChar).Value = dwData["VKKLIMGWOT1"].ToString();
            oraCmdUpdate.Parameters.Add("VKKLIMGWOT2", OracleType.NVarChar).Value = dwData["VKKLIMGWOT2"].ToString();
            oraCmdUpdate.Parameters.Add("VKKLIMGWOT3", OracleType.NVarChar).Value = dwData["VKKLIMGWOT3"].ToString();
            oraCmdUpdate.Parameters.Add("VKKLIMGWOT4", OracleType.NVarChar).Value = dwData["VKKLIMGWOT4"].ToString();
            oraCmdUpdate.Parameters.Add("VKKRSTBEZ", OracleType.NVarChar).Value = dwData["VKKRSTBEZ"].ToString();
            // If the DataTable types a column such as this one as Boolean, it is sent as "True" or
            // "False". Boolean.ToString returns these in every culture, and the column must accept
            // that text.
            oraCmdUpdate.Parameters.Add("VKKOPTION", OracleType.NVarChar).Value = dwData["VKKOPTION"].ToString();
            oraCmdUpdate.Parameters.Add("VKKOPTANBIS", OracleType.NVarChar).Value = dwData["VKKOPTANBIS"].ToString();
            oraCmdUpdate.Parameters.Add("VKKOPTANAM", OracleType.NVarChar).Value = dwData["VKKOPTANAM"].ToString();
            // The cell's full precision is sent. Nothing here rounds to the column's scale, so any
            // rounding happens in the database when it converts the text into a NUMBER column.
            oraCmdUpdate.Parameters.Add("VKKDECKPROZ", OracleType.NVarChar).Value = dwData["VKKDECKPROZ"].ToString();
            oraCmdUpdate.Parameters.Add("VKKWDECKDAT", OracleType.NVarChar).Value = dwData["VKKWDECKDAT"].ToString();
            oraCmdUpdate.Parameters.Add("VKKUEBEINT", OracleType.NVarChar).Value = dwData["VKKUEBEINT"].ToString();
            // VKKMINBEST and VKKMAXBEST are written independently. Nothing here compares the two,
            // so any rule between them rests with the caller or the database.
            oraCmdUpdate.Parameters.Add("VKKMINBEST", OracleType.NVarChar).Value = dwData["VKKMINBEST"].ToString();
            oraCmdUpdate.Parameters.Add("VKKMAXBEST", OracleType.NVarChar).Value = dwData["VKKMAXBEST"].ToString();
            oraCmdUpdate.Parameters.Add("VKKSCHRAST", OracleType.NVarChar).Value = dwData["VKKSCHRAST"].ToString();
            // VKKGESMENGE1 to VKKGESMENGE4 and VKKGESWERT are taken as they stand in the row. None
            // of them is summed from other columns in this method.
            oraCmdUpdate.Parameters.Add("VKKGESMENGE1", OracleType.NVarChar).Value = dwData["VKKGESMENGE1"].ToString();
            oraCmdUpdate.Parameters.Add("VKKGESMENGE2", OracleType.NVarChar).Value = dwData["VKKGESMENGE2"].ToString();
            oraCmdUpdate.Parameters.Add("VKKGESMENGE3", OracleType.NVarChar).Value = dwData["VKKGESMENGE3"].ToString();
            oraCmdUpdate.Parameters.Add("VKKGESMENGE4", OracleType.NVarChar).Value = dwData["VKKGESMENGE4"].ToString();
            oraCmdUpdate.Parameters.Add("VKKGESWERT", OracleType.NVarChar).Value = dwData["VKKGESWERT"].ToString();
            oraCmdUpdate.Parameters.Add("VKKCOVPRC", OracleType.NVarChar).Value = dwData["VKKCOVPRC"].ToString();
            oraCmdUpdate.Parameters.Add("VKKAKKREDNR", OracleType.NVarChar).Value = dwData["VKKAKKREDNR"].ToString();
            // The columns from VKKGESSTA to VKKSTA4 are sent as stored, and this method sets no
            // value of its own. A change to them reaches the table only if the caller wrote it
            // into the row first.
            oraCmdUpdate.Parameters.Add("VKKGESSTA", OracleType.NVarChar).Value = dwData["VKKGESSTA"].ToString();
            oraCmdUpdate.Parameters.Add("VKKKDSTA", OracleType.NVarChar).Value = dwData["VKKKDSTA"].ToString();
            oraCmdUpdate.Parameters.Add("VKKAUFSTA", OracleType.NVarChar).Value = dwData["VKKAUFSTA"].ToString();
            oraCmdUpdate.Parameters.Add("VKKPOSSTA", OracleType.NVarChar).Value = dwData["VKKPOSSTA"].ToString();
            oraCmdUpdate.Parameters.Add("VKKSTA4", OracleType.NVarChar).Value = dwData["VKKSTA4"].ToString();
            // VKKKURS with VKKBETRAG, and VKKVKURS with VKKVBETRAG, are bound side by side.
            // Neither value is recalculated from its partner here, so editing one without the
            // other stores both exactly as they stand.
            oraCmdUpdate.Parameters.Add("VKKKURS", OracleType.NVarChar).Value = dwData["VKKKURS"].ToString();
            oraCmdUpdate.Parameters.Add("VKKBETRAG", OracleType.NVarChar).Value = dwData["VKKBETRAG"].ToString();
            oraCmdUpdate.Parameters.Add("VKKVKURS", OracleType.NVarChar).Value = dwData["VKKVKURS"].ToString();
            oraCmdUpdate.Parameters.Add("VKKVBETRAG", OracleType.NVarChar).Value = dwData["VKKVBETRAG"].ToString();
            oraCmdUpdate.Parameters.Add("VKKSCHWPLU", OracleType.NVarChar).Value = dwData["VKKSCHWPLU"].ToString();
            oraCmdUpdate.Parameters.Add("VKKSCHWMIN", OracleType.NVarChar).Value = dwData["VKKSCHWMIN"].ToString();
            oraCmdUpdate.Parameters.Add("VKKHWAEHRSL", OracleType.NVarChar).Value = dwData["VKKHWAEHRSL"].ToString();
            // The VKKHEUROKURS and VKKFEUROKURS columns use the same default formatting. A double
            // cell with many digits is sent with all the digits its ToString produces, so the
            // database sees the precision the cell held.
            oraCmdUpdate.Parameters.Add("VKKHEUROKURS", OracleType.NVarChar).Value = dwData["VKKHEUROKURS"].ToString();
            oraCmdUpdate.Parameters.Add("VKKHEUROKURSVK", OracleType.NVarChar).Value = dwData["VKKHEUROKURSVK"].ToString();
            oraCmdUpdate.Parameters.Add("VKKFEUROKURS", OracleType.NVarChar).Value = dwData["VKKFEUROKURS"].ToString();
            oraCmdUpdate.Parameters.Add("VKKFEUROKURSVK", OracleType.NVarChar).Value = dwData["VKKFEUROKURSVK"].ToString();
            oraCmdUpdate.Parameters.Add("VKKALTWAEHR", OracleType.NVarChar).Value = dwData["VKKALTWAEHR"].ToString();
            oraCmdUpdate.Parameters.Add("VKKALTWAEHRF", OracleType.NVarChar).Value = dwData["VKKALTWAEHRF"].ToString();
            oraCmdUpdate.Parameters.Add("VKKVALUTA", OracleType.NVarChar).Value = dwData["VKKVALUTA"].ToString();
            oraCmdUpdate.Parameters.Add("VKKVALDAT", OracleType.NVarChar).Value = dwData["VKKVALDAT"].ToString();
            oraCmdUpdate.Parameters.Add("VKKWAEHRSL", OracleType.NVarChar).Value = dwData["VKKWAEHRSL"].ToString();
            oraCmdUpdate.Parameters.Add("VKKZAHLBED", OracleType.NVarChar).Value = dwData["VKKZAHLBED"].ToString();
            oraCmdUpdate.Parameters.Add("VKKEKON", OracleType.NVarChar).Value = dwData["VKKEKON"].ToString();
            oraCmdUpdate.Parameters.Add("VKKKDVKL", OracleType.NVarChar).Value = dwData["VKKKDVKL"].ToString();
            oraCmdUpdate.Parameters.Add("VKKLIEFBED", OracleType.NVarChar).Value = dwData["VKKLIEFBED"].ToString();
            // VKKLANDU through VKKCITYU are separate text columns. Each reaches the database
            // exactly as its cell reads, so any cell the caller left untouched writes back the
            // value the row was loaded with.
            oraCmdUpdate.Parameters.Add("VKKLANDU", OracleType.NVarChar).Value = dwData["VKKLANDU"].ToString();
            oraCmdUpdate.Parameters.Add("VKKPLZU", OracleType.NVarChar).Value = dwData["VKKPLZU"].ToString();
            oraCmdUpdate.Parameters.Add("VKKORTU", OracleType.NVarChar).Value = dwData["VKKORTU"].ToString();
            oraCmdUpdate.Parameters.Add("VKKBZU", OracleType.NVarChar).Value = dwData["VKKBZU"].ToString();
            oraCmdUpdate.Parameters.Add("VKKBZBEZU", OracleType.NVarChar).Value = dwData["VKKBZBEZU"].ToString();
            oraCmdUpdate.Parameters.Add("VKKCOUNTYU", OracleType.NVarChar).Value = dwData["VKKCOUNTYU"].ToString();
            oraCmdUpdate.Parameters.Add("VKKCITYU", OracleType.NVarChar).Value = dwData["VKKCITYU"].ToString();
            oraCmdUpdate.Parameters.Add("VKKLIEFKOMP", OracleType.NVarChar).Value = dwData["VKKLIEFKOMP"].ToString();
            oraCmdUpdate.Parameters.Add("VKKVERSART", OracleType.NVarChar).Value = dwData["VKKVERSART"].ToString();
            oraCmdUpdate.Parameters.Add("VKKSPED", OracleType.NVarChar).Value = dwData["VKKSPED"].ToString();
            oraCmdUpdate.Parameters.Add("VKKZUSATZ", OracleType.NVarChar).Value = dwData["VKKZUSATZ"].ToString();
            // VKKBSTDAT here and VKKBESTDAT further down are two different columns with their own
            // placeholders. Swapping the names in one Add line would bind the wrong cell without
            // any error, because both columns exist in the table.
            oraCmdUpdate.Parameters.Add("VKKDRBEST", OracleType.NVarChar).Value = dwData["VKKDRBEST"].ToString();
            oraCmdUpdate.Parameters.Add("VKKBSTDAT", OracleType.NVarChar).Value = dwData["VKKBSTDAT"].ToString();
            // From VKKANGETEXT with VKKANGEWIE through VKKIVDITEXT with VKKIVDIWIE, the TEXT and
            // WIE columns alternate in pairs. Each member is bound from its own cell, so both must
            // be set in the row for a change to reach both columns.
            oraCmdUpdate.Parameters.Add("VKKANGETEXT", OracleType.NVarChar).Value = dwData["VKKANGETEXT"].ToString();
            oraCmdUpdate.Parameters.Add("VKKANGEWIE", OracleType.NVarChar).Value = dwData["VKKANGEWIE"].ToString();
            oraCmdUpdate.Parameters.Add("VKKBESTTEXT", OracleType.NVarChar).Value = dwData["VKKBESTTEXT"].ToString();
            oraCmdUpdate.Parameters.Add("VKKBESTWIE", OracleType.NVarChar).Value = dwData["VKKBESTWIE"].ToString();
            oraCmdUpdate.Parameters.Add("VKKLIEFTEXT", OracleType.NVarChar).Value = dwData["VKKLIEFTEXT"].ToString();
            oraCmdUpdate.Parameters.Add("VKKLIEFWIE", OracleType.NVarChar).Value = dwData["VKKLIEFWIE"].ToString();
            oraCmdUpdate.Parameters.Add("VKKRECHTEXT", OracleType.NVarChar).Value = dwData["VKKRECHTEXT"].ToString();
            oraCmdUpdate.Parameters.Add("VKKRECHWIE", OracleType.NVarChar).Value = dwData["VKKRECHWIE"].ToString();
            oraCmdUpdate.Parameters.Add("VKKLVORTEXT", OracleType.NVarChar).Value = dwData["VKKLVORTEXT"].ToString();
            oraCmdUpdate.Parameters.Add("VKKLVORWIE", OracleType.NVarChar).Value = dwData["VKKLVORWIE"].ToString();
            oraCmdUpdate.Parameters.Add("VKKIVVTTEXT", OracleType.NVarChar).Value = dwData["VKKIVVTTEXT"].ToString();
            oraCmdUpdate.Parameters.Add("VKKIVVTWIE", OracleType.NVarChar).Value = dwData["VKKIVVTWIE"].ToString();
            oraCmdUpdate.Parameters.Add("VKKIVDITEXT", OracleType.NVarChar).Value = dwData["VKKIVDITEXT"].ToString();
            oraCmdUpdate.Parameters.Add("VKKIVDIWIE", OracleType.NVarChar).Value = dwData["VKKIVDIWIE"].ToString();
            // VKKANGEALLG and VKKBESTALLG belong by name with the ALLG columns bound at the top.
            // They are added here because this is where they stand in the SET list.
            oraCmdUpdate.Parameters.Add("VKKAGT", OracleType.NVarChar).Value = dwData["VKKAGT"].ToString();
            oraCmdUpdate.Parameters.Add("VKKANGEALLG", OracleType.NVarChar).Value = dwData["VKKANGEALLG"].ToString();
            oraCmdUpdate.Parameters.Add("VKKBESTALLG", OracleType.NVarChar).Value = dwData["VKKBESTALLG"].ToString();
            // VKKMANDANT, VKKAUFKRS and VKKAUFLFD, added here and two lines below, form the match
            // key. Each single parameter serves both its SET placeholder and its WHERE
            // placeholder, so no separate key parameters exist.
            oraCmdUpdate.Parameters.Add("VKKMANDANT", OracleType.NVarChar).Value = dwData["VKKMANDANT"].ToString();
            // VKKSA sits among the key columns in the SET list and in the Add order, but it is not
            // in the WHERE clause. Changing it in the row updates that column without affecting
            // which record is matched.
            oraCmdUpdate.Parameters.Add("VKKSA", OracleType.NVarChar).Value = dwData["VKKSA"].ToString();
            // The WHERE clause compares exactly the text ToString produces, with no padding or
            // formatting. For example, a cell holding the whole number 42 is sent as "42", and the
            // database converts that text to the column's type before comparing.
            oraCmdUpdate.Parameters.Add("VKKAUFKRS", OracleType.NVarChar).Value = dwData["VKKAUFKRS"].ToString();
            // If the three key values match no record, the statement updates nothing and raises no
            // error by itself. If they match several, all of them receive the same values. Only
            // the key values in the row decide which happens.
            oraCmdUpdate.Parameters.Add("VKKAUFLFD", OracleType.NVarChar).Value = dwData["VKKAUFLFD"].ToString();
            // The change counters, user and date columns are copied from the row like every other
            // field. Nothing here stamps them, so whatever the caller left in the row is what gets
            // stored.
            oraCmdUpdate.Parameters.Add("VKKAENDST", OracleType.NVarChar).Value = dwData["VKKAENDST"].ToString();
            // VKKAENDST and VKKAENDZL are not in the WHERE clause. A record that was changed
            // elsewhere after the row was loaded is still matched and overwritten with the row's
            // values.
            oraCmdUpdate.Parameters.Add("VKKAENDZL", OracleType.NVarChar).Value = dwData["VKKAENDZL"].ToString();
            oraCmdUpdate.Parameters.Add("VKKAENDBEN", OracleType.NVarChar).Value = dwData["VKKAENDBEN"].ToString();
            oraCmdUpdate.Parameters.Add("VKKAENDDAT", OracleType.NVarChar).Value = dwData["VKKAENDDAT"].ToString();
            // VKKNEUBEN and VKKNEUDAT are rewritten on every update as well. They keep the values
            // the row was loaded with unless the caller changed them.
            oraCmdUpdate.Parameters.Add("VKKNEUBEN", OracleType.NVarChar).Value = dwData["VKKNEUBEN"].ToString();
            oraCmdUpdate.Parameters.Add("VKKNEUDAT", OracleType.NVarChar).Value = dwData["VKKNEUDAT"].ToString();
            oraCmdUpdate.Parameters.Add("VKKAESTAT", OracleType.NVarChar).Value = dwData["VKKAESTAT"].ToString();
            // VKKAUFART, VKKKUNDNR and the columns after them are plain SET columns that play no
            // part in finding the record. Any of them can change in the row without changing which
            // record is updated.
            oraCmdUpdate.Parameters.Add("VKKAUFART", OracleType.NVarChar).Value = dwData["VKKAUFART"].ToString();
            oraCmdUpdate.Parameters.Add("VKKKUNDNR", OracleType.NVarChar).Value = dwData["VKKKUNDNR"].ToString();
            oraCmdUpdate.Parameters.Add("VKKVB", OracleType.NVarChar).Value = dwData["VKKVB"].ToString();
            oraCmdUpdate.Parameters.Add("VKKVG", OracleType.NVarChar).Value = dwData["VKKVG"].ToString();
            oraCmdUpdate.Parameters.Add("VKKADRSL", OracleType.NVarChar).Value = dwData["VKKADRSL"].ToString();
            oraCmdUpdate.Parameters.Add("VKKVERBNR", OracleType.NVarChar).Value = dwData["VKKVERBNR"].ToString();
            oraCmdUpdate.Parameters.Add("VKKZENTR", OracleType.NVarChar).Value = dwData["VKKZENTR"].ToString();
            // The row is only read: no cell is changed and AcceptChanges is not called here. Its
            // RowState after the call is whatever it was before, and calling again with the same
            // row sends the same values again.
            oraCmdUpdate.Parameters.Add("VKKZENTRR", OracleType.NVarChar).Value = dwData["VKKZENTRR"].ToString();
            oraCmdUpdate.Parameters.Add("VKKKREDKDNR", OracleType.NVarChar).Value = dwData["VKKKREDKDNR"].ToString();
            oraCmdUpdate.Parameters.Add("VKKKDARTBEZ", OracleType.NVarChar).Value = dwData["VKKKDARTBEZ"].ToString();
            oraCmdUpdate.Parameters.Add("VKKORDER", OracleType.NVarChar).Value = dwData["VKKORDER"].ToString();
            oraCmdUpdate.Parameters.Add("VKKANSPRECH", OracleType.NVarChar).Value = dwData["VKKANSPRECH"].ToString();
            oraCmdUpdate.Parameters.Add("VKKANSPZUS", OracleType.NVarChar).Value = dwData["VKKANSPZUS"].ToString();
            oraCmdUpdate.Parameters.Add("VKKBESTNR", OracleType.NVarChar).Value = dwData["VKKBESTNR"].ToString();
            oraCmdUpdate.Parameters.Add("VKKBESTDAT", OracleType.NVarChar).Value = dwData["VKKBESTDAT"].ToString();
            // VKKGLTVON and VKKGLTBIS are sent independently, and nothing here compares one with
            // the other.
            oraCmdUpdate.Parameters.Add("VKKGLTVON", OracleType.NVarChar).Value = dwData["VKKGLTVON"].ToString();
            oraCmdUpdate.Parameters.Add("VKKGLTBIS", OracleType.NVarChar).Value = dwData["VKKGLTBIS"].ToString();
            oraCmdUpdate.Parameters.Add("VKKETAB", OracleType.NVarChar).Value = dwData["VKKETAB"].ToString();
            oraCmdUpdate.Parameters.Add("VKKBESTSB", OracleType.NVarChar).Value = dwData["VKKBESTSB"].ToString();
            oraCmdUpdate.Parameters.Add("VKKAEDAT", OracleType.NVarChar).Value = dwData["VKKAEDAT"].ToString();
            oraCmdUpdate.Parameters.Add("VKKSACHBE", OracleType.NVarChar).Value = dwData["VKKSACHBE"].ToString();
            // VKKPRGRP is the last SET column and the last parameter. Once it is added, the
            // command holds a value for every placeholder in the statement, which the call below
            // depends on.
            oraCmdUpdate.Parameters.Add("VKKPRGRP", OracleType.NVarChar).Value = dwData["VKKPRGRP"].ToString();
            // The statement is executed inside Connect2Proxy, not in this method. How a zero-row
            // update or a database error is reported depends on that routine.
            base.Connect2Proxy(oraCmdUpdate);
        }
    }
}
