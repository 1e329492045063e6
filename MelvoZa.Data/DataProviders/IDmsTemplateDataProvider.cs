using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
	/// <summary>
	/// 接口
	/// </summary>
	public interface IDmsTemplateDataProvider
	{
		/// <summary>
		/// 实现删除
		/// </summary>
		/// <param name="instanceId"></param>
		/// <param name="templateCategory"></param>
		/// <param name="templateName"></param>
		/// <param name="languageCode"></param>
		void DeleteByPrimaryKeys(int instanceId,string templateCategory,string templateName,string languageCode);
        /// <summary>
        /// 实现更新
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="instanceId"></param>
        /// <param name="templateCategory"></param>
        /// <param name="templateName"></param>
        /// <param name="languageCode"></param>
        void UpdateByPrimaryKeys(DmsTemplateDataEntity entity,int instanceId,string templateCategory,string templateName,string languageCode);
        /// <summary>
        /// 实现更新
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="instanceId"></param>
        /// <param name="templateCategory"></param>
        /// <param name="templateName"></param>
        /// <param name="languageCode"></param>
        /// <param name="newtemplateName"></param>
        void UpdateByPrimaryKeys(DmsTemplateDataEntity entity,int instanceId,string templateCategory,string templateName,string languageCode,string newtemplateName);
		/// <summary>
		/// 获取实体
		/// </summary>
		/// <param name="instanceId"></param>
		/// <param name="templateCategory"></param>
		/// <param name="templateName"></param>
		/// <param name="languageCode"></param>
		/// <returns></returns>
		DmsTemplateDataEntity SelectByPrimaryKeys(int instanceId,string templateCategory,string templateName,string languageCode);
        /// <summary>
        /// 获取是否存在满足条件的记录
        /// </summary>
        /// <param name="expresses"></param>
        /// <returns></returns>
        bool IsExists(IList<ICriterion> expresses);
	}
}
