using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

// Windows Forms under Mono wants one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Reaches the private members that the programs' handlers and fields are.
    /// </summary>
    static class Private
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, All).Invoke(target, args);
        }

        public static object field(object target, string name)
        {
            return target.GetType().GetField(name, All).GetValue(target);
        }

        public static void setField(object target, string name, object value)
        {
            target.GetType().GetField(name, All).SetValue(target, value);
        }

        public static object staticField(Type type, string name)
        {
            return type.GetField(name, All).GetValue(null);
        }
    }

    /// <summary>
    /// Catches what native code, such as the help stand-in, prints to standard output.
    /// </summary>
    static class NativeOutput
    {
        [DllImport("libc")]
        static extern int dup(int fd);

        [DllImport("libc")]
        static extern int dup2(int fd, int target);

        [DllImport("libc")]
        static extern int open(string path, int flags, int mode);

        [DllImport("libc")]
        static extern int close(int fd);

        public static string capture(Action action)
        {
            string file = Path.GetTempFileName();
            Console.Out.Flush();
            int saved = dup(1);
            int fd = open(file, 1 | 512, 0);   // O_WRONLY | O_TRUNC
            dup2(fd, 1);
            close(fd);
            try
            {
                action();
            }
            finally
            {
                dup2(saved, 1);
                close(saved);
            }
            return File.ReadAllText(file);
        }
    }

    /// <summary>
    /// A fresh folder for the files of one test.
    /// </summary>
    static class TempFolder
    {
        public static string create()
        {
            string path = Path.Combine(Path.GetTempPath(), "pritevan-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
