/*
 * Declares a two-member contract for storing theme entities and listing them.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;
namespace MelvoZa.Data.DataProviders
{
	/// <summary>
	/// 接口
	/// </summary>
	public interface IDmsThemeDataProvider
	{
		object Insert(DmsThemeDataEntity entity);

        List<DmsThemeDataEntity> GetThemeList(int instanceId);
	}
}
