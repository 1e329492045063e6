/*
 * Maps one released client version in dms_updatedVersion. It stores a file name, product and file
 * type, version number, release time and remarks, plus an image blob, a custom flag with custom
 * and install paths, Android and Apple upgrade paths, and a bundle id.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    [Class(Table = "dms_updatedVersion")]
    [Serializable]
    public class Dms_updatedVersionDataEntity
    {
        #region Member Variables
        /// <summary>
        /// Versionid is a string key of up to 50 characters, and the caller assigns it because no
        /// Generator attribute is given.
        /// </summary>
        [Id(0, Column = "versionid", Name = "Versionid", TypeType = typeof(string), Length = 50)]
        [Key(1)]
        public virtual string Versionid { get; set; }

        [Property(Column = "fileName", TypeType = typeof(string), Length = 50)]
        public virtual string FileName { get; set; }

        [Property(Column = "productType", TypeType = typeof(Int32))]
        public virtual Int32 ProductType { get; set; }

        [Property(Column = "fileType", TypeType = typeof(Int32))]
        public virtual Int32 FileType { get; set; }


        [Property(Column = "versionNumber", TypeType = typeof(string), Length = 68)]
        public virtual string VersionNumber { get; set; }

        [Property(Column = "releaseTime", TypeType = typeof(DateTime))]
        public virtual DateTime ReleaseTime { get; set; }

        [Property(Column = "remarks", TypeType = typeof(string), Length = 500)]
        public virtual string Remarks { get; set; }

        /// <summary>
        /// Image is mapped as a BinaryBlob with Length 16777216, which is 2^24 bytes, or 16 MiB.
        /// </summary>
        [Property(Name = "Image", Column = "image", Type = "BinaryBlob", Length = 16777216)]
        public virtual byte[] Image { get; set; }

        /// <summary>
        /// The Column attribute gives custom a database default of 0, so a row inserted without
        /// this column reads back as false.
        /// </summary>
        [Property(Column = "custom")]
        [Column(Name = "custom", Default = "0")]
        public virtual Boolean Custom { get; set; }

        [Property(Column = "customPath", TypeType = typeof(string), Length = 200)]
        public virtual string CustomPath { get; set; }

        [Property(Column = "installPath", TypeType = typeof(string), Length = 200)]
        public virtual string InstallPath { get; set; }

        /// <summary>
        /// The property name AndroidUpgradePath differs from its column, andriodupgradePath. HQL
        /// and criteria queries use the property name, while raw SQL must use the column name as
        /// written.
        /// </summary>
        [Property(Column = "andriodupgradePath", TypeType = typeof(string), Length = 200)]
        public virtual string AndroidUpgradePath { get; set; }

        [Property(Column = "appleupgradePath", TypeType = typeof(string), Length = 200)]
        public virtual string AppleUpgradePath { get; set; }

        [Property(Column = "bundleId", TypeType = typeof(string), Length = 100)]
        public virtual string BundleId { get; set; }
        #endregion
    }
}
