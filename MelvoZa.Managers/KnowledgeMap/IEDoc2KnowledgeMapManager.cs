using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.KnowledgeMap
{
    /// <summary>
    /// 知识地图
    /// </summary>
    public interface IEDoc2KnowledgeMapManager
    {
        /// <summary>
        /// 添加知识地图节点
        /// </summary>
        int AddMapNode(DmsMapNodeDataEntity entity);

        /// <summary>
        /// 删除知识地图节点
        /// </summary>
        int DeleteMapNode(int mnId);

        /// <summary>
        /// 更改知识地图节点
        /// </summary>
        int ChangeMapNode(DmsMapNodeDataEntity entity);

        /// <summary>
        /// 通过Id获取知识地图节点
        /// </summary>
        int GetMapNodById(int mnId, out DmsMapNodeDataEntity entity);

        /// <summary>
        /// 获取知识地图节点列表
        /// </summary>
        int GetMapNodeAll(out List<DmsMapNodeDataEntity> entityList);

        /// <summary>
        /// 通过用户ID获取知识地图节点列表
        /// </summary>
        int GetMapNodeByUserId(int userId, out List<DmsMapNodeDataEntity> entityList);

        /// <summary>
        /// 首页收藏夹简略信息
        /// </summary>
        int GetTopFavorites(out List<DmsMapNodeDataEntity> entityList, int userId);

        /// <summary>
        /// 获取父类型节点下的所有子节点
        /// </summary>
        int GetChildNodes(int mnParentId, int userId, out List<DmsMapNodeDataEntity> entityList);

        /// <summary>
        /// 获取父类型节点下的所有子节点
        /// </summary>
        int GetChildNodes(int mnParentId, out List<DmsMapNodeDataEntity> entityList);

        /// <summary>
        /// 获取某节点下所有的内容
        /// </summary>
        int GetMapNodeMemberByMnId(int mnId, out List<DmsMapNodeMemberDataEntity> entityList);

        /// <summary>
        /// 根据成员查找
        /// </summary>
        int GetMapNodeMemberByMember(int mnm_memberType, int mnm_memberId, out List<DmsMapNodeMemberDataEntity> entityList);

        /// <summary>
        /// 添加节点下内容
        /// </summary>
        int AddMapNodeMember(DmsMapNodeMemberDataEntity entity);

        /// <summary>
        /// 修改节点下的内容
        /// </summary>
        int ChangeMapNodeMember(DmsMapNodeMemberDataEntity entity);

        /// <summary>
        /// 删除节点下的内容
        /// </summary>
        int DeleteMapNodeMember(int mnmId);

        /// <summary>
        /// 获取所有节点下的内容
        /// </summary>
        int GetMapNodeMemberList(out List<DmsMapNodeMemberDataEntity> entityList);

        /// <summary>
        /// 通过节点类型查询节点信息
        /// </summary>
        int GetMapNodeByType(int mnType, out List<DmsMapNodeDataEntity> entityList);

        /// <summary>
        /// 根据节点成员id,删除知识地图节点及知识地图节点成员
        /// </summary>
        int DeleteAllChildMapNodeAndMapNodeMemeber(int mnmId);

        /// <summary>
        /// 获取知识地图所有的文件夹
        /// </summary>
        int GetMapAllFolderNode(out List<DmsMapNodeDataEntity> entityList, int userId);

        /// <summary>
        /// 修改知识地图节点 创建者 Id
        /// </summary>
        int ChangeMapNodeAndUserId(DmsMapNodeDataEntity entity);

        /// <summary>
        /// 获取子节点，且不包含收藏夹
        /// </summary>
        int GetChildNodesNotContainFavorite(int mnParentId, out List<DmsMapNodeDataEntity> entityList);

        /// <summary>
        /// Overload that returns a single node id instead of a list, so the overloads differ only
        /// by the out parameter type.
        /// </summary>
        int GetMapNodeByUserId(int userId, out int mnId);
    }
}
