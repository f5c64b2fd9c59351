/*
 * Declares an OS module instantiation with an optional adapter launch behavior, an optional timer
 * granularity and a get-only resource group collection.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.ARPackageSplitable)]
    public interface IOsModuleInstantiation : IAdaptiveModuleInstantiation, IMachine_ModuleInstantiation
    {
	    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		OsArtiAdapterLaunchBehaviorEnum OsArtiAdapterLaunchBehavior {get; set;}
		/// <summary>
		/// Value-type settings cannot be null, so each one carries a Has flag to show whether it is
		/// set; the granularity below follows the same pattern.
		/// </summary>
		bool HasOsArtiAdapterLaunchBehavior {get; set;}
		IResourceGroupCollection ResourceGroups {get; }
		double SupportedTimerGranularity {get; set;}
		bool HasSupportedTimerGranularity {get; set;}

    }
}
