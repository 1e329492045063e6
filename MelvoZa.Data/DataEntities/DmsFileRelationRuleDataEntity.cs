namespace MelvoZa.Data.DataEntities;

using System;

/// <summary>
/// 文档关联规则数据实体
/// </summary>
[Serializable]
public class DmsFileRelationRuleDataEntity : ICloneable
{
    #region 公共变量

    /// <summary>
    /// 文件ID
    /// </summary>
    protected int _fileId;

    /// <summary>
    /// 规则类型
    /// </summary>
    protected int _ruleType;

    /// <summary>
    /// 规则
    /// </summary>
    protected string _ruleContent;
        #endregion //公共变量

    #region 属性

    /// <summary>
    /// 文件ID
    /// </summary>
    public int FileId
    {
        // FileId and RuleType are plain ints, so a new instance holds 0 for both until they are
        // set.
        get { return _fileId; }
        set { _fileId = value; }
    }

    /// <summary>
    /// 规则类型
    /// </summary>
    public int RuleType
    {
        get { return _ruleType; }
        set { _ruleType = value; }
    }

    /// <summary>
    /// 规则
    /// </summary>
    public string RuleContent
    {
        get { return _ruleContent; }
        // RuleContent is null until assigned; nothing here checks its format against RuleType.
        set { _ruleContent = value; }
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
        // Shallow copy: every field here is an int or an immutable string, so the copy shares
        // nothing that can be changed in place.
        return this.MemberwiseClone();
    }

    #endregion //获得对象的副本

    #endregion //方法

}
