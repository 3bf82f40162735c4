using System.Data;

namespace P020.M030
{
    /// <summary>
    /// Typed DataSet of the form: tables, columns, keys and relations come from the embedded DSF101.xsd.
    /// </summary>
    public class DSF101 : DataSet
    {
        public DSF101()
        {
            ReadXmlSchema(typeof(DSF101).Assembly.GetManifestResourceStream("P020.M030.DSF101.xsd"));
        }
    }
}
