using MelvoZa.Dto.Org.Api;
using Newtonsoft.Json;

namespace MelvoZa.PermCtrl;

/// <summary>
/// 文档权限树管理器
/// </summary>
public interface IDocPermTreeManager
{
    /// <summary>
    /// 获取指定用户文档权限树
    /// </summary>
    /// <param name="userId"></param>
    /// <returns></returns>
    IDocPermTree GetDocPermTree(int userId);
    /// <summary>
    /// 删除指定用户文档权限树
    /// </summary>
    /// <param name="userId"></param>
    /// <returns></returns>
    void DeleteDocPermTree(int userId);
    /// <summary>
    /// 清空所有文档权限树
    /// </summary>
    void ClearDocPermTree();
    /// <summary>
    /// 清除部门组织架构权限
    /// </summary>
    /// <param name="departmentIds"></param>
    /// <param name="groupIds"></param>
    /// <param name="positionIds"></param>
    void ClearDocPermTree(List<int> departmentIds, List<int> groupIds, List<int> positionIds, List<int> userIds);
}
/// <summary>
/// Permission tree for one user, handed out by IDocPermTreeManager.GetDocPermTree. Timestamp
/// records when it was built, so a holder can tell its age after Delete or ClearDocPermTree.
/// </summary>
public interface IDocPermTree
{
    /// <summary>
    /// 构建树时间戳
    /// </summary>
    long Timestamp { get; }

    /// <summary>
    /// 文档库根节点集合
    /// </summary>
    List<IDocPermTreeNode> Roots { get; }

    /// <summary>
    /// 授权登录当事人身份的组织架构信息
    /// </summary>
    UserOrganizationInfo UserOrgInfo { get; set; }

    /// <summary>
    /// 获取文件夹层级下不可显示文件夹id列表
    /// </summary>
    /// <param name="folderId">子节点folderId</param>
    /// <param name="pathFolderIds">目录层级id列表</param>
    /// <returns></returns>
    List<int> GetCannotDispalyFolderIds(int folderId, int[] pathFolderIds);

    /// <summary>
    /// 获取文件夹层级下可显示文件夹id列表
    /// </summary>
    /// <param name="folderId">子节点folderId</param>
    /// <param name="pathFolderIds">目录层级id列表</param>
    /// <returns></returns>
    List<int> GetCanDispalyFolderIds(int folderId, int[] pathFolderIds);

    /// <summary>
    /// 父节点是否具备显示权限
    /// </summary>
    /// <param name="folderId"></param>
    /// <param name="pathFolderIds"></param>
    /// <returns></returns>
    bool ParentCanDispaly(int folderId, int[] pathFolderIds);

    /// <summary>
    /// 获取文件列表层级下，文件节点可显示权限文件夹id列表
    /// </summary>
    /// <param name="folderId">子节点folderId</param>
    /// <param name="pathFolderIds">目录层级id列表</param>
    /// <returns></returns>
    List<int> GetCanDispalyFileIds(int folderId, int[] pathFolderIds);

    /// <summary>
    /// 查找节点
    /// </summary>
    /// <param name="folderId"></param>
    /// <returns></returns>
    IDocPermTreeNode FindFolderNode(int folderId);


    /// <summary>
    /// 查找节点
    /// </summary>
    /// <param name="folderPath">文件夹路径，如果是层级路径用,分割如：1,2,3</param>
    /// <remarks>判断程序，速度非常快：耗时0-2毫秒</remarks>
    /// <returns></returns>
    IDocPermTreeNode FindFolderNode(string folderPath);


    /// <summary>
    /// 判断当前用户是否具备该folder查看权限
    /// </summary>
    /// <param name="folderPath">文件夹路径，如果是层级路径用,分割如：1,2,3</param>
    /// <remarks>判断程序，速度非常快：耗时0-2毫秒</remarks>
    /// <returns></returns>
    bool FolderCanDispaly(string folderPath);


    /// <summary>
    /// 添加子节点
    /// </summary>
    /// <param name="node"></param>
    void Add(IDocPermTreeNode node);


    /// <summary>
    /// 获取树当前节点根节点到当前节点路径上的节点列表集合
    /// </summary>
    /// <param name="folderId">业务对象ID</param>
    /// <param name="pathFolderIds">业务节点所在层级目录id集合（省略当前节点folderId的路径）</param>
    /// <remarks>如当前业务对象在第3层级：路径就是123，该方法将返回当前根节点和1，12，123目录节点集合：节点id格式：n1,n12,n123</remarks>
    /// <returns></returns>
    List<IDocPermTreeNode> GetInPathNodes(int folderId, int[] pathFolderIds);

    /// <summary>
    /// 查询文件列表：包含权限过滤的查询语句
    /// </summary>
    /// <param name="folderId">查询的folderid</param>
    /// <param name="folderPath">查询folder path</param>
    /// <returns></returns>
    string BuildFileESQuery(int folderId,string folderPath);

    /// <summary>
    /// 文件夹查询语句：包含权限过滤
    /// </summary>
    /// <param name="folderId"></param>
    /// <param name="folderPath"></param>
    /// <returns></returns>
    string BuildFolderESQuery(int folderId, string folderPath);
}



/// <summary>
/// 档案权限树节点
/// </summary>
public interface IDocPermTreeNode
{
    /// <summary>
    /// 子节点集合
    /// </summary>
    List<IDocPermTreeNode> Children
    {
        // The getter only means the list cannot be replaced. Children are added through AddChild,
        // or Add on the tree.
        get;
    }
    /// <summary>
    /// 档案对象类型
    /// </summary>
    int DocType
    {
        get;
    }
    /// <summary>
    /// 档案对象ID
    /// </summary>
    int DocId
    {
        get;
        set;
    }
    /// <summary>
    /// 档案父ID
    /// </summary>
    int DocParentId
    {
        get;
        set;
    }
    /// <summary>
    /// 档案对象路径集合（格式：1,23,231,2312,23121）
    /// </summary>
    string DocPath
    {
        get;
        set;
    }
    /// <summary>
    /// 当前文档在文档库根节点以下所在层级路径文件夹ID集合
    /// </summary>
    int[] DocPathIds { get; }
    /// <summary>
    /// 网关权限实体
    /// </summary>
    List<DocPerm.PermEntryInfo> PermEntrys
    {
        // PermEntrys can be set, while AllPermEntrys, which also covers tab-inherited entries, is
        // read-only and comes from the node.
        get;
        set;
    }
    /// <summary>
    /// 网关权限实体（包含页签继承权限）
    /// </summary>
    List<DocPerm.PermEntryInfo> AllPermEntrys
    {
        get;
    }
    /// <summary>
    /// 当前文档是否有权限
    /// </summary>
    bool HasPerm
    {
        get;
    }
    /// <summary>
    /// 是否含有子目录权限
    /// </summary>
    bool HasSubFolderPermission
    {
        get;
    }
    /// <summary>
    /// 创建者文件夹权限（获取当事人名下创建文件夹的权限查询条件）
    /// </summary>
    bool HasCreatorSubFolderPermission
    {
        get;
    }
    /// <summary>
    /// 创建者下档案权限（获取当事人名下创建档案的权限查询条件）
    /// </summary>
    bool HasCreatorSubFilePermission
    {
        get;
    }
    /// <summary>
    /// 是否含有子文件权限
    /// </summary>
    bool HasSubFilePermission
    {
        get;
    }
    /// <summary>
    /// 是否有子节点权限
    /// </summary>
    bool HasChildPerm
    {
        get;
    }
    /// <summary>
    /// 当前节点是否可显示
    /// </summary>
    bool CanDispaly
    {
        get;
    }
    /// <summary>
    /// 父节点实体
    /// </summary>
    [JsonIgnore]
    IDocPermTreeNode Parent
    {
        // Parent and Children reference each other. Without JsonIgnore, serializing a node would
        // follow the cycle, and Newtonsoft.Json by default fails on a reference loop.
        get;
        set;
    }

    /// <summary>
    /// 有效权限值
    /// </summary>
    int Permission { get; }
    /// <summary>
    /// 下层目录权限
    /// </summary>
    int SubFolderPermission { get; }

    /// <summary>
    /// 档案用户权限
    /// </summary>
    DocPermValueInfo UserPermissionInfo { get; set; }
    /// <summary>
    /// 档案岗位权限
    /// </summary>
    DocPermValueInfo PositionPermissionInfo { get; set; }
    /// <summary>
    /// 档案部门组权限
    /// </summary>
    DocPermValueInfo DepartmentAndGroupPermissionInfo { get; set; }
    /// <summary>
    /// 档案所有人权限
    /// </summary>
    DocPermValueInfo EveryonePermissionInfo { get; set; }
    /// <summary>
    /// 档案创建人权限
    /// </summary>
    DocPermValueInfo CreatorPermissionInfo { get; set; }

    /// <summary>
    /// 当前document tree
    /// </summary>
    [JsonIgnore]
    IDocPermTree Tree
    {
        // The node points back to its tree and the tree holds the roots, so this is ignored for
        // JSON for the same loop reason as Parent.
        get;
        set;
    }

    /// <summary>
    /// 添加子节点
    /// </summary>
    /// <param name="node"></param>
    void AddChild(IDocPermTreeNode node);

    /// <summary>
    /// 获取文件夹层级下可显示文件夹id列表
    /// </summary>
    /// <param name="folderId">子节点folderId</param>
    /// <param name="pathFolderIds">目录层级id列表</param>
    /// <returns></returns>
    List<int> GetCanDispalyFolderIds(int folderId, int[] pathFolderIds);

    /// <summary>
    /// 父节点是否具备显示权限
    /// </summary>
    /// <param name="folderId"></param>
    /// <param name="pathFolderIds"></param>
    /// <returns></returns>
    bool ParentCanDispaly(int folderId, int[] pathFolderIds);


    /// <summary>
    /// 获取文件夹层级下不可显示文件夹id列表
    /// </summary>
    /// <param name="folderId">子节点folderId</param>
    /// <param name="pathFolderIds">目录层级id列表</param>
    /// <returns></returns>
    List<int> GetCannotDispalyFolderIds(int folderId, int[] pathFolderIds);

    /// <summary>
    /// 获取文件列表层级下，文件夹节点可显示权限文件id列表
    /// </summary>
    /// <param name="folderId">子节点folderId</param>
    /// <param name="pathFolderIds">目录层级id列表</param>
    /// <returns></returns>
    List<int> GetCanDispalyFileIds(int folderId, int[] pathFolderIds);

    /// <summary>
    /// 获取文件列表层级下，文件夹节点不可查看权限文件id列表
    /// </summary>
    /// <param name="folderId">子节点folderId</param>
    /// <param name="pathFolderIds">目录层级id列表</param>
    /// <returns></returns>
    List<int> GetCannotDispalyFileIds(int folderId, int[] pathFolderIds);

    /// <summary>
    /// 查找节点
    /// </summary>
    /// <param name="folderId"></param>
    /// <returns></returns>
    IDocPermTreeNode FindFolderNode(int folderId);


    /// <summary>
    /// 判断folderId是否属于当前folderPathids
    /// </summary>
    /// <param name="folderId"></param>
    /// <param name="folderIdPaths"></param>
    /// <remarks>只找节点，不进一步查找，性能高</remarks>
    /// <returns></returns>
    bool InNodePath(int folderId, int[] folderIdPaths);
    /// <summary>
    /// 判断folderId是否属于当前节点路径
    /// </summary>
    /// <param name="folderId"></param>
    /// <returns></returns>
    bool InDocPath(int folderId);
    /// <summary>
    /// 判断是否属于所查询节点的路径下
    /// </summary>
    /// <param name="node"></param>
    /// <returns></returns>
    bool InDocParentPath(IDocPermTreeNode node);


    /// <summary>
    /// 获取没有维护权限的folderId集合
    /// </summary>
    /// <param name="folderId">folder节点id号</param>
    /// <param name="pathFolderIds">folder层级id号</param>
    /// <param name="recursive">是否递归子节点</param>
    /// <returns></returns>
    List<int> GetNotPermFolderIds(int folderId, int[] pathFolderIds, bool recursive);

    /// <summary>
    /// 获取没有档案维护权限的folderId集合
    /// </summary>
    /// <param name="folderId">folder节点id号</param>
    /// <param name="pathFolderIds">folder层级id号</param>
    /// <param name="recursive">是否递归子节点</param>
    /// <returns></returns>
    List<int> GetNotPermFileIds(int folderId, int[] pathFolderIds, bool recursive);
}
