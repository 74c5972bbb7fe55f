/*
 * Gives static access to one lazily created ResourceManager over the "Brilliant.Strings" resources
 * of this assembly. Each typed getter gets the loader through GetLoader and asks the manager for
 * the named object under the given culture, where null means the current UI culture. It returns
 * the stored value only when the value's runtime type matches exactly, and otherwise returns a
 * fixed default. Overloads without a culture pass null. The GetString overloads with arguments
 * also format the text.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Text;

namespace Welvovel.Core
{
    internal sealed class ReadResources
    {
        /// <summary>
        /// Shared instance created on first use by GetLoader and not reassigned after that.
        /// </summary>
        private static ReadResources _loader;
        /// <summary>
        /// Set once in the constructor, and every getter reads through it.
        /// </summary>
        private ResourceManager _resources;
        private const string MasterName = "Brilliant.Strings";


        /// <summary>
        /// Key names that callers pass to the getters. They are the same keys the generated
        /// Resources class looks up.
        /// </summary>
        internal const string PermissionDenied = "PermissionDenied";
        internal const string InformationUnavailable = "InformationUnavailable";

        /// <summary>
        /// Private, so the only instance is the one GetLoader creates.
        /// </summary>
        private ReadResources()
        {
            // Looks up the base name "Brilliant.Strings" in the module's assembly, not the
            // "Welvovel.Core.Properties.Resources" set the generated class uses, so the two read
            // different resource sets.
            this._resources = new ResourceManager("Brilliant.Strings", base.GetType().Module.Assembly);
        }

        #region get

        /// <summary>
        /// Double-checked creation. The unlocked null test skips the lock once the instance exists.
        /// The second test inside the lock stops two threads that both saw null from each building
        /// a loader.
        /// </summary>
        private static ReadResources GetLoader()
        {
            if (_loader == null)
            {
                lock (typeof(ReadResources))
                {
                    if (_loader == null)
                    {
                        _loader = new ReadResources();
                    }
                }
            }

            return _loader;
        }

        public static bool GetBoolean(String name)
        {
            return GetBoolean(null, name);
        }

        public static bool GetBoolean(System.Globalization.CultureInfo culture, String name)
        {
            bool value = false;
            ReadResources loader = GetLoader();
            if (loader != null)
            {
                // GetObject returns null for a missing key, so a missing entry fails the type test
                // below and leaves the default.
                object obj = loader._resources.GetObject(name, culture);
                // The type test is exact, with no conversion. An int or a string "true" stored
                // under this key still returns false.
                if ((obj is bool))
                {
                    value = (bool)obj;
                }
            }

            return value;
        }

        public static byte GetByte(String name)
        {
            return GetByte(null, name);
        }

        /// <summary>
        /// Example: a value stored as int 5 fails the byte test, so the result is 0, not 5.
        /// </summary>
        public static byte GetByte(System.Globalization.CultureInfo culture, String name)
        {
            byte value = 0;
            ReadResources loader = GetLoader();
            if (loader != null)
            {
                object obj = loader._resources.GetObject(name, culture);
                if ((obj is byte))
                {
                    value = (byte)obj;
                }
            }

            return value;
        }

        public static char GetChar(String name)
        {
            return GetChar(null, name);
        }

        public static char GetChar(System.Globalization.CultureInfo culture, String name)
        {
            // The null character is the result for a missing or non-char entry.
            char value = '\0';
            ReadResources loader = GetLoader();
            if (loader != null)
            {
                object obj = loader._resources.GetObject(name, culture);
                if ((obj is char))
                {
                    value = (char)obj;
                }
            }

            return value;
        }

        public static double GetDouble(String name)
        {
            return GetDouble(null, name);
        }

        public static double GetDouble(System.Globalization.CultureInfo culture, String name)
        {
            double value = 0d;
            ReadResources loader = GetLoader();
            if (loader != null)
            {
                object obj = loader._resources.GetObject(name, culture);
                if ((obj is double))
                {
                    value = (double)obj;
                }
            }

            return value;
        }

        public static float GetFloat(String name)
        {
            return GetFloat(null, name);
        }

        public static float GetFloat(System.Globalization.CultureInfo culture, String name)
        {
            // The default here is float.MinValue, not zero, so a missing or non-float entry gives
            // the most negative float.
            float value = float.MinValue;
            ReadResources loader = GetLoader();
            if (loader != null)
            {
                object obj = loader._resources.GetObject(name, culture);
                if ((obj is float))
                {
                    value = (float)obj;
                }
            }

            return value;
        }

        public static int GetInt(string name)
        {
            return GetInt(null, name);
        }

        public static int GetInt(System.Globalization.CultureInfo culture, string name)
        {
            int value = 0;
            ReadResources loader = GetLoader();
            if (loader != null)
            {
                object obj = loader._resources.GetObject(name, culture);
                if ((obj is int))
                {
                    value = (int)obj;
                }
            }

            return value;
        }

        public static long GetLong(String name)
        {
            return GetLong(null, name);
        }

        public static long GetLong(System.Globalization.CultureInfo culture, String name)
        {
            long value = 0L;
            ReadResources loader = GetLoader();
            if (loader != null)
            {
                object obj = loader._resources.GetObject(name, culture);
                if ((obj is long))
                {
                    value = (long)obj;
                }
            }

            return value;
        }

        public static object GetObject(String name)
        {
            return GetObject(null, name);
        }

        /// <summary>
        /// Returns the raw stored object with no type check. The result is null when the key is
        /// absent.
        /// </summary>
        public static object GetObject(System.Globalization.CultureInfo culture, String name)
        {
            ReadResources loader = GetLoader();
            if (loader != null)
            {
                return loader._resources.GetObject(name, culture);
            }

            return null;
        }

        public static short GetShort(String name)
        {
            return GetShort(null, name);
        }

        public static short GetShort(System.Globalization.CultureInfo culture, String name)
        {
            short value = 0;
            ReadResources loader = GetLoader();
            if (loader != null)
            {
                object obj = loader._resources.GetObject(name, culture);
                if ((obj is short))
                {
                    value = (short)obj;
                }
            }

            return value;
        }

        public static string GetString(string name)
        {
            return GetString(null, name);
        }

        public static string GetString(System.Globalization.CultureInfo culture, string name)
        {
            ReadResources loader = GetLoader();
            if (loader != null)
            {
                // ResourceManager.GetString throws InvalidOperationException when the stored value
                // is not a string.
                return loader._resources.GetString(name, culture);
            }

            return null;
        }

        public static string GetString(string name, params object[] args)
        {
            return GetString(null, name, args);
        }

        public static string GetString(System.Globalization.CultureInfo culture, string name, params object[] args)
        {
            ReadResources loader = GetLoader();
            if (loader != null)
            {
                string result = loader._resources.GetString(name, culture);
                // Formatting runs only when arguments are passed. With none, braces in the stored
                // text come back unchanged, so "{0} files" stays as is.
                if (args != null && args.Length > 0)
                {
                    // string.Format throws FormatException when the text refers to an index past
                    // the arguments, for example "{1}" with one argument. It throws
                    // ArgumentNullException when the key was missing and result is null.
                    result = string.Format(result, args);
                }

                return result;
            }

            return null;

        }
        #endregion
    }

}
