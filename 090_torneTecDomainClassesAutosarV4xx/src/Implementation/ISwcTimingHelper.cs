/*
 * Lazily builds and caches the descriptor for ISwcTiming. It records a long chain of realized
 * interfaces and two reference properties: an optional behavior reference, and a component
 * reference marked removed. The descriptor is stored in the field before it is filled, so
 * self-references and nested reads during the build get the unfinished object rather than a new
 * one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	using System.Linq;
	using System.ComponentModel;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
	public class ISwcTimingHelper {

		/// <summary>
		/// Null until the first read of TypeDescriptor; after that it holds the single shared
		/// descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>Gets the type descriptor.</summary>
		/// <value>The type descriptor.</value>
		public static ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null) {

					// Create the TypeDescriptor
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwcTiming));

					_typeDescriptor.XsdName = "ISwcTiming";
					_typeDescriptor.QualifiedName = "SwcTiming";
					_typeDescriptor.Description = "The SwcTiming is used to describe the timing of an atomic software component. TimingDescriptions aggregated by SwcTiming are restricted to event chains referring to events which are derived from the classes TDEventVfb and TDEventSwcInternalBehavior.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Lists itself first by reading its own getter, which returns the
					// already-assigned field.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcTimingHelper.TypeDescriptor);
					// The remaining eleven realized interfaces are added in this order. Reading
					// each helper's getter may build that helper's descriptor on the spot.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingExtensionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
							
					// Create the PropertyDescriptor "ISwcTiming.behavior".
					IPropertyDescriptor prop_ISwcTiming_Behavior = _typeDescriptor.PropertyDescriptors.AddNew();
					// The behavior reference is optional and single-valued. Its value type is the
					// internal behavior object reference.
					prop_ISwcTiming_Behavior.Name = "BehaviorRef";
					prop_ISwcTiming_Behavior.XsdName = "BEHAVIOR-REF";
					prop_ISwcTiming_Behavior.QualifiedName = "SwcTiming.behavior";
					prop_ISwcTiming_Behavior.Description = "This defines the scope of a SwcTiming. All corresponding timing descriptions and constraints shall be defined within this scope. Note! The reason for the cardinality of 0..1 is to ensure backward compatibility.";
					prop_ISwcTiming_Behavior.TypeDescriptors.Add(ISwcInternalBehaviorObjectRefHelper.TypeDescriptor);
					// A lower bound of 0 matches the description's note that 0..1 is kept for
					// backward compatibility.
					prop_ISwcTiming_Behavior.LowerMultiplicity = 0;
					prop_ISwcTiming_Behavior.UpperMultiplicity = 1;
					prop_ISwcTiming_Behavior.LifeCycleStatus = "valid";
	
					// Create the PropertyDescriptor "ISwcTiming.component".
					IPropertyDescriptor prop_ISwcTiming_Component = _typeDescriptor.PropertyDescriptors.AddNew();
					// The component reference stays described so that it can still be recognised
					// by its XSD tag, but its lifecycle is set to removed.
					prop_ISwcTiming_Component.Name = "ComponentRef";
					prop_ISwcTiming_Component.XsdName = "COMPONENT-REF";
					prop_ISwcTiming_Component.QualifiedName = "SwcTiming.component";
					prop_ISwcTiming_Component.Description = "Removed. This association between SwcTiming and SwComponentType shall not be used to specify the scope of the SwcTiming. It is mandatory to use the association between SwcTiming and SwcInternalBehavior instead. [LifeCycleStatus = REMOVED!!!]";
					prop_ISwcTiming_Component.TypeDescriptors.Add(ISwComponentTypeObjectRefHelper.TypeDescriptor);
					// Optional and single-valued (bounds 0 to 1), like the behavior reference.
					prop_ISwcTiming_Component.LowerMultiplicity = 0;
					prop_ISwcTiming_Component.UpperMultiplicity = 1;
					prop_ISwcTiming_Component.LifeCycleStatus = "removed";
	
				}
				// Returns the cached descriptor built on the first read.
				return _typeDescriptor;
			}
		}
	}
}
