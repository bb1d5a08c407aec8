namespace BelteLin.RPC
{
    /// <summary>
    /// 平台接口响应包
    /// </summary>
    /// <typeparam name="T">数据类型</typeparam>
    public class ResponseBag<T>
    {
        /// <summary>
        /// 状态码（200 成功）
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// 消息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 数据
        /// </summary>
        public T Data { get; set; }
    }
}
