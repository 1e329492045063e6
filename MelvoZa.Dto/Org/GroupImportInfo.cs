/*
 * One group row for import. The outcome is kept in Message and Result.
 */
using System;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    public class GroupImportInfo
    {
        private string _groupCode;
        private string _groupName;
        private string _remark;

        public string GroupCode
        {
            get { return _groupCode; }
            // A null value becomes an empty string and any other value is trimmed at both ends.
            // After any assignment the getter never returns null; before one it does.
            set { _groupCode = value == null ? string.Empty : value.Trim(); }
        }

        public string GroupName
        {
            get { return _groupName; }
            set { _groupName = value == null ? string.Empty : value.Trim(); }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value == null ? string.Empty : value.Trim(); }
        }

        public string Message { get; set; }

        public ImportExportResult Result { get; set; }
    }
}
