/*
 * Typed folder numbering configuration: enable flag, generation mode, fixed separator, date
 * format, start number, range, length, code type, level and attribute, plus two free-form
 * dictionaries. The names parallel CustomEventSettingActionSubNameModel, but most values here are
 * int rather than string, so moving a rule between the two means parsing text.
 */
using System;
using System.Collections.Generic;

namespace MelvoZa.Document
{
    /// <summary>
    /// 提供目录编码配置信息类(IEDoc2FolderConfig API使用)
    /// </summary>
    [Serializable]
    public class IEDoc2FolderConfig
    {
        public bool IsEnable
        {
            get;
            set;
        }

        public int GenMode
        {
            get;
            set;
        }

        public string FixChar
        {
            get;
            set;
        }

        public string DateTimeFormatString
        {
            get;
            set;
        }
        /// <summary>
        /// 起始编号
        /// </summary>
        public object StartNum
        {
            // StartNum is typed object, so it may hold a number or a string; readers have to check
            // its runtime type.
            get;
            set;
        }
        /// <summary>
        /// 生效范围
        /// </summary>
        public int EffectArea
        {
            get;
            set;
        }
        /// <summary>
        /// 长度
        /// </summary>
        public int Size
        {
            get;
            set;
        }
        /// <summary>
        /// 目录ID
        /// </summary>
        public int FolderId
        {
            get;
            set;
        }
        /// <summary>
        /// 编号级别
        /// </summary>
        public int CodeType
        {
            get;
            set;
        }

        public int Level
        {
            get;
            set;
        }
        /// <summary>
        /// 自定义编号配置信息
        /// </summary>
        public Dictionary<string,object> DicFolderCfg
        {
            // DicFolderCfg and Parameters start null; this class never creates the dictionaries.
            get;
            set;
        }
        /// <summary>
        /// 应用属性
        /// </summary>
        public string Attr
        {
            get;
            set;
        }

        /// <summary>
        /// 编码参数集合
        /// </summary>
        public Dictionary<string, object> Parameters { get; set; }
    }
}
