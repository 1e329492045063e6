/*
 * Org search criteria: page index and size, department, group and position id filters, account,
 * real name and free text. It also holds flags that choose which kinds to return and how text is
 * matched.
 */
namespace MelvoZa.Dto.Org
{
    public class OrgWhereInfoWebApiModel
    {
        public int Index { get; set; }

        public int Size { get; set; }

        public int[] DeptIds { get; set; }

        public int[] GroupIds { get; set; }

        public int[] PositionIds { get; set; }

        public string Account { get; set; }

        public string RealName { get; set; }

        public string SearchContent { get; set; }

        /// <summary>
        /// All four kinds are excluded by default, so a caller must opt each one in.
        /// </summary>
        public bool AllowDept { get; set; } = false;

        public bool AllowPosition { get; set; } = false;

        public bool AllowGroup { get; set; } = false;

        public bool AllowUser { get; set; } = false;

        public bool IsChild { get; set; } = false;

        public bool IsLike { get; set; } = false;

        public bool IsStartWith { get; set; } = false;

        /// <summary>
        /// By default both admin entries and three-group entries are hidden.
        /// </summary>
        public bool HideAdmin { get; set; } = true;

        public bool HideThreeGroup { get; set; } = true;
    }
}
