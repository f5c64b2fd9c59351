/*
 * Holds the assembly name that the LocalizableEnumDescription attributes pass alongside each
 * resource key.
 */
#region Using Directives

#endregion

namespace torneTec.PlatformManagement.Automation
{
    #region Constants class
    public static class Constants
    {
        public const string AssemblyName = "torneTec.InterfaceDefinitions.PlatformManagement.Automation30";
    }
    #endregion
}
