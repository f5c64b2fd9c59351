using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Method array Size Semantics Attribute describing the way how the value or time stamp or status at index m in the received array maps to the implementation value at index n = (m + Number­Of­Skipped­Elements ).</summary>
	public interface IDiagnosticDataElement : IAutosarObject, IDiagnosticServiceMappingDiagTarget
	{
		/// <summary>Method array Size Semantics Attribute describing the way how the value or time stamp or status at index m in the received array maps to the implementation value at index n = (m + Number­Of­Skipped­Elements ).</summary>
		ArraySizeSemanticsEnum ArraySizeSemantics { get; set; }

		/// <summary>checks whether attribute Array­Size­Semantics is set</summary>
		bool HasArraySizeSemantics { get; set; }

		/// <summary>This attribute specifies maximum number of elements that can be sent in one response message by the ECU.</summary>
		string MaxNumberOfElements { get; set; }

		/// <summary>Scaling value of data element Used for OBD services in $06.</summary>
		string ScalingInfoSize { get; set; }

		/// <summary>The software properties of the DiagnosticDataElement .</summary>
		ISwDataDefProps SwDataDefProps { get; set; }


		/// <summary>Creates an instance of the attribute SwDataDefProps.</summary>
		ISwDataDefProps CreateSwDataDefProps();
	}
}
