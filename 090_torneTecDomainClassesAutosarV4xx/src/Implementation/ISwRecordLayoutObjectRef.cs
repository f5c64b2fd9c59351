namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    ///<summary>
    /// Wrapper implementation for interface ISwRecordLayoutObjectRef
    ///</summary> 
    public class ISwRecordLayoutObjectRefHelper
    {
        // Cached metadata about interface ISwRecordLayoutObjectRef
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the metadata about ISwRecordLayoutObjectRef
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            // Builds the reference descriptor once and caches it. Its QualifiedName is
            // SwRecordLayoutRef and not the interface name, so lookups by AUTOSAR name have to use
            // that string.
            get
            {
                // Assigning the field before the Add calls keeps the self-reference and the
                // cross-helper cycle through ISwRecordLayoutHelper from recursing.
                if ((_typeDescriptor == null))
                {
                    // Container for metadata about interface ISwRecordLayoutObjectRef
                    _typeDescriptor = new TypeDescriptor(typeof(ISwRecordLayoutObjectRef));
                    
                    // Type name in XML/XSDs.
                    _typeDescriptor.XsdName = "ISwRecordLayoutObjectRef";
                    
                    // AUTOSAR specific name for this element.
                    _typeDescriptor.QualifiedName = "SwRecordLayoutRef";
                    
                    // The model description in English
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SwRecordLayout";
                    
                    // True if this type should be interpreted as interface.
                    _typeDescriptor.IsInterface = new Nullable<bool>(true);
                    
                    // Status of AUTOSAR element.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    // Relation meta-data for base level element linking
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwRecordLayoutObjectRefHelper.TypeDescriptor);

                    // Relative information about associated descriptor type.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);

                    // Relative information about associated descriptor type.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);

                    // Relative information about associated descriptor type.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    #region Init PropertyDescriptor of Dest


                    // Local descriptor variable for property Dest.
                    IPropertyDescriptor localPropertyTypeDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    
                    // Unique name of model element in scope of its parent.
                    localPropertyTypeDescriptor.Name = "Dest";
                    
                    // Name of the element and attribute items in finale XML
                    localPropertyTypeDescriptor.XsdName = "DEST";
                    
                    // The model description in English.
                    localPropertyTypeDescriptor.Description = "Attribute DEST.";
                    // Dest is the only property with bounds 1..1: a reference always has exactly
                    // one target, and that target's type is SwRecordLayout. This read can trigger
                    // ISwRecordLayoutHelper's setup, which in turn reads the group helper.
                    localPropertyTypeDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwRecordLayoutHelper.TypeDescriptor);
                    
                    // Lower bound of range for value count of property. Null specifies no lower bound.
                    localPropertyTypeDescriptor.LowerMultiplicity = new Nullable<int>(1);
                    
                    // Upper bound of range for value count of property. Null specifies no upper bound.
                    localPropertyTypeDescriptor.UpperMultiplicity = new Nullable<int>(1);
                    
                    // Status of AUTOSAR element.
                    localPropertyTypeDescriptor.LifeCycleStatus = "valid";

                    #endregion
                }
                // Returns the cached descriptor. When it is reached from inside the group helper's
                // choice-list setup, Dest may not be registered yet.
                return _typeDescriptor;
            }
        }
    }
}
