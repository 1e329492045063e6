/*
 * Builds a URL query string like "?a=1&b=2" from a dictionary, without escaping keys or values; an
 * empty dictionary gives "?".
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvoZa.UnionSync.Core
{
    static class DictionaryExtensions
    {
        public static String ToQueryString(this Dictionary<string, string> dict)
        {
            string[] changeArr = dict.Keys.Select(key => { return $"{key}={dict[key]}"; }).ToArray();

            return "?" + string.Join("&", changeArr);
        }
    }
}
