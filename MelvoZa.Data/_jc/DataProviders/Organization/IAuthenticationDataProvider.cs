/*
 * Declares storage for AuthenticatedTokenModel records. Tokens are updated by status or last-visit
 * time and listed per client type. They can be deleted singly, or by client type and account,
 * optionally narrowed by status or client id. AD server info strings can also be listed.
 */
using System.Collections.Generic;
using System;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data._jc.DataProviders.Organization
{
    public interface IAuthenticationDataProvider
    {
        void Create(AuthenticatedTokenModel model);

        void Delete(string id);

        void Update(AuthenticatedTokenModel model);

        void UpdateStatus(string token, int status);

        void UpdateLastVisitTime(string token, DateTime lastVisitTime);

        List<AuthenticatedTokenModel> Select(int clientType);

        void DeleteToken(string token);

        void DeleteToken(int clientType, string account, int status);

        void DeleteToken(int clientType, string account, string clientId);

        void DeleteToken(int clientType, string account);

        List<string> GetADServerInfos();
    }
}
