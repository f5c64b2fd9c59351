/*
 * A restriction with severity that targets an SdgClass through the read-only SdgClassRef. It
 * inherits the spec-element and data-format scoping members.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ISdgTailoring : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ISpecElementReference, ISpecElementScope, IRestrictionWithSeverity, IDataFormatElementReference, IDataFormatElementScope
    {
        ISdgClassObjectRef SdgClassRef
        {
            get;
        }

    }
}
