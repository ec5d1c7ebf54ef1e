// Stand-in for the core library's additions: argument checks and the registry that pairs each
// unified object with its native twin.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Evsanix.DataCapture.Core.Additions
{
    public static class ArgumentValidation
    {
        public static T RequireNotNull<T>(this T value, string name = null,
            [CallerMemberName] string member = null, [CallerFilePath] string file = null,
            [CallerLineNumber] int currentLine = 0)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name ?? "value");
            }
            return value;
        }

        /// <summary>
        /// The error for a member that this platform does not implement; callers throw it.
        /// </summary>
        public static Exception NotImplementedInReferenceAssembly()
        {
            return new NotImplementedException("This functionality is not implemented on the current platform.");
        }
    }

    /// <summary>
    /// Pairs an object with a T. Keys are matched as the runtime matches them: objects by reference,
    /// delegates by target and method, so a handler removed as it was added is found again.
    /// </summary>
    public static class DependencyRegistry<T> where T : class
    {
        private static readonly Dictionary<object, T> entries = new Dictionary<object, T>();

        public static void Add(object key, T value)
        {
            ArgumentValidation.RequireNotNull(key, nameof(key));
            lock (entries)
            {
                entries[key] = value;
            }
        }

        public static bool TryGet(object key, out T value)
        {
            value = null;
            if (key == null)
            {
                return false;
            }
            lock (entries)
            {
                return entries.TryGetValue(key, out value);
            }
        }

        public static T Get(object key)
        {
            if (!TryGet(key, out T value))
            {
                throw new KeyNotFoundException($"No {typeof(T).Name} is registered for {key?.GetType().Name ?? "null"}.");
            }
            return value;
        }
    }
}
