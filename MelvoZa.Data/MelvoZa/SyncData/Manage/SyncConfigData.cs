/*
 * Reads and writes SyncConfigModel rows through NHibernate. It offers bulk and single-row deletes,
 * insert, update, paged and full selects, lookup by id, and raw SQL execution. Every method opens
 * its own session from a new DataAccessor and disposes it before returning, so no session or
 * entity state is shared between calls. Only Insert wraps its work in an explicit transaction; the
 * other writes rely on Flush to send changes.
 */
using MelvoZa.Data;
using MelvoZa.Dto.Common;
using MelvoZa.SyncData.Model;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MelvoZa.Dto.Sync;

namespace MelvoZa.SyncData.Manage
{
		public class SyncConfigData : AccessBase<SyncConfigModel>
		{
				public SyncConfigData()
				{

				}
				#region 删除

				public void Delete()
				{

						using (ISession session = new DataAccessor().OpenSession())
						{
								string DBName = typeof(SyncConfigModel).Name;
								string Columns = this.P<SyncConfigModel>(x => x.Id);
								// The HQL names the entity after the model type, and the Id>0
								// filter matches every row with a positive Id;
								// session.Delete(string) loads and deletes each match.
								string sql = "from " + DBName + " where " + Columns + ">0";
								session.Delete(sql);
								session.Flush();
						}
				}



				public void DeleteByid(int id)
				{
						using (ISession session = new DataAccessor().OpenSession())
						{
								// Matching entities are loaded first so each can be deleted
								// through the session; an id with no row gives an empty list and
								// nothing is deleted.
								IList<SyncConfigModel> os = session.QueryOver<SyncConfigModel>().Where(x => x.Id == id)?.List().ToList();
								if (os != null)
								{
										foreach (var item in os)
										{
												session.Delete(item);
												session.Flush();

										}
								}
						}
				}

				#endregion


				#region 添加


				public int Insert(SyncConfigModel model)
				{
						int id = 0;
						using (ISession session = new DataAccessor().OpenSession())
						{
								session.BeginTransaction();
								// Save returns the generated identifier as an object, which is
								// converted to int and returned to the caller.
								id = Convert.ToInt32(session.Save(model));
								session.Flush();
								session.Transaction.Commit();

						}
						return id;
				}


				#endregion


				#region 修改



				public void Update(SyncConfigModel model)
				{
						using (ISession session = new DataAccessor().OpenSession())
						{
								// Attaches the model under its own Id so Flush writes it as an
								// UPDATE.
								session.Update(model, model.Id);
								session.Flush();
						}

				}


				#endregion



				/// <summary>
				/// 查询全部已创建的应用
				/// </summary>
				/// <param name="pageDataEntity">分页实体</param>
				/// <param name="count">总条数</param>
				/// <returns>查询结果</returns>
				public List<SyncConfigModel> SelectPage(SearchPageDataEntity pageDataEntity, out int count)
				{
						List<SyncConfigModel> result = new List<SyncConfigModel>();
						count = 0;
						using (ISession session = new DataAccessor().OpenSession())
						{
								var model = session.QueryOver<SyncConfigModel>();
								if (model != null)
								{
										// All rows are counted before paging, so count reports the
										// full total rather than the page size.
										count = model.RowCount();
										// Pages are 1-based: with PagrIndex 3 and PagrSize 10,
										// Skip is 20 and rows 21 to 30 by descending Id are
										// returned.
										result = model.OrderBy(x => x.Id).Desc.Skip((pageDataEntity.PagrIndex - 1) * pageDataEntity.PagrSize).Take(pageDataEntity.PagrSize).List().ToList();
								}
						}
						return result;
				}
				/// <summary>
				/// 查询全部已创建的应用
				/// </summary>
				/// <returns>查询结果</returns>
				public List<SyncConfigModel> Select()
				{
						using (ISession session = new DataAccessor().OpenSession())
						{

								var model = session.QueryOver<SyncConfigModel>().List();
								if (model != null)
								{
										return model.ToList();
								}
						}
						return null;
				}
				public SyncConfigModel SelectById(int id)
				{
						using (ISession session = new DataAccessor().OpenSession())
						{
								var model = session.QueryOver<SyncConfigModel>().Where(x => x.Id == id);
								if (model != null)
								{
										// FirstOrDefault gives null when no row has that id.
										return model.List().FirstOrDefault();
								}
						}
						return null;
				}
				public void SqlUpdate(string sql)
				{
						using (ISession session = new DataAccessor().OpenSession())
						{
								try
								{
										// Runs the text as native SQL; any exception is written to
										// the console and swallowed, so callers see no error.
										var exe = session.CreateSQLQuery(sql).ExecuteUpdate();

								}
								catch (Exception ex)
								{

										Console.WriteLine($"修改配置id为自增长失败:" + ex?.ToString());
								}



						}
				}


		}



}
