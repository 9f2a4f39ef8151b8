/*
 * Writes edited rows back to two Oracle tables, BAAUF and BSSATZ. Each method builds one
 * parameterised UPDATE from a DataRow whose column names match the table's, binds every cell as
 * NVarChar text, and passes the finished command to the inherited Connect2Proxy. UpdateBAAUF uses
 * its option argument to choose between rewriting every column and rewriting only BAMTR2 and
 * BAANZ2. UpdateBSSATZ always rewrites all of its columns. The methods share no state, and each
 * call creates its own command.
 */
using System.Data.OracleClient;
using System.Data;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC: WPFExcelReport.BaseFunction
    {

        /// <summary>
        /// Updates the BAAUF row identified by the seven key columns BAMANDANT, BAAUFTYP, BAAUFKRS,
        /// BAAUFLFD, BAAUFPOS, BASA and BAPOS, all taken from dwData. The default option 2 rewrites
        /// only BAMTR2 and BAANZ2, while option 1 rewrites every column. The method returns nothing
        /// and reports no count of matched rows, so a key that matches no row updates nothing
        /// without any sign here.
        /// </summary>
        public void UpdateBAAUF(DataRow dwData, string ITXDBVERSION = "50.24", int option = 2)
        {
            // A fresh command is made on every call, so parameters from earlier calls never carry
            // over into this one.
            OracleCommand cmd = OracleDB.CreateCommand();

            // Only cases 1 and 2 set CommandText and add parameters, and the switch has no default
            // branch. Any other option therefore reaches Connect2Proxy with the command exactly as
            // CreateCommand returned it.
            switch (option)
            {
                case 1:
                    // The key columns appear in both SET and WHERE and use the same parameter, so
                    // each key is written back with the value it was matched on. The row's
                    // identity cannot change here. For example, if BAPOS is "010" in dwData, the
                    // statement matches BAPOS='010' and sets it to '010' again. The statement has
                    // 54 placeholders, and each needs a parameter of the same name below.
                    cmd.CommandText = "UPDATE BAAUF SET BAMANDANT=:BAMANDANT,BAAUFTYP=:BAAUFTYP,BAAUFKRS=:BAAUFKRS,BAAUFLFD=:BAAUFLFD,BAAUFPOS=:BAAUFPOS,BASA=:BASA,BAPOS=:BAPOS,BAAFOLGE=:BAAFOLGE,BADATVON=:BADATVON,BADATBIS=:BADATBIS,BAKART=:BAKART,BAKVAR=:BAKVAR,BAKFARBE=:BAKFARBE,BAMTR1=:BAMTR1,BAANZ1=:BAANZ1,BAMTR2=:BAMTR2,BAANZ2=:BAANZ2,BAMTR3=:BAMTR3,BAANZ3=:BAANZ3,BAMTR4=:BAMTR4,BAANZ4=:BAANZ4,BAMTR5=:BAMTR5,BAANZ5=:BAANZ5,BAMTR6=:BAMTR6,BAANZ6=:BAANZ6,BAMTR7=:BAMTR7,BAANZ7=:BAANZ7,BAERLKZ=:BAERLKZ,BABAUMART=:BABAUMART,BADRKZ=:BADRKZ,BADISPOKZ=:BADISPOKZ,BALO=:BALO,BALB=:BALB,BALP=:BALP,BAAUFBKZ=:BAAUFBKZ,BAURKVAR=:BAURKVAR,BAAENDZL=:BAAENDZL,BAAENDBEN=:BAAENDBEN,BAAENDDAT=:BAAENDDAT,BANEUBEN=:BANEUBEN,BANEUDAT=:BANEUDAT,BADOMKZ=:BADOMKZ,BABASMG=:BABASMG,BALLEIST=:BALLEIST,BARLEIST=:BARLEIST,BASCHIENE=:BASCHIENE,BATLPOS=:BATLPOS,BAINFOKZ=:BAINFOKZ,BAVARKZ=:BAVARKZ,BATLSA=:BATLSA,BAABF2=:BAABF2,BAZBEDKG=:BAZBEDKG,BAZBEDMTR=:BAZBEDMTR,BAFILLER=:BAFILLER WHERE    BAMANDANT=:BAMANDANT AND BAAUFTYP=:BAAUFTYP AND BAAUFKRS=:BAAUFKRS AND BAAUFLFD=:BAAUFLFD AND BAAUFPOS=:BAAUFPOS AND BASA=:BASA AND BAPOS=:BAPOS";
                   
                   
                    // Each value is the cell's ToString(), so a DBNull cell is sent as an empty
                    // string rather than as DBNull. If a named column is missing from dwData's
                    // table, the DataRow indexer throws an ArgumentException before anything is
                    // sent.
                    cmd.Parameters.Add("BAMANDANT", OracleType.NVarChar).Value = dwData["BAMANDANT"].ToString();
                    cmd.Parameters.Add("BAAUFTYP", OracleType.NVarChar).Value = dwData["BAAUFTYP"].ToString();
                    cmd.Parameters.Add("BAAUFKRS", OracleType.NVarChar).Value = dwData["BAAUFKRS"].ToString();
                    cmd.Parameters.Add("BAAUFLFD", OracleType.NVarChar).Value = dwData["BAAUFLFD"].ToString();
                    cmd.Parameters.Add("BAAUFPOS", OracleType.NVarChar).Value = dwData["BAAUFPOS"].ToString();
                    cmd.Parameters.Add("BASA", OracleType.NVarChar).Value = dwData["BASA"].ToString();
                    cmd.Parameters.Add("BAPOS", OracleType.NVarChar).Value = dwData["BAPOS"].ToString();
                    // The statement updates columns from here onward but never uses them in WHERE.
                    // If the DataTable holds BADATVON and BADATBIS as DateTime, ToString renders
                    // them in the current culture's date format. The database then receives that
                    // text rather than a date value.
                    cmd.Parameters.Add("BAAFOLGE", OracleType.NVarChar).Value = dwData["BAAFOLGE"].ToString();
                    cmd.Parameters.Add("BADATVON", OracleType.NVarChar).Value = dwData["BADATVON"].ToString();
                    cmd.Parameters.Add("BADATBIS", OracleType.NVarChar).Value = dwData["BADATBIS"].ToString();
                    cmd.Parameters.Add("BAKART", OracleType.NVarChar).Value = dwData["BAKART"].ToString();
                    cmd.Parameters.Add("BAKVAR", OracleType.NVarChar).Value = dwData["BAKVAR"].ToString();
                    cmd.Parameters.Add("BAKFARBE", OracleType.NVarChar).Value = dwData["BAKFARBE"].ToString();
                    // These seven quantity and count pairs, BAMTR1/BAANZ1 through BAMTR7/BAANZ7,
                    // are bound as text. A numeric cell is formatted by the current culture. For
                    // example, 12.5 becomes "12,5" under a culture with a comma decimal separator.
                    cmd.Parameters.Add("BAMTR1", OracleType.NVarChar).Value = dwData["BAMTR1"].ToString();
                    cmd.Parameters.Add("BAANZ1", OracleType.NVarChar).Value = dwData["BAANZ1"].ToString();
                    cmd.Parameters.Add("BAMTR2", OracleType.NVarChar).Value = dwData["BAMTR2"].ToString();
                    cmd.Parameters.Add("BAANZ2", OracleType.NVarChar).Value = dwData["BAANZ2"].ToString();
                    cmd.Parameters.Add("BAMTR3", OracleType.NVarChar).Value = dwData["BAMTR3"].ToString();
                    cmd.Parameters.Add("BAANZ3", OracleType.NVarChar).Value = dwData["BAANZ3"].ToString();
                    cmd.Parameters.Add("BAMTR4", OracleType.NVarChar).Value = dwData["BAMTR4"].ToString();
                    cmd.Parameters.Add("BAANZ4", OracleType.NVarChar).Value = dwData["BAANZ4"].ToString();
                    cmd.Parameters.Add("BAMTR5", OracleType.NVarChar).Value = dwData["BAMTR5"].ToString();
                    cmd.Parameters.Add("BAANZ5", OracleType.NVarChar).Value = dwData["BAANZ5"].ToString();
                    cmd.Parameters.Add("BAMTR6", OracleType.NVarChar).Value = dwData["BAMTR6"].ToString();
                    cmd.Parameters.Add("BAANZ6", OracleType.NVarChar).Value = dwData["BAANZ6"].ToString();
                    cmd.Parameters.Add("BAMTR7", OracleType.NVarChar).Value = dwData["BAMTR7"].ToString();
                    cmd.Parameters.Add("BAANZ7", OracleType.NVarChar).Value = dwData["BAANZ7"].ToString();
                    cmd.Parameters.Add("BAERLKZ", OracleType.NVarChar).Value = dwData["BAERLKZ"].ToString();
                    cmd.Parameters.Add("BABAUMART", OracleType.NVarChar).Value = dwData["BABAUMART"].ToString();
                    cmd.Parameters.Add("BADRKZ", OracleType.NVarChar).Value = dwData["BADRKZ"].ToString();
                    cmd.Parameters.Add("BADISPOKZ", OracleType.NVarChar).Value = dwData["BADISPOKZ"].ToString();
                    cmd.Parameters.Add("BALO", OracleType.NVarChar).Value = dwData["BALO"].ToString();
                    cmd.Parameters.Add("BALB", OracleType.NVarChar).Value = dwData["BALB"].ToString();
                    cmd.Parameters.Add("BALP", OracleType.NVarChar).Value = dwData["BALP"].ToString();
                    cmd.Parameters.Add("BAAUFBKZ", OracleType.NVarChar).Value = dwData["BAAUFBKZ"].ToString();
                    cmd.Parameters.Add("BAURKVAR", OracleType.NVarChar).Value = dwData["BAURKVAR"].ToString();
                    // The change and creation fields are copied unchanged from the row, and
                    // nothing in this method stamps a user or a date. The caller must fill them in
                    // before calling if they should reflect this update.
                    cmd.Parameters.Add("BAAENDZL", OracleType.NVarChar).Value = dwData["BAAENDZL"].ToString();
                    cmd.Parameters.Add("BAAENDBEN", OracleType.NVarChar).Value = dwData["BAAENDBEN"].ToString();
                    cmd.Parameters.Add("BAAENDDAT", OracleType.NVarChar).Value = dwData["BAAENDDAT"].ToString();
                    cmd.Parameters.Add("BANEUBEN", OracleType.NVarChar).Value = dwData["BANEUBEN"].ToString();
                    cmd.Parameters.Add("BANEUDAT", OracleType.NVarChar).Value = dwData["BANEUDAT"].ToString();
                    cmd.Parameters.Add("BADOMKZ", OracleType.NVarChar).Value = dwData["BADOMKZ"].ToString();
                    cmd.Parameters.Add("BABASMG", OracleType.NVarChar).Value = dwData["BABASMG"].ToString();
                    cmd.Parameters.Add("BALLEIST", OracleType.NVarChar).Value = dwData["BALLEIST"].ToString();
                    cmd.Parameters.Add("BARLEIST", OracleType.NVarChar).Value = dwData["BARLEIST"].ToString();
                    cmd.Parameters.Add("BASCHIENE", OracleType.NVarChar).Value = dwData["BASCHIENE"].ToString();
                    cmd.Parameters.Add("BATLPOS", OracleType.NVarChar).Value = dwData["BATLPOS"].ToString();
                    cmd.Parameters.Add("BAINFOKZ", OracleType.NVarChar).Value = dwData["BAINFOKZ"].ToString();
                    cmd.Parameters.Add("BAVARKZ", OracleType.NVarChar).Value = dwData["BAVARKZ"].ToString();
                    cmd.Parameters.Add("BATLSA", OracleType.NVarChar).Value = dwData["BATLSA"].ToString();
                    cmd.Parameters.Add("BAABF2", OracleType.NVarChar).Value = dwData["BAABF2"].ToString();
                    cmd.Parameters.Add("BAZBEDKG", OracleType.NVarChar).Value = dwData["BAZBEDKG"].ToString();
                    cmd.Parameters.Add("BAZBEDMTR", OracleType.NVarChar).Value = dwData["BAZBEDMTR"].ToString();
                    // This is the last of the 54 parameters, one for each placeholder in the
                    // option 1 statement. Any column added to the SET list needs a matching Add
                    // here, or the statement cannot be executed with all its variables bound.
                    cmd.Parameters.Add("BAFILLER", OracleType.NVarChar).Value = dwData["BAFILLER"].ToString();
                    break;
                // This case is the default. It leaves every column except BAMTR2 and BAANZ2 as
                // stored, so the other cells in dwData may hold anything.
                case 2:
                    // The WHERE clause uses the same seven-column key as option 1, so both options
                    // address exactly the same row for the same dwData.
                    cmd.CommandText = "UPDATE BAAUF SET BAMTR2=:BAMTR2,BAANZ2=:BAANZ2 WHERE    BAMANDANT=:BAMANDANT AND BAAUFTYP=:BAAUFTYP AND BAAUFKRS=:BAAUFKRS AND BAAUFLFD=:BAAUFLFD AND BAAUFPOS=:BAAUFPOS AND BASA=:BASA AND BAPOS=:BAPOS";
                   
                    // The key parameters are added before BAMTR2 and BAANZ2, although the SQL
                    // names those two first. System.Data.OracleClient matches ":NAME" placeholders
                    // by parameter name, so the names must match the SQL exactly, but the order of
                    // Add calls does not matter.
                    cmd.Parameters.Add("BAMANDANT", OracleType.NVarChar).Value = dwData["BAMANDANT"].ToString();
                    cmd.Parameters.Add("BAAUFTYP", OracleType.NVarChar).Value = dwData["BAAUFTYP"].ToString();
                    cmd.Parameters.Add("BAAUFKRS", OracleType.NVarChar).Value = dwData["BAAUFKRS"].ToString();
                    cmd.Parameters.Add("BAAUFLFD", OracleType.NVarChar).Value = dwData["BAAUFLFD"].ToString();
                    cmd.Parameters.Add("BAAUFPOS", OracleType.NVarChar).Value = dwData["BAAUFPOS"].ToString();
                    cmd.Parameters.Add("BASA", OracleType.NVarChar).Value = dwData["BASA"].ToString();
                    cmd.Parameters.Add("BAPOS", OracleType.NVarChar).Value = dwData["BAPOS"].ToString();
                    // These are the only two values this option writes. dwData must still contain
                    // all nine columns bound here, because reading a missing column throws an
                    // exception.
                    cmd.Parameters.Add("BAMTR2", OracleType.NVarChar).Value = dwData["BAMTR2"].ToString();
                    cmd.Parameters.Add("BAANZ2", OracleType.NVarChar).Value = dwData["BAANZ2"].ToString();
                    break;
            }
            // The command is handed over only after its text and every parameter are in place.
            // This line is reached for every option, including values the switch does not handle.
            base.Connect2Proxy(cmd);
        }


        /// <summary>
        /// Rewrites every column of the BSSATZ row whose key, BSMANDANT together with BSKART,
        /// matches dwData. There is no option to limit the columns, so dwData must carry all 57
        /// columns bound below. Like UpdateBAAUF, the method returns nothing, and a key that
        /// matches no row changes nothing.
        /// </summary>
        public void UpdateBSSATZ(DataRow dwData, string ITXDBVERSION="50.24")
        {
            // A new command is created per call, just as in UpdateBAAUF.
            OracleCommand cmd = OracleDB.CreateCommand();
           
            
            // BSMANDANT and BSKART are both set and matched through the same parameters, so each
            // is written back with the value it was matched on and the key stays the same. The
            // remaining 55 columns are overwritten with whatever dwData holds, including empty
            // strings for DBNull cells.
            cmd.CommandText = "UPDATE BSSATZ SET BSMANDANT=:BSMANDANT,BSKART=:BSKART,BSAENDZL=:BSAENDZL,BSAENDBEN=:BSAENDBEN,BSAENDDAT=:BSAENDDAT,BSNEUBEN=:BSNEUBEN,BSNEUDAT=:BSNEUDAT,BSMTART=:BSMTART,BSBEZ=:BSBEZ,BSSTDKVAR=:BSSTDKVAR,BSSTAKZ=:BSSTAKZ,BSMUSTER=:BSMUSTER,BSFARBVW=:BSFARBVW,BSFARBSTUE=:BSFARBSTUE,BSPFVARN=:BSPFVARN,BSPROGRP=:BSPROGRP,BSARTGRP=:BSARTGRP,BSPMGRP=:BSPMGRP,BSBAUMKZ=:BSBAUMKZ,BSVERWEN=:BSVERWEN,BSFDZ=:BSFDZ,BSFDZLEIST=:BSFDZLEIST,BSKNOTEN=:BSKNOTEN,BSFAKTOR=:BSFAKTOR,BSSRFNR=:BSSRFNR,BSCADKEY=:BSCADKEY,BSANZTB=:BSANZTB,BSKRANF=:BSKRANF,BSKRENDE=:BSKRENDE,BSKRMITTE=:BSKRMITTE,BSFDFLGKR=:BSFDFLGKR,BSKRART=:BSKRART,BSSCHAERBR=:BSSCHAERBR,BSRIETF=:BSRIETF,BSFDFLGRI=:BSFDFLGRI,BSBEM=:BSBEM,BSZOLLTNR=:BSZOLLTNR,BSSUBSTGR=:BSSUBSTGR,BSHANDICAP=:BSHANDICAP,BSAFFINITY=:BSAFFINITY,BSSUBST1=:BSSUBST1,BSSUBST2=:BSSUBST2,BSBLEACHED=:BSBLEACHED,BSCLORINEST=:BSCLORINEST,BSFIXTEMP=:BSFIXTEMP,BSPRODH=:BSPRODH,BSMATKL=:BSMATKL,BSPLGRP=:BSPLGRP,BSPLANART=:BSPLANART,BSEKGRP=:BSEKGRP,BSBSTME=:BSBSTME,BSVABME=:BSVABME,BSEKWSL=:BSEKWSL,BSINKZ=:BSINKZ,BSINPR=:BSINPR,BSBEWAB=:BSBEWAB,BSFILLER=:BSFILLER  WHERE    BSMANDANT=:BSMANDANT AND BSKART=:BSKART";
            
            
            
            // The two key parameters come first here, but binding is by name, so their position in
            // the collection does not matter.
            cmd.Parameters.Add("BSMANDANT", OracleType.NVarChar).Value = dwData["BSMANDANT"].ToString();
            cmd.Parameters.Add("BSKART", OracleType.NVarChar).Value = dwData["BSKART"].ToString();
            // The change and creation fields come straight from dwData. This method does not set
            // them, so the caller is responsible for their values.
            cmd.Parameters.Add("BSAENDZL", OracleType.NVarChar).Value = dwData["BSAENDZL"].ToString();
            cmd.Parameters.Add("BSAENDBEN", OracleType.NVarChar).Value = dwData["BSAENDBEN"].ToString();
            cmd.Parameters.Add("BSAENDDAT", OracleType.NVarChar).Value = dwData["BSAENDDAT"].ToString();
            cmd.Parameters.Add("BSNEUBEN", OracleType.NVarChar).Value = dwData["BSNEUBEN"].ToString();
            cmd.Parameters.Add("BSNEUDAT", OracleType.NVarChar).Value = dwData["BSNEUDAT"].ToString();
            cmd.Parameters.Add("BSMTART", OracleType.NVarChar).Value = dwData["BSMTART"].ToString();
            cmd.Parameters.Add("BSBEZ", OracleType.NVarChar).Value = dwData["BSBEZ"].ToString();
            cmd.Parameters.Add("BSSTDKVAR", OracleType.NVarChar).Value = dwData["BSSTDKVAR"].ToString();
            cmd.Parameters.Add("BSSTAKZ", OracleType.NVarChar).Value = dwData["BSSTAKZ"].ToString();
            cmd.Parameters.Add("BSMUSTER", OracleType.NVarChar).Value = dwData["BSMUSTER"].ToString();
            cmd.Parameters.Add("BSFARBVW", OracleType.NVarChar).Value = dwData["BSFARBVW"].ToString();
            cmd.Parameters.Add("BSFARBSTUE", OracleType.NVarChar).Value = dwData["BSFARBSTUE"].ToString();
            cmd.Parameters.Add("BSPFVARN", OracleType.NVarChar).Value = dwData["BSPFVARN"].ToString();
            cmd.Parameters.Add("BSPROGRP", OracleType.NVarChar).Value = dwData["BSPROGRP"].ToString();
            cmd.Parameters.Add("BSARTGRP", OracleType.NVarChar).Value = dwData["BSARTGRP"].ToString();
            cmd.Parameters.Add("BSPMGRP", OracleType.NVarChar).Value = dwData["BSPMGRP"].ToString();
            cmd.Parameters.Add("BSBAUMKZ", OracleType.NVarChar).Value = dwData["BSBAUMKZ"].ToString();
            cmd.Parameters.Add("BSVERWEN", OracleType.NVarChar).Value = dwData["BSVERWEN"].ToString();
            cmd.Parameters.Add("BSFDZ", OracleType.NVarChar).Value = dwData["BSFDZ"].ToString();
            cmd.Parameters.Add("BSFDZLEIST", OracleType.NVarChar).Value = dwData["BSFDZLEIST"].ToString();
            cmd.Parameters.Add("BSKNOTEN", OracleType.NVarChar).Value = dwData["BSKNOTEN"].ToString();
            // A numeric cell such as BSFAKTOR is sent as culture-formatted text, the same way the
            // BAMTR quantities are in UpdateBAAUF.
            cmd.Parameters.Add("BSFAKTOR", OracleType.NVarChar).Value = dwData["BSFAKTOR"].ToString();
            cmd.Parameters.Add("BSSRFNR", OracleType.NVarChar).Value = dwData["BSSRFNR"].ToString();
            cmd.Parameters.Add("BSCADKEY", OracleType.NVarChar).Value = dwData["BSCADKEY"].ToString();
            cmd.Parameters.Add("BSANZTB", OracleType.NVarChar).Value = dwData["BSANZTB"].ToString();
            cmd.Parameters.Add("BSKRANF", OracleType.NVarChar).Value = dwData["BSKRANF"].ToString();
            cmd.Parameters.Add("BSKRENDE", OracleType.NVarChar).Value = dwData["BSKRENDE"].ToString();
            cmd.Parameters.Add("BSKRMITTE", OracleType.NVarChar).Value = dwData["BSKRMITTE"].ToString();
            cmd.Parameters.Add("BSFDFLGKR", OracleType.NVarChar).Value = dwData["BSFDFLGKR"].ToString();
            cmd.Parameters.Add("BSKRART", OracleType.NVarChar).Value = dwData["BSKRART"].ToString();
            cmd.Parameters.Add("BSSCHAERBR", OracleType.NVarChar).Value = dwData["BSSCHAERBR"].ToString();
            cmd.Parameters.Add("BSRIETF", OracleType.NVarChar).Value = dwData["BSRIETF"].ToString();
            cmd.Parameters.Add("BSFDFLGRI", OracleType.NVarChar).Value = dwData["BSFDFLGRI"].ToString();
            cmd.Parameters.Add("BSBEM", OracleType.NVarChar).Value = dwData["BSBEM"].ToString();
            cmd.Parameters.Add("BSZOLLTNR", OracleType.NVarChar).Value = dwData["BSZOLLTNR"].ToString();
            cmd.Parameters.Add("BSSUBSTGR", OracleType.NVarChar).Value = dwData["BSSUBSTGR"].ToString();
            // BSHANDICAP through BSFIXTEMP follow the same rule as every other column: ToString()
            // of the cell, bound as NVarChar, with an empty string for DBNull.
            cmd.Parameters.Add("BSHANDICAP", OracleType.NVarChar).Value = dwData["BSHANDICAP"].ToString();
            cmd.Parameters.Add("BSAFFINITY", OracleType.NVarChar).Value = dwData["BSAFFINITY"].ToString();
            cmd.Parameters.Add("BSSUBST1", OracleType.NVarChar).Value = dwData["BSSUBST1"].ToString();
            cmd.Parameters.Add("BSSUBST2", OracleType.NVarChar).Value = dwData["BSSUBST2"].ToString();
            cmd.Parameters.Add("BSBLEACHED", OracleType.NVarChar).Value = dwData["BSBLEACHED"].ToString();
            cmd.Parameters.Add("BSCLORINEST", OracleType.NVarChar).Value = dwData["BSCLORINEST"].ToString();
            cmd.Parameters.Add("BSFIXTEMP", OracleType.NVarChar).Value = dwData["BSFIXTEMP"].ToString();
            cmd.Parameters.Add("BSPRODH", OracleType.NVarChar).Value = dwData["BSPRODH"].ToString();
            cmd.Parameters.Add("BSMATKL", OracleType.NVarChar).Value = dwData["BSMATKL"].ToString();
            cmd.Parameters.Add("BSPLGRP", OracleType.NVarChar).Value = dwData["BSPLGRP"].ToString();
            cmd.Parameters.Add("BSPLANART", OracleType.NVarChar).Value = dwData["BSPLANART"].ToString();
            cmd.Parameters.Add("BSEKGRP", OracleType.NVarChar).Value = dwData["BSEKGRP"].ToString();
            cmd.Parameters.Add("BSBSTME", OracleType.NVarChar).Value = dwData["BSBSTME"].ToString();
            cmd.Parameters.Add("BSVABME", OracleType.NVarChar).Value = dwData["BSVABME"].ToString();
            cmd.Parameters.Add("BSEKWSL", OracleType.NVarChar).Value = dwData["BSEKWSL"].ToString();
            cmd.Parameters.Add("BSINKZ", OracleType.NVarChar).Value = dwData["BSINKZ"].ToString();
            cmd.Parameters.Add("BSINPR", OracleType.NVarChar).Value = dwData["BSINPR"].ToString();
            cmd.Parameters.Add("BSBEWAB", OracleType.NVarChar).Value = dwData["BSBEWAB"].ToString();
            // This is the final parameter, completing the set of 57 that the statement's
            // placeholders require. A new SET column needs its own Add before the handoff below.
            cmd.Parameters.Add("BSFILLER", OracleType.NVarChar).Value = dwData["BSFILLER"].ToString();
            // The command is handed to the inherited Connect2Proxy only once it is fully
            // parameterised, just as at the end of UpdateBAAUF.
            base.Connect2Proxy(cmd);
        }
    }

}
