/*
 * Declares access to info bar entries: an update by infobar_id, a single lookup and an existence
 * check built from ICriterion lists, a full listing, a query from an NHibernateQueryParameter, and
 * show, activity and sort updates.
 */
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using System.Collections;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IUi_InfoBarDataProvider
    {
        /// <summary>
        /// 编辑
        /// </summary>		
        void UpdateByPrimaryKeys(Ui_InfoBarDataEntity entity, int infobar_id);

        Ui_InfoBarDataEntity SelectSingle(IList<ICriterion> expresses);

        List<Ui_InfoBarDataEntity> SelectAll(bool isSortDesc);

        /// <summary>
        /// 获得资讯栏数据
        /// </summary>
        /// <param name="queryParameter"></param>
        /// <returns></returns>
        List<Ui_InfoBarDataEntity> SelectCustom(NHibernateQueryParameter queryParameter);

        /// <summary>
        /// 是否存在
        /// </summary>		
        bool IsExists(IList<ICriterion> expresses);

        /// <summary>
        /// These three updates return an int, unlike the void versions in the navigation providers.
        /// </summary>
        int UpdateShow(int navId);

        int UpdateActivity(int navId);

        int UpdateSort(int nav_sort1, int nav_sort2, string direct);
    }
}
