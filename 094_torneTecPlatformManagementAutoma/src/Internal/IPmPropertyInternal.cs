using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// Property.
	/// </summary>
	[Description("Interface providing methods to get or set the primitive data type value of a property.")]
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmProperty", ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	public interface IPmPropertyInternal
	{
		/// <summary>
		/// Gets the name of the property.
		/// </summary>
		/// <value>The name of the property.</value>
		string Name { [Description("Returns the property name.")] get; }

		/// <summary>
		/// Gets a value indicating whether the property is read only.
		/// </summary>
		/// <value><see langword="true"/> if the property is read only; otherwise, <see langword="false"/>.</value>
		bool IsReadOnly { [Description("Returns true if the property value is read only, otherwise false.")] get; }
		
		/// <summary>
		/// Gets or sets the value of the property.
		/// </summary>
		/// <value>Value of the property.</value>
		object Value { [Description("Returns the property value.")] get; [Description("Sets the property value.")] set; }
		
		/// <summary>
		/// Gets the type (string representation, e.g. "Variant") of the property value.
		/// </summary>
		/// <value>Type of the property value.</value>
		string Type { [Description("Returns the type of the property value.")] get; }
	}
}
