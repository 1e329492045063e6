/*
 * Paging input shared by log search models: page number and page size.
 */
namespace MelvoZa.Api.Log
{
    public class SystemLogSearchBaseModel
    {
        public int pageNum { set; get; }
        public int pageSize { set; get; }
    }
}
