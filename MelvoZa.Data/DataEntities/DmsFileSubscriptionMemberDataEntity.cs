namespace MelvoZa.Data.DataEntities;

using System;

/// <summary>
/// 文档订阅成员数据实体
/// </summary>
[Serializable]
public class DmsFileSubscriptionMemberDataEntity : ICloneable
{
    #region 公共变量

    /// <summary>
    /// 订阅ID
    /// </summary>
    protected int _subscriptionId;

    /// <summary>
    /// 关联类型
    /// </summary>
    protected int _subOperatorType;

    /// <summary>
    /// 关联id
    /// </summary>
    protected int _subOperatorId;

    /// <summary>
    /// 订阅操作类型
    /// </summary>
    protected string _subOperationTypes;

    /// <summary>
    /// 拒绝状态
    /// </summary>
    protected bool _subRefuse;
        #endregion //公共变量

    #region 属性

    /// <summary>
    /// 订阅ID
    /// </summary>
    public int SubscriptionId
    {
        // Links this member row to a DmsFileSubscriptionDataEntity through the same SubscriptionId
        // value.
        get { return _subscriptionId; }
        set { _subscriptionId = value; }
    }

    /// <summary>
    /// 关联类型
    /// </summary>
    public int SubOperatorType
    {
        get { return _subOperatorType; }
        set { _subOperatorType = value; }
    }

    /// <summary>
    /// 关联id
    /// </summary>
    public int SubOperatorId
    {
        get { return _subOperatorId; }
        set { _subOperatorId = value; }
    }

    /// <summary>
    /// 订阅操作类型
    /// </summary>
    public string SubOperationTypes
    {
        // SubOperationTypes is kept as one string and nothing here parses it; a null value stays
        // null.
        get { return _subOperationTypes; }
        set { _subOperationTypes = value; }
    }

    /// <summary>
    /// 拒绝状态
    /// </summary>
    public bool SubRefuse
    {
        // SubRefuse defaults to false, so a new member is not marked as refused until it is set.
        get { return _subRefuse; }
        set { _subRefuse = value; }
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
        // Shallow copy; the only reference field is a string, and strings cannot be changed in
        // place.
        return this.MemberwiseClone();
    }

    #endregion //获得对象的副本

    #endregion //方法

}
