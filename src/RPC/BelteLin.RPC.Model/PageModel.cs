namespace BelteLin.RPC.Model
{
    /// <summary>
    /// rows holds a single page, so its count can be below total.
    /// </summary>
    public class PageModel<T>
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public int total { get; set; }

        /// <summary>
        /// 当前页数据集合
        /// </summary>
        public List<T> rows { get; set; }
    }
}
