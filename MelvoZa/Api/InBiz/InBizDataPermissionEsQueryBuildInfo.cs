/*
 * Carries an index name and a user ID as query-building input.
 */
namespace MelvoZa.Api.InBiz
{
    public class InBizDataPermissionEsQueryBuildInfo
    {
        public string EsIndexName { get; set; }

        public int UserId { get; set; }
    }
}
