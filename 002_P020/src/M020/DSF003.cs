using System.Data;

namespace P020.M020
{
    /// <summary>
    /// Typed DataSet of the form: tables, columns, keys and relations come from the embedded DSF003.xsd.
    /// </summary>
    public class DSF003 : DataSet
    {
        public DSF003()
        {
            ReadXmlSchema(typeof(DSF003).Assembly.GetManifestResourceStream("P020.M020.DSF003.xsd"));
        }
    }
}
