using MelvoZa.Api.Document.Annotations;
using MelvoZa.Document;

namespace MelvoZa.Services;

/// <summary>
/// Add and EditAnnotationSizeAndLocation come in pairs: the string forms take and return JSON, the
/// Annotation forms take and return objects.
/// </summary>
public interface IAnnotationManagement : IBaseManagement
{
    string AddAnnotation(string token, string json);

    Annotation AddAnnotation(string token, Annotation annotation);

    string EditAnnotationSizeAndLocation(string token, string json);

    Annotation EditAnnotationSizeAndLocation(string token, Annotation annotation);

    /// <summary>
    /// fileVerId and pageIndex are passed as strings here, unlike the int ids in the extension
    /// methods below.
    /// </summary>
    string GetAnnotationJson(string token, string fileVerId, string pageIndex);

    List<Annotation> GetAnnotationList(string token, string fileVerId, string pageIndex);

    /// <summary>
    /// The string id form and the int id form below are separate overloads. The type of the
    /// argument decides which one runs.
    /// </summary>
    int DeleteAnnotation(string token, string id);

    #region 档案批注扩展
    /// <summary>
    /// 删除批注和评论
    /// </summary>
    /// <param name="token"></param>
    /// <param name="id">批注ID</param>
    /// <param name="isGMP">是否来源广州</param>
    /// <returns></returns>
    int DeleteAnnotation(string token, int id,bool isGMP = false);
    /// <summary>
    /// 修改实体信息
    /// </summary>
    /// <param name="token"></param>
    /// <param name="annotation"></param>
    /// <returns></returns>
    int AddOrUpdateAnnotationExts(string token, AnnotationExts annotation);
    /// <summary>
    /// 获取批注列表
    /// </summary>
    /// <param name="token">令牌</param>
    /// <param name="query">筛选条件</param>
    /// <param name="annotations">批注</param>
    /// <param name="totalCount">数量</param>
    /// <returns></returns>
    int GetAnnotations(string token, QueryRequest query, out List<AnnotationBase> annotations, out int totalCount);

    /// <summary>
    /// 获取批注列表(包含文件评论的批注)
    /// </summary>
    /// <param name="token">令牌</param>
    /// <param name="query">筛选条件</param>
    /// <param name="annotations">批注</param>
    /// <param name="totalCount">数量</param>
    /// <returns></returns>
    int GetAnnotationsContainFileComment(string token, QueryRequest query, out List<AnnotationBase> annotations, out int totalCount);
    /// <summary>
    /// 获取实体信息
    /// </summary>
    /// <param name="annotationId"></param>
    /// <returns></returns>
    AnnotationBase GetAnnotationExtsById(int annotationId);
    /// <summary>
    /// 批注推送
    /// </summary>
    /// <param name="token"></param>
    /// <param name="annotationType"></param>
    /// <param name="operateType"></param>
    /// <param name="annotationId"></param>
    /// <param name="fileVerId"></param>
    public void AnnotationOpNotify(string token, IEDoc2File file, int annotationType, int operateType,
        int annotationId = 0, int fileVerId = 0, int commentId = 0, string commentContent = null);
    #endregion

}
