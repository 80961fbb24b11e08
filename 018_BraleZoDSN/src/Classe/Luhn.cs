/*
 * Static extension helpers for checking and converting values. The Luhn helpers turn a digit
 * string into ints and test the weighted sum. GetDescription reads an enum member's
 * DescriptionAttribute, the serializer helpers wrap XmlSerializer over strings, and ValidateIban
 * applies the mod-97 check.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
namespace BraleZo.DSN.Classe
{
    public static class Luhn
    {
        /// <summary>
        /// Doubles every second digit, counting leftward from the one before the last. 2*d%10 + d/5
        /// equals the digit sum of 2d; for example, 7 gives 4+1=5. For [1,8], the 1 doubles to 2,
        /// adding 8 makes 10, and the remainder is 0, so the check passes.
        /// </summary>
        public static int GetCheckValue(int[] digits) =>
            digits.Select((d, i) => (i % 2 == digits.Length % 2) ? (2 * d % 10) + d / 5 : d).Sum() % 10;

        public static bool LuhnCheck(this int[] digits) => GetCheckValue(digits) == 0;

        /// <summary>
        /// Each character is converted by subtracting '0' with no check, so the string must contain
        /// digits only.
        /// </summary>
        public static bool VerifierCle(this string cardNumber) =>
            cardNumber.Select(c => c - '0').ToArray().LuhnCheck();

        /// <summary>
        /// The<see cref="Enum"/> Extension.
        /// </summary>
        /// <param name="enumValue">Descrition du type <see cref="Enum"/>.</param>
        /// <returns>The<see cref="string"/>.</returns>
        public static string GetDescription(this object enumValue)
        {
                // Get the Description attribute value for the enum value
                FieldInfo fi = enumValue.GetType().GetField(enumValue.ToString());
                if (fi != null)
                {
                    var attributes = fi.GetCustomAttributes(typeof(DescriptionAttribute), true);
                    if (attributes.Length > 0)
                    {
                        var description = ((DescriptionAttribute)attributes[0]).Description;

                        // Keeps only the text after the last '¤', so A¤B yields B; the overload
                        // below, when given true, returns the full text.
                        if (description.Contains('¤'))
                        {
                            description = description.Split('¤')[description.Split('¤').Length-1];
                        }
                        return description;
                    }
                }

            return string.Empty;
        }

        public static string GetDescription(this object enumValue, bool pAvecPeriode)
        {

            if (pAvecPeriode==false)
            {
                return GetDescription(enumValue);
            }
            
            // Get the Description attribute value for the enum value
            FieldInfo fi = enumValue.GetType().GetField(enumValue.ToString());
            if (fi != null)
            {
                var attributes = fi.GetCustomAttributes(typeof(DescriptionAttribute), true);
                if (attributes.Length > 0)
                {
                    return ((DescriptionAttribute)attributes[0]).Description;
                }
            }

            return string.Empty;
        }

        public static object DeserializeObject<T>(this string toDeserialize)
        {
            var xmlSerializer = new XmlSerializer(typeof(T));
            using (System.IO.StringReader textReader = new System.IO.StringReader(toDeserialize))
            {
                return xmlSerializer.Deserialize(textReader);
            }
        }

        public static string SerializeObject<T>(this T toSerialize)
        {
            var xmlSerializer = new XmlSerializer(typeof(T));
            using (System.IO.StringWriter textWriter = new System.IO.StringWriter())
            {
                xmlSerializer.Serialize(textWriter, toSerialize);
                return textWriter.ToString();
            }
        }

        /// <summary>
        /// Returns null for null or empty input without calling the serializer.
        /// </summary>
        public static T Deserialize<T>(string data) where T : class, new()
        {
            if (String.IsNullOrEmpty(data))
                return default(T);
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (System.IO.StringReader reader = new System.IO.StringReader(data))
                return (T)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Expects at least four characters, with letters in uppercase; shorter input throws in
        /// Substring.
        /// </summary>
        static public bool ValidateIban(this string ibanValue)
        {
            // Move the first four characters to the end
            string bban = ibanValue.Substring(4, ibanValue.Length - 4) + ibanValue.Substring(0, 4);

            // Subtracting 55 maps 'A' to 10 and 'Z' to 35, so each letter contributes two digits.
            int asciiShift = 55;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // Convert to integer value string
            foreach (char c in bban)
            {
                int v;
                if (Char.IsLetter(c))
                    v = c - asciiShift;
                else
                    v = c - '0';

                sb.Append(v);
            }

            string checkSumString = sb.ToString();

            int checksum = int.Parse(checkSumString.Substring(0, 1));
            // Reduces mod 97 one digit at a time, so the running value stays below 970 and fits an
            // int. For the digits 1234: 1, then 12, then 123 mod 97 = 26, then 264 mod 97 = 70.
            for (int i = 1; i < checkSumString.Length; i++)
            {
                int v = int.Parse(checkSumString.Substring(i, 1));
                checksum *= 10;
                checksum += v;
                checksum %= 97;
            }

            // A valid IBAN leaves a remainder of 1.
            return checksum == 1;
        }
    }
}
