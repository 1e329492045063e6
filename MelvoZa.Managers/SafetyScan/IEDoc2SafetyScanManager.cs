/*
 * Declares the contract for scan rules, scan records and local control entries: rule lookups and
 * edits by id, record insertion, and a filtered, paged record query. Every method returns an int
 * and passes data back through out parameters.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.SafetyScan
{
    public interface IEDoc2SafetyScanManager
    {
        int GetRulesList(out Scan_rulesDataEntity[] scanList, int deptId = 0);
        int AddRecord(Scan_recordDataEntity model);
        /// <summary>
        /// When omitted, parentDeptId is -1, whereas the deptId of GetRulesList is 0.
        /// </summary>
        int GetRulesListByParentDept(out Scan_rulesDataEntity[] scanList, int parentDeptId = -1);
        int AddRule(Scan_rulesDataEntity model);
        /// <summary>
        /// Records are filtered by ip and a start/end time window and returned one page of pageSize
        /// rows at a time, with totalCount alongside. sortField defaults to empty and sortDesc to
        /// true.
        /// </summary>
        int GetRecordList(string ip, System.DateTime start, System.DateTime end, out Scan_recordDataEntity[] entityList, out int totalCount, int pageNumber, int pageSize, string sortField = "", bool sortDesc = true);
        int GetRule(out Scan_rulesDataEntity en, int ruleId);
        int DeleteRule(int id);
        int UpdatePlan(int id, string plans);
        int UpdateRule(Scan_rulesDataEntity model);
        int StatusRule(int id);
        int AddLocalControl(ScanLocalControlDataEntity entity);
        int UpdateLocalControl(ScanLocalControlDataEntity entity);
        int GetLocalControlByID(int ScanLocalControlId, out ScanLocalControlDataEntity entity);
        int GetLocalControlList(int pageNum, int pageSize, bool isAll, out List<ScanLocalControlDataEntity> entity, out int totalCount);
        int DeleteLocalControl(int ScanLocalControlId);
    }
}
