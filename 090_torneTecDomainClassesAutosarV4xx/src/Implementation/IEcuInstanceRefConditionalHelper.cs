/*
 * Lazily builds and caches the descriptor for IEcuInstanceRefConditional. This wrapper holds
 * exactly one EcuInstance reference and realizes the variation-point descriptor alongside the
 * AUTOSAR object descriptor. Building it reads IEcuInstanceObjectRefHelper.TypeDescriptor, which
 * builds that helper's descriptor too if it has not been built yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	
	/// <summary>
	/// Class that defines IEcuInstanceRefConditional and its properties.<br></br><br></br>
	/// This element was generated/modified due to an atpVariation stereotype.<br></br>
	/// </summary>
	public class IEcuInstanceRefConditionalHelper
	{
		/// <summary>
		/// Cached descriptor; null only before the first read.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Type descriptor for IEcuInstanceRefConditional.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor == null)) {
					// Assigned before the self-read below, which therefore returns this partially
					// built instance.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcuInstanceRefConditional));
					_typeDescriptor.XsdName = "IEcuInstanceRefConditional";
					_typeDescriptor.QualifiedName = "EcuInstanceRefConditional";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor ecuInstanceRefDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					ecuInstanceRefDescriptor.Name = "EcuInstanceRef";
					ecuInstanceRefDescriptor.XsdName = "ECU-INSTANCE-REF";
					ecuInstanceRefDescriptor.QualifiedName = "EcuInstance";
					// The property is typed by the object-reference descriptor, not by the
					// EcuInstance descriptor itself, so its value is a reference whose Dest points
					// at the instance.
					ecuInstanceRefDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcuInstanceObjectRefHelper.TypeDescriptor);
					ecuInstanceRefDescriptor.LowerMultiplicity = new System.Nullable<int>(1);
					ecuInstanceRefDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					// Flagged as an identity contributor. With the 1..1 bounds above, that
					// identifying value is required in every entry.
					ecuInstanceRefDescriptor.IsIdentityContributor = new System.Nullable<bool>(true);
					ecuInstanceRefDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
