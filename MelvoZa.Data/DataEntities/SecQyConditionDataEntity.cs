using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// SecQyCondition
    /// </summary>
    [Serializable]
    public class SecQyConditionDataEntity : System.ICloneable
    {
        #region 成员

        /// <summary>
        /// Condition ID
        /// </summary>
        protected int _conditionId;
        /// <summary>
        /// 1
        /// <para> Folder ID 标记位</para>
        /// </summary>
        protected bool _folderIdNotNull = false;
        /// <summary>
        /// Nullable field: Folder ID
        /// </summary>
        protected int _folderId;
        /// <summary>
        /// 条件名
        /// </summary>
        protected string _conditionName;
        /// <summary>
        /// 1
        /// <para>权限 标记位</para>
        /// </summary>
        protected bool _permissionNotNull = false;
        /// <summary>
        /// Nullable field: 权限
        /// </summary>
        protected int _permission;
        /// <summary>
        /// 1
        /// <para>开始时间 标记位</para>
        /// </summary>
        protected bool _startTimeNotNull = false;
        /// <summary>
        /// Nullable field: 开始时间
        /// </summary>
        protected DateTime _startTime;
        /// <summary>
        /// 1
        /// <para>结束时间 标记位</para>
        /// </summary>
        protected bool _endTimeNotNull = false;
        /// <summary>
        /// Nullable field: 结束时间
        /// </summary>
        protected DateTime _endTime;
        /// <summary>
        /// 1
        /// <para> 继承 标记位</para>
        /// </summary>
        protected bool _inheritNotNull = false;
        /// <summary>
        /// Nullable field: 继承
        /// </summary>
        protected bool _inherit;
        protected string _conditionContent;
        /// <summary>
        /// 1
        /// <para> 标记位</para>
        /// </summary>
        protected bool _stateNotNull = false;
        /// <summary>
        /// Nullable field: 
        /// </summary>
        protected int _state;
        /// <summary>
        /// 人员
        /// </summary>
        protected string _member;
        /// <summary>
        /// 1
        /// <para>继承的条件ID 标记位</para>
        /// </summary>
        protected bool _inheritConditionIdNotNull = false;
        /// <summary>
        /// Nullable field: 继承的条件ID
        /// </summary>
        protected int _inheritConditionId;

        #endregion

        #region  Properties


        /// <summary>
        /// Get or set Condition ID
        /// </summary>
        /// <value>_conditionId</value>
        /// <returns>_conditionId</returns>
        public int ConditionId
        {
            set
            {
                _conditionId = value;
            }
            get
            {
                return _conditionId;
            }
        }

        /// <summary>
        /// 1
        /// <para> Folder ID 标记位</para>
        /// </summary>
        /// <value>_folderIdNotNull</value>
        /// <returns>_folderIdNotNull</returns>
        public bool FolderIdNotNull
        {
            // Setting this to false does not clear _folderId, so the old number stays readable
            // through FolderId; readers must check this flag first.
            set
            {
                _folderIdNotNull = value;
            }
            get
            {
                return _folderIdNotNull;
            }
        }

        /// <summary>
        /// Nullable field: Folder ID
        /// </summary>
        /// <value>_folderId</value>
        /// <returns>_folderId</returns>
        public int FolderId
        {
            // Setting FolderId also sets FolderIdNotNull, so any assignment, even 0, marks the
            // folder as present.
            set
            {
                // The flag is set before the value; to store "no folder", set FolderIdNotNull to
                // false after any FolderId assignment, because assigning the value afterwards
                // turns the flag back on.
                _folderIdNotNull = true;
                _folderId = value;
            }
            get
            {
                return _folderId;
            }
        }

        /// <summary>
        /// 条件名
        /// </summary>
        /// <value>_conditionName</value>
        /// <returns>_conditionName</returns>
        public string ConditionName
        {
            set
            {
                _conditionName = value;
            }
            get
            {
                return _conditionName;
            }
        }

        /// <summary>
        /// 1
        /// <para>权限 标记位</para>
        /// </summary>
        /// <value>_permissionNotNull</value>
        /// <returns>_permissionNotNull</returns>
        public bool PermissionNotNull
        {
            set
            {
                _permissionNotNull = value;
            }
            get
            {
                return _permissionNotNull;
            }
        }

        /// <summary>
        /// Nullable field: 权限
        /// </summary>
        /// <value>_permission</value>
        /// <returns>_permission</returns>
        public int Permission
        {
            set
            {
                // Any assignment marks the permission as present, including 0, which would
                // otherwise look like the field's default.
                _permissionNotNull = true;
                _permission = value;
            }
            get
            {
                return _permission;
            }
        }

        /// <summary>
        /// 1
        /// <para>开始时间 标记位</para>
        /// </summary>
        /// <value>_startTimeNotNull</value>
        /// <returns>_startTimeNotNull</returns>
        public bool StartTimeNotNull
        {
            set
            {
                _startTimeNotNull = value;
            }
            get
            {
                return _startTimeNotNull;
            }
        }

        /// <summary>
        /// Nullable field: 开始时间
        /// </summary>
        /// <value>_startTime</value>
        /// <returns>_startTime</returns>
        public DateTime StartTime
        {
            set
            {
                // DateTime has no null, so an unset start time reads as DateTime.MinValue; only
                // StartTimeNotNull tells "unset" apart from a real value.
                _startTimeNotNull = true;
                _startTime = value;
            }
            get
            {
                return _startTime;
            }
        }

        /// <summary>
        /// 1
        /// <para>结束时间 标记位</para>
        /// </summary>
        /// <value>_endTimeNotNull</value>
        /// <returns>_endTimeNotNull</returns>
        public bool EndTimeNotNull
        {
            set
            {
                _endTimeNotNull = value;
            }
            get
            {
                return _endTimeNotNull;
            }
        }

        /// <summary>
        /// Nullable field: 结束时间
        /// </summary>
        /// <value>_endTime</value>
        /// <returns>_endTime</returns>
        public DateTime EndTime
        {
            set
            {
                // Same rule as StartTime: the flag, not the DateTime value, says whether an end
                // time exists.
                _endTimeNotNull = true;
                _endTime = value;
            }
            get
            {
                return _endTime;
            }
        }

        /// <summary>
        /// 1
        /// <para> 继承 标记位</para>
        /// </summary>
        /// <value>_inheritNotNull</value>
        /// <returns>_inheritNotNull</returns>
        public bool InheritNotNull
        {
            set
            {
                _inheritNotNull = value;
            }
            get
            {
                return _inheritNotNull;
            }
        }

        /// <summary>
        /// Nullable field: 继承
        /// </summary>
        /// <value>_inherit</value>
        /// <returns>_inherit</returns>
        public bool Inherit
        {
            set
            {
                // Assigning false still sets InheritNotNull, so "explicitly not inherited" differs
                // from "never set", which also reads false.
                _inheritNotNull = true;
                _inherit = value;
            }
            get
            {
                return _inherit;
            }
        }

        /// <value>_conditionContent</value>
        /// <returns>_conditionContent</returns>
        public string ConditionContent
        {
            // This property has no flag; null here is the only "absent" marker.
            set
            {
                _conditionContent = value;
            }
            get
            {
                return _conditionContent;
            }
        }

        /// <summary>
        /// 1
        /// <para> 标记位</para>
        /// </summary>
        /// <value>_stateNotNull</value>
        /// <returns>_stateNotNull</returns>
        public bool StateNotNull
        {
            set
            {
                _stateNotNull = value;
            }
            get
            {
                return _stateNotNull;
            }
        }

        /// <summary>
        /// Nullable field: 
        /// </summary>
        /// <value>_state</value>
        /// <returns>_state</returns>
        public int State
        {
            set
            {
                // Any State assignment, 0 included, marks it present; only StateNotNull can take
                // it back to unset.
                _stateNotNull = true;
                _state = value;
            }
            get
            {
                return _state;
            }
        }

        /// <summary>
        /// 人员
        /// </summary>
        /// <value>_member</value>
        /// <returns>_member</returns>
        public string Member
        {
            set
            {
                _member = value;
            }
            get
            {
                return _member;
            }
        }

        /// <summary>
        /// 1
        /// <para>继承的条件ID 标记位</para>
        /// </summary>
        /// <value>_inheritConditionIdNotNull</value>
        /// <returns>_inheritConditionIdNotNull</returns>
        public bool InheritConditionIdNotNull
        {
            set
            {
                _inheritConditionIdNotNull = value;
            }
            get
            {
                return _inheritConditionIdNotNull;
            }
        }

        /// <summary>
        /// Nullable field: 继承的条件ID
        /// </summary>
        /// <value>_inheritConditionId</value>
        /// <returns>_inheritConditionId</returns>
        public int InheritConditionId
        {
            set
            {
                // The flag is set first and the value second; both happen on every assignment,
                // with no check on the value.
                _inheritConditionIdNotNull = true;
                _inheritConditionId = value;
            }
            get
            {
                return _inheritConditionId;
            }
        }
        #endregion

        /// <summary>
        /// Cloneable
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Shallow copy: the NotNull flags are copied along with the values, and strings are
            // shared, which is harmless because they are immutable.
            return this.MemberwiseClone();
        }
    }
}
