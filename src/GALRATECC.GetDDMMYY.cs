/*
 * Reformats a YYYYMMDD date string into DD.MM.YY for display.
 */
using System;
using System.Data.OracleClient;
using System.Xml.Xsl;
using System.Xml.XPath;
namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : WPFExcelReport.BaseFunction
    {
        private string GetDDMMYY(string YYYYMMDD)
        {
            // Input shorter than eight characters after trimming returns eight spaces, the same
            // width as a formatted date; for example, "20240315" becomes "15.03.24".
            if (YYYYMMDD.Trim().Length < 8)
            {
                return "        ";
            }
            return YYYYMMDD.Substring(6, 2) + "." + YYYYMMDD.Substring(4, 2) + "." + YYYYMMDD.Substring(2, 2);
        }
    }
}
