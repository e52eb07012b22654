using System;

using Melmedex.SolverManager.ServerLib;

namespace Melmedex.SolverManager.Proxies.RestartWBLSDYNA
{
    /// <summary>
    /// Summary description for RestartLSDYNASolverOptions.
    /// </summary>
    public class RestartLSDYNASolverOptions : SolverSettings
    {

        /// <summary>
        /// GetLocalizedString
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public override string GetLocalizedString(string id)
        {
            return RestartLSDYNASolverSettings.Strings.GetString(id);
        }

        /// <summary>
        /// AllowDisplay
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override bool AllowDisplay(string propertyName)
        {
            // Display is allowed for every property name, including unknown ones.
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
        /// IsValid
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override bool IsValid(string propertyName)
        {
            // No option is checked, so every property counts as valid.
            return true;
        }

        /// <summary>
        /// GetType
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override PropertyItemStyles GetType(string propertyName)
        {

            // Every option is hidden, so AllowDisplay and AllowEdit returning true have no visible
            // effect in the UI.
            return PropertyItemStyles.PROPERTY_ITEM_STYLE_IS_HIDDEN;
        }

        /// <summary>
        /// Get the predefined strings of the property.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="strings"></param>
        /// <param name="values"></param>
        public override void GetPredefinedStrings(string propertyName, out string[] strings, out uint[] values)
        {
            // No property has a list of predefined choices. Callers get null for both arrays, not
            // empty arrays.
            strings = null;
            values = null;
        }
    }
}
