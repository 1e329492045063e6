/*
 * Reads archive records in two ways. A single lookup by id builds HQL from the table and column
 * names captured in the constructor and runs it through the inherited SelectByHQL. A filtered,
 * paged list opens its own NHibernate session and composes a LINQ query.
 */
using MelvoZa.Data;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
namespace MelvoZa.Data.MySqlDataProviders
{
		/// <summary>
        /// 实现表 dms_archiveRecord 的数据库访问.
        /// </summary>
        public class MySqlDmsArchiveRecordDataProvider : AccessBase<DmsArchiveRecordDataEntity>, IDmsArchiveRecordDataProvider
        {
       	
       	
                protected DataProviderFactory _dataProviderFactory;
                
                private string table_name;
                private string id;
                private string region_id;
                private string storage_id;
                private string file_name;
                private string file_key;
                private string create_time;
                
                public MySqlDmsArchiveRecordDataProvider(DataProviderFactory dataProviderFactory)
        		{
        			 _dataProviderFactory = dataProviderFactory;
        			 
        			 // GetArchiveRecord splices table_name and id into its HQL text, so both must
        			 // be filled here before any lookup runs.
        			 table_name = TableName;
        			 id = P(c=>c.Id);
        			 region_id = P(c=>c.RegionId);
        			 storage_id = P(c=>c.StorageId);
        			 file_name = P(c=>c.FileName);
        			 file_key = P(c=>c.FileKey);
        			 create_time = P(c=>c.CreateTime);
        		}
        		/// <summary>
		        /// 获取存档记录
		        /// </summary>
		        /// <param name="id">存档ID</param>
		        public DmsArchiveRecordDataEntity GetArchiveRecord(int id)
		        {
		            // The parameter id shadows the field, so this.id names the column while :id
		            // carries the value; e.g. id 42 binds {"id", 42} and returns the first match,
		            // or null when no row matches.
		            var where = @"From "+ table_name +" WHERE "+this.id+"=:id";
		            Dictionary<string, object> param = new Dictionary<string, object> { { "id", id } };
		            return SelectByHQL(where, param).FirstOrDefault();
		        }
		        /// <summary>
		        /// 获取存档记录列表，返回分页结果集
		        /// </summary>
		        /// <param name="fileName">文件名</param>
		        /// <param name="archiveType">存档类型</param>
		        /// <param name="hideFolder">是否排除隐藏文件夹的记录</param>
		        /// <param name="pageNumber">页码，从1开始</param>
		        /// <param name="pageSize">每页多少条</param>
		        /// <param name="totalCount">返回总数量，用于分页</param>
		        public List<DmsArchiveRecordDataEntity> GetArchiveRecordList(string fileName, int archiveType, bool hideFolder, int pageNumber, int pageSize, out int totalCount)
		        {
		            //参数处理
		            if (pageNumber < 1)
		                pageNumber = 1;
		            // A page size below 1 falls back to 10 instead of failing.
		            if (pageSize < 1)
		                pageSize = 10;
		     
		            totalCount = 0;
		            List<DmsArchiveRecordDataEntity> lst = null;
		
		            // The session is disposed when the using block ends, so ToList below must
		            // materialize the rows inside it.
		            using (ISession session = new DataAccessor().OpenSession())
		            {
		                var query = session.Query<DmsArchiveRecordDataEntity>().Where(s => s.ArchiveType == archiveType);
		                if (!string.IsNullOrEmpty(fileName))
		                {
		                    query = query.Where(s => s.FileName.Contains(fileName));
		                }
		                // Only true adds a filter, excluding rows whose HideFolder is set; false
		                // leaves those rows in.
		                if (hideFolder)
		                {
		                    query = query.Where(s => !s.HideFolder);
		                }
		
		                // Counted after every filter but before paging, so totalCount is the full
		                // number of matches.
		                totalCount = query.Count();
		                // Newest first; e.g. page 3 with size 10 skips 20 rows and takes up to 10.
		                lst = query.OrderByDescending(o => o.CreateTime).Skip((pageNumber-1) * pageSize).Take(pageSize).ToList();
		            }
		            return lst;
		        }
        }
}
