using System;
using System.Resources;
using System.Xml.Serialization;

using Melmedex.Core.Util;
using Melmedex.Core.DataSpecs;
using Melmedex.Core.DataModel;

using Melmedex.SolverManager.ServerLib;


namespace Melmedex.SolverManager.Proxies.RestartWBLSDYNA
{
    /// <summary>
    /// Summary description for RestartLSDYNASolverSettings.
    /// </summary>
    [Serializable, DataEntity(Exposure = ExposureLevel.All)]
    public class RestartLSDYNASolverSettings : SolverSettings
    {

        /// <summary>
        /// AllowDisplay
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override bool AllowDisplay(string propertyName)
        {
            return true;
        }

        /// <summary>
        /// AllowEdit
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override bool AllowEdit(string propertyName)
        {
            return true;
        }

        /// <summary>
        /// GetDisplayString
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override string GetDisplayString(string propertyName)
        {
            return base.GetDisplayString(propertyName);
        }

        /// <summary>
        /// Get the localized string of the property.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public override string GetLocalizedString(string id)
        {
            return Strings.GetString(id);
        }

        /// <summary>
        /// The labels of the settings and options, held in RestartLSDYNAStrings.resx.
        /// </summary>
        internal static readonly ResourceManager Strings = new ResourceManager(
            "Melmedex.SolverManager.Proxies.RestartWBLSDYNA.RestartLSDYNAStrings", typeof(RestartLSDYNASolverSettings).Assembly);

        /// <summary>
        /// Get the predefined strings of the property.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="strings"></param>
        /// <param name="values"></param>
        public override void GetPredefinedStrings(string propertyName, out string[] strings, out uint[] values)
        {
            strings = null;
            values = null;
        }

        /// <summary>
        /// Usage to specify how to show option in UI
        /// </summary>
        /// <param name="propertyName">property name</param>
        /// <returns></returns>
        public override PropertyItemStyles GetType(string propertyName)
        {
            // Only these three step properties get manual-content style. Every other property,
            // including inherited ones, is hidden. The names must match the property names
            // exactly, since the comparison is case-sensitive.
            if (propertyName == "NumberOfSteps" || propertyName == "CurrentStepNumber" || propertyName == "StepEndTime")
                return PropertyItemStyles.PROPERTY_ITEM_STYLE_IS_MANUAL_CONTENT;
            else
                return PropertyItemStyles.PROPERTY_ITEM_STYLE_IS_HIDDEN;
        }

        /// <summary>
        /// IsValid
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override bool IsValid(string propertyName)
        {
            // Each step value must be strictly positive. Zero and negative values are invalid.
            if (propertyName == "NumberOfSteps")
            {
                if (numberOfSteps <= 0)
                    return false;
            }
            else if (propertyName == "CurrentStepNumber")
            {
                // Step numbers count from 1, so 0 is rejected, as is any negative value.
                if (currentStepNumber <= 0)
                    return false;
            }
            else if (propertyName == "StepEndTime")
            {
                // The end time must be above zero. For example, 0.0 and -1.0 fail, while 1e-6
                // passes.
                if (stepEndTime <= 0)
                    return false;
            }
            // A property name that is not one of the three step values is valid by default.
            return true;
        }


        #region Public Properties
        /// <summary>
        /// The default 1 passes IsValid, so a new settings object starts valid.
        /// </summary>
        private Int32 currentStepNumber = 1;

        /// <summary>
        /// CurrentStepNumber
        /// </summary>
        [Melmedex.Core.DataSpecs.Spec(Exposure = ExposureLevel.All, Group = "ID_StepControls", Label = "ID_CurrentStepNumber")]
        public Int32 CurrentStepNumber
        {
            get
            {
                return this.currentStepNumber;
            }
            set
            {
                this.currentStepNumber = value;
            }
        }

        /// <summary>
        /// The default of one step passes the positive check.
        /// </summary>
        private Int32 numberOfSteps = 1;

        /// <summary>
        /// NumberOfSteps
        /// </summary>
        [Melmedex.Core.DataSpecs.Spec(Exposure = ExposureLevel.All, Group = "ID_StepControls", Label = "ID_NumberOfSteps")]
        public Int32 NumberOfSteps
        {
            get
            {
                return this.numberOfSteps;
            }
            set
            {
                this.numberOfSteps = value;
            }
        }

        /// <summary>
        /// The default end time of 1.0 is positive, so it passes IsValid.
        /// </summary>
        private double stepEndTime = 1.0;

        /// <summary>
        /// StepEndTime
        /// </summary>
        [Melmedex.Core.DataSpecs.Spec(Exposure = ExposureLevel.All, Group = "ID_StepControls", Label = "ID_StepEndTime")]
        public double StepEndTime
        {
            get
            {
                return this.stepEndTime;
            }
            set
            {
                this.stepEndTime = value;
            }
        }

        #endregion

    }
}
