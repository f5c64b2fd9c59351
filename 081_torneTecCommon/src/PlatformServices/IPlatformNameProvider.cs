/*
 * Maps between platform IDs and display names in both directions and lists both, with or without
 * parent platforms; renames arrive through the inherited event.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
namespace torneTec.Common.PlatformServices
{
	[
		ComVisible(true), 
		InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	]
	public interface IPlatformNameProvider : IPlatformNameProviderEvents
	{
		string GetPlatformDisplayName(string PlatformID);

		string GetPlatformID(string PlatformDisplayName);

		IList PlatformDisplayNames{get;}

		IList PlatformIDs{get;}

		IList PlatformDisplayNamesExceptParents { get; }

		IList PlatformIDsExceptParents { get; }
	}
}
