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

        /// <summary>
        /// Static setup runs once per AppDomain. If any step throws, the type fails to initialize
        /// and every later use of ValueParser throws.
        /// </summary>
        static ValueParser() {
            // Seeded from the tick count, so two runs started in the same tick get the same
            // sequence.
            seededRandom = new Random(Environment.TickCount);
            // The extra characters are joined with the platform's invalid path characters to form
            // one lookup array.
            invalidChars = (Resources.kk(17939) + StringHelpers.ajb<char>(Path.GetInvalidPathChars(), string.Empty)).ToCharArray();
            pattern = new Regex(Resources.kk(17950));
            // Each of the sixteen supported types has exactly one entry per table. Adding a
            // duplicate type here throws during static setup.
            var e = new Dictionary<Type, Func<string, object>>();
            e.Add(typeof(bool), bbv);
            e.Add(typeof(byte), bcd);
            e.Add(typeof(DateTime), bdb);
            e.Add(typeof(float), bce);
            e.Add(typeof(double), bcf);
            e.Add(typeof(decimal), bcg);
            e.Add(typeof(Guid), bci);
            e.Add(typeof(short), bcj);
            e.Add(typeof(int), bck);
            e.Add(typeof(long), bcl);
            e.Add(typeof(sbyte), bcm);
            e.Add(typeof(TimeSpan), bcn);
            e.Add(typeof(ushort), bco);
            e.Add(typeof(uint), bcp);
            e.Add(typeof(ulong), bcq);
            e.Add(typeof(string), bcr);
            primaryParsers = e;
            // Second table covering the same sixteen types as the first, each mapped to its own
            // parser.
            var x = new Dictionary<Type, Func<string, object>>();
            x.Add(typeof(bool), bcs);
            x.Add(typeof(byte), os);
            x.Add(typeof(DateTime), bcv);
            x.Add(typeof(float), bcw);
            x.Add(typeof(double), ov);
            x.Add(typeof(decimal), ow);
            x.Add(typeof(Guid), ox);
            x.Add(typeof(short), oy);
            x.Add(typeof(int), oz);
            x.Add(typeof(long), pa);
            x.Add(typeof(sbyte), bcx);
            x.Add(typeof(TimeSpan), bcy);
            x.Add(typeof(ushort), pd);
            x.Add(typeof(uint), bcz);
            x.Add(typeof(ulong), bda);
            x.Add(typeof(string), pi);
            secondaryParsers = x;
            state = new ParserState();
            // Kept apart from seededRandom. Random is not thread-safe, so callers sharing this
            // instance must serialize access themselves.
            sharedRandom = new Random();
            syncRoot = new Object();
            primaryFlag = Settings.ka(3108) != 0;
            secondaryFlag = Settings.ka(3112) != 0;
        }

        static Random sharedRandom;
        static Regex cachedPattern;
        private static readonly object syncRoot;
        private static bool primaryFlag;
        private static bool secondaryFlag;

        public static Random SharedRandom {
            get { return sharedRandom; }
        }

        public static Regex CachedPattern {
            get {
                // Double-checked lock, so the pattern is built at most once even when several
                // threads read the property together.
                if (cachedPattern == null)
                    lock (typeof(ValueParser))
                        if (cachedPattern == null)
                            cachedPattern = new Regex(Resources.kk(17586));
                return cachedPattern;
            }
        }

        public static bool IsReady {
            get;
        }

        public sealed class KeyComparer : IComparer<string> {
            readonly ComparerAdapter<object> pt = new ComparerAdapter<object>();

            public int Compare(string x, string y) {
                // The same reference, including two nulls, is settled before the null checks run.
                if (ReferenceEquals(x, y))
                    return Settings.ka(3116);
                if (null == y)
                    return Settings.ka(3120);
                if (null == x)
                    return Settings.ka(3124);
                // Both keys are mapped through pv before comparison, so ordering follows the
                // mapped values rather than the raw strings.
                return pt.Compare(pv(x), pv(y));
            }

        }
        /// <summary>
        /// Maps a key to the value it reads as: a number, else a date, else the text itself.
        /// </summary>
        static object pv(string key) {
            return secondaryParsers[typeof(decimal)](key) ?? secondaryParsers[typeof(DateTime)](key) ?? key;
        }

        // The first table's parsers throw on text that does not parse.
        static object bbv(string s) { return bool.Parse(s); }
        static object bcd(string s) { return byte.Parse(s, CultureInfo.InvariantCulture); }
        static object bdb(string s) { return DateTime.Parse(s, CultureInfo.InvariantCulture); }
        static object bce(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }
        static object bcf(string s) { return double.Parse(s, CultureInfo.InvariantCulture); }
        static object bcg(string s) { return decimal.Parse(s, CultureInfo.InvariantCulture); }
        static object bci(string s) { return Guid.Parse(s); }
        static object bcj(string s) { return short.Parse(s, CultureInfo.InvariantCulture); }
        static object bck(string s) { return int.Parse(s, CultureInfo.InvariantCulture); }
        static object bcl(string s) { return long.Parse(s, CultureInfo.InvariantCulture); }
        static object bcm(string s) { return sbyte.Parse(s, CultureInfo.InvariantCulture); }
        static object bcn(string s) { return TimeSpan.Parse(s, CultureInfo.InvariantCulture); }
        static object bco(string s) { return ushort.Parse(s, CultureInfo.InvariantCulture); }
        static object bcp(string s) { return uint.Parse(s, CultureInfo.InvariantCulture); }
        static object bcq(string s) { return ulong.Parse(s, CultureInfo.InvariantCulture); }
        static object bcr(string s) { return s; }

        // The second table's parsers return null for text that does not parse.
        static object bcs(string s) { bool v; return bool.TryParse(s, out v) ? (object)v : null; }
        static object os(string s) { byte v; return byte.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? (object)v : null; }
        static object bcv(string s) { DateTime v; return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out v) ? (object)v : null; }
        static object bcw(string s) { float v; return float.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out v) ? (object)v : null; }
        static object ov(string s) { double v; return double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out v) ? (object)v : null; }
        static object ow(string s) { decimal v; return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out v) ? (object)v : null; }
        static object ox(string s) { Guid v; return Guid.TryParse(s, out v) ? (object)v : null; }
        static object oy(string s) { short v; return short.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? (object)v : null; }
        static object oz(string s) { int v; return int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? (object)v : null; }
        static object pa(string s) { long v; return long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? (object)v : null; }
        static object bcx(string s) { sbyte v; return sbyte.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? (object)v : null; }
        static object bcy(string s) { TimeSpan v; return TimeSpan.TryParse(s, CultureInfo.InvariantCulture, out v) ? (object)v : null; }
        static object pd(string s) { ushort v; return ushort.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? (object)v : null; }
        static object bcz(string s) { uint v; return uint.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? (object)v : null; }
        static object bda(string s) { ulong v; return ulong.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? (object)v : null; }
        static object pi(string s) { return s; }

        public delegate string ValueFormatter(params object[] values);
        public sealed class NetworkValidators {

            public NetworkValidators() {

            }
        }

    }
}
