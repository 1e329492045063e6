using System.ComponentModel;

namespace MelvoZa.Log
{
    /// <summary>
    /// 系统操作日志_操作对象枚举
    /// </summary>
    public enum SystemLogOptModuelEnum
    {
        /// <summary>
        /// 组织管理
        /// </summary>
        [Description("组织管理")]
        pi_admin_org_name=0,
        /// <summary>
        /// 用户组管理
        /// </summary>
        [Description("用户组管理")]
        pi_admin_groupMgr=1,
        /// <summary>
        /// 组织导入
        /// </summary>
        [Description("组织导入")]
        pi_admin_org_import_name=2,
        /// <summary>
        /// 用户统计
        /// </summary>
        [Description("用户统计")]
        pi_admin_online_userStatistics_name=3,
        /// <summary>
        /// 已注销用户
        /// </summary>
        [Description("已注销用户")]
        pi_admin_logoffedUser=4,
        /// <summary>
        /// 团队管理
        /// </summary>
        [Description("团队管理")]
        pi_admin_org_teammanage=5,
        /// <summary>
        /// 用户指派
        /// </summary>
        [Description("用户指派")]
        pi_admin_userassignment=6,
        /// <summary>
        /// 组织同步
        /// </summary>
        [Description("组织同步")]
        pi_admin_orgsync_name=7,
        /// <summary>
        /// 文档模板
        /// </summary>
        [Description("文档模板")]
        pi_admin_doc_DocumentTemplate=8,
        /// <summary>
        /// 共享管理
        /// </summary>
        [Description("共享管理")]
        pi_admin_allshare=9,
        /// <summary>
        /// 外发管理
        /// </summary>
        [Description("外发管理")]
        pi_admin_sys_publicshmanage=10,
        /// <summary>
        /// 通知管理
        /// </summary>
        [Description("通知管理")]
        pi_admin_notify_manager=11,
        /// <summary>
        /// 元数据管理
        /// </summary>
        [Description("元数据管理")]
        pi_admin_sys_meta_name=12,
        /// <summary>
        /// 编辑中文件
        /// </summary>
        [Description("编辑中文件")]
        pi_admin_alllock=13,
        /// <summary>
        /// 已删除文件
        /// </summary>
        [Description("已删除文件")]
        pi_admin_purge_name=14,
        /// <summary>
        /// 上传中文件
        /// </summary>
        [Description("上传中文件")]
        pi_admin_uploadManager=15,
        /// <summary>
        /// 存储管理
        /// </summary>
        [Description("存储管理")]
        pi_admin_schema_StorageManagement_name=16,
        /// <summary>
        /// 存储迁移
        /// </summary>
        [Description("存储迁移")]
        pi_admin_schema_ftoPlan_name=17,
        /// <summary>
        /// 联邦管理
        /// </summary>
        [Description("联邦管理")]
        pi_admin_schema_unionSync_name=18,
        /// <summary>
        /// 联邦服务器
        /// </summary>
        [Description("联邦服务器")]
        pi_admin_schema_syncServer_name=19,
        /// <summary>
        /// 分区域管理
        /// </summary>
        [Description("分区域管理")]
        pi_admin_schema_regionalManagement_name=20,
        /// <summary>
        /// 分区域同步
        /// </summary>
        [Description("分区域同步")]
        pi_admin_schema_regionSync_name=21,
        /// <summary>
        /// 预览编辑器
        /// </summary>
        [Description("预览编辑器")]
        pi_admin_preview_settings_name=22,
        /// <summary>
        /// 转档策略
        /// </summary>
        [Description("转档策略")]
        pi_admin_index_fix_ConversionStrategy=23,
        /// <summary>
        /// 转档诊断
        /// </summary>
        [Description("转档诊断")]
        pi_admin_preview_fix_name=24,
        /// <summary>
        /// 索引管理
        /// </summary>
        [Description("索引管理")]
        pi_admin_index_fix_name=25,
        /// <summary>
        /// 存储迁移
        /// </summary>
        [Description("存储迁移")]
        pi_admin_sys_localControl=26,
        /// <summary>
        /// 强制采集策略
        /// </summary>
        [Description("强制采集策略")]
        pi_admin_scan_acquisition_strategy_name=27,
        /// <summary>
        /// 强制采集记录
        /// </summary>
        [Description("强制采集记录")]
        pi_admin_scan_collection_record_name=28,
        /// <summary>
        /// 智能推荐
        /// </summary>
        [Description("智能推荐")]
        pi_admin_iIntelligentConfig=29,
        /// <summary>
        /// 区域识别策略
        /// </summary>
        [Description("区域识别策略")]
        pi_admin_doc_ocrtype_name=30,
        /// <summary>
        /// OCR识别队列
        /// </summary>
        [Description("OCR识别队列")]
        pi_admin_doc_ocrtask_name=31,
        /// <summary>
        /// 登录日志
        /// </summary>
        [Description("登录日志")]
        pi_admin_signInLog=32,
        /// <summary>
        /// 系统管理操作日志
        /// </summary>
        [Description("系统管理操作日志")]
        pi_admin_systemLog_name=33,
        /// <summary>
        /// 文档操作日志
        /// </summary>
        [Description("文档操作日志")]
        pi_admin_log_optquery=34,
        /// <summary>
        /// 组织操作日志
        /// </summary>
        [Description("组织操作日志")]
        pi_admin_operationLog=35,
        /// <summary>
        /// 邮件日志
        /// </summary>
        [Description("邮件日志")]
        pi_admin_emailLog=36,
        /// <summary>
        /// 虚拟盘日志
        /// </summary>
        [Description("虚拟盘日志")]
        pi_admin_log_logdump=37,
        /// <summary>
        /// 文件清单
        /// </summary>
        [Description("文件清单")]
        pi_admin_fileStatistics_name=38,
        /// <summary>
        /// 文件夹清单
        /// </summary>
        [Description("文件夹清单")]
        pi_admin_directoryList_name=39,
        /// <summary>
        /// 个人空间统计
        /// </summary>
        [Description("个人空间统计")]
        pi_admin_rpt_userpersonalize=40,
        /// <summary>
        /// 用户行为分析
        /// </summary>
        [Description("用户行为分析")]
        pi_admin_user_operation_name=41,
        /// <summary>
        /// 文件新增趋势图
        /// </summary>
        [Description("文件新增趋势图")]
        pi_admin_report_newFileStatistics_name=42,
        /// <summary>
        /// 单实例存储报表
        /// </summary>
        [Description("单实例存储报表")]
        pi_admin_rpt_singleInstanceStorage=43,
        /// <summary>
        /// 活动用户
        /// </summary>
        [Description("活动用户")]
        pi_admin_actuser=44,
        /// <summary>
        /// 用户目录权限
        /// </summary>
        [Description("用户目录权限")]
        pi_admin_user_perm_name=45,
        /// <summary>
        /// 文件夹权限记录
        /// </summary>
        [Description("文件夹权限记录")]
        pi_admin_rpt_folderpermissions=46,
        /// <summary>
        /// 文件权限记录
        /// </summary>
        [Description("文件权限记录")]
        pi_admin_rpt_filepermissions=47,
        /// <summary>
        /// 系统信息
        /// </summary>
        [Description("系统信息")]
        pi_admin_sys_prod_mes_name=48,
        /// <summary>
        /// 系统主题
        /// </summary>
        [Description("系统主题")]
        pi_admin_ui_theme=49,
        /// <summary>
        /// 主导航
        /// </summary>
        [Description("主导航")]
        pi_admin_ui_manNavigation=50,
        /// <summary>
        /// 左导航
        /// </summary>
        [Description("左导航")]
        pi_admin_ui_subnavigation=51,
        /// <summary>
        /// 右侧面板
        /// </summary>
        [Description("右侧面板")]
        pi_admin_ui_infobar=52,
        /// <summary>
        /// 文档视图
        /// </summary>
        [Description("文档视图")]
        pi_admin_default_docview_name=53,
        /// <summary>
        /// 升级管理
        /// </summary>
        [Description("升级管理")]
        pi_admin_sys_upgradeManage=54,
        /// <summary>
        /// 搜索管理
        /// </summary>
        [Description("搜索管理")]
        system_config_searchmanage=55,
        /// <summary>
        /// 预览操作
        /// </summary>
        [Description("预览操作")]
        pi_admin_sys_previewbtnsetting=56,
        /// <summary>
        /// 登录验证
        /// </summary>
        [Description("登录验证")]
        pi_admin_org_strategy=57,
        /// <summary>
        /// 密级管理
        /// </summary>
        [Description("密级管理")]
        pi_admin_sys_seclevel_name=58,
        /// <summary>
        /// 用户密级
        /// </summary>
        [Description("用户密级")]
        pi_admin_userseclevelset=59,
        /// <summary>
        /// 共享范围
        /// </summary>
        [Description("共享范围")]
        pi_admin_sharedPermissionScope=60,
        /// <summary>
        /// 设备绑定
        /// </summary>
        [Description("设备绑定")]
        pi_admin_sys_device_name=61,
        /// <summary>
        /// 安全设置
        /// </summary>
        [Description("安全设置")]
        pi_admin_secyrity_setting_name=62,
        /// <summary>
        /// 隔离区
        /// </summary>
        [Description("隔离区")]
        pi_admin_isolation_area=63,
        /// <summary>
        /// 系统信息
        /// </summary>
        [Description("系统信息")]
        pi_admin_sensitive_word_filter=64,
        /// <summary>
        /// 访问限制
        /// </summary>
        [Description("访问限制")]
        pi_admin_sys_multicontrolManage=65,
        /// <summary>
        /// 安全域管理
        /// </summary>
        [Description("安全域管理")]
        pi_admin_security_domain_name=66,
        /// <summary>
        /// 安全域策略
        /// </summary>
        [Description("安全域策略")]
        pi_admin_security_domainstrategy_name=67,
        /// <summary>
        /// 安全域登录策略
        /// </summary>
        [Description("安全域登录策略")]
        pi_admin_security_domainloginstrategy_name=68,
        /// <summary>
        /// 基本设置
        /// </summary>
        [Description("基本设置")]
        pi_admin_sys_basic_name=69,
        /// <summary>
        /// 基本设置
        /// </summary>
        [Description("基本设置")]
        pi_admin_sys_template_name=70,
        /// <summary>
        /// 功能权限
        /// </summary>
        [Description("功能权限")]
        pi_admin_functionPerm=71,
        /// <summary>
        /// 授权管理
        /// </summary>
        [Description("授权管理")]
        pi_admin_sys_license_name=72,
        /// <summary>
        /// 限速设置
        /// </summary>
        [Description("限速设置")]
        pi_admin_sys_speedLimit_name=73,
        /// <summary>
        /// 定时任务
        /// </summary>
        [Description("定时任务")]
        pi_admin_sys_cronTask_name=74,
        /// <summary>
        /// 个人库策略
        /// </summary>
        [Description("个人库策略")]
        pi_admin_Personal_strategy=75,
        /// <summary>
        /// 虚拟盘设置
        /// </summary>
        [Description("虚拟盘设置")]
        pi_admin_virtualDiskSettings=76,
        /// <summary>
        /// 团队库策略
        /// </summary>
        [Description("团队库策略")]
        pi_admin_tremProcessSettings=77
    }
}
