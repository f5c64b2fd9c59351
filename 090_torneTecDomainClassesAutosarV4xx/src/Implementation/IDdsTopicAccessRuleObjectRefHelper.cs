/*
 * Builds one metadata descriptor for the IDdsTopicAccessRuleObjectRef reference interface the
 * first time it is asked for, then caches it. It sets the naming and status strings, links the
 * descriptors of the interfaces it realizes, and adds one property, DEST. Other helpers are
 * reached only through their own TypeDescriptor getters, so building this one can start theirs.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	
	
	/// <summary>
	/// Interface for object reference. Valid target types are:     DdsTopicAccessRule
	/// </summary>
	public class IDdsTopicAccessRuleObjectRefHelper
	{
		/// <summary>
		/// Cached descriptor. It stays null until the first read of TypeDescriptor and is assigned
		/// only inside that getter.
		/// </summary>
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Gets the type descriptor for torneTec.DomainClasses.Autosar.V4xx.IDdsTopicAccessRuleObjectRef.
		/// </summary>
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor localTypeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IDdsTopicAccessRuleObjectRef));
					// The descriptor is cached before it is filled in. That way the self-lookup
					// below, and any helper that refers back here, gets this same half-built
					// instance instead of starting construction again without end.
					_typeDescriptor = localTypeDescriptor;
					localTypeDescriptor.XsdName = "IDdsTopicAccessRuleObjectRef";
					localTypeDescriptor.QualifiedName = "DdsTopicAccessRuleRef";
					localTypeDescriptor.Description = "Interface for object reference. Valid target types are:     DdsTopicAccessRule";
					localTypeDescriptor.IsInterface = true;
					localTypeDescriptor.LifeCycleStatus = "valid";
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsTopicAccessRuleObjectRefHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result_Property = localTypeDescriptor.PropertyDescriptors.AddNew();
					result_Property.Name = "Dest";
					result_Property.XsdName = "DEST";
					result_Property.Description = "Attribute DEST.";
					// DEST must hold exactly one value (1..1), and its only allowed target type is
					// the DdsTopicAccessRule descriptor.
					result_Property.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsTopicAccessRuleHelper.TypeDescriptor);
					result_Property.LowerMultiplicity = 1;
					result_Property.UpperMultiplicity = 1;
					result_Property.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
