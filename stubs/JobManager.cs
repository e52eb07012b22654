// Stand-in for the Melmedex Solver Manager's job manager libraries: the host and its remote
// service manager are not rebuilt here, only the members that the proxy's files use.
namespace Melmedex.JobManager
{
    public class JobFileInfo
    {
        public JobFileInfo(string fileName)
        {
            FileName = fileName;
        }

        /// <summary>A file name or a wildcard pattern.</summary>
        public string FileName { get; }
    }
}

namespace Melmedex.JobMgrAdapter
{
    public static class JobMgrAdapterUtilities
    {
        /// <summary>There is no remote service to start here.</summary>
        public static void InitializeRemoteServiceManager()
        {
        }
    }
}
