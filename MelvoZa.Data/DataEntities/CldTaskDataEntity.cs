/*
 * Holds task figures for one activity id kept as a string: a completion rate, an actual finish
 * time, and planned and actual work hours. Each figure is nullable through a bool flag that its
 * setter raises, so a reading of 0 or DateTime.MinValue means nothing unless the matching flag is
 * true. No setter checks ranges or relates the figures to each other.
 */
using System;

#pragma warning disable
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// CldTaskDataEntity:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class CldTaskDataEntity : ICloneable
    {
        #region 默认构造函数
        public CldTaskDataEntity()
        {
        }
        #endregion

        #region 属性
        /// <summary>
        /// A string here, while CldActivityDataEntity holds ActId as an int, so convert before
        /// matching the two.
        /// </summary>
        protected string _actId;
        /// <summary>
        /// ActId
        /// </summary>
        public string ActId
        {
            get { return _actId; }
            set { _actId = value; }
        }

        protected bool _tskCompleteRateNotNull;
        /// <summary>
        /// TskCompleteRate判断是否为空
        /// </summary>
        public bool TskCompleteRateNotNull
        {
            get { return _tskCompleteRateNotNull; }
            set { _tskCompleteRateNotNull = value; }
        }
        protected int _tskCompleteRate;
        /// <summary>
        /// 完成度，0-100的正整数
        /// </summary>
        public int TskCompleteRate
        {
            get { return _tskCompleteRate; }
            // The 0 to 100 range in the description is not enforced: 150 or -5 are stored as given
            // and still mark the rate present.
            set { _tskCompleteRateNotNull = true; _tskCompleteRate = value; }
        }

        protected bool _tskActualFinishTimeNotNull;
        /// <summary>
        /// TskActualFinishTime判断是否为空
        /// </summary>
        public bool TskActualFinishTimeNotNull
        {
            get { return _tskActualFinishTimeNotNull; }
            set { _tskActualFinishTimeNotNull = value; }
        }
        protected System.DateTime _tskActualFinishTime;
        /// <summary>
        /// 实际完成时间
        /// </summary>
        public System.DateTime TskActualFinishTime
        {
            get { return _tskActualFinishTime; }
            // Setting a finish time does not touch the completion rate, so a task can have a
            // finish time while TskCompleteRate stays absent or below 100.
            set { _tskActualFinishTimeNotNull = true; _tskActualFinishTime = value; }
        }

        protected bool _tskWorkHourNotNull;
        /// <summary>
        /// TskWorkHour判断是否为空
        /// </summary>
        public bool TskWorkHourNotNull
        {
            get { return _tskWorkHourNotNull; }
            set { _tskWorkHourNotNull = value; }
        }
        protected int _tskWorkHour;
        /// <summary>
        /// 工作量(预计工时)
        /// </summary>
        public int TskWorkHour
        {
            get { return _tskWorkHour; }
            set { _tskWorkHourNotNull = true; _tskWorkHour = value; }
        }

        protected bool _tskActualWorkHourNotNull;
        /// <summary>
        /// TskActualWorkHour判断是否为空
        /// </summary>
        public bool TskActualWorkHourNotNull
        {
            get { return _tskActualWorkHourNotNull; }
            set { _tskActualWorkHourNotNull = value; }
        }
        protected int _tskActualWorkHour;
        /// <summary>
        /// 实际工时
        /// </summary>
        public int TskActualWorkHour
        {
            get { return _tskActualWorkHour; }
            // Planned and actual hours are separate ints with their own flags. For example,
            // setting only TskActualWorkHour = 6 leaves TskWorkHourNotNull false and TskWorkHour
            // at 0.
            set { _tskActualWorkHourNotNull = true; _tskActualWorkHour = value; }
        }
        #endregion

        #region ICloneable 成员

        public object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion
    }
}
