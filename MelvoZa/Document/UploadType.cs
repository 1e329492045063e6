using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 提供用于文件上载的类型的属性类
    /// </summary>
    [Serializable]
    public class UploadType
    {

        /// <summary>
        /// 上载类型ID
        /// </summary>
        public int Id
        {

            get;
            set;
        }

        /// <summary>
        /// 上载类型NAME
        /// </summary>
        public string Name
        {

            get;
            set;
        }

        /// <summary>
        /// 上载类型URL
        /// </summary>
        public string Url
        {

            get;
            set;
        }

    }
}
