/*
 * Search criteria for state, name, account, department, email or a free search value, with page
 * number and page size.
 */
using MessagePack;

namespace MelvoZa.Dto.Org
{
    public class InWriterSearachInfo
    {
        public int State { get; set; }

        public string Name { get; set; }

        public string Account { get; set; }

        public string Depart { get; set; }

        public string Email { get; set; }

        public string SearachValue { get; set; }

        public int pageNum { get; set; }

        public int pageSize { get; set; }
    }

}
