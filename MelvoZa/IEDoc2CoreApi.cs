/*
 * Core API entry point that exposes only a read-only instance service.
 */
using MelvoZa.Services;

namespace MelvoZa
{
    public interface IEDoc2CoreApi
    {
        /// <summary>
        /// 实例服务
        /// </summary>
        IInstanceService InstanceService { get; }
    }
}
