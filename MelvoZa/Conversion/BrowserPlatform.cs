namespace MelvoZa.Conversion
{
    /// <summary>
    /// 预览平台; the bits of PriroRo2ApiConst.CONVERSION_BROWSER_WEB / _APP / _H5.
    /// </summary>
    public enum BrowserPlatform
    {
        PC = 1,

        APP = 2,

        H5 = 4
    }
}
