/*
 * Base for converter classes: each supplies its own default ConverterItem and implements
 * conversion and thumbnail queuing. This class resolves which ConverterItem is in effect and reads
 * named extra settings from it.
 */
using System;

namespace MelvoZa.Conversion
{
    public abstract class BaseConverter : IDisposable
    {
        private ConverterItem _defaultConfig;

        protected abstract ConverterItem DefaultConfig { get; }
        public object ConverstionInfo { get; set; }
        public object OtherContent { get; set; }

        protected string Directory
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        public string TypeName
        {
            get { return this.GetType().Name; }
        }

        /// <summary>
        /// 此属性是为了将预览根文件夹的路径传给mutilcoreconvert.dll.config文件里的CACHE_DIR_NAME属性，
        /// 替换成完整的路径，用以解决不支持多级目录的问题
        /// </summary>
        public string BasePreviewDir { get; set; }

        public ConverterItem Configuration
        {
            get
            {
                // DefaultConfig is read once, on first use, and cached; a value assigned through
                // the setter, as Configurations.Lookup does, replaces it for all later reads.
                if (_defaultConfig == null)
                {
                    _defaultConfig = this.DefaultConfig;
                }
                return _defaultConfig;
            }
            set { _defaultConfig = value; }
        }

        public string GetExtraAttrValue(string name)
        {
            // Linear scan with case-sensitive name comparison; the first match wins, and null
            // means the name is absent.
            foreach (ExtraAttribute attr in Configuration.ExtraAttributes)
            {
                if (attr.Name == name)
                {
                    return attr.Value;
                }
            }
            return null;
        }

        public abstract ConversionState Convert(string path, ref string previewPath, ref string thumbnailPath, out string error);
        public abstract void AddThumbnailTask(string path, int fileId, int fileVerId);
        public abstract void AddThumbnailTask(string path);

        public void Dispose()
        {
        }
    }
}
