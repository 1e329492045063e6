/*
 * Carries the inputs of one preview request as settable properties with no logic; ints are 0 and
 * strings null until set, and Serializable lets the whole object be passed through serialization.
 */
using System;

namespace MelvoZa.Conversion
{
    [Serializable]
    public class PreviewParamInfo
    {
        /// <summary>
        /// 文件id
        /// </summary>
        public int FileId { get; set; }

        /// <summary>
        /// 文件版本
        /// </summary>
        public int FileVerId { get; set; }

        /// <summary>
        /// 文件码或链接码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 邮箱链接码
        /// </summary>
        public string MailCode { get; set; }

        /// <summary>
        /// 用户登录名
        /// </summary>
        public string LoginName { get; set; }

        public string ShareCode { get; set; }
        public string Appkey { get; set; }
        /// <summary>
        /// MsgId and MsgType read 0 when unset, so an unset value cannot be told apart from a real
        /// 0.
        /// </summary>
        public int MsgId { get; set; }
        public int MsgType { get; set; }

        public string Token { get; set; }

        public string CurrentToken { get; set; }

        /// <summary>
        /// 需要获取的文件版本id
        /// </summary>
        public int AtFileVerId { get; set; }

        /// <summary>
        /// 浏览权限检测参数
        /// </summary>
        public int requiredPerm { get; set; }
        /// <summary>
        /// 客户端平台
        /// </summary>
        public int BrowserPlatform { get; set; }

        /// <summary>
        /// Held as a single string; nothing here splits or checks it, so its format is fixed only
        /// by the code that fills and reads it.
        /// </summary>
        public string NotConvertExtNames { get; set; }

        public bool IsNotConvert { get; set; }

        public bool GmpPreview { get; set; }
    }
}
