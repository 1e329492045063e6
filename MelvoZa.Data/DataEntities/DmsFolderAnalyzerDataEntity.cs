namespace MelvoZa.Data.DataEntities;

using System;

/// <summary>
/// 文档夹分析规则定义数据实体
/// </summary>
[Serializable]
public class DmsFolderAnalyzerDataEntity : ICloneable
{
    #region 公共变量

    /// <summary>
    /// 分析规则ID
    /// </summary>
    protected int _analyzerId;

    /// <summary>
    /// 是否非空
    /// </summary>
    protected bool _fldIdNotNull;

    /// <summary>
    /// 文件夹ID（若规则的作用范围是所有文档夹，此属性为空值）
    /// </summary>
    protected int _fldId;

    /// <summary>
    /// 分析规则的具体类名
    /// </summary>
    protected string _analyzerName;

    /// <summary>
    /// 分析规则的内码中文名称
    /// </summary>
    protected string _analyzerTitle;

    /// <summary>
    /// 分析规则的配置参数（XML格式）
    /// </summary>
    protected string _analyzerSettings;
        #endregion //公共变量

    #region 属性

    /// <summary>
    /// 分析规则ID
    /// </summary>
    public int AnalyzerId
    {
        // AnalyzerId is 0 until it is set; nothing here generates it.
        get { return _analyzerId; }
        set { _analyzerId = value; }
    }

    /// <summary>
    /// 是否非空
    /// </summary>
    public bool FldIdNotNull
    {
        // Mirrors whether FldId has been assigned; a plain int cannot hold the empty "all folders"
        // value on its own.
        get { return _fldIdNotNull; }
        set { _fldIdNotNull = value; }
    }

    /// <summary>
    /// 文件夹ID（若规则的作用范围是所有文档夹，此属性为空值）
    /// </summary>
    public int FldId
    {
        // An unassigned FldId reads as 0, so read FldIdNotNull first to tell "all folders" apart
        // from folder 0.
        get { return _fldId; }
        // Any assignment, 0 included, marks the folder id as present; only setting FldIdNotNull
        // directly clears the flag.
        set { _fldIdNotNull = true; _fldId = value; }
    }

    /// <summary>
    /// 分析规则的具体类名
    /// </summary>
    public string AnalyzerName
    {
        get { return _analyzerName; }
        set { _analyzerName = value; }
    }

    /// <summary>
    /// 分析规则的内码中文名称
    /// </summary>
    public string AnalyzerTitle
    {
        get { return _analyzerTitle; }
        set { _analyzerTitle = value; }
    }

    /// <summary>
    /// 分析规则的配置参数（XML格式）
    /// </summary>
    public string AnalyzerSettings
    {
        // AnalyzerSettings is stored as a raw string; nothing here parses or checks the XML.
        get { return _analyzerSettings; }
        set { _analyzerSettings = value; }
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
        // The shallow copy keeps the FldIdNotNull flag together with FldId.
        return this.MemberwiseClone();
    }

    #endregion //获得对象的副本

    #endregion //方法

}
