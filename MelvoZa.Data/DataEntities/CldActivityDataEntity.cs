/*
 * Holds one activity row belonging to a CldId. It carries a type name, group, creator, priority,
 * title, start and end, an all-day switch, a remark, a remind type with a warn time, repeat
 * settings, an int state and an extension string. Only the warn time, the repeat start and end
 * times and the state are nullable, each through a bool flag that its setter turns on. The other
 * value-type fields always read as set, with 0, false or DateTime.MinValue until written. No
 * setter validates or relates values to one another, so consistency such as start before end is
 * not enforced here.
 */
using System;

#pragma warning disable
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// CldActivityDataEntity:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class CldActivityDataEntity : ICloneable
    {
        #region 默认构造函数
        public CldActivityDataEntity()
        {
        }
        #endregion

        #region 属性
        protected int _actId;
        /// <summary>
        /// 标识，事务ID
        /// </summary>
        public int ActId
        {
            get { return _actId; }
            set { _actId = value; }
        }

        protected int _cldId;
        /// <summary>
        /// 对应的日程ID(引用)
        /// </summary>
        public int CldId
        {
            get { return _cldId; }
            set { _cldId = value; }
        }

        protected string _actTypeName;
        /// <summary>
        /// 事务类型，普通事务(normal)、任务(tsk)、借出文件(cld)、借出图书(cld)
        /// </summary>
        public string ActTypeName
        {
            get { return _actTypeName; }
            set { _actTypeName = value; }
        }

        protected int _actGroupId;
        /// <summary>
        /// 事务分类ID
        /// </summary>
        public int ActGroupId
        {
            get { return _actGroupId; }
            set { _actGroupId = value; }
        }

        /// <summary>
        /// A string, unlike the int ids in this class, so it is compared as text.
        /// </summary>
        protected string _actCreatorId;
        /// <summary>
        /// 创建人ID
        /// </summary>
        public string ActCreatorId
        {
            get { return _actCreatorId; }
            set { _actCreatorId = value; }
        }

        /// <summary>
        /// Stored as any int; the 0 to 2 range in the description is not enforced.
        /// </summary>
        protected int _actPriority;
        /// <summary>
        /// 事务优先级(0,1,2，数值越高越紧急)
        /// </summary>
        public int ActPriority
        {
            get { return _actPriority; }
            set { _actPriority = value; }
        }

        protected string _actTitle;
        /// <summary>
        /// 事务标题
        /// </summary>
        public string ActTitle
        {
            get { return _actTitle; }
            set { _actTitle = value; }
        }

        protected System.DateTime _actStartTime;
        /// <summary>
        /// 事务开始时间
        /// </summary>
        public System.DateTime ActStartTime
        {
            get { return _actStartTime; }
            set { _actStartTime = value; }
        }

        /// <summary>
        /// The setter does not compare this to ActStartTime, so an end before the start is stored
        /// as given.
        /// </summary>
        protected System.DateTime _actEndTime;
        /// <summary>
        /// 事务结束时间
        /// </summary>
        public System.DateTime ActEndTime
        {
            get { return _actEndTime; }
            set { _actEndTime = value; }
        }

        /// <summary>
        /// A separate flag: setting it does not change ActStartTime or ActEndTime, which keep their
        /// hour and minute parts.
        /// </summary>
        protected bool _actIsAllDay;
        /// <summary>
        /// 是否全天(不需要给用户显示小时和分钟)
        /// </summary>
        public bool ActIsAllDay
        {
            get { return _actIsAllDay; }
            set { _actIsAllDay = value; }
        }

        protected string _actRemark;
        /// <summary>
        /// 备注(存储日志的纯文本或html，方便检索)
        /// </summary>
        public string ActRemark
        {
            get { return _actRemark; }
            set { _actRemark = value; }
        }

        protected int _actRemindType;
        /// <summary>
        /// 提醒方式，0为永不提醒，1为邮件提醒
        /// </summary>
        public int ActRemindType
        {
            get { return _actRemindType; }
            set { _actRemindType = value; }
        }

        protected bool _actWarnTimeNotNull;
        /// <summary>
        /// ActWarnTime判断是否为空
        /// </summary>
        public bool ActWarnTimeNotNull
        {
            get { return _actWarnTimeNotNull; }
            set { _actWarnTimeNotNull = value; }
        }
        protected System.DateTime _actWarnTime;
        /// <summary>
        /// 提醒时间
        /// </summary>
        public System.DateTime ActWarnTime
        {
            get { return _actWarnTime; }
            // Writing a warn time raises ActWarnTimeNotNull whatever ActRemindType holds, so
            // remind type 0 and a present warn time can coexist.
            set { _actWarnTimeNotNull = true; _actWarnTime = value; }
        }

        /// <summary>
        /// Unlike the warn time this has no flag, so an unwritten value reads as DateTime.MinValue.
        /// </summary>
        protected System.DateTime _actCreateTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public System.DateTime ActCreateTime
        {
            get { return _actCreateTime; }
            set { _actCreateTime = value; }
        }

        /// <summary>
        /// Repeat mode as an int; the repeat start, end and value fields are kept whatever this
        /// holds, including 0.
        /// </summary>
        protected int _actRepeat;
        /// <summary>
        /// 事务重复方式，0为不重复、1、2、3(周、月、年)
        /// </summary>
        public int ActRepeat
        {
            get { return _actRepeat; }
            set { _actRepeat = value; }
        }

        /// <summary>
        /// Plain string; the XML it is described to carry is neither parsed nor checked here.
        /// </summary>
        protected string _actExtInfo;
        /// <summary>
        /// 附加字段(记录对应事务类型的XML文档，如任务或计划、借出文件或图书、状态信息)
        /// </summary>
        public string ActExtInfo
        {
            get { return _actExtInfo; }
            set { _actExtInfo = value; }
        }

        protected bool _actRptStartTimeNotNull;
        /// <summary>
        /// ActRptStartTime判断是否为空
        /// </summary>
        public bool ActRptStartTimeNotNull
        {
            get { return _actRptStartTimeNotNull; }
            set { _actRptStartTimeNotNull = value; }
        }
        protected System.DateTime _actRptStartTime;
        /// <summary>
        /// 重复开始时间
        /// </summary>
        public System.DateTime ActRptStartTime
        {
            get { return _actRptStartTime; }
            // Setting the repeat start raises only its own flag. The end flag stays false until
            // ActRptEndTime is written, so a start can be present with no end.
            set { _actRptStartTimeNotNull = true; _actRptStartTime = value; }
        }

        protected bool _actRptEndTimeNotNull;
        /// <summary>
        /// ActRptEndTime判断是否为空
        /// </summary>
        public bool ActRptEndTimeNotNull
        {
            get { return _actRptEndTimeNotNull; }
            set { _actRptEndTimeNotNull = value; }
        }
        protected System.DateTime _actRptEndTime;
        /// <summary>
        /// 重复结束时间
        /// </summary>
        public System.DateTime ActRptEndTime
        {
            get { return _actRptEndTime; }
            set { _actRptEndTimeNotNull = true; _actRptEndTime = value; }
        }

        /// <summary>
        /// Stored as text with no parsing or validation.
        /// </summary>
        protected string _actRptValue;
        /// <summary>
        /// 重复值
        /// </summary>
        public string ActRptValue
        {
            get { return _actRptValue; }
            set { _actRptValue = value; }
        }

        protected bool _actStateNotNull;
        /// <summary>
        /// ActState判断是否为空
        /// </summary>
        public bool ActStateNotNull
        {
            get { return _actStateNotNull; }
            set { _actStateNotNull = value; }
        }
        protected int _actState;
        /// <summary>
        /// 状态，0为未接受、1为已接受、2为已推迟、3为已删除
        /// </summary>
        public int ActState
        {
            get { return _actState; }
            // Any int is accepted, and writing 0 still marks the state present. An absent state
            // and state 0 therefore differ only by ActStateNotNull.
            set { _actStateNotNull = true; _actState = value; }
        }
        #endregion

        #region ICloneable 成员

        public object Clone()
        {
            // The clone shares string references such as ActExtInfo and ActRemark. Strings are
            // immutable, so editing the copy through its setters does not affect the source.
            return this.MemberwiseClone();
        }
        #endregion
    }
}
