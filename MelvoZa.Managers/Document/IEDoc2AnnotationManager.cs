/*
 * Reads, updates, deletes and adds annotation entities keyed by annotation id; each returns an
 * int, and the read hands the entity back out.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Document
{
    public interface IEDoc2AnnotationManager
    {
        int GetAnnotation(int annotationId, out DmsAnnotationDataEntity annotationEntity);
        int UpdateAnnotation(DmsAnnotationDataEntity annotationEntity);
        int DeleteAnnotation(int annotationId);
        int AddAnnotation(DmsAnnotationDataEntity annotationEntity);
    }
}
