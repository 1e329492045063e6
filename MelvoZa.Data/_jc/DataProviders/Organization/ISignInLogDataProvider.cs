/*
 * Declares storage for sign-in log entries. The search and the delete both take a
 * SignInLogSearchInfo, and the search also reports a count.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Dto.Org;

namespace MelvoZa.Data._jc.DataProviders.Organization
{
    public interface ISignInLogDataProvider
    {
        void Create(SignInLogModel model);

        List<SignInLogModel> Select(SignInLogSearchInfo info, out int count);

        void Delete(SignInLogSearchInfo searchInfo);
    }
}
