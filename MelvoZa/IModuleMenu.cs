/*
 * Contract that links a module and type to a menu id, with sort order and visibility held as
 * strings.
 */
namespace MelvoZa
{
    /// <summary>
    /// 模块菜单
    /// </summary>
    public interface IModuleMenu
    {
        int Id { get; set; }

        string ModuleId { get; set; }

        string TypeId { get; set; }

        string MenuId { get; set; }

        string SortNum { get; set; }

        string IsShow { get; set; }
    }
}
