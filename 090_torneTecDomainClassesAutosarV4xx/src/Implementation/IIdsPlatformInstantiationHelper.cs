/*
 * Builds, once per process, the metadata descriptor for the IIdsPlatformInstantiation interface.
 * It records the interface's schema and qualified names, its life-cycle status, the interface
 * descriptors it realizes and three reference-valued properties. The descriptor is created on the
 * first read of TypeDescriptor, kept in a static field and returned unchanged on every later read.
 * Filling it reads other helpers' TypeDescriptor properties, so those descriptors are built on
 * demand in the order the Add calls run.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///This meta-class acts as an abstract base class for platform modules that implementI+ the intrusion detection system.
	/// </summary>
	public class IIdsPlatformInstantiationHelper
	{
		/// <summary>
		/// Stays null until the first read of TypeDescriptor; after that it holds the one shared
		/// descriptor that every later read returns.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The null check confines every step in this block to the first read; later reads
				// go straight to the return.
				if (_typeDescriptor == null)
				{
					// The field is assigned before any list is filled, so a nested read of
					// TypeDescriptor during the steps below sees a non-null field and gets this
					// partly built instance back instead of starting another build.
					_typeDescriptor = new TypeDescriptor(typeof (IIdsPlatformInstantiation));
					_typeDescriptor.XsdName = "IIdsPlatformInstantiation";
					_typeDescriptor.QualifiedName = "IdsPlatformInstantiation";
					_typeDescriptor.Description = "This meta-class acts as an abstract base class for platform modules that implement the intrusion detection system.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Because the field is already set, this recursive read returns the descriptor
					// under construction, so the type lists itself first among its realized
					// interfaces, ahead of the interfaces it builds on.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					{
						// Each braced block appends one property descriptor through AddNew and
						// then sets it; the braces only scope newPropDescr so the same name can be
						// reused in the next block.
						IPropertyDescriptor newPropDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						newPropDescr.Name = "IdsTimeBaseRefs";
						newPropDescr.XsdName = "IDS-TIME-BASE-REFS";
						newPropDescr.QualifiedName = "IdsPlatformInstantiation.idsTimeBase";
						newPropDescr.Description = "This reference identifies the applicable time base resource. [LifeCycleStatus = CANDIDATE!!!]";
						newPropDescr.TypeDescriptors.Add(ITimeBaseResourceObjectRefHelper.TypeDescriptor);
						newPropDescr.LowerMultiplicity = 0;
						// Lower bound 0 and upper bound int.MaxValue make this reference list
						// optional with no practical limit on its length.
						newPropDescr.UpperMultiplicity = int.MaxValue;
						newPropDescr.IsSplitable = true;
						// The Splitkey paired with IsSplitable names a single member path here,
						// while the TimeBases block below gives two comma-separated paths.
						newPropDescr.Splitkey = "idsTimeBase";
						newPropDescr.LifeCycleStatus = "candidate";
					}
					
					{
						IPropertyDescriptor newPropDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						newPropDescr.Name = "NetworkInterfaceRefs";
						newPropDescr.XsdName = "NETWORK-INTERFACE-REFS";
						newPropDescr.QualifiedName = "IdsPlatformInstantiation.networkInterface";
						newPropDescr.Description = "This association contains the network configuration that shall be applied to an instance of an IDS entity. [LifeCycleStatus = CANDIDATE!!!]";
						newPropDescr.TypeDescriptors.Add(IPlatformModuleEthernetEndpointConfigurationObjectRefHelper.TypeDescriptor);
						newPropDescr.LowerMultiplicity = 0;
						newPropDescr.UpperMultiplicity = int.MaxValue;
						// Unlike the two time-base properties, this one sets neither IsSplitable
						// nor Splitkey.
						newPropDescr.LifeCycleStatus = "candidate";
					}
					
					{
						IPropertyDescriptor newPropDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						newPropDescr.Name = "TimeBases";
						newPropDescr.XsdName = "TIME-BASES";
						newPropDescr.QualifiedName = "IdsPlatformInstantiation.timeBase";
						newPropDescr.Description = "This reference identifies the applicable time base resource. This property was modified due to atpVariation (DirectedAssociationPattern). [LifeCycleStatus = REMOVED!!!]";
						newPropDescr.TypeDescriptors.Add(ITimeBaseResourceRefConditionalHelper.TypeDescriptor);
						newPropDescr.LowerMultiplicity = 0;
						newPropDescr.UpperMultiplicity = int.MaxValue;
						newPropDescr.IsSplitable = true;
						newPropDescr.Splitkey = "timeBase.timeBaseResource, timeBase.variationPoint.shortLabel";
						// This is the only property in the type with a LatestBindingTime, and its
						// status "removed" matches the marker at the end of its Description.
						newPropDescr.LatestBindingTime = "systemDesignTime";
						newPropDescr.LifeCycleStatus = "removed";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
