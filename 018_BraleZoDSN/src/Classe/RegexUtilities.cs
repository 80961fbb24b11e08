/*
 * Checks e-mail text in two steps: it converts the domain after the first '@' to its ASCII form
 * with IdnMapping, then matches the result against a fixed pattern.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace BraleZo.DSN.Classe
{
    internal class RegexUtilities
    {
        public bool Invalid = false;

        public bool IsValidEmail(string strIn)
        {
            // Cleared on each call because DomainMapper reports a rejected domain through this
            // shared field, so calls on one instance must not overlap.
            Invalid = false;
            if (string.IsNullOrEmpty(strIn))
                return false;

            // Use IdnMapping class to convert Unicode domain names.
            strIn = Regex.Replace(strIn, @"(@)(.+)$", this.DomainMapper);
            if (Invalid)
                return false;
            // Return true if strIn is in valid e-mail format.
            return Regex.IsMatch(strIn, @"^(?("")(""[^""]+?""@)|(([0-9a-z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-z])@))" + @"(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-z][-\w]*[0-9a-z]*\.)+[a-z0-9]{2,17}))$", RegexOptions.IgnoreCase);
        }


        private string DomainMapper(Match match)
        {
            // IdnMapping class with default property values.
            IdnMapping IDN = new IdnMapping();

            // Group 2 is everything after the first '@'.
            string domainName = match.Groups[2].Value;
            try
            {
                domainName = IDN.GetAscii(domainName);
            }
            catch (ArgumentException)
            {
                // GetAscii rejected the domain; the text is still rebuilt, but IsValidEmail then
                // returns false.
                Invalid = true;
            }
            return match.Groups[1].Value + domainName;
        }
    }

}
