/*
 * Sort keys for sign-in log columns, numbered 0 through 5.
 */
namespace MelvoZa.Dto.Org
{
	public enum SignInLogOrder
	{
        Account = 0,
        Result = 1,
        SignInTime = 2,
        ClientInfo =3,
        IP = 4,
        /// <summary>
        /// SignInResult and ClientType are other names for values 1 and 3.
        /// </summary>
        SignInResult = Result,
        ClientType = ClientInfo,
        TenantID = 5,
	}
}
