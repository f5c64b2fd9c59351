/*
 * Builds once and caches the metadata for the NvDataInterface interface: its names, its
 * description, its realized interface descriptors, and one list property for the interface's data
 * elements. Every read after the first returns the same cached object.
 */
using System.ComponentModel;

using torneTec.DomainClasses;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
using torneTec.DomainClasses.Autosar.Foundation;
	public class INvDataInterfaceHelper
	{
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor { 
        	get
			{
				#region Initialize ITypeDescriptor
				if(_typeDescriptor == null)
				{
					// Assigned before the realized list is filled, so the self-reference below
					// gets this same object back rather than a new build.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(INvDataInterface));
					_typeDescriptor.XsdName = @"INvDataInterface";
					_typeDescriptor.QualifiedName = @"NvDataInterface";
					_typeDescriptor.Description = @"A non volatile data interface declares a number of VariableDataPrototypes to be exchanged between non volatile block components and atomic software components.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// As in the other helpers, the descriptor includes itself among the interfaces
					// it realizes.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(INvDataInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDataInterfaceHelper.TypeDescriptor);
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
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

				{
						IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						descriptor.Name = @"NvDatas";
						descriptor.XsdName = @"NV-DATAS";
						descriptor.QualifiedName = @"NvDataInterface.nvData";
						// The description states that the variation point on this aggregation
						// shall not exist in models; no code here enforces that.
						descriptor.Description = @"The VariableDataPrototype of this nv data interface. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
						// Each entry of NvDatas is described by the variable data prototype
						// descriptor read here.
						descriptor.TypeDescriptors.Add(IVariableDataPrototypeHelper.TypeDescriptor);
						descriptor.LowerMultiplicity = 0;
						// An unbounded list of 0 to int.MaxValue entries. Unlike the
						// component-type properties, no split key, IsSplitable flag or binding
						// time is set.
						descriptor.UpperMultiplicity = int.MaxValue;
						descriptor.LifeCycleStatus = @"valid";

					}
				}

				#endregion
				// Returns the cached descriptor, the same instance on every read once it is built.
				return _typeDescriptor;
			}
		}

		public INvDataInterfaceHelper()
		{
		}
	}
}
