/*
 * Declares paged listing, creation, edit, deletion and lookup of announcements. AddAnnouncement
 * passes back the new id and creation time, and DeleteAnnouncement takes its ids as one string.
 */
using System;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Systems
{
    public interface IEDoc2AnnouncementManager
    {
        int GetAllAnnouncement(int pageNum, int pageSize, out List<DmsAnnouncementDataEntity> announcementEntityList);
        int AddAnnouncement(DmsAnnouncementDataEntity announcementEntity, out int ancId, out DateTime ancCreateTime);
        int ChangeAnnouncement(int ancId, string ancTitle, string ancContent);
        int DeleteAnnouncement(string ancIds);
        int GetAnnouncementById(int ancId, out DmsAnnouncementDataEntity announcementEntity);
    }
}
