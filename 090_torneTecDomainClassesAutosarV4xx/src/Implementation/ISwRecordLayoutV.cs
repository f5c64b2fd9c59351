namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    ///<summary>
    /// Wrapper implementation for interface ISwRecordLayoutV
    ///</summary> 
    public class ISwRecordLayoutVHelper
    {
        // Cached metadata about interface ISwRecordLayoutV
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the metadata about ISwRecordLayoutV
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            // Builds the SwRecordLayoutV descriptor once and caches it. Every later read returns
            // the same instance.
            get
            {
                // Setting the field first lets the self-reference in RealizedInterfaceDescriptors
                // return this instance instead of recursing.
                if ((_typeDescriptor == null))
                {
                    // Container for metadata about interface ISwRecordLayoutV
                    _typeDescriptor = new TypeDescriptor(typeof(ISwRecordLayoutV));
                    
                    // Type name in XML/XSDs.
                    _typeDescriptor.XsdName = "ISwRecordLayoutV";
                    
                    // AUTOSAR specific name for this element.
                    _typeDescriptor.QualifiedName = "SwRecordLayoutV";
                    
                    // The model description in English
                    _typeDescriptor.Description = "This element specifies which values are stored for the current SwRecordLayoutGroup. If no baseType is present, the SwBaseType referenced initially in the parent SwRecordLayoutGroup is valid. The specification of swRecordLayoutVAxis gives the axis of the values which shall be stored in accordance with the current record layout SwRecordLayoutGroup. In swRecordLayoutVProp one can specify the information which shall be stored.";
                    
                    // True if this type should be interpreted as interface.
                    _typeDescriptor.IsInterface = new Nullable<bool>(true);
                    
                    // Status of AUTOSAR element.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    // Relation meta-data for base level element linking
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwRecordLayoutVHelper.TypeDescriptor);

                    // Relative information about associated descriptor type.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    #region Init PropertyDescriptor of ShortLabel


                    // Local descriptor variable for property ShortLabel.
                    IPropertyDescriptor localPropertyTypeDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    
                    // Unique name of model element in scope of its parent.
                    localPropertyTypeDescriptor.Name = "ShortLabel";
                    
                    // Name of the element and attribute items in finale XML
                    localPropertyTypeDescriptor.XsdName = "SHORT-LABEL";
                    
                    // AUTOSAR specific name.
                    localPropertyTypeDescriptor.QualifiedName = "SwRecordLayoutV.shortLabel";
                    
                    // The model description in English.
                    localPropertyTypeDescriptor.Description = "This attribute specifies a name which can be used e.g. when ECU code is generated from the record layout value.";
                    // ShortLabel shares the identifier type descriptor with the group's label and
                    // component properties. Its bounds are 0..1.
                    localPropertyTypeDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifierHelper.TypeDescriptor);
                    
                    // Lower bound of range for value count of property. Null specifies no lower bound.
                    localPropertyTypeDescriptor.LowerMultiplicity = new Nullable<int>(0);
                    
                    // Upper bound of range for value count of property. Null specifies no upper bound.
                    localPropertyTypeDescriptor.UpperMultiplicity = new Nullable<int>(1);
                    
                    // Status of AUTOSAR element.
                    localPropertyTypeDescriptor.LifeCycleStatus = "valid";

                    #endregion
                    #region Init PropertyDescriptor of Category


                    // Local descriptor variable for property Category.
                    IPropertyDescriptor localPropertyTypeDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    
                    // Unique name of model element in scope of its parent.
                    localPropertyTypeDescriptor2.Name = "Category";
                    
                    // Name of the element and attribute items in finale XML
                    localPropertyTypeDescriptor2.XsdName = "CATEGORY";
                    
                    // AUTOSAR specific name.
                    localPropertyTypeDescriptor2.QualifiedName = "SwRecordLayoutV.category";
                    
                    // The model description in English.
                    localPropertyTypeDescriptor2.Description = "This attribute denotes the semantics in particular in terms of the corresponding A2L-Keyword. This is to support the mapping of the more general record layouts in AUTOSAR/MSR to the specific A2l keywords. It is possible to express the specific semantics of A2l RecordLayout keywords in swRecordlayoutGroup but not always vice versa. Therefore the mapping is provided in this optional attribute. [LifeCycleStatus = REMOVED!!!]";
                    
                    // Lower bound of range for value count of property. Null specifies no lower bound.
                    localPropertyTypeDescriptor2.LowerMultiplicity = new Nullable<int>(0);
                    
                    // Upper bound of range for value count of property. Null specifies no upper bound.
                    localPropertyTypeDescriptor2.UpperMultiplicity = new Nullable<int>(1);
                    
                    // Status of AUTOSAR element.
                    localPropertyTypeDescriptor2.LifeCycleStatus = "removed";

                    #endregion
                    #region Init PropertyDescriptor of Desc


                    // Local descriptor variable for property Desc.
                    IPropertyDescriptor localPropertyTypeDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    
                    // Unique name of model element in scope of its parent.
                    localPropertyTypeDescriptor3.Name = "Desc";
                    
                    // Name of the element and attribute items in finale XML
                    localPropertyTypeDescriptor3.XsdName = "DESC";
                    
                    // AUTOSAR specific name.
                    localPropertyTypeDescriptor3.QualifiedName = "SwRecordLayoutV.desc";
                    
                    // The model description in English.
                    localPropertyTypeDescriptor3.Description = "This aggregation allows for a brief description about the particular record layout value which can help to identify the entry. In-depth documentation should be added to the introduction of the surrounding record layout.";
                    // Desc has the same shape as the group's Desc: zero or one multi-language
                    // overview paragraph.
                    localPropertyTypeDescriptor3.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultiLanguageOverviewParagraphHelper.TypeDescriptor);
                    
                    // Lower bound of range for value count of property. Null specifies no lower bound.
                    localPropertyTypeDescriptor3.LowerMultiplicity = new Nullable<int>(0);
                    
                    // Upper bound of range for value count of property. Null specifies no upper bound.
                    localPropertyTypeDescriptor3.UpperMultiplicity = new Nullable<int>(1);
                    
                    // Status of AUTOSAR element.
                    localPropertyTypeDescriptor3.LifeCycleStatus = "valid";

                    #endregion
                    #region Init PropertyDescriptor of BaseTypeRef


                    // Local descriptor variable for property BaseTypeRef.
                    IPropertyDescriptor localPropertyTypeDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    
                    // Unique name of model element in scope of its parent.
                    localPropertyTypeDescriptor4.Name = "BaseTypeRef";
                    
                    // Name of the element and attribute items in finale XML
                    localPropertyTypeDescriptor4.XsdName = "BASE-TYPE-REF";
                    
                    // AUTOSAR specific name.
                    localPropertyTypeDescriptor4.QualifiedName = "SwRecordLayoutV.baseType";
                    
                    // The model description in English.
                    localPropertyTypeDescriptor4.Description = "This association allows to refer to a base type in case a specific encoding is intended. If no base type is referred, the base type referenced initially in the corresponding DataPrototype is to be used.";
                    // BaseTypeRef is optional, 0..1. When it is absent, the value uses the base
                    // type already in effect, so leaving it out is a valid state and not missing
                    // data.
                    localPropertyTypeDescriptor4.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwBaseTypeObjectRefHelper.TypeDescriptor);
                    
                    // Lower bound of range for value count of property. Null specifies no lower bound.
                    localPropertyTypeDescriptor4.LowerMultiplicity = new Nullable<int>(0);
                    
                    // Upper bound of range for value count of property. Null specifies no upper bound.
                    localPropertyTypeDescriptor4.UpperMultiplicity = new Nullable<int>(1);
                    
                    // Status of AUTOSAR element.
                    localPropertyTypeDescriptor4.LifeCycleStatus = "valid";

                    #endregion
                    #region Init PropertyDescriptor of SwRecordLayoutVAxis


                    // Local descriptor variable for property SwRecordLayoutVAxis.
                    IPropertyDescriptor localPropertyTypeDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    
                    // Unique name of model element in scope of its parent.
                    localPropertyTypeDescriptor5.Name = "SwRecordLayoutVAxis";
                    
                    // Name of the element and attribute items in finale XML
                    localPropertyTypeDescriptor5.XsdName = "SW-RECORD-LAYOUT-V-AXIS";
                    
                    // AUTOSAR specific name.
                    localPropertyTypeDescriptor5.QualifiedName = "SwRecordLayoutV.swRecordLayoutVAxis";
                    
                    // The model description in English.
                    localPropertyTypeDescriptor5.Description = "This attribute gives the index of the axis of which values that are stored in the record. swRecordVIndex refers to the symbolic names of the iterators for which the axis value shall be stored in the record. In case of nested iterators (mainly for multidimensional objects) the iterator names are specified as whitespace-separated names. These symbolic names relate to swRecordLayoutGroupIndex. The iterators are processed from left to right in such a manner that they symbolize the loop index from the outside to the inside. It is considered an error if more components are specified than axes exist in the related ApplicationDataType.";
                    
                    // Lower bound of range for value count of property. Null specifies no lower bound.
                    localPropertyTypeDescriptor5.LowerMultiplicity = new Nullable<int>(0);
                    
                    // Upper bound of range for value count of property. Null specifies no upper bound.
                    localPropertyTypeDescriptor5.UpperMultiplicity = new Nullable<int>(1);
                    
                    // Status of AUTOSAR element.
                    localPropertyTypeDescriptor5.LifeCycleStatus = "valid";

                    #endregion
                    #region Init PropertyDescriptor of SwRecordLayoutVProp


                    // Local descriptor variable for property SwRecordLayoutVProp.
                    IPropertyDescriptor localPropertyTypeDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    
                    // Unique name of model element in scope of its parent.
                    localPropertyTypeDescriptor6.Name = "SwRecordLayoutVProp";
                    
                    // Name of the element and attribute items in finale XML
                    localPropertyTypeDescriptor6.XsdName = "SW-RECORD-LAYOUT-V-PROP";
                    
                    // AUTOSAR specific name.
                    localPropertyTypeDescriptor6.QualifiedName = "SwRecordLayoutV.swRecordLayoutVProp";
                    
                    // The model description in English.
                    localPropertyTypeDescriptor6.Description = "This attribute describes the kind of values to be stored. More details see below. The standardized values foreseen for this attribute are defined in [TPS_SWCT_01489].";
                    
                    // Lower bound of range for value count of property. Null specifies no lower bound.
                    localPropertyTypeDescriptor6.LowerMultiplicity = new Nullable<int>(0);
                    
                    // Upper bound of range for value count of property. Null specifies no upper bound.
                    localPropertyTypeDescriptor6.UpperMultiplicity = new Nullable<int>(1);
                    
                    // Status of AUTOSAR element.
                    localPropertyTypeDescriptor6.LifeCycleStatus = "valid";

                    #endregion
                    #region Init PropertyDescriptor of SwRecordLayoutVIndex


                    // Local descriptor variable for property SwRecordLayoutVIndex.
                    IPropertyDescriptor localPropertyTypeDescriptor7 = _typeDescriptor.PropertyDescriptors.AddNew();
                    
                    // Unique name of model element in scope of its parent.
                    localPropertyTypeDescriptor7.Name = "SwRecordLayoutVIndex";
                    
                    // Name of the element and attribute items in finale XML
                    localPropertyTypeDescriptor7.XsdName = "SW-RECORD-LAYOUT-V-INDEX";
                    
                    // AUTOSAR specific name.
                    localPropertyTypeDescriptor7.QualifiedName = "SwRecordLayoutV.swRecordLayoutVIndex";
                    
                    // The model description in English.
                    localPropertyTypeDescriptor7.Description = "The symbolic value for iteration, or the symbolic values separated by whitespaces, refer to the symbolic values given in swRecordLayoutGroupIndex . The iterators are processed from left to right, in such a manner that they symbolize the loop index from the outside to the inside. It is considered an error if the record layout is referenced by an entity which has less number of axes than index names referenced here.";
                    
                    // Lower bound of range for value count of property. Null specifies no lower bound.
                    localPropertyTypeDescriptor7.LowerMultiplicity = new Nullable<int>(0);
                    
                    // Upper bound of range for value count of property. Null specifies no upper bound.
                    localPropertyTypeDescriptor7.UpperMultiplicity = new Nullable<int>(1);
                    
                    // Status of AUTOSAR element.
                    localPropertyTypeDescriptor7.LifeCycleStatus = "valid";

                    #endregion
                    #region Init PropertyDescriptor of SwGenericAxisParamTypeRef


                    // Local descriptor variable for property SwGenericAxisParamTypeRef.
                    IPropertyDescriptor localPropertyTypeDescriptor8 = _typeDescriptor.PropertyDescriptors.AddNew();
                    
                    // Unique name of model element in scope of its parent.
                    localPropertyTypeDescriptor8.Name = "SwGenericAxisParamTypeRef";
                    
                    // Name of the element and attribute items in finale XML
                    localPropertyTypeDescriptor8.XsdName = "SW-GENERIC-AXIS-PARAM-TYPE-REF";
                    
                    // AUTOSAR specific name.
                    localPropertyTypeDescriptor8.QualifiedName = "SwRecordLayoutV.swGenericAxisParamType";
                    
                    // The model description in English.
                    localPropertyTypeDescriptor8.Description = "This association supports the case that a value from a generic axis definition shall be stored. This value is denoted by a particular generic axis parameter type.";
                    // At most one generic axis parameter type may be referenced. This is the same
                    // ref descriptor the group's SwGenericAxisParamTypeRef uses, so both
                    // properties point at one shared instance.
                    localPropertyTypeDescriptor8.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwGenericAxisParamTypeObjectRefHelper.TypeDescriptor);
                    
                    // Lower bound of range for value count of property. Null specifies no lower bound.
                    localPropertyTypeDescriptor8.LowerMultiplicity = new Nullable<int>(0);
                    
                    // Upper bound of range for value count of property. Null specifies no upper bound.
                    localPropertyTypeDescriptor8.UpperMultiplicity = new Nullable<int>(1);
                    
                    // Status of AUTOSAR element.
                    localPropertyTypeDescriptor8.LifeCycleStatus = "valid";

                    #endregion
                    #region Init PropertyDescriptor of SwRecordLayoutVFixValue


                    // Local descriptor variable for property SwRecordLayoutVFixValue.
                    IPropertyDescriptor localPropertyTypeDescriptor9 = _typeDescriptor.PropertyDescriptors.AddNew();
                    
                    // Unique name of model element in scope of its parent.
                    localPropertyTypeDescriptor9.Name = "SwRecordLayoutVFixValue";
                    
                    // Name of the element and attribute items in finale XML
                    localPropertyTypeDescriptor9.XsdName = "SW-RECORD-LAYOUT-V-FIX-VALUE";
                    
                    // AUTOSAR specific name.
                    localPropertyTypeDescriptor9.QualifiedName = "SwRecordLayoutV.swRecordLayoutVFixValue";
                    
                    // The model description in English.
                    localPropertyTypeDescriptor9.Description = "This attribute specifies the filler character for the current record layout, in the form of hex digits. It is also used to specify the fix value for e.g. FIXRIGHTDIFF.";
                    
                    // Lower bound of range for value count of property. Null specifies no lower bound.
                    localPropertyTypeDescriptor9.LowerMultiplicity = new Nullable<int>(0);
                    
                    // Upper bound of range for value count of property. Null specifies no upper bound.
                    localPropertyTypeDescriptor9.UpperMultiplicity = new Nullable<int>(1);
                    
                    // Status of AUTOSAR element.
                    localPropertyTypeDescriptor9.LifeCycleStatus = "valid";

                    #endregion
                }
                // Returns the cached descriptor. Category is still listed among its properties,
                // with status "removed", so consumers filtering by LifeCycleStatus see it and have
                // to skip it themselves.
                return _typeDescriptor;
            }
        }
    }
}
