/*
 * Lazily builds and caches the descriptor for IIdsmRateLimitationObjectRef, the reference type
 * whose only property, Dest, points at IIdsmRateLimitation. Reading it also forces
 * IIdsmRateLimitationHelper.TypeDescriptor to be built, because that descriptor is added to Dest's
 * type list.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.ComponentModel;

	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Human readable name: IdsmRateLimitationRef
	/// <para>
	/// Life-cycle state: valid
	/// </para>
	/// Description: 
	/// <para>
	/// Interface for object reference.
	/// Valid target types are:
	///     IdsmRateLimitation
	/// </para>
	/// </summary>
	public class IIdsmRateLimitationObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before the realized-interface list is filled, so the self-read just
					// below returns this instance rather than recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIdsmRateLimitationObjectRef));

					_typeDescriptor.XsdName = @"IIdsmRateLimitationObjectRef";

					_typeDescriptor.QualifiedName = @"IdsmRateLimitationRef";

					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     IdsmRateLimitation";

					_typeDescriptor.IsInterface = true;

					_typeDescriptor.LifeCycleStatus = @"valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmRateLimitationObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					{
						var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = @"Dest";
						propertyDescriptor.XsdName = @"DEST";
						propertyDescriptor.Description = @"Attribute DEST.";
						// Linking to the target type's descriptor ties this reference to
						// IdsmRateLimitation. The 1..1 multiplicity gives every reference exactly
						// one destination.
						propertyDescriptor.TypeDescriptors.Add(IIdsmRateLimitationHelper.TypeDescriptor);
						propertyDescriptor.LowerMultiplicity = 1;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = @"valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
