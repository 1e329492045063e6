using MelvoZa.Data.DataEntities;
using NHibernate;
using NHibernate.Criterion;

namespace MelvoZa.Data.DataProviders
{
	/// <summary>
	/// Contract for instances keyed by instanceId.
	/// </summary>
	public interface IDmsInstanceDataProvider
    {
		/// <summary>
        /// 新增
		/// </summary>
		void Insert(DmsInstanceDataEntity entity);

		/// <summary>
		/// 删除
		/// </summary>
		void DeleteByPrimaryKeys(int instanceId);

		/// <summary>
		/// 更新
		/// </summary>
		void UpdateByPrimaryKeys(DmsInstanceDataEntity entity, int instanceId);

        /// <summary>
        /// 查询
        /// </summary>
        DmsInstanceDataEntity SelectByPrimaryKeys(int instanceId);
    }
}
