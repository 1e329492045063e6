/*
 * Persists and queries extension-metadata rows, each keyed by an object id plus a numeric type,
 * with the values held as a JSON string. The constructor fills member-name strings that the HQL
 * uses twice: as member paths after "a." and as named parameter names. Because of that reuse, each
 * SetParameter call finds its placeholder through the same string. Every method except Creates
 * opens its own session from a new DataAccessor, while Creates hands the whole list to
 * DataAccessor.BatchSave. Lookups exist in both HQL and QueryOver forms, and a single HQL update
 * can overwrite the values of many objects at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Dto.Org;
using MelvoZa.Package.Log;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data._jc.MySqlDataProviders.Organization
{
    /// <summary>
    /// 用户扩展信息统一Dao
    /// </summary>
    public class MetadataDataProvider : AccessBase<MetadataModel>
    {
        /// <summary>
        /// 用户扩展属性唯一标识guid
        /// </summary>
        private string _ID { get; set; }
        /// <summary>
        /// 对象唯一标识guid
        /// </summary>
        private string _ObjectId { get; set; }
        /// <summary>
        /// 对象类型
        /// </summary>
        private string _Type { get; set; }
        /// <summary>
        /// 用户扩展属性JSON字符串
        /// </summary>
        private string _Values { get; set; }

        /// <summary>
        /// 初始化对象
        /// </summary>
        public MetadataDataProvider()
        {
            // Each string plays both roles in a query: for example, _ObjectId appears on both
            // sides of a.X=:X, so one string names the member and its parameter.
            _ID = P<MetadataModel>(x => x.ID);
            _ObjectId = P<MetadataModel>(x => x.ObjectId);
            _Type = P<MetadataModel>(x => x.Type);
            _Values = P<MetadataModel>(x => x.Values);
        }

        /// <summary>
        /// 创建对象
        /// </summary>
        /// <param name="model">实体类对象</param>
        public void Create(MetadataModel model)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // Save returns the generated identifier. It is converted to int and written back,
                // so the caller's model carries its new ID.
                model.ID = Convert.ToInt32(session.Save(model));
                // Committing the transaction flushes the pending insert before the session is
                // disposed.
                session.BeginTransaction().Commit();
            }
        }

        /// <summary>
        /// 批量创建
        /// </summary>
        public void Creates(List<MetadataModel> models)
        {
            var da = new DataAccessor();
            try
            {
                // A failure is logged and then rethrown to the caller.
                da.BatchSave(models);
            }
            catch (Exception ex)
            {
                LogManager.Error("批量创建扩展出错:", ex.ToString() ?? "");
                // "throw;" rethrows the same exception object, so the caller sees the original
                // stack trace.
                throw;
            }
        }

        /// <summary>
        /// 修改对象
        /// </summary>
        /// <param name="model">实体类对象</param>
        public void Update(MetadataModel model)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // Attaches the model under model.ID and flushes, so the change is written before
                // disposal.
                session.Update(model, model.ID);
                session.Flush();
            }
        }
        /// <summary>
        /// 查询对象列表
        /// </summary>
        /// <returns>对象列表</returns>
        public List<MetadataModel> Select()
        {
            using (var session = new DataAccessor().OpenSession())
            {
                var query = session.QueryOver<MetadataModel>();
                if (query != null)
                {
                    // Returns every metadata row, unfiltered.
                    return query.List().ToList();
                }
            }
            return null;
        }
        /// <summary>
        /// 根据对象ID查询详细信息
        /// </summary>
        /// <param name="objectId">对象Id</param>
        /// <param name="objectType">对象类型</param>
        /// <returns>对象</returns>
        public MetadataModel Select(string objectId, int objectType)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // objectType is bound as an int, the same value the enum-based methods produce by
                // casting MetadataType.
                var hql = @"select a from " + TableName + " a where a." + _ObjectId + @"=:" + _ObjectId + @" and a." + _Type + @"=:" +
                          _Type + @" ";
                // When several rows share object and type, only the first returned is used; when
                // none match, the result is null.
                return session.CreateQuery(hql)
                    .SetParameter(_ObjectId, objectId)
                    .SetParameter(_Type, objectType)
                    .List<MetadataModel>().FirstOrDefault();
            }
        }

        /// <summary>
        /// 根据扩展属性查询关键词
        /// </summary>
        /// <param name="keyString">查询关键词</param>
        /// <returns>扩展属性</returns>
        public List<MetadataModel> Select(string keyString)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // Matches text anywhere inside the stored JSON, keys included. For example,
                // keyString "abc" becomes "%abc%". Any % or _ inside keyString also acts as a
                // wildcard.
                var hql = @"select a from " + TableName + " a where a." + _Values + @" like:" + _Values + @" ";
                return session.CreateQuery(hql)
                    .SetParameter(_Values, "%" + keyString + "%")
                    .List<MetadataModel>().ToList();
            }
        }
        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="objectId">对象Id</param>
        /// <param name="objectType">对象类型</param>
        public void Delete(string objectId, MetadataType objectType)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // Every row that matches the object and type is deleted.
                var metadataModels =
                    session.QueryOver<MetadataModel>()
                        .Where(u => (u.ObjectId == objectId && u.Type == (int)objectType))
                        .List();
                foreach (var metadataModel in metadataModels)
                {
                    session.Delete(metadataModel);
                }
                // A single Flush after the loop sends all the deletes. No match means nothing is
                // deleted.
                session.Flush();
            }
        }

        /// <summary>
        /// 根据对象Id 获取对象数据
        /// </summary>
        /// <param name="objectId">对象Id</param>
        /// <param name="objectType">对象类型</param>
        /// <returns>扩展属性</returns>
        public MetadataModel GetMetadataByObject(string objectId, MetadataType objectType)
        {
            MetadataModel metadataModel = null;
            using (var session = new DataAccessor().OpenSession())
            {
                // Same lookup as Select(objectId, int), but written with QueryOver; the enum is
                // cast to int to compare with Type.
                metadataModel = session.QueryOver<MetadataModel>().Where(x => x.ObjectId == objectId && x.Type == (int)objectType).List().FirstOrDefault();
            }
            return metadataModel;
        }

        /// <summary>
        /// 根据对象Id集合获取对象数据
        /// </summary>
        /// <param name="ids">对象Id集合</param>
        /// <param name="type">对象类型</param>
        /// <returns>扩展属性</returns>
        public List<MetadataModel> GetMetaDataByObjectIds(List<string> ids, MetadataType type)
        {
            // Starting from an empty list means callers get an empty list rather than null when
            // nothing matches.
            List<MetadataModel> list = new List<MetadataModel>();
            using (var session = new DataAccessor().OpenSession())
            {
                var hql = @"select a from " + TableName + @" as a where a." + _ObjectId + @" in(:" + _ObjectId + @") and a." +
                          _Type + @"=:" + _Type + @" ";
                // SetParameterList expands ids into the in(...) placeholder, one value per
                // element.
                var query = session.CreateQuery(hql)
                    .SetParameterList(_ObjectId, ids)
                    .SetParameter(_Type, (int)type);
                if (query != null)
                {
                    list = query.List<MetadataModel>().ToList();
                }
            }
            return list;
        }

        /// <summary>
        /// 根据对象Id列表更新对象数据
        /// 
        /// </summary>
        /// <param name="ids">对象Id集合</param>
        /// <param name="type">对象类型</param>
        /// <param name="json">json</param>
        public bool UpdateMetaDataByObjectIds(List<string> ids, MetadataType type, string json)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // A bulk HQL update that runs as one statement without loading entities. Every row
                // whose object id is in ids and whose type matches receives the same json in
                // Values.
                var hql = @"update  " + TableName + @" as a set a." + _Values + "=:" + _Values + @" where a." + _ObjectId + 
                    @" in(:" + _ObjectId + @") and a." + _Type + @"=:" + _Type + @"";
                var update = session.CreateQuery(hql).SetParameter(_Values, json).SetParameterList(_ObjectId, ids)
                    .SetParameter(_Type, (int) type).ExecuteUpdate();
                // ExecuteUpdate returns the affected row count. For example, three matching rows
                // give 3 and the method returns true; zero matches return false.
                if (update > 0)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
