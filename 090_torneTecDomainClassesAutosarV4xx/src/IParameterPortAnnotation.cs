using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface for ParameterPortAnnotation
	/// </summary>
	public partial interface IParameterPortAnnotation : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IGeneralAnnotation
	{
		/// <summary>
		/// Gets the attribute ParameterRef
		/// </summary>
		IParameterDataPrototypeObjectRef ParameterRef { get; }


	}
}
