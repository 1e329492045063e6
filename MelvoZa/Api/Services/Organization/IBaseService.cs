/*
 * Declares a single Ping health check inherited by other organization service contracts.
 */
namespace MelvoZa.Api.Services.Organization
{
    public interface IBaseService
    {
        bool Ping();
    }
}
