/*
 * Links a plan id to a file id as a two-int record with plain getters and setters and a shallow
 * Clone.
 */
using System;

#pragma warning disable
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// ActPlanFileDataEntity:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class ActPlanFileDataEntity : ICloneable
    {
        #region 默认构造函数
        public ActPlanFileDataEntity()
        {
        }
        #endregion

        #region 属性
        protected int _planId;
        /// <summary>
        /// 流程REF
        /// </summary>
        public int PlanId
        {
            get { return _planId; }
            set { _planId = value; }
        }

        protected int _fileId;
        /// <summary>
        /// 表单REF
        /// </summary>
        public int FileId
        {
            get { return _fileId; }
            set { _fileId = value; }
        }
        #endregion

        #region ICloneable 成员

        public object Clone()
        {
            // Both fields are ints, so the memberwise copy shares nothing with the source.
            return this.MemberwiseClone();
        }
        #endregion
    }
}
