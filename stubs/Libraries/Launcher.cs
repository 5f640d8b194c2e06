// Stand-in for the Windows API Windows.System.Launcher, which belongs to the Windows host: it
// opens nothing, writes the uri it is asked to open to standard output and reports success.
using System;
using System.Threading.Tasks;

namespace Windows.System
{
    public static class Launcher
    {
        public static Task<bool> LaunchUriAsync(Uri uri)
        {
            Console.WriteLine(uri);
            return Task.FromResult(true);
        }
    }
}
