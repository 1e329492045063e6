using MelvoZa.Dto.Org;

namespace MelvoZa.Api.Services.Organization
{
    /// <summary>
    /// Contract for reading the license and checking it.
    /// </summary>
    public interface ILicenseService : IBaseService
    {
        /// <summary>
        /// 获取许可信息
        /// </summary>
        /// <returns></returns>
        LicenseInfo GetLicense();

        /// <summary>
        /// 验证当前授权是否合法
        /// </summary>
        /// <returns></returns>
        void Validate();
    }
}
