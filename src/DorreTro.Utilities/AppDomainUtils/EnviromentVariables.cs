/*
 * Copies the process environment variables into a string-keyed dictionary, casting each key and
 * value from the untyped table Environment returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DorreTro.Utilities.AppDomainUtils
{
    public class EnviromentVariables
    {
        public static Dictionary<string, string> GetEnvironmentVariables()
        {
            return Environment.GetEnvironmentVariables().Cast<System.Collections.DictionaryEntry>()
                .ToDictionary(kvp => (string)kvp.Key, kvp => (string)kvp.Value);
        }
    }
}
