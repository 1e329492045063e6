/*
 * Carries one comment row: a comment id, a plan id, the commenting person, a time and the text.
 * The person and time columns are nullable, so each has a paired bool flag. Assigning the value
 * property also sets its flag to true. A flag left false marks the column as having no value, even
 * though the int or DateTime field still holds its default.
 */
using System;

#pragma warning disable
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// ActPlanCommentDataEntity:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class ActPlanCommentDataEntity : ICloneable
    {
        #region 默认构造函数
        public ActPlanCommentDataEntity()
        {
        }
        #endregion

        #region 属性
        protected int _actCommentId;
        /// <summary>
        /// 评注号
        /// </summary>
        public int ActCommentId
        {
            get { return _actCommentId; }
            set { _actCommentId = value; }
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
        /// Starts as false. If it is set back to false after ActCommentManId was assigned, the
        /// stored id is left unchanged and only the flag changes.
        /// </summary>
        protected bool _actCommentManIdNotNull;
        /// <summary>
        /// ActCommentMan判断是否为空
        /// </summary>
        public bool ActCommentManIdNotNull
        {
            get { return _actCommentManIdNotNull; }
            set { _actCommentManIdNotNull = value; }
        }
        protected int _actCommentManId;
        /// <summary>
        /// 评注人
        /// </summary>
        public int ActCommentManId
        {
            get { return _actCommentManId; }
            // Assigning any value, including 0, marks the id as present.
            set { _actCommentManIdNotNull = true; _actCommentManId = value; }
        }

        protected bool _actCommentTimeNotNull;
        /// <summary>
        /// ActCommentTime判断是否为空
        /// </summary>
        public bool ActCommentTimeNotNull
        {
            get { return _actCommentTimeNotNull; }
            set { _actCommentTimeNotNull = value; }
        }
        protected System.DateTime _actCommentTime;
        /// <summary>
        /// 评注时间
        /// </summary>
        public System.DateTime ActCommentTime
        {
            get { return _actCommentTime; }
            // Same rule as the person id: any write, even of DateTime.MinValue, raises the flag.
            set { _actCommentTimeNotNull = true; _actCommentTime = value; }
        }

        protected string _actCommentContent;
        /// <summary>
        /// 评注内容(分行)
        /// </summary>
        public string ActCommentContent
        {
            get { return _actCommentContent; }
            set { _actCommentContent = value; }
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
