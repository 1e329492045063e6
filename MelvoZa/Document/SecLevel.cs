using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 密级类：目前支持系统中所有类型的文档包括文件和目录的密级。包括密级ID（文件和目录都统一了）、密级名称、密级序号（1为最低级，逐步增加）、密级类型（普通文档和秘密文档）等属性。
    /// </summary>
    [Serializable]
    public class SecLevel
    {

        /// <summary>
        /// 密级ID
        /// </summary>
        public int SecLevelId
        {
            get;
            set;
        }

        /// <summary>
        /// 密级名称
        /// </summary>
        public string SecLevelName
        {
            get;
            set;
        }

        /// <summary>
        /// 密级级别
        /// </summary>
        public int SecLevelDegree
        {
            // Degree 1 is the lowest level and higher numbers are more secret, so comparing two
            // levels means comparing degrees.
            get;
            set;
        }

        /// <summary>
        /// 密级类型:
        /// 1：普通文件
        /// 2：秘密文件
        /// </summary>
        public int SecLevelType
        {
            get;
            set;
        }
    }
}
