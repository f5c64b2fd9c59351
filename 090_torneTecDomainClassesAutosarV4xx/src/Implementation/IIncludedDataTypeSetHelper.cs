/*
 * Builds and caches the type descriptor for IIncludedDataTypeSet the first time it is read. The
 * getter stores a new descriptor in the static field, sets its XSD and qualified names, and lists
 * the interfaces it realizes. It then adds two property descriptors: DataTypeRefs, a list of data
 * type references, and LiteralPrefix, an optional identifier. Each helper descriptor used here is
 * fetched through that helper's own lazy getter, so the first read can set up several other
 * descriptors as well.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Helper class for domain class IIncludedDataTypeSet.
    /// </summary>
    /// <remarks>
    /// This class contains the type descriptor for the domain class IIncludedDataTypeSet.
    /// </remarks>
    public class IIncludedDataTypeSetHelper
    {
        #region Static fields
        #region DomainClass stuff

        /// <summary>
        /// Null until the first read of TypeDescriptor; after that it holds the shared descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion
        #endregion

        #region Static properties
        #region DomainClass stuff

        /// <summary>
        /// the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field before filling it in lets the self-reference among the
                    // realized interfaces return this instance rather than recurse into the
                    // getter.
                    _typeDescriptor = new TypeDescriptor(typeof(IIncludedDataTypeSet));
                    _typeDescriptor.XsdName = @"IIncludedDataTypeSet";
                    _typeDescriptor.QualifiedName = @"IncludedDataTypeSet";
                    _typeDescriptor.Description = "An includedDataTypeSet declares that a set of AutosarDataType is used by a basic software module or a software component for its implementation and the AutosarDataType becomes part of the contract. This information is required if the AutosarDataType is not used for any DataPrototype owned by this software component or if the enumeration literals, lowerLimit and upperLimit constants shall be generated with a literalPrefix. The optional literalPrefix is used to add a common prefix on enumeration literals, lowerLimit and upperLimit constants created by the RTE.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The descriptor appears in its own realized-interface list, next to the
                    // AutosarObject descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIncludedDataTypeSetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // AddNew creates the property descriptor inside PropertyDescriptors and
                    // returns it, so the assignments that follow configure the stored entry.
                    IPropertyDescriptor descriptorDataTypeRefs = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptorDataTypeRefs.Name = @"DataTypeRefs";
                    descriptorDataTypeRefs.XsdName = @"DATA-TYPE-REFS";
                    descriptorDataTypeRefs.QualifiedName = @"IncludedDataTypeSet.dataType";
                    descriptorDataTypeRefs.Description = "AutosarDataType belonging to the includedDataTypeSet";
                    // The element type is the AutosarDataType reference descriptor, not the data
                    // type descriptor itself, so DataTypeRefs holds references.
                    descriptorDataTypeRefs.TypeDescriptors.Add(IAutosarDataTypeObjectRefHelper.TypeDescriptor);
                    descriptorDataTypeRefs.LowerMultiplicity = 0;
                    // Int32.MaxValue serves as the unbounded upper limit; with a lower limit of 0,
                    // the list may be empty or hold any number of references.
                    descriptorDataTypeRefs.UpperMultiplicity = Int32.MaxValue;
                    descriptorDataTypeRefs.LifeCycleStatus = "valid";
                    // A second property descriptor follows the same pattern: names first, then
                    // element type, then multiplicity and status.
                    IPropertyDescriptor descriptorLiteralPrefix = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptorLiteralPrefix.Name = @"LiteralPrefix";
                    descriptorLiteralPrefix.XsdName = @"LITERAL-PREFIX";
                    descriptorLiteralPrefix.QualifiedName = @"IncludedDataTypeSet.literalPrefix";
                    descriptorLiteralPrefix.Description = "LiteralPrefix defines a common prefix for all AutosarDataTypes of the includedDataTypeSet to be added on enumeration literals, lowerLimit and upperLimit constants created by the RTE.";
                    descriptorLiteralPrefix.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
                    // A multiplicity of 0..1 makes LiteralPrefix optional and single-valued; its
                    // value type is the Identifier descriptor set just above.
                    descriptorLiteralPrefix.LowerMultiplicity = 0;
                    descriptorLiteralPrefix.UpperMultiplicity = 1;
                    descriptorLiteralPrefix.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }

        #endregion
        #endregion
    }
}
