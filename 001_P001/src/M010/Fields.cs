/*
 * Holds one pairing of a row column name (RequestField) with a lookup result key (ResponseField).
 * The button editor uses these pairs in two ways: the response name builds a lookup condition, and
 * the looked-up value is copied back into the request column.
 */
namespace P001.M010
{
    /// <summary>
    /// 查询字段类
    /// </summary>
    public class Fields
    {
        private string requestField;

        /// <summary>
        /// 请求字段
        /// </summary>
        public string RequestField
        {
            get { return requestField; }
            set { requestField = value; }
        }

        private string responseField;

        /// <summary>
        /// 反馈字段
        /// </summary>
        public string ResponseField
        {
            get { return responseField; }
            set { responseField = value; }
        }

        #region 方法
        /// <summary>
        /// 无参构造函数
        /// </summary>
        public Fields()
        {
        }

        /// <summary>
        /// 有参构造函数
        /// </summary>
        /// <param name="RequestField"></param>
        /// <param name="ResponseField"></param>
        public Fields(string RequestField, string ResponseField)
        {
            this.RequestField = RequestField;
            this.ResponseField = ResponseField;
        }
        #endregion

    }
}
