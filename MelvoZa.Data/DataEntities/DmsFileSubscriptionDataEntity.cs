namespace MelvoZa.Data.DataEntities;

using System;

/// <summary>
/// 文档订阅数据实体
/// </summary>
[Serializable]
public class DmsFileSubscriptionDataEntity : ICloneable
{
    #region 公共变量

    /// <summary>
    /// 订阅ID
    /// 主键
    /// </summary>
    protected int _subscriptionId;

    /// <summary>
    /// 文档ID
    /// 非空
    /// </summary>
    protected int _fileId;

    /// <summary>
    /// 用户ID
    /// </summary>
    protected int _userId;

    /// <summary>
    /// 订阅提醒方式
    /// </summary>
    protected int _subNotifyType;
        #endregion //公共变量

    #region 属性

    /// <summary>
    /// 订阅ID
    /// 主键
    /// </summary>
    public int SubscriptionId
    {
        // SubscriptionId is 0 on a fresh instance; the member records link to a subscription
        // through this value.
        get { return _subscriptionId; }
        set { _subscriptionId = value; }
    }

    /// <summary>
    /// 文档ID
    /// 非空
    /// </summary>
    public int FileId
    {
        get { return _fileId; }
        set { _fileId = value; }
    }

    /// <summary>
    /// 用户ID
    /// </summary>
    public int UserId
    {
        get { return _userId; }
        set { _userId = value; }
    }

    /// <summary>
    /// 订阅提醒方式
    /// </summary>
    public int SubNotifyType
    {
        // SubNotifyType is a bare int with no range check here, so any value is accepted.
        get { return _subNotifyType; }
        set { _subNotifyType = value; }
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
        // MemberwiseClone copies the four int fields, so changing the copy never touches the
        // original.
        return this.MemberwiseClone();
    }

    #endregion //获得对象的副本

    #endregion //方法

}
