namespace MelvoZa.Data.DataEntities;

using System;

/// <summary>
/// 文档标签数据实体
/// </summary>
[Serializable]
public class DmsFileTagDataEntity : ICloneable
{
    #region 公共变量

    /// <summary>
    /// 文档ID
    /// </summary>
    protected int _fileId;

    /// <summary>
    /// 文档标签内容
    /// </summary>
    protected string _fileTagContent;
        #endregion //公共变量

    #region 属性

    /// <summary>
    /// 文档ID
    /// </summary>
    public int FileId
    {
        // FileId is 0 on a fresh instance, and the tag is not tied to any file until it is set.
        get { return _fileId; }
        set { _fileId = value; }
    }

    /// <summary>
    /// 文档标签内容
    /// </summary>
    public string FileTagContent
    {
        get { return _fileTagContent; }
        set { _fileTagContent = value; }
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
        // Shallow copy of one int and one immutable string.
        return this.MemberwiseClone();
    }

    #endregion //获得对象的副本

    #endregion //方法
}
