namespace MelvoZa.OCR;

/// <summary>
/// OCRconfidence
/// </summary>
public enum OCRConfidence
{
    /// <summary>
    /// 重新识别
    /// </summary>
    Mistrusted = 0,
    /// <summary>
    /// 确认完成
    /// </summary>
    Trusted = 1,
}

/// <summary>
/// OcrTask状态枚举
/// </summary>
[Serializable]
public enum OCRTaskStatus
{
    /// <summary>
    /// 等待
    /// </summary>
    Waiting = 0,
    /// <summary>
    /// 错误，任务失败
    /// </summary>
    Error = 1,
    /// <summary>
    /// 成功
    /// </summary>
    Success = 2
}

/// <summary>
/// 档案Ocr状态筛选
/// </summary>
[Serializable]
public enum OcrTypeStateEnum
{
    /// <summary>
    /// 全部
    /// </summary>
    ALL = 0,
    /// <summary>
    /// 未设置
    /// </summary>
    NOTSETUP = 1,
    /// <summary>
    /// 已处理
    /// </summary>
    SETUP = 2,
}
/// <summary>
/// OCR校对状态枚举
/// </summary>
[Serializable]
public enum OCRCheckStateEnum
{
    /// <summary>
    /// 未校对
    /// </summary>
    UNVERIFIED = 0,
    /// <summary>
    /// 已校对
    /// </summary>
    VERIFIED = 1
}
