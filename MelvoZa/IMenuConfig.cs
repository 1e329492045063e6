/*
 * Contract for a menu entry: command, icon, labels in four languages, type, permission, a parent
 * id for nesting, and integer flags for system entries, sort order and visibility.
 */
namespace MelvoZa
{
    /// <summary>
    /// 菜单配置
    /// </summary>
    public interface IMenuConfig
    {
        int Id { get; set; }

        string Command { get; set; }

        string Icon { get; set; }

        string Textzhcn { get; set; }

        string Textzhtw { get; set; }

        string Texten { get; set; }

        string Textjp { get; set; }

        string Type { get; set; }

        string Perm { get; set; }

        string ModeleType { get; set; }

        int ParentId { get; set; }

        int IsSystem { get; set; }

        int SortNum { get; set; }

        int IsShow { get; set; }
    }
}
