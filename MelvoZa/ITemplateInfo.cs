/*
 * Contract for a named template in a category, stored per language code along with its content.
 */
namespace MelvoZa
{
    /// <summary>
    /// 模板信息
    /// </summary>
    public interface ITemplateInfo
    {
        string Category { get; set; }

        string Name { get; set; }

        string LanguageCode { get; set; }

        string Content { get; set; }
    }
}
