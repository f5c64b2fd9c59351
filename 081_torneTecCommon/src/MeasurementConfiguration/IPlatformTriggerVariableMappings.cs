/*
 * Declares the enumerable mappings of a platform trigger, with a settable platform name, index
 * access, creation, and lookup by symbol or unique name.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPlatformTriggerVariableMappings : IEnumerable<IPlatformTriggerVariableMapping>
	{
		int Count {get;}
		string PlatformName { get; set; }
		IPlatformTriggerVariableMapping Item(int index);
		/// <summary>
		/// Add takes its own platform name argument besides the collection's PlatformName property.
		/// </summary>
		IPlatformTriggerVariableMapping Add(string symbolName, string uniqueName, string platformName);
		IPlatformTriggerVariableMapping FindBySymbol(string symbolName);
		IPlatformTriggerVariableMapping FindByUniqueName(string uniqueName);

		//Will return the alias name as defined in description file
		string UnifyAliasName(string aliasName);
	}
}
