// Stand-in for the Melmedex Solver Manager's ServerLib library: the host is not rebuilt here,
// only the members that the proxy's files use.
using System;
using System.Collections.Generic;
using System.Globalization;
using Melmedex.JobManager;

namespace Melmedex.SolverManager.ServerLib
{
    public enum SolverDimension { SOLVER_DIM_3D }
    public enum SolverDomain { SOLVER_DOMAIN_TIMEDOMAINOUTPUT }
    public enum SolverDataType { SOLVER_DATA_INPUT_DSDB, SOLVER_DATA_OUTPUT_DSDB }
    public enum SolverPhysics { SOLVER_PHYSICS_STRUCTURAL }
    public enum PropertyItemStyles { PROPERTY_ITEM_STYLE_IS_HIDDEN, PROPERTY_ITEM_STYLE_IS_MANUAL_CONTENT }

    /// <summary>The host's model of a job; the proxy reads nothing of it.</summary>
    public class SMCAERep { }

    public abstract class SolverCapabilities
    {
        public abstract SolverDimension Dimension { get; }
        public abstract SolverDomain Domain { get; }
        public abstract SolverDataType InData { get; }
        public abstract SolverDataType OutData { get; }
        public abstract SolverPhysics Physics { get; }
    }

    public abstract class SolverProxy
    {
        /// <summary>File names or wildcard patterns sent to the solve.</summary>
        public List<JobFileInfo> InputFiles { get; } = new List<JobFileInfo>();
        /// <summary>File names or wildcard patterns brought back after the solve.</summary>
        public List<JobFileInfo> OutputFiles { get; } = new List<JobFileInfo>();
        public abstract string Name { get; }
        public abstract SolverCapabilities Capabilities { get; }
        public abstract void Load(SMCAERep caeRep);
    }

    public abstract class SolverSettings
    {
        public abstract bool AllowDisplay(string propertyName);
        public abstract bool AllowEdit(string propertyName);
        public abstract bool IsValid(string propertyName);
        public abstract PropertyItemStyles GetType(string propertyName);
        public abstract void GetPredefinedStrings(string propertyName, out string[] strings, out uint[] values);
        public abstract string GetLocalizedString(string id);

        /// <summary>The named public property's current value as text, in the invariant culture.</summary>
        public virtual string GetDisplayString(string propertyName)
        {
            return Convert.ToString(GetType().GetProperty(propertyName).GetValue(this), CultureInfo.InvariantCulture);
        }
    }
}
