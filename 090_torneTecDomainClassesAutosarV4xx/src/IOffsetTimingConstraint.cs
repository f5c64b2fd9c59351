/*
 * Declares a timing constraint with a maximum and a minimum multidimensional time, plus references
 * to a source and a target timing description event.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.AtpVariation)]
    public interface IOffsetTimingConstraint : ITimingConstraint, IHasVariationPoint, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement
    {
		[UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		IMultidimensionalTime Maximum {get; set;}
		/// <summary>
		/// Each bound has a Create method beside its settable property. Nothing declared here
		/// requires Minimum to be smaller than Maximum.
		/// </summary>
		IMultidimensionalTime CreateMaximum();
		[UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		IMultidimensionalTime Minimum {get; set;}
		IMultidimensionalTime CreateMinimum();

		ITimingDescriptionEventObjectRef SourceRef {get; }
		ITimingDescriptionEventObjectRef TargetRef {get; }

    }
}
