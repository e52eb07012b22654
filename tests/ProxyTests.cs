/*
 * Checks the restart proxy in three ways. Construction alone fixes its name and five capability
 * values. Load fills the input and output pattern lists in a set order. The solver options give
 * the same answers for any property name.
 */
using System.Linq;
using Melmedex.SolverManager.Proxies.RestartWBLSDYNA;
using Melmedex.SolverManager.ServerLib;
using Xunit;

public class ProxyTests
{
    [Fact]
    public void NamesItselfAndDeclaresItsCapabilities()
    {
        var proxy = new RestartLSDYNAProxy();
        Assert.Equal("RestartLSDYNA@LSDYNA", proxy.Name);
        var caps = proxy.Capabilities;
        Assert.Equal(SolverDimension.SOLVER_DIM_3D, caps.Dimension);
        Assert.Equal(SolverDomain.SOLVER_DOMAIN_TIMEDOMAINOUTPUT, caps.Domain);
        Assert.Equal(SolverDataType.SOLVER_DATA_INPUT_DSDB, caps.InData);
        Assert.Equal(SolverDataType.SOLVER_DATA_OUTPUT_DSDB, caps.OutData);
        Assert.Equal(SolverPhysics.SOLVER_PHYSICS_STRUCTURAL, caps.Physics);
    }

    [Fact]
    public void ListsInputAndOutputPatternsAfterLoad()
    {
        var proxy = new RestartLSDYNAProxy();
        proxy.Load(new SMCAERep());
        // Assert.Equal on sequences compares order as well as content, so reordering the patterns
        // fails. "*.rst", "d3dump*", "d3full*", ".definition" and "actunits" are in both lists:
        // they go out to the solve and come back.
        Assert.Equal(new[] { "*.rst", "SecInput.txt", "*.k", "d3dump*", "d3full*", ".definition", "actunits",
            "remote.dat", "CAERepOutput.xml" }, proxy.InputFiles.Select(f => f.FileName));
        Assert.Equal(new[] { "d3plot*", "d3dump*", "*.rst", "*.his", ".intfor*", "mes*", "d3full*", "binout*",
            "d3hsp*", "glstat*", "bndout*", "rcforc*", "nodout*", "matsum*", "spcforc*", "elout*", ".definition",
            "actunits", "*.nlh", "*.gst", "*.bin", "*.mapping", "*.lsda", "ldcrvv", "dynain" },
            proxy.OutputFiles.Select(f => f.FileName));
    }

    [Fact]
    public void SolverOptionsAreHiddenValidAndFree()
    {
        var options = new RestartLSDYNASolverOptions();
        // "AnyOption" is an arbitrary name. Every option is hidden, valid and editable, and has no
        // predefined choices, so both out values are null.
        Assert.Equal(PropertyItemStyles.PROPERTY_ITEM_STYLE_IS_HIDDEN, options.GetType("AnyOption"));
        Assert.True(options.IsValid("AnyOption"));
        Assert.True(options.AllowEdit("AnyOption"));
        options.GetPredefinedStrings("AnyOption", out var strings, out var values);
        Assert.Null(strings);
        Assert.Null(values);
    }
}
