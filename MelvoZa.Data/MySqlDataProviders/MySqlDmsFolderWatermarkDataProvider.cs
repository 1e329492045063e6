/*
 * Reads folder watermark entities with NHibernate. It can fetch the rows for a set of folder ids
 * or count every row. Each method opens its own session through DataAccessor and materializes
 * results before the session is disposed. The factory passed to the constructor is stored in a
 * protected field.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFolderWatermarkDataProvider : AccessBase<DmsFolderWatermarkDataEntity>, IDmsFolderWatermarkDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsFolderWatermarkDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        public List<DmsFolderWatermarkDataEntity> GetWatermarkList(List<int> folderIds)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                string hql = " from DmsFolderWatermarkDataEntity where FolderId in(:FolderId)";
                // SetParameterList expands folderIds into the IN clause, one bound value per id.
                return session.CreateQuery(hql).SetParameterList("FolderId", folderIds).List<DmsFolderWatermarkDataEntity>().ToList();
            }
        }
        /// <summary>
        /// 统计自定义水印数量
        /// </summary>
        /// <returns></returns>
        public int WaterMarkCount()
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                string hql = "select count(*) from DmsFolderWatermarkDataEntity ";
                // count(*) comes back as a long. Convert.ToInt64 keeps that value, and the cast
                // then narrows it to int.
                return (int)Convert.ToInt64(session.CreateQuery(hql).UniqueResult<long>());
            }
        }
    }
}
