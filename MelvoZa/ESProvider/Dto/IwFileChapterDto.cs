/*
 * Maps one chapter of a file's content as an Elasticsearch document of type "doc". Ids, path and
 * title style are keyword fields that match only as whole values. File name, extension, title and
 * content are analyzed text for full-text search. Created and Modified are strings that
 * Elasticsearch parses with the "yyyy-MM-dd HH:mm:ss" format.
 */
using Nest;

namespace MelvoZa.ESProvider.Dto
{
    /// <summary>
    /// 文件内容搜索Dto
    /// </summary>
   
    [ElasticsearchType(Name = "doc")]
    public class IwFileChapterDto
    {
        [Keyword]
        public string ChapterId { get; set; }
        [Keyword]
        public string FileId { get; set; }
        [Text]
        public string FileName { get; set; }

        [Keyword]
        public string FileVerId { get; set; }

        [Text]
        public string FileExtName { get; set; }

        public long FileCurSize { get; set; }
        
        [Keyword]
        public string FolderId { get; set;}

        [Keyword]
        public string FilePath { get; set; }

        [Text]
        public string Title { get; set; }

        [Text]
        public string Content { get; set; }

        public int Sort { get; set; }

        [Date(Format ="yyyy-MM-dd HH:mm:ss")]
        public string Created { get; set; }

        [Date(Format = "yyyy-MM-dd HH:mm:ss")]
        public string Modified { get; set; }

        public int DocFormat { get; set; }

        [Keyword]
        public string TitleStyleName { get; set; }

        public int LineLevel { get; set; }
    }
}
