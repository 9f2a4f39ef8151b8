using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Data2XML
{
    /// <summary>
    /// Builds the XML tree of a table for the phone catalogue.
    /// </summary>
    public class DataToXml
    {
        /// <summary>
        /// Returns &lt;root&gt; holding the table's rows nested by the key columns in their order: one
        /// element per distinct value of each key (named after the key, with the value in its
        /// "value" attribute), and in the innermost one an element named tableName per row with
        /// one child per column. With nested false the rows stand flat under root. With saveXml
        /// the document is also written to tableName.xml beside the program.
        /// </summary>
        public XDocument Convert2XML(string root, DataTable table, string tableName, ArrayList keys, bool nested, bool saveXml)
        {
            var doc = new XDocument(new XElement(root, Nest(table.Rows.Cast<DataRow>(), tableName, nested ? keys : new ArrayList(), 0)));
            if (saveXml)
                doc.Save(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, tableName + ".xml"));
            return doc;
        }

        private static object[] Nest(System.Collections.Generic.IEnumerable<DataRow> rows, string tableName, ArrayList keys, int level)
        {
            if (level == keys.Count)
                return rows.Select(row => (object)new XElement(tableName,
                    row.Table.Columns.Cast<DataColumn>().Select(c => new XElement(c.ColumnName, row[c].ToString())))).ToArray();
            string key = (string)keys[level];
            return rows.GroupBy(row => row[key].ToString())
                .Select(g => (object)new XElement(key, new XAttribute("value", g.Key), Nest(g, tableName, keys, level + 1))).ToArray();
        }
    }
}
