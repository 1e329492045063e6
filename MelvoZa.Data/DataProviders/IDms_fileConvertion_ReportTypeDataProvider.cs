using MelvoZa.Data.DataEntities;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 接口
    /// </summary>
	public interface IDms_fileConvertion_ReportTypeDataProvider
	{
        /// <summary>
        /// 插入转换报告类型
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        void Insert(Dms_fileConvertion_ReportTypeDataEntity entity);


		/// <summary>
		/// 实现删除
		/// </summary>
		/// <param name="reportNumber"></param>
		void DeleteByPrimaryKeys(int reportNumber);


        /// <summary>
        /// 根据转换报告类型Id更新记录
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="reportNumber"></param>
        void UpdateByPrimaryKeys(Dms_fileConvertion_ReportTypeDataEntity entity, int reportNumber);


		/// <summary>
		/// 获取实体
		/// </summary>
		/// <param name="reportNumber"></param>
		/// <returns></returns>
		Dms_fileConvertion_ReportTypeDataEntity SelectByPrimaryKeys(int reportNumber);

        /// <summary>
        /// 查询所有的转换报告类型
        /// </summary>
        /// <param name="isSortDesc"></param>
        /// <returns></returns>
        List<Dms_fileConvertion_ReportTypeDataEntity> SelectAll(bool isSortDesc);
    }
}
