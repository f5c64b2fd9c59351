/*
 * Reads the LocalizableEnumDescription attribute on ApplicationState.Running by reflection and
 * checks that its DisplayName gives the expected text.
 */
using System.Reflection;
using torneTec.Common.PropertyGrid;
using torneTec.PlatformManagement.Automation;
using Xunit;

namespace Tests.PlatformManagementAutomation
{
    /// <summary>The automation enums' display names come from their EnumResources (094).</summary>
    public class EnumResourcesTests
    {
        [Fact]
        public void EnumValuesHaveTheirDisplayNames()
        {
            var label = typeof(ApplicationState).GetField(nameof(ApplicationState.Running)).GetCustomAttribute<LocalizableEnumDescription>();

            Assert.Equal("Application state running", label.DisplayName);
        }
    }
}
