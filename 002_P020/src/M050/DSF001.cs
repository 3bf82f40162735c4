using System.Data;

namespace P020.M050
{
    /// <summary>
    /// Typed DataSet of the form: tables, columns, keys and relations come from the embedded DSF001.xsd.
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            ReadXmlSchema(typeof(DSF001).Assembly.GetManifestResourceStream("P020.M050.DSF001.xsd"));
        }
    }
}
