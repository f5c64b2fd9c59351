/*
 * Builds and caches the type descriptor for IIndexedArrayElement on first read. The getter stores
 * a new descriptor in the static field and then sets its names and realized interfaces. It adds
 * three optional properties: ApplicationArrayElementRef, ImplementationArrayElementRef and Index.
 * The first two are typed by reference descriptors taken from other helpers, which build
 * themselves lazily. Index gets no element type here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Helper class for domain class IIndexedArrayElement.
    /// </summary>
    /// <remarks>
    /// This class contains the type descriptor for the domain class IIndexedArrayElement.
    /// </remarks>
    public class IIndexedArrayElementHelper
    {
        #region Static fields
        #region DomainClass stuff

        /// <summary>
        /// Stays null until TypeDescriptor is first read, then holds the descriptor returned to
        /// every caller.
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
                    // The field is set before configuration so that the self-reference in the
                    // realized-interface list returns this same, partly built instance.
                    _typeDescriptor = new TypeDescriptor(typeof(IIndexedArrayElement));
                    _typeDescriptor.XsdName = @"IIndexedArrayElement";
                    _typeDescriptor.QualifiedName = @"IndexedArrayElement";
                    _typeDescriptor.Description = "This element represents exactly one indexed element in the array. Either the applicationArrayElement or implementationArrayElement reference shall be used.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists the descriptor among its own realized interfaces, together with the
                    // AutosarObject descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIndexedArrayElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The two reference properties that follow are built the same way but point at
                    // different target types: an application array element, or an implementation
                    // data type element.
                    IPropertyDescriptor descriptorApplicationArrayElementRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptorApplicationArrayElementRef.Name = @"ApplicationArrayElementRef";
                    descriptorApplicationArrayElementRef.XsdName = @"APPLICATION-ARRAY-ELEMENT-REF";
                    descriptorApplicationArrayElementRef.QualifiedName = @"IndexedArrayElement.applicationArrayElement";
                    descriptorApplicationArrayElementRef.Description = "Reference to an ApplicationArrayElement in an array.";
                    // Typed by the ApplicationArrayElement reference descriptor, so the property
                    // holds a reference rather than the element itself.
                    descriptorApplicationArrayElementRef.TypeDescriptors.Add(IApplicationArrayElementObjectRefHelper.TypeDescriptor);
                    descriptorApplicationArrayElementRef.LowerMultiplicity = 0;
                    // Each reference is declared 0..1 on its own, so the either-or rule in the
                    // type description is not expressed by these multiplicities.
                    descriptorApplicationArrayElementRef.UpperMultiplicity = 1;
                    descriptorApplicationArrayElementRef.LifeCycleStatus = "valid";
                    IPropertyDescriptor descriptorImplementationArrayElementRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptorImplementationArrayElementRef.Name = @"ImplementationArrayElementRef";
                    descriptorImplementationArrayElementRef.XsdName = @"IMPLEMENTATION-ARRAY-ELEMENT-REF";
                    descriptorImplementationArrayElementRef.QualifiedName = @"IndexedArrayElement.implementationArrayElement";
                    descriptorImplementationArrayElementRef.Description = "Reference to an ImplementationDataTypeElement in an array.";
                    // The implementation side is typed by the ImplementationDataTypeElement
                    // reference descriptor, not by an array-element-specific type.
                    descriptorImplementationArrayElementRef.TypeDescriptors.Add(IImplementationDataTypeElementObjectRefHelper.TypeDescriptor);
                    descriptorImplementationArrayElementRef.LowerMultiplicity = 0;
                    descriptorImplementationArrayElementRef.UpperMultiplicity = 1;
                    descriptorImplementationArrayElementRef.LifeCycleStatus = "valid";
                    // Index is the third optional property; its description gives positions
                    // starting at 0, so index 0 is the first element.
                    IPropertyDescriptor descriptorIndex = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptorIndex.Name = @"Index";
                    descriptorIndex.XsdName = @"INDEX";
                    descriptorIndex.QualifiedName = @"IndexedArrayElement.index";
                    descriptorIndex.Description = "Position of an element in an array. Starting position is 0.";
                    // No entry is added to the TypeDescriptors of Index; a multiplicity of 0..1
                    // makes it optional and single-valued.
                    descriptorIndex.LowerMultiplicity = 0;
                    descriptorIndex.UpperMultiplicity = 1;
                    descriptorIndex.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }

        #endregion
        #endregion
    }
}
