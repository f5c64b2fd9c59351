using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface for ParameterDataPrototypeInSystemInstanceRef
	/// </summary>
	public partial interface IParameterDataPrototypeInSystemInstanceRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAtpInstanceRef
	{
		/// <summary>
		/// Gets the attribute ContextCompositionRef
		/// </summary>
		IRootSwCompositionPrototypeObjectRef ContextCompositionRef {get;}

		/// <summary>
		/// Gets the attribute ContextComponentRefs
		/// </summary>
		ISwComponentPrototypeObjectRefCollection ContextComponentRefs {get;}

		/// <summary>
		/// Gets the attribute ContextPortRef
		/// </summary>
		IPortPrototypeObjectRef ContextPortRef {get;}

		/// <summary>
		/// Gets the attribute TargetParameterDataPrototypeRef
		/// </summary>
		IParameterDataPrototypeObjectRef TargetParameterDataPrototypeRef {get;}


	}
}
