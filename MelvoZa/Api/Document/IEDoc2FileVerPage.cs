/*
 * Pairs a list of IEDoc2FileVer items with a total count; the Document:: alias points at
 * MelvoZa.Document rather than this Document namespace.
 */
using MelvoZa;
using System.Collections.Generic;
using Document = MelvoZa.Document;

namespace MelvoZa.Api.Document
{
    public class IEDoc2FileVerPage
    {
        public int TotalCount { get; set; }

        public List<Document::IEDoc2FileVer> File_VerList { get; set; }
    }
}
