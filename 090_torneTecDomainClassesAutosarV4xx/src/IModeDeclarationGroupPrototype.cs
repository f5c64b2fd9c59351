/*
 * Declares a prototype of a mode declaration group, typed through a get-only group reference and
 * carrying an optional calibration access setting.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IModeDeclarationGroupPrototype : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IAtpFeature, IAtpPrototype, IHasVariationPoint
    {
        SwCalibrationAccessEnum SwCalibrationAccess { get; set; }
        /// <summary>
        /// The enum cannot be null, so this flag records whether SwCalibrationAccess is set.
        /// </summary>
        bool HasSwCalibrationAccess { get; set; }


        IModeDeclarationGroupObjectRef TypeTref{ get;}

    }
}
