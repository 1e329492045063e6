using System;
using System.Web;
using Microsoft.Win32;

namespace MelvoZa.Security
{
    /// <summary>
    /// 密件控制信息类，此类是密件权限控制信息类型和密件授权信息类型的基类，提供最基础的权限控制信息定义
    /// 列表元素信息
    /// </summary>
    [Serializable]
    public class SecurityStrategy
    {
        /// <summary>
        /// 文件授权信息是否有效，当当前有效时权限控制信息有效，才可控制文件权限内容，
        /// 当无效时权限控制信息中的文件权限控制不起作用
        /// 只在文件授权信息类和密件权限控制信息类中使用
        /// </summary>
        private bool _enabled;
        /// <summary>
        /// 权限信息，设置为SecurityPermission.FILEVIEW则文件查看，即禁止打开文件
        /// 设置为0则权限彻底失效，禁止访问文件
        /// </summary>
        private int permission;
        /// <summary>
        /// 授权开始时间，文件授权码在授权开始时间以前无法使用，只在文件授权信息类型中使用
        /// </summary>
        private DateTime startTime;
        /// <summary>
        /// 授权结束时间，文件授权码在授权结束时间以后无法使用，只在文件授权信息类型中使用
        /// </summary>
        private DateTime expiredTime;
        /// <summary>
        /// 文件访问次数，只在文件授权信息类型中使用
        /// </summary>
        private int openTimes;
        /// <summary>
        /// 文件打印次数，只在文件授权信息类型中使用
        /// </summary>
        private int printTimes;
        /// <summary>
        /// 用户名称信息，只在文件授权信息类型中使用
        /// </summary>
        private string userName;
        /// <summary>
        /// 密码信息，密码编码进行保存在授权码中，只在文件授权信息类型中使用
        /// </summary>
        private string password;
        /// <summary>
        /// 文件加密控制机的物理ID编码MD5，授权码只在加密机上使用，只在密件权限控制信息中使用
        /// </summary>
        private string cryptoKey;
        /// <summary>
        /// 文件加密控制机的MAC编码MD5，授权码只在MAC上使用，暂时使用，只在密件权限控制信息中使用
        /// </summary>
        private string macMd5;
        /// <summary>
        /// 服务器文件完全加密信息，如果设置此属性为true，则文件服务器中保存的文件将自动加密
        /// </summary>
        private bool _encryptSvrFile;

        /// <summary>
        /// 获取或设置文件权限控制信息是否有效信息
        /// </summary>
        public bool Enabled
        {
            // Enabled gates whether the permission fields below take effect; when false,
            // Permission and the limits are ignored rather than enforced.
            get { return _enabled; }
            set { _enabled = value; }
        }

        /// <summary>
        /// 获取或设置文件权限控制信息
        /// </summary>
        public int Permission
        {
            // Permission holds a bitwise OR of SecurityPermission flags; 0 means no rights at all,
            // and ALL (31) means every flag is set.
            get { return permission; }
            set { permission = value; }
        }
        
        /// <summary>
        /// 获取或设置文件授权开始时间信息
        /// </summary>
        public DateTime StartTime
        {
            // StartTime and ExpiredTime bound the authorization window; both default to
            // DateTime.MinValue when never assigned.
            get { return startTime; }
            set { startTime = value; }
        }
        
        /// <summary>
        /// 获取或设置文件授权结束时间信息
        /// </summary>
        public DateTime ExpiredTime
        {
            get { return expiredTime; }
            set { expiredTime = value; }
        }
        
        /// <summary>
        /// 获取或设置文件授权访问次数信息
        /// </summary>
        public int OpenTimes
        {
            // OpenTimes and PrintTimes are plain counters with no range check here, so zero or
            // negative values pass through unchanged.
            get { return openTimes; }
            set { openTimes = value; }
        }
        
        /// <summary>
        /// 获取或设置文件授权打印次数信息
        /// </summary>
        public int PrintTimes
        {
            get { return printTimes; }
            set { printTimes = value; }
        }
        
        /// <summary>
        /// 获取或设置文件授权用户名称信息
        /// </summary>
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        
        /// <summary>
        /// 获取或设置文件授权密码信息
        /// </summary>
        public string Password
        {
            // Password and the key strings are stored exactly as assigned; this class performs no
            // encoding itself.
            get { return password; }
            set { password = value; }
        }

        /// <summary>
        /// 获取或设置机器物理ID编码的加密信息
        /// </summary>
        public string CryptoKey
        {
            get { return cryptoKey; }
            set { cryptoKey = value; }
        }

        /// <summary>
        /// 获取或设置机器MAC编码的加密信息
        /// </summary>
        public string MacMd5
        {
            get { return macMd5; }
            set { macMd5 = value; }
        }

        /// <summary>
        /// 文件服务器文件自动加密信息
        /// </summary>
        public bool EncryptSvrFile
        {
            get { return _encryptSvrFile; }
            set { _encryptSvrFile = value; }
        }
    }
}
