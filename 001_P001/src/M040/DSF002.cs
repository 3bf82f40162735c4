using System.Data;

namespace P001.M040
{
    /// <summary>
    /// Typed DataSet of the form: tables, columns, keys and relations come from the embedded DSF002.xsd.
    /// </summary>
    public class DSF002 : DataSet
    {
        public DSF002()
        {
            ReadXmlSchema(typeof(DSF002).Assembly.GetManifestResourceStream("P001.M040.DSF002.xsd"));
        }
    }
}
