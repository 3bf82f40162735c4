using System.Data;

namespace P001.EVREFEN
{
    /// <summary>
    /// Typed DataSet of the form: tables, columns, keys and relations come from the embedded DSF001.xsd.
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            ReadXmlSchema(typeof(DSF001).Assembly.GetManifestResourceStream("P001.EVREFEN.DSF001.xsd"));
        }
    }
}
