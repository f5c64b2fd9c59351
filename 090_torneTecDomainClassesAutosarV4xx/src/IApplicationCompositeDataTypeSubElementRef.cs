namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element is used to reference members of composite types like composite-, basic- and array data types. This element is generic, meaning that the references can happen on any level of detail, at levels.
    /// </summary>
    public interface IApplicationCompositeDataTypeSubElementRef : ISubElementRef, ISubElementMapping_FirstElement, ISubElementMapping_SecondElement
    {
        /// <summary>
        /// Instance reference of element within a composite data type (array/struct)
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicationCompositeElementInPortInterfaceInstanceRef ApplicationCompositeElementIref { get; set; }
        /// <summary>
        /// Creates the instance reference. Unlike the other Create methods, the property here is
        /// non-nullable as declared.
        /// </summary>
        IApplicationCompositeElementInPortInterfaceInstanceRef CreateApplicationCompositeElementIref();
    }
}
