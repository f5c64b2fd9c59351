/*
 * Lazily builds the shared type descriptor for the IPhmHealthChannelStatusObjectRef reference
 * type, whose single Dest property targets the IPhmHealthChannelStatus descriptor. The first read
 * of TypeDescriptor builds and caches it. That read also makes IPhmHealthChannelStatusHelper build
 * its own descriptor if it has not done so yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <para>This is the public helper class of the Autosar IPhmHealthChannelStatusObjectRef interface.
    /// <para>
    /// <para>
    ///	<para>Description:</para>
    ///	<para>Interface for object reference.  Valid target types are:      PhmHealthChannelStatus<para>
    /// </para>
    /// </summary>
	public class IPhmHealthChannelStatusObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IPhmHealthChannelStatusObjectRef));
					_typeDescriptor.XsdName = "IPhmHealthChannelStatusObjectRef";
					// The qualified name ends in Ref, while the XSD name above ends in ObjectRef.
					_typeDescriptor.QualifiedName = "PhmHealthChannelStatusRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     PhmHealthChannelStatus";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor property;
					//dest
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "Dest";
					property.XsdName = "DEST";
					property.Description = "Attribute DEST.";
					// The allowed target type of Dest comes from the status helper, so that
					// descriptor is created here if it is still null.
					property.TypeDescriptors.Add(IPhmHealthChannelStatusHelper.TypeDescriptor);
					// Multiplicity 1..1 means a reference holds exactly one destination.
					property.LowerMultiplicity = 1;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
