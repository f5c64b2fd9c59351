using System.ComponentModel;
using System.Runtime.InteropServices;

using torneTec.PlatformManagement.Automation.Internal;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// Interface providing methods to get or set the primitive data type value of a property.
    /// </summary>
    [ComVisible(true), GuidAttribute("fdf037b8-ed95-48ac-8d02-b6291d4202a6"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Description("Interface providing methods to get or set the primitive data type value of a property.")]
    public interface IPmProperty
    {
        /// <summary>
        /// Returns the property name.
        /// </summary>
        [MethodOriginAttribute(typeof(IPmPropertyInternal))]
        string Name { [Description("Returns the property name.")] get; }

        /// <summary>
        /// Returns true if the property value is read only, otherwise false.
        /// </summary>
        [MethodOriginAttribute(typeof(IPmPropertyInternal))]
        bool IsReadOnly { [Description("Returns true if the property value is read only, otherwise false.")] get; }

        /// <summary>
        /// Returns the type of the property value.
        /// </summary>
        [MethodOriginAttribute(typeof(IPmPropertyInternal))]
        string Type { [Description("Returns the type of the property value.")] get; }

		/// <summary>
		/// Returns or sets the property value.
		/// </summary>
        [MethodOriginAttribute(typeof(IPmPropertyInternal))]
        object Value { [Description("Returns the property value.")] get; [Description("Sets the property value.")] set; }
    }
}
