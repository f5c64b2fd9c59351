using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    ///   Reference to an identifiable element within an AUTOSAR package of which the type is constrained by a meta-class given by the attribute type
    /// </summary>
    public interface GalroDorPackageObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {

        /// <summary>
        /// Property ArPackageSubtype (AR:ARPACKAGE) 
        /// </summary>
        ArPackageSubtypesEnum Dest {
            // Dest holds the referenced kind as an ArPackageSubtypesEnum value, separate from the
            // resolved Target.
            get;
            set;
        }

        /// <summary>
        /// Find a referenced AUTOSAR object for 'Dest' attribute.
        /// </summary>
        GalroDorPackage Target {
            // Target is the resolved package for this reference, and setting it is the way to
            // point the reference at a package.
            get;
            set;
        }

    }
}
