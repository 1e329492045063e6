/*
 * Declares querying and deleting sign-in log records, both driven by a SignInLogSearchInfo filter.
 */
using MelvoZa.Dto.Org;
using MelvoZa.ESProvider.Dto;
using System.Collections.Generic;

namespace MelvoZa.Api.Services.Organization
{
    public interface ISignInLogService
    {
        /// <summary>
        /// Returns the matching entries as SignLogDto objects and gives a count through the out
        /// parameter.
        /// </summary>
        IList<SignLogDto> GetLogs(SignInLogSearchInfo info, out int count);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="searchInfo"></param>
        void Delete(SignInLogSearchInfo searchInfo);
    }
}
