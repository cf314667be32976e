/*
 * Get, Set and Call look members up by name on the object's runtime type. EnterTempDir changes the
 * process-wide current directory, so parallel test runs are turned off for the whole assembly.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CSV軽量化ツール.Tests
{
    /// <summary>
    /// Reaches the forms' private controls and handlers, and makes scratch folders and files.
    /// </summary>
    static class Priv
    {
        /// <summary>
        /// Covers public and private, instance and static members, so static fields and handlers
        /// are found too.
        /// </summary>
        const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        public static readonly Encoding SJIS = Encoding.GetEncoding("shift-jis");

        public static T Get<T>(object o, string name)
        {
            // GetField returns null for an unknown name, so a misspelt name fails with a
            // NullReferenceException.
            return (T)o.GetType().GetField(name, Flags).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, Flags).SetValue(o, value);
        }

        public static object Call(object o, string name, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(name, Flags).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrowing the inner exception lets callers catch or assert the handler's own
                // exception type, such as Win32Exception in Output.
                throw e.InnerException;
            }
        }

        public static void Click(object form, string handler)
        {
            // Handlers receive a null sender.
            Call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// A new empty folder, made the current directory, as the program writes its settings there.
        /// </summary>
        public static string EnterTempDir()
        {
            // The GUID in the name gives each call its own folder.
            string dir = Path.Combine(Path.GetTempPath(), "csvtest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
            return dir;
        }

        public static string WriteCsv(string dir, string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text, SJIS);
            return path;
        }
    }
}
