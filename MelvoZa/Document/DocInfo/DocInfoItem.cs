using System;


namespace MelvoZa.Document.DocInfo
{
    /// <summary>
    /// priroro2文档显示列表视图对象
    /// </summary>
    [Serializable]
    public class DocInfoItem
    {
        /// <summary>
        /// 列字段名称
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// 列字段标题
        /// </summary>
        public string Title
        {
            get;
            set;
        }

        /// <summary>
        /// 列字段宽度,为0时隐藏
        /// </summary>
        public int Width
        {
            get;
            set;
        }

        /// <summary>
        /// 列字段备注
        /// </summary>
        public string Remark
        {
            get;
            set;
        }

        /// <summary>
        /// 列字段数据类型
        /// </summary>
        public string DataType
        {
            get;
            set;
        }
    }
   
}
