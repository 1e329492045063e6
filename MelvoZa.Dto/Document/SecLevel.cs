using System;
using MessagePack;

namespace MelvoZa.Dto.Document
{
    /// <summary>
    /// Keys are the property names, so renaming a property breaks existing serialized data.
    /// </summary>
    [System.Serializable]
    [MessagePackObject(true)]
    public class SecLevel
    {
        /// <summary> 
        /// 密级ID
        /// </summary>
         public int SecLevelId { get; set; }
 
        /// <summary>
        /// 密级名称
        /// </summary>
         public string SecLevelName { get; set; }

        /// <summary>
        /// 密级等级
        /// </summary>
        public int SecLevelDegree { get; set; }
    }
}
