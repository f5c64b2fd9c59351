/*
 * Lazily builds the metadata for the IApplicationValueSpecification interface, which holds values
 * for application data types. It records the names, description and realized interfaces, and then
 * adds three properties. These are a single optional category, an ordered list of axis containers
 * and a single optional value container. The descriptor is built on the first read of
 * TypeDescriptor and reused after that.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.NamingRules", "SA1302:InterfaceNamesMustBeginWithI", Justification = "Contracts are not allowed by the DAP domain customizer.")]
    public class IApplicationValueSpecificationHelper
    {
        /// <summary>
        /// Description should only be updated on regeneration of the code.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>TypeDescriptor for interface IApplicationValueSpecification.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The build runs only while the field is null. After the first read, the same
                // descriptor object is handed out every time.
                if (_typeDescriptor == null)
                {
                    // The field is assigned first so that the TypeDescriptor read in the realized
                    // list returns this object instead of starting a second build.
                    _typeDescriptor = new TypeDescriptor(typeof(IApplicationValueSpecification));
                    _typeDescriptor.XsdName = "IApplicationValueSpecification";
                    _typeDescriptor.QualifiedName = "ApplicationValueSpecification";
                    _typeDescriptor.Description = "This meta-class represents values for DataPrototypes typed by " +
                        "ApplicationDataTypes (this includes in particular compound primitives). " +
                        "For further details refer to CYREVIK CDF 2.0. This meta-class corresponds to some " +
                        "extent with SW-INSTANCE in CYREVIK CDF 2.0.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-entry comes first, followed by four base descriptors in the order
                    // shown.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompositeRuleBasedValueArgumentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    {
                        // The properties are added in the order category, axis containers, value
                        // container, and PropertyDescriptors keeps that order.
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "Category";
                        propertyDescriptor.XsdName = "CATEGORY";
                        propertyDescriptor.QualifiedName = "ApplicationValueSpecification.category";
                        propertyDescriptor.Description = "Specifies to which category of ApplicationDataType this ApplicationValueSpecification can be applied (e.g. as an initial value), thus imposing constraints on the structure and semantics of the contained values, see [constr_1006] and [constr_1519].";
                        // The category value is typed by the identifier descriptor, and at most
                        // one category may be given.
                        propertyDescriptor.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                    {
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "SwAxisConts";
                        propertyDescriptor.XsdName = "SW-AXIS-CONTS";
                        propertyDescriptor.QualifiedName = "ApplicationValueSpecification.swAxisCont";
                        propertyDescriptor.Description = "This represents the axis values of a Compound Primitive Data " +
                            "Type (curve or map). The first swAxisCont describes the x-axis, " +
                            "the second swAxisCont describes the y-axis, the third swAxisCont " +
                            "describes the z-axis. In addition to this, the axis can be denoted " +
                            "in swAxisIndex.";
                        propertyDescriptor.TypeDescriptors.Add(ISwAxisContHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        // Setting the upper bound to int.MaxValue lets the list have any number of
                        // entries, including none, since the lower bound is 0.
                        propertyDescriptor.UpperMultiplicity = int.MaxValue;
                        // The axes are ordered because each entry's position has meaning: the
                        // first describes the x-axis, the second the y-axis and the third the
                        // z-axis, as the description states.
                        propertyDescriptor.IsOrdered = true;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                    {
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "SwValueCont";
                        propertyDescriptor.XsdName = "SW-VALUE-CONT";
                        propertyDescriptor.QualifiedName = "ApplicationValueSpecification.swValueCont";
                        propertyDescriptor.Description = "This represents the values of a Compound Primitive Data Type.";
                        propertyDescriptor.TypeDescriptors.Add(ISwValueContHelper.TypeDescriptor);
                        // The value container is optional and single. Only the axis list above
                        // allows more than one entry.
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
