using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataEntities;
using MelvoZa.Dto.Org;
using MelvoZa.Data._jc.DataProviders.Organization;
using MelvoZa.Data.MySqlDataProviders;
using MelvoZa.Package.Log;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;

namespace MelvoZa.Data._jc.MySqlDataProviders.Organization
{
	/// <summary>
	/// 设备感应强度管理
	/// </summary>
	public class DeviceStartegyDataProvider : AccessBase<DeviceStartegyModel>, IDeviceStartegyDataProvider
	{
		protected DataProviderFactory _dataProviderFactory;

		public DeviceStartegyDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}
		/// <summary>
		/// 添加设备强度信息
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public void Create(DeviceStartegyModel model)
		{
			Insert(model);
		}

		/// <summary>
		/// 删除设备强度信息
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public void Delete(int id)
		{
			using (ISession dbSession = new DataAccessor().OpenSession())
			{
				// This is a bulk delete run in the database; no entity is loaded and no delete
				// events fire for it.
				var result =  dbSession.Query<DeviceStartegyModel>().Where(u => u.ID== id).Delete();
			}
		}

		/// <summary>
		/// 获取所以设备强度列表
		/// </summary>
		/// <returns></returns>
		public List<DeviceStartegyModel> Select()
		{
			using (ISession dbSession = new DataAccessor().OpenSession())
			{
				// Rows are ordered by CurTime, newest first.
				var model = dbSession.QueryOver<DeviceStartegyModel>().OrderBy(x => x.CurTime).Desc;
				if (model != null)
				{
					return model.List().ToList();
				}
			}
			return null;
		}

		/// <summary>
		/// 获取所以设备强度列表 分页
		/// </summary>
		/// <param name="searachInfo"></param>
		/// <param name="count"></param>
		/// <returns></returns>
		public List<DeviceStartegyModel> Select(DeviceStartegySearachInfo searachInfo, out int count)
		{
			using (ISession dbSession = new DataAccessor().OpenSession())
			{
				count = 0;
				ICriterion where = null;
				where = Restrictions.Where<DeviceStartegyModel>(x => x.StrType == searachInfo.StrType);

				// The count uses the same StrType filter as the page, so it is the total matching
				// rows, not the size of the returned page.
				count = dbSession.QueryOver<DeviceStartegyModel>().Where(where).RowCount();

				// StrType 1 returns every matching row unpaged and unordered; other types are
				// ordered newest ID first and paged.
				if (searachInfo.StrType == 1)
				{
					return dbSession.QueryOver<DeviceStartegyModel>().Where(where).List().ToList();
				}
				else
				{
					// pageNum is one-based: pageNum 3 with pageSize 20 skips 40 rows and takes the
					// next 20.
					return dbSession.QueryOver<DeviceStartegyModel>().Where(where).OrderBy(x => x.ID).Desc.Skip((searachInfo.pageNum - 1) * searachInfo.pageSize).Take(searachInfo.pageSize).List().ToList();
				}
			}
		}
		/// <summary>
		/// 获取一条设备强度记录
		/// </summary>
		/// <param name="id"></param>
		/// <param name="isExist"></param>
		/// <returns></returns>
		public int Select(int id, out bool isExist)
		{
			using (ISession dbSession = new DataAccessor().OpenSession())
			{
				ICriterion where = Restrictions.Conjunction();
				if (id > 0)
				{
					where = Restrictions.Where<DeviceStartegyModel>(x => x.ID == id);
				}
				// Without a positive id the restriction stays empty, so the count covers every row
				// and isExist is true whenever the table has any record.
				if (dbSession.QueryOver<DeviceStartegyModel>().Where(where).RowCount() > 0)
				{
					isExist = true;
				}
				else
				{
					isExist = false;
				}
			}
			// The return value is always 0; the result is carried only by isExist.
			return 0;
		}

		/// <summary>
		/// 获取设备强度信息
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public DeviceStartegyModel Select(int id)
		{
			using (ISession dbSession = new DataAccessor().OpenSession())
			{
				var entity = dbSession.QueryOver<DeviceStartegyModel>().Where(x => x.ID == id);
				if (entity != null)
				{
					return entity.List().SingleOrDefault();
				}
			}
			return null;
		}

		/// <summary>
		/// 获取设备强度信息
		/// </summary>
		/// <param name="MemberId"></param>
		/// <param name="MemberType"></param>
		/// <param name="count"></param>
		/// <returns></returns>
		public DeviceStartegyModel SelectByUserId(int MemberId, int MemberType, out int count)
		{
			using (ISession dbSession = new DataAccessor().OpenSession())
			{
				count = 0;
				ICriterion where = null;
				// A MemberId of zero or less adds no member filter.
				if (MemberId > 0)
				{
					where = Restrictions.Where<DeviceStartegyModel>(x => x.MemberId == MemberId);
				}
				// Restrictions.And combines the type filter with the member filter built above;
				// without a member filter the type filter is used alone.
				if (MemberType > 0)
				{
					ICriterion temp = Restrictions.Where<DeviceStartegyModel>(x => x.MemberType == MemberType);
					where = where == null ? temp : Restrictions.And(where, temp);
				}
				count = dbSession.QueryOver<DeviceStartegyModel>().Where(where).RowCount();

				// SingleOrDefault throws when more than one row matches, so the filter must
				// identify at most one record.
				return dbSession.QueryOver<DeviceStartegyModel>().Where(where).List().SingleOrDefault();
			}
		}

		/// <summary>
		/// 更新设备强度信息
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public void Update(DeviceStartegyModel model)
		{
			using (ISession dbSession = new DataAccessor().OpenSession())
			{
				// Update attaches the detached model under its own ID, and Flush writes it before
				// the session closes.
				dbSession.Update(model, model.ID);
				dbSession.Flush();
			}
		}

	}
}
