/*
 * Checks the restart settings in four ways. It reads the step values from XML and checks their
 * invariant-culture display text. It checks that step values at or below zero are rejected and
 * which property names are shown. It checks the localized group and label that each step
 * property's spec carries.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Melmedex.Core.DataSpecs;
using Melmedex.SolverManager.Proxies.RestartWBLSDYNA;
using Melmedex.SolverManager.ServerLib;
using Xunit;

public class SettingsTests
{
    [Fact]
    public void StepValuesReadFromXmlComeBack()
    {
        // XmlSerializer maps each element to the public property of the same name, and the root
        // element is the class name.
        var xml = "<RestartLSDYNASolverSettings><CurrentStepNumber>3</CurrentStepNumber>"
            + "<NumberOfSteps>5</NumberOfSteps><StepEndTime>0.25</StepEndTime></RestartLSDYNASolverSettings>";
        var settings = (RestartLSDYNASolverSettings)new XmlSerializer(typeof(RestartLSDYNASolverSettings))
            .Deserialize(new StringReader(xml));
        Assert.Equal(3, settings.CurrentStepNumber);
        Assert.Equal(5, settings.NumberOfSteps);
        Assert.Equal(0.25, settings.StepEndTime);
        // Display text uses the invariant culture, so 0.25 gives "0.25" even where the decimal
        // separator is a comma.
        Assert.Equal("5", settings.GetDisplayString("NumberOfSteps"));
        Assert.Equal("0.25", settings.GetDisplayString("StepEndTime"));
    }

    [Fact]
    public void StepValuesOfZeroOrBelowAreInvalid()
    {
        // Each step field sits at or below the boundary: 0 and 0.0 are rejected just like -1, so
        // valid values start above zero.
        var settings = new RestartLSDYNASolverSettings { CurrentStepNumber = 0, NumberOfSteps = -1, StepEndTime = 0.0 };
        Assert.False(settings.IsValid("CurrentStepNumber"));
        Assert.False(settings.IsValid("NumberOfSteps"));
        Assert.False(settings.IsValid("StepEndTime"));
        // Any name outside the three step fields is treated as valid.
        Assert.True(settings.IsValid("OtherName"));
    }

    [Fact]
    public void OnlyTheThreeExactStepNamesAreShown()
    {
        var settings = new RestartLSDYNASolverSettings();
        foreach (var name in new[] { "CurrentStepNumber", "NumberOfSteps", "StepEndTime" })
            Assert.Equal(PropertyItemStyles.PROPERTY_ITEM_STYLE_IS_MANUAL_CONTENT, settings.GetType(name));
        // Name matching is case sensitive: "numberOfSteps" differs only in its first letter, yet
        // it is hidden like an unknown name.
        Assert.Equal(PropertyItemStyles.PROPERTY_ITEM_STYLE_IS_HIDDEN, settings.GetType("numberOfSteps"));
        Assert.Equal(PropertyItemStyles.PROPERTY_ITEM_STYLE_IS_HIDDEN, settings.GetType("Other"));
    }

    [Fact]
    public void StepPropertiesAreLabelledThroughTheirSpec()
    {
        var settings = new RestartLSDYNASolverSettings();
        // Each tuple pairs a property with its expected label. Its spec's Group and Label are ids
        // resolved through GetLocalizedString, and all three properties share the group "Step
        // Controls".
        foreach (var (name, label) in new[] { ("CurrentStepNumber", "Current Step Number"),
            ("NumberOfSteps", "Number of Steps"), ("StepEndTime", "Step End Time") })
        {
            var spec = (SpecAttribute)Attribute.GetCustomAttribute(
                typeof(RestartLSDYNASolverSettings).GetProperty(name), typeof(SpecAttribute));
            Assert.Equal("Step Controls", settings.GetLocalizedString(spec.Group));
            Assert.Equal(label, settings.GetLocalizedString(spec.Label));
        }
    }
}
