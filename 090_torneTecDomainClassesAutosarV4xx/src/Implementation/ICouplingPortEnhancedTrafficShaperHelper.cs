/*
 * Lazily builds and caches the metadata for the enhanced traffic shaper interface. The type and
 * both of its properties carry lifecycle status candidate. The first read of TypeDescriptor
 * assigns the static field and then fills it; the same instance is returned on every later read.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel.Design;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.Diagnostics.CodeAnalysis;
	
	public class ICouplingPortEnhancedTrafficShaperHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only the first read enters here. The assignment on the next line comes before
				// the self-reference in the realized list, so that nested read returns the new
				// object instead of recursing.
				if (null == _typeDescriptor)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ICouplingPortEnhancedTrafficShaper));
					_typeDescriptor.XsdName = "ICouplingPortEnhancedTrafficShaper";
					_typeDescriptor.QualifiedName = "CouplingPortEnhancedTrafficShaper";
					_typeDescriptor.Description = "Defines a scheduler used for enhanced traffic shaping (e.g. weighted round robin).";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "candidate";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortEnhancedTrafficShaperHelper.TypeDescriptor);
					// It shares the abstract shaper base and the identifiable and referrable chain
					// with the credit based shaper descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortAbstractShaperHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Two optional single properties give the available bandwidth, one as a
					// percentage and one as a weight value. Neither has a type descriptor
					// attached.
					IPropertyDescriptor iEtsAvailableBandwidthInPercent = _typeDescriptor.PropertyDescriptors.AddNew();
					iEtsAvailableBandwidthInPercent.Name = "EtsAvailableBandwidthInPercent";
					iEtsAvailableBandwidthInPercent.XsdName = "ETS-AVAILABLE-BANDWIDTH-IN-PERCENT";
					iEtsAvailableBandwidthInPercent.QualifiedName = "CouplingPortEnhancedTrafficShaper.etsAvailableBandwidthInPercent";
					// The candidate marker in the text duplicates the LifeCycleStatus set below
					// and is not tied to it in code.
					iEtsAvailableBandwidthInPercent.Description = "Defines the available bandwidth in percent of an enhanced transmission selection algorithm (ETS). [LifeCycleStatus = CANDIDATE!!!]";
					iEtsAvailableBandwidthInPercent.LowerMultiplicity = 0;
					iEtsAvailableBandwidthInPercent.UpperMultiplicity = 1;
					iEtsAvailableBandwidthInPercent.LifeCycleStatus = "candidate";
					IPropertyDescriptor iEtsAvailableBandwidthInWeightValue = _typeDescriptor.PropertyDescriptors.AddNew();
					iEtsAvailableBandwidthInWeightValue.Name = "EtsAvailableBandwidthInWeightValue";
					iEtsAvailableBandwidthInWeightValue.XsdName = "ETS-AVAILABLE-BANDWIDTH-IN-WEIGHT-VALUE";
					iEtsAvailableBandwidthInWeightValue.QualifiedName = "CouplingPortEnhancedTrafficShaper.etsAvailableBandwidthInWeightValue";
					iEtsAvailableBandwidthInWeightValue.Description = "Defines the available bandwidth as weight value of an enhanced transmission selection algorithm (ETS). [LifeCycleStatus = CANDIDATE!!!]";
					iEtsAvailableBandwidthInWeightValue.LowerMultiplicity = 0;
					iEtsAvailableBandwidthInWeightValue.UpperMultiplicity = 1;
					iEtsAvailableBandwidthInWeightValue.LifeCycleStatus = "candidate";
				}
				// Returns the cached descriptor shared by every caller.
				return _typeDescriptor;
			}
		}
	}
}
