/*
 * Json.NET resolver mapping each property name to full lowercase by the current culture's rules,
 * so "FileName" becomes "filename".
 */
using Newtonsoft.Json.Serialization;
using System;
using System.Security.Cryptography.X509Certificates;

namespace MelvoZa.ElasticSearch.Serialization
{
    public class LowerCasePropertyNamesContractResolver : DefaultContractResolver
    {
        protected override string ResolvePropertyName(string propertyName)
        {
            return propertyName.ToLower();
        }
    }
}
