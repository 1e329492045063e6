/*
 * Defines one parameterless read that returns a single system theme record.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsSysThemeDataProvider
    {
        /// <summary>
        /// 按条件读取一条记录
        /// </summary>
        DmsSysThemeDataEntity SelectSingle();
    }
}
