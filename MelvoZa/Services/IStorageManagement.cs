/*
 * Manages where file content is stored: storage servers, storage areas and storage directories,
 * plus lookups that map file versions and region ids onto them. AddStorageDirectory ties each new
 * directory to an area id and a server id. Many lookups come in pairs, one with a token and one
 * without. Path helpers return absolute paths as strings, built either from a file version or from
 * an extension, region and physical storage name. Conversion output is saved under a GUID string
 * and found again by that key.
 */
using System.Collections.Generic;
using MelvoZa.Region;
using MelvoZa.Storage;
using MelvoZa.Document;

namespace MelvoZa.Services
{
    public interface IStorageManagement : IBaseManagement
    {
        /// <summary>
        /// Overloads build the path from a file version alone, from a version plus a region and
        /// physical storage name, or from an extension in place of the version.
        /// </summary>
        string GetAbsolutePathInternal(IEDoc2FileVer fileVer);
        string GetAbsolutePathInternal(IEDoc2FileVer fileVer, int regionId, string filePhyStorageName);
        string GetAbsolutePathInternal(string extName, int regionId, string filePhyStorageName);

        /// <summary>
        /// 设置文件版本所在目录Id
        /// </summary>
        /// <param name="fileVerId">文件的版本id</param>
        /// <param name="dirId">要设置的目录Id</param>
        int SetFileVersionStorageDir(int fileVerId, int dirId);

        /// <summary>
        /// 加载所有已配置的存储服务器列表，填充以下存储服务器属性
        /// Id, RegionId, Name, Type, Server, Port, UserName, Password
        /// </summary>
        /// <param name="token">权限，根据权限过滤</param>
        int GetStorageServerList(string token, out List<IEDoc2StorageServer> storageServerList);

        /// <summary>
        /// 根据Id加载指定的存储服务器，填充以下存储服务器属性
        /// Id, RegionId, Name, Type, Server, Port, UserName, Password
        /// </summary>
        /// <param name="serverId">存储服务器Id</param>
        int GetStorageServer(string token, int serverId, out IEDoc2StorageServer storageServer);

        /// <summary>
        /// 根据Id加载指定的存储服务器，填充以下存储服务器属性
        /// Id, RegionId, Name, Type, Server, Port, UserName, Password
        /// </summary>
        /// <param name="serverId">存储服务器Id</param>
        int GetStorageServer(int serverId, out IEDoc2StorageServer storageServer);

        /// <summary>
        /// Same id lookup as above, but it fills a StorageServerValueInfo instead of an
        /// IEDoc2StorageServer.
        /// </summary>
        int GetStorageServer(int serverId, out StorageServerValueInfo storageServer);

        /// <summary>
        /// 加载指定存储目录所在的存储服务器
        /// Id, RegionId, Name, Type, Server, Port, UserName, Password
        /// </summary>
        /// <param name="dirId">存储目录Id</param>
        int GetStorageServerByDirId(string token, int dirId, out IEDoc2StorageServer storageServer);

        /// <summary>
        /// 新增一个存储服务器
        /// 会返回自增的Id
        /// </summary>
        /// <param name="regionId">区域Id</param>
        /// <param name="serverName">服务器名称</param>
        /// <param name="type">服务器类型</param>
        /// <param name="serverAddress">服务器地址</param>
        /// <param name="serverPort">服务器端口号</param>
        /// <param name="userName">用户名</param>
        /// <param name="password">密码</param>
        int AddStorageServer(string token, int regionId, string serverName, PriroRo2StorageServerType type, string serverAddress, int serverPort, string userName, string password, int storageType,out IEDoc2StorageServer storageServer, bool IsEnabled = true);

        /// <summary>
        /// This overload has no storageType; a later overload adds it as the last parameter.
        /// </summary>
        int UpdateStorageServer(string token, int serverId, string serverName, PriroRo2StorageServerType type,
                                                    string serverAddress, int serverPort, string userName, string password);

        /// <summary>
        /// Folder names are passed together as one string, and isEnabledServer is true when
        /// omitted.
        /// </summary>
        int UpdateServerStorageFolder(int serverId, string serverStorageFolderNames,bool isEnabledServer=true);

        int DeleteStorageServer(string token, int serverId);

        /// <summary>
        /// Answers with a bool for the server behind the given directory id.
        /// </summary>
        bool CheckStorageServerIsEnabled(string token, int dirId);

        int GetStorageAreaList(string token, out List<IEDoc2StorageArea> storageAreaList);

        int GetStorageArea(string token, int areaId, out IEDoc2StorageArea storageArea);

        /// <summary>
        /// Same lookup as the overload above, without a token.
        /// </summary>
        int GetStorageArea(int areaId, out IEDoc2StorageArea storageArea);

        /// <summary>
        /// 新增一个存储空间
        /// </summary>
        /// <param name="regionId">区域Id</param>
        /// <param name="areaName">存储空间名称</param>
        /// <param name="areaType">ZMetaStorageAreaType 普通存储区 历史导入区</param>
        /// <param name="assignMode">ZMetaStorageAreaAssignMode 轮训存储 顺序存储</param>
        int AddStorageArea(string token, int regionId, string areaName, int areaType,
                                            int assignMode,out IEDoc2StorageArea storageArea);

        /// <summary>
        /// Takes the same name, type and assign-mode values as AddStorageArea, with areaType and
        /// assignMode passed as plain ints.
        /// </summary>
        int UpdateStorageArea(string token, int areaId, string areaName, int areaType,
                                            int assignMode);

        int DeleteStorageArea(string token, int areaId);

        /// <summary>
        /// Lists the directories that belong to one area.
        /// </summary>
        int GetStorageDirectoryList(string token, int areaId, out List<IEDoc2StorageDirectory> storageDirectoryList);

        int GetStorageDirectory(string token, int dirId, out IEDoc2StorageDirectory storageDirectory);

        int GetStorageDirectory(int dirId, out IEDoc2StorageDirectory storageDirectory);

        /// <summary>
        /// Returns a single directory for a server id.
        /// </summary>
        int GetStorageDirectoryByServerId(string token, int serverId, out IEDoc2StorageDirectory storageDirectory);

        /// <summary>
        /// maxSize is a long, and the created directory comes back through the out parameter.
        /// </summary>
        int AddStorageDirectory(string token, int areaId, int serverId, string dirPath,
                                            int sortOrder, long maxSize, string userName, string password,
                                            int dirType,out IEDoc2StorageDirectory storageDirectory);

        /// <summary>
        /// Takes every field that AddStorageDirectory takes, plus the directory id, and returns
        /// nothing through out parameters.
        /// </summary>
        int UpdateStorageDirectory(string token, int dirId, int areaId, int serverId, string dirPath,
                                            int sortOrder, long maxSize, string userName, string password,
                                            int dirType);

        int DeleteStorageDirectory(string token, int dirId);


        /// <summary>
        /// 新增一个存储导入服务器
        /// </summary>
        int AddNewHistoryImportServer(string token, int regionId, string serverName, PriroRo2StorageServerType serverType, string serverAddress, string userName, string password, string dirPath, int dirType, out IEDoc2StorageServer storageServer);

        /// <summary>
        /// 新增一个存储上传服务器
        /// </summary>
        int AddNewStorageServer(string token, int regionId, string serverName, PriroRo2StorageServerType serverType, string serverAddress, string userName, string password, string dirPath, int dirType, out IEDoc2StorageServer storageServer);

        /// <summary>
        /// 更新一个存储服务器
        /// </summary>
        int UpdateNewStorageServer(string token, int serverId, int dirId, string serverName, PriroRo2StorageServerType serverType, string serverAddress, string userName, string password, string dirPath, int dirStorageType);

        /// <summary>
        /// 更新一个存储服务器的启用状态
        /// </summary>
        int UpdateNewStorageServerEnabled(string token, int serverId, bool isEnabled);
        /// <summary>
        /// 文件存储服务器容量统计
        /// </summary>
        /// <param name="token">用户令牌</param>
        /// <param name="serverId">服务器ID</param>
        /// <param name="isEnabled">启用状态筛选</param>
        int CalcStorageFreeSpace(string token, int serverId, bool isEnabled);
        /// <summary>
        /// 添加存储空间记录
        /// </summary>
        int AddStorageSpaceRecord(string token,int spaceType,long usedSpace,long freeSpace,long totalSpace,System.DateTime captureTime);

        /// <summary>
        /// 删除一个新的文件存储服务器
        /// </summary>
        int DeleteNewStorageServer(string token, int serverId, int dirId);

        /// <summary>
        /// Overload of GetStorageAreaList that adds a region id filter.
        /// </summary>
        int GetStorageAreaList(string token, int regionId, out List<IEDoc2StorageArea> storageAreaList);

        /// <summary>
        /// Overload of GetStorageServerList that adds a region id filter.
        /// </summary>
        int GetStorageServerList(string token, int regionId, out List<IEDoc2StorageServer> storageServerList);

        /// <summary>
        /// 获取列表并且更新服务器磁盘容量
        /// </summary>
        int GetStorageServerListAndCalcStorageSize(string token, int regionId, out List<IEDoc2StorageServer> storageServerList);

        /// <summary>
        /// spaceAtLeast is a long minimum free space; the overload below is the same lookup without
        /// a token.
        /// </summary>
        int FindStorageDirectory(string token, int regionId, string storageName, long spaceAtLeast, out IEDoc2StorageDirectory storageDirectory);

        int FindStorageDirectory(int regionId, string storageName, long spaceAtLeast, out IEDoc2StorageDirectory storageDirectory);

        /// <summary>
        /// Like the other GetUsed lookups below, this one takes no token.
        /// </summary>
        int GetUsedHistoryImportServer(out List<IEDoc2StorageServer> storageServerList);

        int GetUsedNewStorageServer(out List<IEDoc2StorageServer> storageServerList);

        int GetUsedNewStorageDirectory(int dirStoageType, out List<IEDoc2StorageDirectory> storageDirectoryList);

        /// <summary>
        /// Has no out parameter, so the int result is the only value it returns.
        /// </summary>
        int GetDirIdByServerName(int regionId, int dirStoageType, string serverName);

        /// <summary>
        /// 根据存储类型和serverId获取存储服务器信息，serverType=0 共享路径存储，serverType=1 FTP服务器存储
        /// </summary>
        int GetStorageServer(int serverId, int serverType, out IEDoc2StorageServer storageServer);

        /// <summary>
        /// 根据服务器ID和目录存储类型获取存储目录
        /// </summary>
        int GetStorDirecByDirType(int serverId, int dirStoageType, out IEDoc2StorageDirectory storageDirectory);
        /// <summary>
        /// guidString is passed by ref, so the call can replace the caller's value. The returned
        /// string and the directory out value come back alongside it.
        /// </summary>
        string SaveConversionFile(int regionId, int fileVerId, string convFileExtName, ref string guidString, out IEDoc2StorageDirectory priroRo2StorageDirectory);
        /// <summary>
        /// Resolves a path from a GUID key alone, with no region or file version.
        /// </summary>
        string GetConversionFileAbsolutePath(string guidkey);
        /// <summary>
        /// Overload of UpdateStorageServer that adds storageType as its last parameter.
        /// </summary>
        int UpdateStorageServer(string token, int serverId, string serverName, PriroRo2StorageServerType type,
                                                    string serverAddress, int serverPort, string userName, string password, int storageType);

        /// <summary>
        /// Returns the server, directory and region for one file version in a single call.
        /// </summary>
        int GetStorageServerByFileVerId(int fileVerId, out IEDoc2StorageServer storageServer, out IEDoc2StorageDirectory storageDirectory, out IEDoc2Region priroro2Region);
        /// <summary>
        /// Returns the server object directly rather than an int with an out value.
        /// </summary>
        IEDoc2StorageServer FindUsedStorageServer(int regionId);

        int GetUsedStorageRootPath(int regionId, out string storageRootPath);

        int InitTempFile();
    }
}
