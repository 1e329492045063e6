/*
 * Maps the product configuration row of table dms_ProductConfig through NHibernate attributes: a
 * type, a name, a long information text, login and jump addresses, an OEM marker and four images
 * stored as binary blobs. The key uses the native generator with no sequence parameters. Equals
 * and GetHashCode call the base object versions, so equality stays by reference, not by PId.
 */
using System;
using NHibernate.Mapping.Attributes;


namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [Class(Table = "dms_ProductConfig")]
    public class DmsProductConfigDataEntity
    {
         /// <summary>
         /// The native generator lets the database dialect choose how keys are made. Since no
         /// sequence_name is given, dialects that use sequences fall back to their default
         /// sequence.
         /// </summary>
         [Id(0, Name = "PId", Column = "PId", TypeType = typeof(int))]
         [Key(1)]
        [Generator(2, Class = "native")]
        public virtual int PId { get; set; } 

        [Property(Column = "PType", TypeType = typeof(int))]
        public virtual int PType { get; set; }

        [Property(Column = "PName", TypeType = typeof(string), Length = 500)]
        public virtual string PName { get; set; }

        [Property(Column = "PInfo", TypeType = typeof(string), Length = 20000)]
        public virtual string PInfo { get; set; }


        [Property(Column = "LoginAddress", TypeType = typeof(string), Length = 200)]
        public virtual string LoginAddress { get; set; }

        [Property(Column = "JumpAddress", TypeType = typeof(string), Length = 200)]
        public virtual string JumpAddress { get; set; }

        /// <summary>
        /// 登录页的Logo图片
        /// </summary>
        [Property(Name = "LoginLogo", Column = "LoginLogo", Type = "BinaryBlob", Length = 16777216)]
        public virtual byte[] LoginLogo
        {
            // Auto-property that keeps the array reference it is given, so changing the bytes of
            // an array read from here changes this entity's image as well.
            get;
            set;
        }

        /// <summary>
        /// 管理界面产品Logo
        /// </summary>
        [Property(Name = "ProductLogo", Column = "ProductLogo", Type = "BinaryBlob", Length = 16777216)]
        public virtual byte[] ProductLogo
        {
            get;
            set;
        }

        /// <summary>
        /// 登录页背景图片
        /// </summary>
        [Property(Name = "LoginBackground", Column = "LoginBackground", Type = "BinaryBlob", Length = 16777216)]
        public virtual byte[] LoginBackground
        {
            get;
            set;
        }

        /// <summary>
        /// 浏览器栏图标 
        /// </summary>
        [Property(Name = "FavsionIco", Column = "FavsionIco", Type = "BinaryBlob", Length = 16777216)]
        public virtual byte[] FavsionIco
        {
            get;
            set;
        }


        [Property(Column = "IsOEM", TypeType = typeof(int))]
        public virtual int IsOEM { get; set; }

        /// <summary>
        /// Calls object.GetHashCode, so the hash follows object identity and two instances with the
        /// same PId hash differently.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Calls object.Equals, so two separately created instances with equal PId values compare
        /// unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
