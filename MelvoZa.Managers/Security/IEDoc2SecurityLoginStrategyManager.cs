/*
 * Declares add, update, remove and lookup of login strategies, an unpaged list, and a page that
 * returns rows with the total passed out. It also offers a lookup by member id and type, and a
 * yes/no check for a security domain id.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Security
{
    public interface IEDoc2SecurityLoginStrategyManager
    {
        int Add(DmsSecurityLoginStrategyDataEntity eInModel);
        int Update(DmsSecurityLoginStrategyDataEntity eInModel);
        int Remove(int id);
        int GetByKey(int id, out DmsSecurityLoginStrategyDataEntity eOutModel);
        int GetAll(out IList<DmsSecurityLoginStrategyDataEntity> eOutModel);
        List<DmsSecurityLoginStrategyDataEntity> GetPage(int pageNum, int pageSize, out int totalCount);
        int SelectByMemberID(int id, int type, out DmsSecurityLoginStrategyDataEntity model);

        #region 根据cs的变化添加修改方法
        /// <summary>
        /// 根据安全域Id获取是否是认证域
        /// </summary>
        bool SecdLoginByDomainId(string SecurityDomainId);
        #endregion

    }
}
