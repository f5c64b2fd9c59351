/*
 * Lazily creates and caches the descriptor for IDataTypeMappingSet, the container of data type
 * maps and mode request type maps. On first read the getter stores the new descriptor and sets its
 * names. It then adds twelve realized interface descriptors, itself included, and appends two
 * unbounded list properties. Building it reads IDataTypeMapHelper.TypeDescriptor, so that helper's
 * descriptor is created here too if nothing has read it yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDataTypeMappingSetHelper
	{
		/// <summary>
		/// Null until first read, then the single cached descriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataTypeMappingSet));
					_typeDescriptor.XsdName = "IDataTypeMappingSet";
					_typeDescriptor.QualifiedName = "DataTypeMappingSet";
					_typeDescriptor.Description = "This class represents a list of mappings between ApplicationDataTypes and I" +
					"mplementationDataTypes. In addition, it can contain mappings between Implement" +
					"ationDataTypes and ModeDeclarationGroups.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is already set, so this returns the same instance and the
					// descriptor becomes its own first realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					// Unlike the transformation set, this set also realizes the two blueprint
					// descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "DataTypeMaps";
						p.XsdName = "DATA-TYPE-MAPS";
						p.QualifiedName = "DataTypeMappingSet.dataTypeMap";
						p.Description = "This is one particular association between an ApplicationDataType and its Abstract" +
						"ImplementationDataType.";
						// Reading this here triggers IDataTypeMapHelper's own lazy build on first
						// use.
						p.TypeDescriptors.Add(IDataTypeMapHelper.TypeDescriptor);
						// Neither list sets IsSplitable or Splitkey, so both keep the defaults
						// that TypeDescriptor gives them.
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = int.MaxValue;
						p.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "ModeRequestTypeMaps";
						p.XsdName = "MODE-REQUEST-TYPE-MAPS";
						p.QualifiedName = "DataTypeMappingSet.modeRequestTypeMap";
						p.Description = "This is one particular association between an ModeDeclarationGroup and its Abstra" +
						"ctImplementationDataType.";
						p.TypeDescriptors.Add(IModeRequestTypeMapHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = int.MaxValue;
						p.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
