namespace MelvoZa.Api.Document
{
    /// <summary>
    /// IP restriction for one operation on a folder; IpLimt holds the list of addresses as a single
    /// string.
    /// </summary>
    public class PriroRo2FolderIPLimit
    {
        /// <summary>
        /// ID
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 对应文件夹的id
        /// </summary>
        public int FolderID { get; set; }
        /// <summary>
        /// 操作类型编号-具体操作类型见EDoc2-Core.Model.BLLIPLimitOperation
        /// </summary>
        public int OperatorId { get; set; }
        /// <summary>
        /// 对应的IP列表
        /// </summary>
        public string IpLimt { get; set; }
    }
}
