/*
 * Extends the team-user row with a DocPermit string that no mapping attribute loads or saves.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
   public  class DmsTeamUserExtDataEntity : DmsTeamUserDataEntity
    {
        public string DocPermit { get; set; }
    }
}
