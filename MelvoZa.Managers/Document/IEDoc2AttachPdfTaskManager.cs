/*
 * Reads, updates, deletes and adds attach-PDF task entities, looking them up and deleting them by
 * file id; each member returns an int.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Document
{
    public interface IEDoc2AttachPdfTaskManager
    {
        int GetAttachPdfTask(int fileId, out DmsAttachPdfTaskDataEntity attachPdfTaskEntity);
        int UpdateAttachPdfTask(DmsAttachPdfTaskDataEntity attachPdfTaskEntity);
        int DeleteAttachPdfTask(int fileId);
        int AddAttachPdfTask(DmsAttachPdfTaskDataEntity attachPdfTaskEntity);
    }
}
