using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>This path is not affected by aggregating elements of a data identifier.</summary>
	public interface IDiagnosticDataIdentifier : IAutosarObject, IDiagnosticAbstractDataIdentifier, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
	{
		/// <summary>Read or write D­IDs are defined by the Data­Elements which can be used within such a DataIdentifier .The Data­Element­Ref allows flexible supplier specific structuring of D­IDs.</summary>
		IDiagnosticParameterCollection DataElements { get; }

		/// <summary>Attribute that defines the size of the DID in bytes.</summary>
		string DidSize { get; set; }

		/// <summary>DataIdentifier represents information about the vehicle and supports special handling of VinGetVin­Info­Value-Low­High within Vin­Get­Service­Table .</summary>
		string RepresentsVin { get; set; }

		/// <summary>Indication of existence of the essential attributes of the attribute Support­Info­Byte and their default values.</summary>
		IDiagnosticSupportInfoByte SupportInfoByte { get; set; }

		/// <summary>Indication of existence of the essential attributes of the attribute Support­Info­Byte and their default values.</summary>
		IDiagnosticSupportInfoByte CreateSupportInfoByte();
	}
}
