/*
 * Produces the cached descriptor for IIeee1722TpAcfBusPartObjectRef, the reference counterpart of
 * the bus part interface. It follows the same steps as the bus reference descriptor: store the new
 * object, describe it, add four realized interfaces (the first being itself), then define one
 * required Dest property. Dest accepts the CAN part and LIN part descriptors as targets.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IIeee1722TpAcfBusPartObjectRefHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Storing the descriptor here, before anything else runs, is what lets the
					// self-lookup below return instead of looping.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIeee1722TpAcfBusPartObjectRef));
					_typeDescriptor.XsdName = @"IIeee1722TpAcfBusPartObjectRef";
					_typeDescriptor.QualifiedName = @"Ieee1722TpAcfBusPartRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     Ieee1722TpAcfCanPart     Ieee1722TpAcfLinPart";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAcfBusPartObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// With multiplicity 1..1, a reference carries exactly one Dest, and it may
					// resolve to either of the two part types added next.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"Dest";
					pd.XsdName = @"DEST";
					pd.Description = @"Attribute DEST.";
					pd.TypeDescriptors.Add(IIeee1722TpAcfCanPartHelper.TypeDescriptor);
					pd.TypeDescriptors.Add(IIeee1722TpAcfLinPartHelper.TypeDescriptor);
					pd.LowerMultiplicity = 1;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
