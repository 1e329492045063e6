/*
 * One notice posted to a team, with title, content, author and time; the notice id and creator id
 * are strings.
 */
using System;

namespace MelvoZa.Team
{
    [Serializable]
    public class TeamNotice
    {
        public string Id { get; set; }

        public int TeamId { get; set; }

        public string Title { get; set; }

        public string Content { get; set; }

        public string CreatorId { get; set; }

        public string CreatorName { get; set; }

        public DateTime NoticeTime { get; set; }

        public string Remark { get; set; }
    }

}
