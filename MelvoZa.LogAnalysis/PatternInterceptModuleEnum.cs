namespace MelvoZa.LogAnalysis
{
    /// <summary>
    /// 模式拦截模块
    /// </summary>
    public enum PatternInterceptModuleEnum : int
    {
        /// <summary>
        /// Single-bit values so a rule can combine modules in one int mask.
        /// </summary>
        ProcessClientEvents = 1,
        WebCoreInvoke = 2,
        SdkServiceInvoke = 4,
        PriroRo2InterfaceInterceptor = 8,
        DB = 16,
        /// <summary>
        /// The ADO.NET accessors (MelvoZa.Package.DataAccess) log their SQL as database calls.
        /// </summary>
        MySql = DB,
        Data = DB,
        OracleDataAccess = DB,
        WebAPI = 32,
        CoreAPI = 128,
        /// <summary>
        /// NHibernate calls through AccessBase.
        /// </summary>
        NHibernate = 64,
    }
}
