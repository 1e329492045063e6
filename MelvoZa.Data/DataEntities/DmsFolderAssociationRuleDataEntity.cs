namespace MelvoZa.Data.DataEntities;

using System;

/// <summary>
/// 文档夹关联规则数据实体
/// </summary>
[Serializable]
public class DmsFolderAssociationRuleDataEntity : ICloneable
{
    #region 公共变量

    /// <summary>
    /// 规则ID
    /// </summary>
    protected int _ruleId;

    /// <summary>
    /// 文档夹ID
    /// </summary>
    protected int _folderId;

    /// <summary>
    /// 是否递归
    /// </summary>
    protected bool _ruleRecursive;

    /// <summary>
    /// 是否强制
    /// </summary>
    protected bool _ruleMandatory;
        #endregion //公共变量

    #region 属性

    /// <summary>
    /// 规则ID
    /// </summary>
    public int RuleId
    {
        // RuleId and FolderId start at 0; nothing here links them or checks them.
        get { return _ruleId; }
        set { _ruleId = value; }
    }

    /// <summary>
    /// 文档夹ID
    /// </summary>
    public int FolderId
    {
        get { return _folderId; }
        set { _folderId = value; }
    }

    /// <summary>
    /// 是否递归
    /// </summary>
    public bool RuleRecursive
    {
        // Both flags default to false, so a new rule is neither recursive nor mandatory.
        get { return _ruleRecursive; }
        set { _ruleRecursive = value; }
    }

    /// <summary>
    /// 是否强制
    /// </summary>
    public bool RuleMandatory
    {
        get { return _ruleMandatory; }
        set { _ruleMandatory = value; }
    }

    #endregion //属性

    #region 方法

    #region 获得对象的副本

    /// <summary>
    /// 获得对象的副本
    /// </summary>
    /// <returns>该对象的副本</returns>
    public object Clone()
    {
        // Shallow copy of two ints and two bools; the clone is fully independent.
        return this.MemberwiseClone();
    }

    #endregion //获得对象的副本

    #endregion //方法

}
