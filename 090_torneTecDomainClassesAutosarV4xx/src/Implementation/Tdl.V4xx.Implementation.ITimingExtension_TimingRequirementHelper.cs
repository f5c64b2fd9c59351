/*
 * Lazily builds and caches the descriptor for ITimingExtension_TimingRequirement, the choice
 * interface for the 12 constraint types allowed as timing requirements. Its content matches the
 * guarantee choice descriptor except for the described type and its names: nine realized
 * interfaces, starting with itself, then ITimingConstraint and ITraceable. It adds no property
 * descriptors. The first read builds it and later reads return the cache.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar;
using AutosarBase = torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary/>
	public class ITimingExtension_TimingRequirementHelper
	{	
		#region Implementation

		/// <summary>
		/// Null until the first read and never reset here.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		/// <summary/>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Diagnostics.DebuggerStepThrough]
			get
			{

				if (_typeDescriptor == null)
				{
					// The field is set first, so the recursive read below returns this same
					// instance.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITimingExtension_TimingRequirement));
					_typeDescriptor.XsdName = "ITimingExtension_TimingRequirement";
					_typeDescriptor.QualifiedName = "ITimingExtension_TimingRequirement";
					// The list matches the guarantee choice and the TimingRequirements element
					// types of ITimingExtension, in the same order.
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     AgeConstraint     ArbitraryEventTriggering     BurstPatternEventTriggering     ConcretePatternEventTriggering     ExecutionOrderConstraint     ExecutionTimeConstraint     LatencyTimingConstraint     OffsetTimingConstraint     PeriodicEventTriggering     SporadicEventTriggering     SynchronizationPointConstraint     SynchronizationTimingConstraint";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// Adds itself as its first realized interface through the already-assigned
					// field.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConstraintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
				}

				// Returns the shared cached descriptor on every call.
				return _typeDescriptor;
			}
		}

		#endregion Implementation
	} // ITimingExtension_TimingRequirementHelper
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
