/*
 * Models a scheduled plan and its tasks. PriroRo2Plan pairs three values (space count, start date,
 * end date) with NotNull flags that mark whether each was assigned: each value's setter turns its
 * flag on, and all flags start false. An unassigned count reads as 0 and an unassigned date as
 * DateTime.MinValue, so callers need the flag to tell "unset" from a real value. PriroRo2Task is a
 * plain holder of ids and strings.
 */
using System;

namespace MelvoZa.Api.TaskPlan
{
    [Serializable]
    public class PriroRo2Plan
    {
        #region Variables
        protected int _planId;
        protected string _planName;
        protected System.DateTime _planExecuteTime;
        protected int _planPeriods;
        protected int _instanceId;
        /// <summary>
        /// Starts false, and becomes true through the PlanSpaceCount setter or a direct assignment.
        /// </summary>
        protected bool _planSpaceCountNotNull = false;
        protected int _planSpaceCount;
        protected string _planConfig;
        protected bool _planStartDateNotNull = false;
        protected System.DateTime _planStartDate;
        protected bool _planEndDateNotNull = false;
        protected System.DateTime _planEndDate;
        #endregion

        #region Properties

        public int PlanId
        {
            get { return _planId; }
            set { _planId = value; }
        }

        public string PlanName
        {
            get { return _planName; }
            set { _planName = value; }
        }

        public System.DateTime PlanExecuteTime
        {
            get { return _planExecuteTime; }
            set { _planExecuteTime = value; }
        }

        public int PlanPeriods
        {
            get { return _planPeriods; }
            set { _planPeriods = value; }
        }

        public int InstanceId
        {
            get { return _instanceId; }
            set { _instanceId = value; }
        }

        /// <summary>
        /// Can be assigned directly, so a caller may clear it after a count was set; the stored
        /// count is left as it is.
        /// </summary>
        public bool PlanSpaceCountNotNull
        {
            get { return _planSpaceCountNotNull; }
            set { _planSpaceCountNotNull = value; }
        }

        /// <summary>
        /// Any assignment, even 0, marks the count as present: after PlanSpaceCount = 0,
        /// PlanSpaceCountNotNull is true although the value equals the default.
        /// </summary>
        public int PlanSpaceCount
        {
            get { return _planSpaceCount; }
            set { _planSpaceCountNotNull = true; _planSpaceCount = value; }
        }

        public string PlanConfig
        {
            get { return _planConfig; }
            set { _planConfig = value; }
        }

        public bool PlanStartDateNotNull
        {
            get { return _planStartDateNotNull; }
            set { _planStartDateNotNull = value; }
        }

        /// <summary>
        /// Same pattern for dates: assigning PlanStartDate sets PlanStartDateNotNull, while
        /// PlanEndDateNotNull stays false until PlanEndDate is assigned.
        /// </summary>
        public System.DateTime PlanStartDate
        {
            get { return _planStartDate; }
            set { _planStartDateNotNull = true; _planStartDate = value; }
        }

        public bool PlanEndDateNotNull
        {
            get { return _planEndDateNotNull; }
            set { _planEndDateNotNull = value; }
        }

        public System.DateTime PlanEndDate
        {
            get { return _planEndDate; }
            set { _planEndDateNotNull = true; _planEndDate = value; }
        }

        #endregion
        #region Constructor
        /// <summary>
        /// Leaves every field at its default and every NotNull flag false.
        /// </summary>
        public PriroRo2Plan()
        {


        }
        #endregion

    }

    /// <summary>
    /// Holds a task's ids, name, assembly and info strings; nothing in this class checks that
    /// PlanId or InstanceId refer to an existing record.
    /// </summary>
    [Serializable]
    public class PriroRo2Task
    {

        protected int _taskId;
        protected int _planId;
        protected int _instanceId;
        protected string _taskName;
        protected string _taskAssembly;
        protected string _taskInfo;

        public int TaskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }

        public int PlanId
        {
            get { return _planId; }
            set { _planId = value; }
        }

        public int InstanceId
        {
            get { return _instanceId; }
            set { _instanceId = value; }
        }

        public string TaskName
        {
            get { return _taskName; }
            set { _taskName = value; }
        }

        public string TaskAssembly
        {
            get { return _taskAssembly; }
            set { _taskAssembly = value; }
        }

        public string TaskInfo
        {
            get { return _taskInfo; }
            set { _taskInfo = value; }
        }
    }
}
