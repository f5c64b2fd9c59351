/*
 * Describes the object-reference type that points at ArtifactChecksum, built lazily and cached in
 * a static field. Its single property, Dest, takes IArtifactChecksumHelper's descriptor as its
 * element type. This descriptor in turn serves as the element type of ArtifactChecksumRefs in the
 * crypto provider mapping helper.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Represents the helper instance for <see cref="IArtifactChecksumObjectRef" />.
	/// </summary>
	public class IArtifactChecksumObjectRefHelper
	{
		/// <summary>
		/// TypeDescriptor for <see cref="IArtifactChecksumObjectRef" />.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the <see cref="ITypeDescriptor" /> for <see cref="IArtifactChecksumObjectRef" />.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					// Assigned before filling so that the self-reference below returns this
					// instance rather than recursing.
					_typeDescriptor = new TypeDescriptor(typeof(IArtifactChecksumObjectRef));
					_typeDescriptor.XsdName = "IArtifactChecksumObjectRef";
					_typeDescriptor.QualifiedName = "ArtifactChecksumRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     ArtifactChecksum";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "Dest";
					propertyDescriptor.XsdName = "DEST";
					propertyDescriptor.Description = "Attribute DEST.";
					// Reading IArtifactChecksumHelper.TypeDescriptor here builds that descriptor
					// on first use if its field is still null.
					propertyDescriptor.TypeDescriptors.Add(IArtifactChecksumHelper.TypeDescriptor);
					// Lower and upper bounds of 1 make Dest required exactly once, unlike the
					// properties in the other descriptors here, all of which have a lower bound of
					// 0.
					propertyDescriptor.LowerMultiplicity = 1;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				// Returns the same instance on every read after the first.
				return _typeDescriptor;
			}
		}
	}
}
