/*
 * Builds, once and on demand, the metadata descriptor for the IIdsmRateLimitation interface. The
 * descriptor holds the type's names, description and life-cycle state, the interface descriptors
 * it realizes, and two required properties: a maximum event count and a time interval. Other
 * helpers in this namespace point at the result, as the ObjectRef helper does for its Dest
 * property, so the first read of any of them can cascade into building this one. The descriptor is
 * cached in a static field and returned on every later read.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel;

	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Human readable name: IdsmRateLimitation
	/// <para>
	/// Life-cycle state: candidate
	/// </para>
	/// Description: 
	/// <para>
	/// This meta-class represents the configuration of a rate limitation filter for
	/// security events. This means that security events are dropped if the number of
	/// events (of any type) processed within a configurable time window is greater
	/// than a configurable threshold.
	/// </para>
	/// </summary>
	public class IIdsmRateLimitationHelper
	{
		/// <summary>
		/// Null until TypeDescriptor is first read; after that it holds the one shared instance
		/// that later reads return.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before anything else is filled in because the
					// realized-interface list below reads TypeDescriptor again. That nested read
					// finds a non-null field and returns this same, partly built instance instead
					// of recursing without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIdsmRateLimitation));

					_typeDescriptor.XsdName = @"IIdsmRateLimitation";

					_typeDescriptor.QualifiedName = @"IdsmRateLimitation";

					_typeDescriptor.Description = @"This meta-class represents the configuration of a rate limitation filter for security events. This means that security events are dropped if the number of events (of any type) processed within a configurable time window is greater than a configurable threshold.";

					_typeDescriptor.IsInterface = true;

					_typeDescriptor.LifeCycleStatus = @"candidate";

					// Adds the descriptor to its own realized list through the re-entrant read
					// described above, then adds the chain of base interface descriptors. Each of
					// those getters may build its own descriptor on first use.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmRateLimitationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractSecurityIdsmInstanceFilterHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					{
						// Lower and upper multiplicity of 1 make this a required single value. No
						// TypeDescriptors are attached here, unlike the reference properties in
						// the sibling helpers.
						var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = @"MaxEventsInInterval";
						propertyDescriptor.XsdName = @"MAX-EVENTS-IN-INTERVAL";
						propertyDescriptor.QualifiedName = @"IdsmRateLimitation.maxEventsInInterval";
						propertyDescriptor.Description = @"This attribute configures the threshold for dropping security events if the number of all processed security events exceeds the threshold in the respective time interval. [LifeCycleStatus = CANDIDATE!!!]";
						propertyDescriptor.LowerMultiplicity = 1;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = @"candidate";
					}
					{
						// Same shape as MaxEventsInInterval: a required 1..1 plain value whose
						// description gives its unit as seconds.
						var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = @"TimeInterval";
						propertyDescriptor.XsdName = @"TIME-INTERVAL";
						propertyDescriptor.QualifiedName = @"IdsmRateLimitation.timeInterval";
						propertyDescriptor.Description = @"This attribute configures the length of the time interval in seconds for dropping security events if the number of all processed security events exceeds the configurable threshold within the respective time interval. [LifeCycleStatus = CANDIDATE!!!]";
						propertyDescriptor.LowerMultiplicity = 1;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = @"candidate";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
