/*
 * Builds the descriptor for the security event filter chain interface, on first read, and caches
 * it. The descriptor has candidate lifecycle status. Its realized-interface list starts with
 * itself and then walks the packageable, identifiable and referrable interfaces down to the basic
 * object and variation-point ones. It declares four optional properties, one for each filter kind,
 * and each one is typed by that filter's own helper descriptor. The first read here therefore also
 * builds those four helper descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class for the interface ISecurityEventFilterChain
	/// </summary>
	/// <remarks>This class provides all meta-data information for ISecurityEventFilterChain</remarks>
	public class ISecurityEventFilterChainHelper
	{
		#region Type descriptor
		/// <summary>
		/// Stays null until the first read of TypeDescriptor and is reused after that.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Returns the type descriptor of the interface ISecurityEventFilterChain.
		/// </summary>
		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before the realized interfaces and properties are added, so the
					// self-reference and any filter helper that reads this property again receive
					// this instance instead of looping.
					_typeDescriptor = new TypeDescriptor(typeof(ISecurityEventFilterChain));
					_typeDescriptor.XsdName = "ISecurityEventFilterChain"; 
					_typeDescriptor.QualifiedName = "SecurityEventFilterChain"; 
					// The filter order in this text (State, OneEveryN, Aggregation, Threshold) is
					// only metadata; nothing in this getter enforces it.
					_typeDescriptor.Description = @"This meta-class represents a configurable chain of filters used to qualify security events. The different filters of this filter chain are applied in the follow order: SecurityEventStateFilter, SecurityEventOneEveryNFilter, SecurityEventAggregationFilter, SecurityEventThresholdFilter."; 
					_typeDescriptor.IsInterface = true; 
					// Candidate status here matches the candidate status set on each of the four
					// properties below.
					_typeDescriptor.LifeCycleStatus = "candidate";
					// Re-enters the getter, which returns the already assigned field, so the chain
					// lists itself as a realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdraleZaElementHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor); 

					// Properties are added alphabetically (Aggregation, OneEveryN, State,
					// Threshold), not in the order the Description gives. Code that walks
					// PropertyDescriptors in order sees this alphabetical sequence.
					var aggregation = _typeDescriptor.PropertyDescriptors.AddNew();
					aggregation.Name = "Aggregation";
					aggregation.XsdName = "AGGREGATION";
					aggregation.QualifiedName = "SecurityEventFilterChain.aggregation";
					// The bracketed CANDIDATE note in the text repeats the LifeCycleStatus set
					// below; if one changes, the other has to be changed by hand.
					aggregation.Description = @"This aggregation represents the aggregation filter in the filter chain. [LifeCycleStatus = CANDIDATE!!!]";
					aggregation.TypeDescriptors.Add(ISecurityEventAggregationFilterHelper.TypeDescriptor);
					// Multiplicity 0..1 means the aggregation filter may be left out but can
					// appear at most once. The other three filters use the same bounds.
					aggregation.LowerMultiplicity = 0;
					aggregation.UpperMultiplicity = 1;
					aggregation.LifeCycleStatus = "candidate";

					var oneEveryN = _typeDescriptor.PropertyDescriptors.AddNew();
					oneEveryN.Name = "OneEveryN";
					oneEveryN.XsdName = "ONE-EVERY-N";
					oneEveryN.QualifiedName = "SecurityEventFilterChain.oneEveryN";
					oneEveryN.Description = @"This aggregation represents the sampling filter in the filter chain. [LifeCycleStatus = CANDIDATE!!!]";
					oneEveryN.TypeDescriptors.Add(ISecurityEventOneEveryNFilterHelper.TypeDescriptor);
					oneEveryN.LowerMultiplicity = 0;
					oneEveryN.UpperMultiplicity = 1;
					oneEveryN.LifeCycleStatus = "candidate";

					var state = _typeDescriptor.PropertyDescriptors.AddNew();
					state.Name = "State";
					state.XsdName = "STATE";
					state.QualifiedName = "SecurityEventFilterChain.state";
					state.Description = @"This aggregation represents the state filter in the event chain. [LifeCycleStatus = CANDIDATE!!!]";
					state.TypeDescriptors.Add(ISecurityEventStateFilterHelper.TypeDescriptor);
					state.LowerMultiplicity = 0;
					state.UpperMultiplicity = 1;
					state.LifeCycleStatus = "candidate";

					var threshold = _typeDescriptor.PropertyDescriptors.AddNew();
					threshold.Name = "Threshold";
					threshold.XsdName = "THRESHOLD";
					threshold.QualifiedName = "SecurityEventFilterChain.threshold";
					threshold.Description = @"This aggregation represents the threshold filter in the filter chain. [LifeCycleStatus = CANDIDATE!!!]";
					// Reading the threshold filter helper here is the last of the four nested
					// builds that the first read of this descriptor sets off.
					threshold.TypeDescriptors.Add(ISecurityEventThresholdFilterHelper.TypeDescriptor);
					threshold.LowerMultiplicity = 0;
					threshold.UpperMultiplicity = 1;
					threshold.LifeCycleStatus = "candidate";
				}
				return _typeDescriptor;
			}
		}
		#endregion
	}
}
