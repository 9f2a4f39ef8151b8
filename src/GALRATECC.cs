/*
 * Computes a stock row's net and gross weight, and provides delete helpers for order, article,
 * purchase and coverage tables. GetStkWeight reads three columns from the row and looks up extra
 * weights through GetSDDAT. It keeps the raw looked-up text in two dictionaries owned by the
 * caller, so lookups are shared across calls. Each delete helper creates a command from OracleDB,
 * sets a parameterized DELETE, binds every value as NVarChar and passes the command to
 * Connect2Proxy. Where a helper takes an option number, it picks which key columns narrow the
 * WHERE clause, from a single position up to a whole order.
 */
namespace OBVEZO.DataBase.Tools {
    using System;
    using System.Data.OracleClient;
    
    
    public partial class GALRATECC : WPFExcelReport.BaseFunction
    {
        
        private System.Data.OracleClient.OracleCommand oCmd1;
        
        
        /// <summary>
        /// Net weight is WBBIGEW divided by 1000 and rounded to one decimal. Gross weight is that
        /// net value plus a makeup weight, found by WBBAUFMSL under table code "0114", plus a pack
        /// weight, found by WBBPACKTYP under "0258". Both extra weights are stored in hundredths.
        /// makeup and packup act as caches keyed by the padded lookup key, and they must not be
        /// null. Reusing the same dictionaries across rows means each distinct key reaches GetSDDAT
        /// once. Both results are written to the ref arguments and nothing is returned.
        /// </summary>
        public void GetStkWeight(System.Data.DataRow rwb, ref double stkgrossw, ref double stkweight, ref System.Collections.Generic.Dictionary<string, string> makeup, ref System.Collections.Generic.Dictionary<string, string> packup)
        {
             // *********************************Stk Weight      BaseFunction
            string sBAUFMSL = rwb["WBBAUFMSL"].ToString();
            string sGetMakeUpWeight = "0";
            double dMakeUpWeight = 0;
            double packweight = 0;

            // A key that is empty or only spaces skips the lookup and the cache, and the makeup
            // weight stays 0.
            if (sBAUFMSL.Trim().Length > 0)
            {
                // Builds a 24-character key: "00", then the value padded with spaces or cut to
                // exactly 21 characters, then "V". For example, "AB" becomes "00AB" followed by 19
                // spaces and "V". The 37 added spaces mean Substring(0, 21) cannot run past the
                // end for any input length.
                sBAUFMSL = "00" + (sBAUFMSL + "                                     ").Substring(0, 21) + "V";
                // A cache hit returns the text stored by an earlier call, so repeated makeup keys
                // across rows cost one lookup.
                if (makeup.ContainsKey(sBAUFMSL))
                {
                    sGetMakeUpWeight = makeup[sBAUFMSL];
                }
                else
                {
                    // Takes the 8 characters starting at offset 61 of the returned record. The
                    // returned string must be at least 69 characters long, or Substring throws
                    // before anything is cached.
                    sGetMakeUpWeight = base.GetSDDAT("0114", sBAUFMSL).Substring(61, 8);
                    // Caches the raw 8-character text, not the parsed number, so the conversion
                    // below runs again on every hit.
                    makeup.Add(sBAUFMSL, sGetMakeUpWeight);
                }
            }
            if (sGetMakeUpWeight.Trim() == "") { dMakeUpWeight = 0; }
            else { dMakeUpWeight = Convert.ToDouble(sGetMakeUpWeight) * 0.01; }


            string packtype = rwb["WBBPACKTYP"].ToString();
            // Starts empty rather than "0", but the blank check below still turns a missing pack
            // type into 0.
            string sGetPackWeight = "";

            if (packtype.Trim().Length > 0)
            {
                // Uses the same 24-character key shape as the makeup key, in the separate packup
                // cache.
                packtype = "00" + (packtype + "                                     ").Substring(0, 21) + "V";
                if (packup.ContainsKey(packtype))
                {
                    sGetPackWeight = packup[packtype];
                }
                else
                {
                    // Uses the same offset-61, 8-character slice as the makeup lookup, under table
                    // code "0258".
                    sGetPackWeight = base.GetSDDAT("0258", packtype).Substring(61, 8);
                    packup.Add(packtype, sGetPackWeight);
                }
            }
            // Same hundredths rule as the makeup weight. For example, "00000080" gives 0.8.
            if (sGetPackWeight.Trim() == "") { packweight = 0; }
            else { packweight = Convert.ToDouble(sGetPackWeight) * 0.01; }

            stkweight = Math.Round((0.001 * Convert.ToDouble(rwb["WBBIGEW"].ToString())), 1);
            // Only the net part is rounded; the two hundredths weights are added as they are. For
            // example, 12.3 + 12.5 + 0.8 = 25.6.
            stkgrossw = stkweight + dMakeUpWeight + packweight;
        }

        /// <summary>
        /// 刪除ABARTE表數據
        /// </summary>
        public void DeleteABARTE(string client, string krs, string lfd, string pos, int option = 1)
        {
            // A new command is built per call and handed on, so nothing carries over between
            // deletes.
            OracleCommand Cmd4 = OracleDB.CreateCommand();
            // Option 1 removes the rows for one position, matched on client, krs, lfd and pos
            // together.
            if (option == 1)
            {
                Cmd4.CommandText = "DELETE FROM ABARTE WHERE    ABEMANDANT=:ABEMANDANT AND ABEAUFKRS=:ABEAUFKRS AND ABEAUFLFD=:ABEAUFLFD AND ABEAUFPOS=:ABEAUFPOS ";
                Cmd4.Parameters.Add("ABEMANDANT", OracleType.NVarChar).Value = client;
                Cmd4.Parameters.Add("ABEAUFKRS", OracleType.NVarChar).Value = krs;
                Cmd4.Parameters.Add("ABEAUFLFD", OracleType.NVarChar).Value = lfd;
                Cmd4.Parameters.Add("ABEAUFPOS", OracleType.NVarChar).Value = pos;
            }
            // The finished command goes to Connect2Proxy from the base class; this method does not
            // open the connection or run the command itself.
            Connect2Proxy(Cmd4);
        }

        /// <summary>
        /// 刪除ABFOLGE表數據
        /// </summary>
        public void DeleteABFOLGE(string client, string krs, string lfd, string pos, int option = 1)
        {
            OracleCommand Cmd5 = OracleDB.CreateCommand();
            // Option 1 narrows the delete to one position. Option 2 drops the position condition,
            // so every position under client, krs and lfd is removed, and pos is ignored.
            switch (option)
            {
                case 1:
                    Cmd5.CommandText = "DELETE FROM ABFOLGE WHERE    ABFMANDANT=:ABFMANDANT AND ABFAUFKRS=:ABFAUFKRS AND ABFAUFLFD=:ABFAUFLFD AND ABFAUFPOS=:ABFAUFPOS";
                    Cmd5.Parameters.Add("ABFMANDANT", OracleType.NVarChar).Value = client;
                    Cmd5.Parameters.Add("ABFAUFKRS", OracleType.NVarChar).Value = krs;
                    Cmd5.Parameters.Add("ABFAUFLFD", OracleType.NVarChar).Value = lfd;
                    Cmd5.Parameters.Add("ABFAUFPOS", OracleType.NVarChar).Value = pos;
                    break;
                // Leaving out ABFAUFPOS widens the delete to the whole order number.
                case 2:
                    Cmd5.CommandText = "DELETE FROM ABFOLGE WHERE    ABFMANDANT=:ABFMANDANT AND ABFAUFKRS=:ABFAUFKRS AND ABFAUFLFD=:ABFAUFLFD";
                    Cmd5.Parameters.Add("ABFMANDANT", OracleType.NVarChar).Value = client;
                    Cmd5.Parameters.Add("ABFAUFKRS", OracleType.NVarChar).Value = krs;
                    Cmd5.Parameters.Add("ABFAUFLFD", OracleType.NVarChar).Value = lfd;
                    break;
            }
            Connect2Proxy(Cmd5);
        }

        /// <summary>
        /// 刪除ABPOS表數據
        /// </summary>
        public void DeleteABPOS(string client, string krs, string lfd, string pos, int option = 1)
        {
            OracleCommand Cmd9 = OracleDB.CreateCommand();
            // Option 1 matches one position. Option 2 matches every position of the order, and pos
            // is not bound.
            switch (option)
            {
                case 1:
                    Cmd9.CommandText = "DELETE FROM ABPOS WHERE    ABPMANDANT=:ABPMANDANT AND ABPAUFKRS=:ABPAUFKRS AND ABPAUFLFD=:ABPAUFLFD AND ABPAUFPOS=:ABPAUFPOS";
                    Cmd9.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = client;
                    Cmd9.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = krs;
                    Cmd9.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = lfd;
                    Cmd9.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = pos;
                    break;
                // Without ABPAUFPOS, all ABPOS rows for the client, krs and lfd are deleted.
                case 2:
                    Cmd9.CommandText = "DELETE FROM ABPOS WHERE    ABPMANDANT=:ABPMANDANT AND ABPAUFKRS=:ABPAUFKRS AND ABPAUFLFD=:ABPAUFLFD ";
                    Cmd9.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = client;
                    Cmd9.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = krs;
                    Cmd9.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = lfd;
                    break;
            }
            Connect2Proxy(Cmd9);
        }

        /// <summary>
        /// 刪除ABPR表數據
        /// </summary>
        public void DeleteABPR(string client, string krs, string lfd, string pos, int option = 1)
        {
            OracleCommand Cmd7 = OracleDB.CreateCommand();
            // Option 1 deletes one position's ABPR rows. Option 2 deletes them for the whole order
            // and ignores pos.
            switch (option)
            {
                case 1:
                    Cmd7.CommandText = "DELETE FROM ABPR WHERE    ARMANDANT=:ARMANDANT AND ARAUFKRS=:ARAUFKRS AND ARAUFLFD=:ARAUFLFD AND ARAUFPOS=:ARAUFPOS";
                    Cmd7.Parameters.Add("ARMANDANT", OracleType.NVarChar).Value = client;
                    Cmd7.Parameters.Add("ARAUFKRS", OracleType.NVarChar).Value = krs;
                    Cmd7.Parameters.Add("ARAUFLFD", OracleType.NVarChar).Value = lfd;
                    Cmd7.Parameters.Add("ARAUFPOS", OracleType.NVarChar).Value = pos;
                    break;
                // This case binds only three keys, so every position under the order is removed.
                case 2:
                    Cmd7.CommandText = "DELETE FROM ABPR WHERE    ARMANDANT=:ARMANDANT AND ARAUFKRS=:ARAUFKRS AND ARAUFLFD=:ARAUFLFD";
                    Cmd7.Parameters.Add("ARMANDANT", OracleType.NVarChar).Value = client;
                    Cmd7.Parameters.Add("ARAUFKRS", OracleType.NVarChar).Value = krs;
                    Cmd7.Parameters.Add("ARAUFLFD", OracleType.NVarChar).Value = lfd;
                    break;
            }
            Connect2Proxy(Cmd7);
        }

        /// <summary>
        /// 刪除ABKOPF表數據
        /// </summary>
        public void DeleteABKOPF(string client, string krs, string lfd)
        {
            // Header rows are keyed by client, krs and lfd only. There is no position argument, so
            // one call clears the entry for the whole order.
            OracleCommand Cmd8 = OracleDB.CreateCommand();
            Cmd8.CommandText = "DELETE FROM ABKOPF WHERE    ABKMANDANT=:ABKMANDANT AND ABKAUFKRS=:ABKAUFKRS AND ABKAUFLFD=:ABKAUFLFD";
            Cmd8.Parameters.Add("ABKMANDANT", OracleType.NVarChar).Value = client;
            Cmd8.Parameters.Add("ABKAUFKRS", OracleType.NVarChar).Value = krs;
            Cmd8.Parameters.Add("ABKAUFLFD", OracleType.NVarChar).Value = lfd;
            Connect2Proxy(Cmd8);
        }

        /// <summary>
        /// 刪除ABAUFM表數據
        /// </summary>
        public void DeleteABAUFM(string client, string krs, string lfd, string pos, int option = 1)
        {
            OracleCommand Cmd6 = OracleDB.CreateCommand();
            // Option 1 keys on the position. Option 2 clears every ABAUFM row of the order, and
            // pos is unused.
            switch (option)
            {
                case 1:
                    Cmd6.CommandText = "DELETE FROM ABAUFM WHERE    ABAMANDANT=:ABAMANDANT AND ABAAUFKRS=:ABAAUFKRS AND ABAAUFLFD=:ABAAUFLFD AND ABAAUFPOS=:ABAAUFPOS";
                    Cmd6.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = client;
                    Cmd6.Parameters.Add("ABAAUFKRS", OracleType.NVarChar).Value = krs;
                    Cmd6.Parameters.Add("ABAAUFLFD", OracleType.NVarChar).Value = lfd;
                    Cmd6.Parameters.Add("ABAAUFPOS", OracleType.NVarChar).Value = pos;
                    break;
                // Without ABAAUFPOS, all positions under the client, krs and lfd match.
                case 2:
                    Cmd6.CommandText = "DELETE FROM ABAUFM WHERE    ABAMANDANT=:ABAMANDANT AND ABAAUFKRS=:ABAAUFKRS AND ABAAUFLFD=:ABAAUFLFD ";
                    Cmd6.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = client;
                    Cmd6.Parameters.Add("ABAAUFKRS", OracleType.NVarChar).Value = krs;
                    Cmd6.Parameters.Add("ABAAUFLFD", OracleType.NVarChar).Value = lfd;
                    break;
            }
            Connect2Proxy(Cmd6);
        }

        /// <summary>
        /// An overload that reads its keys from the row's own ABA columns. It adds ABAAPOS, so
        /// option 1 targets a single sub-position rather than a whole position.
        /// </summary>
        public void DeleteABAUFM(System.Data.DataRow dwData, int option = 1)
        {
            OracleCommand Cmd6 = OracleDB.CreateCommand();
            if (option == 1)
            {
                Cmd6.CommandText = "DELETE FROM ABAUFM WHERE    ABAMANDANT=:ABAMANDANT AND ABAAUFKRS=:ABAAUFKRS AND ABAAUFLFD=:ABAAUFLFD AND ABAAUFPOS=:ABAAUFPOS AND ABAAPOS=:ABAAPOS";
                // Row values are bound as they are, not converted with ToString, so a DBNull
                // column is passed on as DBNull.
                Cmd6.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"];
                Cmd6.Parameters.Add("ABAAUFKRS", OracleType.NVarChar).Value = dwData["ABAAUFKRS"];
                Cmd6.Parameters.Add("ABAAUFLFD", OracleType.NVarChar).Value = dwData["ABAAUFLFD"];
                Cmd6.Parameters.Add("ABAAUFPOS", OracleType.NVarChar).Value = dwData["ABAAUFPOS"];
                Cmd6.Parameters.Add("ABAAPOS", OracleType.NVarChar).Value = dwData["ABAAPOS"];
            }
            Connect2Proxy(Cmd6);
        }

        /// <summary>
        /// All keys come from the row. Option 1 deletes by the ABID column alone. Option 2 deletes
        /// by KRS, LFD and ART. Option 3 deletes by KRS and LFD for every article. The table has no
        /// client condition in any case.
        /// </summary>
        public void DeleteICC_ABPOS_MAT(System.Data.DataRow dwData, int option = 1)
        {
            OracleCommand Cmd11 = OracleDB.CreateCommand();


            switch (option)
            {
                case 1:
                    // ABID alone picks the row, so only that column of dwData is read.
                    Cmd11.CommandText = "DELETE FROM ICC_ABPOS_MAT WHERE  ABID=:ABID ";
                    Cmd11.Parameters.Add("ABID", OracleType.NVarChar).Value = dwData["ABID"];
                    break;
                case 2:
                    Cmd11.CommandText = "DELETE FROM ICC_ABPOS_MAT WHERE    KRS=:KRS AND LFD=:LFD AND ART=:ART ";
                    Cmd11.Parameters.Add("KRS", OracleType.NVarChar).Value = dwData["KRS"];
                    Cmd11.Parameters.Add("LFD", OracleType.NVarChar).Value = dwData["LFD"];
                    Cmd11.Parameters.Add("ART", OracleType.NVarChar).Value = dwData["ART"];
                    break;
                case 3:
                    // Dropping ART widens the delete to every article under the KRS and LFD pair.
                    Cmd11.CommandText = "DELETE FROM ICC_ABPOS_MAT WHERE    KRS=:KRS AND LFD=:LFD ";
                    Cmd11.Parameters.Add("KRS", OracleType.NVarChar).Value = dwData["KRS"];
                    Cmd11.Parameters.Add("LFD", OracleType.NVarChar).Value = dwData["LFD"];
                    break;
            }
            
            Connect2Proxy(Cmd11);
        }

        /// <summary>
        /// Options 1 and 2 use the string keys, with and without the position. Options 3 and 4 read
        /// from dwData and ignore the strings. dwData defaults to null, so a caller choosing 3 or 4
        /// must pass a row, or indexing it throws.
        /// </summary>
        public void DeleteICC_ABAUFM(string client, string krs, string lfd, string pos, System.Data.DataRow dwData = null, int option = 1)
        {
            OracleCommand Cmd10 = OracleDB.CreateCommand();

            switch (option)
            {
                case 1:
                    Cmd10.CommandText = "DELETE FROM ICC_ABAUFM WHERE    ABAMANDANT=:ABAMANDANT AND ABAVKAUFKRS=:ABAVKAUFKRS AND ABAVKAUFLFD=:ABAVKAUFLFD AND ABAVKAUFPOS=:ABAVKAUFPOS";
                    Cmd10.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = client;
                    Cmd10.Parameters.Add("ABAVKAUFKRS", OracleType.NVarChar).Value = krs;
                    Cmd10.Parameters.Add("ABAVKAUFLFD", OracleType.NVarChar).Value = lfd;
                    Cmd10.Parameters.Add("ABAVKAUFPOS", OracleType.NVarChar).Value = pos;
                    break;
                case 2:
                    Cmd10.CommandText = "DELETE FROM ICC_ABAUFM WHERE    ABAMANDANT=:ABAMANDANT AND ABAVKAUFKRS=:ABAVKAUFKRS AND ABAVKAUFLFD=:ABAVKAUFLFD ";
                    Cmd10.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = client;
                    Cmd10.Parameters.Add("ABAVKAUFKRS", OracleType.NVarChar).Value = krs;
                    Cmd10.Parameters.Add("ABAVKAUFLFD", OracleType.NVarChar).Value = lfd;
                    break;

                case 3:
                    // Both the column and the bound value are trimmed. This lets an ABAVKUPOS
                    // stored with padding still match the row's value.
                    Cmd10.CommandText = "DELETE FROM  ICC_ABAUFM   WHERE ABAMANDANT=:ABAMANDANT AND ABAVKAUFKRS=:ABAVKAUFKRS AND ABAVKAUFLFD=:ABAVKAUFLFD AND ABAVKAUFPOS=:ABAVKAUFPOS AND  TRIM(ABAVKUPOS)=:ABAVKUPOS";
                    Cmd10.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    Cmd10.Parameters.Add("ABAVKAUFKRS", OracleType.NVarChar).Value = dwData["ABAVKAUFKRS"].ToString();
                    Cmd10.Parameters.Add("ABAVKAUFLFD", OracleType.NVarChar).Value = dwData["ABAVKAUFLFD"].ToString();
                    Cmd10.Parameters.Add("ABAVKAUFPOS", OracleType.NVarChar).Value = dwData["ABAVKAUFPOS"].ToString();
                    Cmd10.Parameters.Add("ABAVKUPOS", OracleType.NVarChar).Value = dwData["ABAVKUPOS"].ToString().Trim();
                    break;
                case 4:
                    // ABAID alone picks the row, so the other columns of dwData are not read.
                    Cmd10.CommandText = "DELETE FROM ICC_ABAUFM   WHERE ABAID=:ABAID";
                    Cmd10.Parameters.Add("ABAID", OracleType.NVarChar).Value = dwData["ABAID"].ToString();
                    break;
            }
            
            Connect2Proxy(Cmd10);
        }

        public void DeleteICC_ABPOSFS(string client, string krs, string lfd)
        { 
            OracleCommand Cmd12 = OracleDB.CreateCommand();
           
            // Matches on KRS and LFD only, so every ICC_ABPOSFS row of that order goes regardless
            // of client.
            Cmd12.CommandText = "DELETE FROM ICC_ABPOSFS WHERE     KRS=:KRS AND  LFD=:LFD ";
            Cmd12.Parameters.Add("KRS", OracleType.NVarChar).Value = krs; 
            Cmd12.Parameters.Add("LFD", OracleType.NVarChar).Value = lfd;
            Connect2Proxy(Cmd12);
        }

        /// <summary>
        /// 刪除BABST表數據
        /// </summary>
        public void DeleteBABST(string client, string krs, string lfd, string pos, int option = 1)
        {
            OracleCommand Cmd19 = OracleDB.CreateCommand();

            // Option 1 deletes one position. Option 2 covers every position of the order. Oracle
            // accepts DELETE without FROM, as written here.
            switch (option)
            {
                case 1:
                    Cmd19.CommandText = " DELETE BABST   WHERE BMMANDANT=:BMMANDANT AND BMAUFKRS=:BMAUFKRS AND BMAUFLFD=:BMAUFLFD AND BMAUFPOS=:BMAUFPOS";
                    Cmd19.Parameters.Add("BMMANDANT", OracleType.NVarChar).Value = client;
                    Cmd19.Parameters.Add("BMAUFKRS", OracleType.NVarChar).Value = krs;
                    Cmd19.Parameters.Add("BMAUFLFD", OracleType.NVarChar).Value = lfd;
                    Cmd19.Parameters.Add("BMAUFPOS", OracleType.NVarChar).Value = pos;
                    break;

                // With the position condition removed, pos is not bound.
                case 2:
                    Cmd19.CommandText = " DELETE BABST   WHERE BMMANDANT=:BMMANDANT AND BMAUFKRS=:BMAUFKRS AND BMAUFLFD=:BMAUFLFD ";
                    Cmd19.Parameters.Add("BMMANDANT", OracleType.NVarChar).Value = client;
                    Cmd19.Parameters.Add("BMAUFKRS", OracleType.NVarChar).Value = krs;
                    Cmd19.Parameters.Add("BMAUFLFD", OracleType.NVarChar).Value = lfd;
                    break;
            }
            
            Connect2Proxy(Cmd19);
        }

        /// <summary>
        /// 刪除BAAUF表數據
        /// </summary>
        public void DeleteBAAUF(string client, string krs, string lfd, string pos, int option = 1)
        {
            OracleCommand Cmd21 = OracleDB.CreateCommand();

            // Option 1 is per position. Option 2 removes all BAAUF rows under client, krs and lfd.
            switch (option)
            {
                case 1:
                    Cmd21.CommandText = " DELETE BAAUF   WHERE BAMANDANT=:BAMANDANT AND BAAUFKRS=:BAAUFKRS AND BAAUFLFD=:BAAUFLFD AND BAAUFPOS=:BAAUFPOS";
                    Cmd21.Parameters.Add("BAMANDANT", OracleType.NVarChar).Value = client;
                    Cmd21.Parameters.Add("BAAUFKRS", OracleType.NVarChar).Value = krs;
                    Cmd21.Parameters.Add("BAAUFLFD", OracleType.NVarChar).Value = lfd;
                    Cmd21.Parameters.Add("BAAUFPOS", OracleType.NVarChar).Value = pos;
                    break;

                // Only three keys are bound, so the pos argument has no effect here.
                case 2:
                    Cmd21.CommandText = " DELETE BAAUF   WHERE BAMANDANT=:BAMANDANT AND BAAUFKRS=:BAAUFKRS AND BAAUFLFD=:BAAUFLFD ";
                    Cmd21.Parameters.Add("BAMANDANT", OracleType.NVarChar).Value = client;
                    Cmd21.Parameters.Add("BAAUFKRS", OracleType.NVarChar).Value = krs;
                    Cmd21.Parameters.Add("BAAUFLFD", OracleType.NVarChar).Value = lfd;
                    break;
            }
            
            Connect2Proxy(Cmd21);
        }

        /// <summary>
        /// 刪除BSSATZ表數據
        /// </summary>
        public void DeleteBSSATZ(string client, string art)
        {
            OracleCommand Cmd23 = OracleDB.CreateCommand();
            // Keyed by client and article only, so every BSSATZ row of that article is deleted.
            Cmd23.CommandText = "DELETE  BSSATZ WHERE  BSMANDANT=:BSMANDANT AND BSKART=:BSKART";
            Cmd23.Parameters.Add("BSMANDANT", OracleType.NVarChar).Value = client;
            Cmd23.Parameters.Add("BSKART", OracleType.NVarChar).Value = art;
            Connect2Proxy(Cmd23);
        }
        
        
        /// <summary>
        /// 刪除BHSATZ表數據
        /// </summary>
        public void DeleteBHSATZ( string client, string art,string var)
        {
            OracleCommand Cmd24 = OracleDB.CreateCommand();
            // Narrower than the BSSATZ delete: it removes only the given variant of the article.
            Cmd24.CommandText = "DELETE BHSATZ WHERE BHMANDANT=:BHMANDANT AND BHKART=:BHKART AND BHKVAR=:BHKVAR";
            Cmd24.Parameters.Add("BHMANDANT", OracleType.NVarChar).Value = client;
            Cmd24.Parameters.Add("BHKART", OracleType.NVarChar).Value = art;
            Cmd24.Parameters.Add("BHKVAR", OracleType.NVarChar).Value = var;
            Connect2Proxy(Cmd24);
        }
        
        
        /// <summary>
        /// 刪除BSGROE表數據
        /// </summary>
        public void DeleteBSGROE( string client, string art)
        {
            OracleCommand Cmd25 = OracleDB.CreateCommand();
            // Removes every BSGROE row of the article for the client, with no variant or colour
            // condition.
            Cmd25.CommandText = "DELETE  BSGROE WHERE  BSGMANDANT=:BSGMANDANT AND BSGART=:BSGART";
            Cmd25.Parameters.Add("BSGMANDANT", OracleType.NVarChar).Value = client;
            Cmd25.Parameters.Add("BSGART", OracleType.NVarChar).Value = art;
            Connect2Proxy(Cmd25);
        }
        
        
        /// <summary>
        /// 刪除BSFARB表數據
        /// </summary>
        public void DeleteBSFARB( string client, string art,string var,string color)
        {
            OracleCommand Cmd26 = OracleDB.CreateCommand();
            // Matches one article, variant and colour combination.
            Cmd26.CommandText = "DELETE BSFARB WHERE BSFMANDANT=:BSFMANDANT AND BSFKART=:BSFKART AND BSFKVAR=:BSFKVAR AND BSFKFARBE=:BSFKFARBE";
            Cmd26.Parameters.Add("BSFMANDANT", OracleType.NVarChar).Value = client;
            Cmd26.Parameters.Add("BSFKART", OracleType.NVarChar).Value = art;
            Cmd26.Parameters.Add("BSFKVAR", OracleType.NVarChar).Value = var;
            Cmd26.Parameters.Add("BSFKFARBE", OracleType.NVarChar).Value = color;
            Connect2Proxy(Cmd26);
        }
        
        
        /// <summary>
        /// 刪除BASTGA表數據
        /// </summary>
        public void DeleteBASTGA(string client, string art,string var,string color)
        {
            OracleCommand Cmd27 = OracleDB.CreateCommand();
            // Same key shape as the BSFARB delete, applied to BASTGA.
            Cmd27.CommandText = "DELETE BASTGA WHERE    BAGMANDANT=:BAGMANDANT AND BAGART=:BAGART AND BAGVAR=:BAGVAR AND BAGFARBE=:BAGFARBE";
            Cmd27.Parameters.Add("BAGMANDANT", OracleType.NVarChar).Value = client;
            Cmd27.Parameters.Add("BAGART", OracleType.NVarChar).Value = art;
            Cmd27.Parameters.Add("BAGVAR", OracleType.NVarChar).Value = var;
            Cmd27.Parameters.Add("BAGFARBE", OracleType.NVarChar).Value = color;
            Connect2Proxy(Cmd27);
        }
        
        
        /// <summary>
        /// 刪除BASTGAD表數據
        /// </summary>
        public void DeleteBASTGAD(string client, string art,string var,string color)
        {
            OracleCommand Cmd28 = OracleDB.CreateCommand();
            // Uses the same BAG column names and bindings as the BASTGA delete, but targets
            // BASTGAD.
            Cmd28.CommandText = "DELETE BASTGAD WHERE    BAGMANDANT=:BAGMANDANT AND BAGART=:BAGART AND BAGVAR=:BAGVAR AND BAGFARBE=:BAGFARBE";
            Cmd28.Parameters.Add("BAGMANDANT", OracleType.NVarChar).Value = client;
            Cmd28.Parameters.Add("BAGART", OracleType.NVarChar).Value = art;
            Cmd28.Parameters.Add("BAGVAR", OracleType.NVarChar).Value = var;
            Cmd28.Parameters.Add("BAGFARBE", OracleType.NVarChar).Value = color;
            Connect2Proxy(Cmd28);
        }



        /// <summary>
        /// 刪除EKPOS表數據
        /// </summary>
        public void DeleteEKPOS(string client, string krs, string lfd, string pos)
        {
            OracleCommand Cmd1 = OracleDB.CreateCommand();
            // Removes a single purchase position matched on client, krs, lfd and pos.
            Cmd1.CommandText = " DELETE EKPOS  WHERE EKPMANDANT=:EKPMANDANT   AND EKPAUFKRS=:EKPAUFKRS  AND EKPAUFLFD=:EKPAUFLFD AND EKPAUFPOS=:EKPAUFPOS";
            Cmd1.Parameters.Add("EKPMANDANT", OracleType.NVarChar).Value = client;
            Cmd1.Parameters.Add("EKPAUFKRS", OracleType.NVarChar).Value = krs;
            Cmd1.Parameters.Add("EKPAUFLFD", OracleType.NVarChar).Value = lfd;
            Cmd1.Parameters.Add("EKPAUFPOS", OracleType.NVarChar).Value = pos;
            Connect2Proxy(Cmd1);
        }


        /// <summary>
        /// 刪除EKKOPF表數據
        /// </summary>
        public void DeleteEKKOPF(string client, string krs, string lfd)
        {
            OracleCommand Cmd2 = OracleDB.CreateCommand();
            // The header delete has no position key. It affects the whole order entry and leaves
            // EKPOS rows to the separate position delete.
            Cmd2.CommandText = " DELETE EKKOPF  WHERE EKKMANDANT=:EKKMANDANT   AND EKKAUFKRS=:EKKAUFKRS  AND EKKAUFLFD=:EKKAUFLFD";
            Cmd2.Parameters.Add("EKKMANDANT", OracleType.NVarChar).Value = client;
            Cmd2.Parameters.Add("EKKAUFKRS", OracleType.NVarChar).Value = krs;
            Cmd2.Parameters.Add("EKKAUFLFD", OracleType.NVarChar).Value = lfd;
            Connect2Proxy(Cmd2);
        }
        
        /// <summary>
        /// 刪除FDECK表數據
        /// </summary>
        public void DeleteFDECK(string client, string krs, string lfd, string pos,string step="",string setpos="", int option = 1)
        {
            // Option 1 deletes one position. Option 2 deletes every position of the order. Option
            // 3 adds FDAFOLGE and FDSETPOS from step and setpos. step and setpos default to empty
            // strings and are bound only by option 3.
            OracleCommand Cmd3 = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    Cmd3.CommandText = " DELETE FDECK  WHERE FDMANDANT=:FDMANDANT   AND FDAUFKRS=:FDAUFKRS  AND FDAUFLFD=:FDAUFLFD AND FDAUFPOS=:FDAUFPOS";
                    Cmd3.Parameters.Add("FDMANDANT", OracleType.NVarChar).Value = client;
                    Cmd3.Parameters.Add("FDAUFKRS", OracleType.NVarChar).Value = krs;
                    Cmd3.Parameters.Add("FDAUFLFD", OracleType.NVarChar).Value = lfd;
                    Cmd3.Parameters.Add("FDAUFPOS", OracleType.NVarChar).Value = pos;
                    break;
                case 2:
                    Cmd3.CommandText = " DELETE FDECK  WHERE FDMANDANT=:FDMANDANT   AND FDAUFKRS=:FDAUFKRS  AND FDAUFLFD=:FDAUFLFD ";
                    Cmd3.Parameters.Add("FDMANDANT", OracleType.NVarChar).Value = client;
                    Cmd3.Parameters.Add("FDAUFKRS", OracleType.NVarChar).Value = krs;
                    Cmd3.Parameters.Add("FDAUFLFD", OracleType.NVarChar).Value = lfd;
                    break;
                case 3:
                    // The narrowest form: one step and set position within the given order
                    // position.
                    Cmd3.CommandText = " DELETE FDECK  WHERE FDMANDANT=:FDMANDANT   AND FDAUFKRS=:FDAUFKRS  AND FDAUFLFD=:FDAUFLFD  AND FDAUFPOS=:FDAUFPOS AND FDAFOLGE=:FDAFOLGE AND FDSETPOS=:FDSETPOS";
                    Cmd3.Parameters.Add("FDMANDANT", OracleType.NVarChar).Value = client;
                    Cmd3.Parameters.Add("FDAUFKRS", OracleType.NVarChar).Value = krs;
                    Cmd3.Parameters.Add("FDAUFLFD", OracleType.NVarChar).Value = lfd;
                    Cmd3.Parameters.Add("FDAUFPOS", OracleType.NVarChar).Value = pos;
                    Cmd3.Parameters.Add("FDAFOLGE", OracleType.NVarChar).Value = step;
                    Cmd3.Parameters.Add("FDSETPOS", OracleType.NVarChar).Value = setpos;
                    break;
            }
            Connect2Proxy(Cmd3);
        }

        /// <summary>
        /// An overload that takes every key from the row. Option 1 matches the position and FDART.
        /// Option 2 also requires FDVAR, FDFARBE and FDGROE, so it removes only that variant,
        /// colour and size.
        /// </summary>
        public void DeleteFDECK(System.Data.DataRow dwData, int option = 1)
        {
            OracleCommand Cmd3 = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    Cmd3.CommandText = " DELETE FROM FDECK  WHERE FDMANDANT=:FDMANDANT   AND FDAUFKRS=:FDAUFKRS  AND FDAUFLFD=:FDAUFLFD AND FDAUFPOS=:FDAUFPOS AND FDART=:FDART";
                    // Option 1 binds the raw column objects. Option 2 below converts each value
                    // with ToString first, so a DBNull there becomes an empty string.
                    Cmd3.Parameters.Add("FDMANDANT", OracleType.NVarChar).Value = dwData["FDMANDANT"];
                    Cmd3.Parameters.Add("FDAUFKRS", OracleType.NVarChar).Value = dwData["FDAUFKRS"];
                    Cmd3.Parameters.Add("FDAUFLFD", OracleType.NVarChar).Value = dwData["FDAUFLFD"];
                    Cmd3.Parameters.Add("FDAUFPOS", OracleType.NVarChar).Value = dwData["FDAUFPOS"];
                    Cmd3.Parameters.Add("FDART", OracleType.NVarChar).Value = dwData["FDART"];
                    break;
                case 2:
                    Cmd3.CommandText = " DELETE FROM FDECK WHERE   FDMANDANT=:FDMANDANT  AND FDAUFKRS=:FDAUFKRS AND FDAUFLFD=:FDAUFLFD AND FDAUFPOS=:FDAUFPOS AND FDART=:FDART AND FDVAR=:FDVAR AND FDFARBE=:FDFARBE AND FDGROE=:FDGROE ";
                    Cmd3.Parameters.Add("FDMANDANT", OracleType.NVarChar).Value = dwData["FDMANDANT"].ToString();
                    Cmd3.Parameters.Add("FDAUFKRS", OracleType.NVarChar).Value = dwData["FDAUFKRS"].ToString();
                    Cmd3.Parameters.Add("FDAUFLFD", OracleType.NVarChar).Value = dwData["FDAUFLFD"].ToString();
                    Cmd3.Parameters.Add("FDAUFPOS", OracleType.NVarChar).Value = dwData["FDAUFPOS"].ToString();
                    Cmd3.Parameters.Add("FDART", OracleType.NVarChar).Value = dwData["FDART"].ToString();
                    Cmd3.Parameters.Add("FDVAR", OracleType.NVarChar).Value = dwData["FDVAR"].ToString();
                    Cmd3.Parameters.Add("FDFARBE", OracleType.NVarChar).Value = dwData["FDFARBE"].ToString();
                    Cmd3.Parameters.Add("FDGROE", OracleType.NVarChar).Value = dwData["FDGROE"].ToString();
                    break;
            }
            // Hands the command to Connect2Proxy like every other delete helper here.
            Connect2Proxy(Cmd3);
        }
    }
}
