namespace App {
    using System;
    using System.Collections;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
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
        public delegate string ValueFormatter(params object[] values);
        public sealed class NetworkValidators {

            public NetworkValidators() {

            }
        }

    }
}
