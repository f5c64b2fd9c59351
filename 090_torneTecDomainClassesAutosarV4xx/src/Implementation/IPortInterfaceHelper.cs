using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of interface IPortInterface.
    /// </summary>
    /// <remarks>
    /// Do not edit! All changes will be lost during the next interface code generation.
    /// </remarks>
    public class IPortInterfaceHelper
    {
        #region TypeDescriptor
		private static ITypeDescriptor _typeDescriptor = null;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IPortInterface));
					_typeDescriptor.XsdName = "IPortInterface";
					_typeDescriptor.QualifiedName = "PortInterface";
					_typeDescriptor.Description = "Abstract base class for an interface that is either provided or required by a port of a software component.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();
					pd0.Name = "IsService";
					pd0.XsdName = "IS-SERVICE";
					pd0.QualifiedName = "PortInterface.isService";
					pd0.Description = "This flag is set if the PortInterface is to be used for communication between an * ApplicationSwComponentType or * ServiceProxySwComponentType or * SensorActuatorSwComponentType or * ComplexDeviceDriverSwComponentType * ServiceSwComponentType * EcuAbstractionSwComponentType and a ServiceSwComponentType (namely an AUTOSAR Service) located on the same ECU. Otherwise the flag is not set.";
					pd0.TypeDescriptors.Add(IBooleanValueVariationPointHelper.TypeDescriptor);
					pd0.LowerMultiplicity = 0;
					pd0.UpperMultiplicity = 1;
					pd0.LatestBindingTime = "blueprintDerivationTime";
					pd0.LifeCycleStatus = "valid";
					IPropertyDescriptor pd1 = _typeDescriptor.PropertyDescriptors.AddNew();
					pd1.Name = "Namespaces";
					pd1.XsdName = "NAMESPACES";
					pd1.QualifiedName = "PortInterface.namespace";
					pd1.Description = "This represents the SymbolProps used for the definition of a hierarchical namespace applicable for the generation of code artifacts out of the definition of a ServiceInterface.";
					pd1.TypeDescriptors.Add(ISymbolPropsHelper.TypeDescriptor);
					pd1.LowerMultiplicity = 0;
					pd1.UpperMultiplicity = int.MaxValue;
					pd1.IsOrdered = true;
					pd1.IsSplitable = true;
					pd1.Splitkey = "namespace.shortName";
					pd1.LifeCycleStatus = "valid";
					IPropertyDescriptor pd2 = _typeDescriptor.PropertyDescriptors.AddNew();
					pd2.Name = "ServiceKind";
					pd2.XsdName = "SERVICE-KIND";
					pd2.QualifiedName = "PortInterface.serviceKind";
					pd2.Description = "This attribute provides further details about the nature of the applied service.";
					pd2.LowerMultiplicity = 0;
					pd2.UpperMultiplicity = 1;
					pd2.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
		#endregion
	}
}
