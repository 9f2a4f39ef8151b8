/*
 * Writes one VVLIEF record back to Oracle with a single parameterised UPDATE. Its SET list names
 * every column it writes, and its WHERE clause picks the record by VVMANDANT and VVLIEFSCH. Each
 * value is read by column name from a DataRow, turned into text with ToString and bound as an
 * NVarChar parameter of the same name. The filled command is not run here but handed to
 * Connect2Proxy. A caller must pass a row that holds every column the statement names, with the
 * key columns already set to the record that should change.
 */
using System.Xml.Serialization;
using System.Data;
using WPFExcelReport;
using System.Data.OracleClient;
 
namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : BaseFunction
    {

        /// <summary>
        /// Copies every listed column of dwData into a matching named parameter, then hands the
        /// command on. dwData must not be null, and it must contain a column for each parameter
        /// name below. The DataRow indexer throws ArgumentException for an unknown column name, and
        /// it throws on a row in the Deleted state. In either case the method stops before
        /// Connect2Proxy is reached. Any failure from Connect2Proxy is not caught here either, so
        /// it reaches the caller.
        /// </summary>
        public void UpdateVVLIEF(DataRow dwData, string ITXDBVERSION = "50.24")
        {

            DataSet ds = new DataSet();
            // The command comes from OracleDB rather than from a bare OracleCommand constructor,
            // so whatever connection or settings OracleDB gives its commands also apply to this
            // one. Nothing in this method opens, closes or disposes that command.
            OracleCommand cmd = OracleDB.CreateCommand();
            // The colon placeholders are Oracle named bind variables, and each one must have a
            // parameter of the same name added below. If a column is added to this SET list
            // without a matching Parameters.Add, Oracle rejects the statement because a variable
            // is unbound. VVMANDANT and VVLIEFSCH appear both in SET and in WHERE. One parameter
            // per name feeds both places, so those two columns are written with the same values
            // they are matched on and stay unchanged.
            cmd.CommandText = @"UPDATE VVLIEF SET VVMANDANT=:VVMANDANT,VVLIEFSCH=:VVLIEFSCH,VVLO=:VVLO,VVPRODST1=:VVPRODST1,VVPRODST2=:VVPRODST2,VVPRODST3=:VVPRODST3,VVPRODST4=:VVPRODST4,VVPRODST5=:VVPRODST5,VVPRODST6=:VVPRODST6,VVPRODST7=:VVPRODST7,VVPRODST8=:VVPRODST8,VVPRODST9=:VVPRODST9,VVLIEFSCHTYP=:VVLIEFSCHTYP,VVKZINLEXP=:VVKZINLEXP,VVSTATUS=:VVSTATUS,VVVERSART=:VVVERSART,VVSPED=:VVSPED,VVVERSARTU=:VVVERSARTU,VVSPEDU=:VVSPEDU,VVVERSARTV=:VVVERSARTV,VVSPEDV=:VVSPEDV,VVEBDAT=:VVEBDAT,VVKZEBBUCH=:VVKZEBBUCH,VVLAND=:VVLAND,VVPLZ=:VVPLZ,VVORT=:VVORT,VVBZ=:VVBZ,VVBZBEZ=:VVBZBEZ,VVCOUNTY=:VVCOUNTY,VVCITY=:VVCITY,VVAVISNR=:VVAVISNR,VVFBR=:VVFBR,VVLIEFBED=:VVLIEFBED,VVKZKOSTBER=:VVKZKOSTBER,VVLANDU=:VVLANDU,VVPLZU=:VVPLZU,VVORTU=:VVORTU,VVBZU=:VVBZU,VVBZBEZU=:VVBZBEZU,VVCOUNTYU=:VVCOUNTYU,VVCITYU=:VVCITYU,VVLIEFSCHGRP=:VVLIEFSCHGRP,VVVERSDAT=:VVVERSDAT,VVLIEFDAT=:VVLIEFDAT,VVFIXDAT=:VVFIXDAT,VVVERPART=:VVVERPART,VVGUETERNR=:VVGUETERNR,VVKZEINZEL=:VVKZEINZEL,VVEINZTARA=:VVEINZTARA,VVEINZBRUT=:VVEINZBRUT,VVEINZNET=:VVEINZNET,VVANZ=:VVANZ,VVTARA=:VVTARA,VVBRUTTO=:VVBRUTTO,VVNETTO=:VVNETTO,VVVOLUMEN=:VVVOLUMEN,VVANZSTK=:VVANZSTK,VVNETMTR=:VVNETMTR,VVWERT=:VVWERT,VVLB1=:VVLB1,VVANZPAL1=:VVANZPAL1,VVANZAPAL1=:VVANZAPAL1,VVANZRPAL1=:VVANZRPAL1,VVLB2=:VVLB2,VVANZPAL2=:VVANZPAL2,VVANZAPAL2=:VVANZAPAL2,VVANZRPAL2=:VVANZRPAL2,VVLB3=:VVLB3,VVANZPAL3=:VVANZPAL3,VVANZAPAL3=:VVANZAPAL3,VVANZRPAL3=:VVANZRPAL3,VVLB4=:VVLB4,VVANZPAL4=:VVANZPAL4,VVANZAPAL4=:VVANZAPAL4,VVANZRPAL4=:VVANZRPAL4,VVLB5=:VVLB5,VVANZPAL5=:VVANZPAL5,VVANZAPAL5=:VVANZAPAL5,VVANZRPAL5=:VVANZRPAL5,VVLB6=:VVLB6,VVANZPAL6=:VVANZPAL6,VVANZAPAL6=:VVANZAPAL6,VVANZRPAL6=:VVANZRPAL6,VVKOLP=:VVKOLP,VVVPLP=:VVVPLP,VVTPSTA=:VVTPSTA,VVTPMA1=:VVTPMA1,VVTPMAANZ1=:VVTPMAANZ1,VVTPMA2=:VVTPMA2,VVTPMAANZ2=:VVTPMAANZ2,VVGTBS=:VVGTBS,VVGTBK=:VVGTBK,VVKM1=:VVKM1,VVGTBZ=:VVGTBZ,VVKM2=:VVKM2,VVTARIF1=:VVTARIF1,VVORTKL1=:VVORTKL1,VVFRPFL1=:VVFRPFL1,VVLAKL1=:VVLAKL1,VVFRSATZ1=:VVFRSATZ1,VVFRERRECH1=:VVFRERRECH1,VVMARGEP1=:VVMARGEP1,VVMARGEA1=:VVMARGEA1,VVSUMME1=:VVSUMME1,VVTARIF2=:VVTARIF2,VVORTKL2=:VVORTKL2,VVFRPFL2=:VVFRPFL2,VVLAKL2=:VVLAKL2,VVFRSATZ2=:VVFRSATZ2,VVFRERRECH2=:VVFRERRECH2,VVMARGEP2=:VVMARGEP2,VVMARGEA2=:VVMARGEA2,VVSUMME2=:VVSUMME2,VVTARIF3=:VVTARIF3,VVORTKL3=:VVORTKL3,VVFRPFL3=:VVFRPFL3,VVLAKL3=:VVLAKL3,VVFRSATZ3=:VVFRSATZ3,VVFRERRECH3=:VVFRERRECH3,VVMARGEP3=:VVMARGEP3,VVMARGEA3=:VVMARGEA3,VVSUMME3=:VVSUMME3,VVPRAEMIEV=:VVPRAEMIEV,VVPOLICE=:VVPOLICE,VVGDATBIS=:VVGDATBIS,VVWERTV=:VVWERTV,VVWAEHRSLV=:VVWAEHRSLV,VVNEBENKO=:VVNEBENKO,VVWAEHRSLN=:VVWAEHRSLN,VVNACHNA=:VVNACHNA,VVFESTBETR=:VVFESTBETR,VVVERZOLLT=:VVVERZOLLT,VVKZABRFR=:VVKZABRFR,VVZAHLART=:VVZAHLART,VVZAHLBED=:VVZAHLBED,VVKZLSPERR=:VVKZLSPERR,VVANAME1=:VVANAME1,VVANAME2=:VVANAME2,VVASTRASSE=:VVASTRASSE,VVASTRASSE2=:VVASTRASSE2,VVALAND=:VVALAND,VVAPLZ=:VVAPLZ,VVAORT=:VVAORT,VVABZ=:VVABZ,VVABZBEZ=:VVABZBEZ,VVACOUNTY=:VVACOUNTY,VVACITY=:VVACITY,VVKUNDNRV=:VVKUNDNRV,VVADRSLV=:VVADRSLV,VVKUNDNRE=:VVKUNDNRE,VVEMPFKZ=:VVEMPFKZ,VVADRSLL=:VVADRSLL,VVADRSLO=:VVADRSLO,VVKUNDNRVF=:VVKUNDNRVF,VVADRSLKVF=:VVADRSLKVF,VVADRSLLVF=:VVADRSLLVF,VVKUNDNRR=:VVKUNDNRR,VVADRSLKR=:VVADRSLKR,VVADRSLLR=:VVADRSLLR,VVKUNDNRF=:VVKUNDNRF,VVADRSLKF=:VVADRSLKF,VVADRSLLF=:VVADRSLLF,VVANTEILF=:VVANTEILF,VVPI=:VVPI,VVET=:VVET,VVLS=:VVLS,VVPA=:VVPA,VVLA=:VVLA,VVFR=:VVFR,VVAV=:VVAV,VVDECKBLATT=:VVDECKBLATT,VVLIEFSCHPOS=:VVLIEFSCHPOS,VVLPACKNR=:VVLPACKNR,VVANZTLIEF=:VVANZTLIEF,VVANZTLIEFR=:VVANZTLIEFR,VVANZTLIEFB=:VVANZTLIEFB,VVLIEFTERM=:VVLIEFTERM,VVFRACHTBE=:VVFRACHTBE,VVVB=:VVVB,VVKZKUNDV=:VVKZKUNDV,VVZONE=:VVZONE,VVKGBIS=:VVKGBIS,VVKDVKL=:VVKDVKL,VVADRSLLUR=:VVADRSLLUR,VVVALUTA=:VVVALUTA,VVVALDAT=:VVVALDAT,VVEKON=:VVEKON,VVVERSIBE=:VVVERSIBE,VVVSTK=:VVVSTK,VVLSTKPA=:VVLSTKPA,VVPAUFKRS=:VVPAUFKRS,VVPAUFLFD=:VVPAUFLFD,VVPAUFPOS=:VVPAUFPOS,VVVERPKOST=:VVVERPKOST,VVKOSTBGR=:VVKOSTBGR,VVVERPKOSTE=:VVVERPKOSTE,VVLIEFNR=:VVLIEFNR,VVRENR=:VVRENR,VVREPOS=:VVREPOS,VVREDAT=:VVREDAT,VVFRNETTO=:VVFRNETTO,VVFRKSTA=:VVFRKSTA,VVZOLLPAP=:VVZOLLPAP,VVPROGRP=:VVPROGRP,VVUEBKZ=:VVUEBKZ,VVDROFT=:VVDROFT,VVKREDLIM=:VVKREDLIM,VVSWING=:VVSWING,VVRAITING=:VVRAITING,VVVERS=:VVVERS,VVKREDBIS=:VVKREDBIS,VVKREDVON=:VVKREDVON,VVLUEBKZ=:VVLUEBKZ,VVFRDAT=:VVFRDAT,VVFRZEIT=:VVFRZEIT,VVFRBENID=:VVFRBENID,VVKUNDNRRE=:VVKUNDNRRE,VVLIEFART=:VVLIEFART,VVKTRANSDAT=:VVKTRANSDAT,VVKTRANSUHR=:VVKTRANSUHR,VVKTRANSBEN=:VVKTRANSBEN,VVKTRANSSTA=:VVKTRANSSTA,VVSTRANSDATA=:VVSTRANSDATA,VVSTRANSUHRA=:VVSTRANSUHRA,VVSTRANSERL=:VVSTRANSERL,VVSTRANSDATE=:VVSTRANSDATE,VVSTRANSUHRE=:VVSTRANSUHRE,VVETRANSDAT=:VVETRANSDAT,VVETRANSUHR=:VVETRANSUHR,VVETRANSBEN=:VVETRANSBEN,VVAKTKZ=:VVAKTKZ,VVPSTKKZ=:VVPSTKKZ,VVANZVP=:VVANZVP,VVWAEHRSL=:VVWAEHRSL,VVHWAEHRSL=:VVHWAEHRSL,VVHEUROKURS=:VVHEUROKURS,VVHEUROKURSVK=:VVHEUROKURSVK,VVFEUROKURS=:VVFEUROKURS,VVFEUROKURSVK=:VVFEUROKURSVK,VVLOHNKD=:VVLOHNKD,VVARCHKZ=:VVARCHKZ,VVARCHDAT=:VVARCHDAT,VVARCHBEL=:VVARCHBEL,VVSEQUNO=:VVSEQUNO,VVLFDPN=:VVLFDPN,VVARTGRP=:VVARTGRP,VVAETINEU=:VVAETINEU,VVPTARIF=:VVPTARIF,VVANSPRECH=:VVANSPRECH,VVANSPZUS=:VVANSPZUS,VVTRANSSEQ=:VVTRANSSEQ,VVEDI=:VVEDI,VVEDIDAT=:VVEDIDAT,VVQUITTAIO=:VVQUITTAIO,VVGESMTR=:VVGESMTR,VVLOAD=:VVLOAD,VVFILLER=:VVFILLER,VVAENDZL=:VVAENDZL,VVAENDBEN=:VVAENDBEN,VVAENDDAT=:VVAENDDAT,VVNEUBEN=:VVNEUBEN,VVNEUDAT=:VVNEUDAT WHERE    VVMANDANT=:VVMANDANT AND VVLIEFSCH=:VVLIEFSCH";

            // ToString turns a DBNull cell into an empty string, so a null key becomes an empty
            // string rather than a database NULL. The indexer reads the row's current version. If
            // the caller edited VVMANDANT in the row, the WHERE clause looks for the edited value,
            // not the one the row was loaded with.
            cmd.Parameters.Add("VVMANDANT", OracleType.NVarChar).Value = dwData["VVMANDANT"].ToString();
            // This second key completes the WHERE match. If no VVLIEF row has this VVMANDANT and
            // VVLIEFSCH pair, the UPDATE changes nothing. No affected-row count is read in this
            // method, so that case raises no error here.
            cmd.Parameters.Add("VVLIEFSCH", OracleType.NVarChar).Value = dwData["VVLIEFSCH"].ToString();
            // Every remaining column follows the same pattern: read the cell by name, call
            // ToString, bind it as NVarChar. Numbers and dates therefore reach Oracle as text,
            // formatted by the current thread culture. For example, a decimal cell holding 12.5
            // becomes "12,5" under a German culture and "12.5" under an English one, and Oracle
            // then has to convert that text for the column's real type.
            cmd.Parameters.Add("VVLO", OracleType.NVarChar).Value = dwData["VVLO"].ToString();
            // VVPRODST1 to VVPRODST9 form one numbered run of nine parameters, in the same order
            // as in the SET list. Named binding means this order is not what ties a value to its
            // placeholder. Keeping the order identical still lets the two lists be compared column
            // by column when one of them changes.
            cmd.Parameters.Add("VVPRODST1", OracleType.NVarChar).Value = dwData["VVPRODST1"].ToString();
            cmd.Parameters.Add("VVPRODST2", OracleType.NVarChar).Value = dwData["VVPRODST2"].ToString();
            cmd.Parameters.Add("VVPRODST3", OracleType.NVarChar).Value = dwData["VVPRODST3"].ToString();
            cmd.Parameters.Add("VVPRODST4", OracleType.NVarChar).Value = dwData["VVPRODST4"].ToString();
            cmd.Parameters.Add("VVPRODST5", OracleType.NVarChar).Value = dwData["VVPRODST5"].ToString();
            cmd.Parameters.Add("VVPRODST6", OracleType.NVarChar).Value = dwData["VVPRODST6"].ToString();
            cmd.Parameters.Add("VVPRODST7", OracleType.NVarChar).Value = dwData["VVPRODST7"].ToString();
            cmd.Parameters.Add("VVPRODST8", OracleType.NVarChar).Value = dwData["VVPRODST8"].ToString();
            cmd.Parameters.Add("VVPRODST9", OracleType.NVarChar).Value = dwData["VVPRODST9"].ToString();
            cmd.Parameters.Add("VVLIEFSCHTYP", OracleType.NVarChar).Value = dwData["VVLIEFSCHTYP"].ToString();
            cmd.Parameters.Add("VVKZINLEXP", OracleType.NVarChar).Value = dwData["VVKZINLEXP"].ToString();
            cmd.Parameters.Add("VVSTATUS", OracleType.NVarChar).Value = dwData["VVSTATUS"].ToString();
            // VVVERSART and VVSPED come as a plain pair, followed by a U-suffixed pair and a
            // V-suffixed pair, so three pairs in all. Each of the six is bound independently, so
            // an empty cell in one suffix variant does not affect the others.
            cmd.Parameters.Add("VVVERSART", OracleType.NVarChar).Value = dwData["VVVERSART"].ToString();
            cmd.Parameters.Add("VVSPED", OracleType.NVarChar).Value = dwData["VVSPED"].ToString();
            cmd.Parameters.Add("VVVERSARTU", OracleType.NVarChar).Value = dwData["VVVERSARTU"].ToString();
            cmd.Parameters.Add("VVSPEDU", OracleType.NVarChar).Value = dwData["VVSPEDU"].ToString();
            cmd.Parameters.Add("VVVERSARTV", OracleType.NVarChar).Value = dwData["VVVERSARTV"].ToString();
            cmd.Parameters.Add("VVSPEDV", OracleType.NVarChar).Value = dwData["VVSPEDV"].ToString();
            cmd.Parameters.Add("VVEBDAT", OracleType.NVarChar).Value = dwData["VVEBDAT"].ToString();
            cmd.Parameters.Add("VVKZEBBUCH", OracleType.NVarChar).Value = dwData["VVKZEBBUCH"].ToString();
            // VVLAND through VVCITY is a block of seven columns. The same seven names return with
            // a U suffix below and again with an A after the VV prefix, so an edit to one block
            // usually has a twin in the other two.
            cmd.Parameters.Add("VVLAND", OracleType.NVarChar).Value = dwData["VVLAND"].ToString();
            cmd.Parameters.Add("VVPLZ", OracleType.NVarChar).Value = dwData["VVPLZ"].ToString();
            cmd.Parameters.Add("VVORT", OracleType.NVarChar).Value = dwData["VVORT"].ToString();
            cmd.Parameters.Add("VVBZ", OracleType.NVarChar).Value = dwData["VVBZ"].ToString();
            cmd.Parameters.Add("VVBZBEZ", OracleType.NVarChar).Value = dwData["VVBZBEZ"].ToString();
            cmd.Parameters.Add("VVCOUNTY", OracleType.NVarChar).Value = dwData["VVCOUNTY"].ToString();
            cmd.Parameters.Add("VVCITY", OracleType.NVarChar).Value = dwData["VVCITY"].ToString();
            cmd.Parameters.Add("VVAVISNR", OracleType.NVarChar).Value = dwData["VVAVISNR"].ToString();
            cmd.Parameters.Add("VVFBR", OracleType.NVarChar).Value = dwData["VVFBR"].ToString();
            cmd.Parameters.Add("VVLIEFBED", OracleType.NVarChar).Value = dwData["VVLIEFBED"].ToString();
            cmd.Parameters.Add("VVKZKOSTBER", OracleType.NVarChar).Value = dwData["VVKZKOSTBER"].ToString();
            // This block is the U-suffixed copy of the seven columns VVLAND to VVCITY above, in
            // the same order. Renaming a column in either block means touching the SQL text and
            // this Add call together.
            cmd.Parameters.Add("VVLANDU", OracleType.NVarChar).Value = dwData["VVLANDU"].ToString();
            cmd.Parameters.Add("VVPLZU", OracleType.NVarChar).Value = dwData["VVPLZU"].ToString();
            cmd.Parameters.Add("VVORTU", OracleType.NVarChar).Value = dwData["VVORTU"].ToString();
            cmd.Parameters.Add("VVBZU", OracleType.NVarChar).Value = dwData["VVBZU"].ToString();
            cmd.Parameters.Add("VVBZBEZU", OracleType.NVarChar).Value = dwData["VVBZBEZU"].ToString();
            cmd.Parameters.Add("VVCOUNTYU", OracleType.NVarChar).Value = dwData["VVCOUNTYU"].ToString();
            cmd.Parameters.Add("VVCITYU", OracleType.NVarChar).Value = dwData["VVCITYU"].ToString();
            cmd.Parameters.Add("VVLIEFSCHGRP", OracleType.NVarChar).Value = dwData["VVLIEFSCHGRP"].ToString();
            // VVVERSDAT, VVLIEFDAT and VVFIXDAT reach Oracle as ToString text like every other
            // value. If the DataTable types these columns as DateTime, the culture-dependent
            // string form is what Oracle receives and must convert.
            cmd.Parameters.Add("VVVERSDAT", OracleType.NVarChar).Value = dwData["VVVERSDAT"].ToString();
            cmd.Parameters.Add("VVLIEFDAT", OracleType.NVarChar).Value = dwData["VVLIEFDAT"].ToString();
            cmd.Parameters.Add("VVFIXDAT", OracleType.NVarChar).Value = dwData["VVFIXDAT"].ToString();
            cmd.Parameters.Add("VVVERPART", OracleType.NVarChar).Value = dwData["VVVERPART"].ToString();
            cmd.Parameters.Add("VVGUETERNR", OracleType.NVarChar).Value = dwData["VVGUETERNR"].ToString();
            cmd.Parameters.Add("VVKZEINZEL", OracleType.NVarChar).Value = dwData["VVKZEINZEL"].ToString();
            // These rows bind the VVEINZ trio, then VVANZ, the VVTARA, VVBRUTTO and VVNETTO triple
            // and further quantity columns. All of them are bound as NVarChar, so the
            // decimal-separator example above applies to each of them.
            cmd.Parameters.Add("VVEINZTARA", OracleType.NVarChar).Value = dwData["VVEINZTARA"].ToString();
            cmd.Parameters.Add("VVEINZBRUT", OracleType.NVarChar).Value = dwData["VVEINZBRUT"].ToString();
            cmd.Parameters.Add("VVEINZNET", OracleType.NVarChar).Value = dwData["VVEINZNET"].ToString();
            cmd.Parameters.Add("VVANZ", OracleType.NVarChar).Value = dwData["VVANZ"].ToString();
            cmd.Parameters.Add("VVTARA", OracleType.NVarChar).Value = dwData["VVTARA"].ToString();
            cmd.Parameters.Add("VVBRUTTO", OracleType.NVarChar).Value = dwData["VVBRUTTO"].ToString();
            cmd.Parameters.Add("VVNETTO", OracleType.NVarChar).Value = dwData["VVNETTO"].ToString();
            cmd.Parameters.Add("VVVOLUMEN", OracleType.NVarChar).Value = dwData["VVVOLUMEN"].ToString();
            cmd.Parameters.Add("VVANZSTK", OracleType.NVarChar).Value = dwData["VVANZSTK"].ToString();
            cmd.Parameters.Add("VVNETMTR", OracleType.NVarChar).Value = dwData["VVNETMTR"].ToString();
            cmd.Parameters.Add("VVWERT", OracleType.NVarChar).Value = dwData["VVWERT"].ToString();
            // VVLB1 opens six numbered groups, for suffixes 1 to 6. Each group binds VVLB,
            // VVANZPAL, VVANZAPAL and VVANZRPAL with the same digit. A seventh group would need
            // four new SET entries and four new Add calls following this pattern.
            cmd.Parameters.Add("VVLB1", OracleType.NVarChar).Value = dwData["VVLB1"].ToString();
            cmd.Parameters.Add("VVANZPAL1", OracleType.NVarChar).Value = dwData["VVANZPAL1"].ToString();
            cmd.Parameters.Add("VVANZAPAL1", OracleType.NVarChar).Value = dwData["VVANZAPAL1"].ToString();
            cmd.Parameters.Add("VVANZRPAL1", OracleType.NVarChar).Value = dwData["VVANZRPAL1"].ToString();
            cmd.Parameters.Add("VVLB2", OracleType.NVarChar).Value = dwData["VVLB2"].ToString();
            cmd.Parameters.Add("VVANZPAL2", OracleType.NVarChar).Value = dwData["VVANZPAL2"].ToString();
            cmd.Parameters.Add("VVANZAPAL2", OracleType.NVarChar).Value = dwData["VVANZAPAL2"].ToString();
            cmd.Parameters.Add("VVANZRPAL2", OracleType.NVarChar).Value = dwData["VVANZRPAL2"].ToString();
            cmd.Parameters.Add("VVLB3", OracleType.NVarChar).Value = dwData["VVLB3"].ToString();
            cmd.Parameters.Add("VVANZPAL3", OracleType.NVarChar).Value = dwData["VVANZPAL3"].ToString();
            cmd.Parameters.Add("VVANZAPAL3", OracleType.NVarChar).Value = dwData["VVANZAPAL3"].ToString();
            cmd.Parameters.Add("VVANZRPAL3", OracleType.NVarChar).Value = dwData["VVANZRPAL3"].ToString();
            cmd.Parameters.Add("VVLB4", OracleType.NVarChar).Value = dwData["VVLB4"].ToString();
            cmd.Parameters.Add("VVANZPAL4", OracleType.NVarChar).Value = dwData["VVANZPAL4"].ToString();
            cmd.Parameters.Add("VVANZAPAL4", OracleType.NVarChar).Value = dwData["VVANZAPAL4"].ToString();
            cmd.Parameters.Add("VVANZRPAL4", OracleType.NVarChar).Value = dwData["VVANZRPAL4"].ToString();
            cmd.Parameters.Add("VVLB5", OracleType.NVarChar).Value = dwData["VVLB5"].ToString();
            cmd.Parameters.Add("VVANZPAL5", OracleType.NVarChar).Value = dwData["VVANZPAL5"].ToString();
            cmd.Parameters.Add("VVANZAPAL5", OracleType.NVarChar).Value = dwData["VVANZAPAL5"].ToString();
            cmd.Parameters.Add("VVANZRPAL5", OracleType.NVarChar).Value = dwData["VVANZRPAL5"].ToString();
            cmd.Parameters.Add("VVLB6", OracleType.NVarChar).Value = dwData["VVLB6"].ToString();
            cmd.Parameters.Add("VVANZPAL6", OracleType.NVarChar).Value = dwData["VVANZPAL6"].ToString();
            cmd.Parameters.Add("VVANZAPAL6", OracleType.NVarChar).Value = dwData["VVANZAPAL6"].ToString();
            cmd.Parameters.Add("VVANZRPAL6", OracleType.NVarChar).Value = dwData["VVANZRPAL6"].ToString();
            // VVKOLP to VVKM2 are bound singly between the numbered groups. VVTPMA and VVTPMAANZ
            // repeat for suffixes 1 and 2, and VVKM 1 and 2 are interleaved with the VVGTB columns
            // exactly as in the SET list.
            cmd.Parameters.Add("VVKOLP", OracleType.NVarChar).Value = dwData["VVKOLP"].ToString();
            cmd.Parameters.Add("VVVPLP", OracleType.NVarChar).Value = dwData["VVVPLP"].ToString();
            cmd.Parameters.Add("VVTPSTA", OracleType.NVarChar).Value = dwData["VVTPSTA"].ToString();
            cmd.Parameters.Add("VVTPMA1", OracleType.NVarChar).Value = dwData["VVTPMA1"].ToString();
            cmd.Parameters.Add("VVTPMAANZ1", OracleType.NVarChar).Value = dwData["VVTPMAANZ1"].ToString();
            cmd.Parameters.Add("VVTPMA2", OracleType.NVarChar).Value = dwData["VVTPMA2"].ToString();
            cmd.Parameters.Add("VVTPMAANZ2", OracleType.NVarChar).Value = dwData["VVTPMAANZ2"].ToString();
            cmd.Parameters.Add("VVGTBS", OracleType.NVarChar).Value = dwData["VVGTBS"].ToString();
            cmd.Parameters.Add("VVGTBK", OracleType.NVarChar).Value = dwData["VVGTBK"].ToString();
            cmd.Parameters.Add("VVKM1", OracleType.NVarChar).Value = dwData["VVKM1"].ToString();
            cmd.Parameters.Add("VVGTBZ", OracleType.NVarChar).Value = dwData["VVGTBZ"].ToString();
            cmd.Parameters.Add("VVKM2", OracleType.NVarChar).Value = dwData["VVKM2"].ToString();
            // Group 1 of three numbered groups. Each group binds VVTARIF, VVORTKL, VVFRPFL,
            // VVLAKL, VVFRSATZ, VVFRERRECH, VVMARGEP, VVMARGEA and VVSUMME with the same digit.
            // None of these values is computed here. For example, VVSUMME1 is stored exactly as
            // the row holds it, with no check against the other columns of its group.
            cmd.Parameters.Add("VVTARIF1", OracleType.NVarChar).Value = dwData["VVTARIF1"].ToString();
            cmd.Parameters.Add("VVORTKL1", OracleType.NVarChar).Value = dwData["VVORTKL1"].ToString();
            cmd.Parameters.Add("VVFRPFL1", OracleType.NVarChar).Value = dwData["VVFRPFL1"].ToString();
            cmd.Parameters.Add("VVLAKL1", OracleType.NVarChar).Value = dwData["VVLAKL1"].ToString();
            cmd.Parameters.Add("VVFRSATZ1", OracleType.NVarChar).Value = dwData["VVFRSATZ1"].ToString();
            cmd.Parameters.Add("VVFRERRECH1", OracleType.NVarChar).Value = dwData["VVFRERRECH1"].ToString();
            cmd.Parameters.Add("VVMARGEP1", OracleType.NVarChar).Value = dwData["VVMARGEP1"].ToString();
            cmd.Parameters.Add("VVMARGEA1", OracleType.NVarChar).Value = dwData["VVMARGEA1"].ToString();
            cmd.Parameters.Add("VVSUMME1", OracleType.NVarChar).Value = dwData["VVSUMME1"].ToString();
            // Group 2 repeats the nine names of group 1 with the digit 2, in the same order. A
            // column added to one group is not added to the others automatically.
            cmd.Parameters.Add("VVTARIF2", OracleType.NVarChar).Value = dwData["VVTARIF2"].ToString();
            cmd.Parameters.Add("VVORTKL2", OracleType.NVarChar).Value = dwData["VVORTKL2"].ToString();
            cmd.Parameters.Add("VVFRPFL2", OracleType.NVarChar).Value = dwData["VVFRPFL2"].ToString();
            cmd.Parameters.Add("VVLAKL2", OracleType.NVarChar).Value = dwData["VVLAKL2"].ToString();
            cmd.Parameters.Add("VVFRSATZ2", OracleType.NVarChar).Value = dwData["VVFRSATZ2"].ToString();
            cmd.Parameters.Add("VVFRERRECH2", OracleType.NVarChar).Value = dwData["VVFRERRECH2"].ToString();
            cmd.Parameters.Add("VVMARGEP2", OracleType.NVarChar).Value = dwData["VVMARGEP2"].ToString();
            cmd.Parameters.Add("VVMARGEA2", OracleType.NVarChar).Value = dwData["VVMARGEA2"].ToString();
            cmd.Parameters.Add("VVSUMME2", OracleType.NVarChar).Value = dwData["VVSUMME2"].ToString();
            // Group 3 is the last of the numbered groups, again with the same nine names, here
            // ending in 3.
            cmd.Parameters.Add("VVTARIF3", OracleType.NVarChar).Value = dwData["VVTARIF3"].ToString();
            cmd.Parameters.Add("VVORTKL3", OracleType.NVarChar).Value = dwData["VVORTKL3"].ToString();
            cmd.Parameters.Add("VVFRPFL3", OracleType.NVarChar).Value = dwData["VVFRPFL3"].ToString();
            cmd.Parameters.Add("VVLAKL3", OracleType.NVarChar).Value = dwData["VVLAKL3"].ToString();
            cmd.Parameters.Add("VVFRSATZ3", OracleType.NVarChar).Value = dwData["VVFRSATZ3"].ToString();
            cmd.Parameters.Add("VVFRERRECH3", OracleType.NVarChar).Value = dwData["VVFRERRECH3"].ToString();
            cmd.Parameters.Add("VVMARGEP3", OracleType.NVarChar).Value = dwData["VVMARGEP3"].ToString();
            cmd.Parameters.Add("VVMARGEA3", OracleType.NVarChar).Value = dwData["VVMARGEA3"].ToString();
            cmd.Parameters.Add("VVSUMME3", OracleType.NVarChar).Value = dwData["VVSUMME3"].ToString();
            // From here on the columns are single, apart from the address blocks further down.
            // Each of them follows the read, ToString and NVarChar pattern with no special case.
            cmd.Parameters.Add("VVPRAEMIEV", OracleType.NVarChar).Value = dwData["VVPRAEMIEV"].ToString();
            cmd.Parameters.Add("VVPOLICE", OracleType.NVarChar).Value = dwData["VVPOLICE"].ToString();
            cmd.Parameters.Add("VVGDATBIS", OracleType.NVarChar).Value = dwData["VVGDATBIS"].ToString();
            cmd.Parameters.Add("VVWERTV", OracleType.NVarChar).Value = dwData["VVWERTV"].ToString();
            cmd.Parameters.Add("VVWAEHRSLV", OracleType.NVarChar).Value = dwData["VVWAEHRSLV"].ToString();
            cmd.Parameters.Add("VVNEBENKO", OracleType.NVarChar).Value = dwData["VVNEBENKO"].ToString();
            cmd.Parameters.Add("VVWAEHRSLN", OracleType.NVarChar).Value = dwData["VVWAEHRSLN"].ToString();
            cmd.Parameters.Add("VVNACHNA", OracleType.NVarChar).Value = dwData["VVNACHNA"].ToString();
            cmd.Parameters.Add("VVFESTBETR", OracleType.NVarChar).Value = dwData["VVFESTBETR"].ToString();
            cmd.Parameters.Add("VVVERZOLLT", OracleType.NVarChar).Value = dwData["VVVERZOLLT"].ToString();
            cmd.Parameters.Add("VVKZABRFR", OracleType.NVarChar).Value = dwData["VVKZABRFR"].ToString();
            cmd.Parameters.Add("VVZAHLART", OracleType.NVarChar).Value = dwData["VVZAHLART"].ToString();
            cmd.Parameters.Add("VVZAHLBED", OracleType.NVarChar).Value = dwData["VVZAHLBED"].ToString();
            cmd.Parameters.Add("VVKZLSPERR", OracleType.NVarChar).Value = dwData["VVKZLSPERR"].ToString();
            cmd.Parameters.Add("VVANAME1", OracleType.NVarChar).Value = dwData["VVANAME1"].ToString();
            cmd.Parameters.Add("VVANAME2", OracleType.NVarChar).Value = dwData["VVANAME2"].ToString();
            cmd.Parameters.Add("VVASTRASSE", OracleType.NVarChar).Value = dwData["VVASTRASSE"].ToString();
            cmd.Parameters.Add("VVASTRASSE2", OracleType.NVarChar).Value = dwData["VVASTRASSE2"].ToString();
            // This block is the third copy of the seven address-style columns, written VVALAND
            // through VVACITY. It sits after VVANAME1, VVANAME2, VVASTRASSE and VVASTRASSE2 and
            // keeps the order of the blocks above.
            cmd.Parameters.Add("VVALAND", OracleType.NVarChar).Value = dwData["VVALAND"].ToString();
            cmd.Parameters.Add("VVAPLZ", OracleType.NVarChar).Value = dwData["VVAPLZ"].ToString();
            cmd.Parameters.Add("VVAORT", OracleType.NVarChar).Value = dwData["VVAORT"].ToString();
            cmd.Parameters.Add("VVABZ", OracleType.NVarChar).Value = dwData["VVABZ"].ToString();
            cmd.Parameters.Add("VVABZBEZ", OracleType.NVarChar).Value = dwData["VVABZBEZ"].ToString();
            cmd.Parameters.Add("VVACOUNTY", OracleType.NVarChar).Value = dwData["VVACOUNTY"].ToString();
            cmd.Parameters.Add("VVACITY", OracleType.NVarChar).Value = dwData["VVACITY"].ToString();
            // The VVKUNDNR and VVADRSL columns come in several suffix families: V, E, L, O, VF, R
            // and F. Within a family they are bound next to each other, just as they stand in the
            // SET list, which makes a missing partner easy to spot.
            cmd.Parameters.Add("VVKUNDNRV", OracleType.NVarChar).Value = dwData["VVKUNDNRV"].ToString();
            cmd.Parameters.Add("VVADRSLV", OracleType.NVarChar).Value = dwData["VVADRSLV"].ToString();
            cmd.Parameters.Add("VVKUNDNRE", OracleType.NVarChar).Value = dwData["VVKUNDNRE"].ToString();
            cmd.Parameters.Add("VVEMPFKZ", OracleType.NVarChar).Value = dwData["VVEMPFKZ"].ToString();
            cmd.Parameters.Add("VVADRSLL", OracleType.NVarChar).Value = dwData["VVADRSLL"].ToString();
            cmd.Parameters.Add("VVADRSLO", OracleType.NVarChar).Value = dwData["VVADRSLO"].ToString();
            cmd.Parameters.Add("VVKUNDNRVF", OracleType.NVarChar).Value = dwData["VVKUNDNRVF"].ToString();
            cmd.Parameters.Add("VVADRSLKVF", OracleType.NVarChar).Value = dwData["VVADRSLKVF"].ToString();
            cmd.Parameters.Add("VVADRSLLVF", OracleType.NVarChar).Value = dwData["VVADRSLLVF"].ToString();
            cmd.Parameters.Add("VVKUNDNRR", OracleType.NVarChar).Value = dwData["VVKUNDNRR"].ToString();
            cmd.Parameters.Add("VVADRSLKR", OracleType.NVarChar).Value = dwData["VVADRSLKR"].ToString();
            cmd.Parameters.Add("VVADRSLLR", OracleType.NVarChar).Value = dwData["VVADRSLLR"].ToString();
            cmd.Parameters.Add("VVKUNDNRF", OracleType.NVarChar).Value = dwData["VVKUNDNRF"].ToString();
            cmd.Parameters.Add("VVADRSLKF", OracleType.NVarChar).Value = dwData["VVADRSLKF"].ToString();
            cmd.Parameters.Add("VVADRSLLF", OracleType.NVarChar).Value = dwData["VVADRSLLF"].ToString();
            cmd.Parameters.Add("VVANTEILF", OracleType.NVarChar).Value = dwData["VVANTEILF"].ToString();
            // VVPI, VVET, VVLS, VVPA, VVLA, VVFR and VVAV are short two-letter-suffix columns.
            // They are bound like the rest, so an empty cell in any of them turns into an empty
            // string.
            cmd.Parameters.Add("VVPI", OracleType.NVarChar).Value = dwData["VVPI"].ToString();
            cmd.Parameters.Add("VVET", OracleType.NVarChar).Value = dwData["VVET"].ToString();
            cmd.Parameters.Add("VVLS", OracleType.NVarChar).Value = dwData["VVLS"].ToString();
            cmd.Parameters.Add("VVPA", OracleType.NVarChar).Value = dwData["VVPA"].ToString();
            cmd.Parameters.Add("VVLA", OracleType.NVarChar).Value = dwData["VVLA"].ToString();
            cmd.Parameters.Add("VVFR", OracleType.NVarChar).Value = dwData["VVFR"].ToString();
            cmd.Parameters.Add("VVAV", OracleType.NVarChar).Value = dwData["VVAV"].ToString();
            cmd.Parameters.Add("VVDECKBLATT", OracleType.NVarChar).Value = dwData["VVDECKBLATT"].ToString();
            cmd.Parameters.Add("VVLIEFSCHPOS", OracleType.NVarChar).Value = dwData["VVLIEFSCHPOS"].ToString();
            cmd.Parameters.Add("VVLPACKNR", OracleType.NVarChar).Value = dwData["VVLPACKNR"].ToString();
            // VVANZTLIEF is followed by its R- and B-suffixed variants. All three are bound
            // separately, and none is derived from the others in this method.
            cmd.Parameters.Add("VVANZTLIEF", OracleType.NVarChar).Value = dwData["VVANZTLIEF"].ToString();
            cmd.Parameters.Add("VVANZTLIEFR", OracleType.NVarChar).Value = dwData["VVANZTLIEFR"].ToString();
            cmd.Parameters.Add("VVANZTLIEFB", OracleType.NVarChar).Value = dwData["VVANZTLIEFB"].ToString();
            cmd.Parameters.Add("VVLIEFTERM", OracleType.NVarChar).Value = dwData["VVLIEFTERM"].ToString();
            cmd.Parameters.Add("VVFRACHTBE", OracleType.NVarChar).Value = dwData["VVFRACHTBE"].ToString();
            cmd.Parameters.Add("VVVB", OracleType.NVarChar).Value = dwData["VVVB"].ToString();
            cmd.Parameters.Add("VVKZKUNDV", OracleType.NVarChar).Value = dwData["VVKZKUNDV"].ToString();
            cmd.Parameters.Add("VVZONE", OracleType.NVarChar).Value = dwData["VVZONE"].ToString();
            cmd.Parameters.Add("VVKGBIS", OracleType.NVarChar).Value = dwData["VVKGBIS"].ToString();
            cmd.Parameters.Add("VVKDVKL", OracleType.NVarChar).Value = dwData["VVKDVKL"].ToString();
            cmd.Parameters.Add("VVADRSLLUR", OracleType.NVarChar).Value = dwData["VVADRSLLUR"].ToString();
            // VVVALUTA and VVVALDAT through VVLIEFNR continue the flat list. As elsewhere, no
            // value is validated, trimmed or defaulted here, so whatever text ToString produces is
            // what the UPDATE writes.
            cmd.Parameters.Add("VVVALUTA", OracleType.NVarChar).Value = dwData["VVVALUTA"].ToString();
            cmd.Parameters.Add("VVVALDAT", OracleType.NVarChar).Value = dwData["VVVALDAT"].ToString();
            cmd.Parameters.Add("VVEKON", OracleType.NVarChar).Value = dwData["VVEKON"].ToString();
            cmd.Parameters.Add("VVVERSIBE", OracleType.NVarChar).Value = dwData["VVVERSIBE"].ToString();
            cmd.Parameters.Add("VVVSTK", OracleType.NVarChar).Value = dwData["VVVSTK"].ToString();
            cmd.Parameters.Add("VVLSTKPA", OracleType.NVarChar).Value = dwData["VVLSTKPA"].ToString();
            cmd.Parameters.Add("VVPAUFKRS", OracleType.NVarChar).Value = dwData["VVPAUFKRS"].ToString();
            cmd.Parameters.Add("VVPAUFLFD", OracleType.NVarChar).Value = dwData["VVPAUFLFD"].ToString();
            cmd.Parameters.Add("VVPAUFPOS", OracleType.NVarChar).Value = dwData["VVPAUFPOS"].ToString();
            cmd.Parameters.Add("VVVERPKOST", OracleType.NVarChar).Value = dwData["VVVERPKOST"].ToString();
            cmd.Parameters.Add("VVKOSTBGR", OracleType.NVarChar).Value = dwData["VVKOSTBGR"].ToString();
            cmd.Parameters.Add("VVVERPKOSTE", OracleType.NVarChar).Value = dwData["VVVERPKOSTE"].ToString();
            // VVLIEFNR, VVRENR, VVREPOS and VVREDAT are bound next to each other as in the SET
            // list. A DBNull in any of them becomes an empty string, not a skipped column, because
            // the UPDATE always writes every column it names.
            cmd.Parameters.Add("VVLIEFNR", OracleType.NVarChar).Value = dwData["VVLIEFNR"].ToString();
            cmd.Parameters.Add("VVRENR", OracleType.NVarChar).Value = dwData["VVRENR"].ToString();
            cmd.Parameters.Add("VVREPOS", OracleType.NVarChar).Value = dwData["VVREPOS"].ToString();
            cmd.Parameters.Add("VVREDAT", OracleType.NVarChar).Value = dwData["VVREDAT"].ToString();
            cmd.Parameters.Add("VVFRNETTO", OracleType.NVarChar).Value = dwData["VVFRNETTO"].ToString();
            cmd.Parameters.Add("VVFRKSTA", OracleType.NVarChar).Value = dwData["VVFRKSTA"].ToString();
            cmd.Parameters.Add("VVZOLLPAP", OracleType.NVarChar).Value = dwData["VVZOLLPAP"].ToString();
            cmd.Parameters.Add("VVPROGRP", OracleType.NVarChar).Value = dwData["VVPROGRP"].ToString();
            cmd.Parameters.Add("VVUEBKZ", OracleType.NVarChar).Value = dwData["VVUEBKZ"].ToString();
            cmd.Parameters.Add("VVDROFT", OracleType.NVarChar).Value = dwData["VVDROFT"].ToString();
            cmd.Parameters.Add("VVKREDLIM", OracleType.NVarChar).Value = dwData["VVKREDLIM"].ToString();
            cmd.Parameters.Add("VVSWING", OracleType.NVarChar).Value = dwData["VVSWING"].ToString();
            cmd.Parameters.Add("VVRAITING", OracleType.NVarChar).Value = dwData["VVRAITING"].ToString();
            cmd.Parameters.Add("VVVERS", OracleType.NVarChar).Value = dwData["VVVERS"].ToString();
            cmd.Parameters.Add("VVKREDBIS", OracleType.NVarChar).Value = dwData["VVKREDBIS"].ToString();
            cmd.Parameters.Add("VVKREDVON", OracleType.NVarChar).Value = dwData["VVKREDVON"].ToString();
            cmd.Parameters.Add("VVLUEBKZ", OracleType.NVarChar).Value = dwData["VVLUEBKZ"].ToString();
            cmd.Parameters.Add("VVFRDAT", OracleType.NVarChar).Value = dwData["VVFRDAT"].ToString();
            cmd.Parameters.Add("VVFRZEIT", OracleType.NVarChar).Value = dwData["VVFRZEIT"].ToString();
            cmd.Parameters.Add("VVFRBENID", OracleType.NVarChar).Value = dwData["VVFRBENID"].ToString();
            cmd.Parameters.Add("VVKUNDNRRE", OracleType.NVarChar).Value = dwData["VVKUNDNRRE"].ToString();
            cmd.Parameters.Add("VVLIEFART", OracleType.NVarChar).Value = dwData["VVLIEFART"].ToString();
            // The transfer columns come in three runs: a K run of date, time, user and status, an
            // S run with A and E suffixed date and time plus VVSTRANSERL, and an E run of date,
            // time and user. They are listed in exactly that order in the SET text.
            cmd.Parameters.Add("VVKTRANSDAT", OracleType.NVarChar).Value = dwData["VVKTRANSDAT"].ToString();
            cmd.Parameters.Add("VVKTRANSUHR", OracleType.NVarChar).Value = dwData["VVKTRANSUHR"].ToString();
            cmd.Parameters.Add("VVKTRANSBEN", OracleType.NVarChar).Value = dwData["VVKTRANSBEN"].ToString();
            cmd.Parameters.Add("VVKTRANSSTA", OracleType.NVarChar).Value = dwData["VVKTRANSSTA"].ToString();
            cmd.Parameters.Add("VVSTRANSDATA", OracleType.NVarChar).Value = dwData["VVSTRANSDATA"].ToString();
            cmd.Parameters.Add("VVSTRANSUHRA", OracleType.NVarChar).Value = dwData["VVSTRANSUHRA"].ToString();
            cmd.Parameters.Add("VVSTRANSERL", OracleType.NVarChar).Value = dwData["VVSTRANSERL"].ToString();
            cmd.Parameters.Add("VVSTRANSDATE", OracleType.NVarChar).Value = dwData["VVSTRANSDATE"].ToString();
            cmd.Parameters.Add("VVSTRANSUHRE", OracleType.NVarChar).Value = dwData["VVSTRANSUHRE"].ToString();
            cmd.Parameters.Add("VVETRANSDAT", OracleType.NVarChar).Value = dwData["VVETRANSDAT"].ToString();
            cmd.Parameters.Add("VVETRANSUHR", OracleType.NVarChar).Value = dwData["VVETRANSUHR"].ToString();
            cmd.Parameters.Add("VVETRANSBEN", OracleType.NVarChar).Value = dwData["VVETRANSBEN"].ToString();
            cmd.Parameters.Add("VVAKTKZ", OracleType.NVarChar).Value = dwData["VVAKTKZ"].ToString();
            cmd.Parameters.Add("VVPSTKKZ", OracleType.NVarChar).Value = dwData["VVPSTKKZ"].ToString();
            cmd.Parameters.Add("VVANZVP", OracleType.NVarChar).Value = dwData["VVANZVP"].ToString();
            // The currency and rate columns VVWAEHRSL through VVFEUROKURSVK are rates or codes
            // bound as text. The culture-formatting example given at VVLO applies directly to the
            // rate values.
            cmd.Parameters.Add("VVWAEHRSL", OracleType.NVarChar).Value = dwData["VVWAEHRSL"].ToString();
            cmd.Parameters.Add("VVHWAEHRSL", OracleType.NVarChar).Value = dwData["VVHWAEHRSL"].ToString();
            cmd.Parameters.Add("VVHEUROKURS", OracleType.NVarChar).Value = dwData["VVHEUROKURS"].ToString();
            cmd.Parameters.Add("VVHEUROKURSVK", OracleType.NVarChar).Value = dwData["VVHEUROKURSVK"].ToString();
            cmd.Parameters.Add("VVFEUROKURS", OracleType.NVarChar).Value = dwData["VVFEUROKURS"].ToString();
            cmd.Parameters.Add("VVFEUROKURSVK", OracleType.NVarChar).Value = dwData["VVFEUROKURSVK"].ToString();
            cmd.Parameters.Add("VVLOHNKD", OracleType.NVarChar).Value = dwData["VVLOHNKD"].ToString();
            // VVARCHKZ, VVARCHDAT and VVARCHBEL form a small run, followed by sequence and
            // position columns. Each is overwritten with the row's current value, even when the
            // caller has not changed it.
            cmd.Parameters.Add("VVARCHKZ", OracleType.NVarChar).Value = dwData["VVARCHKZ"].ToString();
            cmd.Parameters.Add("VVARCHDAT", OracleType.NVarChar).Value = dwData["VVARCHDAT"].ToString();
            cmd.Parameters.Add("VVARCHBEL", OracleType.NVarChar).Value = dwData["VVARCHBEL"].ToString();
            cmd.Parameters.Add("VVSEQUNO", OracleType.NVarChar).Value = dwData["VVSEQUNO"].ToString();
            cmd.Parameters.Add("VVLFDPN", OracleType.NVarChar).Value = dwData["VVLFDPN"].ToString();
            cmd.Parameters.Add("VVARTGRP", OracleType.NVarChar).Value = dwData["VVARTGRP"].ToString();
            cmd.Parameters.Add("VVAETINEU", OracleType.NVarChar).Value = dwData["VVAETINEU"].ToString();
            cmd.Parameters.Add("VVPTARIF", OracleType.NVarChar).Value = dwData["VVPTARIF"].ToString();
            cmd.Parameters.Add("VVANSPRECH", OracleType.NVarChar).Value = dwData["VVANSPRECH"].ToString();
            cmd.Parameters.Add("VVANSPZUS", OracleType.NVarChar).Value = dwData["VVANSPZUS"].ToString();
            cmd.Parameters.Add("VVTRANSSEQ", OracleType.NVarChar).Value = dwData["VVTRANSSEQ"].ToString();
            // VVEDI, VVEDIDAT and the following columns up to VVFILLER are plain copies. VVFILLER
            // is bound like any data column, so its cell must exist in dwData too.
            cmd.Parameters.Add("VVEDI", OracleType.NVarChar).Value = dwData["VVEDI"].ToString();
            cmd.Parameters.Add("VVEDIDAT", OracleType.NVarChar).Value = dwData["VVEDIDAT"].ToString();
            cmd.Parameters.Add("VVQUITTAIO", OracleType.NVarChar).Value = dwData["VVQUITTAIO"].ToString();
            cmd.Parameters.Add("VVGESMTR", OracleType.NVarChar).Value = dwData["VVGESMTR"].ToString();
            cmd.Parameters.Add("VVLOAD", OracleType.NVarChar).Value = dwData["VVLOAD"].ToString();
            cmd.Parameters.Add("VVFILLER", OracleType.NVarChar).Value = dwData["VVFILLER"].ToString();
            // The last five parameters are VVAENDZL, VVAENDBEN, VVAENDDAT, VVNEUBEN and VVNEUDAT.
            // They are taken from the row as they stand, with no counter increment and no current
            // time filled in here. Any such value has to be set in dwData before this method is
            // called.
            cmd.Parameters.Add("VVAENDZL", OracleType.NVarChar).Value = dwData["VVAENDZL"].ToString();
            cmd.Parameters.Add("VVAENDBEN", OracleType.NVarChar).Value = dwData["VVAENDBEN"].ToString();
            cmd.Parameters.Add("VVAENDDAT", OracleType.NVarChar).Value = dwData["VVAENDDAT"].ToString();
            cmd.Parameters.Add("VVNEUBEN", OracleType.NVarChar).Value = dwData["VVNEUBEN"].ToString();
            cmd.Parameters.Add("VVNEUDAT", OracleType.NVarChar).Value = dwData["VVNEUDAT"].ToString();
            
            // Only after every parameter has been added is the command handed to Connect2Proxy.
            // Moving this call earlier would pass a statement with unbound variables. Because
            // Connect2Proxy receives the whole command, the SQL text and the parameter collection
            // stay together as one unit wherever it is sent.
            Connect2Proxy(cmd);

        }

    }
}
