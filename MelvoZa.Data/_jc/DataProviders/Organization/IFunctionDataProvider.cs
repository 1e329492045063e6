/*
 * Declares storage for FunctionModel records keyed by string id and for their member assignments
 * as MemberFunctionModel records keyed by int id. Members are listed by function id, and a
 * per-user function count is available.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data._jc.DataProviders.Organization
{
    public interface IFunctionDataProvider
    {
        List<FunctionModel> Select();
        int SelectMemberFunctionCountByUserId(string userid);
        FunctionModel Select(string id);

        void Create(FunctionModel model);

        void Update(FunctionModel model);

        void Delete(string functionId);

        List<MemberFunctionModel> SelectMember(string functionId);

        MemberFunctionModel SelectMember(int id);

        void CreateMember(MemberFunctionModel model);

        void UpdateMember(MemberFunctionModel model);

        void DeleteMember(int id);
    }
}
