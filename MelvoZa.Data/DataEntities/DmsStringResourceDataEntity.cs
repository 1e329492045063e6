using System;
using NHibernate.Mapping.Attributes;
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// The key is the three-part composite of InstanceId, SrName and LangCode, so each string name
    /// has one value per instance and language.
    /// </summary>
    [Serializable]
    [Class(Table = "dms_stringResource")]
    public class DmsStringResourceDataEntity
    {
        /// <summary>
        ///实例Id
        /// </summary>
        [CompositeId(1), KeyProperty(2, Column = "instance_id", Name = "InstanceId", TypeType = typeof(int)), KeyProperty(3, Column = "sr_name", Name = "SrName", TypeType = typeof(string), Length = 100), KeyProperty(4, Column = "lang_code", Name = "LangCode", TypeType = typeof(string), Length = 50)]
        public virtual int InstanceId { get; set; }

        /// <summary>
        /// 字符串资源名称
        /// </summary>
        [Column(Name = "SrName")]
        public virtual string SrName { get; set; }

        /// <summary>
        /// 语言代码
        /// </summary>
        [Column(Name = "LangCode")]
        public virtual string LangCode { get; set; }



        /// <summary>
        /// 属性值
        /// </summary>
        [Property(Column = "sr_value", TypeType = typeof(string), Length = 500)]
        public virtual string SrValue { get; set; }




        /// <summary>
        /// 获取实例的哈希码。最适合于内存HASH Table。
        /// </summary>
        /// <returns>哈希码</returns>
        public override int GetHashCode()
        {
            // Uses the composite key.
            unchecked
            {
                int hash = InstanceId;
                hash = (hash * 397) ^ (SrName != null ? SrName.GetHashCode() : 0);
                hash = (hash * 397) ^ (LangCode != null ? LangCode.GetHashCode() : 0);
                return hash;
            }
        }

        /// <summary>
        /// 与另一对象进行比较。
        /// </summary>
        /// <param name="obj">要比较的另一对象。</param>
        /// <returns>如果相等返回真，否则返回假。</returns>
        public override bool Equals(object obj)
        {
            // Compares the composite key, so two loads of the same name and language are equal.
            var other = obj as DmsStringResourceDataEntity;
            if (other == null) return false;
            return InstanceId == other.InstanceId && string.Equals(SrName, other.SrName) && string.Equals(LangCode, other.LangCode);
        }


        /// <summary>
        /// NHibernate needs a parameterless constructor to build instances when loading rows.
        /// </summary>
        public DmsStringResourceDataEntity()
        {
        }
    }




}
