/*
 * Represents one task row under a plan. It holds task and plan ids, an executor, a completion
 * time, a grade with comment text, the last reminder's sender, time and text, and an int execution
 * state. Each nullable int or DateTime column is paired with a bool NotNull flag that its setter
 * raises, so a default 0 or DateTime.MinValue means something only when the flag is true. String
 * columns carry no flag, and an unset one stays null. Clone copies flags and values together.
 */
using System;

#pragma warning disable
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// ActTaskDataEntity:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class ActTaskDataEntity : ICloneable
    {
        #region 默认构造函数
        public ActTaskDataEntity()
        {
        }
        #endregion

        #region 属性
        protected int _actTaskId;
        /// <summary>
        /// 任务号
        /// </summary>
        public int ActTaskId
        {
            get { return _actTaskId; }
            set { _actTaskId = value; }
        }

        protected int _actPlanId;
        /// <summary>
        /// 计划号
        /// </summary>
        public int ActPlanId
        {
            get { return _actPlanId; }
            set { _actPlanId = value; }
        }

        /// <summary>
        /// False until ActExecutorId is written. Writing false afterwards leaves the stored id in
        /// place.
        /// </summary>
        protected bool _actExecutorIdNotNull;
        /// <summary>
        /// ActExecutor判断是否为空
        /// </summary>
        public bool ActExecutorIdNotNull
        {
            get { return _actExecutorIdNotNull; }
            set { _actExecutorIdNotNull = value; }
        }
        protected int _actExecutorId;
        /// <summary>
        /// 执行人ID
        /// </summary>
        public int ActExecutorId
        {
            get { return _actExecutorId; }
            set { _actExecutorIdNotNull = true; _actExecutorId = value; }
        }

        protected bool _actCompleteTimeNotNull;
        /// <summary>
        /// ActCompleteTime判断是否为空
        /// </summary>
        public bool ActCompleteTimeNotNull
        {
            get { return _actCompleteTimeNotNull; }
            set { _actCompleteTimeNotNull = value; }
        }
        /// <summary>
        /// Because the setter raises the flag, any assignment, even DateTime.MinValue, makes
        /// ActCompleteTimeNotNull true. Clear the flag explicitly to mark the time absent again.
        /// </summary>
        protected System.DateTime _actCompleteTime;
        /// <summary>
        /// 完成时间(实际完成时间，判断此字段是否为空可以判断任务是否已经完成)
        /// </summary>
        public System.DateTime ActCompleteTime
        {
            get { return _actCompleteTime; }
            set { _actCompleteTimeNotNull = true; _actCompleteTime = value; }
        }

        protected bool _actTaskGradeNotNull;
        /// <summary>
        /// ActTaskGrade判断是否为空
        /// </summary>
        public bool ActTaskGradeNotNull
        {
            get { return _actTaskGradeNotNull; }
            set { _actTaskGradeNotNull = value; }
        }
        /// <summary>
        /// An int despite the yes/no wording of its description; the setter does not restrict it to
        /// 0 or 1.
        /// </summary>
        protected int _actTaskGrade;
        /// <summary>
        /// 是否评价
        /// </summary>
        public int ActTaskGrade
        {
            get { return _actTaskGrade; }
            set { _actTaskGradeNotNull = true; _actTaskGrade = value; }
        }

        protected string _actTaskComment;
        /// <summary>
        /// 评价内容
        /// </summary>
        public string ActTaskComment
        {
            get { return _actTaskComment; }
            set { _actTaskComment = value; }
        }

        /// <summary>
        /// The reminder person and reminder time flags are raised independently, so one can be
        /// present while the other is not if only one setter is called.
        /// </summary>
        protected bool _actLastRemindManIdNotNull;
        /// <summary>
        /// ActLastRemindMan判断是否为空
        /// </summary>
        public bool ActLastRemindManIdNotNull
        {
            get { return _actLastRemindManIdNotNull; }
            set { _actLastRemindManIdNotNull = value; }
        }
        protected int _actLastRemindManId;
        /// <summary>
        /// 最后一次被谁催办过
        /// </summary>
        public int ActLastRemindManId
        {
            get { return _actLastRemindManId; }
            set { _actLastRemindManIdNotNull = true; _actLastRemindManId = value; }
        }

        protected bool _actLastRemindTimeNotNull;
        /// <summary>
        /// ActLastRemindTime判断是否为空
        /// </summary>
        public bool ActLastRemindTimeNotNull
        {
            get { return _actLastRemindTimeNotNull; }
            set { _actLastRemindTimeNotNull = value; }
        }
        protected System.DateTime _actLastRemindTime;
        /// <summary>
        /// 最后一次催办时间
        /// </summary>
        public System.DateTime ActLastRemindTime
        {
            get { return _actLastRemindTime; }
            set { _actLastRemindTimeNotNull = true; _actLastRemindTime = value; }
        }

        /// <summary>
        /// Has no flag: the reminder text stays null until assigned, independent of the person and
        /// time flags.
        /// </summary>
        protected string _actLastRemindContent;
        /// <summary>
        /// 最后一次催办内容
        /// </summary>
        public string ActLastRemindContent
        {
            get { return _actLastRemindContent; }
            set { _actLastRemindContent = value; }
        }

        protected bool _actTaskExecStateNotNull;
        /// <summary>
        /// ActTaskExecState判断是否为空
        /// </summary>
        public bool ActTaskExecStateNotNull
        {
            get { return _actTaskExecStateNotNull; }
            set { _actTaskExecStateNotNull = value; }
        }
        protected int _actTaskExecState;
        /// <summary>
        /// 任务执行状态，比如执行中、暂停中、已完成、已超期
        /// </summary>
        public int ActTaskExecState
        {
            get { return _actTaskExecState; }
            // The setter takes any int; the range of states is not checked here.
            set { _actTaskExecStateNotNull = true; _actTaskExecState = value; }
        }
        #endregion

        #region ICloneable 成员

        public object Clone()
        {
            // Flags are value fields, so the copy keeps each column's present or absent state as
            // it was at the moment of cloning.
            return this.MemberwiseClone();
        }
        #endregion
    }
}
