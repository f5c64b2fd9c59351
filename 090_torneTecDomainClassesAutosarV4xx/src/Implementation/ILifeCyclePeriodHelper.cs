/*
 * Lazily builds and caches the metadata for LifeCyclePeriod, the type that LifeCycleInfo and
 * LifeCycleInfoSet both use for the start and end of a period. It realizes its own descriptor and
 * the AutosarObject descriptor. It declares three optional single properties: Date,
 * ArReleaseVersion and ProductRelease.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// Helper class for interface type LifeCyclePeriod.
    /// </summary>
    public class ILifeCyclePeriodHelper {
        /// <summary>
        /// the type descriptor of this interface
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Returns the TypeDescriptor for interface LifeCyclePeriod
        /// </summary>
        /// <value>
        /// type descriptor of  LifeCyclePeriod
        /// </value>
        public static ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor == null) {
                    // The first read of either the LifeCycleInfo or the LifeCycleInfoSet
                    // descriptor reaches this line; from here only IAutosarObjectHelper is called.
                    _typeDescriptor = new TypeDescriptor(typeof(ILifeCyclePeriod));
                    _typeDescriptor.XsdName = @"ILifeCyclePeriod";
                    _typeDescriptor.QualifiedName = @"LifeCyclePeriod";
                    _typeDescriptor.Description = @"This meta class represents the ability to specify a point of time within a specified period, e.g. the starting or end point, in which a specific life cycle state is valid/applies to.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field already holds the new descriptor, so this self-read returns it
                    // instead of recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILifeCyclePeriodHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    #region property Date

                    // Unlike the reference-typed properties in the other helpers, none of this
                    // type's three properties gets a type descriptor added. Their TypeDescriptors
                    // collections stay as AddNew returned them, and no further helper is built
                    // from here.
                    var LifeCyclePeriod_DATE = _typeDescriptor.PropertyDescriptors.AddNew();
                    LifeCyclePeriod_DATE.Name = @"Date";
                    LifeCyclePeriod_DATE.XsdName = @"DATE";
                    LifeCyclePeriod_DATE.QualifiedName = @"LifeCyclePeriod.date";
                    LifeCyclePeriod_DATE.Description = @"Date within period.";
                    // All three properties are 0..1, so a period may give a date, a release
                    // version, a product release, any mix of these or none; the getter does not
                    // demand any one of them.
                    LifeCyclePeriod_DATE.LowerMultiplicity = 0;
                    LifeCyclePeriod_DATE.UpperMultiplicity = 1;
                    LifeCyclePeriod_DATE.LifeCycleStatus = @"valid";
                    #endregion


                    #region property ArReleaseVersion

                    var LifeCyclePeriod_REF_AR_RELEASE_VERSION = _typeDescriptor.PropertyDescriptors.AddNew();
                    LifeCyclePeriod_REF_AR_RELEASE_VERSION.Name = @"ArReleaseVersion";
                    LifeCyclePeriod_REF_AR_RELEASE_VERSION.XsdName = @"AR-RELEASE-VERSION";
                    LifeCyclePeriod_REF_AR_RELEASE_VERSION.QualifiedName = @"LifeCyclePeriod.arReleaseVersion";
                    LifeCyclePeriod_REF_AR_RELEASE_VERSION.Description = @"Version of the AUTOSAR Release the element referred to is part of. The numbering contains three levels (major, minor, revision) which are defined by AUTOSAR.";
                    LifeCyclePeriod_REF_AR_RELEASE_VERSION.LowerMultiplicity = 0;
                    LifeCyclePeriod_REF_AR_RELEASE_VERSION.UpperMultiplicity = 1;
                    LifeCyclePeriod_REF_AR_RELEASE_VERSION.LifeCycleStatus = @"valid";
                    #endregion


                    #region property ProductRelease

                    var LifeCyclePeriod_PRODUCT_RELEASE = _typeDescriptor.PropertyDescriptors.AddNew();
                    LifeCyclePeriod_PRODUCT_RELEASE.Name = @"ProductRelease";
                    LifeCyclePeriod_PRODUCT_RELEASE.XsdName = @"PRODUCT-RELEASE";
                    LifeCyclePeriod_PRODUCT_RELEASE.QualifiedName = @"LifeCyclePeriod.productRelease";
                    LifeCyclePeriod_PRODUCT_RELEASE.Description = @"Version of the product within the period.";
                    LifeCyclePeriod_PRODUCT_RELEASE.LowerMultiplicity = 0;
                    LifeCyclePeriod_PRODUCT_RELEASE.UpperMultiplicity = 1;
                    LifeCyclePeriod_PRODUCT_RELEASE.LifeCycleStatus = @"valid";
                    #endregion


                }
                // LifeCycleInfo and LifeCycleInfoSet each read this getter for two properties, so
                // all four of those properties share the one instance returned here.
                return _typeDescriptor;
            }
        }
    }
}
