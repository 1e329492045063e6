/*
 * Pairs a type name with an assembly information string: two strings with plain accessors and a
 * shallow Clone.
 */
using System;

#pragma warning disable
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// CldActivityTypeDataEntity:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class CldActivityTypeDataEntity : ICloneable
    {
        #region 默认构造函数
        public CldActivityTypeDataEntity()
        {
        }
        #endregion

        #region 属性
        /// <summary>
        /// Stored exactly as assigned, with no trimming or case folding.
        /// </summary>
        protected string _typeName;
        /// <summary>
        /// 类型名称
        /// </summary>
        public string TypeName
        {
            get { return _typeName; }
            set { _typeName = value; }
        }

        /// <summary>
        /// Held as plain text; nothing here loads or resolves the assembly it names.
        /// </summary>
        protected string _typeAssembly;
        /// <summary>
        /// 程序集信息
        /// </summary>
        public string TypeAssembly
        {
            get { return _typeAssembly; }
            set { _typeAssembly = value; }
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
