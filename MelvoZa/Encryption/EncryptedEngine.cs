/*
 * Picks and loads an encryption provider from system configuration, but only when the
 * ENCRYPTENGINE environment variable is non-empty. CurrentRegion fetches the current region once
 * and caches it in a static field. DicKeyValues reads three settings for that region's primary
 * URL, and EncryptInfo matches the configured name against each EncryptType Description to get a
 * namespace and class name. CreateInstance loads that assembly from the application base directory
 * and constructs the class with the name and URI. With the variable unset, DicKeyValues and
 * EncryptInfo return null, so CreateInstance needs it set.
 */
using MelvoZa.Api.Encryption;
using MelvoZa.Document;
using MelvoZa.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MelvoZa.Encryption
{
    /// <summary>
    /// 加密引擎
    /// </summary>
    public class EncryptedEngine
    {
        /// <summary>
        /// Replaced by a new dictionary on every read of DicKeyValues, so settings are not cached
        /// between reads.
        /// </summary>
        private Dictionary<string, object> _dicKeyValues;

        /// <summary>
        /// Shared by all instances; CurrentRegion fills it on first use, and setting it back to
        /// null makes the next access fetch the region again.
        /// </summary>
        public static RegionInfo regionInfo = null;
        /// <summary>
        /// 保存到缓存的加密信息
        /// </summary>
        public Dictionary<string, object> DicKeyValues
        {
            get
            {
                if (!String.IsNullOrEmpty(Environment.GetEnvironmentVariable("ENCRYPTENGINE")))
                {
                    var enableEncrypted = EncryptHelper.GetSystemInConfig(CurrentRegion.PrimaryUrl, "Encrypted");
                    var encryptedUri = EncryptHelper.GetSystemInConfig(CurrentRegion.PrimaryUrl, "EncryptedUri");
                    var encryptPolicy = EncryptHelper.GetSystemInConfig(CurrentRegion.PrimaryUrl, "EncryptPolicy");

                    // These keys must match exactly the strings EncryptInfo indexes with, since
                    // the default dictionary comparer is case-sensitive.
                    _dicKeyValues = new Dictionary<string, object>();
                    _dicKeyValues.Add("encrypted", enableEncrypted);
                    _dicKeyValues.Add("EncryptedUri", encryptedUri);
                    _dicKeyValues.Add("encryptpolicy", encryptPolicy);
                    return _dicKeyValues;
                }
                else
                {
                    return null;
                }

            }
        }

        /// <summary>
        /// 当前节点
        /// </summary>
        public static RegionInfo CurrentRegion
        {
            get
            {
                if (regionInfo == null)
                    regionInfo = EncryptHelper.CurrentRegion();
                return regionInfo;
            }
        }

        /// <summary>
        /// Not cleared between reads: if a later read finds no matching EncryptType, the previously
        /// matched info is returned; before any match it is null.
        /// </summary>
        private EncryptedInfo _encryptInfo;
        /// <summary>
        /// 加密信息类
        /// </summary>
        public EncryptedInfo EncryptInfo
        {
            get
            {
                if (!String.IsNullOrEmpty(Environment.GetEnvironmentVariable("ENCRYPTENGINE")))
                {
                    foreach (EncryptType type in Enum.GetValues(typeof(EncryptType)))
                    {
                        // Each description must have the form name|namespace|class; a value
                        // without a Description attribute makes GetDescription return null and
                        // Split throw. DicKeyValues, with its three configuration lookups, is read
                        // again on every iteration and for each field set below.
                        if (type.GetDescription().Split('|')[0] == DicKeyValues["encrypted"].ToString())
                        {
                            // For a description A|B.C|D whose first part equals the configured
                            // name, NameSpac becomes B.C and ClassName D; int.Parse throws if the
                            // configured policy is not an integer.
                            _encryptInfo = new EncryptedInfo()
                            {
                                Name = DicKeyValues["encrypted"].ToString(),
                                NameSpac = type.GetDescription().Split('|')[1],
                                ClassName = type.GetDescription().Split('|')[2],
                                Uri = DicKeyValues["EncryptedUri"].ToString(),
                                EncryptPolicy = int.Parse(DicKeyValues["encryptpolicy"].ToString())
                            };
                            // The first matching enum value wins.
                            break;
                        }
                    }
                    return _encryptInfo;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// 创建加密实例
        /// </summary>
        /// <returns>加密实例</returns>
        public IEncryptedManagement CreateInstance()
        {
            // Continuing the example, this loads B.C.dll from the base directory and asks for type
            // B.C.D; if that type is missing, GetType returns null and the next line throws. Each
            // EncryptInfo read rebuilds the info from configuration.
            Type type = Assembly.LoadFrom(AppDomain.CurrentDomain.BaseDirectory + "/" + EncryptInfo.NameSpac + ".dll").GetType(EncryptInfo.NameSpac + '.' + EncryptInfo.ClassName);
            // The class needs a public constructor taking the name and URI strings and must
            // implement IEncryptedManagement, or construction or the cast fails.
            return (IEncryptedManagement)Activator.CreateInstance(type, new object[] { EncryptInfo.Name, EncryptInfo.Uri });
        }
        /// <summary>
        /// 根据文件版本ID 获取文件对象
        /// </summary>
        /// <param name="fileVerId">文件版本ID</param>
        /// <returns>文件对象</returns>
        public IEDoc2File GetFileByFileVerId(string fileVerId)
        {
            // Uses the cached current region's primary URL, not PrimaryRegionUrl.
            return EncryptHelper.GetFileByFileVerId(CurrentRegion.PrimaryUrl, fileVerId);
        }

        /// <summary>
        /// 主节点
        /// </summary>
        internal string PrimaryRegionUrl { get; set; } = "http://melvoza:6260";

        public string ErrorMessage = "An error occurred while sending the request.";
    }

    public class EncryptedInfo
    {
        public string Name { get; set; }

        public string NameSpac { get; set; }

        public string ClassName { get; set; }

        public string Uri { get; set; }

        public int EncryptPolicy { get; set; }
    }
    public class Properties
    {
        /// <summary>
        /// 生成者
        /// </summary>
        public string creator { get; set; }
        /// <summary>
        /// 一次性密码
        /// </summary>
        public string password { get; set; }
        /// <summary>
        /// 是否开启访问次数限制
        /// </summary>
        public bool isOpenLimit { get; set; }
        /// <summary>
        /// 在线访问次数限制
        /// </summary>
        public string openLimit { get; set; }
        /// <summary>
        /// 是否开启过期时间
        /// </summary>
        public bool isExpiredAt { get; set; }
        /// <summary>
        /// 文档生效时间
        /// </summary>
        public string expiredAt { get; set; }
        /// <summary>
        /// 是否开启使用期限
        /// </summary>
        public bool isExpiredDays { get; set; }
        /// <summary>
        /// 使用天数
        /// </summary>
        public string expiredDays { get; set; }
        /// <summary>
        /// 离线解密是否允许修改
        /// </summary>
        public bool isAllowModify { get; set; }
        /// <summary>
        /// 离线解密是否允许打印
        /// </summary>
        public bool isAllowPrint { get; set; }
        /// <summary>
        /// 解密后是否删除
        /// </summary>
        public bool isSelfDelete { get; set; }
        /// <summary>
        /// 开启水印
        /// </summary>
        public bool watermarkEnable { get; set; }
        /// <summary>
        /// 水印内容
        /// </summary>
        public string text { get; set; }
        /// <summary>
        /// 水印颜色
        /// </summary>
        public string textColor { get; set; }
        /// <summary>
        /// 水印大小
        /// </summary>
        public string fontSize { get; set; }
        /// <summary>
        /// 水印水平间距
        /// </summary>
        public string gapX { get; set; }
        /// <summary>
        /// 水印垂直间距
        /// </summary>
        public string gapY { get; set; }
        /// <summary>
        /// 水印角度
        /// </summary>
        public string angle { get; set; }
        /// <summary>
        /// 水印透明度
        /// </summary>
        public string alpha { get; set; }
    }

    public static class EnumExtensionMethods
    {
        public static String GetDescription(this Enum value)
        {
            // Looks the member up by the value's name; a value that matches no named member, such
            // as an undefined number, gives no member, so the result is null.
            var field = value.GetType().GetMember(value.ToString()).FirstOrDefault();
            return field?.GetCustomAttribute<System.ComponentModel.DescriptionAttribute>()?.Description;
        }
    }
}
