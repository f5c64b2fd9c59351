/*
 * Builds and caches on first read the type descriptor for ISecurityEventContextDataDefinition, a
 * packageable and variant-capable element that is marked candidate as a whole. The descriptor
 * lists itself and a long chain of base interface descriptors. It declares an ordered, unbounded
 * collection of context data elements and an optional Version attribute.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>  
    /// Implementatation class for ISecurityEventContextDataDefinition.
    /// interface ISecurityEventContextDataDefinition
    /// This meta-class represents the possibility to add context data to the
    /// referencing SecurityEventDefinition.
    /// </summary>
    public class ISecurityEventContextDataDefinitionHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// returns the TypeDescriptor object for ISecurityEventContextDataDefinition
        ///
        /// This meta-class represents the possibility to add context data to the
        /// referencing SecurityEventDefinition.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Building happens only while the cache is null, so each later read skips to the
                // return.
                if (_typeDescriptor == null)
                {
                    var t = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISecurityEventContextDataDefinition));
                    // The field is stored first so the self-entry added below is not null, and so
                    // any nested read of this property during the build gets this object instead
                    // of recursing.
                    _typeDescriptor = t;
                    t.XsdName = @"ISecurityEventContextDataDefinition";
                    t.QualifiedName = @"SecurityEventContextDataDefinition";
                    t.Description = @"This meta-class represents the possibility to add context data to the referencing SecurityEventDefinition.";
                    t.IsInterface = true;
                    // Unlike the other descriptors in this group, the type itself is marked
                    // candidate, and so are both of its properties.
                    t.LifeCycleStatus = @"candidate";
                    t.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    // The descriptor's own entry comes first, then the base interface descriptors;
                    // each is built by its helper on first read if it is not already cached.
                    t.RealizedInterfaceDescriptors.Add(IIdraleZaElementHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    {
                        var p = t.PropertyDescriptors.AddNew();
                        p.Name = @"ContextDataElements";
                        p.XsdName = @"CONTEXT-DATA-ELEMENTS";
                        p.QualifiedName = @"SecurityEventContextDataDefinition.contextDataElement";
                        p.Description = @"Description of contained SecurityEventContextDataElements. If the SecurityEventContextDataDefintion has a primitive type then only one SecurityEventContextDataElement shall be used. If the SecurityEventContextDataDefintion is structured into several elements then for each one a SecurityEventContextDataElement shall be aggregated. [LifeCycleStatus = CANDIDATE!!!]";
                        p.TypeDescriptors.Add(ISecurityEventContextDataElementHelper.TypeDescriptor);
                        p.LowerMultiplicity = 0;
                        // Lower 0 with upper int.MaxValue makes the collection unbounded: it may
                        // be empty or hold any number of elements. Every other property in these
                        // descriptors has an upper multiplicity of 1.
                        p.UpperMultiplicity = int.MaxValue;
                        p.IsOrdered = true;
                        p.IsSplitable = true;
                        // IsOrdered makes the order of the elements significant. IsSplitable marks
                        // the collection as splittable, and Splitkey lists the two paths that
                        // identify each element for that purpose: contextDataElement.shortName and
                        // contextDataElement.variationPoint.shortLabel.
                        p.Splitkey = "contextDataElement.shortName, contextDataElement.variationPoint.shortLabel";
                        // LatestBindingTime is set only on this property, as the string
                        // systemDesignTime.
                        p.LatestBindingTime = "systemDesignTime";
                        p.LifeCycleStatus = @"candidate";
                    }

                    {
                        var p = t.PropertyDescriptors.AddNew();
                        p.Name = @"Version";
                        p.XsdName = @"VERSION";
                        p.QualifiedName = @"SecurityEventContextDataDefinition.version";
                        // Version adds no type descriptor and is optional and single-valued.
                        p.Description = @"Version number of the context data. For more details see the IDSM protocol specfication. [LifeCycleStatus = CANDIDATE!!!]";
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = @"candidate";
                    }
                }
                // Returns the cached descriptor, whether it was just built or came from an earlier
                // read.
                return _typeDescriptor;
            }
        }
    } // End of ISecurityEventContextDataDefinitionHelper class
}
