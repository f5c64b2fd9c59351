using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    ///  Concretization of a FMI profile for a protected method.
    /// </summary>
    public partial interface IEnd2EndMethodProtectionProps : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable
    , IMultilanguageReferrable

    {
        /// <summary>
        /// Accessor for attribute 'DataIds' of object class 'FMIMethodProtectionProps'
        /// </summary>
        System.Collections.Generic.IList<System.String> DataIds
        {
            // The list is exposed read-only; callers add or remove data ids through the returned
            // list rather than replacing it.
            get;
        }
        /// <summary>
        /// Accessor for attribute 'DataLength' of object class 'FMIMethodProtectionProps'
        /// </summary>
        System.String DataLength
        {
            // Kept as text, so no numeric range is checked when it is set.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'DataUpdatePeriod' of object class 'FMIMethodProtectionProps'
        /// </summary>
        double DataUpdatePeriod
        {
            // Only meaningful while HasDataUpdatePeriod is true; a double cannot express "unset"
            // on its own.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'DataUpdatePeriod' of object class 'FMIMethodProtectionProps'
        /// </summary>
        bool HasDataUpdatePeriod
        {
            // Tells whether DataUpdatePeriod carries a value; reading DataUpdatePeriod while this
            // is false does not mean the period is zero.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'E2EProfileConfigurationRef' of object class 'FMIMethodProtectionProps'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IE2EProfileConfigurationObjectRef E2EProfileConfigurationRef
        {
            // Has no setter; the reference object is owned by this element and its target is
            // changed through it.
            get;
        }
        /// <summary>
        /// Accessor for attribute 'MaxDataLength' of object class 'FMIMethodProtectionProps'
        /// </summary>
        System.String MaxDataLength
        {
            // Text like the other length attributes; nothing here checks that MinDataLength is
            // below MaxDataLength.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'MethodRef' of object class 'FMIMethodProtectionProps'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IServiceMethodDeploymentObjectRef MethodRef
        {
            // Has no setter; retarget through the returned reference object.
            get;
        }
        /// <summary>
        /// Accessor for attribute 'MinDataLength' of object class 'FMIMethodProtectionProps'
        /// </summary>
        System.String MinDataLength
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'SourceId' of object class 'FMIMethodProtectionProps'
        /// </summary>
        System.String SourceId
        {
            get;
            set;
        }

    }
}
