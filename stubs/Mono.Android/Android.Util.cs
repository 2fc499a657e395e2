// Stand-in for the Android runtime (Mono.Android): Android.Util.Log — logcat lines written to the process's standard error.
namespace Android.Util
{
    public static class Log
    {
        public static int Error(string tag, string msg) => Write('E', tag, msg);

        public static int Warn(string tag, string msg) => Write('W', tag, msg);

        public static int Info(string tag, string msg) => Write('I', tag, msg);

        private static int Write(char priority, string tag, string msg)
        {
            var line = $"{DateTime.Now:MM-dd HH:mm:ss.fff} {priority}/{tag}: {msg}";
            Console.Error.WriteLine(line);
            return line.Length;
        }
    }
}
