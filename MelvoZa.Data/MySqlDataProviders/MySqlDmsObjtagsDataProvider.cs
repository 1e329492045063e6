/*
 * Reads and deletes tag records (DmsObjtagsDataEntity) through the AccessBase helpers by building
 * HQL strings with named parameters. The constructor resolves the column strings once, and the
 * query and delete methods reuse each one both as the entity property in the HQL and as the
 * parameter key. SelectObjIdsByTag is the central path: it adds a condition and a parameter for
 * each filter the caller supplies, optionally sorts on the joined file, pages with skip/take and
 * returns the tagged object IDs along with a total count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using NHibernate.Criterion;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;
using System.Linq;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsObjtagsDataProvider : AccessBase<DmsObjtagsDataEntity>, IDmsObjtagsDataProvider
    {
        /// <summary>
        /// Set once in the constructor and never changed afterwards, so every query built by this
        /// instance uses the same column strings.
        /// </summary>
        private readonly string _columnTagId;

        private readonly string _columnTagObjId;

        private readonly string _columnTagName;

        private readonly string _columnTagType;

        private readonly string _columnTagCreator;

        private readonly string _columnTagContent;

        /// <summary>
        /// 数据访问层工厂
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// The column strings must be resolved here before any query method runs, because every HQL
        /// fragment below concatenates them.
        /// </summary>
        public MySqlDmsObjtagsDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            _columnTagId = P<DmsObjtagsDataEntity>(p => p.TagId);
            _columnTagObjId = P<DmsObjtagsDataEntity>(p => p.TagObjId);
            _columnTagName = P<DmsObjtagsDataEntity>(p => p.TagName);
            _columnTagType = P<DmsObjtagsDataEntity>(p => p.TagType);
            _columnTagCreator = P<DmsObjtagsDataEntity>(p => p.TagCreator);
            _columnTagContent = P<DmsObjtagsDataEntity>(p => p.TagContent);
        }

        public bool IsExists(IList<ICriterion> expresses)
        {
            // Reads the TagId of a row that matches the given criteria, so the result is empty
            // when no tag matches.
            var num = SelectExecuteScalar<DmsObjtagsDataEntity>(p => p.TagId, new NHibernateQueryParameter { QueryExpresses = expresses });
            // A null result or one that converts to a blank string counts as not existing, so both
            // null and "" give false.
            return num != null && !string.IsNullOrWhiteSpace(num.ToString());
        }
        /// <summary>
        /// The caller's HQL must project rows as dictionaries with "TagName" and "count" keys; when
        /// a TagName repeats, the first row's count is kept and later ones are ignored.
        /// </summary>
        public Dictionary<object, object> SelectCustom(string hql, IDictionary parameters)
        {
            var getList = SelectByHQL<IDictionary>(hql, parameters);
            var tagNameList = new Dictionary<object, object>();
            foreach (IDictionary item in getList)
            {
                var tagName = item["TagName"];
                if (!tagNameList.ContainsKey(tagName))
                {
                    tagNameList.Add(tagName, item["count"]);
                }
            }
            return tagNameList;
        }
        /// <summary>
        /// 根据标签查文档
        /// </summary>
        /// <param name="tagId"></param>
        /// <param name="tagName"></param>
        /// <param name="tagType"></param>
        /// <param name="creatorId"></param>
        /// <param name="tagContent"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalCount"></param>
        /// <param name="sortDesc"></param>
        /// <param name="sortField"></param>
        /// <returns></returns>
        public List<string> SelectObjIdsByTag(string tagId, string tagName, int? tagType, int? creatorId, string tagContent, int pageNum, int pageSize, out int totalCount, bool sortDesc, string sortField)
        {

            
            // The entity's type name is used as the entity name in the from clause.
            var dmsObjtag = typeof(DmsObjtagsDataEntity).Name;
            var hqlSelectObject = "";
            if (string.IsNullOrEmpty(tagName))
            {
                // With no tag name the query projects distinct object IDs, so an object that has
                // several matching tags appears once.
                hqlSelectObject = "select  distinct a." + _columnTagObjId + " from " + dmsObjtag + " a left join a.Files f where a." + _columnTagObjId + " is not null";
            }
            else
            {
                // The {0} placeholder is filled later with count(*) for the total and with "a" for
                // the page of entities.
                hqlSelectObject = "select {0} from " + dmsObjtag + " a left join a.Files f where a." + _columnTagObjId + " is not null";
            }

            // Each filter that is supplied appends one "and" condition and adds a parameter under
            // the same key, so the placeholders in the string and the dictionary entries stay
            // paired.
            IDictionary criteria = new Dictionary<string, object>();
            if (!string.IsNullOrEmpty(tagId))
            {
                hqlSelectObject = hqlSelectObject + " and a." + _columnTagId + " = :" + _columnTagId;
                criteria.Add(_columnTagId, tagId);
            }
            if (!string.IsNullOrEmpty(tagName))
            {
                hqlSelectObject = hqlSelectObject + " and a." + _columnTagName + " = :" + _columnTagName;
                criteria.Add(_columnTagName, tagName);
            }
            if (tagType.HasValue)
            {
                hqlSelectObject = hqlSelectObject + " and a." + _columnTagType + " = :" + _columnTagType;
                criteria.Add(_columnTagType, tagType);

            }
            if (creatorId.HasValue)
            {
                hqlSelectObject = hqlSelectObject + " and a." + _columnTagCreator + " = :" + _columnTagCreator;
                criteria.Add(_columnTagCreator, creatorId);
            }
            if (!string.IsNullOrEmpty(tagContent))
            {
                hqlSelectObject = hqlSelectObject + " and a." + _columnTagContent + " like  :" + _columnTagContent;
                // Wrapping the value in % turns the match into a substring search, so "abc"
                // becomes "%abc%".
                criteria.Add(_columnTagContent, "%" + tagContent + "%");
            }
            var sortSql = "";
            // An empty sortField adds no order by clause; any non-empty value not listed below
            // sorts by file creation time.
            if (!string.IsNullOrEmpty(sortField))
            {
                string sortFields = string.Empty;//排序的字段
                switch (sortField)
                {
                    case "fileSize"://大小
                        sortFields = P<DmsFileDataEntity>(p => p.FileCurSize);
                        break;
                    case "fileName"://文件名
                        sortFields = P<DmsFileDataEntity>(p => p.FileName);
                        break;
                    case "creatorName"://创建者
                        sortFields = P<DmsFileDataEntity>(p => p.FileCreateOperatorName);
                        break;
                    case "modifyTime"://修改时间
                        sortFields = P<DmsFileDataEntity>(p => p.FileModifyTime);
                        break;
                    case "fileCurVerNum"://当前版本号
                        sortFields = P<DmsFileDataEntity>(p => p.FileCurVerId);
                        break;
                    default://创建时间
                        sortFields = P<DmsFileDataEntity>(p => p.FileCreateTime);
                        break;
                }
                // Sorting is on the left-joined file alias f; for example "fileName" with sortDesc
                // true gives " order by f.<FileName column> desc".
                sortSql = " order by f." + sortFields + (sortDesc ? " desc" : " asc");
            }
            if (string.IsNullOrEmpty(tagName))
            {

                var hqlSelectId = hqlSelectObject ?? "";
                // The total is the number of rows the unpaged distinct query returns, so it runs
                // the full query once before the page is fetched.
                totalCount = (int)SelectOneListCustomByHQL(hqlSelectId, criteria)?.Count;
                var hqlObject = hqlSelectObject ?? "";
                // In this branch the sort clause is appended only when
                // PriroRo2Utility.DatabaseType equals 3.
                if (PriroRo2Utility.DatabaseType == 3)
                    hqlObject = hqlObject + sortSql;
                // pageNum is 1-based: pageNum 3 with pageSize 20 skips 40 rows and takes 20.
                hqlObject = hqlObject + string.Format(" skip {0} take {1}", (pageNum - 1) * pageSize, pageSize);
                var ls = SelectOneListCustomByHQL(hqlObject, criteria);
                // The projected IDs are converted to strings; a null list gives a null result.
                var idString = ls?.Select(t => t.ToString());
                return idString?.ToList();
            }
            else
            {
                // The count query and the page query come from the same template, so both use the
                // same filters.
                var hqlTotalCount = string.Format(hqlSelectObject, "count(*)");
                var hqlPageList = string.Format(hqlSelectObject, "a");
                var totalCountString = ExecuteScalarByHQL(hqlTotalCount, criteria);
                totalCount = Convert.ToInt32(totalCountString);
                // Unlike the other branch, the sort clause is appended here whatever the database
                // type.
                hqlPageList = hqlPageList + sortSql;
                hqlPageList = hqlPageList + string.Format(" skip {0} take {1}", (pageNum - 1) * pageSize, pageSize);
                var ls = SelectByHQL(hqlPageList, criteria);
                // Whole tag entities are loaded, and only their TagObjId values are returned, in
                // query order.
                var objids = ls?.ToList().Select(t => t.TagObjId);
                return objids?.ToList();
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="hqlWhere"></param>
        /// <param name="parameters"></param>
        public void Delete(string hqlWhere, IDictionary parameters)
        {
            // hqlWhere and parameters are passed through unchanged, so the caller must keep the
            // placeholders and the keys matched.
            DeleteByHQL(hqlWhere, parameters);
        }

        /// <summary>
        /// 根据文件(OFD/PDF)版本ID删除文件签名信息
        /// </summary>
        /// <param name="objId"></param>
        public void DeleteTagByObjId(int objId)
        {
            var tagTypeColumn = P<DmsObjtagsDataEntity>(p => p.TagType);
            var tagObjIdColumn = P<DmsObjtagsDataEntity>(p => p.TagObjId);
            var tagObjTypeColumn = P<DmsObjtagsDataEntity>(p => p.TagObjType);
            // Each column string serves both as the property and as the parameter name, e.g.
            // "X=:X".
            var hql = string.Format("{0}=:{0} AND {1}=:{1} AND {2}=:{2}", tagObjTypeColumn, tagObjIdColumn, tagTypeColumn);
            // The object ID is bound as a string, and the delete is limited to TagObjType 2 and
            // TagType 0.
            IDictionary param = new Dictionary<string, object> { { tagObjTypeColumn, 2 }, { tagObjIdColumn, objId.ToString() }, { tagTypeColumn, 0 } };
            DeleteByHQL(hql, param);
        }
        /// <summary>
        /// 根据创建者ID和标签名称删除文件签名信息
        /// </summary>
        /// <param name="creatorId"></param>
        /// <param name="tagName"></param>
        public void DeleteTagByCreatorIdTagName(int creatorId, string tagName)
        {
            // Despite its name, this variable holds the TagObjType column, which is bound to 2
            // below.
            var tagObjIdColumn = P<DmsObjtagsDataEntity>(p => p.TagObjType);
            var tagTypeColumn = P<DmsObjtagsDataEntity>(p => p.TagType);
            // All four conditions must match, so only tags with this creator and this exact name
            // among TagObjType 2 and TagType 0 are deleted.
            var hql = string.Format("{0}=:{0} and {1}=:{1} and {2}=:{2} and {3}=:{3}",
                tagObjIdColumn, tagTypeColumn, _columnTagCreator, _columnTagName);
            IDictionary param = new Dictionary<string, object>();
            param.Add(tagObjIdColumn, 2);//文件夹
            param.Add(tagTypeColumn, 0);
            param.Add(_columnTagCreator, creatorId);
            param.Add(_columnTagName, tagName);
            DeleteByHQL(hql, param);
        }

    }
}
