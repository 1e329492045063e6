using MelvoZa.Data.DataEntities;
using System;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
	/// <summary>
	/// 笔记文件配置项
	/// </summary>
	public interface IInWriterConfigDataProvider
	{
		/// <summary>
		/// 获取配置信息列表
		/// </summary>
		/// <param name="docType">文档类型</param>
		/// <returns></returns>
		List<IWConfigDataEntity> GetConfigList(int docType);

		/// <summary>
		/// 配置信息列表
		/// </summary>
		/// <param name="pageNum">页码</param>
		/// <param name="pageSize">每页记录数</param>
		/// <param name="totalCount">返回总条数</param>
		/// <returns></returns>
		List<IWConfigDataEntity> GetConfigListPage(int pageNum, int pageSize, out int totalCount);

		/// <summary>
		/// 获取配置
		/// </summary>
		/// <param name="folderId">文件夹ID</param>
		/// <param name="docType">文档类型</param>
		/// <returns></returns>
		IWConfigDataEntity GetConfig(int folderId, int docType);

		/// <summary>
		/// 获取配置
		/// </summary>
		/// <param name="folderId">文件夹ID</param>
		/// <returns></returns>
		IWConfigDataEntity GetConfig(int folderId);

		/// <summary>
		/// 保存配置
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		Object Insert(IWConfigDataEntity entity);

		/// <summary>
		/// 更新配置
		/// </summary>
		/// <param name="id"></param>
		/// <param name="fileExtNames"></param>
		/// <param name="folderId"></param>
		/// <param name="folderName"></param>
		/// <param name="folderPath"></param>
		void UpdateConfig(int id, string fileExtNames, int folderId, string folderName, string folderPath);


		/// <summary>
		/// 更新配置
		/// </summary>
		/// <param name="entity">实体类对象</param>
		void UpdateByPrimaryKeys(IWConfigDataEntity entity);


		/// <summary>
		/// 配置是否已存在
		/// </summary>
		/// <param name="folderPath">文件夹路径</param>
		/// <param name="docType">文档类型</param>
		/// <returns></returns>
		List<IWConfigDataEntity> IsExists(string folderPath, int docType);

		/// <summary>
		/// 获取配置信息列表
		/// </summary>
		/// <param name="fileExtName">壳的后缀：如WPS,EXCEL等</param>
		/// <returns></returns>
		List<IWConfigDataEntity> GetConfigListByExtName(string fileExtName);

	}
}
