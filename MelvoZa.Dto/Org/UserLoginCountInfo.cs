/*
 * Holds one day's login totals as a list of client-type codes, each paired with its login count.
 */
using System;
using System.Collections.Generic;

namespace MelvoZa.Dto.Org
{
    public class UserLoginCountInfo
    {
        public DateTime day { get; set; }
        public List<ClientType> clienttypes { get; set; }
    }

    public class ClientType
    {
        public int clienttype { get; set; }
        public long count { get; set; }
    }

}
