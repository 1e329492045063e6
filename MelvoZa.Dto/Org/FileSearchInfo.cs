/*
 * Holds file search filters: name, user, a nullable time range, page size and number, and a sort
 * field with its direction.
 */
using System;

namespace MelvoZa.Dto.Org
{
    public class FileSearchInfo
    {
        public string FileName { get; set; }
        public string UserId { get; set; }
        public DateTime? LastStartTime { get; set; }
        public DateTime? LastEndTime { get; set; }
        public int pageSize { get; set; }
        public int pageNum { get; set; }
        public bool sortDesc { get; set; }
        public string sortType { get; set; }
    }
}
