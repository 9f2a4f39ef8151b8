/*
 * Writes one row of the KUNDVER table back to the Oracle database from the current values of a
 * DataRow. UpdateKUNDVER builds a single UPDATE statement whose SET list names the table's columns
 * and whose WHERE clause matches on KDVMANDANT, KDVKUNDNR, KDVVB and KDVVG. It binds each
 * placeholder to the row's column of the same name, converted to text. The finished command is not
 * run here but is passed to Connect2Proxy. The caller must supply a row that holds every column
 * named in the statement.
 */
using System.Data;
using System.Data.OracleClient;
using WPFExcelReport;
 
namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : BaseFunction
    {
        /// <summary>
        /// Only the row's current values are read; its RowState and original values play no part,
        /// so the record is located by the key the row holds now. DataRow's string indexer throws
        /// ArgumentException for a column name the row's table lacks. A row loaded by a narrower
        /// SELECT therefore fails during parameter binding, before Connect2Proxy is reached.
        /// </summary>
        public void UpdateKUNDVER(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet dsD100 = new DataSet();
                    // The command comes from OracleDB, so whatever connection and transaction that
                    // object carries go with it into Connect2Proxy.
                    OracleCommand cmdD100 = OracleDB.CreateCommand();
                    // KDVMANDANT, KDVKUNDNR, KDVVB and KDVVG each use one placeholder name in both
                    // SET and WHERE. A single bound value therefore both selects the record and is
                    // written back to it, so this method cannot change those four columns. If no
                    // record matches that combination, the statement updates zero rows and inserts
                    // nothing. To add a column, put a COL=:COL pair in this text and a
                    // Parameters.Add below with exactly the same name.
                    cmdD100.CommandText = "UPDATE KUNDVER SET KDVMANDANT=:KDVMANDANT,KDVKUNDNR=:KDVKUNDNR,KDVVB=:KDVVB,KDVVG=:KDVVG,KDVSTAKZ=:KDVSTAKZ,KDVSTADAT=:KDVSTADAT,KDVWAEHRSL=:KDVWAEHRSL,KDVZAHLBED=:KDVZAHLBED,KDVEKON=:KDVEKON,KDVKDVKL=:KDVKDVKL,KDVVALUTA=:KDVVALUTA,KDVSTEUER=:KDVSTEUER,KDVLIEFBED=:KDVLIEFBED,KDVLANDU=:KDVLANDU,KDVPLZU=:KDVPLZU,KDVORTU=:KDVORTU,KDVBZU=:KDVBZU,KDVBZBEZU=:KDVBZBEZU,KDVCOUNTRY=:KDVCOUNTRY,KDVCITY=:KDVCITY,KDVPREISGRP=:KDVPREISGRP,KDVMINDST=:KDVMINDST,KDVSTDBON=:KDVSTDBON,KDVLIEFKOMP=:KDVLIEFKOMP,KDVLIEFAUTO=:KDVLIEFAUTO,KDVABNGRP=:KDVABNGRP,KDVABSSCHL=:KDVABSSCHL,KDVMUSTER=:KDVMUSTER,KDVKOLLZYKL=:KDVKOLLZYKL,KDVBONVON=:KDVBONVON,KDVBONIN=:KDVBONIN,KDVBONBIS=:KDVBONBIS,KDVABRVB=:KDVABRVB,KDVABRVG=:KDVABRVG,KDVRABABRKZ=:KDVRABABRKZ,KDVBONABRKZ=:KDVBONABRKZ,KDVGBABRKZ=:KDVGBABRKZ,KDVFBABRKZ=:KDVFBABRKZ,KDVVBABRKZ=:KDVVBABRKZ,KDVGABONA=:KDVGABONA,KDVGABONP=:KDVGABONP,KDVFIXBONP=:KDVFIXBONP,KDVVORBONP=:KDVVORBONP,KDVRABART1=:KDVRABART1,KDVRABPROZ1=:KDVRABPROZ1,KDVRABART2=:KDVRABART2,KDVRABPROZ2=:KDVRABPROZ2,KDVRABART3=:KDVRABART3,KDVRABPROZ3=:KDVRABPROZ3,KDVRABART4=:KDVRABART4,KDVRABPROZ4=:KDVRABPROZ4,KDVRABART5=:KDVRABART5,KDVRABPROZ5=:KDVRABPROZ5,KDVBONWE1=:KDVBONWE1,KDVBONP1=:KDVBONP1,KDVBONWE2=:KDVBONWE2,KDVBONP2=:KDVBONP2,KDVBONWE3=:KDVBONWE3,KDVBONP3=:KDVBONP3,KDVBONWE4=:KDVBONWE4,KDVBONP4=:KDVBONP4,KDVBONWE5=:KDVBONWE5,KDVBONP5=:KDVBONP5,KDVBONWE6=:KDVBONWE6,KDVBONP6=:KDVBONP6,KDVBONWE7=:KDVBONWE7,KDVBONP7=:KDVBONP7,KDVBONWE8=:KDVBONWE8,KDVBONP8=:KDVBONP8,KDVBONWE9=:KDVBONWE9,KDVBONP9=:KDVBONP9,KDVBONWE10=:KDVBONWE10,KDVBONP10=:KDVBONP10,KDVUMSGR=:KDVUMSGR,KDVDISTRWEG=:KDVDISTRWEG,KDVSTATGEB=:KDVSTATGEB,KDVSACHB=:KDVSACHB,KDVVORBONV1=:KDVVORBONV1,KDVVORBONV2=:KDVVORBONV2,KDVVORBONV3=:KDVVORBONV3,KDVBONLDAT=:KDVBONLDAT,KDVVBONLDAT=:KDVVBONLDAT,KDVZUREGEL=:KDVZUREGEL,KDVZEITRAUM=:KDVZEITRAUM,KDVWOCHTAG=:KDVWOCHTAG,KDVKZVORW=:KDVKZVORW,KDVMONTAG1=:KDVMONTAG1,KDVMONTAG2=:KDVMONTAG2,KDVDATLSR=:KDVDATLSR,KDVVTRNR1=:KDVVTRNR1,KDVVTRNR2=:KDVVTRNR2,KDVVTRNR3=:KDVVTRNR3,KDVVTRNR4=:KDVVTRNR4,KDVAZVERB=:KDVAZVERB,KDVBASIS=:KDVBASIS,KDVSPLITT=:KDVSPLITT,KDVMEEH=:KDVMEEH,KDVAUFMEEH=:KDVAUFMEEH,KDVABRUF=:KDVABRUF,KDVZESSIO=:KDVZESSIO,KDVMAXWERT=:KDVMAXWERT,KDVPREH=:KDVPREH,KDVFBPROV=:KDVFBPROV,KDVSPLKEY=:KDVSPLKEY,KDVFILLER=:KDVFILLER,KDVAENDZL=:KDVAENDZL,KDVAENDBEN=:KDVAENDBEN,KDVAENDDAT=:KDVAENDDAT,KDVNEUBEN=:KDVNEUBEN,KDVNEUDAT=:KDVNEUDAT WHERE "
                                + "   KDVMANDANT=:KDVMANDANT AND KDVKUNDNR=:KDVKUNDNR AND KDVVB=:KDVVB AND KDVVG=:KDVVG";
 
 
                    // Every value is bound as NVarChar after ToString, so the database receives
                    // text and converts it to each column's type itself. A DBNull cell becomes an
                    // empty string through DBNull.ToString. A numeric or date cell is formatted
                    // with the current thread culture; for example, a decimal 12.5 becomes "12.5"
                    // under an invariant-style culture.
                    cmdD100.Parameters.Add("KDVMANDANT", OracleType.NVarChar).Value = dwData["KDVMANDANT"].ToString();
                    // The four key values together pick the target record. For example, a row
                    // holding KDVMANDANT "01", KDVKUNDNR "12345", KDVVB "A" and KDVVG "1" updates
                    // only the record whose four columns equal exactly those strings. Leading
                    // zeros or padding that differ from the stored values give no match.
                    cmdD100.Parameters.Add("KDVKUNDNR", OracleType.NVarChar).Value = dwData["KDVKUNDNR"].ToString();
                    cmdD100.Parameters.Add("KDVVB", OracleType.NVarChar).Value = dwData["KDVVB"].ToString();
                    cmdD100.Parameters.Add("KDVVG", OracleType.NVarChar).Value = dwData["KDVVG"].ToString();
                    // From here on, the bound values only feed the SET list; none of them narrows
                    // which record is updated.
                    cmdD100.Parameters.Add("KDVSTAKZ", OracleType.NVarChar).Value = dwData["KDVSTAKZ"].ToString();
                    cmdD100.Parameters.Add("KDVSTADAT", OracleType.NVarChar).Value = dwData["KDVSTADAT"].ToString();
                    cmdD100.Parameters.Add("KDVWAEHRSL", OracleType.NVarChar).Value = dwData["KDVWAEHRSL"].ToString();
                    cmdD100.Parameters.Add("KDVZAHLBED", OracleType.NVarChar).Value = dwData["KDVZAHLBED"].ToString();
                    cmdD100.Parameters.Add("KDVEKON", OracleType.NVarChar).Value = dwData["KDVEKON"].ToString();
                    cmdD100.Parameters.Add("KDVKDVKL", OracleType.NVarChar).Value = dwData["KDVKDVKL"].ToString();
                    cmdD100.Parameters.Add("KDVVALUTA", OracleType.NVarChar).Value = dwData["KDVVALUTA"].ToString();
                    cmdD100.Parameters.Add("KDVSTEUER", OracleType.NVarChar).Value = dwData["KDVSTEUER"].ToString();
                    cmdD100.Parameters.Add("KDVLIEFBED", OracleType.NVarChar).Value = dwData["KDVLIEFBED"].ToString();
                    cmdD100.Parameters.Add("KDVLANDU", OracleType.NVarChar).Value = dwData["KDVLANDU"].ToString();
                    cmdD100.Parameters.Add("KDVPLZU", OracleType.NVarChar).Value = dwData["KDVPLZU"].ToString();
                    cmdD100.Parameters.Add("KDVORTU", OracleType.NVarChar).Value = dwData["KDVORTU"].ToString();
                    cmdD100.Parameters.Add("KDVBZU", OracleType.NVarChar).Value = dwData["KDVBZU"].ToString();
                    cmdD100.Parameters.Add("KDVBZBEZU", OracleType.NVarChar).Value = dwData["KDVBZBEZU"].ToString();
 
                    // As with every column here, the stored value is replaced by whatever the row
                    // holds, even if the caller never touched it. A blank cell is sent as an empty
                    // string and overwrites the stored value.
                    cmdD100.Parameters.Add("KDVCOUNTRY", OracleType.NVarChar).Value = dwData["KDVCOUNTRY"].ToString();
                    cmdD100.Parameters.Add("KDVCITY", OracleType.NVarChar).Value = dwData["KDVCITY"].ToString();
                    cmdD100.Parameters.Add("KDVPREISGRP", OracleType.NVarChar).Value = dwData["KDVPREISGRP"].ToString();
                    cmdD100.Parameters.Add("KDVMINDST", OracleType.NVarChar).Value = dwData["KDVMINDST"].ToString();
                    cmdD100.Parameters.Add("KDVSTDBON", OracleType.NVarChar).Value = dwData["KDVSTDBON"].ToString();
                    cmdD100.Parameters.Add("KDVLIEFKOMP", OracleType.NVarChar).Value = dwData["KDVLIEFKOMP"].ToString();
                    cmdD100.Parameters.Add("KDVLIEFAUTO", OracleType.NVarChar).Value = dwData["KDVLIEFAUTO"].ToString();
                    cmdD100.Parameters.Add("KDVABNGRP", OracleType.NVarChar).Value = dwData["KDVABNGRP"].ToString();
                    cmdD100.Parameters.Add("KDVABSSCHL", OracleType.NVarChar).Value = dwData["KDVABSSCHL"].ToString();
                    cmdD100.Parameters.Add("KDVMUSTER", OracleType.NVarChar).Value = dwData["KDVMUSTER"].ToString();
                    cmdD100.Parameters.Add("KDVKOLLZYKL", OracleType.NVarChar).Value = dwData["KDVKOLLZYKL"].ToString();
                    cmdD100.Parameters.Add("KDVBONVON", OracleType.NVarChar).Value = dwData["KDVBONVON"].ToString();
                    cmdD100.Parameters.Add("KDVBONIN", OracleType.NVarChar).Value = dwData["KDVBONIN"].ToString();
                    cmdD100.Parameters.Add("KDVBONBIS", OracleType.NVarChar).Value = dwData["KDVBONBIS"].ToString();
                    cmdD100.Parameters.Add("KDVABRVB", OracleType.NVarChar).Value = dwData["KDVABRVB"].ToString();
 
                    // The ToString conversion also applies to indicator and amount columns. A
                    // boolean cell would arrive as "True" or "False", and an integer 3 as "3",
                    // leaving the database to convert them.
                    cmdD100.Parameters.Add("KDVABRVG", OracleType.NVarChar).Value = dwData["KDVABRVG"].ToString();
                    cmdD100.Parameters.Add("KDVRABABRKZ", OracleType.NVarChar).Value = dwData["KDVRABABRKZ"].ToString();
                    cmdD100.Parameters.Add("KDVBONABRKZ", OracleType.NVarChar).Value = dwData["KDVBONABRKZ"].ToString();
                    cmdD100.Parameters.Add("KDVGBABRKZ", OracleType.NVarChar).Value = dwData["KDVGBABRKZ"].ToString();
                    cmdD100.Parameters.Add("KDVFBABRKZ", OracleType.NVarChar).Value = dwData["KDVFBABRKZ"].ToString();
                    cmdD100.Parameters.Add("KDVVBABRKZ", OracleType.NVarChar).Value = dwData["KDVVBABRKZ"].ToString();
                    cmdD100.Parameters.Add("KDVGABONA", OracleType.NVarChar).Value = dwData["KDVGABONA"].ToString();
                    cmdD100.Parameters.Add("KDVGABONP", OracleType.NVarChar).Value = dwData["KDVGABONP"].ToString();
                    cmdD100.Parameters.Add("KDVFIXBONP", OracleType.NVarChar).Value = dwData["KDVFIXBONP"].ToString();
                    cmdD100.Parameters.Add("KDVVORBONP", OracleType.NVarChar).Value = dwData["KDVVORBONP"].ToString();
                    // The discount type and percentage slots are bound in numbered pairs, 1
                    // through 5, each pair independently. An unused slot whose cells are DBNull is
                    // written as empty strings rather than skipped.
                    cmdD100.Parameters.Add("KDVRABART1", OracleType.NVarChar).Value = dwData["KDVRABART1"].ToString();
                    cmdD100.Parameters.Add("KDVRABPROZ1", OracleType.NVarChar).Value = dwData["KDVRABPROZ1"].ToString();
 
                    cmdD100.Parameters.Add("KDVRABART2", OracleType.NVarChar).Value = dwData["KDVRABART2"].ToString();
                    cmdD100.Parameters.Add("KDVRABPROZ2", OracleType.NVarChar).Value = dwData["KDVRABPROZ2"].ToString();
                    cmdD100.Parameters.Add("KDVRABART3", OracleType.NVarChar).Value = dwData["KDVRABART3"].ToString();
                    cmdD100.Parameters.Add("KDVRABPROZ3", OracleType.NVarChar).Value = dwData["KDVRABPROZ3"].ToString();
                    cmdD100.Parameters.Add("KDVRABART4", OracleType.NVarChar).Value = dwData["KDVRABART4"].ToString();
                    cmdD100.Parameters.Add("KDVRABPROZ4", OracleType.NVarChar).Value = dwData["KDVRABPROZ4"].ToString();
                    cmdD100.Parameters.Add("KDVRABART5", OracleType.NVarChar).Value = dwData["KDVRABART5"].ToString();
                    cmdD100.Parameters.Add("KDVRABPROZ5", OracleType.NVarChar).Value = dwData["KDVRABPROZ5"].ToString();
                    // The KDVBONWE and KDVBONP parameters are interleaved by slot number, 1 to 10,
                    // in the same order as the SET list. The text matches placeholders by name,
                    // though, so each name here must match its :name placeholder exactly,
                    // including the number.
                    cmdD100.Parameters.Add("KDVBONWE1", OracleType.NVarChar).Value = dwData["KDVBONWE1"].ToString();
 
                    cmdD100.Parameters.Add("KDVBONP1", OracleType.NVarChar).Value = dwData["KDVBONP1"].ToString();
                    cmdD100.Parameters.Add("KDVBONWE2", OracleType.NVarChar).Value = dwData["KDVBONWE2"].ToString();
                    cmdD100.Parameters.Add("KDVBONP2", OracleType.NVarChar).Value = dwData["KDVBONP2"].ToString();
                    cmdD100.Parameters.Add("KDVBONWE3", OracleType.NVarChar).Value = dwData["KDVBONWE3"].ToString();
                    cmdD100.Parameters.Add("KDVBONP3", OracleType.NVarChar).Value = dwData["KDVBONP3"].ToString();
                    cmdD100.Parameters.Add("KDVBONWE4", OracleType.NVarChar).Value = dwData["KDVBONWE4"].ToString();
                    cmdD100.Parameters.Add("KDVBONP4", OracleType.NVarChar).Value = dwData["KDVBONP4"].ToString();
                    cmdD100.Parameters.Add("KDVBONWE5", OracleType.NVarChar).Value = dwData["KDVBONWE5"].ToString();
                    cmdD100.Parameters.Add("KDVBONP5", OracleType.NVarChar).Value = dwData["KDVBONP5"].ToString();
                    cmdD100.Parameters.Add("KDVBONWE6", OracleType.NVarChar).Value = dwData["KDVBONWE6"].ToString();
 
                    cmdD100.Parameters.Add("KDVBONP6", OracleType.NVarChar).Value = dwData["KDVBONP6"].ToString();
                    cmdD100.Parameters.Add("KDVBONWE7", OracleType.NVarChar).Value = dwData["KDVBONWE7"].ToString();
                    cmdD100.Parameters.Add("KDVBONP7", OracleType.NVarChar).Value = dwData["KDVBONP7"].ToString();
                    cmdD100.Parameters.Add("KDVBONWE8", OracleType.NVarChar).Value = dwData["KDVBONWE8"].ToString();
                    cmdD100.Parameters.Add("KDVBONP8", OracleType.NVarChar).Value = dwData["KDVBONP8"].ToString();
                    cmdD100.Parameters.Add("KDVBONWE9", OracleType.NVarChar).Value = dwData["KDVBONWE9"].ToString();
                    cmdD100.Parameters.Add("KDVBONP9", OracleType.NVarChar).Value = dwData["KDVBONP9"].ToString();
                    cmdD100.Parameters.Add("KDVBONWE10", OracleType.NVarChar).Value = dwData["KDVBONWE10"].ToString();
                    cmdD100.Parameters.Add("KDVBONP10", OracleType.NVarChar).Value = dwData["KDVBONP10"].ToString();
                    cmdD100.Parameters.Add("KDVUMSGR", OracleType.NVarChar).Value = dwData["KDVUMSGR"].ToString();
 
                    cmdD100.Parameters.Add("KDVDISTRWEG", OracleType.NVarChar).Value = dwData["KDVDISTRWEG"].ToString();
                    cmdD100.Parameters.Add("KDVSTATGEB", OracleType.NVarChar).Value = dwData["KDVSTATGEB"].ToString();
                    cmdD100.Parameters.Add("KDVSACHB", OracleType.NVarChar).Value = dwData["KDVSACHB"].ToString();
                    // The numbered KDVVORBONV columns, like all the numbered groups, have one Add
                    // per placeholder. Adding a fourth slot needs both a new placeholder in the
                    // statement text and a new Add here.
                    cmdD100.Parameters.Add("KDVVORBONV1", OracleType.NVarChar).Value = dwData["KDVVORBONV1"].ToString();
                    cmdD100.Parameters.Add("KDVVORBONV2", OracleType.NVarChar).Value = dwData["KDVVORBONV2"].ToString();
                    cmdD100.Parameters.Add("KDVVORBONV3", OracleType.NVarChar).Value = dwData["KDVVORBONV3"].ToString();
                    cmdD100.Parameters.Add("KDVBONLDAT", OracleType.NVarChar).Value = dwData["KDVBONLDAT"].ToString();
                    cmdD100.Parameters.Add("KDVVBONLDAT", OracleType.NVarChar).Value = dwData["KDVVBONLDAT"].ToString();
                    cmdD100.Parameters.Add("KDVZUREGEL", OracleType.NVarChar).Value = dwData["KDVZUREGEL"].ToString();
                    cmdD100.Parameters.Add("KDVZEITRAUM", OracleType.NVarChar).Value = dwData["KDVZEITRAUM"].ToString();
                    cmdD100.Parameters.Add("KDVWOCHTAG", OracleType.NVarChar).Value = dwData["KDVWOCHTAG"].ToString();
                    cmdD100.Parameters.Add("KDVKZVORW", OracleType.NVarChar).Value = dwData["KDVKZVORW"].ToString();
                    cmdD100.Parameters.Add("KDVMONTAG1", OracleType.NVarChar).Value = dwData["KDVMONTAG1"].ToString();
                    cmdD100.Parameters.Add("KDVMONTAG2", OracleType.NVarChar).Value = dwData["KDVMONTAG2"].ToString();
 
                    // KDVVTRNR1 to KDVVTRNR4 are four separate columns, each taken from the row as
                    // is. Nothing here shifts values between slots or checks for gaps.
                    cmdD100.Parameters.Add("KDVDATLSR", OracleType.NVarChar).Value = dwData["KDVDATLSR"].ToString();
                    cmdD100.Parameters.Add("KDVVTRNR1", OracleType.NVarChar).Value = dwData["KDVVTRNR1"].ToString();
                    cmdD100.Parameters.Add("KDVVTRNR2", OracleType.NVarChar).Value = dwData["KDVVTRNR2"].ToString();
                    cmdD100.Parameters.Add("KDVVTRNR3", OracleType.NVarChar).Value = dwData["KDVVTRNR3"].ToString();
                    cmdD100.Parameters.Add("KDVVTRNR4", OracleType.NVarChar).Value = dwData["KDVVTRNR4"].ToString();
                    cmdD100.Parameters.Add("KDVAZVERB", OracleType.NVarChar).Value = dwData["KDVAZVERB"].ToString();
                    cmdD100.Parameters.Add("KDVBASIS", OracleType.NVarChar).Value = dwData["KDVBASIS"].ToString();
                    cmdD100.Parameters.Add("KDVSPLITT", OracleType.NVarChar).Value = dwData["KDVSPLITT"].ToString();
                    cmdD100.Parameters.Add("KDVMEEH", OracleType.NVarChar).Value = dwData["KDVMEEH"].ToString();
                    cmdD100.Parameters.Add("KDVAUFMEEH", OracleType.NVarChar).Value = dwData["KDVAUFMEEH"].ToString();
 
 
                    // These values go through the same text conversion, so a numeric cell such as
                    // KDVMAXWERT reaches the database in the culture-dependent string form
                    // described at the first binding.
                    cmdD100.Parameters.Add("KDVABRUF", OracleType.NVarChar).Value = dwData["KDVABRUF"].ToString();
                    cmdD100.Parameters.Add("KDVZESSIO", OracleType.NVarChar).Value = dwData["KDVZESSIO"].ToString();
                    cmdD100.Parameters.Add("KDVMAXWERT", OracleType.NVarChar).Value = dwData["KDVMAXWERT"].ToString();
                    cmdD100.Parameters.Add("KDVPREH", OracleType.NVarChar).Value = dwData["KDVPREH"].ToString();
                    cmdD100.Parameters.Add("KDVFBPROV", OracleType.NVarChar).Value = dwData["KDVFBPROV"].ToString();
                    cmdD100.Parameters.Add("KDVSPLKEY", OracleType.NVarChar).Value = dwData["KDVSPLKEY"].ToString();
                    // Because every column in the SET list is overwritten, a caller that filled
                    // only some cells writes empty strings over the stored values of the rest.
                    // Load the full record before changing and passing it back.
                    cmdD100.Parameters.Add("KDVFILLER", OracleType.NVarChar).Value = dwData["KDVFILLER"].ToString();
                    // The change-tracking columns KDVAENDZL, KDVAENDBEN, KDVAENDDAT, KDVNEUBEN and
                    // KDVNEUDAT are copied from the row unchanged. This method sets no counter,
                    // user name or timestamp itself, so the caller must fill them before the call
                    // if they are meant to change.
                    cmdD100.Parameters.Add("KDVAENDZL", OracleType.NVarChar).Value = dwData["KDVAENDZL"].ToString();
                    cmdD100.Parameters.Add("KDVAENDBEN", OracleType.NVarChar).Value = dwData["KDVAENDBEN"].ToString();
                    cmdD100.Parameters.Add("KDVAENDDAT", OracleType.NVarChar).Value = dwData["KDVAENDDAT"].ToString();
                    cmdD100.Parameters.Add("KDVNEUBEN", OracleType.NVarChar).Value = dwData["KDVNEUBEN"].ToString();
                    cmdD100.Parameters.Add("KDVNEUDAT", OracleType.NVarChar).Value = dwData["KDVNEUDAT"].ToString();
 
                    // Running the command, handling errors and any result reporting are left to
                    // Connect2Proxy. This method returns nothing, so its caller cannot tell from
                    // it whether a record matched the key. All parameters must be added before
                    // this call, since the command leaves the method here.
                    Connect2Proxy(cmdD100);
        }
    }
}
