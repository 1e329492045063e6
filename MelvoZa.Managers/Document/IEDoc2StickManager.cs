using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Managers.Document
{
    /// <summary>
    /// 左侧置顶视图
    /// </summary>
    public interface IEDoc2StickManager
    {
        /// <summary>
        /// 添加置顶项
        /// </summary>
        int AddItem(DmsStickDataEntity entity);

        /// <summary>
        /// 移除置顶项
        /// </summary>
        /// <param name="teamid">团队</param>
        /// <param name="type">置顶选项的大类</param>
        /// <param name="operateId">所属的Id</param>
        int RemoveId(int teamid,int type, int operateId);

        /// <summary>
        /// 是否置顶
        /// </summary>
        bool IsStick(int teamId, int userId);

        /// <summary>
        /// 得到置顶的集合
        /// </summary>
        IList<DmsStickDataEntity> GetList(int type, int operateId);
    }
}
