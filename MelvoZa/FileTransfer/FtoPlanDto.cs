namespace MelvoZa.FileTransfer
{
    /// <summary>
    /// FTO计划模型
    /// </summary>
    public class FtoPlanDto : PriroRo2FtoPlan
    {
    }
}
