/*
 * Turns text into typed values through two tables keyed by target type. In the first table,
 * parsers throw on bad input; in the second, they return null instead. The static constructor
 * fills both tables with the same sixteen types, builds the random sources and a regex, and reads
 * two flags from Settings, all before any static member is used. KeyComparer orders strings by
 * what the null-returning table makes of them. A second regex is built lazily the first time
 * CachedPattern is read.
 */
namespace App {
    using System;
    using System.Collections;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.IO;
    using System.IO.Compression;
    using System.Linq.Expressions;
    using System.Net.NetworkInformation;
    using System.Net.Security;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Text.RegularExpressions;

    public sealed partial class ValueParser {
        public const float Epsilon = 0.0001f;
        static Random seededRandom;
        static char[] invalidChars;
        private static Regex pattern;
        private static Dictionary<Type, Func<string, object>> primaryParsers;
        private static Dictionary<Type, Func<string, object>> secondaryParsers;
        private static ParserState state;
        public ValueParser() {
        }

        static ValueParser() {
            // Seeded from the tick count when the type initializes, so runs started at different
            // ticks get different sequences.
            seededRandom = new Random(Environment.TickCount);
            // Joins the resource text with the platform's invalid path characters, using an empty
            // separator, then splits the result into single characters.
            invalidChars = (Resources.GetString(17939) + StringHelpers.Join<char>(Path.GetInvalidPathChars(), string.Empty)).ToCharArray();
            pattern = new Regex(Resources.GetString(17950));
            // Dictionary.Add throws on a repeated key, so each type can be registered only once
            // here.
            primaryParsers = new Dictionary<Type, Func<string, object>>();
            primaryParsers.Add(typeof(bool), ParseBoolean);
            primaryParsers.Add(typeof(byte), ParseByte);
            primaryParsers.Add(typeof(DateTime), ParseDateTime);
            primaryParsers.Add(typeof(float), ParseSingle);
            primaryParsers.Add(typeof(double), ParseDouble);
            primaryParsers.Add(typeof(decimal), ParseDecimal);
            primaryParsers.Add(typeof(Guid), ParseGuid);
            primaryParsers.Add(typeof(short), ParseInt16);
            primaryParsers.Add(typeof(int), ParseInt32);
            primaryParsers.Add(typeof(long), ParseInt64);
            primaryParsers.Add(typeof(sbyte), ParseSByte);
            primaryParsers.Add(typeof(TimeSpan), ParseTimeSpan);
            primaryParsers.Add(typeof(ushort), ParseUInt16);
            primaryParsers.Add(typeof(uint), ParseUInt32);
            primaryParsers.Add(typeof(ulong), ParseUInt64);
            primaryParsers.Add(typeof(string), ParseString);
            // Covers the same sixteen types as the first table, so a caller can pick strict or
            // lenient parsing for any supported type.
            secondaryParsers = new Dictionary<Type, Func<string, object>>();
            secondaryParsers.Add(typeof(bool), ParseBooleanOrNull);
            secondaryParsers.Add(typeof(byte), ParseByteOrNull);
            secondaryParsers.Add(typeof(DateTime), ParseDateTimeOrNull);
            secondaryParsers.Add(typeof(float), ParseSingleOrNull);
            secondaryParsers.Add(typeof(double), ParseDoubleOrNull);
            secondaryParsers.Add(typeof(decimal), ParseDecimalOrNull);
            secondaryParsers.Add(typeof(Guid), ParseGuidOrNull);
            secondaryParsers.Add(typeof(short), ParseInt16OrNull);
            secondaryParsers.Add(typeof(int), ParseInt32OrNull);
            secondaryParsers.Add(typeof(long), ParseInt64OrNull);
            secondaryParsers.Add(typeof(sbyte), ParseSByteOrNull);
            secondaryParsers.Add(typeof(TimeSpan), ParseTimeSpanOrNull);
            secondaryParsers.Add(typeof(ushort), ParseUInt16OrNull);
            secondaryParsers.Add(typeof(uint), ParseUInt32OrNull);
            secondaryParsers.Add(typeof(ulong), ParseUInt64OrNull);
            secondaryParsers.Add(typeof(string), ParseStringOrNull);
            state = new ParserState();
            sharedRandom = new Random();
            syncRoot = new Object();
            // A nonzero setting means true. The value is read once at type initialization, so
            // later changes to the setting are not seen by these flags.
            primaryFlag = Settings.GetInt32(3108) != 0;
            secondaryFlag = Settings.GetInt32(3112) != 0;
        }

        static Random sharedRandom;
        static Regex cachedPattern;
        private static readonly object syncRoot;
        private static bool primaryFlag;
        private static bool secondaryFlag;

        public static Random SharedRandom {
            get { return sharedRandom; }
        }

        /// <summary>
        /// Builds the regex on first read. The check is repeated inside the lock, so two threads
        /// racing past the outer check still create only one instance; later reads skip the lock
        /// entirely.
        /// </summary>
        public static Regex CachedPattern {
            get {
                if (cachedPattern == null)
                    lock (typeof(ValueParser))
                        if (cachedPattern == null)
                            cachedPattern = new Regex(Resources.GetString(17586));
                return cachedPattern;
            }
        }

        public static bool IsReady {
            get;
        }

        public sealed class KeyComparer : IComparer<string> {
            readonly ComparerAdapter<object> comparer = new ComparerAdapter<object>();

            /// <summary>
            /// ReferenceEquals also catches two null keys, so the two single-null branches below
            /// only ever see exactly one null.
            /// </summary>
            public int Compare(string x, string y) {
                if (ReferenceEquals(x, y))
                    return Settings.GetInt32(3116);
                if (null == y)
                    return Settings.GetInt32(3120);
                if (null == x)
                    return Settings.GetInt32(3124);
                // Both keys are mapped through ValueOf before comparison, so ordering follows the
                // mapped values rather than the raw strings.
                return comparer.Compare(ValueOf(x), ValueOf(y));
            }

        }
        /// <summary>
        /// Maps a key to the value it reads as: a number, else a date, else the text itself.
        /// </summary>
        static object ValueOf(string key) {
            // Decimal is tried before DateTime, so a plain number such as "42" sorts as the
            // decimal 42m and is never read as a date. Because NumberStyles.Number allows
            // thousands separators, "1,000" becomes 1000m. With "abc", both parsers return null
            // and the string itself is compared.
            return secondaryParsers[typeof(decimal)](key) ?? secondaryParsers[typeof(DateTime)](key) ?? key;
        }

        // The first table's parsers throw on text that does not parse.
        static object ParseBoolean(string s) { return bool.Parse(s); }
        /// <summary>
        /// InvariantCulture makes "1.5" and "1,000" mean the same thing whatever the current thread
        /// culture is.
        /// </summary>
        static object ParseByte(string s) { return byte.Parse(s, CultureInfo.InvariantCulture); }
        static object ParseDateTime(string s) { return DateTime.Parse(s, CultureInfo.InvariantCulture); }
        static object ParseSingle(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }
        static object ParseDouble(string s) { return double.Parse(s, CultureInfo.InvariantCulture); }
        /// <summary>
        /// decimal.Parse with only a provider uses NumberStyles.Number, so leading and trailing
        /// whitespace, a sign, a decimal point and thousands separators are accepted.
        /// </summary>
        static object ParseDecimal(string s) { return decimal.Parse(s, CultureInfo.InvariantCulture); }
        static object ParseGuid(string s) { return Guid.Parse(s); }
        static object ParseInt16(string s) { return short.Parse(s, CultureInfo.InvariantCulture); }
        static object ParseInt32(string s) { return int.Parse(s, CultureInfo.InvariantCulture); }
        static object ParseInt64(string s) { return long.Parse(s, CultureInfo.InvariantCulture); }
        static object ParseSByte(string s) { return sbyte.Parse(s, CultureInfo.InvariantCulture); }
        static object ParseTimeSpan(string s) { return TimeSpan.Parse(s, CultureInfo.InvariantCulture); }
        static object ParseUInt16(string s) { return ushort.Parse(s, CultureInfo.InvariantCulture); }
        static object ParseUInt32(string s) { return uint.Parse(s, CultureInfo.InvariantCulture); }
        static object ParseUInt64(string s) { return ulong.Parse(s, CultureInfo.InvariantCulture); }
        /// <summary>
        /// Returns the input unchanged, including null, so string is the one type this table never
        /// rejects.
        /// </summary>
        static object ParseString(string s) { return s; }

        // The second table's parsers return null for text that does not parse.
        static object ParseBooleanOrNull(string s) { bool v; return bool.TryParse(s, out v) ? (object)v : null; }
        /// <summary>
        /// NumberStyles.Integer allows surrounding whitespace and a leading sign but no separators.
        /// "1,000" therefore yields null here, while the decimal parser accepts it.
        /// </summary>
        static object ParseByteOrNull(string s) { byte v; return byte.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? (object)v : null; }
        /// <summary>
        /// DateTimeStyles.None leaves the parsed Kind as the text implies, with no conversion to
        /// local or universal time.
        /// </summary>
        static object ParseDateTimeOrNull(string s) { DateTime v; return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out v) ? (object)v : null; }
        /// <summary>
        /// Float plus AllowThousands accepts exponents and group separators, so both "1e3" and
        /// "1,000.5" parse.
        /// </summary>
        static object ParseSingleOrNull(string s) { float v; return float.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out v) ? (object)v : null; }
        static object ParseDoubleOrNull(string s) { double v; return double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out v) ? (object)v : null; }
        /// <summary>
        /// NumberStyles.Number has no exponent flag, so "1e3" returns null here and ValueOf moves
        /// on to the DateTime attempt.
        /// </summary>
        static object ParseDecimalOrNull(string s) { decimal v; return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out v) ? (object)v : null; }
        static object ParseGuidOrNull(string s) { Guid v; return Guid.TryParse(s, out v) ? (object)v : null; }
        static object ParseInt16OrNull(string s) { short v; return short.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? (object)v : null; }
        static object ParseInt32OrNull(string s) { int v; return int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? (object)v : null; }
        static object ParseInt64OrNull(string s) { long v; return long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? (object)v : null; }
        static object ParseSByteOrNull(string s) { sbyte v; return sbyte.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? (object)v : null; }
        static object ParseTimeSpanOrNull(string s) { TimeSpan v; return TimeSpan.TryParse(s, CultureInfo.InvariantCulture, out v) ? (object)v : null; }
        static object ParseUInt16OrNull(string s) { ushort v; return ushort.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? (object)v : null; }
        static object ParseUInt32OrNull(string s) { uint v; return uint.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? (object)v : null; }
        static object ParseUInt64OrNull(string s) { ulong v; return ulong.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? (object)v : null; }
        /// <summary>
        /// Never returns null for non-null text, which makes string the fallback that always
        /// succeeds.
        /// </summary>
        static object ParseStringOrNull(string s) { return s; }

        /// <summary>
        /// Takes any number of values through params and returns the formatted string.
        /// </summary>
        public delegate string ValueFormatter(params object[] values);
        public sealed class NetworkValidators {

            public NetworkValidators() {

            }
        }

    }
}
