/*
 * Response with an integer status, a boolean status, an invite member record and a message string.
 */
namespace MelvoZa.Dto.Org.Api
{
    /// <summary>
    /// 数据返回
    /// </summary>
    public class ReturnPriroRo2Data
    {
        public int status { get; set; }

        public bool statusbool { get; set; }
      
        public InviteMemberInfo inviteMemberInfo { get; set; }

        public string message { get; set; }

    }
}
