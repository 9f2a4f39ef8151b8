/*
 * Builds and hands off Oracle UPDATE statements for two tables. UpdateICC_ABPOS_MCO picks one
 * statement by option: option 1 writes a single row from a DataRow, and the other options
 * recompute columns of every ICC_ABPOS_MCO row from ABPOS and ABPR. The per-size options 2 to 5
 * must run before option 6, which totals their columns, and option 6 before option 7, which
 * subtracts those totals. UpdateICC_ABAUFM resets allocation rows for one order position. Both
 * methods finish by passing the prepared command to Connect2Proxy.
 */
using System.Data;
using WPFExcelReport;
using System.Data.OracleClient;
using Data2XML;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : BaseFunction
    {
        
        public void UpdateICC_ABPOS_MCO(DataRow dwData, int option = 1, string ITXDBVERSION = "50.24")
        {
            // The command is created without text; the switch below fills in the SQL and any
            // parameters before it is handed to Connect2Proxy.
            OracleCommand cmd = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    cmd.CommandText = "UPDATE ICC_ABPOS_MCO SET CONTROL=:CONTROL,END=:END,ENDDATE=:ENDDATE,APPDATE=:APPDATE,QTY=:QTY,QTYP=:QTYP,DQTY=:DQTY,MPRICE=:MPRICE,VMQSTDPSTD=:VMQSTDPSTD,VMQSTDPEK=:VMQSTDPEK,VMQSTDPPLAN=:VMQSTDPPLAN,VMQPLANPSTD=:VMQPLANPSTD,VMQPLANPEK=:VMQPLANPEK,VMQPLANPPLAN=:VMQPLANPPLAN,VMQACTPSTD=:VMQACTPSTD,VMQACTPEK=:VMQACTPEK,VMQACTPPLAN=:VMQACTPPLAN,PRODV=:PRODV,ADMINV=:ADMINV,SNDQTY=:SNDQTY WHERE  ABCOID=:ABCOID ";
                    // System.Data.OracleClient binds parameters by name, so ABCOID can be added
                    // first even though the WHERE clause uses it last. Each value is sent as a
                    // string from ToString, and Oracle converts it to the column type.
                    cmd.Parameters.Add("ABCOID", OracleType.NVarChar).Value = dwData["ABCOID"].ToString();
                    cmd.Parameters.Add("CONTROL", OracleType.NVarChar).Value = dwData["CONTROL"].ToString();
                    cmd.Parameters.Add("END", OracleType.NVarChar).Value = dwData["END"].ToString();
                    cmd.Parameters.Add("ENDDATE", OracleType.NVarChar).Value = dwData["ENDDATE"].ToString();
                    cmd.Parameters.Add("APPDATE", OracleType.NVarChar).Value = dwData["APPDATE"].ToString();
                    cmd.Parameters.Add("QTY", OracleType.NVarChar).Value = dwData["QTY"].ToString();
                    cmd.Parameters.Add("QTYP", OracleType.NVarChar).Value = dwData["QTYP"].ToString();
                    cmd.Parameters.Add("DQTY", OracleType.NVarChar).Value = dwData["DQTY"].ToString();
                    cmd.Parameters.Add("MPRICE", OracleType.NVarChar).Value = dwData["MPRICE"].ToString();
                    cmd.Parameters.Add("VMQSTDPSTD", OracleType.NVarChar).Value = dwData["VMQSTDPSTD"].ToString();
                    cmd.Parameters.Add("VMQSTDPEK", OracleType.NVarChar).Value = dwData["VMQSTDPEK"].ToString();
                    cmd.Parameters.Add("VMQSTDPPLAN", OracleType.NVarChar).Value = dwData["VMQSTDPPLAN"].ToString();
                    cmd.Parameters.Add("VMQPLANPSTD", OracleType.NVarChar).Value = dwData["VMQPLANPSTD"].ToString();
                    cmd.Parameters.Add("VMQPLANPEK", OracleType.NVarChar).Value = dwData["VMQPLANPEK"].ToString();
                    cmd.Parameters.Add("VMQPLANPPLAN", OracleType.NVarChar).Value = dwData["VMQPLANPPLAN"].ToString();
                    cmd.Parameters.Add("VMQACTPSTD", OracleType.NVarChar).Value = dwData["VMQACTPSTD"].ToString();
                    cmd.Parameters.Add("VMQACTPEK", OracleType.NVarChar).Value = dwData["VMQACTPEK"].ToString();
                    cmd.Parameters.Add("VMQACTPPLAN", OracleType.NVarChar).Value = dwData["VMQACTPPLAN"].ToString();
                    cmd.Parameters.Add("PRODV", OracleType.NVarChar).Value = dwData["PRODV"].ToString();
                    cmd.Parameters.Add("ADMINV", OracleType.NVarChar).Value = dwData["ADMINV"].ToString();
                    cmd.Parameters.Add("SNDQTY", OracleType.NVarChar).Value = dwData["SNDQTY"].ToString();
                    break;
                case 2:
                    // The subquery copies ABPSOLLMENGE7 and ABPEALFM scaled by 0.01 into SP and S,
                    // so 1250 becomes 12.5. Without the EXISTS filter, rows with no matching
                    // size-S line would have SP and S set to NULL. The subquery must return at
                    // most one row per key and size; two matching ABPOS lines make Oracle reject
                    // the whole update. The literal is padded to seven characters, and ABPGROE
                    // must compare equal to that padded value.
                    cmd.CommandText = "UPDATE ICC_ABPOS_MCO M SET (SP,S)=(SELECT ABPSOLLMENGE7*0.01,ABPEALFM*0.01 FROM ABPOS P WHERE M.KRS=P.ABPAUFKRS AND M.LFD=P.ABPAUFLFD AND M.ART=P.ABPART AND M.VAR=P.ABPVAR AND M.FARBE=P.ABPFARBE AND P.ABPGROE='S      ') WHERE EXISTS (SELECT 1 FROM ABPOS P WHERE M.KRS=P.ABPAUFKRS AND M.LFD=P.ABPAUFLFD AND M.ART=P.ABPART AND M.VAR=P.ABPVAR AND M.FARBE=P.ABPFARBE AND P.ABPGROE='S      ' )";
                    break;
                case 3:
                    // This repeats the size-S statement for size M, filling MP and M.
                    cmd.CommandText = "UPDATE ICC_ABPOS_MCO M SET (MP,M)=(SELECT ABPSOLLMENGE7*0.01,ABPEALFM*0.01 FROM ABPOS P WHERE M.KRS=P.ABPAUFKRS AND M.LFD=P.ABPAUFLFD AND M.ART=P.ABPART AND M.VAR=P.ABPVAR AND M.FARBE=P.ABPFARBE AND P.ABPGROE='M      ') WHERE EXISTS (SELECT 1 FROM ABPOS P WHERE M.KRS=P.ABPAUFKRS AND M.LFD=P.ABPAUFLFD AND M.ART=P.ABPART AND M.VAR=P.ABPVAR AND M.FARBE=P.ABPFARBE AND P.ABPGROE='M      ' )";
                    break;
                case 4:
                    // This repeats the size-S statement for size L, filling LP and L.
                    cmd.CommandText = "UPDATE ICC_ABPOS_MCO M SET (LP,L)=(SELECT ABPSOLLMENGE7*0.01,ABPEALFM*0.01 FROM ABPOS P WHERE M.KRS=P.ABPAUFKRS AND M.LFD=P.ABPAUFLFD AND M.ART=P.ABPART AND M.VAR=P.ABPVAR AND M.FARBE=P.ABPFARBE AND P.ABPGROE='L      ') WHERE EXISTS (SELECT 1 FROM ABPOS P WHERE M.KRS=P.ABPAUFKRS AND M.LFD=P.ABPAUFLFD AND M.ART=P.ABPART AND M.VAR=P.ABPVAR AND M.FARBE=P.ABPFARBE AND P.ABPGROE='L      ' )";
                    break;
                case 5:
                    // This repeats the size-S statement for size XL, filling XLP and XL, with the
                    // literal padded to the same seven characters.
                    cmd.CommandText = "UPDATE ICC_ABPOS_MCO M SET (XLP,XL)=(SELECT ABPSOLLMENGE7*0.01,ABPEALFM*0.01 FROM ABPOS P WHERE M.KRS=P.ABPAUFKRS AND M.LFD=P.ABPAUFLFD AND M.ART=P.ABPART AND M.VAR=P.ABPVAR AND M.FARBE=P.ABPFARBE AND P.ABPGROE='XL     ') WHERE EXISTS (SELECT 1 FROM ABPOS P WHERE M.KRS=P.ABPAUFKRS AND M.LFD=P.ABPAUFLFD AND M.ART=P.ABPART AND M.VAR=P.ABPVAR AND M.FARBE=P.ABPFARBE AND P.ABPGROE='XL     ' )";
                    break;
                case 6:
                    // This is Oracle arithmetic, so a NULL size column is counted as zero in the
                    // total. A size with no order line keeps whatever value it already had.
                    cmd.CommandText = " UPDATE ICC_ABPOS_MCO SET QTY=NVL(S,0)+NVL(M,0)+NVL(L,0)+NVL(XL,0),QTYP=NVL(SP,0)+NVL(MP,0)+NVL(LP,0)+NVL(XLP,0)";
                    break;
                case 7:
                    // This relies on option 6 having run first. For example, QTY 6 and QTYP 5 give
                    // a DQTY of 1; if either value is NULL, DQTY becomes NULL.
                    cmd.CommandText = " UPDATE ICC_ABPOS_MCO SET DQTY=QTY-QTYP";
                    break;
                case 8:
                    // The price is matched only on KRS and LFD, so every article, variant and
                    // colour of one order gets the highest ARWERT among that order's ABPR rows.
                    cmd.CommandText = " UPDATE ICC_ABPOS_MCO M SET (MPRICE)= (SELECT MAX(ARWERT) FROM ABPR P WHERE M.KRS=P.ARAUFKRS AND M.LFD=P.ARAUFLFD ) WHERE EXISTS (SELECT 1 FROM  ABPR P WHERE M.KRS=P.ARAUFKRS AND M.LFD=P.ARAUFLFD )";
                    break;
                case 9999:
                    // ENDDATE takes the latest ABPERLDAT and END takes the smallest ABPERLKZ
                    // across all sizes of the matching position. Rows with no ABPOS match keep
                    // their old values.
                    cmd.CommandText = "UPDATE ICC_ABPOS_MCO M SET (ENDDATE,END)= (SELECT MAX(ABPERLDAT),MIN(ABPERLKZ) FROM ABPOS P WHERE M.KRS=P.ABPAUFKRS AND M.LFD=P.ABPAUFLFD AND M.ART=P.ABPART AND M.VAR=P.ABPVAR AND M.FARBE=P.ABPFARBE) WHERE EXISTS (SELECT 1 FROM ABPOS P WHERE M.KRS=P.ABPAUFKRS AND M.LFD=P.ABPAUFLFD AND M.ART=P.ABPART AND M.VAR=P.ABPVAR AND M.FARBE=P.ABPFARBE )";
                   break;
            }

            Connect2Proxy(cmd);
            
        }

        public void UpdateICC_ABAUFM(string ptype, string client, string krs, string lfd, string pos)
        {
            OracleCommand cmd = OracleDB.CreateCommand();
            switch (ptype)
            {
                case "EK":
                    // The matched row is turned back to type 'N', its order key is overwritten
                    // with blanks two, six and three characters wide, and its three quantities are
                    // zeroed. Only rows currently of type 'P' are matched. Only ptype "EK" sets
                    // any SQL text.
                    cmd.CommandText = "UPDATE ICC_ABAUFM SET ABAAUFTYP='N',ABAAUFKRS='  ',ABAAUFLFD='      ',ABAAUFPOS='   ',ABAQTYRESERVE=0,ABAQTYALLOCATE=0,ABAQTYRECEIVED=0 WHERE  ABAAUFTYP=:ABAAUFTYP AND ABAAUFKRS=:ABAAUFKRS AND ABAAUFLFD=:ABAAUFLFD AND ABAAUFPOS=:ABAAUFPOS";
                    cmd.Parameters.Add("ABAAUFTYP", OracleType.NVarChar).Value = "P";
                    cmd.Parameters.Add("ABAAUFKRS", OracleType.NVarChar).Value = krs;
                    cmd.Parameters.Add("ABAAUFLFD", OracleType.NVarChar).Value = lfd;
                    cmd.Parameters.Add("ABAAUFPOS", OracleType.NVarChar).Value =pos;
                  break;

            }
            

            Connect2Proxy(cmd);

        }

    }
}
