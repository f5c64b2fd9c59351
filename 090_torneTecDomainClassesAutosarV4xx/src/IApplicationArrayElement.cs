namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This represents the array element of an application array data type.
    /// </summary>
    public interface IApplicationArrayElement : IApplicationCompositeElementDataPrototype
    {
        /// <summary>
        /// Array Size Handling to specify if the array supports a variable dynamicArraySizeProfile (VARIABLE_SIZE) or a constant dynamicArraySizeProfile CONSTANT_SIZE.
        /// Tags:atp.Status=draft
        /// </summary>
        ArraySizeHandlingEnum ArraySizeHandling { get; set; }
        /// <summary>
        /// Records whether ArraySizeHandling carries a set value. It is needed because the property
        /// is a non-nullable enum, which always returns a value. Without this flag an unset value
        /// cannot be told apart from the enum's default member.
        /// </summary>
        bool HasArraySizeHandling { get; set; }

        /// <summary>
        /// Specifies the semantics of array size, content of the array elements or both. 
        /// 
        /// If CONTAINED_SIZE is used, the <<<:arraySize>>> is inherent in the elements, e.g. genuinely
        /// provided in the array in addition to the elements providing the actual data. This number does
        /// not support semantic rules such as pointing at the position of a counter.
        /// 
        /// If COUNTED_CONTENT is used, a counter is pointing to the number of valid elements in the array.
        /// 
        /// If COUNTED_SIZE is used, a counter is the carrier of the information regarding the array size. It
        /// points at the array size.
        /// 
        /// If COUNTED_SIZE_CONTENT is used, both a counter pointing to the number of valid elements and
        /// to the array size are provided.
        /// 
        /// If UNCOUNTED_CONTENT is used, array size and content are determined in another way (e.g. from
        /// another element and the context).
        /// Tags:atp.Status=draft
        /// </summary>
        ArraySizeSemanticsEnum ArraySizeSemantics { get; set; }
        /// <summary>
        /// Records whether ArraySizeSemantics carries a set value. The enum property always returns
        /// something, so check this flag before trusting it. Clearing the flag marks the attribute
        /// as absent, not as the enum's default member.
        /// </summary>
        bool HasArraySizeSemantics { get; set; }

        /// <summary>
        /// Reference to the primitive data type that implements this array&apos;s index. 
        /// Note: indexDataType is deprecated since AUTOSAR4.2. The referenced data type is obsolete.
        /// indexDataType
        /// Tags:atp.Status=obsolete
        /// </summary>
        IApplicationPrimitiveDataTypeObjectRef? IndexDataTypeRef { get; }

        /// <summary>
        /// Specific max. number of elements of this array.
        /// </summary>
        IPositiveIntegerValueVariationPoint? MaxNumberOfElements { get; set; }
        /// <summary>
        /// Creates the MaxNumberOfElements value and returns it, never null by its type. The
        /// meaning of this count depends on DynamicArraySizeProfile on the owning array type, where
        /// it is either a fixed size or an initial size.
        /// </summary>
        IPositiveIntegerValueVariationPoint CreateMaxNumberOfElements();
    }
}
