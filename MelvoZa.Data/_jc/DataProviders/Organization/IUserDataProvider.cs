/*
 * Declares storage for UserModel records keyed by string id, with a name lookup and a bool email
 * check. A UserSignInChangeInfo can be applied to an int identity id. There is also a bulk
 * DeleteAll and an existence check built from an NHibernateQueryParameter.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Dto.Org;

namespace MelvoZa.Data._jc.DataProviders.Organization
{
    public interface IUserDataProvider
    {
        void Create(UserModel model);

        void Delete(string userId);

        void Update(UserModel model);

        void Update(UserSignInChangeInfo changeInfo, int userIdentityId);

        List<UserModel> Select();

        UserModel Select(string userId);

        UserModel SelectByName(string name);

        bool IsUserByEmail(string email);

        void DeleteAll();

        bool IsExists(NHibernateQueryParameter queryParameter);
    }
}
