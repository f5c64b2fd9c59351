/*
 * Lazily builds and caches the metadata for the choice interface shared by the structural element
 * entries of coupling port details. It defines no properties of its own, only names, a description
 * and the realized interface chain.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel.Design;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.Diagnostics.CodeAnalysis;
	
	public class ICouplingPortDetails_CouplingPortStructuralElementHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (null == _typeDescriptor)
				{
					// Here XsdName and QualifiedName are both the interface name itself, where
					// most helpers above use a shorter qualified name.
					_typeDescriptor = new TypeDescriptor(typeof(ICouplingPortDetails_CouplingPortStructuralElement));
					_typeDescriptor.XsdName = "ICouplingPortDetails_CouplingPortStructuralElement";
					_typeDescriptor.QualifiedName = "ICouplingPortDetails_CouplingPortStructuralElement";
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     CouplingPortFifo     CouplingPortScheduler     CouplingPortShaper";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The descriptor adds itself first. This works because the field is already
					// set, so the nested read returns without recursing.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortDetails_CouplingPortStructuralElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortStructuralElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				// Returns the cached instance, which is not rebuilt after the first read.
				return _typeDescriptor;
			}
		}
	}
}
