using System;
using System.Collections.Generic;
using MelvoZa.Api.SafetyScan;

namespace MelvoZa.Services
{
    /// <summary>
    /// 安全扫描业务接口
    /// </summary>
    public interface ISafetyScanManagement : IBaseManagement
    {
        /// <summary>
        /// 获取扫描规则列表
        /// </summary>
        int GetRulesList(out PriroRo2SafetyScan[] scanList, int deptId = 0);

        /// <summary>
        /// 根据上级部门获取扫描规则列表
        /// </summary>
        int GetRulesListByParentDept(out PriroRo2SafetyScan[] list, int parentDeptId = -1);

        /// <summary>
        /// 获取扫描规则
        /// </summary>
        int GetRule(out PriroRo2SafetyScan entity, int ruleId);

        /// <summary>
        /// 添加扫描规则
        /// </summary>
        int AddRule(PriroRo2SafetyScan entity);

        /// <summary>
        /// 删除扫描规则
        /// </summary>
        int DeleteRule(int id);

        /// <summary>
        /// 修改扫描规则
        /// </summary>
        int UpdateRule(PriroRo2SafetyScan entity);

        /// <summary>
        /// 修改扫描计划
        /// </summary>
        int UpdatePlan(int id, string plans);

        /// <summary>
        /// 修改扫描规则状态
        /// </summary>
        int StatusRule(int id);

        /// <summary>
        /// 分页获取扫描记录
        /// </summary>
        int GetRecordList(string ip, DateTime start, DateTime end, out SafetyScanRecord[] list, out int totalCount, int pageNumber = 1, int pageSize = 20, string sortField = "", bool sortDesc = true);

        /// <summary>
        /// 添加扫描记录
        /// </summary>
        int AddRecord(SafetyScanRecord entity);

        /// <summary>
        /// 添加本地管控
        /// </summary>
        int AddLocalControl(ScanLocalControl entity);

        /// <summary>
        /// 修改本地管控
        /// </summary>
        int UpdateLocalControl(ScanLocalControl entity);

        /// <summary>
        /// 根据Id获取本地管控
        /// </summary>
        int GetLocalControlByID(int ScanLocalControlId, out ScanLocalControl entity);

        /// <summary>
        /// 分页获取本地管控列表
        /// </summary>
        int GetLocalControlList(int pageNum, int pageSize, bool isAll, out List<ScanLocalControl> entity, out int totalCountout);

        /// <summary>
        /// 删除本地管控
        /// </summary>
        int DeleteLocalControl(int ScanLocalControlId);
    }
}
