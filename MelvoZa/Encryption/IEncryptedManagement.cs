namespace MelvoZa.Encryption
{
    /// <summary>
    /// 加密引擎插件; the plug-in class is built with (string name, string uri).
    /// </summary>
    public interface IEncryptedManagement
    {
    }
}
