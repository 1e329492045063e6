/*
 * Stores and fetches file-conversion item records keyed by TaskItemKey, mostly by forwarding to
 * the generic NHibernate operations inherited from AccessBase. The constructor keeps the provider
 * factory and fills one string field per entity property through P. Insert, delete, update and
 * select by key pass straight to the base class. IsExists runs a scalar query over FileVerId with
 * caller-supplied criteria and reports true only when the result parses as a positive integer.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MySql.Data.MySqlClient;
using NHibernate;
using NHibernate.Criterion;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFileConversionItemDataProvider : AccessBase<DmsFileConversionItemDataEntity>, IDmsFileConversionItemDataProvider
    {
        string _columnTaskItemKey;
        string _columnFileVerId;
        string _columnPageIndex;
        string _columnConversionFileKey;
        string _columnConversionFileName;
        string _columnConversionFileLength;
        string _columnPdfFileKey;
        string _columnPdfFileName;
        string _columnPdfFileLength;
        string _columnThumbnailFileKey;
        string _columnThumbnailFileName;
        string _columnThumbnailFileLength;
        string _columnStartTime;
        string _columnEndTime;
        string _columnMESSAGE;
        string _columnConvState;
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsFileConversionItemDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            _columnTaskItemKey = P<DmsFileConversionItemDataEntity>(p => p.TaskItemKey);
            _columnFileVerId = P<DmsFileConversionItemDataEntity>(p => p.FileVerId);
            _columnPageIndex = P<DmsFileConversionItemDataEntity>(p => p.PageIndex);
            _columnConversionFileKey = P<DmsFileConversionItemDataEntity>(p => p.ConversionFileKey);
            _columnConversionFileName = P<DmsFileConversionItemDataEntity>(p => p.ConversionFileName);
            _columnConversionFileLength = P<DmsFileConversionItemDataEntity>(p => p.ConversionFileLength);
            _columnPdfFileKey = P<DmsFileConversionItemDataEntity>(p => p.PdfFileKey);
            _columnPdfFileName = P<DmsFileConversionItemDataEntity>(p => p.PdfFileName);
            _columnPdfFileLength = P<DmsFileConversionItemDataEntity>(p => p.PdfFileLength);
            _columnThumbnailFileKey = P<DmsFileConversionItemDataEntity>(p => p.ThumbnailFileKey);
            _columnThumbnailFileName = P<DmsFileConversionItemDataEntity>(p => p.ThumbnailFileName);
            _columnThumbnailFileLength = P<DmsFileConversionItemDataEntity>(p => p.ThumbnailFileLength);
            _columnStartTime = P<DmsFileConversionItemDataEntity>(p => p.StartTime);
            _columnEndTime = P<DmsFileConversionItemDataEntity>(p => p.EndTime);
            _columnMESSAGE = P<DmsFileConversionItemDataEntity>(p => p.Message);
            _columnConvState = P<DmsFileConversionItemDataEntity>(p => p.ConvState);
        }

        /// <summary>
        /// The entity goes to the base insert unchanged, so TaskItemKey must already be set by the
        /// caller.
        /// </summary>
        public void Insert(DmsFileConversionItemDataEntity entity)
        {
            base.Insert(entity);
        }

        public void DeleteByPrimaryKeys(string TaskItemKey)
        {
            base.DeleteByPrimaryKeys(TaskItemKey);
        }

        /// <summary>
        /// The HQL where fragment and its named parameters are passed to DeleteByHQL as given, so
        /// placeholders in hqlWhere must match keys in parameters.
        /// </summary>
        public void Delete(string hqlWhere, IDictionary parameters)
        {
            this.DeleteByHQL(hqlWhere, parameters);
        }

        public void UpdateByPrimaryKeys(DmsFileConversionItemDataEntity entity, string TaskItemKey)
        {
            // The key is written into the caller's entity, which therefore changes. The
            // one-argument overload then finds the row by the entity's own key, so the key
            // argument wins over any key already on the entity.
            entity.TaskItemKey = TaskItemKey;
            UpdateByPrimaryKeys(entity);
        }

        public DmsFileConversionItemDataEntity SelectByPrimaryKeys(string TaskItemKey)
        {
            return base.SelectByPrimaryKeys(TaskItemKey);
        }

        /// <summary>
        /// An empty criteria list adds no filter to the scalar query.
        /// </summary>
        public bool IsExists(IList<ICriterion> expresses)
        {
            var result = SelectExecuteScalar<DmsFileConversionItemDataEntity>(p => p.FileVerId, new NHibernateQueryParameter() { QueryExpresses = expresses });
            if (result == null)
            {
                return false;
            }
            var value = 0;
            // A result that does not parse as an int leaves value at 0, so "3" gives true while
            // "abc" or "0" gives false.
            int.TryParse(result.ToString(), out value);
            if (value > 0)
            {
                return true;
            }
            return false;
        }
    }
}
