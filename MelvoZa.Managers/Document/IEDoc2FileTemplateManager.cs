/*
 * Declares listing, creating, changing, deleting and searching file templates within one instance.
 * A template is addressed by instanceId and templateName, with fileName and defaultName as its
 * other data.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Managers.Document
{
    public interface IEDoc2FileTemplateManager
    {
        int GetFileTemplates(int instanceId, out List<DmsFileTemplateDataEntity> fileTemplates);
        int CreateFileTemplate(int instanceId, string templateName, string fileName, string defaultName);
        int ChangeFileTemplate(int instanceId, string templateName, string fileName, string defaultName);
        int DeleteFileTemplate(int instanceId, string templateName);
        int SearchFileTemplates(int instanceId, string templateName, out List<DmsFileTemplateDataEntity> fileTemplates);
    }
}
