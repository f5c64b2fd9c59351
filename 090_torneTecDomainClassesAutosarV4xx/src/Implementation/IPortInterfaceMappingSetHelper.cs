using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of interface IPortInterfaceMappingSet.
    /// </summary>
    /// <remarks>
    /// Do not edit! All changes will be lost during the next interface code generation.
    /// </remarks>
    public class IPortInterfaceMappingSetHelper
    {
        #region TypeDescriptor
		private static ITypeDescriptor _typeDescriptor = null;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IPortInterfaceMappingSet));
					_typeDescriptor.XsdName = "IPortInterfaceMappingSet";
					_typeDescriptor.QualifiedName = "PortInterfaceMappingSet";
					_typeDescriptor.Description = "Specifies a set of (one or more) PortInterfaceMappings.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceMappingSetHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();
					pd0.Name = "PortInterfaceMappings";
					pd0.XsdName = "PORT-INTERFACE-MAPPINGS";
					pd0.QualifiedName = "PortInterfaceMappingSet.portInterfaceMapping";
					pd0.Description = "Specifies one PortInterfaceMapping to support the connection of Ports typed by two different PortInterfaces with PortInterface elements having unequal names and/or unequal semantic (resolution or range).";
					pd0.TypeDescriptors.Add(IClientServerInterfaceMappingHelper.TypeDescriptor);
					pd0.TypeDescriptors.Add(IModeInterfaceMappingHelper.TypeDescriptor);
					pd0.TypeDescriptors.Add(IServiceInterfaceMappingHelper.TypeDescriptor);
					pd0.TypeDescriptors.Add(ITriggerInterfaceMappingHelper.TypeDescriptor);
					pd0.TypeDescriptors.Add(IVariableAndParameterInterfaceMappingHelper.TypeDescriptor);
					pd0.LowerMultiplicity = 0;
					pd0.UpperMultiplicity = int.MaxValue;
					pd0.IsSplitable = true;
					pd0.Splitkey = "portInterfaceMapping.shortName, portInterfaceMapping.variationPoint.shortLabel";
					pd0.LatestBindingTime = "blueprintDerivationTime";
					pd0.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
		#endregion
	}
}
