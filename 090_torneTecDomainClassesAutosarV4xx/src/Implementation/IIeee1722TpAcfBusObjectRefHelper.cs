/*
 * Builds, on first request, a metadata descriptor for the IIeee1722TpAcfBusObjectRef reference
 * interface and caches it in a static field. The descriptor holds the interface's schema and
 * qualified names, its description and lifecycle status, the interface descriptors it realizes,
 * and one required property, Dest. The descriptor object is stored before it is filled, so its own
 * lookup of this class's TypeDescriptor gets that same object back.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IIeee1722TpAcfBusObjectRefHelper
	{
		/// <summary>
		/// Null until TypeDescriptor is first read; from then on, reads return the object it holds.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field must be set before any RealizedInterfaceDescriptors call, because
					// the next Add reads TypeDescriptor again and would re-enter this branch
					// endlessly while the field is null.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIeee1722TpAcfBusObjectRef));
					_typeDescriptor.XsdName = @"IIeee1722TpAcfBusObjectRef";
					_typeDescriptor.QualifiedName = @"Ieee1722TpAcfBusRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     Ieee1722TpAcfCan     Ieee1722TpAcfLin";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAcfBusObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Dest is mandatory and single (1..1), and its two type descriptors name the
					// target kinds it may point to.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"Dest";
					pd.XsdName = @"DEST";
					pd.Description = @"Attribute DEST.";
					pd.TypeDescriptors.Add(IIeee1722TpAcfCanHelper.TypeDescriptor);
					pd.TypeDescriptors.Add(IIeee1722TpAcfLinHelper.TypeDescriptor);
					pd.LowerMultiplicity = 1;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
