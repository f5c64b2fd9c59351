namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    ///<summary>
    /// Wrapper implementation for interface ISwRecordLayoutGroup
    ///</summary> 
    public class ISwRecordLayoutGroupHelper
    {
        // Cached metadata about interface ISwRecordLayoutGroup
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the metadata about ISwRecordLayoutGroup
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            // Builds the descriptor on first read and returns the same instance on every later
            // read, so callers can compare descriptors by reference and share one property list.
            get
            {
                // _typeDescriptor is assigned before any property or interface is added. A nested
                // read of this getter during setup, direct or through another helper, sees a
                // non-null field and gets back the partly built instance instead of recursing
                // forever. Moving the assignment after the Add calls would turn those reads into
                // endless recursion.
                if ((_typeDescriptor == null))
                {
                    // Container for metadata about interface ISwRecordLayoutGroup
                    _typeDescriptor = new TypeDescriptor(typeof(ISwRecordLayoutGroup));
                    
                    // Type name in XML/XSDs.
                    _typeDescriptor.XsdName = "ISwRecordLayoutGroup";
                    
                    // AUTOSAR specific name for this element.
                    _typeDescriptor.QualifiedName = "SwRecordLayoutGroup";
                    
                    // The model description in English
                    _typeDescriptor.Description = "Specifies how a record layout is set up. Using SwRecordLayoutGroup it recursively models iterations through axis values. The subelement swRecordLayoutGroupContentType may reference other SwRecordLayouts, SwRecordLayoutVs and SwRecordLayoutGroups for the modeled record layout.";
                    
                    // True if this type should be interpreted as interface.
                    _typeDescriptor.IsInterface = new Nullable<bool>(true);
                    
                    // Status of AUTOSAR element.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    // Relation meta-data for base level element linking
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwRecordLayoutGroupHelper.TypeDescriptor);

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
                    localPropertyTypeDescriptor.QualifiedName = "SwRecordLayoutGroup.shortLabel";
                    
                    // The model description in English.
                    localPropertyTypeDescriptor.Description = "This attribute specifies a name which can be used e.g. when ECU code is generated from the record layout group.";
                    // ShortLabel's value type is the identifier descriptor.
                    // SwRecordLayoutComponent below uses the same type, so both resolve to one
                    // shared descriptor instance. With bounds 0..1, a group may omit the label or
                    // carry exactly one.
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
                    localPropertyTypeDescriptor2.QualifiedName = "SwRecordLayoutGroup.category";
                    
                    // The model description in English.
                    localPropertyTypeDescriptor2.Description = "This attribute denotes the semantics in particular in terms of the corresponding A2L-Keyword. This is to support the mapping of the more general record layouts in AUTOSAR/MSR to the specific A2l keywords. It is possible to express the specific semantics of A2l recordlayout keywords in swRecordlayoutGroup but not always vice versa. Therefore the mapping is provided in this optional attribute.";
                    
                    // Lower bound of range for value count of property. Null specifies no lower bound.
                    localPropertyTypeDescriptor2.LowerMultiplicity = new Nullable<int>(0);
                    
                    // Upper bound of range for value count of property. Null specifies no upper bound.
                    localPropertyTypeDescriptor2.UpperMultiplicity = new Nullable<int>(1);
                    
                    // Status of AUTOSAR element.
                    localPropertyTypeDescriptor2.LifeCycleStatus = "valid";

                    #endregion
                    #region Init PropertyDescriptor of Desc


                    // Local descriptor variable for property Desc.
                    IPropertyDescriptor localPropertyTypeDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    
                    // Unique name of model element in scope of its parent.
                    localPropertyTypeDescriptor3.Name = "Desc";
                    
                    // Name of the element and attribute items in finale XML
                    localPropertyTypeDescriptor3.XsdName = "DESC";
                    
                    // AUTOSAR specific name.
                    localPropertyTypeDescriptor3.QualifiedName = "SwRecordLayoutGroup.desc";
                    
                    // The model description in English.
                    localPropertyTypeDescriptor3.Description = "This aggregation allows a brief description about the particular record layout group which can help to identify the entry. In-depth documentation should be added to the introduction of the surrounding record layout.";
                    // Desc holds at most one multi-language overview paragraph. A lower bound of 0
                    // means a group without a description still meets its multiplicity.
                    localPropertyTypeDescriptor3.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultiLanguageOverviewParagraphHelper.TypeDescriptor);
                    
                    // Lower bound of range for value count of property. Null specifies no lower bound.
                    localPropertyTypeDescriptor3.LowerMultiplicity = new Nullable<int>(0);
                    
                    // Upper bound of range for value count of property. Null specifies no upper bound.
                    localPropertyTypeDescriptor3.UpperMultiplicity = new Nullable<int>(1);
                    
                    // Status of AUTOSAR element.
                    localPropertyTypeDescriptor3.LifeCycleStatus = "valid";

                    #endregion
                    #region Init PropertyDescriptor of SwRecordLayoutGroupAxis


                    // Local descriptor variable for property SwRecordLayoutGroupAxis.
                    IPropertyDescriptor localPropertyTypeDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    
                    // Unique name of model element in scope of its parent.
                    localPropertyTypeDescriptor4.Name = "SwRecordLayoutGroupAxis";
                    
                    // Name of the element and attribute items in finale XML
                    localPropertyTypeDescriptor4.XsdName = "SW-RECORD-LAYOUT-GROUP-AXIS";
                    
                    // AUTOSAR specific name.
                    localPropertyTypeDescriptor4.QualifiedName = "SwRecordLayoutGroup.swRecordLayoutGroupAxis";
                    
                    // The model description in English.
                    localPropertyTypeDescriptor4.Description = "This attribute specifies the iteration axis number for a SwRecordLayoutGroup. The current record layout group then refers exactly to the axis with this number. This means that the values are taken by iterating along the thus referenced axis.";
                    
                    // Lower bound of range for value count of property. Null specifies no lower bound.
                    localPropertyTypeDescriptor4.LowerMultiplicity = new Nullable<int>(0);
                    
                    // Upper bound of range for value count of property. Null specifies no upper bound.
                    localPropertyTypeDescriptor4.UpperMultiplicity = new Nullable<int>(1);
                    
                    // Status of AUTOSAR element.
                    localPropertyTypeDescriptor4.LifeCycleStatus = "valid";

                    #endregion
                    #region Init PropertyDescriptor of SwRecordLayoutGroupIndex


                    // Local descriptor variable for property SwRecordLayoutGroupIndex.
                    IPropertyDescriptor localPropertyTypeDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    
                    // Unique name of model element in scope of its parent.
                    localPropertyTypeDescriptor5.Name = "SwRecordLayoutGroupIndex";
                    
                    // Name of the element and attribute items in finale XML
                    localPropertyTypeDescriptor5.XsdName = "SW-RECORD-LAYOUT-GROUP-INDEX";
                    
                    // AUTOSAR specific name.
                    localPropertyTypeDescriptor5.QualifiedName = "SwRecordLayoutGroup.swRecordLayoutGroupIndex";
                    
                    // The model description in English.
                    localPropertyTypeDescriptor5.Description = "This attribute attributes a symbolic name to the iterator of the superimposed record layout group. This can be referenced as a loop index in contained SwRecordLayoutV elements.";
                    
                    // Lower bound of range for value count of property. Null specifies no lower bound.
                    localPropertyTypeDescriptor5.LowerMultiplicity = new Nullable<int>(0);
                    
                    // Upper bound of range for value count of property. Null specifies no upper bound.
                    localPropertyTypeDescriptor5.UpperMultiplicity = new Nullable<int>(1);
                    
                    // Status of AUTOSAR element.
                    localPropertyTypeDescriptor5.LifeCycleStatus = "valid";

                    #endregion
                    #region Init PropertyDescriptor of SwGenericAxisParamTypeRef


                    // Local descriptor variable for property SwGenericAxisParamTypeRef.
                    IPropertyDescriptor localPropertyTypeDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    
                    // Unique name of model element in scope of its parent.
                    localPropertyTypeDescriptor6.Name = "SwGenericAxisParamTypeRef";
                    
                    // Name of the element and attribute items in finale XML
                    localPropertyTypeDescriptor6.XsdName = "SW-GENERIC-AXIS-PARAM-TYPE-REF";
                    
                    // AUTOSAR specific name.
                    localPropertyTypeDescriptor6.QualifiedName = "SwRecordLayoutGroup.swGenericAxisParamType";
                    
                    // The model description in English.
                    localPropertyTypeDescriptor6.Description = "This association allows to specify record layout groups to iterate over generic axis parameters. For example, if the generic axis parameter is an array, the record layout group will iterate over this array. Obviously, the axis referred to by swRecordLayoutGroupAxis shall be a generic axis in which the referenced SwGenericAxisType is aggregated.";
                    // Reading this helper's TypeDescriptor builds it if needed while the group
                    // descriptor is still incomplete. The order of property descriptors in this
                    // list is therefore fixed here, not by the order helpers happen to be read
                    // elsewhere.
                    localPropertyTypeDescriptor6.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwGenericAxisParamTypeObjectRefHelper.TypeDescriptor);
                    
                    // Lower bound of range for value count of property. Null specifies no lower bound.
                    localPropertyTypeDescriptor6.LowerMultiplicity = new Nullable<int>(0);
                    
                    // Upper bound of range for value count of property. Null specifies no upper bound.
                    localPropertyTypeDescriptor6.UpperMultiplicity = new Nullable<int>(1);
                    
                    // Status of AUTOSAR element.
                    localPropertyTypeDescriptor6.LifeCycleStatus = "valid";

                    #endregion
                    #region Init PropertyDescriptor of SwRecordLayoutGroupFrom


                    // Local descriptor variable for property SwRecordLayoutGroupFrom.
                    IPropertyDescriptor localPropertyTypeDescriptor7 = _typeDescriptor.PropertyDescriptors.AddNew();
                    
                    // Unique name of model element in scope of its parent.
                    localPropertyTypeDescriptor7.Name = "SwRecordLayoutGroupFrom";
                    
                    // Name of the element and attribute items in finale XML
                    localPropertyTypeDescriptor7.XsdName = "SW-RECORD-LAYOUT-GROUP-FROM";
                    
                    // AUTOSAR specific name.
                    localPropertyTypeDescriptor7.QualifiedName = "SwRecordLayoutGroup.swRecordLayoutGroupFrom";
                    
                    // The model description in English.
                    localPropertyTypeDescriptor7.Description = "This attribute specifies the iterator index for the point in the axis from which a record layout group is commenced. Negative values are also possible, i.e. the value -4 counts from the fourth value from the end. If this property is missing, the iteration starts with 1.";
                    
                    // Lower bound of range for value count of property. Null specifies no lower bound.
                    localPropertyTypeDescriptor7.LowerMultiplicity = new Nullable<int>(0);
                    
                    // Upper bound of range for value count of property. Null specifies no upper bound.
                    localPropertyTypeDescriptor7.UpperMultiplicity = new Nullable<int>(1);
                    
                    // Status of AUTOSAR element.
                    localPropertyTypeDescriptor7.LifeCycleStatus = "valid";

                    #endregion
                    #region Init PropertyDescriptor of SwRecordLayoutGroupTo


                    // Local descriptor variable for property SwRecordLayoutGroupTo.
                    IPropertyDescriptor localPropertyTypeDescriptor8 = _typeDescriptor.PropertyDescriptors.AddNew();
                    
                    // Unique name of model element in scope of its parent.
                    localPropertyTypeDescriptor8.Name = "SwRecordLayoutGroupTo";
                    
                    // Name of the element and attribute items in finale XML
                    localPropertyTypeDescriptor8.XsdName = "SW-RECORD-LAYOUT-GROUP-TO";
                    
                    // AUTOSAR specific name.
                    localPropertyTypeDescriptor8.QualifiedName = "SwRecordLayoutGroup.swRecordLayoutGroupTo";
                    
                    // The model description in English.
                    localPropertyTypeDescriptor8.Description = "This attribute specifies the end point for the iteration. Negative values are also possible, i.e. the value -4 counts up to the fourth value from the end. If this property is not there, the iteration ends at \"-1\" which is the last element. Note that depending on the arraySizeSemantics of SwTextProps the iteration ends at the value specified in swMaxTextSize.";
                    
                    // Lower bound of range for value count of property. Null specifies no lower bound.
                    localPropertyTypeDescriptor8.LowerMultiplicity = new Nullable<int>(0);
                    
                    // Upper bound of range for value count of property. Null specifies no upper bound.
                    localPropertyTypeDescriptor8.UpperMultiplicity = new Nullable<int>(1);
                    
                    // Status of AUTOSAR element.
                    localPropertyTypeDescriptor8.LifeCycleStatus = "valid";

                    #endregion
                    #region Init PropertyDescriptor of SwRecordLayoutGroupStep


                    // Local descriptor variable for property SwRecordLayoutGroupStep.
                    IPropertyDescriptor localPropertyTypeDescriptor9 = _typeDescriptor.PropertyDescriptors.AddNew();
                    
                    // Unique name of model element in scope of its parent.
                    localPropertyTypeDescriptor9.Name = "SwRecordLayoutGroupStep";
                    
                    // Name of the element and attribute items in finale XML
                    localPropertyTypeDescriptor9.XsdName = "SW-RECORD-LAYOUT-GROUP-STEP";
                    
                    // AUTOSAR specific name.
                    localPropertyTypeDescriptor9.QualifiedName = "SwRecordLayoutGroup.swRecordLayoutGroupStep";
                    
                    // The model description in English.
                    localPropertyTypeDescriptor9.Description = "This attribute specifies the step width for the iterator index that is used for the current record layout group. Note that negative values are also possible, in case of the starting point is higher than the endpoint. If the property is missing, the step width is \"1\".";
                    
                    // Lower bound of range for value count of property. Null specifies no lower bound.
                    localPropertyTypeDescriptor9.LowerMultiplicity = new Nullable<int>(0);
                    
                    // Upper bound of range for value count of property. Null specifies no upper bound.
                    localPropertyTypeDescriptor9.UpperMultiplicity = new Nullable<int>(1);
                    
                    // Status of AUTOSAR element.
                    localPropertyTypeDescriptor9.LifeCycleStatus = "valid";

                    #endregion
                    #region Init PropertyDescriptor of SwRecordLayoutComponent


                    // Local descriptor variable for property SwRecordLayoutComponent.
                    IPropertyDescriptor localPropertyTypeDescriptor10 = _typeDescriptor.PropertyDescriptors.AddNew();
                    
                    // Unique name of model element in scope of its parent.
                    localPropertyTypeDescriptor10.Name = "SwRecordLayoutComponent";
                    
                    // Name of the element and attribute items in finale XML
                    localPropertyTypeDescriptor10.XsdName = "SW-RECORD-LAYOUT-COMPONENT";
                    
                    // AUTOSAR specific name.
                    localPropertyTypeDescriptor10.QualifiedName = "SwRecordLayoutGroup.swRecordLayoutComponent";
                    
                    // The model description in English.
                    localPropertyTypeDescriptor10.Description = "This attribute is used to denote the component to which the group in question applies. Thus, the record layout supports structured objects. This secures independence from the sequence of components, because they can be referred to via name.";
                    // SwRecordLayoutComponent reuses the identifier type from ShortLabel. The
                    // component is named rather than given by position, so reordering components
                    // in a structured object leaves the group valid.
                    localPropertyTypeDescriptor10.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifierHelper.TypeDescriptor);
                    
                    // Lower bound of range for value count of property. Null specifies no lower bound.
                    localPropertyTypeDescriptor10.LowerMultiplicity = new Nullable<int>(0);
                    
                    // Upper bound of range for value count of property. Null specifies no upper bound.
                    localPropertyTypeDescriptor10.UpperMultiplicity = new Nullable<int>(1);
                    
                    // Status of AUTOSAR element.
                    localPropertyTypeDescriptor10.LifeCycleStatus = "valid";

                    #endregion

                    #region Init Choice PropertyDescriptor


                    // Local descriptor variable for property ChoiceItems.
                    IPropertyDescriptor localPropertyTypeDescriptor11 = _typeDescriptor.PropertyDescriptors.AddNew();
                    
                    // Unique name of model element in scope of its parent.
                    localPropertyTypeDescriptor11.Name = "ChoiceItems";
                    
                    // Element name in XML.
                    localPropertyTypeDescriptor11.XsdName = "ChoiceItems";
                    
                    // The model description in English.
                    localPropertyTypeDescriptor11.Description = "Direct choice collection. Valid element types are:     SwRecordLayoutObjectRef     SwRecordLayoutV     SwRecordLayoutGroup";
                    // The choice list accepts three element types. This first entry starts a chain
                    // in which the object-ref helper reads ISwRecordLayoutHelper, and that helper
                    // reads this group's descriptor again. The chain ends only because
                    // _typeDescriptor was already set above.
                    localPropertyTypeDescriptor11.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwRecordLayoutObjectRefHelper.TypeDescriptor);
                    // Values stored inside a group come from the SwRecordLayoutV descriptor. That
                    // helper's own properties are built in full by this read if it has not run
                    // yet.
                    localPropertyTypeDescriptor11.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwRecordLayoutVHelper.TypeDescriptor);
                    // This self-reference lets groups nest inside groups for iteration over
                    // several axes. The getter returns the same partly built object being filled
                    // here, so the type list ends up pointing at itself. Code that walks
                    // TypeDescriptors recursively has to allow for that cycle.
                    localPropertyTypeDescriptor11.TypeDescriptors.Add(ISwRecordLayoutGroupHelper.TypeDescriptor);
                    
                    // Lower bound of range for value count of property. Null specifies no lower bound.
                    localPropertyTypeDescriptor11.LowerMultiplicity = new Nullable<int>(0);
                    
                    // Upper bound of range for value count of property. Null specifies no upper bound.
                    localPropertyTypeDescriptor11.UpperMultiplicity = new Nullable<int>(int.MaxValue);
                    
                    // Status of AUTOSAR element.
                    localPropertyTypeDescriptor11.LifeCycleStatus = "valid";

                    #endregion
                }
                // Returns the cached instance. When the read is nested inside this getter's own
                // setup, the instance returned may not yet hold all its property descriptors.
                return _typeDescriptor;
            }
        }
    }
}
