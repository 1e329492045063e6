namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 元数据值的接口
    /// </summary>
	public interface IMetadataValue
	{
        /// <summary>
        /// 数值
        /// </summary>
        /// <value>The value.</value>
        object Value { get; }
	}
}
