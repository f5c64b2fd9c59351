using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// Collection of properties.
	/// </summary>
	[Description("Interface providing access to a collection of properties.")]
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmProperties", ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	public interface IPmPropertiesInternal
	{
		/// <summary>
		/// Gets the number of properties in the collection.
		/// </summary>
		/// <value>The number of properties in the collection.</value>
		int Count { [Description("Gets the number of the properties in the collection.")] get; }

		
		/// <summary>
		/// Gets an enumerator for the collection.
		/// </summary>
		/// <returns>An enumerator for the collection.</returns>
		[Description("Gets an enumerator for the collection.")]
		IEnumerator GetEnumerator();

		/// <summary>
		/// Gets the property specified by index or name.
		/// </summary>
		/// <param name="Index">The index.</param>
		/// <returns>property object</returns>
		[Description("Returns a property according to the specified index or name.")]
		IPmProperty Item(object Index);


		/// <summary>
		/// Checks whether the collection contains the property.
		/// </summary>
		/// <param name="Index">Index or name of the property.</param>
		/// <returns>
		/// <value>TRUE</value> if the property is contained, otherwise FALSE.
		/// </returns>
		[Description("Indicates whether the collection contains a property with the specified index or name.")]
		bool Contains(object Index);
	}
}
