using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Golden Class in the overall model hierarchy. The instances of this class hold all data type properties used in the SW component description and the run-time environment. Modularization is reached by association of a DataTypeMappingSet to an SwComponentType or a SystemMapping or an ECU_instance.
    /// </summary>
    public interface ISwDataDefPropsContent : IAutosarObject
	{
        #region attributes AdditionalNativeTypeQualifier

        /// <summary>
        /// Gets/sets the value of attribute AdditionalNativeTypeQualifier (format: string). For details see the comment on the related 'Set'-method.
        /// </summary>
        string AdditionalNativeTypeQualifier { get; set; }


        #endregion attributes AdditionalNativeTypeQualifier

        #region attributes DisplayFormat

        /// <summary>
        /// Gets/sets the value of attribute DisplayFormat (format: string). For details see the comment on the related 'Set'-method.
        /// </summary>
        string DisplayFormat { get; set; }
        #endregion attributes DisplayFormat

        #region attributes DisplayPresentation

        /// <summary>
        /// Gets/sets the value of attribute DisplayPresentation (format: DisplayPresentationEnum). For details see the comment on the related 'Set'-method.
        /// </summary>
        DisplayPresentationEnum DisplayPresentation { get; set; }


        /// <summary>
        /// Gets/sets if attribute DisplayPresentation is set. For details see the comment on the related 'Set'-method.
        /// </summary>
        bool HasDisplayPresentation { get; set; }
        #endregion attributes DisplayPresentation

        #region attributes StepSize

        /// <summary>
        /// Gets/sets the value of attribute StepSize (format: Number). For details see the comment on the related 'Set'-method.
        /// </summary>
        double StepSize { get; set; }


        /// <summary>
        /// Gets/sets if attribute StepSize is set. For details see the comment on the related 'Set'-method.
        /// </summary>
        bool HasStepSize { get; set; }
        #endregion attributes StepSize

        #region attributes SwAlignment

        /// <summary>
        /// Gets/sets the value of attribute SwAlignment (format: string). For details see the comment on the related 'Set'-method.
        /// </summary>
        string SwAlignment { get; set; }


        #endregion attributes SwAlignment

        #region attributes SwCalibrationAccess

        /// <summary>
        /// Gets/sets the value of attribute SwCalibrationAccess (format: SwCalibrationAccessEnum). For details see the comment on the related 'Set'-method.
        /// </summary>
        SwCalibrationAccessEnum SwCalibrationAccess { get; set; }


        /// <summary>
        /// Gets/sets if attribute SwCalibrationAccess is set. For details see the comment on the related 'Set'-method.
        /// </summary>
        bool HasSwCalibrationAccess { get; set; }
        #endregion attributes SwCalibrationAccess

        #region attributes SwImplPolicy

        /// <summary>
        /// Gets/sets the value of attribute SwImplPolicy (format: SwImplPolicyEnum). For details see the comment on the related 'Set'-method.
        /// </summary>
        SwImplPolicyEnum SwImplPolicy { get; set; }


        /// <summary>
        /// Gets/sets if attribute SwImplPolicy is set. For details see the comment on the related 'Set'-method.
        /// </summary>
        bool HasSwImplPolicy { get; set; }
        #endregion attributes SwImplPolicy

        #region attributes SwIntendedResolution

        /// <summary>
        /// Gets/sets the value of attribute SwIntendedResolution (format: string). For details see the comment on the related 'Set'-method.
        /// </summary>
        string SwIntendedResolution { get; set; }


        #endregion attributes SwIntendedResolution

        #region attributes SwIsVirtual

        /// <summary>
        /// Gets/sets the value of attribute SwIsVirtual (format: string). For details see the comment on the related 'Set'-method.
        /// </summary>
        string SwIsVirtual { get; set; }


        #endregion attributes SwIsVirtual


		#region properties SwValueBlockSizeMults

		/// <summary>
		/// Gets the list of SwValueBlockSizeMults associated with this IAutosarObject. For details on list properties see the comment on the related 'Move...'-method.
		/// </summary>
		INumericalValueVariationPointCollection SwValueBlockSizeMults { get; }
		#endregion properties SwValueBlockSizeMults
		#region properties Annotations

		/// <summary>
		/// Gets the list of Annotations associated with this IAutosarObject. For details on list properties see the comment on the related 'Move...'-method.
		/// </summary>
		IAnnotationCollection Annotations { get; }
		#endregion properties Annotations
		#region properties SwAddrMethodRef

		/// <summary>
		/// Gets a proxy that allows to read and modify SwAddrMethodRef. For details see the comment on the related 'Set'-method.
		/// </summary>
		ISwAddrMethodObjectRef SwAddrMethodRef { get; }

		#endregion properties SwAddrMethodRef
		#region properties BaseTypeRef

		/// <summary>
		/// Gets a proxy that allows to read and modify BaseTypeRef. For details see the comment on the related 'Set'-method.
		/// </summary>
		ISwBaseTypeObjectRef BaseTypeRef { get; }

		#endregion properties BaseTypeRef
		#region properties SwBitRepresentation

		/// <summary>
		/// Gets/sets the composition SwBitRepresentation. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		ISwBitRepresentation SwBitRepresentation { get; set; }
		#endregion properties SwBitRepresentation
		#region properties SwValueBlockSize

		/// <summary>
		/// Gets/sets the composition SwValueBlockSize. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		INumericalValueVariationPoint SwValueBlockSize { get; set; }
		#endregion properties SwValueBlockSize
		#region properties SwCalprmAxisSet

		/// <summary>
		/// Gets/sets the composition SwCalprmAxisSet. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		ISwCalprmAxisSet SwCalprmAxisSet { get; set; }
		#endregion properties SwCalprmAxisSet
		#region properties SwTextProps

		/// <summary>
		/// Gets/sets the composition SwTextProps. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		ISwTextProps SwTextProps { get; set; }
		#endregion properties SwTextProps
		#region properties SwComparisonVariables

		/// <summary>
		/// Gets the list of SwComparisonVariables associated with this IAutosarObject. For details on list properties see the comment on the related 'Move...'-method.
		/// </summary>
		ISwDataDefPropsContent_SwComparisonVariablesCollection SwComparisonVariables { get; }


		#endregion properties SwComparisonVariables

		#region properties CompuMethodRef

		/// <summary>
		/// Gets a proxy that allows to read and modify CompuMethodRef. For details see the comment on the related 'Set'-method.
		/// </summary>
		ICompuMethodObjectRef CompuMethodRef { get; }

		#endregion properties CompuMethodRef

		#region properties DataConstrRef

		/// <summary>
		/// Gets a proxy that allows to read and modify DataConstrRef. For details see the comment on the related 'Set'-method.
		/// </summary>
		IDataConstrObjectRef DataConstrRef { get; }

		#endregion properties DataConstrRef
		#region properties SwDataDependency

		/// <summary>
		/// Gets/sets the composition SwDataDependency. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		ISwDataDependency SwDataDependency { get; set; }
		#endregion properties SwDataDependency

		#region properties ImplementationDataTypeRef

		/// <summary>
		/// Gets a proxy that allows to read and modify ImplementationDataTypeRef. For details see the comment on the related 'Set'-method.
		/// </summary>
		IAbstractImplementationDataTypeObjectRef ImplementationDataTypeRef { get; }

		#endregion properties ImplementationDataTypeRef
		#region properties SwHostVariable

		/// <summary>
		/// Gets/sets the composition SwHostVariable. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		ISwVariableRefProxy SwHostVariable { get; set; }
		#endregion properties SwHostVariable
		#region properties SwInterpolationMethod

		/// <summary>
		/// Gets/sets the composition SwInterpolationMethod. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		IIdentifier SwInterpolationMethod { get; set; }
		#endregion properties SwInterpolationMethod
		#region properties InvalidValue

		/// <summary>
		/// Gets/sets the composition 'InvalidValue' which is an abstract composition. Use the properties Variation... to find out what type an object referred to actually has. GetXxx methods allow for type safe access. CreateXxx methods can be used to create exactly one object within this composition.
		/// </summary>
		ISwDataDefPropsContent_InvalidValue InvalidValue { get; set; }
		#endregion properties InvalidValue
		#region properties McFunction

		/// <summary>
		/// Gets/sets the composition McFunction. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		IIdentifier McFunction { get; set; }
		#endregion properties McFunction
		#region properties SwPointerTargetProps

		/// <summary>
		/// Gets/sets the composition SwPointerTargetProps. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		ISwPointerTargetProps SwPointerTargetProps { get; set; }
		#endregion properties SwPointerTargetProps

		#region properties SwRecordLayoutRef

		/// <summary>
		/// Gets a proxy that allows to read and modify SwRecordLayoutRef. For details see the comment on the related 'Set'-method.
		/// </summary>
		ISwRecordLayoutObjectRef SwRecordLayoutRef { get; }

		#endregion properties SwRecordLayoutRef
		#region properties SwRefreshTiming

		/// <summary>
		/// Gets/sets the composition SwRefreshTiming. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		IMultidimensionalTime SwRefreshTiming { get; set; }
		#endregion properties SwRefreshTiming

		#region properties UnitRef

		/// <summary>
		/// Gets a proxy that allows to read and modify UnitRef. For details see the comment on the related 'Set'-method.
		/// </summary>
		IUnitObjectRef UnitRef { get; }

		#endregion properties UnitRef

		#region properties ValueAxisDataTypeRef

		/// <summary>
		/// Gets a proxy that allows to read and modify ValueAxisDataTypeRef. For details see the comment on the related 'Set'-method.
		/// </summary>
		IApplicationPrimitiveDataTypeObjectRef ValueAxisDataTypeRef { get; }

		#endregion properties ValueAxisDataTypeRef
		#region properties ApplicationAssocMapValueSpecification/ApplicationRuleBasedValueSpecification/ApplicationValueSpecification/ArrayValueSpecification/CompositeRuleBasedValueSpecification/ConstantReference/NotAvailableValueSpecification/NumericalRuleBasedValueSpecification/NumericalValueSpecification/RecordValueSpecification/ReferenceValueSpecification/TextValueSpecification

		/// <summary>
		/// Gets/sets the composition 'ApplicationAssocMapValueSpecification'. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification { get; set; }

		/// <summary>
		/// Gets/sets the composition 'ApplicationRuleBasedValueSpecification'. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification { get; set; }

		/// <summary>
		/// Gets/sets the composition 'ApplicationValueSpecification'. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		IApplicationValueSpecification ApplicationValueSpecification { get; set; }

		/// <summary>
		/// Gets/sets the composition 'ArrayValueSpecification'. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		IArrayValueSpecification ArrayValueSpecification { get; set; }

		/// <summary>
		/// Gets/sets the composition 'CompositeRuleBasedValueSpecification'. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification { get; set; }

		/// <summary>
		/// Gets/sets the composition 'ConstantReference'. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		IConstantReference ConstantReference { get; set; }

		/// <summary>
		/// Gets/sets the composition 'NotAvailableValueSpecification'. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		INotAvailableValueSpecification NotAvailableValueSpecification { get; set; }

		/// <summary>
		/// Gets/sets the composition 'NumericalRuleBasedValueSpecification'. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification { get; set; }

		/// <summary>
		/// Gets/sets the composition 'NumericalValueSpecification'. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		INumericalValueSpecification NumericalValueSpecification { get; set; }

		/// <summary>
		/// Gets/sets the composition 'RecordValueSpecification'. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		IRecordValueSpecification RecordValueSpecification { get; set; }

		/// <summary>
		/// Gets/sets the composition 'ReferenceValueSpecification'. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		IReferenceValueSpecification ReferenceValueSpecification { get; set; }

		/// <summary>
		/// Gets/sets the composition 'TextValueSpecification'. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		ITextValueSpecification TextValueSpecification { get; set; }
		#endregion properties ApplicationAssocMapValueSpecification/ApplicationRuleBasedValueSpecification/ApplicationValueSpecification/ArrayValueSpecification/CompositeRuleBasedValueSpecification/ConstantReference/NotAvailableValueSpecification/NumericalRuleBasedValueSpecification/NumericalValueSpecification/RecordValueSpecification/ReferenceValueSpecification/TextValueSpecification


		#region methods for composition SwBitRepresentation

		/// <summary>
		/// Creates a new element of type SwBitRepresentation in composition (it'll be referred to by the returned object). Returns the root object of the new element or the object it's contained in, if (currently) more than one element would exist. In the latter case, the returned object is a helper object that has the methods and properties of the IAutosarObjectCollection interface, namely 'AddNew', 'GetSubcollection' and 'Item'.
		/// </summary>
		ISwBitRepresentation CreateSwBitRepresentation();
		#endregion methods for composition SwBitRepresentation
		#region methods for composition SwValueBlockSize

		/// <summary>
		/// Creates a new element of type NumericalValueVariationPoint in composition (it'll be referred to by the returned object). Returns the root object of the new element or the object it's contained in, if (currently) more than one element would exist. In the latter case, the returned object is a helper object that has the methods and properties of the IAutosarObjectCollection interface, namely 'AddNew', 'GetSubcollection' and 'Item'.
		/// </summary>
		INumericalValueVariationPoint CreateSwValueBlockSize();
		#endregion methods for composition SwValueBlockSize
		#region methods for composition SwCalprmAxisSet

		/// <summary>
		/// Creates a new element of type SwCalprmAxisSet in composition (it'll be referred to by the returned object). Returns the root object of the new element or the object it's contained in, if (currently) more than one element would exist. In the latter case, the returned object is a helper object that has the methods and properties of the IAutosarObjectCollection interface, namely 'AddNew', 'GetSubcollection' and 'Item'.
		/// </summary>
		ISwCalprmAxisSet CreateSwCalprmAxisSet();
		#endregion methods for composition SwCalprmAxisSet
		#region methods for composition SwTextProps

		/// <summary>
		/// Creates a new element of type SwTextProps in composition (it'll be referred to by the returned object). Returns the root object of the new element or the object it's contained in, if (currently) more than one element would exist. In the latter case, the returned object is a helper object that has the methods and properties of the IAutosarObjectCollection interface, namely 'AddNew', 'GetSubcollection' and 'Item'.
		/// </summary>
		ISwTextProps CreateSwTextProps();
		#endregion methods for composition SwTextProps
		#region methods for composition SwDataDependency

		/// <summary>
		/// Creates a new element of type SwDataDependency in composition (it'll be referred to by the returned object). Returns the root object of the new element or the object it's contained in, if (currently) more than one element would exist. In the latter case, the returned object is a helper object that has the methods and properties of the IAutosarObjectCollection interface, namely 'AddNew', 'GetSubcollection' and 'Item'.
		/// </summary>
		ISwDataDependency CreateSwDataDependency();
		#endregion methods for composition SwDataDependency
		#region methods for composition SwHostVariable

		/// <summary>
		/// Creates a new element of type SwVariableRefProxy in composition (it'll be referred to by the returned object). Returns the root object of the new element or the object it's contained in, if (currently) more than one element would exist. In the latter case, the returned object is a helper object that has the methods and properties of the IAutosarObjectCollection interface, namely 'AddNew', 'GetSubcollection' and 'Item'.
		/// </summary>
		ISwVariableRefProxy CreateSwHostVariable();
		#endregion methods for composition SwHostVariable
		#region methods for composition SwInterpolationMethod

		/// <summary>
		/// Creates a new element of type Identifier in composition (it'll be referred to by the returned object). Returns the root object of the new element or the object it's contained in, if (currently) more than one element would exist. In the latter case, the returned object is a helper object that has the methods and properties of the IAutosarObjectCollection interface, namely 'AddNew', 'GetSubcollection' and 'Item'.
		/// </summary>
		IIdentifier CreateSwInterpolationMethod();
		#endregion methods for composition SwInterpolationMethod
		#region methods for composition InvalidValue

		/// <summary>
		/// Creates and returns a new element of type IApplicationAssocMapValueSpecification and silently sets it as the value of this abstract parameter proxy.
		/// </summary>
		IApplicationAssocMapValueSpecification CreateInvalidValueAsApplicationAssocMapValueSpecification();

		/// <summary>
		/// Creates and returns a new element of type IApplicationRuleBasedValueSpecification and silently sets it as the value of this abstract parameter proxy.
		/// </summary>
		IApplicationRuleBasedValueSpecification CreateInvalidValueAsApplicationRuleBasedValueSpecification();

		/// <summary>
		/// Creates and returns a new element of type IApplicationValueSpecification and silently sets it as the value of this abstract parameter proxy.
		/// </summary>
		IApplicationValueSpecification CreateInvalidValueAsApplicationValueSpecification();

		/// <summary>
		/// Creates and returns a new element of type IArrayValueSpecification and silently sets it as the value of this abstract parameter proxy.
		/// </summary>
		IArrayValueSpecification CreateInvalidValueAsArrayValueSpecification();

		/// <summary>
		/// Creates and returns a new element of type ICompositeRuleBasedValueSpecification and silently sets it as the value of this abstract parameter proxy.
		/// </summary>
		ICompositeRuleBasedValueSpecification CreateInvalidValueAsCompositeRuleBasedValueSpecification();

		/// <summary>
		/// Creates and returns a new element of type IConstantReference and silently sets it as the value of this abstract parameter proxy.
		/// </summary>
		IConstantReference CreateInvalidValueAsConstantReference();

		/// <summary>
		/// Creates and returns a new element of type INotAvailableValueSpecification and silently sets it as the value of this abstract parameter proxy.
		/// </summary>
		INotAvailableValueSpecification CreateInvalidValueAsNotAvailableValueSpecification();

		/// <summary>
		/// Creates and returns a new element of type INumericalRuleBasedValueSpecification and silently sets it as the value of this abstract parameter proxy.
		/// </summary>
		INumericalRuleBasedValueSpecification CreateInvalidValueAsNumericalRuleBasedValueSpecification();

		/// <summary>
		/// Creates and returns a new element of type INumericalValueSpecification and silently sets it as the value of this abstract parameter proxy.
		/// </summary>
		INumericalValueSpecification CreateInvalidValueAsNumericalValueSpecification();

		/// <summary>
		/// Creates and returns a new element of type IRecordValueSpecification and silently sets it as the value of this abstract parameter proxy.
		/// </summary>
		IRecordValueSpecification CreateInvalidValueAsRecordValueSpecification();

		/// <summary>
		/// Creates and returns a new element of type IReferenceValueSpecification and silently sets it as the value of this abstract parameter proxy.
		/// </summary>
		IReferenceValueSpecification CreateInvalidValueAsReferenceValueSpecification();

		/// <summary>
		/// Creates and returns a new element of type ITextValueSpecification and silently sets it as the value of this abstract parameter proxy.
		/// </summary>
		ITextValueSpecification CreateInvalidValueAsTextValueSpecification();
		#endregion methods for composition InvalidValue
		#region methods for composition McFunction

		/// <summary>
		/// Creates a new element of type Identifier in composition (it'll be referred to by the returned object). Returns the root object of the new element or the object it's contained in, if (currently) more than one element would exist. In the latter case, the returned object is a helper object that has the methods and properties of the IAutosarObjectCollection interface, namely 'AddNew', 'GetSubcollection' and 'Item'.
		/// </summary>
		IIdentifier CreateMcFunction();
		#endregion methods for composition McFunction
		#region methods for composition SwPointerTargetProps

		/// <summary>
		/// Creates a new element of type SwPointerTargetProps in composition (it'll be referred to by the returned object). Returns the root object of the new element or the object it's contained in, if (currently) more than one element would exist. In the latter case, the returned object is a helper object that has the methods and properties of the IAutosarObjectCollection interface, namely 'AddNew', 'GetSubcollection' and 'Item'.
		/// </summary>
		ISwPointerTargetProps CreateSwPointerTargetProps();
		#endregion methods for composition SwPointerTargetProps
		#region methods for composition SwRefreshTiming

		/// <summary>
		/// Creates a new element of type MultidimensionalTime in composition (it'll be referred to by the returned object). Returns the root object of the new element or the object it's contained in, if (currently) more than one element would exist. In the latter case, the returned object is a helper object that has the methods and properties of the IAutosarObjectCollection interface, namely 'AddNew', 'GetSubcollection' and 'Item'.
		/// </summary>
		IMultidimensionalTime CreateSwRefreshTiming();
		#endregion methods for composition SwRefreshTiming
	}
}
