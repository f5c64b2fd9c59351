using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Definition of IVfbTiming
    /// This describes the VfbTiming exposed by one TimingDescriptionEvent. This metaclass is aggregated in the <see cref="IVfbTiming"/> or
    /// <see cref="ISwcModeManagerErrorEvent"/>. The type of the offset time value Timings is relative.
    /// Note - Offset Time Value: Probability, that the stimulus event occurs at timeValue.
    /// 
    /// Base Type: <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>
    /// </summary>
    public interface IVfbTiming : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpBlueprint, IPackageableElement, ICollectableElement, IHasVariationPoint, ITimingExtension, GalroDorElement, IAtpBlueprintable, GalroDorPackage_Element
    {
        /// <summary>
        /// Auto role property.
        /// <para>
        /// atpUriDef
        /// </para>
        /// </summary>
        ISwComponentTypeObjectRef ComponentRef { get; }

    } 
}
