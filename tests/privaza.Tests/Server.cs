using System;
using System.IO;

namespace privaza.Tests
{
    internal static class Server
    {
        /// <summary>The stand-in web server's folder of files (test.sh starts the server).</summary>
        public static readonly string Folder = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/server"));
    }
}
