/*
 * Extension helpers that copy a header dictionary onto a request or its content, read one response
 * header, and flatten header collections into string dictionaries. Both SetHeaders overloads do
 * nothing for a null dictionary, and flattening keeps one string per header name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;

namespace MelvoZa.UnionSync.Core
{
    static class HttpExtensions
    {
        public static void SetHeaders(this HttpRequestMessage request, Dictionary<string, string> headers = null)
        {
            if (headers == null)
            {
                return;
            }

            foreach (KeyValuePair<string, string> pair in headers)
            {
                // This skips format checks and ignores the false return, so a name the request
                // header set rejects, such as a content header, is dropped silently.
                request.Headers.TryAddWithoutValidation(pair.Key, pair.Value);
            }
        }

        public static void SetHeaders(this HttpContent content, Dictionary<string, string> headers)
        {
            if (headers == null)
            {
                return;
            }

            foreach (KeyValuePair<string, string> pair in headers)
            {
                content.Headers.TryAddWithoutValidation(pair.Key, pair.Value);
            }
        }

        public static string GetHeader(this HttpResponseMessage rsp, string headerName)
        {
            IEnumerable<string> values = new List<string>();
            // The out call replaces the empty list; a missing header yields null, and several
            // values yield the first.
            if (!rsp.Headers.TryGetValues(headerName, out values))
            {
                return null;
            }

            return values.FirstOrDefault();
        }

        public static Dictionary<string, string> ToDictionary(this HttpResponseHeaders headers)
        {
            if (headers == null)
            {
                return null;
            }

            Dictionary<string, string> dict = new Dictionary<string, string>();
            foreach (KeyValuePair<string, IEnumerable<string>> header in headers)
            {
                // Only the first value of a multi-valued header is kept.
                dict.Add(header.Key, header.Value.FirstOrDefault());
            }

            return dict;
        }

        public static Dictionary<string, string> ToDictionary(this WebHeaderCollection headers)
        {
            if (headers == null)
            {
                return null;
            }

            Dictionary<string, string> dict = new Dictionary<string, string>();
            foreach (object keyObj in headers.Keys)
            {
                string key = keyObj.ToString();
                // The indexer returns all values of a name joined with commas.
                dict.Add(key, headers[key]);
            }

            return dict;
        }
    }
}
