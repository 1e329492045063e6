/*
 * Code generation rule access keyed by the pair codeType and codeTypeId, with no list or
 * where-text methods.
 */
using System;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public  partial interface IDmsCodeGenRulesDataProvider
	{
		void Insert(DmsCodeGenRulesDataEntity entity);
		void DeleteByPrimaryKeys(Int32 codeType, String codeTypeId);
		void UpdateByPrimaryKeys(DmsCodeGenRulesDataEntity entity, Int32 codeType, String codeTypeId);
		DmsCodeGenRulesDataEntity SelectByPrimaryKeys(Int32 codeType, String codeTypeId);
    }
}
