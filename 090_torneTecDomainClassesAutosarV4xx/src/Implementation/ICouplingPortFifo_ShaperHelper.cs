/*
 * Lazily builds and caches the metadata for the choice interface used by the shaper entries of a
 * coupling port FIFO. It carries names, a description and realized interfaces but no property
 * descriptors.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel.Design;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.Diagnostics.CodeAnalysis;
	
	public class ICouplingPortFifo_ShaperHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (null == _typeDescriptor)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ICouplingPortFifo_Shaper));
					_typeDescriptor.XsdName = "ICouplingPortFifo_Shaper";
					_typeDescriptor.QualifiedName = "ICouplingPortFifo_Shaper";
					// The description names the three shaper kinds the choice accepts. Two of
					// them, the credit based and enhanced traffic shapers, are described by the
					// helpers above.
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     CouplingPortAsynchronousTrafficShaper     CouplingPortCreditBasedShaper     CouplingPortEnhancedTrafficShaper";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The self-reference resolves to the instance already stored in the field, so
					// no recursion occurs.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortFifo_ShaperHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortAbstractShaperHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
