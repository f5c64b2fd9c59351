namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    ///<summary>
    /// Wrapper implementation for interface ISwRecordLayout
    ///</summary> 
    public class ISwRecordLayoutHelper
    {
        // Cached metadata about interface ISwRecordLayout
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the metadata about ISwRecordLayout
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            // Builds the SwRecordLayout descriptor once and caches it. Later reads return the same
            // object.
            get
            {
                // The field is set before the self-reference and before the read of
                // ISwRecordLayoutGroupHelper. Group setup reaches back here through the object-ref
                // helper, and without this order that path would recurse endlessly.
                if ((_typeDescriptor == null))
                {
                    // Container for metadata about interface ISwRecordLayout
                    _typeDescriptor = new TypeDescriptor(typeof(ISwRecordLayout));
                    
                    // Type name in XML/XSDs.
                    _typeDescriptor.XsdName = "ISwRecordLayout";
                    
                    // AUTOSAR specific name for this element.
                    _typeDescriptor.QualifiedName = "SwRecordLayout";
                    
                    // The model description in English
                    _typeDescriptor.Description = "Defines how the data objects (variables, calibration parameters etc.) are to be stored in the ECU memory. As an example, this definition specifies the sequence of axis points in the ECU memory. Iterations through axis values are stored within the sub-elements swRecordLayoutGroup.";
                    
                    // True if this type should be interpreted as interface.
                    _typeDescriptor.IsInterface = new Nullable<bool>(true);
                    
                    // Status of AUTOSAR element.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    // Relation meta-data for base level element linking
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwRecordLayoutHelper.TypeDescriptor);

                    // Relation meta-data for sub level element linking
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);

                    // Relation meta-data for sub level element linking
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);

                    // Relation meta-data for sub level element linking
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);

                    // Relation meta-data for sub level element linking
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);

                    // Relation meta-data for sub level element linking
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);

                    // Relation meta-data for sub level element linking
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);

                    // Relation meta-data for sub level element linking
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);

                    // Relation meta-data for sub level element linking
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // Relation meta-data for sub level element linking
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

                    #region Init PropertyDescriptor of SwRecordLayoutGroup


                    // Local descriptor variable for property SwRecordLayoutGroup.
                    IPropertyDescriptor localPropertyTypeDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    
                    // Unique name of model element in scope of its parent.
                    localPropertyTypeDescriptor.Name = "SwRecordLayoutGroup";
                    
                    // Name of the element and attribute items in finale XML
                    localPropertyTypeDescriptor.XsdName = "SW-RECORD-LAYOUT-GROUP";
                    
                    // AUTOSAR specific name.
                    localPropertyTypeDescriptor.QualifiedName = "SwRecordLayout.swRecordLayoutGroup";
                    
                    // The model description in English.
                    localPropertyTypeDescriptor.Description = "This is the top level record layout group.";
                    // The top-level group is optional and single, bounds 0..1. Reading the group
                    // helper here may trigger its full setup, which reads this helper again and
                    // gets the instance under construction.
                    localPropertyTypeDescriptor.TypeDescriptors.Add(ISwRecordLayoutGroupHelper.TypeDescriptor);
                    
                    // Lower bound of range for value count of property. Null specifies no lower bound.
                    localPropertyTypeDescriptor.LowerMultiplicity = new Nullable<int>(0);
                    
                    // Upper bound of range for value count of property. Null specifies no upper bound.
                    localPropertyTypeDescriptor.UpperMultiplicity = new Nullable<int>(1);
                    
                    // Status of AUTOSAR element.
                    localPropertyTypeDescriptor.LifeCycleStatus = "valid";

                    #endregion
                }
                // Returns the cached descriptor. During a nested read from the group helper's
                // setup, it may still lack its SwRecordLayoutGroup property.
                return _typeDescriptor;
            }
        }
    }
}
