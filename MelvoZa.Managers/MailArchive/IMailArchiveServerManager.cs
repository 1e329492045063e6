/*
 * Declares management of mail archive servers: create and change take an entity, while delete and
 * lookup each work either by the numeric id msId or by server name.
 */
namespace MelvoZa.Managers.MailArchive
{
    using MelvoZa.Data.DataEntities;
    using System.Collections.Generic;

    public interface IMailArchiveServerManager
    {
        int CreateMailArchiveServer(DmsMailArchiveServerDataEntity entity);

        int ChangeMailArchiveServer(DmsMailArchiveServerDataEntity entity);

        int DeleteMailArchiveServer(int msId);

        /// <summary>
        /// Overload of DeleteMailArchiveServer keyed by name rather than by id.
        /// </summary>
        int DeleteMailArchiveServer(string serverName);

        int GetAllMailArchiveServer(out List<DmsMailArchiveServerDataEntity> entityList);

        int GetMailArchiveServerById(int msId, out DmsMailArchiveServerDataEntity entity);

        int GetMailArchiveServerByName(string serverName, out DmsMailArchiveServerDataEntity entity);
    }
}
