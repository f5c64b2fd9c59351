/*
 * Lazily builds and caches the descriptor for IIdsmTrafficLimitation, an IdsM instance filter with
 * two optional scalar settings: a byte threshold and the time interval it applies to. On the first
 * read the descriptor is created and stored, its realized interface descriptors are listed and the
 * two property descriptors are appended. Later reads return the stored instance. The type and both
 * of its properties carry the status "candidate".
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///This meta-class represents the configuration of a traffic limitation filter forI+ Security Events. This means that security events are dropped if theI+ size (in terms of bandwidth) of security events (of any type) processed withinI+ a configurable time window is greater than a configurable threshold.
	/// </summary>
	public class IIdsmTrafficLimitationHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (IIdsmTrafficLimitation));
					_typeDescriptor.XsdName = "IIdsmTrafficLimitation";
					_typeDescriptor.QualifiedName = "IdsmTrafficLimitation";
					_typeDescriptor.Description = "This meta-class represents the configuration of a traffic limitation filter for Security Events. This means that security events are dropped if the size (in terms of bandwidth) of security events (of any type) processed within a configurable time window is greater than a configurable threshold.";
					_typeDescriptor.IsInterface = true;
					// The other type descriptors in this group are "valid", but this one is
					// "candidate", in line with its two properties.
					_typeDescriptor.LifeCycleStatus = "candidate";
					// Reading TypeDescriptor inside its own getter returns the instance assigned
					// above, so the type lists itself first.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The first realized base is the abstract instance filter descriptor, which is
					// built here on first use if nothing has read it yet.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractSecurityIdsmInstanceFilterHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					{
						IPropertyDescriptor newPropDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						newPropDescr.Name = "MaxBytesInInterval";
						newPropDescr.XsdName = "MAX-BYTES-IN-INTERVAL";
						newPropDescr.QualifiedName = "IdsmTrafficLimitation.maxBytesInInterval";
						newPropDescr.Description = "This attribute configures the threshold for dropping security events if the size of all processed security events exceeds the threshold in the respective time interval. [LifeCycleStatus = CANDIDATE!!!]";
						// Neither property adds an entry to TypeDescriptors, unlike the reference
						// properties in the neighbouring helpers; only names, description, bounds
						// and status are set.
						newPropDescr.LowerMultiplicity = 0;
						// Bounds 0..1 make each setting optional and allow it at most once.
						newPropDescr.UpperMultiplicity = 1;
						newPropDescr.LifeCycleStatus = "candidate";
					}
					
					{
						IPropertyDescriptor newPropDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						newPropDescr.Name = "TimeInterval";
						newPropDescr.XsdName = "TIME-INTERVAL";
						newPropDescr.QualifiedName = "IdsmTrafficLimitation.timeInterval";
						newPropDescr.Description = "This attribute configures the length of the time interval in seconds for dropping security events if the size of all processed security events exceeds the configurable threshold within the respective time interval. [LifeCycleStatus = CANDIDATE!!!]";
						// The interval uses the same 0..1 bounds as the threshold, so either
						// setting can be present without the other.
						newPropDescr.LowerMultiplicity = 0;
						newPropDescr.UpperMultiplicity = 1;
						newPropDescr.LifeCycleStatus = "candidate";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
