/*
 * Defines a solver proxy for restart runs. The constructor prepares the remote service manager and
 * fills the inherited input and output file pattern lists. Load adds two more input files to that
 * same inherited state. Name and Capabilities hand back a fixed identifier and one capabilities
 * object held for the proxy's lifetime.
 */
using System;
using System.Xml.Serialization;
using Microsoft.Win32;

using Melmedex.SolverManager.ServerLib;
using Melmedex.JobMgrAdapter;
using Melmedex.JobManager;
using Melmedex.Core.DataModel;
using Melmedex.Core.DataSpecs;

namespace Melmedex.SolverManager.Proxies.RestartWBLSDYNA
{
    /// <summary>
    /// Summary description for RestartLSDYNAProxy
    /// </summary>
    public class RestartLSDYNAProxy : SolverProxy
    {
        /// <summary>
        /// Constant identifier returned by Name, the same for every instance.
        /// </summary>
        private const string _name = "RestartLSDYNA@LSDYNA";
        /// <summary>
        /// Created once with the proxy and returned by every Capabilities call, so callers share
        /// this one instance.
        /// </summary>
        private RestartLSDYNACapabilities _capabilities = new RestartLSDYNACapabilities();

        public RestartLSDYNAProxy()
        {
            // Runs first, before any file pattern is registered.
            JobMgrAdapterUtilities.InitializeRemoteServiceManager();
            // d3dump*, d3full*, *.rst, .definition and actunits appear in both the input and
            // output lists, so they are sent into the job and collected from it again.
            InputFiles.Add(new JobFileInfo("*.rst"));
            InputFiles.Add(new JobFileInfo("SecInput.txt"));
            InputFiles.Add(new JobFileInfo("*.k"));
            InputFiles.Add(new JobFileInfo("d3dump*"));
            InputFiles.Add(new JobFileInfo("d3full*"));
            InputFiles.Add(new JobFileInfo(".definition"));
            InputFiles.Add(new JobFileInfo("actunits"));
            // The 25 output patterns are added in this order, after all the input patterns.
            OutputFiles.Add(new JobFileInfo("d3plot*"));
            OutputFiles.Add(new JobFileInfo("d3dump*"));
            OutputFiles.Add(new JobFileInfo("*.rst"));
            OutputFiles.Add(new JobFileInfo("*.his"));
            OutputFiles.Add(new JobFileInfo(".intfor*"));
            OutputFiles.Add(new JobFileInfo("mes*"));
            OutputFiles.Add(new JobFileInfo("d3full*"));
            OutputFiles.Add(new JobFileInfo("binout*"));
            OutputFiles.Add(new JobFileInfo("d3hsp*"));
            OutputFiles.Add(new JobFileInfo("glstat*"));
            OutputFiles.Add(new JobFileInfo("bndout*"));
            OutputFiles.Add(new JobFileInfo("rcforc*"));
            OutputFiles.Add(new JobFileInfo("nodout*"));
            OutputFiles.Add(new JobFileInfo("matsum*"));
            OutputFiles.Add(new JobFileInfo("spcforc*"));
            OutputFiles.Add(new JobFileInfo("elout*"));
            OutputFiles.Add(new JobFileInfo(".definition"));
            OutputFiles.Add(new JobFileInfo("actunits"));
            OutputFiles.Add(new JobFileInfo("*.nlh"));
            OutputFiles.Add(new JobFileInfo("*.gst"));
            OutputFiles.Add(new JobFileInfo("*.bin"));
            OutputFiles.Add(new JobFileInfo("*.mapping"));
            OutputFiles.Add(new JobFileInfo("*.lsda"));
            OutputFiles.Add(new JobFileInfo("ldcrvv"));
            OutputFiles.Add(new JobFileInfo("dynain"));
        }

        /// <summary>
        /// Load.
        /// </summary>
        /// <param name="caeRep"></param>
        public override void Load(SMCAERep caeRep)
        {
            try
            {

                // Added only when Load runs, not at construction, and each call adds both entries
                // again without checking what the list already holds; caeRep is not read.
                InputFiles.Add(new JobFileInfo("remote.dat"));
                InputFiles.Add(new JobFileInfo("CAERepOutput.xml"));
            }
            catch (Exception ex)
            {
                // An exception from the additions is printed to the console and not rethrown, so
                // Load returns normally to its caller.
                System.Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Get the name of Solver Proxy.
        /// </summary>
        public override string Name
        {
            get { return _name; }
        }

        /// <summary>
        /// Get Solver Capabilities.
        /// </summary>
        public override SolverCapabilities Capabilities
        {
            get { return _capabilities; }
        }

        private void GenerateCommandXmlFile(SMCAERep caeRep)
        {

        }
    }
}
