/*
 * One report type for conversion queries, made of a number, a key and a display name.
 */
namespace MelvoZa.Document
{
    /// <summary>
    /// 查询报表类型
    /// </summary>
    public class IEDoc2FileConversionReportType
    {
        public int ReportNumber { get; set; }
        public string ReportKey { get; set; }
        public string ReportName { get; set; }
    }
}
