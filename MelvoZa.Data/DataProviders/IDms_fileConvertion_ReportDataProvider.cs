using MelvoZa.Data.DataEntities;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 接口
    /// </summary>
	public interface IDms_fileConvertion_ReportDataProvider
	{
        /// <summary>
        /// Inserts a conversion report. SelectByFileVerId returns a single entity, so the data is
        /// expected to hold at most one report per file version.
        /// </summary>
        void Insert(Dms_fileConvertion_ReportDataEntity entity);

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="fileVerId"></param>
        void DeleteByFileVerId(int fileVerId);

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="hqlWhere"></param>
        /// <param name="parameters"></param>
        void Delete(string hqlWhere, IDictionary parameters);

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="entity"></param>
        void UpdateByPrimaryKeys(Dms_fileConvertion_ReportDataEntity entity);

        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="fileVerId"></param>
        /// <returns></returns>
        Dms_fileConvertion_ReportDataEntity SelectByFileVerId(int fileVerId);

        /// <summary>
        /// 根据条件查询符合的记录
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="fileExtName"></param>
        /// <param name="fileConverType"></param>
        /// <param name="fileConverState"></param>
        /// <param name="reportRemark"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageNum"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        List<Dms_fileConvertion_ReportDataEntity> GetFileConversionReportList(string fileName,
                                                                string fileExtName,
                                                                string fileConverType,
                                                                string fileConverState,
                                                                string reportRemark,
                                                                int pageSize,
                                                                int pageNum,
                                                                bool sortDesc,
                                                                string fileReportState,
                                                                out int totalCount);
    }
}
