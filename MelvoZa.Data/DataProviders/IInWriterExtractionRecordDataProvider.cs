using MelvoZa.Data.DataEntities;
using System.Collections.Generic;
// ReSharper disable once CheckNamespace
namespace MelvoZa.Data.DataProviders
{
	/// <summary>
	/// 笔记抽取记录
	/// </summary>
	public interface IInWriterExtractionRecordDataProvider
	{
		/// <summary>
		/// 获取抽取记录列表
		/// </summary>
		/// <param name="fileVerIds">文件版本IDS</param>
		/// <returns></returns>
		List<IWExtractionRecordDataEntity> GetExtractionRecordByFileVerIds(List<int> fileVerIds);


	}
}
