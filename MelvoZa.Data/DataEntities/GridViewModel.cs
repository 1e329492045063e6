/*
 * Maps one org_gridView row, a named grid layout owned by a user with default and share flags,
 * page size, sort column and direction and a field list; the constructor copies a GridViewInfo,
 * the empty one serves NHibernate.
 */
using NHibernate.Mapping.Attributes;
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [Class(Table = "org_gridView")]
    public class GridViewModel
    {
        /// <summary>
        /// 构造函数,创建该模型
        /// </summary>
        public GridViewModel() { }

        /// <summary>
        /// 构造函数,创建该模型
        /// </summary>
        /// <param name="info"></param>
        public GridViewModel(MelvoZa.Dto.Org.GridViewInfo info)
        {
            ID = info.ID;
            Name = info.Name;
            UserId = info.UserId;
            IsDefault = info.IsDefault;
            IsShare = info.IsShare;
            // The DTO's PageSize is stored in PageCount and the view_PageCount column, so the
            // value is rows per page, not a number of pages.
            PageCount = info.PageSize;
            SortBy = info.SortBy;
            // The sort direction enum is stored as its numeric value, so renumbering that enum
            // would change how existing rows are read.
            SortDirection = (int)info.SortDirection;
        }

        /// <summary>
        /// When the native generator uses a sequence, initial_value makes S_org_gridView_sequence
        /// start at 10.
        /// </summary>
        [Id(0, Name = "ID", Column = "id", TypeType = typeof(Int32))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_org_gridView_sequence")]
        [Param(4, Name = "initial_value", Content = "10")]
        public virtual int ID { get; set; }

        [Property(Name = "UserId", Column = "user_id", TypeType = typeof(String), NotNull = true, Length = 100, Index = "idx_usergridview_uid")]
        public virtual string UserId { get; set; }

        [Property(Name = "Name", Column = "view_name", TypeType = typeof(String), NotNull = true, Length = 200)]
        public virtual string Name { get; set; }

        [Property(Name = "IsDefault", Column = "view_isDefault", TypeType = typeof(Boolean), NotNull = true)]
        public virtual bool IsDefault { get; set; }

        [Property(Name = "IsShare", Column = "view_isShare", TypeType = typeof(Boolean), NotNull = true)]
        public virtual bool IsShare { get; set; }

        [Property(Name = "PageCount", Column = "view_PageCount", TypeType = typeof(Int32), NotNull = true)]
        public virtual int PageCount { get; set; }

        [Property(Name = "SortBy", Column = "view_sortBy", TypeType = typeof(String), NotNull = true, Length = 50)]
        public virtual string SortBy { get; set; }

        [Property(Name = "SortDirection", Column = "view_sortDirection", TypeType = typeof(Int32), NotNull = true)]
        public virtual int SortDirection { get; set; }

        /// <summary>
        /// Fields is not set by the constructor and has no NotNull, so it stays null until
        /// assigned; its length of 20000 sizes the column.
        /// </summary>
        [Property(Name = "Fields", Column = "view_fields", Length = 20000)]
        public virtual string Fields { get; set; }
    }
}
