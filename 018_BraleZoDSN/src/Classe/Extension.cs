/*
 * Three general helpers: a numeric test for strings, a reflection copy of same-named public
 * property values between objects, and a deep copy made by a binary serialization round trip
 * through memory.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace BraleZo.DSN.Classe
{
    public static class Extension
    {
        public static bool IsNumeric(this string s)
        {
            float output;
            // Parsing follows the current culture's number format, and a null or empty string
            // yields false.
            return float.TryParse(s, out output);
        }


        public static void CopyTo(this object S, object T)
        {
            foreach (var pS in S.GetType().GetProperties())
            {
                foreach (var pT in T.GetType().GetProperties())
                {
                    if (pT.Name != pS.Name) continue;
                    // Names alone decide a match. The target needs a public setter that accepts
                    // the source value's type, or this call throws.
                    pT.GetSetMethod().Invoke(T, new object[] { pS.GetGetMethod().Invoke(S, null) });
                }
            }
        }


        public static T Clone<T>(this T source)
        {
            if (!typeof(T).IsSerializable)
            {
                throw new ArgumentException("The type must be serializable.", "source");
            }

            // Don't serialize a null object, simply return the default for that object
            if (ReferenceEquals(source, null))
            {
                return default(T);
            }

            IFormatter formatter = new BinaryFormatter();
            Stream stream = new MemoryStream();
            using (stream)
            {
                formatter.Serialize(stream, source);
                // The rewind is required because Serialize leaves the position at the end of the
                // stream.
                stream.Seek(0, SeekOrigin.Begin);
                return (T)formatter.Deserialize(stream);
            }
        }
    }
}
