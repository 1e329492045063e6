using MelvoZa.Data.DataEntities;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 接口
    /// </summary>
	public interface IDms_fileConvertionReportDetailDataProvider
	{
        /// <summary>
        /// Inserts one report detail row. Details are removed or listed per file version through
        /// DeleteByFileVerId and SelectByFileVerId.
        /// </summary>
        void Insert(Dms_fileConvertionReportDetailDataEntity entity);

        /// <summary>
        /// Removes all report details of one file version in a single call.
        /// </summary>
        void DeleteByFileVerId(int fileVerId);

        /// <summary>
        /// 实现删除
        /// </summary>
        /// <param name="hqlWhere">Where条件</param>
        /// <param name="parameters">参数</param>
        /// <returns></returns>
        void Delete(string hqlWhere, IDictionary parameters);

		/// <summary>
		/// 实现删除
		/// </summary>
		/// <param name="submitKey"></param>
		void DeleteByPrimaryKeys(string submitKey);


		/// <summary>
		/// 获取实体
		/// </summary>
		/// <param name="submitKey"></param>
		/// <returns></returns>
		Dms_fileConvertionReportDetailDataEntity SelectByPrimaryKeys(string submitKey);

        /// <summary>
        /// 根据文件版本Id获取该文件版本的转换记录
        /// </summary>
        /// <param name="fileVerId"></param>
        /// <returns></returns>
        List<Dms_fileConvertionReportDetailDataEntity> SelectByFileVerId(int fileVerId);
    }
}
