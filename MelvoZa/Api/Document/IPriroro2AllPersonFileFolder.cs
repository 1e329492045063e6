/*
 * Links a user account to the ID of that user's personal library folder.
 */
using System;

namespace MelvoZa.Api.Document
{
        [Serializable]
        public class IPriroro2AllPersonFileFolder
        {
            //个人文件库文件夹ID
            public int PersonalFolderId { get; set; }
            //用户账号
            public string Account { get; set; }
        }
}
