using System.Data.OleDb;
using System.Data.SqlClient;
using System.Runtime.Remoting.Messaging;
using System.Windows .Forms;

using ReflectionStudio.Controls;
using ReflectionStudio.Core;

using System.Data.OracleClient;
using Data2XML;

namespace WPFExcelReport
{
    public partial class BaseFunction
    {


    }
}
