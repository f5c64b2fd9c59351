/*
 * Builds once and caches the metadata for the NvBlockSwComponentType interface: its names, its
 * description, a long list of realized interface descriptors, and two list-valued properties.
 * Unlike the optional flags of the block-needs helper, both properties hold unbounded collections.
 * Each also names the element type it holds and is marked splitable with a key. Later reads of
 * TypeDescriptor return the cached instance.
 */
using System.ComponentModel;

using torneTec.DomainClasses;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
using torneTec.DomainClasses.Autosar.Foundation;
	public class INvBlockSwComponentTypeHelper
	{
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor { 
        	get
			{
				#region Initialize ITypeDescriptor
				if(_typeDescriptor == null)
				{
					// Set before the realized list is filled, so the self-reference just below
					// returns this object instead of starting the build again.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(INvBlockSwComponentType));
					_typeDescriptor.XsdName = @"INvBlockSwComponentType";
					_typeDescriptor.QualifiedName = @"NvBlockSwComponentType";
					_typeDescriptor.Description = @"The NvBlockSwComponentType defines non volatile data which data can be shared between SwComponentPrototypes. The non volatile data of the NvBlockSwComponentType are accessible via provided and required ports.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// Each of these reads goes through another helper's static TypeDescriptor, so
					// those descriptors are obtained while this one is only partly filled.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(INvBlockSwComponentTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtomicSwComponentTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor);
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
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

				{
						IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						descriptor.Name = @"BulkNvDataDescriptors";
						descriptor.XsdName = @"BULK-NV-DATA-DESCRIPTORS";
						// Name is plural (BulkNvDataDescriptors) while QualifiedName keeps the
						// singular role name bulkNvDataDescriptor.
						descriptor.QualifiedName = @"NvBlockSwComponentType.bulkNvDataDescriptor";
						descriptor.Description = @"This aggregation formally defines the bulk Nv Blocks that are provided to the application software by the enclosing NvBlockSwComponentType.";
						// Attaching the element type's descriptor tells consumers what each list
						// entry is; reading it here obtains that helper's descriptor during this
						// build.
						descriptor.TypeDescriptors.Add(IBulkNvDataDescriptorHelper.TypeDescriptor);
						descriptor.LowerMultiplicity = 0;
						// int.MaxValue serves as the unbounded upper multiplicity, so 0 to
						// int.MaxValue means any number of entries, including none.
						descriptor.UpperMultiplicity = int.MaxValue;
						descriptor.IsSplitable = true;
						// The split key is one comma-separated string of two paths: the entry's
						// shortName and its variation point's shortLabel.
						descriptor.Splitkey = @"bulkNvDataDescriptor.shortName, bulkNvDataDescriptor.variationPoint.shortLabel";
						// The binding time is stored as a plain string; nothing here checks it
						// against a set of allowed values.
						descriptor.LatestBindingTime = @"preCompileTime";
						descriptor.LifeCycleStatus = @"valid";

					}
				{
						IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						descriptor.Name = @"NvBlockDescriptors";
						descriptor.XsdName = @"NV-BLOCK-DESCRIPTORS";
						descriptor.QualifiedName = @"NvBlockSwComponentType.nvBlockDescriptor";
						descriptor.Description = @"Specification of the properties of exactly one NVRAM Block.";
						descriptor.TypeDescriptors.Add(INvBlockDescriptorHelper.TypeDescriptor);
						descriptor.LowerMultiplicity = 0;
						descriptor.UpperMultiplicity = int.MaxValue;
						descriptor.IsSplitable = true;
						// Same two-path key shape as the bulk descriptor list, with
						// nvBlockDescriptor as the path root.
						descriptor.Splitkey = @"nvBlockDescriptor.shortName, nvBlockDescriptor.variationPoint.shortLabel";
						descriptor.LatestBindingTime = @"preCompileTime";
						descriptor.LifeCycleStatus = @"valid";

					}
				}

				#endregion
				return _typeDescriptor;
			}
		}

		public INvBlockSwComponentTypeHelper()
		{
		}
	}
}
