/*
 * Maps the whole converter config file and answers lookups on it: which converter handles an
 * extension on a given channel, which settings belong to a type, and whether changing a
 * converter's extensions or switches would clash with another enabled converter. Converter classes
 * are found by scanning the application's base folder once per instance, and each lookup creates a
 * new converter object with the matching ConverterItem attached. Several searches return the first
 * hit in list order, so Sort decides which item wins.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace MelvoZa.Conversion
{
    /// <summary>
    /// 系统的所有转换器的系统，它直接映射了整个config文件
    /// </summary>
    [Serializable]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class Configurations
    {
        /// <summary>
        /// 所有转换器的列表
        /// </summary>
        [XmlArray("Converters"), XmlArrayItem("Converter", typeof(ConverterItem))]
        public List<ConverterItem> ConverterItems = new List<ConverterItem>();

        /// <summary>
        /// 一个内部变量，用来保存所有的转换器的对象实例
        /// </summary>
        private Hashtable _allConverters;

        /// <summary>
        /// 此配置项的实例名称，在服务端要根据此标记区分配置项
        /// </summary>
        [XmlIgnore]
        public string InstanceName { get; set; }

        [XmlIgnore]
        public DateTime LastWriteTime { get; set; }
        /// <summary>
        /// 增加一个转换器的对象
        /// </summary>
        /// <param name="converter"></param>
        public void AddItem(BaseConverter converter)
        {
            // Copies the converter's current settings into a new item keyed by its class name,
            // which is the key Lookup later uses to find the class again; ExtraAttribute objects
            // are shared with the converter's configuration, not copied.
            ExtraAttribute[] extraAttrs = converter.Configuration.ExtraAttributes.ToArray(); ConverterItem item = new ConverterItem(converter.Configuration.Enabled, converter.Configuration.Name, converter.Configuration.DefaultExts, converter.Configuration.Description, converter.Configuration.PreviewCtrlUri, converter.Configuration.MultiThread, converter.Configuration.ViewAsHtml, extraAttrs)
            {
                Type = converter.TypeName,
                SupportExts = converter.Configuration.SupportExts,
                RequiredLicMdlName = converter.Configuration.RequiredLicMdlName,
                IsPlugin = converter.Configuration.IsPlugin,
                Priority = converter.Configuration.Priority
            };

            this.ConverterItems.Add(item);
        }

        /// <summary>
        /// 排序
        /// </summary>
        public void Sort()
        {
            Sort(this.ConverterItems);
        }

        /// <summary>
        /// 排序. 严格文档预览：插件的优先级高，除非与插件的优先级相同。
        /// </summary>
        /// <param name="list"></param>
        public void Sort(List<ConverterItem> list)
        {
            // List.Sort is not stable, so items with equal Priority and the same IsPlugin value
            // may change order between sorts.
            list.Sort(delegate (ConverterItem x, ConverterItem y)
            {
                // Lower Priority values come first: Priority 1 sorts before Priority 5.
                int result = x.Priority.CompareTo(y.Priority);
                // At equal Priority a plain converter sorts before a plugin, because false
                // compares below true: A (1, plugin) and B (1, not plugin) sort as B, A.
                if (x.IsPlugin != y.IsPlugin && x.Priority == y.Priority)
                    return x.IsPlugin.CompareTo(y.IsPlugin);
                else return result;
            });
        }

        /// <summary>
        /// 设置一部分属性，用于将客户端对转换器的修改(如是否启用，启用哪个扩展名等)响应到服务器端
        /// </summary>
        /// <param name="type"></param>
        /// <param name="enabled"></param>
        /// <param name="appEnabled"></param>
        /// <param name="supportExts"></param>
        /// <param name="enabledThumbnail"></param>
        /// <param name="onlineEditing"></param>
        /// <param name="extraAttrs">除上述之外的属性。</param>
        public int SetAttributes(string type, bool enabled, bool appEnabled, bool h5Enabled, string supportExts, bool enabledThumbnail, bool onlineEditing, bool collaborativeEditing, params ExtraAttribute[] extraAttrs)
        {
            // The clash check runs only when at least one channel is being switched on, and it
            // then throws ArgumentNullException for a blank type or supportExts; turning all three
            // channels off skips it, so supportExts may even be blank then.
            if (enabled || appEnabled || h5Enabled)
            {
                if (CheckSupportExtsIncluded(type, supportExts, enabled, appEnabled, h5Enabled))
                {
                    // -1 means that another converter of a different Type is already enabled on
                    // one of the same channels for one of these extensions; nothing is changed.
                    return -1;
                }
            }
            ConverterItem thisConverter = LookupItem(type);
            if (thisConverter == null)
            {
                // -1 also covers an unknown type, so the caller cannot tell the two failures
                // apart.
                return -1;
            }
            // All seven values are written together, so the caller must pass the current values
            // for any it does not mean to change.
            thisConverter.Enabled = enabled;
            thisConverter.APPEnabled = appEnabled;
            thisConverter.H5Enabled = h5Enabled;
            thisConverter.SupportExts = supportExts;
            thisConverter.EnabledThumbnail = enabledThumbnail;
            thisConverter.OnlineEditing = onlineEditing;
            thisConverter.CollaborativeEditing = collaborativeEditing;

            // Only extra attributes that already exist on the item are updated, matched by name
            // ignoring case; unknown names and null entries are dropped, never added. If two
            // existing entries share a name, both receive the value.
            foreach (ExtraAttribute source in extraAttrs)
            {
                if (source != null)
                {
                    foreach (ExtraAttribute target in thisConverter.ExtraAttributes)
                    {
                        if (string.Equals(target.Name, source.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            target.Value = source.Value;
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// 通过类型域名查找一个转换器的对象
        /// 这儿转换器的对象有可能只是个临时生成的实例
        /// </summary>
        /// <param name="converterType"></param>
        /// <returns></returns>
        internal BaseConverter Lookup(string converterType)
        {
            if (string.IsNullOrWhiteSpace(converterType))
            {
                throw new ArgumentNullException("converterType");
            }
            // The name-to-class map is built on the first call and kept for the life of this
            // instance, so assemblies added to the folder afterwards are not seen.
            if (_allConverters == null)
            {
                //首次查找加载所有的转换器对应关系


                Hashtable map = new Hashtable();

                List<Assembly> assemblies = new List<Assembly>();

                //注：暂时只加载EDoc2.Conversion.Core.dll 和 MelvoZa.ExternalConverter.*
                foreach (string assName in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "MelvoZa.Conversion.Core.dll"))
                {
                    try
                    {
                        Assembly assembly = Assembly.LoadFile(assName);
                        if (assembly != null)
                        {
                            assemblies.Add(assembly);
                        }
                    }
                    catch
                    {
                    }
                }

                // The core assembly is scanned before these, so when a class name occurs in both,
                // the first-wins check below keeps the core class.
                foreach (string assName in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "MelvoZa.ExternalConverter.*"))
                {
                    try
                    {
                        Assembly assembly = Assembly.LoadFile(assName);
                        if (assembly != null)
                        {
                            assemblies.Add(assembly);
                        }
                    }
                    catch
                    {
                    }
                }

                foreach (Assembly assembly in assemblies.ToArray())
                {
                    foreach (Type type in assembly.GetTypes())
                    {
                        if (type.IsSubclassOf(typeof(BaseConverter)))
                        {
                            // Type.Name carries no namespace, so LastIndexOf usually returns -1
                            // and the whole name is kept: a class named XConverter is stored under
                            // the key XConverter.
                            string converterTypeName = type.Name.Substring(type.Name.LastIndexOf(".") + 1);
                            // The first class found under a name wins; Hashtable string keys
                            // compare case-sensitively, so converterType must match the class name
                            // exactly, unlike the case-insensitive LookupItem.
                            if (!map.ContainsKey(converterTypeName))
                            {
                                map.Add(converterTypeName, type.AssemblyQualifiedName);
                            }
                        }
                    }
                }


                _allConverters = map;
            }

            // A name that is not in the map gives null here, and the method then returns null.
            string configClassValue = (string)_allConverters[converterType];

            if (configClassValue != null)
            {
                Type type = Type.GetType(configClassValue);
                if (type == null)
                {
                    // A class in the map that cannot be resolved by its name throws, with that
                    // name as the message.
                    throw new Exception(configClassValue);
                }
                // A new instance is created on every call, so callers never share converter
                // objects.
                BaseConverter converter = Activator.CreateInstance(type) as BaseConverter;
                if (converter != null)
                {
                    // The converter is given the live item from ConverterItems, not a copy, so
                    // changing its Configuration changes this list; without a matching item it
                    // keeps its own DefaultConfig.
                    ConverterItem item = LookupItem(converterType);
                    if (item != null)
                    {
                        converter.Configuration = item;
                    }
                }
                return converter;
            } return null;
        }

        /// <summary>
        /// 按扩展名查找
        /// </summary>
        /// <param name="ext"></param>
        /// <returns></returns>
        public BaseConverter LookupByExt(string ext, int systemType)
        {
            if (string.IsNullOrWhiteSpace(ext))
            {
                throw new ArgumentNullException("ext");
            }
            // Keeps non-plugin items whose SupportExts holds ext as a whole comma-separated token,
            // ignoring case; ext must be written the way the list writes it, so "doc" does not
            // match a list of ".doc,.docx".
            IEnumerable<ConverterItem> converterItems = ConverterItems?.Where(cfg => ("," + cfg.SupportExts + ",").Contains("," + ext + ",", StringComparison.OrdinalIgnoreCase) && !cfg.IsPlugin);

            // systemType is a bit mask and each set bit adds a filter: 1 needs Enabled, 2 needs
            // APPEnabled and 4 needs H5Enabled. For 3 an item needs both Enabled and APPEnabled,
            // and 0 applies no switch filter at all.
            if ((systemType & 1) == 1)
            {
                converterItems = converterItems?.Where(cfg => cfg.Enabled);
            }
            if ((systemType & 4) == 4)
            {
                converterItems = converterItems?.Where(cfg => cfg.H5Enabled);
            }
            if ((systemType & 2) == 2)
            {
                converterItems = converterItems?.Where(cfg => cfg.APPEnabled);
            }
            // The first remaining item in list order is used, so Priority only decides if Sort has
            // run; Lookup can still return null when no class has that Type.
            if (null != converterItems && converterItems.Count() > 0)
            {
                //转发插件待开发，当前先用常规转换器。
                return Lookup(converterItems.FirstOrDefault().Type);
            }
            return null;
        }

        /// <summary>
        /// 按扩展名查找候选的转换器列表
        /// </summary>
        /// <param name="ext"></param>
        /// <returns></returns>
        public List<BaseConverter> LookupConverterListByExt(string ext)
        {
            if (string.IsNullOrWhiteSpace(ext))
            {
                throw new ArgumentNullException("ext");
            }
            List<BaseConverter> converterList = new List<BaseConverter>();
            // Unlike LookupByExt, only Enabled is checked and plugins are included; each hit
            // yields its own new converter instance.
            foreach (ConverterItem converterItem in ConverterItems)
            {
                // Commas are added around both sides so ".doc" does not match inside ".docx".
                if (("," + converterItem.SupportExts + ",").Contains("," + ext + ",", StringComparison.OrdinalIgnoreCase) && converterItem.Enabled)
                {
                    BaseConverter cvt = Lookup(converterItem.Type);
                    if (cvt != null)
                    {
                        converterList.Add(cvt);
                    }
                }
            }
            return converterList;
        }

        /// <summary>
        /// 通过类型域名查找一个转换器的配置对象
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public ConverterItem LookupItem(string type)
        {
            if (string.IsNullOrWhiteSpace(type))
            {
                return null;
            }
            // Type is compared ignoring case; with duplicates, the first in list order is
            // returned.
            return ConverterItems.FirstOrDefault(item => String.Equals(item.Type, type, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// 按转换器扩展名查找配置对象列表(包括相同设置的转发插件，转换器中的APPEnabled对应插件的enabled，转换器中的enabled对应插件的SelfEnabled，组件一开始的启用状态一样)
        /// </summary>
        /// <param name="extName"></param>
        /// <returns></returns>
        public List<ConverterItem> LookupItemListByExt(string extName)
        {
            if (string.IsNullOrWhiteSpace(extName))
            {
                return null;
            }
            else
            {
                // An item qualifies if any of its three channels is on, plugins included; FindAll
                // returns a new list, so changing the list leaves ConverterItems alone, though the
                // items in it are shared.
                return ConverterItems.FindAll(item => (item.Enabled || item.APPEnabled || item.H5Enabled) && ("," + item.SupportExts + ",").Contains("," + extName + ",", StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>
        /// 检查可能包含(collide)的设置项
        /// </summary>
        protected bool CheckSupportExtsIncluded(string thisType, string thisSupportExts, bool enabled, bool appEnabled, bool h5Enabled)
        {
            if (string.IsNullOrWhiteSpace(thisType))
            {
                throw new ArgumentNullException("thisType");
            }
            if (string.IsNullOrWhiteSpace(thisSupportExts))
            {
                throw new ArgumentNullException("thisSupportExts");
            }

            // If thisType is not in the list, the loop below never reports a clash and false is
            // returned.
            ConverterItem thisItem = ConverterItems.Find(o => string.Equals(o.Type, thisType, StringComparison.OrdinalIgnoreCase));

            string[] thisExtArr = thisSupportExts.Split(',');

            foreach (ConverterItem item in ConverterItems)
            {
                // An item never clashes with itself, and a clash only counts on a channel that is
                // enabled on both sides.
                if (thisItem != null && !String.Equals(thisType, item.Type, StringComparison.OrdinalIgnoreCase))
                {
                    // Extension tokens are compared whole and ignoring case, but untrimmed:
                    // ".doc,.docx" with enabled true clashes with another Enabled item listing
                    // ".DOCX,.xls" through ".docx".
                    if (enabled && item.Enabled && thisExtArr.Any(ext => item.SupportExts.Split(',').ToList().Exists(a => a.Equals(ext, StringComparison.OrdinalIgnoreCase))))
                    {
                        return true;
                    }
                    if (appEnabled && item.APPEnabled && thisExtArr.Any(ext => item.SupportExts.Split(',').ToList().Exists(a => a.Equals(ext, StringComparison.OrdinalIgnoreCase))))
                    {
                        return true;
                    }
                    if (h5Enabled && item.H5Enabled && thisExtArr.Any(ext => item.SupportExts.Split(',').ToList().Exists(a => a.Equals(ext, StringComparison.OrdinalIgnoreCase))))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// browserPlatform -1 means every channel; other values select one channel by the
        /// BrowserPlatform enum's int value, and a number matching none of them yields an empty
        /// array.
        /// </summary>
        public String[] GetAllSupportExts(int browserPlatform)
        {
            List<String> exts = new List<String>();

            foreach (ConverterItem conv in ConverterItems)
            {
                if (browserPlatform == -1)
                {
                    if (conv.Enabled || conv.APPEnabled || conv.H5Enabled)
                    {
                        String[] oneConvExt = conv.SupportExts.Split(',');
                        foreach (String one in oneConvExt)
                        {
                            // In the all-channels case duplicates are removed with a
                            // case-sensitive check, so ".pdf" and ".PDF" both stay.
                            if (!exts.Contains(one))
                            {
                                exts.Add(one);
                            }
                        }
                    }
                }
                else if (browserPlatform == (int)BrowserPlatform.PC && conv.Enabled || browserPlatform == (int)BrowserPlatform.APP && conv.APPEnabled || browserPlatform == (int)BrowserPlatform.H5 && conv.H5Enabled)
                {
                    String[] oneConvExt = conv.SupportExts.Split(',');
                    // For a single channel duplicates are kept: two PC converters that both list
                    // ".pdf" put it into the result twice.
                    exts.AddRange(oneConvExt);
                }
            }
            return exts.ToArray();
        }

        /// <summary>
        /// Same clash test as CheckSupportExtsIncluded, but it returns the first clashing item in
        /// list order and runs even when thisType is not itself in the list.
        /// </summary>
        public ConverterItem GetIncludeItem(string thisType, string thisSupportExts, bool enabled, bool appEnabled, bool h5Enabled)
        {
            if (string.IsNullOrWhiteSpace(thisType))
            {
                throw new ArgumentNullException("thisType");
            }
            if (string.IsNullOrWhiteSpace(thisSupportExts))
            {
                throw new ArgumentNullException("thisSupportExts");
            }

            string[] thisExtArr = thisSupportExts.Split(',');

            foreach (ConverterItem item in ConverterItems)
            {
                if (!String.Equals(thisType, item.Type, StringComparison.OrdinalIgnoreCase))
                {
                    if (enabled && item.Enabled && thisExtArr.Any(ext => item.SupportExts.Split(',').ToList().Exists(a => a.Equals(ext, StringComparison.OrdinalIgnoreCase))))
                    {
                        return item;
                    }
                    if (appEnabled && item.APPEnabled && thisExtArr.Any(ext => item.SupportExts.Split(',').ToList().Exists(a => a.Equals(ext, StringComparison.OrdinalIgnoreCase))))
                    {
                        return item;
                    }
                    if (h5Enabled && item.H5Enabled && thisExtArr.Any(ext => item.SupportExts.Split(',').ToList().Exists(a => a.Equals(ext, StringComparison.OrdinalIgnoreCase))))
                    {
                        return item;
                    }
                }
            }
            return null;
        }
    }
}
