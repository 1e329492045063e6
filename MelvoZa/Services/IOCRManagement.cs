using System.Collections.Generic;
using System.Data.Common;
using MelvoZa.MetaData;
using MelvoZa.OCR;
namespace MelvoZa.Services
{
    /// <summary>
    /// Contract for OCR recognition templates, folder strategies and recognition tasks. Most
    /// members return an int status code.
    /// </summary>
    public interface IOCRManagement : IBaseManagement
    {
        /// <summary>
        /// 创建文件类型
        /// </summary>
        /// <param name="token"></param>
        /// <param name="ocrType">ocr类型数据</param>
        /// <returns>Status</returns>
        int AddType(string token, PriroRo2OCRType ocrType);

        /// <summary>
        /// 删除模板
        /// </summary>
        /// <param name="token"></param>
        /// <param name="typeId">类型ID</param>
        /// <returns>Status</returns>
        int RemoveType(string token, int typeId);

        /// <summary>
        /// 修改不涉及配置的模板
        /// </summary>
        /// <param name="token"></param>
        /// <param name="ocrType">模板类型</param>
        /// <returns>Status</returns>
        int EditType(string token, PriroRo2OCRType ocrType);


        /// <summary>
        /// 保存配置模板
        /// </summary>
        /// <param name="token"></param>
        /// <param name="ocrType">模板类型</param>
        /// <returns>Status</returns>
        int SaveConfig(string token, PriroRo2OCRType ocrType);

        /// <summary>
        /// 获取模板
        /// </summary>
        /// <param name="typeId"></param>
        /// <param name="ocrType"></param>
        /// <returns>Status</returns>
        int GetType(int typeId, out PriroRo2OCRType ocrType);
        /// <summary>
        /// Has the same signature as GetType, returning the template in ocrType.
        /// </summary>
        int OutTypeContent(int typeId, out PriroRo2OCRType ocrType);

        /// <summary>
        /// 获取模板列表
        /// </summary>
        /// <param name="typeState">状态，均取，传入-1</param>
        /// <param name="ocrList"></param>
        /// <returns>Status</returns>
        int GetTypeList(int typeState, out List<PriroRo2OCRType> ocrList);

        /// <summary>
        /// 获取详细配置用于初始化
        /// </summary>
        /// <param name="typeId">模板ID</param>
        /// <param name="cList"></param>
        /// <param name="imgList"></param>
        /// <returns>Status</returns>
        int GetTypeConfig(int typeId, out List<PriroRo2OCRTypeConfig> cList,
            out List<Priroro2OCRImageConfigOutModel> imgList);

        
        /// <summary>
        /// 配置策略
        /// </summary>
        /// <param name="eInModel"></param>
        /// <returns></returns>
        int AddStrategy(PriroRo2OCRStrategy eInModel);

        /// <summary>
        /// 删除策略
        /// </summary>
        /// <param name="token"></param>
        /// <param name="strategyId"></param>
        /// <returns></returns>
        int RemoveStrategy(string token, int strategyId);
        
        /// <summary>
        /// 策略修改
        /// </summary>
        /// <param name="token"></param>
        /// <param name="eInModel"></param>
        /// <returns></returns>
        int EditStrategy(string token, PriroRo2OCRStrategy eInModel);


        /// <summary>
        /// 查询某文件夹的策略
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="eOutModel"></param>
        /// <returns></returns>
        int GetStrategy(int folderId, out PriroRo2OCRStrategy eOutModel);

        /// <summary>
        /// 获取策略列表(分页)
        /// </summary>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalCount"></param>
        /// <param name="eOutModel"></param>
        /// <returns></returns>
        int GetStrategyList(int pageNumber, int pageSize, out int totalCount, out List<PriroRo2OCRStrategy> eOutModel);

        /// <summary>
        /// 策略缓存添加
        /// </summary>
        /// <param name="folderId">文件夹Id</param>
        /// <param name="isAdd">是否添加</param>
        /// <param name="isRemove">是否移除</param>
        /// <param name="ocrType">ocrType</param>
        /// <returns></returns>
         bool StrategyCache(int folderId, bool isAdd = false, bool isRemove = false, string ocrType = "");

        /// <summary>
        /// 创建转发任务
        /// </summary>
        /// <param name="inModel"></param>
        /// <returns></returns>
        int AddTask(PriroRo2OCRTask inModel);

        /// <summary>
        /// 删除任务
        /// </summary>
        /// <param name="token"></param>
        /// <param name="taskId"></param>
        /// <returns></returns>
        int RemoveTask(string token, string taskId);

        /// <summary>
        /// 修改任务
        /// </summary>
        /// <param name="token"></param>
        /// <param name="inModel"></param>
        /// <returns></returns>
        int EditTask(string token, PriroRo2OCRTask inModel);
        
        /// <summary>
        /// 批量修改任务状态
        /// </summary>
        /// <param name="token"></param>
        /// <param name="inModel"></param>
        /// <returns></returns>
        int UpdateStatusByIds(string token, PriroRo2OCRTaskDiscernModel inModel);

        /// <summary>
        /// 修改校验状态
        /// </summary>
        /// <param name="token"></param>
        /// <param name="inModel"></param>
        /// <returns></returns>
        int UpdateCheckState(string token, PriroRo2OCRTaskVerifiedModel inModel);

        /// <summary>
        /// 查询任务列表
        /// </summary>
        /// <param name="token"></param>
        /// <param name="inModel"></param>
        /// <returns></returns>
        int GetTaskList(string token, PriroRo2OCRTaskSearchModel inModel,out List<PriroRo2OCRTaskOutModel> eOutModel,out int count);

        /// <summary>
        /// 任务总数  状态/OCR
        /// </summary>
        /// <param name="token"></param>
        /// <param name="type"></param>
        /// <param name="eOutModel"></param>
        /// <returns></returns>
        int GetTaskTotalCount(string token, int type, out PriroRo2OCRTaskCountOutModel eOutModel);
        
        /// <summary>
        /// 检查模块获取任务详情
        /// </summary>
        /// <param name="inModel"></param>
        /// <returns></returns>
        PriroRo2OCRTask GetTask(PriroRo2OCRTaskSearchForContentModel inModel);

        /// <summary>
        /// isFillMetaAttr defaults to false, so attributes are loaded only when the caller asks for
        /// them.
        /// </summary>
        List<MetaTypeModel> GetMetaList(bool isFillMetaAttr = false);
    }
}
