/*
 * Declares create, read, update, delete and list for website records keyed by websiteId. Every
 * member returns an int.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Managers.Region
{
    public interface IEDoc2WebsiteManager
    {
        int GetAllWebsites(out List<DmsWebsiteDataEntity> websites);

        int GetWebsite(int websiteId, out DmsWebsiteDataEntity website);

        int CreateWebsite(DmsWebsiteDataEntity website);

        int UpdateWebsite(DmsWebsiteDataEntity website);

        int DeleteWebsite(int websiteId);
    }
}
