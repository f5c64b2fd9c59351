/*
 * Describes a packageable module implementation, linking it to its internal behavior,
 * configuration values and module definitions through get-only reference objects and collections.
 * Within this interface, only the release version string and the vendor API infix can be assigned.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswImplementation : 
        IAutosarObject, IImplementation, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
        		{
							string ArReleaseVersion
			{
				get;
				set;
			}
			
				IBswInternalBehaviorObjectRef BehaviorRef
			{
				get;
			}
					IBswDebugInfoCollection DebugInfos
			{
				get;
			}
					IEcucModuleConfigurationValuesObjectRefCollection PreconfiguredConfigurationRefs
			{
				get;
			}
					IEcucModuleConfigurationValuesObjectRefCollection RecommendedConfigurationRefs
			{
				get;
			}
					IIdentifier VendorApiInfix
			{
				get;
				set;
			}
			
				IEcucModuleDefObjectRefCollection VendorSpecificModuleDefRefs
			{
				get;
			}
					/// <summary>
					/// Creates the infix object as an alternative to assigning VendorApiInfix; the
					/// interface alone does not show whether the result is also stored there.
					/// </summary>
					IIdentifier CreateVendorApiInfix();
		}
}
