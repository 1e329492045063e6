/*
 * Holds one imported position row together with its import message and result. The four text
 * fields normalize input on set: they trim whitespace and turn null into string.Empty. ID, Message
 * and Result are plain properties with no such handling.
 */
using System;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    public class PositionImportInfo
    {
        /// <summary>
        /// These fields start as null, so a getter returns null only while its setter has never
        /// been called.
        /// </summary>
        private string _positionName;
        private string _positionCode;
        private string _parentCode;
        private string _remark;

        /// <summary>
        /// 岗位名称
        /// </summary>
        public string PositionName
        {
            get { return _positionName; }
            // For example, "  Sales " is stored as "Sales", and a null value is stored as
            // string.Empty.
            set { _positionName = (value == null ? string.Empty : value.Trim()); }
        }

        /// <summary>
        /// 岗位编号
        /// </summary>
        public string PositionCode
        {
            get { return _positionCode; }
            set { _positionCode = (value == null ? string.Empty : value.Trim()); }
        }

        /// <summary>
        /// 上级编号
        /// </summary>
        public string ParentCode
        {
            get { return _parentCode; }
            set { _parentCode = (value == null ? string.Empty : value.Trim()); }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = (value == null ? string.Empty : value.Trim()); }
        }

        /// <summary>
        /// 主键
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 导入提示消息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 导入结果
        /// </summary>
        public ImportExportResult Result { get; set; }
    }
}
