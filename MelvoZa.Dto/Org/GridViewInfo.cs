/*
 * Serializable saved list view of a user, holding its page size, sort column and direction, and
 * flags for default and shared.
 */
using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 用户列表视图; ID 0 lets the database assign one.
    /// </summary>
    [Serializable]
    public class GridViewInfo
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public string UserId { get; set; }

        public bool IsDefault { get; set; }

        public bool IsShare { get; set; }

        public int PageSize { get; set; }

        public string SortBy { get; set; }

        public SortDirection SortDirection { get; set; }
    }
}
