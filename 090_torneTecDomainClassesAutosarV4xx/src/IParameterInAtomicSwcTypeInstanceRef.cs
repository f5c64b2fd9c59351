using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface for ParameterInAtomicSwcTypeInstanceRef
	/// </summary>
	public partial interface IParameterInAtomicSwcTypeInstanceRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAtpInstanceRef
	{
		/// <summary>
		/// Gets the attribute PortPrototypeRef
		/// </summary>
		IPortPrototypeObjectRef PortPrototypeRef {get;}

		/// <summary>
		/// Gets the attribute RootParameterDataPrototypeRef
		/// </summary>
		IDataPrototypeObjectRef RootParameterDataPrototypeRef {get;}

		/// <summary>
		/// Gets the attribute ContextDataPrototypeRefs
		/// </summary>
		IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeRefs {get;}

		/// <summary>
		/// Gets the attribute TargetDataPrototypeRef
		/// </summary>
		IDataPrototypeObjectRef TargetDataPrototypeRef {get;}


	}
}
