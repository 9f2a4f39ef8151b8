using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Xml.Serialization;
using WPFExcelReport;
using System.Windows.Forms;
using System.Security.Cryptography;
using Data2XML;
using System.Data.OracleClient;

namespace OBVEZO.DataBase.Tools
{
    /// <summary>
    /// Save methods for the quality tables, one per table. Each looks up the stored record, maps
    /// dwData onto it, inserts the record when it was not found, and then updates it. UpdateABARTE
    /// is the exception: it builds and issues a single UPDATE statement directly.
    /// </summary>
    public partial class GALRATECC : WPFExcelReport.BaseFunction
    {
        /// <summary>
        /// 保存 OPIC表
        /// DataSet结构
        /// MANDT	CHAR	3	0	TRUE	FALSE
        /// MDEOPIC	CHAR	5	0	TRUE	FALSE
        /// </summary>
        /// <param name="dwData">DataRow</param>
        /// <param name="ITXDBVERSION"></param>
        public void SaveMDECK(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Insert-or-update for a single MDECK record. The order of the steps is lookup, map,
            // insert if missing, update.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            // The second argument is passed to QueryMDECK unchanged. Other tables pass 3, 5, 1 or
            // nothing, so this is not a shared constant.
            tDataDbGW = QueryMDECK(dwData, 2);
            // If the query returns no table at all, dwDb stays null, and that null is what the
            // mapper, the insert and the update receive.
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                // Option 2 does not match MDSA; the record is the found row with the row's MDSA.
                DataRow[] found = dtData1.Select("ISNULL(MDSA,'')='" + dwData["MDSA"] + "'");
                if (found.Length > 0)
                {
                    bHaveData = true;
                    dwDb = found[0];
                }
                else
                {
                    // NewRow gives a row with the queried table's columns, but the row is not
                    // added to dtData1. It stays detached and only carries values to the insert
                    // and the update.
                    dwDb = dtData1.NewRow();
                }
            }

            // The mapping must come before the insert; otherwise a new record would be written
            // with the defaults of a fresh row instead of the caller's values.
            MapMDECK(ref dwDb, dwData);
            // The insert runs only when the lookup found nothing. A row that was found goes
            // straight to the update.
            if (!bHaveData) InsertMDECK(dwDb, "50.24");
            // The update runs on both paths, so a new record is inserted and then immediately
            // updated from the same mapped row. The update therefore has to tolerate a row that
            // was only just inserted.
            UpdateMDECK(dwDb, "50.24");
        }

        /// <summary>
        /// 保存 DECK表（物料主数据）
        /// DataSet结构
        /// MANDT	CHAR3
        /// QNUMMER	CHAR12
        /// SERIALNO	CHAR3
        /// QDATUM	DATS8(SAP日期)
        /// KZBEAI	CHAR1
        /// QLOTNOAI	CHAR10
        /// QPOSITION	ZPOSPRUFNR
        /// QLOTNOMI	CHAR10
        /// QVDATUM	DATS8(SAP日期)
        /// QBDATUM	DATS8(SAP日期)
        /// SGTXT	CHAR50
        /// KZGENI	CHAR1
        /// KZVERWRF	CHAR1
        /// KZTASTEN	CHAR1
        /// AUFWAND		0	FALSE	FALSE
        /// EINTR	DATS8(SAP日期)
        /// KZSTRIKT	CHAR1
        /// KZVERTR	CHAR1
        /// KZOLI	CHAR1
        /// KZUMSCH	CHAR1
        /// UMEXTI	CHAR2
        /// ANZKOP	NUMC2
        /// ANZUMSCH	NUMC2
        /// RINFO	CHAR10
        /// ANZWAFA		0	FALSE	FALSE
        /// KZPPUG	CHAR1
        /// </summary>
        /// <param name="dwData">DataRow</param>
        /// <param name="ITXDBVERSION"></param>
        public void SaveQPZUORD(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Insert-or-update for a QPZUORD record, in the same lookup, map, insert-if-missing,
            // update order as SaveMDECK.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            // QPZUORD is queried with 3. Only the first returned row is used; if no row comes
            // back, a detached new row takes its place.
            tDataDbGW = QueryQPZUORD(dwData, 3);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                if (dtData1.Rows.Count > 0)
                {
                    bHaveData = true;
                    dwDb = dtData1.Rows[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            MapQPZUORD(ref dwDb, dwData);
            if (!bHaveData) InsertQPZUORD(dwDb, "50.24");
            UpdateQPZUORD(dwDb, "50.24");
        }

        /// <summary>
        /// 保存 SDDAT表（物料检验记录主数据）
        /// DataSet结构
        /// MANDT	CHAR	3	0	TRUE	FALSE
        /// QNUMMER	CHAR	12	0	TRUE	FALSE
        /// SERIALNO	CHAR	3	0	TRUE	FALSE
        /// WERKS	CHAR	4	0	TRUE	FALSE
        /// MATNR	CHAR	18	0	TRUE	FALSE
        /// ERSTELLER	CHAR	12	0	FALSE	FALSE
        /// ERSTDAT	DATS	8	0	FALSE	FALSE
        /// ERSTZEIT	TIMS	6	0	FALSE	FALSE
        /// AENDERER	CHAR	12	0	FALSE	FALSE
        /// AENDDAT	DATS	8	0	FALSE	FALSE
        /// AENDZEIT	TIMS	6	0	FALSE	FALSE
        /// DCHANGED	CHAR	1	0	FALSE	FALSE
        /// WCHANGED	CHAR	1	0	FALSE	FALSE
        /// </summary>
        /// <param name="dwData">DataRow</param>
        public void SaveSDDAT(DataRow dwData)
        {
            // Insert-or-update for an SDDAT record in the usual order. This method takes no
            // version parameter, and the fixed version string goes to both the insert and the
            // update.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            tDataDbGW = QuerySDDAT(dwData, 1);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                if (dtData1.Rows.Count > 0)
                {
                    bHaveData = true;
                    dwDb = dtData1.Rows[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            MapWAFARBEN(ref dwDb, dwData);
            if (!bHaveData) InsertSDDAT(dwDb, "50.24");
            UpdateSDDAT(dwDb, "50.24");
        }

        /// <summary>
        /// 保存 WAFARBEN表 原材料检验缺陷数据，在用户决定后的转储缺陷数据，仅包含生产中发现的MIC缺陷
        /// DataSet结构
        /// MANDT	CHAR	3	0	TRUE	FALSE
        /// QNUMMER	CHAR	12	0	TRUE	FALSE
        /// SERIALNO	CHAR	3	0	TRUE	FALSE
        /// WERKS	CHAR	4	0	TRUE	FALSE
        /// MATNR	CHAR	18	0	TRUE	FALSE
        /// VDATUM	DATS	8	0	FALSE	FALSE
        /// VBADAT	DATS	8	0	FALSE	FALSE
        /// VBADATBIS	DATS	8	0	FALSE	FALSE
        /// FEKATALOGART	CHAR	1	0	FALSE	FALSE
        /// FEGRUPPE	CHAR	4	0	FALSE	FALSE
        /// FECODE	CHAR	1	0	FALSE	FALSE
        /// WFFEKATALOGART	CHAR	1	0	FALSE	FALSE
        /// WFFEGRUPPE	CHAR	4	0	FALSE	FALSE
        /// WFFECODE	CHAR	1	0	FALSE	FALSE
        /// STGRP	CHAR	2	0	FALSE	FALSE
        /// LIFNR	CHAR	10	0	FALSE	FALSE
        /// REFERENZ	CHAR	15	0	FALSE	FALSE
        /// TEXT	CHAR	40	0	FALSE	FALSE
        /// VBADATUMCHK	DATS	8	0	FALSE	FALSE
        /// LOTEKZ	CHAR	1	1	FALSE	FALSE
        /// XUSWAHL	CHAR	1	1	FALSE	FALSE
        /// FOLGEFE	INT4	10	1	FALSE	FALSE
        /// VBLOCK	CHAR	1	1	FALSE	FALSE
        /// WFFECODEBUP	CHAR	1	1	FALSE	FALSE
        /// WSELECTION	CHAR	1	1	FALSE	FALSE
        /// WGROUP	CHAR	4	1	FALSE	FALSE
        /// WCATALOG	CHAR	1	1	FALSE	FALSE
        /// WLOCK	CHAR	1	1	FALSE	FALSE
        /// SLOCK	CHAR	1	1	FALSE	FALSE
        /// WVORDLFD	CHAR	10	1	FALSE	FALSE
        /// </summary>
        /// <param name="dwData">DataRow</param>
        /// <param name="ITXDBVERSION"></param>
        public void SaveWAFARBEN(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Insert-or-update for a WAFARBEN record, following the same sequence as SaveMDECK.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            tDataDbGW = QueryWAFARBEN(dwData, 1);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                if (dtData1.Rows.Count > 0)
                {
                    bHaveData = true;
                    dwDb = dtData1.Rows[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            MapWAFARBEN(ref dwDb, dwData);
            // The insert runs only for a record that was not found; the update always runs after
            // it.
            if (!bHaveData) InsertWAFARBEN(dwDb, "50.24");
            UpdateWAFARBEN(dwDb, "50.24");
        }

        /// <summary>
        /// 保存 WAPROF表 原材料检验数据
        /// DataSet结构
        /// MANDT	CHAR	3	0	TRUE	FALSE
        /// QNUMMER	CHAR	12	0	TRUE	FALSE
        /// SERIALNO	CHAR	3	0	TRUE	FALSE
        /// WERKS	CHAR	4	0	TRUE	FALSE
        /// MATNR	CHAR	18	0	TRUE	FALSE
        /// OLDT	CHAR	5	0	TRUE	FALSE
        /// VDATUM	DATS	8	0	FALSE	FALSE
        /// KZSTAT	CHAR	1	0	FALSE	FALSE
        /// MEMORYKZ	CHAR	1	1	FALSE	FALSE
        /// AUFWAND	INT4	10	1	FALSE	FALSE
        /// BASISMENGE	NUMC	15	1	FALSE	FALSE
        /// BASISVORTEXT	CHAR	25	1	FALSE	FALSE
        /// BASISVORNORM	CHAR	25	1	FALSE	FALSE
        /// BEGINNZEIT	TIMS	6	1	FALSE	FALSE
        /// BEREICH0	CHAR	5	1	FALSE	FALSE
        /// DISPODEAKTIV	CHAR	1	1	FALSE	FALSE
        /// DISPOZIELMGLEICH	CHAR	1	1	FALSE	FALSE
        /// DISPOZIELMGMAX	CHAR	1	1	FALSE	FALSE
        /// ERFASSERZT	CHAR	1	1	FALSE	FALSE
        /// ERSTPROBAHL	DEC	9	1	FALSE	FALSE
        /// FOLGEKZ	CHAR	5	1	FALSE	FALSE
        /// GROSSKLEIN	CHAR	1	1	FALSE	FALSE
        /// HELLDUNKEL	CHAR	1	1	FALSE	FALSE
        /// IRGROUPE	CHAR	5	1	FALSE	FALSE
        /// IRREFDATUM	DATS	8	1	FALSE	FALSE
        /// ISTMENGE	NUMC	15	1	FALSE	FALSE
        /// KORRFAKTOR	NUMC	15	1	FALSE	FALSE
        /// KURZTEXT	CHAR	30	1	FALSE	FALSE
        /// MAXBEW	INT4	10	1	FALSE	FALSE
        /// MENGENKZ	CHAR	1	1	FALSE	FALSE
        /// PRIORITAET	CHAR	3	1	FALSE	FALSE
        /// PRUEFABSTAND	INT4	10	1	FALSE	FALSE
        /// PRUEFLAUF	INT4	10	1	FALSE	FALSE
        /// PVERTEILUNG	CHAR	4	1	FALSE	FALSE
        /// QUELLQPLNR	CHAR	12	1	FALSE	FALSE
        /// REFERENZ	CHAR	15	1	FALSE	FALSE
        /// REFERENZQPLNR	CHAR	12	1	FALSE	FALSE
        /// SCHNTSTLPROB	NUMC	1	1	FALSE	FALSE
        /// STATISTIK	CHAR	1	1	FALSE	FALSE
        /// TEXT	CHAR	40	1	FALSE	FALSE
        /// UNTERSUCHMETH	CHAR	4	1	FALSE	FALSE
        /// UNTERSZWECK	CHAR	4	1	FALSE	FALSE
        /// VERKUERZUNG	CHAR	1	1	FALSE	FALSE
        /// WDAT	DATS	8	1	FALSE	FALSE
        /// ZAEHLLAUF	INT4	10	1	FALSE	FALSE
        /// ZEUGNIS	CHAR	1	1	FALSE	FALSE
        /// ZUFRIEDEN	CHAR	1	1	FALSE	FALSE
        /// AUSWERTEMENGE	NUMC	15	1	FALSE	FALSE
        /// GRAFISCHAUS	CHAR	1	1	FALSE	FALSE
        /// VKAT	CHAR	4	1	FALSE	FALSE
        /// MDEOPIC	CHAR	5	1	FALSE	FALSE
        /// TIMESTAMP	NUMC	14	1	FALSE	FALSE
        /// </summary>
        /// <param name="dwData">DataRow</param>
        /// <param name="ITXDBVERSION"></param>
        public void SaveWAPROF(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Insert-or-update for a WAPROF record. The query is called with 2, and only the first
            // row it returns is used.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            tDataDbGW = QueryWAPROF(dwData, 2);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                if (dtData1.Rows.Count > 0)
                {
                    bHaveData = true;
                    dwDb = dtData1.Rows[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            MapWAPROF(ref dwDb, dwData);
            if (!bHaveData) InsertWAPROF(dwDb, "50.24");
            UpdateWAPROF(dwDb, "50.24");
        }

        /// <summary>
        /// 保存 WASTAMM表 完工产品检验缺陷数据，用户确认的缺陷结果，可能有质量工程师调整过
        /// DataSet结构
        /// MANDT	CHAR	3	0	TRUE	FALSE
        /// QNUMMER	CHAR	12	0	TRUE	FALSE
        /// SERIALNO	CHAR	3	0	TRUE	FALSE
        /// WERKS	CHAR	4	0	TRUE	FALSE
        /// MATNR	CHAR	18	0	TRUE	FALSE
        /// VDATUM	DATS	8	0	FALSE	FALSE
        /// BMENGE	NUMC3	15	0	FALSE	FALSE
        /// BME	UNIT3	3	0	FALSE	FALSE
        /// VBADAT	DATS	8	0	FALSE	FALSE
        /// VBADATBIS	DATS	8	0	FALSE	FALSE
        /// FEKATALOGART	CHAR	1	0	FALSE	FALSE
        /// FEGRUPPE	CHAR	4	0	FALSE	FALSE
        /// FECODE	CHAR	1	0	FALSE	FALSE
        /// KZRATBKZ	CHAR	1	0	FALSE	FALSE
        /// WFFEKATALOGART	CHAR	1	0	FALSE	FALSE
        /// WFFEGRUPPE	CHAR	4	0	FALSE	FALSE
        /// WFFECODE	CHAR	1	0	FALSE	FALSE
        /// STGRP	CHAR	2	0	FALSE	FALSE
        /// LIFNR	CHAR	10	0	FALSE	FALSE
        /// REFERENZ	CHAR	15	0	FALSE	FALSE
        /// TEXT	CHAR	40	0	FALSE	FALSE
        /// VBADATUMCHK	DATS	8	0	FALSE	FALSE
        /// LOTEKZ	CHAR	1	1	FALSE	FALSE
        /// XUSWAHL	CHAR	1	1	FALSE	FALSE
        /// FOLGEFE	INT4	10	1	FALSE	FALSE
        /// VBLOCK	CHAR	1	1	FALSE	FALSE
        /// WFFECODEBUP	CHAR	1	1	FALSE	FALSE
        /// WSELECTION	CHAR	1	1	FALSE	FALSE
        /// WGROUP	CHAR	4	1	FALSE	FALSE
        /// WCATALOG	CHAR	1	1	FALSE	FALSE
        /// WLOCK	CHAR	1	1	FALSE	FALSE
        /// SLOCK	CHAR	1	1	FALSE	FALSE
        /// WVORDLFD	CHAR	10	1	FALSE	FALSE
        /// TIMESTAMP	NUMC	14	1	FALSE	FALSE
        /// 付值说明
        /// 规则：
        ///     1、原材料名称代码	CHAR	18	
        ///       OPIC物料号右对齐		
        ///     2、来料批号	CHAR	15	
        ///       将INTEX.DataBase. Tools.FuncDataPass.getqnummer(string ruecknummer)得到QNUMMER		
        ///     3、检验批检验结果确认日期	DATS	8	
        ///       将日期变量右对齐（不足8位右补0）		
        ///     4、不合格的品质代码	NUMC	15	
        ///       传入的是一个十位的数，右对齐即可		
        ///     5、对应发生和不合格代码的批次数量	NUMC	15
        ///       暂不使用
        /// </summary>
        /// <param name="dwData">DataRow</param>
        /// <param name="dwDispo">DataRow</param>
        public void SaveWASTAMM(DataRow dwData, DataRow dwDispo)
        {
            // Insert-or-update for a WASTAMM record. It follows the usual order, except that the
            // mapper is also told whether the record already existed.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;
            bool bEqual = true;

            tDataDbGW = QueryWASTAMM(dwData, 1);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                if (dtData1.Rows.Count > 0)
                {
                    bHaveData = true;
                    dwDb = dtData1.Rows[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            // The mapper receives bHaveData, so it can tell a row read from the database apart
            // from one created by NewRow. bEqual is true on every call from this method.
            MapWASTAMM(ref dwDb, dwData, bHaveData, bEqual);
            if (!bHaveData) InsertWASTAMM(dwDb, "50.24");
            UpdateWASTAMM(dwDb, "50.24");
        }

        /// <summary>
        /// 保存 WASTKE表 完工产品检验缺陷数据，与WASTAMM的结构基本相同
        /// DataSet结构
        /// MANDT	CHAR	3
        /// QNUMMER	CHAR	12
        /// SERIALNO	CHAR	3
        /// WERKS	CHAR	4
        /// MATNR	CHAR	18
        /// VDATUM	DATS	8(SAP日期)
        /// BMENGE	Packed number1	15	3
        /// BME	UNIT3	3
        /// VBADAT	DATS	8(SAP日期)
        /// VBADATBIS	DATS	8(SAP日期)
        /// FEKATALOGART	CHAR	1
        /// FEGRUPPE	CHAR	4
        /// FECODE	CHAR	1
        /// KZRATBKZ	CHAR	1
        /// WFFEKATALOGART	CHAR	1
        /// WFFEGRUPPE	CHAR	4
        /// WFFECODE	CHAR	1
        /// STGRP	CHAR	2
        /// REFERENZ	CHAR	25
        /// TEXT	CHAR	40
        /// VBADATUMCHK	DATS	8
        /// LOTEKZ	CHAR	1
        /// XUSWAHL	CHAR	1
        /// FOLGEFE	INT4	10	0
        /// VBLOCK	CHAR	1
        /// WFFECODEBUP	CHAR	1
        /// WSELECTION	CHAR	1
        /// WGROUP	CHAR	4
        /// WCATALOG	CHAR	1
        /// WLOCK	CHAR	1
        /// SLOCK	CHAR	1
        /// WVORDLFD	CHAR	10
        /// 付值说明
        /// 规则：
        ///     1、原材料名称代码	CHAR	18	
        ///       OPIC物料号右对齐		
        ///     2、来料批号	CHAR	15	
        ///       将INTEX.DataBase. Tools.FuncDataPass.getqnummer(string ruecknummer)得到QNUMMER		
        ///     3、检验批检验结果确认日期	DATS	8	
        ///       将日期变量右对齐（不足8位右补0）		
        ///     4、不合格的品质代码	NUMC	15	
        ///       传入的是一个十位的数，右对齐即可		
        ///     5、对应发生和不合格代码的批次数量	NUMC	15
        ///       暂不使用		
        /// </summary>
        /// <param name="dwData">DataRow</param>
        /// <param name="dwDispo">DataRow</param>
        public void SaveWASTKE(DataRow dwData, DataRow dwDispo)
        {
            // Insert-or-update for a WASTKE record in the same order as SaveMDECK.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            tDataDbGW = QueryWASTKE(dwData, 1);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                // The query reads every position of the colour; the record is the one at WAKPOS.
                DataRow[] found = dtData1.Select("ISNULL(WAKPOS,'')='" + dwData["WAKPOS"] + "'");
                if (found.Length > 0)
                {
                    bHaveData = true;
                    dwDb = found[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            MapWASTKE(ref dwDb, dwData);
            if (!bHaveData) InsertWASTKE(dwDb, "50.24");
            UpdateWASTKE(dwDb, "50.24");
        }

        /// <summary>
        /// 保存 WASTGA表 筛选组数据，毕设后才用到的表
        /// DataSet结构
        /// MANDT	CHAR	3
        /// QNUMMER	CHAR	12
        /// SERIALNO	CHAR	3
        /// WERKS	CHAR	4	
        /// MATNR	CHAR	18	
        /// GROUPCODE	CHAR	8(SAP日期)	
        /// LAUFNRG	NUMC	3	
        /// KZMERKMAL	CHAR	1	
        /// QDATUM	DATS	8	
        /// GBMENGE	Packed Number	15	
        /// GME	UNIT	3	
        /// KZGRANG	CHAR	1	
        /// KZMWEIS	CHAR	1	
        /// KZGPARAM	CHAR	1	
        /// KZGUERT	CHAR	1	
        /// KZMVERWDL	CHAR	1	
        /// KZMLUEKA	CHAR	1	
        /// KZMPEND	CHAR	1	
        /// KZMPEOS	CHAR	1	
        /// TEXT	CHAR	40	
        /// USRCODE	CHAR	8	
        /// </summary>
        /// <param name="dwData">DataRow</param>
        /// <param name="dwDispo">DataRow</param>
        public void SaveWASTGA(DataRow dwData, DataRow dwDispo)
        {
            // Looks up the WASTGA record with query variant 1 and maps dwData onto the first row
            // found, or onto a new detached row.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;

            tDataDbGW = QueryWASTGA(dwData, 1);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                if (dtData1.Rows.Count > 0)
                {
                    dwDb = dtData1.Rows[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            MapWASTGA(ref dwDb, dwData);
            if (dwDb.RowState == DataRowState.Detached) InsertWASTGA(dwDb, "50.24");
            UpdateWASTGA(dwDb, "50.24");
        }

        /// <summary>
        /// Insert-or-update for a WASTPASS record. The query takes only the data row, with no
        /// variant number.
        /// </summary>
        public void SaveWASTPASS(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            tDataDbGW = QueryWASTPASS(dwData);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                // The query reads every position of the article; the record is the one at WSPPOS.
                DataRow[] found = dtData1.Select("ISNULL(WSPPOS,'')='" + dwData["WSPPOS"] + "'");
                if (found.Length > 0)
                {
                    bHaveData = true;
                    dwDb = found[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            MapWASTPASS(ref dwDb, dwData);
            if (!bHaveData) InsertWASTPASS(dwDb, "50.24");
            UpdateWASTPASS(dwDb, "50.24");
        }

        /// <summary>
        /// 保存 WBBEW表 包含了负责人即批次质量报告签发人，涉及对象2
        /// </summary>
        /// <param name="dwData">DataRow</param>
        /// <param name="ITXDBVERSION"></param>
        public void SaveWBBEW(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Insert-or-update for a WBBEW record, following the same steps as SaveMDECK.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            tDataDbGW = QueryWBBEW(dwData);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                if (dtData1.Rows.Count > 0)
                {
                    bHaveData = true;
                    dwDb = dtData1.Rows[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            MapWBBEW(ref dwDb, dwData);
            // The insert receives the caller's ITXDBVERSION, while the update below always
            // receives "50.24".
            if (!bHaveData) InsertWBBEW(dwDb, ITXDBVERSION);
            UpdateWBBEW(dwDb, "50.24");
        }

        /// <summary>
        /// 保存 WBBST表 原材料检验子批检验记录，涉及对象6
        /// DataSet结构
        /// MANDT	CHAR	3	0	TRUE	FALSE
        /// QNUMMER	CHAR	12	0	TRUE	FALSE
        /// SERIALNO	CHAR	3	0	TRUE	FALSE
        /// WERKS	CHAR	4	0	TRUE	FALSE
        /// MATNR	CHAR	18	0	TRUE	FALSE
        /// QSSUBINSP	CHAR	3	0	TRUE	FALSE
        /// ENTSTDAT	DATS	8	0	FALSE	FALSE
        /// PAUSEKZ	CHAR	1	0	FALSE	FALSE
        /// </summary>
        /// <param name="dwData">DataRow</param>
        /// <param name="ITXDBVERSION"></param>
        public void SaveWBBST(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Insert-or-update for a WBBST record in the usual order.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            tDataDbGW = QueryWBBST(dwData);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                if (dtData1.Rows.Count > 0)
                {
                    bHaveData = true;
                    dwDb = dtData1.Rows[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            MapWBBST(ref dwDb, dwData);
            // As in SaveWBBEW, the version argument reaches the insert only; the update is given
            // the fixed string.
            if (!bHaveData) InsertWBBST(dwDb, ITXDBVERSION);
            UpdateWBBST(dwDb, "50.24");
        }

        /// <summary>
        /// 保存 WBDAT 涉及对象3 好像是来料检验用的数据表
        /// DataSet结构
        /// MANDT	CHAR	3	0	TRUE	FALSE
        /// QNUMMER	CHAR	12	0	TRUE	FALSE
        /// SERIALNO	CHAR	3	0	TRUE	FALSE
        /// WERKS	CHAR	4	0	TRUE	FALSE
        /// HERST	CHAR	10	0	FALSE	FALSE 
        /// MATNR	CHAR	18	0	TRUE	FALSE
        /// QDATUM	DATS	8	0	FALSE	FALSE
        /// LMEINS	UNIT	3	0	FALSE	FALSE
        /// KZVERWRF	CHAR	1	0	FALSE	FALSE
        /// KZOLI	CHAR	1	0	FALSE	FALSE
        /// KZGENI	CHAR	1	0	FALSE	FALSE
        /// KZTASTEN	CHAR	1	0	FALSE	FALSE
        /// ANZKOP	NUMC	2	0	FALSE	FALSE
        /// ANZUMSCH	NUMC	2	0	FALSE	FALSE
        /// EINTR	DATS	8	0	FALSE	FALSE
        /// FEHLTEILE	CHAR	1	0	FALSE	FALSE
        /// VERPACKUNG	CHAR	1	0	FALSE	FALSE
        /// FARBAENDER	CHAR	1	0	FALSE	FALSE
        /// OBERFLAECHE	CHAR	1	0	FALSE	FALSE
        /// VERMASSUNG	CHAR	1	0	FALSE	FALSE
        /// FTYPSKZ	CHAR	1	0	FALSE	FALSE
        /// OPAKESKZ	CHAR	1	0	FALSE	FALSE
        /// GLANZSKZ	CHAR	1	0	FALSE	FALSE
        /// GLANZSKZIO	CHAR	1	0	FALSE	FALSE
        /// GLANZSKZUMF	CHAR	1	0	FALSE	FALSE
        /// KZAPSCH	CHAR	1	0	FALSE	FALSE
        /// EIGSCH	CHAR	1	0	FALSE	FALSE
        /// ZUSATZ002	CHAR	1	0	FALSE	FALSE
        /// ZUSATZ003	CHAR	1	0	FALSE	FALSE
        /// BFLAG	INT4	10	0	FALSE	FALSE
        /// </summary>
        /// <param name="dwData">DataRow</param>
        /// <param name="ITXDBVERSION"></param>
        public void SaveWBDAT(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Insert-or-update for a WBDAT record. The query is called with 1, and only the first
            // returned row is mapped.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            tDataDbGW = QueryWBDAT(dwData, 1);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                if (dtData1.Rows.Count > 0)
                {
                    bHaveData = true;
                    dwDb = dtData1.Rows[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            MapWBDAT(ref dwDb, dwData);
            if (!bHaveData) InsertWBDAT(dwDb, "50.24");
            UpdateWBDAT(dwDb, "50.24");
        }

        /// <summary>
        /// 保存 WDECK表 数据格式类似与DECK表（物料检验记录主数据）
        /// DataSet结构
        /// MANDT	CHAR3
        /// QNUMMER	CHAR12
        /// SERIALNO	CHAR3
        /// WERKS	CHAR4	
        /// MATNR	CHAR18	
        /// QDATUM	DATS(SAP日期)	
        /// KZBEAI	CHAR1	
        /// QLOTNOAI	CHAR10	
        /// QPOSITION	ZPOSPRUFNR	
        /// QLOTNOAI	CHAR10	
        /// QVDATUM	DATS(SAP日期)	
        /// QBDATUM	DATS(SAP日期)	
        /// SGTXT	CHAR50	
        /// KZGENI	CHAR1	
        /// KZVERWRF	CHAR1	
        /// KZTASTEN	CHAR1	
        /// AUFWAND	0	FALSE	FALSE
        /// EINTR	DATS(SAP日期)	
        /// KZSTRIKT	CHAR1	
        /// KZVERTR	CHAR1	
        /// KZOLI	CHAR1	
        /// KZUMSCH	CHAR1
        /// UMEXTI	CHAR2
        /// ANZKOP	NUMC2
        /// ANZUMSCH	NUMC2
        /// RINFO	CHAR10
        /// ANZWAFA	0	FALSE	FALSE
        /// KZPPUG	CHAR1
        /// </summary>
        /// <param name="dwData">DataRow</param>
        /// <param name="ITXDBVERSION"></param>
        public void SaveWDECK(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Insert-or-update for a WDECK record. It differs from the others in its query variant
            // and in the extra update argument.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            // The query for WDECK is called with 5, a different value from the DECK-like QPZUORD
            // (3) and MDECK (2).
            tDataDbGW = QueryWDECK(dwData, 5);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                // Option 5 does not match WDSA; the record is the found row with the row's WDSA.
                DataRow[] found = dtData1.Select("ISNULL(WDSA,'')='" + dwData["WDSA"] + "'");
                if (found.Length > 0)
                {
                    bHaveData = true;
                    dwDb = found[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            MapWDECK(ref dwDb, dwData);
            if (!bHaveData) InsertWDECK(dwDb, "50.24");
            // This update takes an extra argument, 1, that most other Save methods do not pass.
            // Keep it if the call is changed.
            UpdateWDECK(dwDb, "50.24", 1);
        }

        /// <summary>
        /// 保存 WGBST表 数据格式类似与DECK表（物料检验记录主数据）
        /// DataSet结构
        /// MANDT	CHAR	3	0	TRUE	FALSE
        /// QNUMMER	CHAR	12	0	TRUE	FALSE
        /// SERIALNO	CHAR	3	0	TRUE	FALSE
        /// GMPOSNR	CHAR	18	0	TRUE	FALSE
        /// LOSEINH	DEC	13	3	FALSE	FALSE
        /// ENTNAHMEEH	CHAR	3	0	FALSE	FALSE
        /// ERFASSER	CHAR	12	0	FALSE	FALSE
        /// ERFDAT	DATS	8	0	FALSE	FALSE
        /// ERFZEIT	TIMS	6	0	FALSE	FALSE
        /// AENDERER	CHAR	12	0	FALSE	FALSE
        /// AENDDAT	DATS	8	0	FALSE	FALSE
        /// AENDZEIT	TIMS	6	0	FALSE	FALSE
        /// DCHANGED	CHAR	1	0	FALSE	FALSE
        /// WCHANGED	CHAR	1	0	FALSE	FALSE
        /// </summary>
        /// <param name="dwData">DataRow</param>
        /// <param name="ITXDBVERSION"></param>
        public void SaveWGBST(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Insert-or-update for a WGBST record. The query is called with 2, and the steps
            // follow the same order as SaveMDECK.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            tDataDbGW = QueryWGBST(dwData, 2);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                if (dtData1.Rows.Count > 0)
                {
                    bHaveData = true;
                    dwDb = dtData1.Rows[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            MapWGBST(ref dwDb, dwData);
            if (!bHaveData) InsertWGBST(dwDb, "50.24");
            UpdateWGBST(dwDb, "50.24");
        }

        /// <summary>
        /// 保存 WTEINZ表 检验子批记录
        /// MANDT	CHAR3
        /// QNUMMER	CHAR12
        /// SERIALNO	CHAR3
        /// WERKS	CHAR4	
        /// MATNR	CHAR18	
        /// QLOSLFD	CHAR4	
        /// QLOSIDENT	CHAR10	
        /// ENTDAT	DATS(SAP日期)	
        /// ARBPL	CHAR8	
        /// CODNR	CHAR8	
        /// CODGR	CHAR8	
        /// CODNRA	CHAR8	
        /// CODGRA	CHAR8	
        /// AUFNR	CHAR12	
        /// VORNR	NUMC4	
        /// AFPOS	NUMC3	
        /// PAENR	NUMC4	
        /// CHARG	CHAR10	
        /// FRBNR	CHAR14	
        /// AUTNR	CHAR12	
        /// FRDAT	DATS(SAP日期)	
        /// FRUZT	TIMS(SAP时间)	
        /// FRBZT	TIMS(SAP时间)	
        /// PERNR	NUMC4	
        /// BUCHUNGSDATUM	DATS(SAP日期)	
        /// FENR	NUMC10	
        /// BMENGE	Packed Number1	15	3
        /// BME	UNIT3	3	
        /// STGRP	CHAR2	
        /// </summary>
        /// <param name="dwData">DataRow</param>
        /// <param name="ITXDBVERSION"></param>
        public void SaveWTEINZ(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Insert-or-update for a WTEINZ record. The query takes the data row alone.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            tDataDbGW = QueryWTEINZ(dwData);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                if (dtData1.Rows.Count > 0)
                {
                    bHaveData = true;
                    dwDb = dtData1.Rows[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            MapWTEINZ(ref dwDb, dwData);
            if (!bHaveData) InsertWTEINZ(dwDb, "50.24");
            UpdateWTEINZ(dwDb, "50.24");
        }

        /// <summary>
        /// 保存WTGEW数据表 产品评审结果记录
        /// MANDT	CHAR	3	0	TRUE	FALSE
        /// QNUMMER	CHAR	12	0	TRUE	FALSE
        /// SERIALNO	CHAR	3	0	TRUE	FALSE
        /// WERKS	CHAR	4	0	TRUE	FALSE
        /// MATNR	CHAR	18	0	TRUE	FALSE
        /// VDATUM	DATS	8	0	FALSE	FALSE
        /// GBMENGE	MENGE13.3	15	3	FALSE	FALSE
        /// GME	UNIT	3	0	FALSE	FALSE
        /// PRODTERM	DATS	8	0	FALSE	FALSE
        /// USERNAME	CHAR	10	0	FALSE	FALSE
        /// VODATUM	DATS	8	0	FALSE	FALSE
        /// RERFDATUM	DATS	8	0	FALSE	FALSE
        /// KZANBIETEN	CHAR	1	0	FALSE	FALSE
        /// ANFGEB	INT4	10	0	FALSE	FALSE
        /// FREMDRATKZ	CHAR	1	0	FALSE	FALSE
        /// FRATINGRP	CHAR	4	0	FALSE	FALSE
        /// FRATINGCD	CHAR	2	0	FALSE	FALSE
        /// FMEINHRATE	CHAR	3	0	FALSE	FALSE
        /// FMENGERATE	MENGE13.3	15	3	FALSE	FALSE
        /// FEKATALOGART	CHAR	1	0	FALSE	FALSE
        /// FEGRUPPE	CHAR	4	0	FALSE	FALSE
        /// FECODE	CHAR	1	0	FALSE	FALSE
        /// VORLAGEID	CHAR	8	0	FALSE	FALSE
        /// IRGRUPPE	CHAR	5	0	FALSE	FALSE
        /// PUBLAREA	CHAR	3	0	FALSE	FALSE
        /// </summary>
        /// <param name="dwData">DataRow</param>
        /// <param name="ITXDBVERSION"></param>
        public void SaveWTGEW(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Insert-or-update for a WTGEW record in the usual lookup, map, insert-if-missing,
            // update order.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            tDataDbGW = QueryWTGEW(dwData);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                if (dtData1.Rows.Count > 0)
                {
                    bHaveData = true;
                    dwDb = dtData1.Rows[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            MapWTGEW(ref dwDb, dwData);
            if (!bHaveData) InsertWTGEW(dwDb, "50.24");
            UpdateWTGEW(dwDb, "50.24");
        }

        /// <summary>
        /// 保存 WTPASS 无论是否生成检验批都必须完整性检验
        /// DataSet结构与WAPROF非常相似
        /// </summary>
        /// <param name="dwData">DataRow</param>
        /// <param name="ITXDBVERSION"></param>
        public void SaveWTPASS(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Insert-or-update for a WTPASS record. The update runs even when the record was just
            // inserted.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            tDataDbGW = QueryWTPASS(dwData);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                if (dtData1.Rows.Count > 0)
                {
                    bHaveData = true;
                    dwDb = dtData1.Rows[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            MapWTPASS(ref dwDb, dwData);
            if (!bHaveData) InsertWTPASS(dwDb, "50.24");
            UpdateWTPASS(dwDb, "50.24");
        }

        /// <summary>
        /// 保存 WTSCHUSS 表 检验批结果记录
        /// DataSet结构是对WASTPASS的扩展，请参看WASTPASS表结构
        /// </summary>
        /// <param name="dwData">DataRow</param>
        /// <param name="ITXDBVERSION"></param>
        public void SaveWTSCHUSS(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Insert-or-update for a WTSCHUSS record, following the same steps as SaveWTPASS.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            tDataDbGW = QueryWTSCHUSS(dwData);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                if (dtData1.Rows.Count > 0)
                {
                    bHaveData = true;
                    dwDb = dtData1.Rows[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            MapWTSCHUSS(ref dwDb, dwData);
            if (!bHaveData) InsertWTSCHUSS(dwDb, "50.24");
            UpdateWTSCHUSS(dwDb, "50.24");
        }

        /// <summary>
        /// 保存 WTSAER 表 检验批结果记录
        /// DataSet结构是对WASTPASS的扩展，请参看WASTPASS表结构
        /// </summary>
        /// <param name="dwData">DataRow</param>
        /// <param name="ITXDBVERSION"></param>
        public void SaveWTSAER(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Insert-or-update for a WTSAER record, following the same steps as SaveWTPASS.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            tDataDbGW = QueryWTSAER(dwData);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                if (dtData1.Rows.Count > 0)
                {
                    bHaveData = true;
                    dwDb = dtData1.Rows[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            MapWTSAER(ref dwDb, dwData);
            if (!bHaveData) InsertWTSAER(dwDb, "50.24");
            UpdateWTSAER(dwDb, "50.24");
        }

        /// <summary>
        /// 保存 VKKOPF 检验批结果记录
        /// DataSet结构
        /// MANDT	CHAR	3	0	TRUE	FALSE
        /// VERKON	CHAR	20	0	TRUE	FALSE
        /// VERSIONID	CHAR	8	0	TRUE	FALSE
        /// AUSWMETH	CHAR	2	0	FALSE	FALSE
        /// PLANTD	CHAR	4	0	FALSE	FALSE
        /// PLANTU	CHAR	4	0	FALSE	FALSE
        /// MATNRD	CHAR	18	0	FALSE	FALSE
        /// MATNRU	CHAR	18	0	FALSE	FALSE
        /// ERSTELLER	CHAR	12	0	FALSE	FALSE
        /// ERSTDAT	DATS	8	0	FALSE	FALSE
        /// ERSTZEIT	TIMS	6	0	FALSE	FALSE
        /// AENDERER	CHAR	12	0	FALSE	FALSE
        /// AENDDAT	DATS	8	0	FALSE	FALSE
        /// AENDZEIT	TIMS	6	0	FALSE	FALSE
        /// ORIGIN	CHAR	1	0	FALSE	FALSE
        /// XAENDERT	CHAR	1	1	FALSE	FALSE
        /// XCOPY	CHAR	1	1	FALSE	FALSE
        /// DMATNR	CHAR	18	1	FALSE	FALSE
        /// ALLDELETED	CHAR	1	1	FALSE	FALSE
        /// CKTARWERT	CHAR	1	1	FALSE	FALSE
        /// CKAZWPLUS	CHAR	1	1	FALSE	FALSE
        /// CKAZWMINUS	CHAR	1	1	FALSE	FALSE
        /// </summary>
        /// <param name="dwData">DataRow</param>
        /// <param name="ITXDBVERSION"></param>
        public void SaveVKKOPF(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Insert-or-update for a VKKOPF record. The insert gets the caller's version, and the
            // update gets "50.24".
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            tDataDbGW = QueryVKKOPF(dwData, 1);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                if (dtData1.Rows.Count > 0)
                {
                    bHaveData = true;
                    dwDb = dtData1.Rows[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            MapVKKOPF(ref dwDb, dwData);
            if (!bHaveData) InsertVKKOPF(dwDb, ITXDBVERSION);
            UpdateVKKOPF(dwDb, "50.24");
        }

        /// <summary>
        /// 保存 VKPOSP 抽样方案的数据表
        /// DataSet结构 
        /// MANDT	CHAR	3	0	TRUE	FALSE
        /// VERKON	CHAR	20	0	TRUE	FALSE
        /// VERSIONID	CHAR	8	0	TRUE	FALSE
        /// STICHPVAR	CHAR	2	0	TRUE	FALSE
        /// STPROCVER	CHAR	2	0	TRUE	FALSE
        /// VKAT	CHAR	4	0	TRUE	FALSE
        /// NEUGRDKZ	CHAR	1	0	FALSE	FALSE
        /// LOSGROESSEMIN	INT4	10	0	FALSE	FALSE
        /// LOSGROESSEMAX	INT4	10	0	FALSE	FALSE
        /// UMFANGINDI	INT4	10	0	FALSE	FALSE
        /// UMFANGREDUZ	INT4	10	0	FALSE	FALSE
        /// UMFANGVERSCH	INT4	10	0	FALSE	FALSE
        /// ANNAHMEZAHL	INT4	10	0	FALSE	FALSE
        /// ABGEWANZAHL	INT4	10	0	FALSE	FALSE
        /// LOTEKZ	CHAR	1	1	FALSE	FALSE
        /// XUSWAHL	CHAR	1	1	FALSE	FALSE
        /// STICHTAFEL	CHAR	1	1	FALSE	FALSE
        /// TIMESTAMP	NUMC	14	1	FALSE	FALSE
        /// </summary>
        /// <param name="dwData">DataRow</param>
        /// <param name="ITXDBVERSION"></param>
        /// <param name="option"></param>
        public void SaveVKPOS(DataRow dwData, string ITXDBVERSION = "50.24", int option = 1)
        {
            // Insert-or-update for a VKPOS record. The option parameter only changes how the final
            // update is called.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            // The query variant is fixed at 1 here and is not affected by the option parameter.
            tDataDbGW = QueryVKPOS(dwData, 1);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                if (dtData1.Rows.Count > 0)
                {
                    bHaveData = true;
                    dwDb = dtData1.Rows[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            // The mapping runs before the insert, so a new record already carries the caller's
            // values when it is inserted.
            MapVKPOS(ref dwDb, dwData);
            if (!bHaveData) InsertVKPOS(dwDb, ITXDBVERSION);
            // The option argument goes only to the update; the query above is always run with 1.
            // The update also receives an empty version string, while the insert receives the
            // caller's ITXDBVERSION.
            UpdateVKPOS(dwDb, "", option);
        }

        /// <summary>
        /// 保存 VAFARBEN 表 
        /// DataSet结构
        /// MANDT	CHAR	3	0	TRUE	FALSE
        /// VERSIONID	CHAR	8	0	TRUE	FALSE
        /// MATNR	CHAR	18	0	TRUE	FALSE
        /// ZUSNR	NUMC	2	0	TRUE	FALSE
        /// ZUSMZ	DEC	7	0	FALSE	FALSE
        /// MEINS	UNIT	3	0	FALSE	FALSE
        /// WZUSG	NUMC	15	0	FALSE	FALSE
        /// WEGR	NUMC	15	0	FALSE	FALSE
        /// WZUSO	NUMC	15	0	FALSE	FALSE
        /// OZUSG	NUMC	15	0	FALSE	FALSE
        /// EZUSG	NUMC	15	0	FALSE	FALSE
        /// ERSTELLER	CHAR	12	0	FALSE	FALSE
        /// ERSTDAT	DATS	8	0	FALSE	FALSE
        /// ERSTZEIT	TIMS	6	0	FALSE	FALSE
        /// AENDERER	CHAR	12	0	FALSE	FALSE
        /// AENDDAT	DATS	8	0	FALSE	FALSE
        /// AENDZEIT	TIMS	6	0	FALSE	FALSE
        /// ZKURZTEXT	CHAR	40	1	FALSE	FALSE
        /// FEKATALOGART	CHAR	1	1	FALSE	FALSE
        /// FEGRUPPE	CHAR	4	1	FALSE	FALSE
        /// FECODE	CHAR	1	1	FALSE	FALSE
        /// QPPUGRP	CHAR	4	1	FALSE	FALSE
        /// QPPUCODE	CHAR	1	1	FALSE	FALSE
        /// QKFCDGRP	CHAR	10	1	FALSE	FALSE
        /// QKFCODE	CHAR	5	1	FALSE	FALSE
        /// ANGELEGT	DATS	8	1	FALSE	FALSE
        /// AUFSCHLAG	INT4	10	1	FALSE	FALSE
        /// QKURZTEXT	CHAR	40	1	FALSE	FALSE
        /// QNUMTECH	CHAR	10	1	FALSE	FALSE
        /// QNUMMI	CHAR	10	1	FALSE	FALSE
        /// QNUMAI	CHAR	10	1	FALSE	FALSE
        /// QUALILVL	CHAR	1	1	FALSE	FALSE
        /// </summary>
        /// <param name="dwData">DataRow</param>
        /// <param name="ITXDBVERSION"></param>
        public void SaveVAFARBEN(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Insert-or-update for a VAFARBEN record. The update is called with the fixed version
            // string and an extra argument of 1.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            tDataDbGW = QueryVAFARBEN(dwData);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                if (dtData1.Rows.Count > 0)
                {
                    bHaveData = true;
                    dwDb = dtData1.Rows[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            MapVAFARBEN(ref dwDb, dwData);
            // The insert receives the caller's ITXDBVERSION, and the update below does not.
            if (!bHaveData) InsertVAFARBEN(dwDb, ITXDBVERSION);
            UpdateVAFARBEN(dwDb, "50.24", 1);
        }

        /// <summary>
        /// 保存 VVLIEF 检验数量折减数据表
        /// DataSet结构
        /// MANDT	CHAR	3	0	TRUE	FALSE
        /// VMATNR	CHAR	18	0	TRUE	FALSE
        /// VERSIONID	CHAR	8	0	TRUE	FALSE
        /// VLIFNR	CHAR	10	0	TRUE	FALSE
        /// VCHARG	CHAR	10	0	TRUE	FALSE
        /// VWERKS	CHAR	4	0	TRUE	FALSE
        /// ERSTELLER	CHAR	12	0	FALSE	FALSE
        /// ERSTDAT	DATS	8	0	FALSE	FALSE
        /// ERSTZEIT	TIMS	6	0	FALSE	FALSE
        /// AENDERER	CHAR	12	0	FALSE	FALSE
        /// AENDDAT	DATS	8	0	FALSE	FALSE
        /// AENDZEIT	TIMS	6	0	FALSE	FALSE
        /// LIFRHYTHM	INT4	10	0	FALSE	FALSE
        /// ANZAHLLF	NUMC	15	0	FALSE	FALSE
        /// VSTICHPVAR	CHAR	2	0	FALSE	FALSE
        /// VWARTEZEIT	NUMC	3	0	FALSE	FALSE
        /// VWARTEEH	UNIT3	3	0	FALSE	FALSE
        /// VWARTERHYT	INT4	10	0	FALSE	FALSE
        /// VWARTEERHY	UNIT3	3	0	FALSE	FALSE
        /// </summary>
        /// <param name="dwData">DataRow</param>
        /// <param name="ITXDBVERSION"></param>
        public void SaveVVLIEF(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Insert-or-update for a VVLIEF record. The query is called with 1, and the insert
            // receives the caller's version.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            tDataDbGW = QueryVVLIEF(dwData, 1);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                if (dtData1.Rows.Count > 0)
                {
                    bHaveData = true;
                    dwDb = dtData1.Rows[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            MapVVLIEF(ref dwDb, dwData);
            if (!bHaveData) InsertVVLIEF(dwDb, ITXDBVERSION);
            UpdateVVLIEF(dwDb, "50.24");
        }

        /// <summary>
        /// 保存 VVTLIEF 缺陷质量折减表
        /// DataSet结构
        /// MANDT	CHAR	3	0	TRUE	FALSE
        /// VMATNR	CHAR	18	0	TRUE	FALSE
        /// VERSIONID	CHAR	8	0	TRUE	FALSE
        /// VLIFNR	CHAR	10	0	TRUE	FALSE
        /// VCHARG	CHAR	10	0	TRUE	FALSE
        /// VWERKS	CHAR	4	0	TRUE	FALSE
        /// ERSTELLER	CHAR	12	0	FALSE	FALSE
        /// ERSTDAT	DATS	8	0	FALSE	FALSE
        /// ERSTZEIT	TIMS	6	0	FALSE	FALSE
        /// AENDERER	CHAR	12	0	FALSE	FALSE
        /// AENDDAT	DATS	8	0	FALSE	FALSE
        /// AENDZEIT	TIMS	6	0	FALSE	FALSE
        /// LIFRHYTHM	INT4	10	0	FALSE	FALSE
        /// ANZAHLLF	NUMC	15	0	FALSE	FALSE
        /// VSTICHPVAR	CHAR	2	0	FALSE	FALSE
        /// VWARTEZEIT	NUMC	3	0	FALSE	FALSE
        /// VWARTEEH	UNIT3	3	0	FALSE	FALSE
        /// VWARTERHYT	INT4	10	0	FALSE	FALSE
        /// VWARTEERHY	UNIT3	3	0	FALSE	FALSE
        /// QPPUGRP	CHAR	4	1	FALSE	FALSE
        /// QPPUCODE	CHAR	1	1	FALSE	FALSE
        /// QKFCDGRP	CHAR	10	1	FALSE	FALSE
        /// QKFCODE	CHAR	5	1	FALSE	FALSE
        /// ANGELEGT	DATS	8	1	FALSE	FALSE
        /// VKAT_QK	INT4	10	1	FALSE	FALSE
        /// QKRHYTYP	CHAR	4	1	FALSE	FALSE
        /// QKRHYTCD	INT4	10	1	FALSE	FALSE
        /// QKWARTZEIT	NUMC	3	1	FALSE	FALSE
        /// QKWARTEEH	UNIT3	3	1	FALSE	FALSE
        /// QKWARTERHY	INT4	10	1	FALSE	FALSE
        /// QKWARTEERH	UNIT3	3	1	FALSE	FALSE
        /// </summary>
        /// <param name="dwData">DataRow</param>
        /// <param name="ITXDBVERSION"></param>
        public void SaveVVTLIEF(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Insert-or-update for a VVTLIEF record, following the same steps as SaveVVLIEF.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            tDataDbGW = QueryVVTLIEF(dwData, 1);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                if (dtData1.Rows.Count > 0)
                {
                    bHaveData = true;
                    dwDb = dtData1.Rows[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            MapVVTLIEF(ref dwDb, dwData);
            if (!bHaveData) InsertVVTLIEF(dwDb, ITXDBVERSION);
            UpdateVVTLIEF(dwDb, "50.24");
        }

        /// <summary>
        /// 保存 VVPACK 检验包装数表
        /// DataSet结构
        /// MANDT	CHAR	3	0	TRUE	FALSE
        /// VMATNR	CHAR	18	0	TRUE	FALSE
        /// VERSIONID	CHAR	8	0	TRUE	FALSE
        /// VLIFNR	CHAR	10	0	TRUE	FALSE
        /// VCHARG	CHAR	10	0	TRUE	FALSE
        /// VWERKS	CHAR	4	0	TRUE	FALSE
        /// ERSTELLER	CHAR	12	0	FALSE	FALSE
        /// ERSTDAT	DATS	8	0	FALSE	FALSE
        /// ERSTZEIT	TIMS	6	0	FALSE	FALSE
        /// AENDERER	CHAR	12	0	FALSE	FALSE
        /// AENDDAT	DATS	8	0	FALSE	FALSE
        /// AENDZEIT	TIMS	6	0	FALSE	FALSE
        /// LIFRHYTHM	INT4	10	0	FALSE	FALSE
        /// ANZAHLLF	NUMC	15	0	FALSE	FALSE
        /// VSTICHPVAR	CHAR	2	0	FALSE	FALSE
        /// VWARTEZEIT	NUMC	3	0	FALSE	FALSE
        /// VWARTEEH	UNIT3	3	0	FALSE	FALSE
        /// VWARTERHYT	INT4	10	0	FALSE	FALSE
        /// VWARTEERHY	UNIT3	3	0	FALSE	FALSE
        /// QPPUGRP	CHAR	4	1	FALSE	FALSE
        /// QPPUCODE	CHAR	1	1	FALSE	FALSE
        /// QKFCDGRP	CHAR	10	1	FALSE	FALSE
        /// QKFCODE	CHAR	5	1	FALSE	FALSE
        /// ANGELEGT	DATS	8	1	FALSE	FALSE
        /// QPZUSATZ	CHAR	1	1	FALSE	FALSE
        /// QLOSROUND	CHAR	1	1	FALSE	FALSE
        /// QLOSMAX	INT4	10	1	FALSE	FALSE
        /// QLOSZAHL	INT4	10	1	FALSE	FALSE
        /// QSTEIGERUNGIN	CHAR	1	1	FALSE	FALSE
        /// QZAHLIND	INT4	10	1	FALSE	FALSE
        /// QNOP_AKTIVIN	CHAR	1	1	FALSE	FALSE
        /// QRUNDVERFAHREN	CHAR	1	1	FALSE	FALSE
        /// QPZUSATZIN	CHAR	1	1	FALSE	FALSE
        /// TIMESTAMP	NUMC	14	1	FALSE	FALSE
        /// </summary>
        /// <param name="dwData">DataRow</param>
        /// <param name="ITXDBVERSION"></param>
        public void SaveVVPACK(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Insert-or-update for a VVPACK record. The query takes the data row alone, and the
            // insert receives the caller's version.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            tDataDbGW = QueryVVPACK(dwData);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                if (dtData1.Rows.Count > 0)
                {
                    bHaveData = true;
                    dwDb = dtData1.Rows[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            MapVVPACK(ref dwDb, dwData);
            if (!bHaveData) InsertVVPACK(dwDb, ITXDBVERSION);
            UpdateVVPACK(dwDb, "50.24");
        }

        /// <summary>
        /// 保存 ICC_XDECK 作业说明表
        /// MANDT	CHAR	3	0	TRUE	FALSE
        /// QNUMMER	CHAR	12	0	TRUE	FALSE
        /// SERIALNO	CHAR	3	0	TRUE	FALSE
        /// QTEXTTYPE	CHAR	4	0	TRUE	FALSE
        /// </summary>
        /// <param name="dwData">DataRow</param>
        /// <param name="ITXDBVERSION"></param>
        public void SaveICC_XDECK(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Insert-or-update for an ICC_XDECK record. The query is called with 1.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            tDataDbGW = QueryICC_XDECK(dwData, 1);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                // Option 1 does not match MTYPE; the record is the found row with the row's MTYPE.
                DataRow[] found = dtData1.Select("ISNULL(MTYPE,'')='" + dwData["MTYPE"] + "'");
                if (found.Length > 0)
                {
                    bHaveData = true;
                    dwDb = found[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            MapICC_XDECK(ref dwDb, dwData);
            if (!bHaveData) InsertICC_XDECK(dwDb, ITXDBVERSION);
            UpdateICC_XDECK(dwDb, "50.24");
        }

        /// <summary>
        /// 保存 ICC_FOLDERS
        /// </summary>
        /// <param name="dwData"></param>
        /// <param name="ITXDBVERSION"></param>
        public void SaveICC_FOLDERS(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Insert-or-update for an ICC_FOLDERS record. No mapper is used here; the whole row is
            // copied across by position instead.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            tDataDbGW = QueryICC_FOLDERS(dwData, 1);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                if (dtData1.Rows.Count > 0)
                {
                    bHaveData = true;
                    dwDb = dtData1.Rows[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            // Assigning ItemArray copies values by column position, not by name. The columns of
            // dwData must therefore be in the same order as the columns of the table the query
            // returned. An array with more items than there are columns throws, and so does a
            // value that cannot be converted to its column's type. When the query returns no
            // table, dwDb is still null at this point, so this line throws.
            dwDb.ItemArray = dwData.ItemArray;
            // The insert is given the caller's row dwData, while the update below is given dwDb.
            // Because the previous line copied every value across, both statements carry the same
            // data.
            if (!bHaveData) InsertICC_FOLDERS(dwData, ITXDBVERSION);
            UpdateICC_FOLDERS(dwDb, "50.24");
        }

        /// <summary>
        /// 保存 ICC_FUNCTIONS
        /// </summary>
        /// <param name="dwData"></param>
        /// <param name="ITXDBVERSION"></param>
        public void SaveICC_FUNCTIONS(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Insert-or-update for an ICC_FUNCTIONS record. The mapper fills dwDb, but the insert
            // is given the caller's row.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            tDataDbGW = QueryICC_FUNCTIONS(dwData, 1);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                if (dtData1.Rows.Count > 0)
                {
                    bHaveData = true;
                    dwDb = dtData1.Rows[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            MapICC_FUNCTIONS(ref dwDb, dwData);
            // The insert is given dwData, not the mapped dwDb, so a new record is inserted with
            // the caller's values as they arrived. The update that follows always runs, on dwDb,
            // whether or not the record existed before.
            if (!bHaveData) InsertICC_FUNCTIONS(dwData, ITXDBVERSION);
            UpdateICC_FUNCTIONS(dwDb, "50.24");
        }

        /// <summary>
        /// 保存 ICC_MENUDEF
        /// </summary>
        /// <param name="dwData"></param>
        /// <param name="ITXDBVERSION"></param>
        public void SaveICC_MENUDEF(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Insert-or-update for an ICC_MENUDEF record, following the same pattern as
            // SaveICC_FUNCTIONS.
            DataSet tDataDbGW = new DataSet();
            DataTable dtData1 = null;
            DataRow dwDb = null;
            bool bHaveData = false;

            tDataDbGW = QueryICC_MENUDEF(dwData, 1);
            if (tDataDbGW.Tables.Count > 0)
            {
                dtData1 = tDataDbGW.Tables[0];
                if (dtData1.Rows.Count > 0)
                {
                    bHaveData = true;
                    dwDb = dtData1.Rows[0];
                }
                else
                {
                    dwDb = dtData1.NewRow();
                }
            }

            MapICC_MENUDEF(ref dwDb, dwData);
            // As in SaveICC_FUNCTIONS, the insert takes the caller's row and the update takes the
            // mapped row. For a new record the mapped values are applied by the update that runs
            // immediately afterwards.
            if (!bHaveData) InsertICC_MENUDEF(dwData, ITXDBVERSION);
            UpdateICC_MENUDEF(dwDb, "50.24");
        }

        /// <summary>
        /// 更新 ABARTE表（载荷参数）
        /// DataSet结构
        /// MANDT	CHAR	3
        /// ABEMANDANT	CHAR	3	
        /// ABEAUFKRS	CHAR	12	
        /// ABEAUFLFD	CHAR	4	
        /// ABEAUFPOS	CHAR	3	
        /// ABEAFOLGE	CHAR	4	
        /// ABEAEVOR	CHAR	3	
        /// ABEMODNR	CHAR	4	
        /// ABEEINSTNR	CHAR	4	
        /// ABEWERTX	CHAR	24	
        /// ABEWERTN	DEC	24	
        /// ABEPROGNR	CHAR	8	
        /// ABEEINAUS	CHAR	1	
        /// ABEREZEPTKZ	CHAR	1	
        /// ABEREZEPTNR	CHAR	3	
        /// ABEREZEPTST	CHAR	3	
        /// ABEWERKZ	CHAR	4	
        /// ABEFAKTOR	DEC	24	
        /// ABESTAKZ	CHAR	1	
        /// ABEMODEIN	CHAR	1	
        /// ABEIWERTX	CHAR	24	
        /// ABEIWERTN	DEC	24	
        /// ABENEUBEN	CHAR	12	
        /// ABENEUDAT	DATS	8(SAP日期)	
        /// ABEPFLKZ	CHAR	1	
        /// ABEDRUCKKZ	CHAR	1	
        /// ABERUEKZ	CHAR	1	
        /// ABEREZPOS	CHAR	4	
        /// ABEMETHODE	CHAR	6	
        /// ABEMWERT	CHAR	24	
        /// ABEMESCHL	CHAR	4	
        /// ABEFILLER	CHAR	30
        /// </summary>
        /// <param name="dwData">DataRow</param>
        /// <param name="ITXDBVERSION"></param>
        public void UpdateABARTE(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // The command is created on OracleDB and executed through Connect2Proxy. It is used
            // once and not kept.
            OracleCommand SqlcmdData = OracleDB.CreateCommand();
            // The SET list repeats the eight columns used in the WHERE clause. Each parameter name
            // is bound only once, so those eight columns are written back with the same values
            // they are matched on. The statement rewrites every other listed column of the
            // matching rows, but it never moves a row to a different key. If no row matches all
            // eight values, nothing changes, and this method does not insert a row in that case.
            SqlcmdData.CommandText = "UPDATE ABARTE " +
               "SET ABEMANDANT=:ABEMANDANT,ABEAUFKRS=:ABEAUFKRS,ABEAUFLFD=:ABEAUFLFD,ABEAUFPOS=:ABEAUFPOS,ABEAFOLGE=:ABEAFOLGE,ABEAEVOR=:ABEAEVOR,ABEMODNR=:ABEMODNR,ABEEINSTNR=:ABEEINSTNR,ABEWERTX=:ABEWERTX,ABEWERTN=:ABEWERTN,ABEPROGNR=:ABEPROGNR,ABEEINAUS=:ABEEINAUS,ABEREZEPTKZ=:ABEREZEPTKZ,ABEREZEPTNR=:ABEREZEPTNR,ABEREZEPTST=:ABEREZEPTST,ABEWERKZ=:ABEWERKZ,ABEFAKTOR=:ABEFAKTOR,ABESTAKZ=:ABESTAKZ,ABEMODEIN=:ABEMODEIN,ABEIWERTX=:ABEIWERTX,ABEIWERTN=:ABEIWERTN,ABENEUBEN=:ABENEUBEN,ABENEUDAT=:ABENEUDAT,ABEPFLKZ=:ABEPFLKZ,ABEDRUCKKZ=:ABEDRUCKKZ,ABERUEKZ=:ABERUEKZ,ABEREZPOS=:ABEREZPOS,ABEMETHODE=:ABEMETHODE,ABEMWERT=:ABEMWERT,ABEMESCHL=:ABEMESCHL,ABEFILLER=:ABEFILLER " +
               " WHERE " +
               "   ABEMANDANT=:ABEMANDANT AND ABEAUFKRS=:ABEAUFKRS AND ABEAUFLFD=:ABEAUFLFD AND ABEAUFPOS=:ABEAUFPOS AND ABEAFOLGE=:ABEAFOLGE " +
               " AND ABEAEVOR=:ABEAEVOR AND ABEMODNR=:ABEMODNR AND ABEEINSTNR=:ABEEINSTNR";
            // Every value is sent as text taken from ToString(), including the DEC columns
            // ABEWERTN, ABEFAKTOR and ABEIWERTN and the date ABENEUDAT. A DBNull column becomes an
            // empty string, which Oracle treats as NULL. In one of the eight key columns that
            // turns the WHERE test into a comparison with NULL, which matches no row, so the
            // update touches nothing. A column name that dwData does not have throws before the
            // command is handed on.
            SqlcmdData.Parameters.Add("ABEMANDANT", OracleType.NVarChar).Value = dwData["ABEMANDANT"].ToString();
            SqlcmdData.Parameters.Add("ABEAUFKRS", OracleType.NVarChar).Value = dwData["ABEAUFKRS"].ToString();
            SqlcmdData.Parameters.Add("ABEAUFLFD", OracleType.NVarChar).Value = dwData["ABEAUFLFD"].ToString();
            SqlcmdData.Parameters.Add("ABEAUFPOS", OracleType.NVarChar).Value = dwData["ABEAUFPOS"].ToString();
            SqlcmdData.Parameters.Add("ABEAFOLGE", OracleType.NVarChar).Value = dwData["ABEAFOLGE"].ToString();
            SqlcmdData.Parameters.Add("ABEAEVOR", OracleType.NVarChar).Value = dwData["ABEAEVOR"].ToString();
            SqlcmdData.Parameters.Add("ABEMODNR", OracleType.NVarChar).Value = dwData["ABEMODNR"].ToString();
            SqlcmdData.Parameters.Add("ABEEINSTNR", OracleType.NVarChar).Value = dwData["ABEEINSTNR"].ToString();
            SqlcmdData.Parameters.Add("ABEWERTX", OracleType.NVarChar).Value = dwData["ABEWERTX"].ToString();
            // ToString() on a numeric value follows the thread's current culture. A value of 12.5
            // is sent as "12.5", or as "12,5" under a culture that uses a comma for decimals, and
            // the database session must be able to convert that text into the numeric column.
            SqlcmdData.Parameters.Add("ABEWERTN", OracleType.NVarChar).Value = dwData["ABEWERTN"].ToString();
            SqlcmdData.Parameters.Add("ABEPROGNR", OracleType.NVarChar).Value = dwData["ABEPROGNR"].ToString();
            SqlcmdData.Parameters.Add("ABEEINAUS", OracleType.NVarChar).Value = dwData["ABEEINAUS"].ToString();
            SqlcmdData.Parameters.Add("ABEREZEPTKZ", OracleType.NVarChar).Value = dwData["ABEREZEPTKZ"].ToString();
            SqlcmdData.Parameters.Add("ABEREZEPTNR", OracleType.NVarChar).Value = dwData["ABEREZEPTNR"].ToString();
            SqlcmdData.Parameters.Add("ABEREZEPTST", OracleType.NVarChar).Value = dwData["ABEREZEPTST"].ToString();
            SqlcmdData.Parameters.Add("ABEWERKZ", OracleType.NVarChar).Value = dwData["ABEWERKZ"].ToString();
            SqlcmdData.Parameters.Add("ABEFAKTOR", OracleType.NVarChar).Value = dwData["ABEFAKTOR"].ToString();
            SqlcmdData.Parameters.Add("ABESTAKZ", OracleType.NVarChar).Value = dwData["ABESTAKZ"].ToString();
            SqlcmdData.Parameters.Add("ABEMODEIN", OracleType.NVarChar).Value = dwData["ABEMODEIN"].ToString();
            SqlcmdData.Parameters.Add("ABEIWERTX", OracleType.NVarChar).Value = dwData["ABEIWERTX"].ToString();
            SqlcmdData.Parameters.Add("ABEIWERTN", OracleType.NVarChar).Value = dwData["ABEIWERTN"].ToString();
            SqlcmdData.Parameters.Add("ABENEUBEN", OracleType.NVarChar).Value = dwData["ABENEUBEN"].ToString();
            // ABENEUDAT is listed as an eight-character date of year, month and day digits. The
            // row's value goes out exactly as its text form, so it should already be held in that
            // form. A DateTime value would be written in the culture's date format instead.
            SqlcmdData.Parameters.Add("ABENEUDAT", OracleType.NVarChar).Value = dwData["ABENEUDAT"].ToString();
            SqlcmdData.Parameters.Add("ABEPFLKZ", OracleType.NVarChar).Value = dwData["ABEPFLKZ"].ToString();
            SqlcmdData.Parameters.Add("ABEDRUCKKZ", OracleType.NVarChar).Value = dwData["ABEDRUCKKZ"].ToString();
            SqlcmdData.Parameters.Add("ABERUEKZ", OracleType.NVarChar).Value = dwData["ABERUEKZ"].ToString();
            SqlcmdData.Parameters.Add("ABEREZPOS", OracleType.NVarChar).Value = dwData["ABEREZPOS"].ToString();
            SqlcmdData.Parameters.Add("ABEMETHODE", OracleType.NVarChar).Value = dwData["ABEMETHODE"].ToString();
            SqlcmdData.Parameters.Add("ABEMWERT", OracleType.NVarChar).Value = dwData["ABEMWERT"].ToString();
            SqlcmdData.Parameters.Add("ABEMESCHL", OracleType.NVarChar).Value = dwData["ABEMESCHL"].ToString();
            SqlcmdData.Parameters.Add("ABEFILLER", OracleType.NVarChar).Value = dwData["ABEFILLER"].ToString();
            // This method opens no connection itself and does not look at how many rows were
            // affected.
            Connect2Proxy(SqlcmdData);
        }
        
    }
}
