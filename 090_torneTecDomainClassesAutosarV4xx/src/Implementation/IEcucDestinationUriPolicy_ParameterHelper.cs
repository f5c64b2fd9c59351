/*
 * Lazily builds and caches the descriptor for the choice-collection element interface covering the
 * nine parameter definition kinds named in its Description. It has the same shape as the container
 * variant: no properties, QualifiedName equal to XsdName, and a realized-interface list that
 * starts with itself.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Diagnostics.CodeAnalysis;
	using torneTec.DomainClasses.Autosar.Foundation;

	public class IEcucDestinationUriPolicy_ParameterHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Set first so that the Add of TypeDescriptor below resolves to this object
					// instead of recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucDestinationUriPolicy_Parameter));
					_typeDescriptor.XsdName = "IEcucDestinationUriPolicy_Parameter";
					_typeDescriptor.QualifiedName = "IEcucDestinationUriPolicy_Parameter";
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     EcucAddInfoParamDef     EcucBooleanParamDef     EcucEnumerationParamDef     EcucFloatParamDef     EcucFunctionNameDef     EcucIntegerParamDef     EcucLinkerSymbolDef     EcucMultilineStringParamDef     EcucStringParamDef";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Realizes the parameter-definition and common-attribute descriptors instead
					// of the container one. It then follows the same chain as the container
					// variant, from definition element down to the base object interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucParameterDefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				// Every read after the first returns the cached instance unchanged.
				return _typeDescriptor;
			}
		}
	}
}
