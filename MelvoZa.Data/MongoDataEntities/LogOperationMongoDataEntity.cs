/*
 * Serializable record of one operation: its type and class, the time, the acting user, the
 * affected object ids and names, the parent folder, inner content ids and content text. Clone
 * makes a shallow copy.
 */
using System;
using System.Collections.Generic;

namespace MelvoZa.Data.MongoDataEntities
{
    [Serializable()]
    public class LogOperationMongoDataEntity : ICloneable
    {
        public string OptId { get; set; }

        public int OptType { get; set; }
        public int OptClass { get; set; }

        public DateTime OptTime { get; set; }


        public int OptUserId { get; set; }

        public string OptUserName { get; set; }


        /// <summary>
        /// This list and the other lists are shared with any clone, so changing one clone's list
        /// changes the other's.
        /// </summary>
        public List<int> OptObjectIds { get; set; }

        public List<string> OptObjectNames { get; set; }


        public int OptParentFolderId { get; set; }

        public string OptParentFolderPath { get; set; }


        public List<int> OptContentInnerIds { get; set; }
        public string OptContent { get; set; }
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

}
