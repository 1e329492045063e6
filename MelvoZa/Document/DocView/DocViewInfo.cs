/*
 * Settings entity for a document view, identified by view id, owning entry, user and name. Every
 * assignment to ConfigString stores the text and then calls the virtual OnParseConfigString, so a
 * subclass can keep parsed fields in step with it, and ToConfigXml lets a subclass write them
 * back. In this base class the parse hook does nothing and ToConfigXml returns null.
 */
using System;

using MelvoZa.Data.DataProviders;

namespace MelvoZa.Document.DocView
{
    /// <summary>
    /// PriroRo2DocView实体
    /// </summary>
    [Serializable]
    public class DocViewInfo
    {
        /// <summary>
        /// 视图ID
        /// </summary>
        public int ViewId
        {
            get;
            set;
        }

        /// <summary>
        /// 所属类型
        /// </summary>
        public int EntryType
        {
            get;
            set;
        }

        /// <summary>
        /// 所属类型的ID
        /// </summary>
        public int EntryId
        {
            get;
            set;
        }


        /// <summary>
        /// 用户的ID
        /// </summary>
        public int UserId
        {
            get;
            set;
        }

        /// <summary>
        /// 视图类型
        /// </summary>
        public string ViewType
        {
            get;
            set;
        }

        /// <summary>
        /// 视图名
        /// </summary>
        public string ViewName
        {
            get;
            set;
        }
        /// <summary>
        /// 视图配置
        /// </summary>
        public string ConfigString
        {
            get
            {
                return _configString;
            }
            set
            {
                // The text is stored before the hook runs, so an override reading ConfigString
                // sees the new value; the hook fires on every set, including null or an unchanged
                // string.
                _configString = value;
                OnParseConfigString();
            }
        }

        private  string _configString;

        /// <summary>
        /// 是否默认视图
        /// </summary>
        public bool IsDefault
        {
            get;
            set;
        }

        /// <summary>
        /// 解析config
        /// </summary>
        protected virtual void OnParseConfigString()
        {

        }

        /// <summary>
        /// 转换为XML
        /// </summary>
        /// <returns></returns>
        public virtual string ToConfigXml()
        {
            // The base result is null, so callers get no XML unless a subclass overrides this.
            return null;
        }
    }
}
