/*
 * Lazily builds and caches the descriptor for ITimingExtension_TimingGuarantee, the choice
 * interface whose description names the 12 constraint types allowed as timing guarantees. It
 * records names, description, flags and nine realized interface descriptors: itself,
 * ITimingConstraint, ITraceable and the identifiable and referrable chain. It adds no property
 * descriptors. The first read builds it and later reads return the cache.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar;
using AutosarBase = torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary/>
	public class ITimingExtension_TimingGuaranteeHelper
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
					// The field is set before any other getter runs, so the self reference below
					// returns this instance rather than recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITimingExtension_TimingGuarantee));
					_typeDescriptor.XsdName = "ITimingExtension_TimingGuarantee";
					_typeDescriptor.QualifiedName = "ITimingExtension_TimingGuarantee";
					// The 12 names match, in the same order, the types ITimingExtension adds to
					// its TimingGuarantees property.
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     AgeConstraint     ArbitraryEventTriggering     BurstPatternEventTriggering     ConcretePatternEventTriggering     ExecutionOrderConstraint     ExecutionTimeConstraint     LatencyTimingConstraint     OffsetTimingConstraint     PeriodicEventTriggering     SporadicEventTriggering     SynchronizationPointConstraint     SynchronizationTimingConstraint";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// Self reference, resolved by the already-set field, so this descriptor is its
					// own first realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// ITimingConstraint and ITraceable are added here but not in the timing
					// description choice descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConstraintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
				}

				return _typeDescriptor;
			}
		}

		#endregion Implementation
	} // ITimingExtension_TimingGuaranteeHelper
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
