/*
 * Json.NET resolver that lowercases only the first character and keeps the rest: "FileName"
 * becomes "fileName", "ID" becomes "iD".
 */
using Newtonsoft.Json.Serialization;

namespace MelvoZa.ElasticSearch.Serialization
{
    public class LowerFirstPropertyNamesContractResolver : DefaultContractResolver
    {
        protected override string ResolvePropertyName(string propertyName)
        {
            return propertyName[0].ToString().ToLower() + propertyName.Substring(1);
        }
    }
}
