/*
 * Declares add, update, delete and lookup for function records keyed by func_id. Every member
 * returns an int, and lookups fill an out entity or list.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Organization
{
	public interface IOcFunctionManager
	{
		int AddOcfunction(OcFunctionDataEntity ocFunctionDataEntity);
		int UpdateOcfunction(OcFunctionDataEntity ocFunctionDataEntity);
		int DeleteOcfunction(int func_id);
		int GetOcfunctionByFuncid(int func_id, out OcFunctionDataEntity ocFunctionDataEntity);
		int GetAllOcfunction(out List<OcFunctionDataEntity> ocFunctionDataEntityList);
	}
}
