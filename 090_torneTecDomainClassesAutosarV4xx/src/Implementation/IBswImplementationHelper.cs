/*
 * Builds and caches the metadata descriptor for the IBswImplementation interface: its XSD and
 * qualified names, description, life-cycle status, the list of interface descriptors it realizes,
 * and one property descriptor for each of its seven properties. Everything happens inside the
 * static TypeDescriptor getter, which builds the object on first read and returns the same
 * instance afterwards. The descriptor links to other helpers' descriptors (behavior, debug info,
 * configuration and module-definition references, identifier), so reading this property can
 * trigger the first-time build of those descriptors too.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are:<br />
    ///     BswImplementation
    /// </summary>
    public class IBswImplementationHelper
    {
        /// <summary>
        /// Cached descriptor; stays null until the first read of TypeDescriptor and then holds the
        /// fully populated object for every later read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The type descriptor that describes the type IBswImplementation.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The build runs only while the field is null, so later reads skip straight to the
                // return without adding interfaces or properties a second time.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBswImplementation));
                    _typeDescriptor.XsdName = "IBswImplementation";
                    // QualifiedName drops the leading "I" that XsdName keeps; each property's
                    // QualifiedName below uses this value as its prefix, e.g.
                    // "BswImplementation.arReleaseVersion".
                    _typeDescriptor.QualifiedName = "BswImplementation";
                    _typeDescriptor.Description = "Contains the implementation specific information in addition to the generic specification (BswModuleDescription and BswBehavior). It is possible to have several different BswImplementations referring to the same BswBehavior.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The realized-interface list starts with the descriptor itself, followed by
                    // the more general interfaces in order, ending with the variation-point
                    // interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswImplementationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IImplementationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    {   // Adding a property
                        // Each braced block gives pdescr its own scope so the name can be reused;
                        // AddNew both creates the descriptor and appends it, so block order is the
                        // order of PropertyDescriptors.
                        IPropertyDescriptor pdescr = _typeDescriptor.PropertyDescriptors.AddNew();
                        pdescr.Name = "ArReleaseVersion";
                        pdescr.XsdName = "AR-RELEASE-VERSION";
                        pdescr.QualifiedName = "BswImplementation.arReleaseVersion";
                        pdescr.Description = "Version of the AUTOSAR Release on which this implementation is based. The numbering contains three levels (major, minor, revision) which are defined by AUTOSAR.";
                        // Multiplicity 0..1 makes this an optional single value; unlike every
                        // other property here, no type descriptor is attached to it.
                        pdescr.LowerMultiplicity = 0;
                        pdescr.UpperMultiplicity = 1;
                        pdescr.LifeCycleStatus = "valid";
                    }

                    {   // Adding a property
                        IPropertyDescriptor pdescr = _typeDescriptor.PropertyDescriptors.AddNew();
                        pdescr.Name = "BehaviorRef";
                        pdescr.XsdName = "BEHAVIOR-REF";
                        pdescr.QualifiedName = "BswImplementation.behavior";
                        pdescr.Description = "The behavior of this implementation.\r\nThis relation is made as an association because\r\n* it follows the pattern of the SWCT\r\n* since ARElement cannot be split, but we want supply the implementation later, the BswImplementation is not aggregated in BswBehavior";
                        // The behavior is typed by the object-reference descriptor for the
                        // internal behavior, so the property holds a reference rather than the
                        // behavior itself.
                        pdescr.TypeDescriptors.Add(IBswInternalBehaviorObjectRefHelper.TypeDescriptor);
                        pdescr.LowerMultiplicity = 0;
                        pdescr.UpperMultiplicity = 1;
                        pdescr.LifeCycleStatus = "valid";
                    }

                    {   // Adding a property
                        IPropertyDescriptor pdescr = _typeDescriptor.PropertyDescriptors.AddNew();
                        pdescr.Name = "DebugInfos";
                        pdescr.XsdName = "DEBUG-INFOS";
                        pdescr.QualifiedName = "BswImplementation.debugInfo";
                        pdescr.Description = "Collects the debug info for this implementation.\r\nThe upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1. [LifeCycleStatus = REMOVED!!!]";
                        pdescr.TypeDescriptors.Add(IBswDebugInfoHelper.TypeDescriptor);
                        pdescr.LowerMultiplicity = 0;
                        // 2147483647 is int.MaxValue; together with a lower bound of 0 it marks a
                        // list with no practical upper count, matching the "*" named in the
                        // description.
                        pdescr.UpperMultiplicity = 2147483647;
                        pdescr.IsSplitable = true;
                        // The split key names two paths separated by a comma: the debug info's
                        // short name and its variation point's short label.
                        pdescr.Splitkey = "debugInfo.shortName, debugInfo.variationPoint.shortLabel";
                        pdescr.LatestBindingTime = "preCompileTime";
                        // Although its status is "removed", the property is still added, so anyone
                        // reading PropertyDescriptors sees it and has to check LifeCycleStatus.
                        pdescr.LifeCycleStatus = "removed";
                    }

                    {   // Adding a property
                        IPropertyDescriptor pdescr = _typeDescriptor.PropertyDescriptors.AddNew();
                        pdescr.Name = "PreconfiguredConfigurationRefs";
                        pdescr.XsdName = "PRECONFIGURED-CONFIGURATION-REFS";
                        pdescr.QualifiedName = "BswImplementation.preconfiguredConfiguration";
                        pdescr.Description = "Reference to the set of preconfigured (i.e. fixed) configuration values for this BswImplementation.\r\nIf the BswImplementation represents a cluster of several modules, more than one EcucModuleConfigurationValues element can be referred (at most one per module), otherwise at most one such element can be referred.";
                        // The preconfigured and recommended configuration properties share this
                        // same target descriptor and the same 0..int.MaxValue range; they differ
                        // only in name, XSD name and description.
                        pdescr.TypeDescriptors.Add(IEcucModuleConfigurationValuesObjectRefHelper.TypeDescriptor);
                        pdescr.LowerMultiplicity = 0;
                        pdescr.UpperMultiplicity = 2147483647;
                        pdescr.LifeCycleStatus = "valid";
                    }

                    {   // Adding a property
                        IPropertyDescriptor pdescr = _typeDescriptor.PropertyDescriptors.AddNew();
                        pdescr.Name = "RecommendedConfigurationRefs";
                        pdescr.XsdName = "RECOMMENDED-CONFIGURATION-REFS";
                        pdescr.QualifiedName = "BswImplementation.recommendedConfiguration";
                        pdescr.Description = "Reference to one or more sets of recommended configuration values for this module or module cluster.";
                        pdescr.TypeDescriptors.Add(IEcucModuleConfigurationValuesObjectRefHelper.TypeDescriptor);
                        pdescr.LowerMultiplicity = 0;
                        pdescr.UpperMultiplicity = 2147483647;
                        pdescr.LifeCycleStatus = "valid";
                    }

                    {   // Adding a property
                        IPropertyDescriptor pdescr = _typeDescriptor.PropertyDescriptors.AddNew();
                        pdescr.Name = "VendorApiInfix";
                        pdescr.XsdName = "VENDOR-API-INFIX";
                        pdescr.QualifiedName = "BswImplementation.vendorApiInfix";
                        pdescr.Description = "In driver modules which can be instantiated several times on a single ECU, SRS_BSW_00347 requires that the names of files, APIs, published parameters and memory allocation keywords are extended by the vendorId and a vendor specific name. This parameter is used to specify the vendor specific name. In total, the implementation specific API name is generated as follows:\r\n   <ModuleName>_<vendorId>_ <vendorApiInfix>_<API name from SWS>.\r\nE.g. assuming that the vendorId of the implementer is 123 and the implementer chose a vendorApiInfix of \"v11r456\" an API name Can_Write defined in the SWS will translate to Can_123_v11r456_Write.\r\nThis attribute is mandatory for all modules with upper multiplicity > 1. It shall not be used for modules with upper multiplicity =1. See also SWS_BSW_00102.";
                        // The vendor API infix is typed by the identifier descriptor; its
                        // multiplicity stays 0..1, so the "mandatory" rule in the description is
                        // not captured by these bounds.
                        pdescr.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
                        pdescr.LowerMultiplicity = 0;
                        pdescr.UpperMultiplicity = 1;
                        pdescr.LifeCycleStatus = "valid";
                    }

                    {   // Adding a property
                        IPropertyDescriptor pdescr = _typeDescriptor.PropertyDescriptors.AddNew();
                        pdescr.Name = "VendorSpecificModuleDefRefs";
                        pdescr.XsdName = "VENDOR-SPECIFIC-MODULE-DEF-REFS";
                        pdescr.QualifiedName = "BswImplementation.vendorSpecificModuleDef";
                        pdescr.Description = "Reference to\r\n* the vendor specific EcucModuleDef used in this BswImplementation if it represents a single module\r\n* several EcucModuleDefs used in this BswImplementation if it represents a cluster of modules\r\n* one or no EcucModuleDefs used in this BswImplementation if it represents a library";
                        // Typed by the module-definition reference descriptor, with no upper
                        // count, so one or several module definitions can be listed.
                        pdescr.TypeDescriptors.Add(IEcucModuleDefObjectRefHelper.TypeDescriptor);
                        pdescr.LowerMultiplicity = 0;
                        pdescr.UpperMultiplicity = 2147483647;
                        pdescr.LifeCycleStatus = "valid";
                    }

                }
                // Returns the cached instance, built on the first read and unchanged afterwards.
                return _typeDescriptor;
            }
        }
    }
}
