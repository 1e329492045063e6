using System;

namespace MelvoZa.PluginInstall
{
    /// <summary>
    /// 实体类PluginInstallLog (属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class PluginInstallLog
    {

        /// <summary>
        /// 日志标识
        /// </summary>
        private int _id;
        /// <summary>
        /// 目标ip
        /// </summary>
        private string _installIpAdress;
        /// <summary>
        /// 目标版本信息
        /// </summary>
        private string _targetVersion;
        /// <summary>
        /// 插件类型(插件类型标志，1：客户端，2：插件端，3：桌面版客户端，4：web版客户端)
        /// </summary>
        private int _pluginType;
        /// <summary>
        /// 安装状态（0、失败，1、更新未安装）
        /// </summary>
        private int _installStatus;
        /// <summary>
        /// 安装备注
        /// </summary>
        private string _installRemark;
        /// <summary>
        /// 更新前安装时间
        /// </summary>
        private DateTime _beforeInstallTime;
        /// <summary>
        /// 本次安装时间
        /// </summary>
        private DateTime _lastInstallTime;
        /// <summary>
        /// 日志标识
        /// </summary>
        public int Id
        {
            // Each property only wraps its private field; no validation is applied, so PluginType
            // and InstallStatus accept values outside the codes listed in the comments.
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 目标ip
        /// </summary>
        public string InstallIpAdress
        {
            set { _installIpAdress = value; }
            get { return _installIpAdress; }
        }
        /// <summary>
        /// 目标版本信息
        /// </summary>
        public string TargetVersion
        {
            set { _targetVersion = value; }
            get { return _targetVersion; }
        }
        /// <summary>
        /// 插件类型(插件类型标志，1：客户端，2：插件端，3：桌面版客户端，4：web版客户端)
        /// </summary>
        public int PluginType
        {
            set { _pluginType = value; }
            get { return _pluginType; }
        }
        /// <summary>
        /// 安装状态（0、失败，1、更新未安装）
        /// </summary>
        public int InstallStatus
        {
            // InstallStatus follows the codes in its field comment: 0 means the install failed and
            // 1 means updated but not installed; other values are not rejected.
            set { _installStatus = value; }
            get { return _installStatus; }
        }
        /// <summary>
        /// 安装备注
        /// </summary>
        public string InstallRemark
        {
            set { _installRemark = value; }
            get { return _installRemark; }
        }
        /// <summary>
        /// 更新前安装时间
        /// </summary>
        public DateTime BeforeInstallTime
        {
            // BeforeInstallTime and LastInstallTime default to DateTime.MinValue when unset, so a
            // first install can show a minimum-value BeforeInstallTime.
            set { _beforeInstallTime = value; }
            get { return _beforeInstallTime; }
        }
        /// <summary>
        /// 本次安装时间
        /// </summary>
        public DateTime LastInstallTime
        {
            set { _lastInstallTime = value; }
            get { return _lastInstallTime; }
        }
    }
}
