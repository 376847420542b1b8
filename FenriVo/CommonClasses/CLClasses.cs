/*
 * Converts shell-style wildcard patterns into anchored regular expressions, and reads the caller's
 * IP address out of a Web API request property bag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using System.Web;

namespace FenriVo.CommonClasses
{
    public class RegExAsWildcard : System.Text.RegularExpressions.Regex
    {
        public RegExAsWildcard(string pattern) : base(WildcardToRegex(pattern))
        {

        }
        public RegExAsWildcard(string pattern, RegexOptions options) : base(WildcardToRegex(pattern), options)
        {

        }
        /// <summary>
        /// Escapes the whole pattern, then turns the escaped \* and \? back into .* and ., and
        /// anchors both ends, so "a*.txt" becomes ^a.*\.txt$. If escaping throws, as it does for
        /// null, the method returns an empty string instead.
        /// </summary>
        public static string WildcardToRegex(string pattern)
        {
            try
            {
                return "^" + Regex.Escape(pattern)
                               .Replace(@"\*", ".*")
                               .Replace(@"\?", ".")
                               + "$";
            }
            catch
            {
                return string.Empty;
            }

        }

    }


    public class CLWebAPI
    {


        /// <summary>
        /// Returns an empty string when the key is absent or when its value is not an
        /// HttpContextWrapper.
        /// </summary>
        public string IncomingTCPIP(IDictionary<string, object> Properties)
        {
            string strIncomingIPAddress = "";

            if (Properties.ContainsKey("System.Web.HttpContextWrapper"))
            {
                HttpContextWrapper httpContext =
                Properties["System.Web.HttpContextWrapper"] as HttpContextWrapper;

                if (httpContext != null)
                {
                    strIncomingIPAddress = httpContext.Request.UserHostAddress;

                }
            }
            return strIncomingIPAddress;


        }

      }
}
