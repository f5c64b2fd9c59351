/*
 * Builds, on its first read, a cached metadata description of the CAN frame interface. It sets the
 * names, description, the recommended package "Frames" and the life-cycle status. It then links
 * eleven realized-interface descriptors: itself, followed by the chain of frame, packageable,
 * identifiable, referrable and base-object descriptors. It adds no property descriptors of its
 * own.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ICanFrameHelper
	{
		#region TypeDescriptor
		
		private static ITypeDescriptor _typeDescriptor;
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigning the field first lets the self-reference below return this object
					// instead of recursing.
					_typeDescriptor = new TypeDescriptor(typeof(ICanFrame));
					_typeDescriptor.XsdName = "ICanFrame";
					_typeDescriptor.QualifiedName = "CanFrame";
					_typeDescriptor.Description = @"CAN specific Frame element. This element shall also be used for TTCan.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.RecommendedPackage = "Frames";
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// Each helper read in this list builds that helper's descriptor if needed, so
					// the first read here can build up to ten other descriptors in the order
					// listed.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFrameHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
		#endregion TypeDescriptor
		#region Property getters and setters
		#endregion Property getters and setters
	}
}
