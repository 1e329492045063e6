/*
 * Serializable template record implementing IFileTemplate, holding the system flag, template and
 * file names, default name, code rules and a configuration list. Each property is a plain get/set
 * over its own private field, with no checks or defaults. A new instance therefore has IsSystem
 * false and every other value null until assigned.
 */
using System;
using System.Collections.Generic;

namespace MelvoZa.Document
{
    /// <summary>
    /// 模板实体，包括修改命名规则和模板文件
    /// </summary>
    [Serializable]
    public class FileTemplate : IFileTemplate
    {
        private bool _isSystem;
        private string _templateName;
        private string _fileName;
        private string _defaultName;
        private string _tempCodeRules;
        /// <summary>
        /// Despite the Xml in its name, this holds a list of string-keyed dictionaries. The setter
        /// stores the caller's list reference, so later changes the caller makes to that list show
        /// through CfgXml.
        /// </summary>
        private List<Dictionary<string,Object>> _cfgXml;

        /// <summary>
        /// 是否系统
        /// </summary>
        public bool IsSystem
        {
            get
            {
                return _isSystem;
            }
            set
            {
                _isSystem = value;
            }
        }

        /// <summary>
        /// 模板名称
        /// </summary>
        public string TemplateName
        {
            get
            {
                return _templateName;
            }
            set
            {
                _templateName = value;
            }
        }

        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
            }
        }

        /// <summary>
        /// 默认文件名
        /// </summary>
        public string DefaultName
        {
            get
            {
                return _defaultName;
            }
            set
            {
                _defaultName = value;
            }
        }

        /// <summary>
        /// 模板编码规则
        /// </summary>
        public string TempCodeRules
        {
            get
            {
                return _tempCodeRules;
            }
            set
            {
                _tempCodeRules = value;
            }
        }

        /// <summary>
        /// 配置对象
        /// </summary>
        public List<Dictionary<string,Object>> CfgXml
        {
            get
            {
                return _cfgXml;
            }
            set
            {
                _cfgXml = value;
            }
        }
    }
}
