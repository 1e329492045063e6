using System;

namespace MelvoZa.Security
{
    /// <summary>
    /// A download restriction condition on a folder. Its fields come from table columns, as the
    /// comments on each property show.
    /// </summary>
    [Serializable]
    public class SecQyCondition
    {
        #region Private Fields

        /// <summary>
        /// The fields are protected so that subclasses can reach the backing store without going
        /// through the properties.
        /// </summary>
        protected string _conditionContent;
        protected int _conditionId;
        protected string _conditionName;
        protected DateTime _endTime;
        protected int _folderId;
        protected bool _inherit;
        protected string _member;
        protected int _permission;
        protected DateTime _startTime;
        protected int _state;
        protected int _inheritConditionId;
        #endregion

        #region Public Properties

        /// <summary>
        /// 限制条件下载验证规则（IP，IP-mac，MAC）
        ///VARCHAR	2
        /// </summary>
        public string ConditionContent
        {
            get { return _conditionContent; }
            set { _conditionContent = value; }
        }

        /// <summary>
        /// 编号。
        ///PRIMARY	KEY	INTEGER
        /// </summary>
        public int ConditionId
        {
            get { return _conditionId; }
            set { _conditionId = value; }
        }

        /// <summary>
        /// 名称 用户自己定义的条件名称。
        ///VARCHAR	50
        /// </summary>
        public string ConditionName
        {
            get { return _conditionName; }
            set { _conditionName = value; }
        }

        /// <summary>
        /// 结束时间 区分存在时间策略，也是区分是否有时间策略标识。
        ///TEXT
        /// </summary>
        public DateTime EndTime
        {
            // The start and end times also act as the marker for whether a time rule exists at
            // all.
            get { return _endTime; }
            set { _endTime = value; }
        }

        /// <summary>
        /// 文件夹ID 用于对应文档的id。
        ///INTEGER
        /// </summary>
        public int FolderId
        {
            get { return _folderId; }
            set { _folderId = value; }
        }

        /// <summary>
        /// 是否继承 true  继承引用策略，反之不继承引用的策略。
        ///BIT
        /// </summary>
        public bool Inherit
        {
            get { return _inherit; }
            set { _inherit = value; }
        }

        /// <summary>
        /// 成员内容 Json格式的数据，详情间传输。
        ///TEXT
        /// </summary>
        public string Member
        {
            get { return _member; }
            set { _member = value; }
        }

        /// <summary>
        /// 权限 单成员生效:1， 所有成员生效:2。
        ///INTEGER
        /// </summary>
        public int Permission
        {
            // Per its comment, 1 applies the condition to a single member and 2 applies it to all
            // members.
            get { return _permission; }
            set { _permission = value; }
        }

        /// <summary>
        /// 开始时间 区分存在时间策略，也是区分是否有时间策略标识。
        ///TEXT
        /// </summary>
        public DateTime StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        /// <summary>
        /// 条件状态 0表示已启用 1表示不启用。
        ///INTEGER
        /// </summary>
        public int State
        {
            // This is inverted compared with a flag: 0 means enabled and 1 means disabled.
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// 引用的文档ID
        ///INTEGER
        /// </summary>
        public int InheritConditionId
        {
            // This is used together with Inherit, which decides whether the referenced condition
            // applies.
            get { return _inheritConditionId; }
            set { _inheritConditionId = value; }
        }
        #endregion
    }
}
