/*
 * Lazily builds the cached descriptor for the ApplicationRecordDataType interface. It stores the
 * new descriptor first, then sets names and description and lists sixteen realized interfaces, the
 * first being itself. It then appends one property, Elements: an ordered, splittable, unbounded
 * list of record elements. The Elements property pulls in the record element helper, whose
 * descriptor is built on the spot if no earlier read has created it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for ApplicationRecordDataType.
    /// </summary>
    public class IApplicationRecordDataTypeHelper
    {
        /// <summary>
        /// Single shared descriptor for this interface, filled in only once by the getter below.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for interface ApplicationRecordDataType.
        /// </summary>
        /// <value><see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/>
        /// describing interface ApplicationRecordDataType.
        /// </value>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor
            TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is set before the descriptor is populated, so the self-reference
                    // in the realized list returns this instance and the build does not restart.
                    _typeDescriptor =
                        new
                            torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
                                // System type.
                                typeof(IApplicationRecordDataType));
                    _typeDescriptor.XsdName = @"IApplicationRecordDataType";
                    _typeDescriptor.QualifiedName = @"ApplicationRecordDataType";
                    _typeDescriptor.Description =
                        @"An application data type which can be decomposed into prototypes of other application data types.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Resolves to the object under construction, since the field already holds it.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Composite and general application data type descriptors come right after the
                    // self-entry. Each read here may build that helper's descriptor before it is
                    // appended.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationCompositeDataTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationDataTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarDataTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Attribute Elements.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor elementsProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Plural Name and XsdName pair with a singular QualifiedName, as with the
                    // other list attributes in these helpers.
                    elementsProperty.Name = "Elements";
                    elementsProperty.XsdName = "ELEMENTS";
                    elementsProperty.QualifiedName = "ApplicationRecordDataType.element";
                    elementsProperty.Description =
                        "Specifies an element of a record. The aggregation of ApplicationRecordElement is subject to variability with the purpose to support the conditional existence of elements inside a ApplicationrecordData Type.";
                    // Record members are typed by the ApplicationRecordElement descriptor, which
                    // this read may build on first use.
                    elementsProperty.TypeDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationRecordElementHelper.TypeDescriptor);
                    // Bounds 0 and int.MaxValue allow a record with no elements as well as one
                    // with any number of them.
                    elementsProperty.LowerMultiplicity = 0;
                    elementsProperty.UpperMultiplicity = int.MaxValue;
                    // Marks the element list as ordered, so element order is part of the described
                    // model.
                    elementsProperty.IsOrdered = true;
                    // Marks the list as splittable, and the split key below names the fields that
                    // identify each entry.
                    elementsProperty.IsSplitable = true;
                    // Two comma-separated key paths: an element's short name and the short label
                    // of its variation point. For example, two elements with the same short name
                    // but different short labels count as separate entries.
                    elementsProperty.Splitkey =
                        "element.shortName, element.variationPoint.shortLabel";
                    // Set only on this property among these helpers; the other properties leave
                    // LatestBindingTime unassigned.
                    elementsProperty.LatestBindingTime = "preCompileTime";
                    elementsProperty.LifeCycleStatus = "valid";

                }

                return _typeDescriptor;
            }
        }
    }
}
