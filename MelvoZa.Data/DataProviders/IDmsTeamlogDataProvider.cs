/*
 * Declares a one-member contract that stores a team log entity.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
	/// <summary>
	/// 接口
	/// </summary>
    public interface IDmsTeamlogDataProvider
    {
        void Insert(DmsTeamlogDataEntity entity);
	}
}
