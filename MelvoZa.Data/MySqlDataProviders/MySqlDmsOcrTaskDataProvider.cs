/*
 * Applies bulk status and check-state changes to OCR task rows through HQL update statements, and
 * counts the tasks of one OCR type per status. The constructor resolves four property names once.
 * Every method then uses a resolved name as the HQL property and, where a value is bound, also as
 * the named parameter, so each dictionary key matches its placeholder. The updates run through
 * UpdateBYHQL. The count opens and disposes its own session.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate;
namespace MelvoZa.Data.MySqlDataProviders
{
	public class MySqlDmsOcrTaskDataProvider : AccessBase<DmsOcrTaskDataEntity>, IDmsOcrTaskDataProvider
	{
		private string _taskId;
		private string _taskStatus;
		#region 构造函数
		private string _ocrType;
		private string _ocrCheckState;
		protected DataProviderFactory _dataProviderFactory;
		public MySqlDmsOcrTaskDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
			_taskStatus = P(p => p.TaskStatus);
			_taskId = P(p => p.TaskId);
			_ocrType = P(p => p.OcrType);
			_ocrCheckState = P(p => p.OcrCheckState); 
		}

		public void UpdateByPrimaryKeys(DmsOcrTaskDataEntity entity, int taskId)
		{
			// Overwrites the key on the caller's own entity before delegating to the one-argument
			// overload, so the passed object keeps taskId afterwards.
			entity.TaskId = taskId;
			this.UpdateByPrimaryKeys(entity); 
		}
		 
		#endregion
		/// <summary>
		/// 修改状态
		/// </summary>
		public void UpdateStatusByIds(int taskStatus, List<int> taskIds)
		{
			string hql = "update " + this.TableName + " set " + this._taskStatus + "=:" + this._taskStatus + " where " + this._taskId + " in(:" + this._taskId + ")";
			IDictionary parameter = new Dictionary<string, object>();
			parameter.Add(this._taskStatus, taskStatus);
			parameter.Add(this._taskId, taskIds);
			this.UpdateBYHQL(hql, parameter);
		}
		/// <summary>
		/// 根据状态修改状态
		/// </summary>
		public void UpdateStatusByType(int taskStatus, int ocrType)
		{
			// Sets the status of every task of the given OCR type, whatever status each task
			// currently has.
			string hql = "update " + this.TableName + " set " + this._taskStatus + "=:" + this._taskStatus + " where " + this._ocrType + " = :" + this._ocrType;
			IDictionary parameter = new Dictionary<string, object>();
			parameter.Add(this._taskStatus, taskStatus);
			parameter.Add(this._ocrType, ocrType);
			this.UpdateBYHQL(hql, parameter);
		}
		#region OCR校验任务相关操作

		/// <summary>
		/// 修改状态
		/// </summary>
		public void UpdateCheckStateByIds(int checkState, List<int> taskIds)
		{
			string hql = "update " + this.TableName + " set " + this._ocrCheckState + "=:" + this._ocrCheckState + " where " + this._taskId + " in(:" + this._taskId + ")";
			IDictionary parameter = new Dictionary<string, object>();
			parameter.Add(this._ocrCheckState, checkState);
			parameter.Add(this._taskId, taskIds);
			this.UpdateBYHQL(hql, parameter);
		}
		/// <summary>
		/// 修改待校验状态
		/// </summary>
		public void UpdateCheckStateByState(int checkState)
		{
			// The current state 1 is a literal in the HQL, so only checkState is bound. Calling
			// with 0 moves every row at 1 to 0; calling with 1 changes nothing.
			string hql = "update " + this.TableName + " set " + this._ocrCheckState + "=:" + this._ocrCheckState +" where "+ this._ocrCheckState+ " = 1 ";
			IDictionary parameter = new Dictionary<string, object>();
			parameter.Add(this._ocrCheckState, checkState); 
			this.UpdateBYHQL(hql, parameter);
		}
		#endregion
		#region 任务分类统计
		/// <summary>
		///  任务分类统计
		/// </summary>
		/// <param name="ocrType"></param>
		/// <returns></returns>
		public Dictionary<int, int> GetCountByState(int ocrType)
		{
			Dictionary<int, int> result = new Dictionary<int, int>(); 
			using (ISession session = new DataAccessor().OpenSession())
			{
				// Groups by status and counts ids, giving one row per status value. A status with
				// no tasks produces no key, so callers must read a missing key as zero. Rows [0,5]
				// and [2,3] become {0:5, 2:3}.
				string hql = @"select "+ _taskStatus + ",count("+ _taskId + ") from " + this.TableName + " where "+ _ocrType + "=:"+ _ocrType + " group by "+ _taskStatus + " ";
				IList o = session.CreateQuery(hql).SetParameter(_ocrType, ocrType).List();
				foreach (object[] rerult in o)
				{
					// Going through ToString lets Convert accept whatever numeric type the query
					// returns for the status and the count.
					int key =Convert.ToInt32( rerult[0].ToString());
					result.Add(key, Convert.ToInt32(rerult[1].ToString()));
				} 
			}
			return result;
		}
		#endregion
	}
}
