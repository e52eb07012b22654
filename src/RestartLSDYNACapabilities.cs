/*
 * Describes the restart solver as three-dimensional, structural and time-domain output, reading
 * and writing DSDB data. Each override returns one fixed enum value, so the reported capabilities
 * never change between calls or instances.
 */
using Melmedex.SolverManager.ServerLib;

namespace Melmedex.SolverManager.Proxies.RestartWBLSDYNA
{
	/// <summary>
	/// Summary description for RestartLSDYNACapabilities.
	/// </summary>
	public class RestartLSDYNACapabilities : SolverCapabilities
	{
		public override SolverDimension Dimension
		{ get { return SolverDimension.SOLVER_DIM_3D; } }

		public override SolverDomain Domain
		{ get { return SolverDomain.SOLVER_DOMAIN_TIMEDOMAINOUTPUT; } }

		public override SolverDataType InData
		{ get { return SolverDataType.SOLVER_DATA_INPUT_DSDB; } }

		public override SolverDataType OutData
		{ get { return SolverDataType.SOLVER_DATA_OUTPUT_DSDB; } }

		public override SolverPhysics Physics
		{ get { return SolverPhysics.SOLVER_PHYSICS_STRUCTURAL; } }
	}
}
