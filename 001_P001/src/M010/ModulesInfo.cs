/*
 * Bundles a caption, a table name, SQL text, a where-clause string and a string array into one
 * object. The constructor sets all five at once, and properties read or replace each value.
 */
namespace P001.M010
{
    public class ModulesInfo
    {
        /// <summary>
        /// The constructor overwrites these empty-string initializers, so passing null leaves the
        /// property null.
        /// </summary>
        private string caption = "";
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }
        private string tableName = "";

        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }

        private string sql = "";

        public string Sql
        {
            get { return sql; }
            set { sql = value; }
        }

        private string whereSql = "";

        public string WhereSql
        {
            get { return whereSql; }
            set { whereSql = value; }
        }


        private string[] fileds;

        public string[] Fileds
        {
            get { return fileds; }
            set { fileds = value; }
        }

        /// <summary>
        /// The parameters share the property names, so the body needs this. to reach the
        /// properties. The array is stored as given, not copied.
        /// </summary>
        public ModulesInfo(string Caption, string TableName, string Sql, string WhereSql, string[] Fileds)
        {
            this.Caption = Caption;
            this.TableName = TableName;
            this.Sql = Sql;
            this.WhereSql = WhereSql;
            this.Fileds = Fileds;

        }

    }
}
