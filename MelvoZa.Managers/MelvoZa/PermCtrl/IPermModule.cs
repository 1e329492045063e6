using System.Collections.Generic;

using MelvoZa.Document;
using MelvoZa.PermCtrl.DocPerm;
using MelvoZa.Security;

namespace MelvoZa.PermCtrl
{
    /// <summary>
    /// Doc文件文件夹权限计算相关
    /// </summary>
    public interface IPermModule
    {
        /// <summary>
        /// The managers and calculator are exposed as properties, so callers share one instance per
        /// module.
        /// </summary>
        IDocPermTreeManager DocPermTreeManager { get; }
        /// <summary>
        /// Fully qualified because this security-domain manager sits in a different namespace from
        /// the other DocPerm types.
        /// </summary>
        MelvoZa.Api.PermCtrl.IDocSecurityDomainPermManager DocSecurityDomainPermManager { get; }

        /// <summary>
        /// Sets and reads permission entries, while DocPermCalculator works out effective
        /// permissions from them.
        /// </summary>
        IDocPermEntryManager DocPermEntryManager { get; }
        /// <summary>
        /// 获得权限计算器实例
        /// </summary>
        IDocPermCalculator DocPermCalculator { get; }

        /// <summary>
        /// 清除所有的权限相关缓存
        /// </summary>
        void ClearCache();

        /// <summary>
        /// 清除所有用户权限缓存
        /// </summary>
        void ClearLocalCache();

        /// <summary>
        /// 清除密级权限缓存
        /// </summary>
        void ClearSecLevelPermCache();

        /// <summary>
        /// 清除文档共享权限缓存
        /// </summary>
        void ClearSharePermCache();

        /// <summary>
        /// 计算分享的权限
        /// </summary>
        /// <param name="shareId"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        int CalcSharePerm(int shareId, int userId);

        /// <summary>
        /// 清除权限相关缓存
        /// </summary>
        void ClearKMPermCache();

        /// <summary>
        /// 清除权限相关的权限
        /// </summary>
        void ClearSecurityPermCache();

        /// <summary>
        /// Works out a user's permission on one file from the security permission list passed in,
        /// instead of loading that list itself.
        /// </summary>
        int CalcSecurityPerm(int userId, int fileId, List<FileSecurityPermInfo> secPermList);

        /// <summary>
        /// Clears cached permissions for a single permission category, unlike the module-wide Clear
        /// methods above.
        /// </summary>
        void ClearPermCateCache(PermCateEntryInfo cateInfo);

        /// <summary>
        /// 计算子目录和子文档是否具有特定权限
        /// </summary>
        /// <param name="parentFolder"></param>
        /// <param name="operatorId"></param>
        /// <param name="htFolderPermDic"></param>
        /// <param name="htFilePermDic"></param>
        /// <exception cref="PriroRo2Exception">
        /// PriroRoErrorCode.NoSuchPerm - 元数据检索时FolderSearchCriterionEntity.SearchByPermission字段值包含不存在的权限码 </exception>
        int CalculateChildrenDocPerm(IEDoc2Folder parentFolder, int operatorId, string sortFolderName, string sortFileName, string sortOrder, out Dictionary<int, int> htFolderPermDic, out Dictionary<int, int> htFilePermDic, bool isShareTome = false, bool isMetaSortPerm = false);
        /// <summary>
        /// Has the same outputs as CalculateChildrenDocPerm without the share and metadata-sort
        /// flags; both dictionaries map an entry id to its permission value.
        /// </summary>
        int UserAssignmentGetChildrenDocPerm(IEDoc2Folder parentFolder, int operatorId, string sortFolderName,
            string sortFileName, string sortOrder, out Dictionary<int, int> htFolderPermDic,
            out Dictionary<int, int> htFilePermDic);
    }
}
