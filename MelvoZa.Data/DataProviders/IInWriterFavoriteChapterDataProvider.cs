using MelvoZa.Data.DataEntities;
using System;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
	/// <summary>
	/// 笔记收藏章节
	/// </summary>
	public interface IInWriterFavoriteChapterDataProvider
	{
		/// <summary>
		/// 保存收藏章节
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		Object Insert(IWFavoriteChapterDataEntity entity);

		/// <summary>
		/// 获取收藏章节列表（如有的章节是在同一个文件版本的，则使用参数chapterIds）
		/// </summary>
		/// <param name="userId"></param>
		/// <param name="chapterIds"></param>
		/// <returns></returns>
		List<IWFavoriteChapterDataEntity> GetFavoriteChapterList(int userId, List<string> chapterIds);
	}
}
