/*
 * Holds one conditional set of AUTOSAR software data definition properties as a node in an object
 * tree, and reads and writes it as XML. Optional enum and double settings keep a separate "has
 * value" flag, reference holders are created on first read and are never null, contained children
 * get this node as ParentElement when assigned, and twelve value-specification properties are
 * typed views of the single InvalidValue slot. The visitor, the XML writer and the XML reader all
 * walk the children in one fixed order. Name-based access goes through GetPropertyValue and
 * SetPropertyValue, which let the base class answer first, while DeleteChild and the shortName
 * indexer search the contained children.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Defines the adaptable data properties, that are common to all kinds of instance reference targets pointing to such data.
    /// </summary>
    public class SwDataDefPropsConditional : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, global::torneTec.DomainClasses.Autosar.V4xx.ISwDataDefPropsConditional, global::torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
    {
        #region Fields

        /// <summary>
        /// Backing value for DisplayPresentation. It counts only while _hasDisplayPresentation is
        /// true, because an enum has no null to mark a missing value. StepSize, SwCalibrationAccess
        /// and SwImplPolicy use the same value-plus-flag pair.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.V4xx.DisplayPresentationEnum _displayPresentation;
        /// <summary>
        /// Presence flag for the field above. It is written by the DisplayPresentation setter and
        /// read by the getter, GetPropertyValue and WriteElementsAsXml.
        /// </summary>
        private bool _hasDisplayPresentation;
        /// <summary>
        /// A step size of 0.0 is a legitimate value, so absence is tracked by _hasStepSize and not
        /// by a sentinel number.
        /// </summary>
        private double _stepSize;
        private bool _hasStepSize;
        /// <summary>
        /// Collection fields start null and their getters create them on first access, with this
        /// object passed as owner. Code in this class therefore reads them through the properties,
        /// never through the fields.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.V4xx.INumericalValueVariationPointCollection _swValueBlockSizeMults;
        private global::torneTec.DomainClasses.Autosar.V4xx.IAnnotationCollection _annotations;
        /// <summary>
        /// Reference-holder fields are also created lazily by their getters and have no setters.
        /// Whether their XML element is written depends on the TargetPath the holder carries.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.V4xx.ISwAddrMethodObjectRef _swAddrMethodRef;
        /// <summary>
        /// String fields hold text whose format a DomainClassHelpers facet check examines in the
        /// setter. A failed check only submits a validation message and the text is stored anyway.
        /// Null means the element is left out of the XML.
        /// </summary>
        private string _swAlignment;
        private global::torneTec.DomainClasses.Autosar.V4xx.ISwBaseTypeObjectRef _baseTypeRef;
        /// <summary>
        /// Contained-child fields are null until they are assigned or created. Their setters make
        /// this object the child's ParentElement.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.V4xx.ISwBitRepresentation _swBitRepresentation;
        private global::torneTec.DomainClasses.Autosar.V4xx.SwCalibrationAccessEnum _swCalibrationAccess;
        private bool _hasSwCalibrationAccess;
        private global::torneTec.DomainClasses.Autosar.V4xx.INumericalValueVariationPoint _swValueBlockSize;
        private global::torneTec.DomainClasses.Autosar.V4xx.ISwCalprmAxisSet _swCalprmAxisSet;
        private global::torneTec.DomainClasses.Autosar.V4xx.ISwTextProps _swTextProps;
        private global::torneTec.DomainClasses.Autosar.V4xx.ISwDataDefPropsContent_SwComparisonVariablesCollection _swComparisonVariables;
        private global::torneTec.DomainClasses.Autosar.V4xx.ICompuMethodObjectRef _compuMethodRef;
        private global::torneTec.DomainClasses.Autosar.V4xx.IDataConstrObjectRef _dataConstrRef;
        private global::torneTec.DomainClasses.Autosar.V4xx.ISwDataDependency _swDataDependency;
        private string _displayFormat;
        private global::torneTec.DomainClasses.Autosar.V4xx.IAbstractImplementationDataTypeObjectRef _implementationDataTypeRef;
        private global::torneTec.DomainClasses.Autosar.V4xx.ISwVariableRefProxy _swHostVariable;
        private global::torneTec.DomainClasses.Autosar.V4xx.SwImplPolicyEnum _swImplPolicy;
        private bool _hasSwImplPolicy;
        private string _additionalNativeTypeQualifier;
        private string _swIntendedResolution;
        private global::torneTec.DomainClasses.Autosar.V4xx.IIdentifier _swInterpolationMethod;
        /// <summary>
        /// Single slot behind InvalidValue and the twelve typed value-specification properties
        /// further down. Storing through any of them replaces whatever kind of value was held
        /// before.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.V4xx.ISwDataDefPropsContent_InvalidValue _invalidValue;
        private global::torneTec.DomainClasses.Autosar.V4xx.IIdentifier _mcFunction;
        /// <summary>
        /// Kept as text, not as bool. The setter runs CheckBooleanFacets on it, and the writer
        /// copies the text unchanged.
        /// </summary>
        private string _swIsVirtual;
        private global::torneTec.DomainClasses.Autosar.V4xx.ISwPointerTargetProps _swPointerTargetProps;
        private global::torneTec.DomainClasses.Autosar.V4xx.ISwRecordLayoutObjectRef _swRecordLayoutRef;
        private global::torneTec.DomainClasses.Autosar.V4xx.IMultidimensionalTime _swRefreshTiming;
        private global::torneTec.DomainClasses.Autosar.V4xx.IUnitObjectRef _unitRef;
        private global::torneTec.DomainClasses.Autosar.V4xx.IApplicationPrimitiveDataTypeObjectRef _valueAxisDataTypeRef;
        private global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint _variationPoint;


        /// <summary>
        /// Shared by every instance and built on the first read of TypeDescriptor. It stays null
        /// until then.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion Fields

        #region Creation and Destruction

        /// <summary>
        /// Creates an instance without a parent. All fields keep their defaults, so each optional
        /// value starts unset and each contained slot starts null.
        /// </summary>
        public SwDataDefPropsConditional() : base()
        {}
        
        /// <summary>
        /// Passes the owning object to the base constructor. The fields start out as in the
        /// parameterless form.
        /// </summary>
        public SwDataDefPropsConditional(IAutosarObjectBase parent) : base(parent)
        {}

        #endregion Creation and Destruction
        #region Properties

        /// <summary>
        /// Distinguishes which names of categories to be used in the context of the DisplayFormat.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.DisplayPresentationEnum DisplayPresentation
        {
            // Reading an unset optional enum throws instead of returning the enum's default
            // member, so callers have to test HasDisplayPresentation first. GetPropertyValue and
            // WriteElementsAsXml both do that.
            get
            {
                if(this.HasDisplayPresentation == false)
                {
                    throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'SwDataDefPropsConditional.DisplayPresentation\' failed. A value must be assigned first.");
                }
                return this._displayPresentation;
            }
            set
            {
                // The value is stored before the flag is raised. Assigning any member, including
                // the zero member, marks the property as present.
                this._displayPresentation = value;
                this.HasDisplayPresentation = true;
            }
        }
        /// <summary>
        /// Checks if 'DisplayPresentation' has a value assigned.
        /// </summary>
        public bool HasDisplayPresentation
        {
            get
            {
                return this._hasDisplayPresentation;
            }
            // Clearing the flag hides the value but does not reset the backing field. Setting the
            // flag to true directly makes the getter return whatever the field holds, which is the
            // enum's zero value if nothing was ever assigned.
            set
            {
                this._hasDisplayPresentation = value;
            }
        }
        /// <summary>
        /// Step size of the data. This defines the effect on operation when the user gives an increase or decrease request.
        /// </summary>
        public double StepSize
        {
            get
            {
                // Same guard as DisplayPresentation. Code that may meet an unset step size checks
                // HasStepSize or goes through GetPropertyValue, which returns null in that case.
                if(this.HasStepSize == false)
                {
                    throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'SwDataDefPropsConditional.StepSize\' failed. A value must be assigned first.");
                }
                return this._stepSize;
            }
            set
            {
                this._stepSize = value;
                // Any double, including 0.0, negative numbers and NaN, is accepted here; no range
                // is checked.
                this.HasStepSize = true;
            }
        }
        /// <summary>
        /// Checks if 'StepSize' has a value assigned.
        /// </summary>
        public bool HasStepSize
        {
            get
            {
                return this._hasStepSize;
            }
            // Example: after StepSize = 0.25 and then HasStepSize = false, the getter throws.
            // After HasStepSize = true again it returns 0.25, because the field was never cleared.
            set
            {
                this._hasStepSize = value;
            }
        }
        /// <summary>
        /// This is a collection of multipliers of the block size that is used in one or more instance of SwValueBlockSize.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.INumericalValueVariationPointCollection SwValueBlockSizeMults
        {
            get
            {
                // The collection is built on the first access with this object as owner, so the
                // getter never returns null. Merely reading Count from the visitor or the XML
                // writer is enough to create it.
                if(this._swValueBlockSizeMults == null)
                {
                    this._swValueBlockSizeMults = new NumericalValueVariationPointCollection(this);
                }
                return this._swValueBlockSizeMults;
            }
        }
        /// <summary>
        /// This is property allows the user to add notes to the specification.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IAnnotationCollection Annotations
        {
            get
            {
                // Created on first access like SwValueBlockSizeMults. The shortName indexer reads
                // this collection first, so even a lookup by name creates it.
                if(this._annotations == null)
                {
                    this._annotations = new AnnotationCollection(this);
                }
                return this._annotations;
            }
        }
        /// <summary>
        /// Reference to the preferred functionName of the addressing operation.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.ISwAddrMethodObjectRef SwAddrMethodRef
        {
            get
            {
                // The reference holder is created on demand and has no setter. The referenced
                // target is changed through the returned object, and SetPropertyValue rejects this
                // name as read only.
                if(this._swAddrMethodRef == null)
                {
                    this._swAddrMethodRef = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.SwAddrMethodObjectRef(this);
                }
                return this._swAddrMethodRef;
            }
        }
        /// <summary>
        /// Defines the implementation specific axis data alignment.
        /// </summary>
        public string SwAlignment
        {
            get
            {
                return this._swAlignment;
            }
            set
            {
                // The facet check only decides whether a validation message is submitted. It never
                // blocks the assignment, so text that fails the check is still stored and later
                // written to XML.
                if(!torneTec.DomainClasses.Autosar.V4xx.DomainClassHelpers.CheckAlignmentTypeFacets(value))
                {
                    // The message path is built from the nearest referrable ancestor. Without a
                    // referrable ancestor the path is just "/.../".
                    global::torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, global::torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../", "SwAlignment", value));
                }
                this._swAlignment = value;
            }
        }
        /// <summary>
        /// Reference to the base data type that is used to address in the given data segment.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.ISwBaseTypeObjectRef BaseTypeRef
        {
            get
            {
                // Created lazily like SwAddrMethodRef, so the getter never returns null. The XML
                // writer decides on output by testing TargetPath instead of null.
                if(this._baseTypeRef == null)
                {
                    this._baseTypeRef = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.SwBaseTypeObjectRef(this);
                }
                return this._baseTypeRef;
            }
        }
        /// <summary>
        /// This optional element defines bit specific representation information of a data. E.g. for Boolean variables this attribute could represent the bit number to be checked (FlexRay).
        /// If such related information has to be specified for a data, this item has to be present in the data object otherwise it shall not be specified.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.ISwBitRepresentation SwBitRepresentation
        {
            get
            {
                return this._swBitRepresentation;
            }
            set
            {
                // The field is replaced first and then the new child gets this object as
                // ParentElement. Assigning null only empties the slot; the former child's
                // ParentElement is left as it was.
                this._swBitRepresentation = value;
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Tailorable according to the applied CalibrationAccess bit in the AUTOSAR/PRIVATE_MEMORY section.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.SwCalibrationAccessEnum SwCalibrationAccess
        {
            get
            {
                // Throws while HasSwCalibrationAccess is false, like the other optional enums.
                // GetPropertyValue gives a null result instead of throwing.
                if(this.HasSwCalibrationAccess == false)
                {
                    throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'SwDataDefPropsConditional.SwCalibrationAccess\' failed. A value must be assigned first.");
                }
                return this._swCalibrationAccess;
            }
            set
            {
                this._swCalibrationAccess = value;
                // Raising the flag here is what makes WriteElementsAsXml emit
                // SW-CALIBRATION-ACCESS.
                this.HasSwCalibrationAccess = true;
            }
        }
        /// <summary>
        /// Checks if 'SwCalibrationAccess' has a value assigned.
        /// </summary>
        public bool HasSwCalibrationAccess
        {
            get
            {
                return this._hasSwCalibrationAccess;
            }
            set
            {
                this._hasSwCalibrationAccess = value;
            }
        }
        /// <summary>
        /// The platform types defined in the Platform Types Template are used for the size of the value blocks and the offset. This ensures that the data implementation supports the required data range.
        /// 
        /// This item should not be present if there is no SwValueBlockSizeMult..
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.INumericalValueVariationPoint SwValueBlockSize
        {
            get
            {
                return this._swValueBlockSize;
            }
            set
            {
                // Follows the same ownership rule as SwBitRepresentation. CreateSwValueBlockSize
                // and ReadElementsFromXml both store their new object through this setter.
                this._swValueBlockSize = value;
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// In some cases (e.g. combined axis such as curves), it may be useful to tailor an axis according to the knowledge about the corresponding axes related to other elements.
        /// By this 'indirect' reference from one element to another is possible. Additionally this reference is combined with a category. In this case, it shall be checked whether the reference forms indeed an axis (INDEX-ARRAY) and whether the sibling has the corresponding axis property - described in INDEX-ARRAY-ELEMENT and INDEX-DIMENSION (see chapter 4.4.2: "Interpretation of CALPRM-AXIS-SET").
        /// Despite the fact that typically not needed in most use cases, it is allowed to reference any kind of data object.
        /// Please note that the setting for SwInstanceRef is mandatory only in case of linked axis.
        /// 
        /// <!-- Any kind of instance (not restricted to axis values) may be referenced in this tag. The description was adapted to the intended usage. -->
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.ISwCalprmAxisSet SwCalprmAxisSet
        {
            get
            {
                return this._swCalprmAxisSet;
            }
            set
            {
                // Attaches the new axis set to this object. A later assignment replaces it without
                // detaching the old one.
                this._swCalprmAxisSet = value;
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Defines information about the change of discrete values. In this case the information about this is essential for processing in MCD systems.
        /// This means, it is used for all situations, where a value is expected to change not within a wide range, but by one step to higher or lower values. MCD systems sometimes need this information, in order to reduce the amount of measurement data or for optional automatic scaling effects.
        /// Note: This element carries textual information to be transferred e.g. to the MCD-System. Therefore it belongs in fact to Meta-level. See also chapter 3.3, 3.4.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.ISwTextProps SwTextProps
        {
            get
            {
                return this._swTextProps;
            }
            set
            {
                // Stores the text properties and makes this object their ParentElement. Null
                // clears the slot, and the writer then leaves SW-TEXT-PROPS out.
                this._swTextProps = value;
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// List of AUTOSAR variables or measurement and calibration variables which are referenced by other variables. This indirect referencing is used to realize for example curves and character maps.
        /// The ordering of AUTOSAR variables and measurement and calibration variable does not imply anything.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.ISwDataDefPropsContent_SwComparisonVariablesCollection SwComparisonVariables
        {
            get
            {
                // Created lazily. The collection holds two kinds of item, and the reader adds each
                // kind through its own AddNew method on the collection.
                if(this._swComparisonVariables == null)
                {
                    this._swComparisonVariables = new SwDataDefPropsContent_SwComparisonVariablesCollection(this);
                }
                return this._swComparisonVariables;
            }
        }
        /// <summary>
        /// Reference to CompuMethod.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.ICompuMethodObjectRef CompuMethodRef
        {
            get
            {
                // Created on demand like the other reference holders. The writer emits
                // COMPU-METHOD-REF only once the holder has a non-empty TargetPath.
                if(this._compuMethodRef == null)
                {
                    this._compuMethodRef = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.CompuMethodObjectRef(this);
                }
                return this._compuMethodRef;
            }
        }
        /// <summary>
        /// Reference to the data constraint which is used for inconsistency checks of this instance.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IDataConstrObjectRef DataConstrRef
        {
            get
            {
                if(this._dataConstrRef == null)
                {
                    // Lazily created holder for the data-constraint reference. SetPropertyValue
                    // refuses to replace it.
                    this._dataConstrRef = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.DataConstrObjectRef(this);
                }
                return this._dataConstrRef;
            }
        }
        /// <summary>
        /// Defines the dependency of a data instance depending on other data instances, like the actual cycle counter.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.ISwDataDependency SwDataDependency
        {
            get
            {
                return this._swDataDependency;
            }
            set
            {
                // Storing the dependency also attaches it to this object. CreateSwDataDependency
                // is the usual way to fill this slot.
                this._swDataDependency = value;
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Format string to be used in an MCD system if the value is to be displayed.
        /// <!-- Text from the old EAST-ADL (SW_VARIABLE): The format string is used for a general pre-configuration for the display format to be used in MCD or parameterization system if these systems interpret AUTOSAR element automatically. Example format strings could be "%d", "%x", "%o", "%x.3", "%3x". -->
        /// </summary>
        public string DisplayFormat
        {
            get
            {
                return this._displayFormat;
            }
            set
            {
                // Uses the display-format facet check. The value is stored whether or not the
                // check passes.
                if(!torneTec.DomainClasses.Autosar.V4xx.DomainClassHelpers.CheckDisplayFormatStringFacets(value))
                {
                    global::torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, global::torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../", "DisplayFormat", value));
                }
                this._displayFormat = value;
            }
        }
        /// <summary>
        /// Reference to the AbstractImplementationDataType giving the implementation of the data. This means SVARIABLE_TYPE via MVARIABLE.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IAbstractImplementationDataTypeObjectRef ImplementationDataTypeRef
        {
            get
            {
                if(this._implementationDataTypeRef == null)
                {
                    // The holder is created on demand and typed for the abstract implementation
                    // data type. Its target is set through the holder.
                    this._implementationDataTypeRef = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AbstractImplementationDataTypeObjectRef(this);
                }
                return this._implementationDataTypeRef;
            }
        }
        /// <summary>
        /// Reference to a variable in the AUTOSAR software model which represents the data. This variable is the preferred one to be used by a simulation system instead of the legacy MEASUREMENT-REF.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.ISwVariableRefProxy SwHostVariable
        {
            get
            {
                return this._swHostVariable;
            }
            set
            {
                // Attaches the host-variable proxy to this object as its ParentElement.
                this._swHostVariable = value;
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Policies to be used for implementation data types.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.SwImplPolicyEnum SwImplPolicy
        {
            get
            {
                // Throws while HasSwImplPolicy is false.
                if(this.HasSwImplPolicy == false)
                {
                    throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'SwDataDefPropsConditional.SwImplPolicy\' failed. A value must be assigned first.");
                }
                return this._swImplPolicy;
            }
            set
            {
                this._swImplPolicy = value;
                // Assigning any member marks the policy as present, and the writer then emits
                // SW-IMPL-POLICY.
                this.HasSwImplPolicy = true;
            }
        }
        /// <summary>
        /// Checks if 'SwImplPolicy' has a value assigned.
        /// </summary>
        public bool HasSwImplPolicy
        {
            get
            {
                return this._hasSwImplPolicy;
            }
            set
            {
                this._hasSwImplPolicy = value;
            }
        }
        /// <summary>
        /// According to C/C++
        /// type qualifier to be additionally put into the declaration of a native
        /// variable. This is also an enhancement to the SW-IMPL-POLICY for the shortName,
        /// which has a dedicated language convention.
        /// </summary>
        public string AdditionalNativeTypeQualifier
        {
            get
            {
                return this._additionalNativeTypeQualifier;
            }
            set
            {
                // Checked against the native-declaration facets. As with the other string
                // properties, a failure only submits a message and the text is still stored.
                if(!torneTec.DomainClasses.Autosar.V4xx.DomainClassHelpers.CheckNativeDeclarationStringFacets(value))
                {
                    global::torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, global::torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../", "AdditionalNativeTypeQualifier", value));
                }
                this._additionalNativeTypeQualifier = value;
            }
        }
        /// <summary>
        /// Indicates the resolution the data is specified for. The main purpose is to support the access of data instances with a number of different CompuMethods in a MCD system.
        /// </summary>
        public string SwIntendedResolution
        {
            get
            {
                return this._swIntendedResolution;
            }
            set
            {
                // The resolution is kept as text and checked against the numerical-value facets.
                // The number is stored in its written form and is never parsed here.
                if(!torneTec.DomainClasses.Autosar.V4xx.DomainClassHelpers.CheckNumericalValueFacets(value))
                {
                    global::torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, global::torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../", "SwIntendedResolution", value));
                }
                this._swIntendedResolution = value;
            }
        }
        /// <summary>
        /// Defines the interpolation method to be used in the runtime environment for determining the physical values of a group conversion.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IIdentifier SwInterpolationMethod
        {
            get
            {
                return this._swInterpolationMethod;
            }
            set
            {
                // Attaches the identifier to this object. CreateSwInterpolationMethod and the
                // reader both assign through here.
                this._swInterpolationMethod = value;
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Defines the values to be used by the RTE as replacement / by the MCD system for parameter initialization (e.g. INVALIDVALUE).
        /// No containment relationship since ValueSpecification does not participate in the identifiable framework.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.ISwDataDefPropsContent_InvalidValue InvalidValue
        {
            get
            {
                return this._invalidValue;
            }
            set
            {
                // Every typed view setter below routes through this setter. The stored object gets
                // this node as ParentElement no matter which view was used to assign it.
                this._invalidValue = value;
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// This class is part of a scaling concept for AUTOSAR names. Intended usage is as secondary name for the name of a DATA object. The used scaling concept can be described by the ApplicationAssociationMap.
        /// The content is provided in a specific Language which can be derived transparent to the method from a list of available LanguageSpecificTexts.
        /// Note: In this version of AUTOSAR the availability of the language concept is restricted as follows:
        /// - ApplicationAssociationMap: No availability of the multilanguage concept.
        /// - AssociatedIdentifier: Texts are only available for the final value related to an ApplicationAssociationMap.
        /// NOTE: This element is only related to the data application name aspect of the data name scaling approach. It cannot be mixed with the rule based name scaling approach.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification
        {
            get
            {
                // Returns the slot only when it holds an object that implements this interface.
                // Otherwise the as-cast yields null even though InvalidValue itself is set.
                return this.InvalidValue as global::torneTec.DomainClasses.Autosar.V4xx.IApplicationAssocMapValueSpecification;
            }
            set
            {
                // Assigning replaces any other kind of value specification held in the slot.
                // Assigning null clears InvalidValue as a whole, not just this view.
                this.InvalidValue = value;
            }
        }
        /// <summary>
        /// This class is part of a scaling concept for AUTOSAR names. Intended usage is as secondary name for the long and short name of a DATA object. The used scaling concept can be described by the ApplicationRuleSet. The availability of the language concept is defined in the ApplicationRuleSet.
        /// NOTE: This element is only related to the rule based name scaling approach. It cannot be mixed with the data application name aspect of the data name scaling approach.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification
        {
            get
            {
                // Example: after CreateInvalidValueAsTextValueSpecification, this view returns
                // null while TextValueSpecification returns the new object, unless the stored
                // object also implements this interface.
                return this.InvalidValue as global::torneTec.DomainClasses.Autosar.V4xx.IApplicationRuleBasedValueSpecification;
            }
            set
            {
                this.InvalidValue = value;
            }
        }
        /// <summary>
        /// This meta-class collects a list of phys values which are used in the scope of a scaling referenced as an application value.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IApplicationValueSpecification ApplicationValueSpecification
        {
            get
            {
                // Another typed read of the shared slot. It returns null whenever the held object
                // is of another kind.
                return this.InvalidValue as global::torneTec.DomainClasses.Autosar.V4xx.IApplicationValueSpecification;
            }
            set
            {
                this.InvalidValue = value;
            }
        }
        /// <summary>
        /// Collects the proper number of constants for an ArrayValuespecification. This is related to ImplementationDataTypes that are built-up by using elements of type ImplementationDataType_Array.
        /// Example: In an array of four elements, three of them initialized with a named value and one without using UINT8_N, the ArrayValueSpecification consists of three ConstantReference items (situation N =3). Then two characters are transferred via the RTE, into the value placeholder via a DataRefenceTerminator, into the received array of four pieces of data. The result for the interpretation is as follows:
        /// - The three data items referenced by the ConstantReference elements have got the initial value as defined in the ValueSpecification of the corresponding ConstantReference.
        /// - The fourth piece of data is transmitted by the DataReferenceTerminator via the RTE. This initialization is ignored.
        /// - For the fifth array element no initial value has been specified.
        /// - In case that N > 4, the meta-model shall be violated.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IArrayValueSpecification ArrayValueSpecification
        {
            get
            {
                // Returns the held object only when it is an array value specification. The number
                // of elements it carries is not checked here.
                return this.InvalidValue as global::torneTec.DomainClasses.Autosar.V4xx.IArrayValueSpecification;
            }
            set
            {
                this.InvalidValue = value;
            }
        }
        /// <summary>
        /// This meta-class provides a referential structure with named typed elements (which means, that for example the rules from the C language such as `struct` are to be fulfilled). It collects a list of ApplicationRuleBasedValueSpecification or CompositeRuleBasedValueSpecification.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification
        {
            get
            {
                // Typed read of the shared slot for composite rule-based values.
                return this.InvalidValue as global::torneTec.DomainClasses.Autosar.V4xx.ICompositeRuleBasedValueSpecification;
            }
            set
            {
                this.InvalidValue = value;
            }
        }
        /// <summary>
        /// This element is used to reference a Constant. In principle it has the same meaning as the CompuConstant in the
        /// context of CompuMethods when used in a range. For the value to be considered it must fit into the value range of the data type.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IConstantReference ConstantReference
        {
            get
            {
                // Returns null unless the slot holds a constant reference. Assigning through the
                // setter below discards any other kind that was held.
                return this.InvalidValue as global::torneTec.DomainClasses.Autosar.V4xx.IConstantReference;
            }
            set
            {
                this.InvalidValue = value;
            }
        }
        /// <summary>
        /// Like CompuConst for physicalValue, this meta-class represents a fixed physical value;
        /// It is used if ValueSpecification is used in combination with ApplicationRecords.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.INotAvailableValueSpecification NotAvailableValueSpecification
        {
            get
            {
                // Typed read of the shared slot for the not-available value kind.
                return this.InvalidValue as global::torneTec.DomainClasses.Autosar.V4xx.INotAvailableValueSpecification;
            }
            set
            {
                this.InvalidValue = value;
            }
        }
        /// <summary>
        /// Describes trailing zeroes to be added to the specified value.
        /// The usage of this meta-class is restricted to values in ImplementationDataTypes that contain a decimal CompuMethod reference.
        /// It shall not be used in any other cases (for example physical value, string...), consider using NumericalRulebasedValueSpecification for these purposes.
        /// If this is specified the resulting implemented value shall as a minumum have this many digits right of the decimal point after decimal to binary conversion (if any). In case specification of a number of digits of ApplicationValueSpecification differs from this specification, number of digits of this specification prevails.
        /// Example: if number of fixed Fraction digits is set to two, all implemented values shall be replicas of the binary implemented value with at least two digits right of the decimal point (E.g. value 123.456 is a valid value but is required to be handled like valuetext("123.456")), value 123.4 is not, since it has less than two digits right of the decimal point (which means value("123.4") differs from valuetext("123.4")).
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification
        {
            get
            {
                // Typed read of the shared slot. The trailing-digits rule in the summary is not
                // enforced by this class.
                return this.InvalidValue as global::torneTec.DomainClasses.Autosar.V4xx.INumericalRuleBasedValueSpecification;
            }
            set
            {
                this.InvalidValue = value;
            }
        }
        /// <summary>
        /// This meta-class provides a simple value, which can be used only if the value is initialized for an Implementation, not for a physical value.
        /// Being an ImplementationValue, it is to be used in a scope of linear ImplementationDataTypes and therefore this meta-class has got only one attribute, which is contrained to alphanumeric values according to the definition of NumericalValue.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.INumericalValueSpecification NumericalValueSpecification
        {
            get
            {
                // Typed read of the shared slot for plain numerical values.
                return this.InvalidValue as global::torneTec.DomainClasses.Autosar.V4xx.INumericalValueSpecification;
            }
            set
            {
                this.InvalidValue = value;
            }
        }
        /// <summary>
        /// This meta-class represents the ability to specify the value for an ImplementationDataType of category 'STRUCTURE” or “UNION”.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IRecordValueSpecification RecordValueSpecification
        {
            get
            {
                // Typed read of the shared slot for record values.
                return this.InvalidValue as global::torneTec.DomainClasses.Autosar.V4xx.IRecordValueSpecification;
            }
            set
            {
                this.InvalidValue = value;
            }
        }
        /// <summary>
        /// Refers a value that is present in a data element.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IReferenceValueSpecification ReferenceValueSpecification
        {
            get
            {
                // Typed read of the shared slot for reference values.
                return this.InvalidValue as global::torneTec.DomainClasses.Autosar.V4xx.IReferenceValueSpecification;
            }
            set
            {
                this.InvalidValue = value;
            }
        }
        /// <summary>
        /// Holds the value of a ValueSpecification if this is stated as a literally text.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.ITextValueSpecification TextValueSpecification
        {
            get
            {
                // Typed read of the shared slot for text values, the last of the twelve views.
                return this.InvalidValue as global::torneTec.DomainClasses.Autosar.V4xx.ITextValueSpecification;
            }
            set
            {
                this.InvalidValue = value;
            }
        }
        /// <summary>
        /// This optional element defines a unique function identifier for this parameter.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IIdentifier McFunction
        {
            get
            {
                return this._mcFunction;
            }
            set
            {
                // Attaches the function identifier to this object. A null assignment only empties
                // the slot.
                this._mcFunction = value;
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// True if the object is virtual, false if it represents an
        /// instance.
        /// </summary>
        public string SwIsVirtual
        {
            get
            {
                return this._swIsVirtual;
            }
            set
            {
                // A Boolean facet check on text: the string is kept verbatim and no bool
                // conversion happens here.
                if(!torneTec.DomainClasses.Autosar.V4xx.DomainClassHelpers.CheckBooleanFacets(value))
                {
                    global::torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, global::torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../", "SwIsVirtual", value));
                }
                this._swIsVirtual = value;
            }
        }
        /// <summary>
        /// Provides information which is important for adaptable pointers.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.ISwPointerTargetProps SwPointerTargetProps
        {
            get
            {
                return this._swPointerTargetProps;
            }
            set
            {
                // Attaches the pointer-target properties to this object. The shortName indexer
                // searches this child after InvalidValue.
                this._swPointerTargetProps = value;
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Reference to an SwRecordLayout specifying the layout of the data.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.ISwRecordLayoutObjectRef SwRecordLayoutRef
        {
            get
            {
                if(this._swRecordLayoutRef == null)
                {
                    // Created on demand. The SW-RECORD-LAYOUT-REF element appears in output only
                    // once TargetPath is non-empty.
                    this._swRecordLayoutRef = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.SwRecordLayoutObjectRef(this);
                }
                return this._swRecordLayoutRef;
            }
        }
        /// <summary>
        /// This item defines the time cycle and the time offset for cyclic refresh. It is especially needed for RTE generation.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IMultidimensionalTime SwRefreshTiming
        {
            get
            {
                return this._swRefreshTiming;
            }
            set
            {
                // Attaches the refresh timing to this object.
                this._swRefreshTiming = value;
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Reference to a physical unit in which the instance value is expressed (i.e. not the internal unit of the data element).
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IUnitObjectRef UnitRef
        {
            get
            {
                if(this._unitRef == null)
                {
                    // Lazily created holder for the unit reference. SetPropertyValue treats this
                    // name as read only.
                    this._unitRef = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.UnitObjectRef(this);
                }
                return this._unitRef;
            }
        }
        /// <summary>
        /// Reference to an ApplicationPrimitiveDataType to be used for the axis of the CalPrm with the corresponding axis number.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IApplicationPrimitiveDataTypeObjectRef ValueAxisDataTypeRef
        {
            get
            {
                if(this._valueAxisDataTypeRef == null)
                {
                    // Lazily created holder for the axis data-type reference.
                    this._valueAxisDataTypeRef = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ApplicationPrimitiveDataTypeObjectRef(this);
                }
                return this._valueAxisDataTypeRef;
            }
        }
        /// <summary>
        /// constrains optional attributes and references of the metaClass it
        /// is attached to
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                // Attaches the variation point to this object. It is the last child in the
                // visiting, writing and reading order.
                this._variationPoint = value;
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Looks up a shortName among the children that can hold referrable objects: Annotations
        /// first, then InvalidValue, SwPointerTargetProps and VariationPoint, and returns the first
        /// hit or null. Other children, such as SwCalprmAxisSet or SwDataDependency, are not
        /// searched. If two children answer to the same name, the earlier one in this order wins.
        /// </summary>
        public override global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject autosarObj;
                // Annotations is read through its lazy getter, so a lookup creates the collection
                // if it did not exist. A result that is not an IAutosarReferrableObject counts as
                // a miss.
                autosarObj = this.Annotations[shortName] as global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject;
                if (autosarObj != null)
                {
                    return autosarObj;
                }
                if (this.InvalidValue != null)
                {
                    // The child is cast to IAutosarObject to reach its own shortName indexer. How
                    // deep the search goes below the child depends on that indexer.
                    autosarObj = ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(this.InvalidValue))[shortName] as global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject;
                    if (autosarObj != null)
                    {
                        return autosarObj;
                    }
                }
                if (this.SwPointerTargetProps != null)
                {
                    autosarObj = ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(this.SwPointerTargetProps))[shortName] as global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject;
                    if (autosarObj != null)
                    {
                        return autosarObj;
                    }
                }
                if (this.VariationPoint != null)
                {
                    autosarObj = ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(this.VariationPoint))[shortName] as global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject;
                    if (autosarObj != null)
                    {
                        return autosarObj;
                    }
                }
                // Null means no searched child knew the name. The caller cannot tell this apart
                // from a non-referrable match.
                return null;
            }
        }
        #endregion Properties

        #region Operations

        /// <summary>
        /// Asks the shared factory for a new instance and stores it through the property setter, so
        /// it gets this object as ParentElement. It then returns what the property now holds. Any
        /// existing SwBitRepresentation is replaced, not merged.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.ISwBitRepresentation CreateSwBitRepresentation()
        {
            this.SwBitRepresentation = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateSwBitRepresentation();
            return this.SwBitRepresentation;
        }

        /// <summary>
        /// Replaces SwValueBlockSize with a new numerical variation point from the factory and
        /// returns it attached.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.INumericalValueVariationPoint CreateSwValueBlockSize()
        {
            this.SwValueBlockSize = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateNumericalValueVariationPoint();
            return this.SwValueBlockSize;
        }

        /// <summary>
        /// Replaces SwCalprmAxisSet with a new factory instance and returns it.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.ISwCalprmAxisSet CreateSwCalprmAxisSet()
        {
            this.SwCalprmAxisSet = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateSwCalprmAxisSet();
            return this.SwCalprmAxisSet;
        }

        /// <summary>
        /// Replaces SwTextProps with a new factory instance and returns it.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.ISwTextProps CreateSwTextProps()
        {
            this.SwTextProps = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateSwTextProps();
            return this.SwTextProps;
        }

        /// <summary>
        /// Replaces SwDataDependency with a new factory instance and returns it.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.ISwDataDependency CreateSwDataDependency()
        {
            this.SwDataDependency = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateSwDataDependency();
            return this.SwDataDependency;
        }

        /// <summary>
        /// The host variable is created as an ISwVariableRefProxy from the factory. Calling this
        /// again discards the previous proxy.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.ISwVariableRefProxy CreateSwHostVariable()
        {
            this.SwHostVariable = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateSwVariableRefProxy();
            return this.SwHostVariable;
        }

        /// <summary>
        /// Uses the generic CreateIdentifier factory method. McFunction uses the same one, so the
        /// two slots hold objects of the same type.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IIdentifier CreateSwInterpolationMethod()
        {
            this.SwInterpolationMethod = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateIdentifier();
            return this.SwInterpolationMethod;
        }

        /// <summary>
        /// Builds one concrete kind of value specification, stores it in the shared InvalidValue
        /// slot and returns it with its own type. A local variable keeps that narrower type for the
        /// return.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IApplicationAssocMapValueSpecification CreateInvalidValueAsApplicationAssocMapValueSpecification()
        {
            global::torneTec.DomainClasses.Autosar.V4xx.IApplicationAssocMapValueSpecification obj = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
            this.InvalidValue = obj;
            return obj;
        }

        /// <summary>
        /// Same pattern as the method above, for the application rule-based kind. Whatever
        /// InvalidValue held before is replaced.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IApplicationRuleBasedValueSpecification CreateInvalidValueAsApplicationRuleBasedValueSpecification()
        {
            global::torneTec.DomainClasses.Autosar.V4xx.IApplicationRuleBasedValueSpecification obj = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
            this.InvalidValue = obj;
            return obj;
        }

        public global::torneTec.DomainClasses.Autosar.V4xx.IApplicationValueSpecification CreateInvalidValueAsApplicationValueSpecification()
        {
            global::torneTec.DomainClasses.Autosar.V4xx.IApplicationValueSpecification obj = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateApplicationValueSpecification();
            this.InvalidValue = obj;
            return obj;
        }

        /// <summary>
        /// Creates an array value specification in the shared slot. The returned object is the one
        /// the reader then fills from ARRAY-VALUE-SPECIFICATION.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IArrayValueSpecification CreateInvalidValueAsArrayValueSpecification()
        {
            global::torneTec.DomainClasses.Autosar.V4xx.IArrayValueSpecification obj = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateArrayValueSpecification();
            this.InvalidValue = obj;
            return obj;
        }

        public global::torneTec.DomainClasses.Autosar.V4xx.ICompositeRuleBasedValueSpecification CreateInvalidValueAsCompositeRuleBasedValueSpecification()
        {
            global::torneTec.DomainClasses.Autosar.V4xx.ICompositeRuleBasedValueSpecification obj = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
            this.InvalidValue = obj;
            return obj;
        }

        /// <summary>
        /// Creates a constant reference in the shared slot, replacing any other value kind.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IConstantReference CreateInvalidValueAsConstantReference()
        {
            global::torneTec.DomainClasses.Autosar.V4xx.IConstantReference obj = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateConstantReference();
            this.InvalidValue = obj;
            return obj;
        }

        public global::torneTec.DomainClasses.Autosar.V4xx.INotAvailableValueSpecification CreateInvalidValueAsNotAvailableValueSpecification()
        {
            global::torneTec.DomainClasses.Autosar.V4xx.INotAvailableValueSpecification obj = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateNotAvailableValueSpecification();
            this.InvalidValue = obj;
            return obj;
        }

        public global::torneTec.DomainClasses.Autosar.V4xx.INumericalRuleBasedValueSpecification CreateInvalidValueAsNumericalRuleBasedValueSpecification()
        {
            global::torneTec.DomainClasses.Autosar.V4xx.INumericalRuleBasedValueSpecification obj = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
            this.InvalidValue = obj;
            return obj;
        }

        /// <summary>
        /// Creates a numerical value specification in the shared slot.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.INumericalValueSpecification CreateInvalidValueAsNumericalValueSpecification()
        {
            global::torneTec.DomainClasses.Autosar.V4xx.INumericalValueSpecification obj = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateNumericalValueSpecification();
            this.InvalidValue = obj;
            return obj;
        }

        public global::torneTec.DomainClasses.Autosar.V4xx.IRecordValueSpecification CreateInvalidValueAsRecordValueSpecification()
        {
            global::torneTec.DomainClasses.Autosar.V4xx.IRecordValueSpecification obj = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateRecordValueSpecification();
            this.InvalidValue = obj;
            return obj;
        }

        public global::torneTec.DomainClasses.Autosar.V4xx.IReferenceValueSpecification CreateInvalidValueAsReferenceValueSpecification()
        {
            global::torneTec.DomainClasses.Autosar.V4xx.IReferenceValueSpecification obj = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateReferenceValueSpecification();
            this.InvalidValue = obj;
            return obj;
        }

        /// <summary>
        /// Creates a text value specification in the shared slot, the last of the twelve
        /// alternatives.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.ITextValueSpecification CreateInvalidValueAsTextValueSpecification()
        {
            global::torneTec.DomainClasses.Autosar.V4xx.ITextValueSpecification obj = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateTextValueSpecification();
            this.InvalidValue = obj;
            return obj;
        }

        /// <summary>
        /// Replaces McFunction with a new identifier from the factory.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IIdentifier CreateMcFunction()
        {
            this.McFunction = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateIdentifier();
            return this.McFunction;
        }

        public global::torneTec.DomainClasses.Autosar.V4xx.ISwPointerTargetProps CreateSwPointerTargetProps()
        {
            this.SwPointerTargetProps = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateSwPointerTargetProps();
            return this.SwPointerTargetProps;
        }

        public global::torneTec.DomainClasses.Autosar.V4xx.IMultidimensionalTime CreateSwRefreshTiming()
        {
            this.SwRefreshTiming = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateMultidimensionalTime();
            return this.SwRefreshTiming;
        }

        /// <summary>
        /// Replaces VariationPoint with a new factory instance and returns it attached to this
        /// object.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Visits this node, then its children one level deeper, and restores the level before
        /// returning. Children are visited in the same order the XML writer uses, and each is
        /// tagged with its property name as role. A deleted node is skipped together with its whole
        /// subtree.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // The early return comes before the increment, so a deleted node leaves CurrentLevel
            // untouched.
            if (this.IsDeleted) { return; }
            visitor.Visit(this, role);
            // Example: entered with CurrentLevel 2 and MaxLevel 2, the increment makes it 3, every
            // depth test below fails and only this node is visited. With MaxLevel 3, all non-empty
            // children are visited at level 3.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading Count goes through the lazy getter, so a visit creates an empty
                // collection if none existed. Empty collections are not passed to the visitor.
                if (this.SwValueBlockSizeMults.Count > 0)
                {
                    this.SwValueBlockSizeMults.AcceptVisitor(visitor, "SwValueBlockSizeMults");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading the reference property creates its holder if needed. The visitor
                // therefore reaches the holder even when the holder has no target.
                if (this.SwAddrMethodRef != null)
                {
                    this.SwAddrMethodRef.AcceptVisitor(visitor, "SwAddrMethodRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.BaseTypeRef != null)
                {
                    this.BaseTypeRef.AcceptVisitor(visitor, "BaseTypeRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.SwBitRepresentation != null)
                {
                    this.SwBitRepresentation.AcceptVisitor(visitor, "SwBitRepresentation");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.SwValueBlockSize != null)
                {
                    this.SwValueBlockSize.AcceptVisitor(visitor, "SwValueBlockSize");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.SwCalprmAxisSet != null)
                {
                    this.SwCalprmAxisSet.AcceptVisitor(visitor, "SwCalprmAxisSet");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.SwTextProps != null)
                {
                    this.SwTextProps.AcceptVisitor(visitor, "SwTextProps");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.SwComparisonVariables.Count > 0)
                {
                    this.SwComparisonVariables.AcceptVisitor(visitor, "SwComparisonVariables");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.CompuMethodRef != null)
                {
                    this.CompuMethodRef.AcceptVisitor(visitor, "CompuMethodRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.DataConstrRef != null)
                {
                    this.DataConstrRef.AcceptVisitor(visitor, "DataConstrRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.SwDataDependency != null)
                {
                    this.SwDataDependency.AcceptVisitor(visitor, "SwDataDependency");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ImplementationDataTypeRef != null)
                {
                    this.ImplementationDataTypeRef.AcceptVisitor(visitor, "ImplementationDataTypeRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.SwHostVariable != null)
                {
                    this.SwHostVariable.AcceptVisitor(visitor, "SwHostVariable");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.SwInterpolationMethod != null)
                {
                    this.SwInterpolationMethod.AcceptVisitor(visitor, "SwInterpolationMethod");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Whatever kind of value specification the slot holds, it is visited under the
                // single role name InvalidValue.
                if (this.InvalidValue != null)
                {
                    this.InvalidValue.AcceptVisitor(visitor, "InvalidValue");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.McFunction != null)
                {
                    this.McFunction.AcceptVisitor(visitor, "McFunction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.SwPointerTargetProps != null)
                {
                    this.SwPointerTargetProps.AcceptVisitor(visitor, "SwPointerTargetProps");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.SwRecordLayoutRef != null)
                {
                    this.SwRecordLayoutRef.AcceptVisitor(visitor, "SwRecordLayoutRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.SwRefreshTiming != null)
                {
                    this.SwRefreshTiming.AcceptVisitor(visitor, "SwRefreshTiming");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.UnitRef != null)
                {
                    this.UnitRef.AcceptVisitor(visitor, "UnitRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ValueAxisDataTypeRef != null)
                {
                    this.ValueAxisDataTypeRef.AcceptVisitor(visitor, "ValueAxisDataTypeRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // VariationPoint is visited last, matching its place in the XML.
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            // Undoes the increment above, so the caller's level is back where it was for its next
            // sibling.
            visitor.CurrentLevel--;
        }
        #endregion Operations

        #region IAutosarObject Members

        /// <summary>
        /// Builds the descriptor once and caches it in the static field. It records the XML element
        /// name, the qualified name, the base descriptor, the realized interfaces and one property
        /// descriptor per property. new hides the base class's static TypeDescriptor, and
        /// GetTypeDescriptor returns this one for instances.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if(SwDataDefPropsConditional._typeDescriptor == null)
                {
                    // The field is assigned before it is filled in, and the lines below fill it
                    // through the field.
                    SwDataDefPropsConditional._typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SwDataDefPropsConditional));
                    SwDataDefPropsConditional._typeDescriptor.XsdName = "SW-DATA-DEF-PROPS-CONDITIONAL";
                    SwDataDefPropsConditional._typeDescriptor.QualifiedName = "SwDataDefPropsConditional";
                    SwDataDefPropsConditional._typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    SwDataDefPropsConditional._typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    SwDataDefPropsConditional._typeDescriptor.LifeCycleStatus = "valid";
                    // Four interface descriptors are registered: the conditional interface, the
                    // shared content interface, the base object interface and the variation-point
                    // interface.
                    SwDataDefPropsConditional._typeDescriptor.RealizedInterfaceDescriptors.Add(ISwDataDefPropsConditionalHelper.TypeDescriptor);
                    SwDataDefPropsConditional._typeDescriptor.RealizedInterfaceDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor);
                    SwDataDefPropsConditional._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    SwDataDefPropsConditional._typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken by name from the content interface's
                    // descriptor, so each name has to be present there. They are added in the same
                    // order the XML writer emits elements.
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["DisplayPresentation"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["StepSize"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["SwValueBlockSizeMults"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["Annotations"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["SwAddrMethodRef"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["SwAlignment"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["BaseTypeRef"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["SwBitRepresentation"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["SwCalibrationAccess"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["SwValueBlockSize"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["SwCalprmAxisSet"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["SwTextProps"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["SwComparisonVariables"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["CompuMethodRef"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["DataConstrRef"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["SwDataDependency"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["DisplayFormat"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["ImplementationDataTypeRef"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["SwHostVariable"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["SwImplPolicy"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["AdditionalNativeTypeQualifier"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["SwIntendedResolution"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["SwInterpolationMethod"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["InvalidValue"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["McFunction"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["SwIsVirtual"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["SwPointerTargetProps"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["SwRecordLayoutRef"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["SwRefreshTiming"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["UnitRef"]);
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(ISwDataDefPropsContentHelper.TypeDescriptor.PropertyDescriptors["ValueAxisDataTypeRef"]);
                    // VariationPoint is the only property descriptor taken from the
                    // variation-point interface's descriptor instead of the content interface's.
                    SwDataDefPropsConditional._typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return SwDataDefPropsConditional._typeDescriptor;
            }
        }

        /// <summary>
        /// Gets this object's type descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instances return the shared static descriptor, so every object of this class reports
            // the same one.
            return TypeDescriptor;
        }

        #endregion IAutosarObject Members

        #region IAutosarObjectBase Members

        /// <summary>
        /// Name-based read. The base class is asked first and wins for any name it knows. Otherwise
        /// the switch answers for each of the 32 properties and sets found to true even when the
        /// value returned is null. The twelve typed InvalidValue views are not in the switch, so
        /// their names reach the default case unless the base class knows them.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // found is passed by reference, so a name the base class handles never reaches the
            // switch below.
            object obj = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return obj;
            }
            switch (propertyName)
            {
                case "DisplayPresentation":
                    found = true;
                    // An unset optional value comes back as null instead of throwing. found = true
                    // with a null result therefore means "known but absent". A set value is
                    // returned boxed.
                    if (this.HasDisplayPresentation)
                    {
                        return this.DisplayPresentation;
                    }
                    return null;
                case "StepSize":
                    found = true;
                    if (this.HasStepSize)
                    {
                        return this.StepSize;
                    }
                    return null;
                case "SwValueBlockSizeMults":
                    found = true;
                    // Collections and reference holders are created by their getters here, so
                    // these names never yield null.
                    return this.SwValueBlockSizeMults;
                case "Annotations":
                    found = true;
                    return this.Annotations;
                case "SwAddrMethodRef":
                    found = true;
                    return this.SwAddrMethodRef;
                case "SwAlignment":
                    found = true;
                    return this.SwAlignment;
                case "BaseTypeRef":
                    found = true;
                    return this.BaseTypeRef;
                case "SwBitRepresentation":
                    found = true;
                    return this.SwBitRepresentation;
                case "SwCalibrationAccess":
                    found = true;
                    if (this.HasSwCalibrationAccess)
                    {
                        return this.SwCalibrationAccess;
                    }
                    return null;
                case "SwValueBlockSize":
                    found = true;
                    return this.SwValueBlockSize;
                case "SwCalprmAxisSet":
                    found = true;
                    return this.SwCalprmAxisSet;
                case "SwTextProps":
                    found = true;
                    return this.SwTextProps;
                case "SwComparisonVariables":
                    found = true;
                    return this.SwComparisonVariables;
                case "CompuMethodRef":
                    found = true;
                    return this.CompuMethodRef;
                case "DataConstrRef":
                    found = true;
                    return this.DataConstrRef;
                case "SwDataDependency":
                    found = true;
                    return this.SwDataDependency;
                case "DisplayFormat":
                    found = true;
                    return this.DisplayFormat;
                case "ImplementationDataTypeRef":
                    found = true;
                    return this.ImplementationDataTypeRef;
                case "SwHostVariable":
                    found = true;
                    return this.SwHostVariable;
                case "SwImplPolicy":
                    found = true;
                    if (this.HasSwImplPolicy)
                    {
                        return this.SwImplPolicy;
                    }
                    return null;
                case "AdditionalNativeTypeQualifier":
                    found = true;
                    return this.AdditionalNativeTypeQualifier;
                case "SwIntendedResolution":
                    found = true;
                    return this.SwIntendedResolution;
                case "SwInterpolationMethod":
                    found = true;
                    return this.SwInterpolationMethod;
                case "InvalidValue":
                    found = true;
                    // Returns the shared slot in whatever kind it holds. Callers test the type
                    // themselves.
                    return this.InvalidValue;
                case "McFunction":
                    found = true;
                    return this.McFunction;
                case "SwIsVirtual":
                    found = true;
                    return this.SwIsVirtual;
                case "SwPointerTargetProps":
                    found = true;
                    return this.SwPointerTargetProps;
                case "SwRecordLayoutRef":
                    found = true;
                    return this.SwRecordLayoutRef;
                case "SwRefreshTiming":
                    found = true;
                    return this.SwRefreshTiming;
                case "UnitRef":
                    found = true;
                    return this.UnitRef;
                case "ValueAxisDataTypeRef":
                    found = true;
                    return this.ValueAxisDataTypeRef;
                case "VariationPoint":
                    found = true;
                    return this.VariationPoint;
                default:
                    // An unknown name reports found = false with null, so the caller can tell it
                    // from a known but empty property.
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Name-based write. It returns true when this class or its base accepted the name, false
        /// for unknown names, and throws for read-only reference holders. A null value clears an
        /// optional value type, an as-cast turns a wrongly typed value into null for object and
        /// string properties, and collections are replaced wholesale.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // A name the base class accepts is never looked at here.
            if(base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch(propertyName)
            {
                case "DisplayPresentation":
                    // Null clears the flag and breaks out of the switch to the final return true.
                    // The old enum value stays in the field but is hidden.
                    if(value == null)
                    {
                        this.HasDisplayPresentation = false;
                        break;
                    }
                    // The unboxing cast throws InvalidCastException for any value that cannot be
                    // unboxed to DisplayPresentationEnum.
                    this.DisplayPresentation = ((global::torneTec.DomainClasses.Autosar.V4xx.DisplayPresentationEnum)value);
                    return true;
                case "StepSize":
                    if(value == null)
                    {
                        this.HasStepSize = false;
                        break;
                    }
                    // (double)value is an unboxing conversion, so a boxed int or float is rejected
                    // with InvalidCastException rather than widened. Example: 1 fails while 1.0
                    // succeeds.
                    this.StepSize = ((double)value);
                    return true;
                case "SwValueBlockSizeMults":
                    // The existing items are removed before the new sequence is read. A null
                    // value, or one that is not an IEnumerable of this item type, becomes null
                    // through as, and the foreach then throws NullReferenceException with the
                    // collection already empty.
                    this.SwValueBlockSizeMults.Clear();
                    foreach (global::torneTec.DomainClasses.Autosar.V4xx.INumericalValueVariationPoint item in (value as System.Collections.Generic.IEnumerable< global::torneTec.DomainClasses.Autosar.V4xx.INumericalValueVariationPoint>))
                    {
                        // Items are added one by one through the collection's Add. Ownership
                        // handling for each item is left to the collection.
                        this.SwValueBlockSizeMults.Add(item);
                    }
                    return true;
                case "Annotations":
                    this.Annotations.Clear();
                    foreach (global::torneTec.DomainClasses.Autosar.V4xx.IAnnotation item in (value as System.Collections.Generic.IEnumerable< global::torneTec.DomainClasses.Autosar.V4xx.IAnnotation>))
                    {
                        this.Annotations.Add(item);
                    }
                    return true;
                case "SwAddrMethodRef":
                    // Reference holders cannot be replaced by name. Callers change the target
                    // through the object the getter returns.
                    throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'SwDataDefPropsConditional.SwAddrMethodRef' is readonly.");
                case "SwAlignment":
                    // as string turns any non-string value into null. The setter then stores it
                    // after the facet check, and the element disappears from XML output.
                    this.SwAlignment = (value as string);
                    return true;
                case "BaseTypeRef":
                    throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'SwDataDefPropsConditional.BaseTypeRef' is readonly.");
                case "SwBitRepresentation":
                    // A value of another type becomes null through as and empties the slot instead
                    // of failing.
                    this.SwBitRepresentation = (value as global::torneTec.DomainClasses.Autosar.V4xx.ISwBitRepresentation);
                    return true;
                case "SwCalibrationAccess":
                    if(value == null)
                    {
                        // Clearing by null works the same way for all three optional enums and for
                        // StepSize.
                        this.HasSwCalibrationAccess = false;
                        break;
                    }
                    this.SwCalibrationAccess = ((global::torneTec.DomainClasses.Autosar.V4xx.SwCalibrationAccessEnum)value);
                    return true;
                case "SwValueBlockSize":
                    this.SwValueBlockSize = (value as global::torneTec.DomainClasses.Autosar.V4xx.INumericalValueVariationPoint);
                    return true;
                case "SwCalprmAxisSet":
                    this.SwCalprmAxisSet = (value as global::torneTec.DomainClasses.Autosar.V4xx.ISwCalprmAxisSet);
                    return true;
                case "SwTextProps":
                    this.SwTextProps = (value as global::torneTec.DomainClasses.Autosar.V4xx.ISwTextProps);
                    return true;
                case "SwComparisonVariables":
                    this.SwComparisonVariables.Clear();
                    // Both kinds of comparison variable are accepted in one sequence, typed by
                    // their common item interface.
                    foreach (global::torneTec.DomainClasses.Autosar.V4xx.ISwDataDefPropsContent_SwComparisonVariable item in (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.ISwDataDefPropsContent_SwComparisonVariable>))
                    {
                        this.SwComparisonVariables.Add(item);
                    }
                    return true;
                case "CompuMethodRef":
                    throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'SwDataDefPropsConditional.CompuMethodRef' is readonly.");
                case "DataConstrRef":
                    throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'SwDataDefPropsConditional.DataConstrRef' is readonly.");
                case "SwDataDependency":
                    this.SwDataDependency = (value as global::torneTec.DomainClasses.Autosar.V4xx.ISwDataDependency);
                    return true;
                case "DisplayFormat":
                    this.DisplayFormat = (value as string);
                    return true;
                case "ImplementationDataTypeRef":
                    throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'SwDataDefPropsConditional.ImplementationDataTypeRef' is readonly.");
                case "SwHostVariable":
                    this.SwHostVariable = (value as global::torneTec.DomainClasses.Autosar.V4xx.ISwVariableRefProxy);
                    return true;
                case "SwImplPolicy":
                    if(value == null)
                    {
                        this.HasSwImplPolicy = false;
                        break;
                    }
                    this.SwImplPolicy = ((global::torneTec.DomainClasses.Autosar.V4xx.SwImplPolicyEnum)value);
                    return true;
                case "AdditionalNativeTypeQualifier":
                    this.AdditionalNativeTypeQualifier = (value as string);
                    return true;
                case "SwIntendedResolution":
                    this.SwIntendedResolution = (value as string);
                    return true;
                case "SwInterpolationMethod":
                    this.SwInterpolationMethod = (value as global::torneTec.DomainClasses.Autosar.V4xx.IIdentifier);
                    return true;
                case "InvalidValue":
                    // Only the general InvalidValue name sets the shared slot here. One call
                    // covers every value-specification kind.
                    this.InvalidValue = (value as global::torneTec.DomainClasses.Autosar.V4xx.ISwDataDefPropsContent_InvalidValue);
                    return true;
                case "McFunction":
                    this.McFunction = (value as global::torneTec.DomainClasses.Autosar.V4xx.IIdentifier);
                    return true;
                case "SwIsVirtual":
                    this.SwIsVirtual = (value as string);
                    return true;
                case "SwPointerTargetProps":
                    this.SwPointerTargetProps = (value as global::torneTec.DomainClasses.Autosar.V4xx.ISwPointerTargetProps);
                    return true;
                case "SwRecordLayoutRef":
                    throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'SwDataDefPropsConditional.SwRecordLayoutRef' is readonly.");
                case "SwRefreshTiming":
                    this.SwRefreshTiming = (value as global::torneTec.DomainClasses.Autosar.V4xx.IMultidimensionalTime);
                    return true;
                case "UnitRef":
                    throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'SwDataDefPropsConditional.UnitRef' is readonly.");
                case "ValueAxisDataTypeRef":
                    throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'SwDataDefPropsConditional.ValueAxisDataTypeRef' is readonly.");
                case "VariationPoint":
                    this.VariationPoint = (value as global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint);
                    return true;
                // An unknown name returns false without changing any state.
                default:
                    return false;
            }
            // Reached only through the break in the optional value-type cases when value is null.
            // Clearing counts as a successful set.
            return true;
        }
        
        /// <summary>
        /// Removes one contained child, or every contained child when the argument is null. For a
        /// given child it first deletes that child's own subtree, marks it deleted, and then clears
        /// the collection entry or slot that holds it, trying them in declaration order. Reference
        /// holders and the string, enum and double values are not among the slots tried.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) 
        {
            if (objectToBeDeleted != null)
            {
                // The child's own subtree is deleted before the child is marked. The child is
                // marked even if the search below then fails to find it here.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (((objectToBeDeleted == null) || this.SwValueBlockSizeMults.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.INumericalValueVariationPoint)))
            {
                // The typed as-cast passes null to Contains when the object is not of the item
                // type. With a null argument, the short-circuit skips Contains altogether.
                this.SwValueBlockSizeMults.DeleteChild(objectToBeDeleted);
                // For a specific child the search stops at the first slot that held it, so later
                // slots are left untouched.
                if (objectToBeDeleted != null) return;
            }
            if (((objectToBeDeleted == null) || this.Annotations.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IAnnotation)))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (((objectToBeDeleted == null) || (this.SwBitRepresentation == objectToBeDeleted)))
            {
                // Clearing goes through the property setter, which does not touch the removed
                // child's ParentElement.
                this.SwBitRepresentation = null;
                if (objectToBeDeleted != null) return;
            }
            if (((objectToBeDeleted == null) || (this.SwValueBlockSize == objectToBeDeleted)))
            {
                this.SwValueBlockSize = null;
                if (objectToBeDeleted != null) return;
            }
            if (((objectToBeDeleted == null) || (this.SwCalprmAxisSet == objectToBeDeleted)))
            {
                this.SwCalprmAxisSet = null;
                if (objectToBeDeleted != null) return;
            }
            if (((objectToBeDeleted == null) || (this.SwTextProps == objectToBeDeleted)))
            {
                this.SwTextProps = null;
                if (objectToBeDeleted != null) return;
            }
            if (((objectToBeDeleted == null) || this.SwComparisonVariables.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.ISwDataDefPropsContent_SwComparisonVariable)))
            {
                this.SwComparisonVariables.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (((objectToBeDeleted == null) || (this.SwDataDependency == objectToBeDeleted)))
            {
                this.SwDataDependency = null;
                if (objectToBeDeleted != null) return;
            }
            if (((objectToBeDeleted == null) || (this.SwHostVariable == objectToBeDeleted)))
            {
                this.SwHostVariable = null;
                if (objectToBeDeleted != null) return;
            }
            if (((objectToBeDeleted == null) || (this.SwInterpolationMethod == objectToBeDeleted)))
            {
                this.SwInterpolationMethod = null;
                if (objectToBeDeleted != null) return;
            }
            if (((objectToBeDeleted == null) || (this.InvalidValue == objectToBeDeleted)))
            {
                // Clears the shared slot, so every typed InvalidValue view returns null
                // afterwards.
                this.InvalidValue = null;
                if (objectToBeDeleted != null) return;
            }
            if (((objectToBeDeleted == null) || (this.McFunction == objectToBeDeleted)))
            {
                this.McFunction = null;
                if (objectToBeDeleted != null) return;
            }
            if (((objectToBeDeleted == null) || (this.SwPointerTargetProps == objectToBeDeleted)))
            {
                this.SwPointerTargetProps = null;
                if (objectToBeDeleted != null) return;
            }
            if (((objectToBeDeleted == null) || (this.SwRefreshTiming == objectToBeDeleted)))
            {
                this.SwRefreshTiming = null;
                if (objectToBeDeleted != null) return;
            }
            if (((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted)))
            {
                // Clearing VariationPoint through its setter works like every slot above and
                // leaves the removed object's ParentElement as it was.
                this.VariationPoint = null;
                return;
            }
            // Reached only for a non-null object that none of the slots held, for example a
            // reference holder such as UnitRef. By then that object has already been marked
            // deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        /// <summary>
        /// Writes this instance's child elements as XML child nodes to the given xmlWriter. <br/>
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The base class writes its elements first. Then each property becomes one child
            // element in the fixed order ReadElementsFromXml expects, and missing values produce
            // no element at all.
            base.WriteElementsAsXml(xmlWriter);
            if (this.HasDisplayPresentation)
            {
                    // write element
                    xmlWriter.WriteStartElement("DISPLAY-PRESENTATION", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    // Enum names turn into XML text by replacing underscores with hyphens; for
                    // example, a member named A_B is written as "A-B". The reader reverses this
                    // before parsing.
                    xmlWriter.WriteString(this.DisplayPresentation.ToString().Replace("_", "-"));
                    xmlWriter.WriteEndElement();
            }
            if (this.HasStepSize)
            {
                    // write element
                    xmlWriter.WriteStartElement("STEP-SIZE", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    // The double is formatted by Float64ToString, and ReadElementsFromXml reads it
                    // back with ReadContentAsDouble.
                    xmlWriter.WriteString(torneTec.DomainClasses.Autosar.V4xx.DomainClassHelpers.Float64ToString(this.StepSize));
                    xmlWriter.WriteEndElement();
            }
            // An empty collection is left out entirely instead of being written as an empty
            // wrapper element.
            if (this.SwValueBlockSizeMults.Count > 0)
            {
                    // write collection element
                    xmlWriter.WriteStartElement("SW-VALUE-BLOCK-SIZE-MULTS", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    // Each item gets its own NUMERICAL-VALUE-VARIATION-POINT element around its
                    // content. The as-cast to the concrete class means items have to be that
                    // class, because any other implementation of the interface yields null.
                    foreach (global::torneTec.DomainClasses.Autosar.V4xx.INumericalValueVariationPoint obj in this.SwValueBlockSizeMults)
                    {
                        // NumericalValueVariationPoint
                        xmlWriter.WriteStartElement("NUMERICAL-VALUE-VARIATION-POINT", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        (obj as global::torneTec.DomainClasses.Autosar.V4xx.Implementation.NumericalValueVariationPoint).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
            }
            if (this.Annotations.Count > 0)
            {
                    // write collection element
                    xmlWriter.WriteStartElement("ANNOTATIONS", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    // Annotations are written like the collection above, each wrapped in an
                    // ANNOTATION element inside ANNOTATIONS.
                    foreach (global::torneTec.DomainClasses.Autosar.V4xx.IAnnotation obj in this.Annotations)
                    {
                        // Annotation
                        xmlWriter.WriteStartElement("ANNOTATION", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        (obj as global::torneTec.DomainClasses.Autosar.V4xx.Implementation.Annotation).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
            }
            // The reference getter always supplies a holder, so it is the empty TargetPath that
            // suppresses the element. A holder without a target writes nothing.
            if(this.SwAddrMethodRef != null && !string.IsNullOrEmpty(this.SwAddrMethodRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SW-ADDR-METHOD-REF", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.SwAddrMethodRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The field, not the property, is tested, and only null counts as absent. An empty
            // string still produces an empty SW-ALIGNMENT element.
            if(this._swAlignment != null)
            {
                    // write element
                    xmlWriter.WriteStartElement("SW-ALIGNMENT", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(this.SwAlignment);
                    xmlWriter.WriteEndElement();
            }
            if(this.BaseTypeRef != null && !string.IsNullOrEmpty(this.BaseTypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("BASE-TYPE-REF", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.BaseTypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.SwBitRepresentation != null)
            {
                xmlWriter.WriteStartElement("SW-BIT-REPRESENTATION", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.SwBitRepresentation.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Written only while the flag is set. The same underscore-to-hyphen mapping as
            // DisplayPresentation applies.
            if (this.HasSwCalibrationAccess)
            {
                    // write element
                    xmlWriter.WriteStartElement("SW-CALIBRATION-ACCESS", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(this.SwCalibrationAccess.ToString().Replace("_", "-"));
                    xmlWriter.WriteEndElement();
            }
            if (this.SwValueBlockSize != null)
            {
                xmlWriter.WriteStartElement("SW-VALUE-BLOCK-SIZE", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.SwValueBlockSize.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.SwCalprmAxisSet != null)
            {
                xmlWriter.WriteStartElement("SW-CALPRM-AXIS-SET", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.SwCalprmAxisSet.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.SwTextProps != null)
            {
                xmlWriter.WriteStartElement("SW-TEXT-PROPS", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.SwTextProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.SwComparisonVariables.Count > 0)
            {
                    // write collection element
                    xmlWriter.WriteStartElement("SW-COMPARISON-VARIABLES", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    // Each item is written under the element name of the first interface it
                    // implements. An item that implements neither interface is skipped without any
                    // output.
                    foreach (global::torneTec.DomainClasses.Autosar.V4xx.ISwDataDefPropsContent_SwComparisonVariable obj in this.SwComparisonVariables)
                    {
                        // AutosarVariableRef
                        if (obj is global::torneTec.DomainClasses.Autosar.V4xx.IAutosarVariableRef)
                        {
                            xmlWriter.WriteStartElement("AUTOSAR-VARIABLE", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                            (obj as global::torneTec.DomainClasses.Autosar.V4xx.IAutosarVariableRef).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            continue;
                        }
                        // McDataInstanceObjectRef
                        if (obj is global::torneTec.DomainClasses.Autosar.V4xx.IMcDataInstanceObjectRef)
                        {
                            xmlWriter.WriteStartElement("MC-DATA-INSTANCE-VAR-REF", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                            (obj as global::torneTec.DomainClasses.Autosar.V4xx.IMcDataInstanceObjectRef).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            continue;
                        }
                    }
                    xmlWriter.WriteEndElement();
            }
            if(this.CompuMethodRef != null && !string.IsNullOrEmpty(this.CompuMethodRef.TargetPath))
            {
                xmlWriter.WriteStartElement("COMPU-METHOD-REF", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.CompuMethodRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if(this.DataConstrRef != null && !string.IsNullOrEmpty(this.DataConstrRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DATA-CONSTR-REF", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.DataConstrRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.SwDataDependency != null)
            {
                xmlWriter.WriteStartElement("SW-DATA-DEPENDENCY", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.SwDataDependency.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // As with SW-ALIGNMENT, only a null field leaves DISPLAY-FORMAT out.
            if(this._displayFormat != null)
            {
                    // write element
                    xmlWriter.WriteStartElement("DISPLAY-FORMAT", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(this.DisplayFormat);
                    xmlWriter.WriteEndElement();
            }
            if(this.ImplementationDataTypeRef != null && !string.IsNullOrEmpty(this.ImplementationDataTypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("IMPLEMENTATION-DATA-TYPE-REF", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.ImplementationDataTypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.SwHostVariable != null)
            {
                xmlWriter.WriteStartElement("SW-HOST-VARIABLE", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.SwHostVariable.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The implementation policy is written with the same enum-to-text mapping as the other
            // optional enums.
            if (this.HasSwImplPolicy)
            {
                    // write element
                    xmlWriter.WriteStartElement("SW-IMPL-POLICY", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(this.SwImplPolicy.ToString().Replace("_", "-"));
                    xmlWriter.WriteEndElement();
            }
            if(this._additionalNativeTypeQualifier != null)
            {
                    // write element
                    xmlWriter.WriteStartElement("ADDITIONAL-NATIVE-TYPE-QUALIFIER", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(this.AdditionalNativeTypeQualifier);
                    xmlWriter.WriteEndElement();
            }
            if(this._swIntendedResolution != null)
            {
                    // write element
                    xmlWriter.WriteStartElement("SW-INTENDED-RESOLUTION", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(this.SwIntendedResolution);
                    xmlWriter.WriteEndElement();
            }
            if (this.SwInterpolationMethod != null)
            {
                xmlWriter.WriteStartElement("SW-INTERPOLATION-METHOD", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.SwInterpolationMethod.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The INVALID-VALUE wrapper holds one inner element named after the stored object's
            // concrete class. The tests are against implementation classes, not interfaces, so an
            // object of a class not listed here yields an empty INVALID-VALUE element.
            if (this.InvalidValue != null)
            {
                    // write choice element
                    xmlWriter.WriteStartElement("INVALID-VALUE", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    // ApplicationAssocMapValueSpecification
                    if (this.InvalidValue is global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ApplicationAssocMapValueSpecification)
                    {
                        xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        this.InvalidValue.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    // ApplicationRuleBasedValueSpecification
                    if (this.InvalidValue is global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ApplicationRuleBasedValueSpecification)
                    {
                        xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        this.InvalidValue.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    // ApplicationValueSpecification
                    if (this.InvalidValue is global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ApplicationValueSpecification)
                    {
                        xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        this.InvalidValue.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    // ArrayValueSpecification
                    if (this.InvalidValue is global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ArrayValueSpecification)
                    {
                        xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        this.InvalidValue.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    // CompositeRuleBasedValueSpecification
                    if (this.InvalidValue is global::torneTec.DomainClasses.Autosar.V4xx.Implementation.CompositeRuleBasedValueSpecification)
                    {
                        xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        this.InvalidValue.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    // ConstantReference
                    if (this.InvalidValue is global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ConstantReference)
                    {
                        xmlWriter.WriteStartElement("CONSTANT-REFERENCE", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        this.InvalidValue.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    // NotAvailableValueSpecification
                    if (this.InvalidValue is global::torneTec.DomainClasses.Autosar.V4xx.Implementation.NotAvailableValueSpecification)
                    {
                        xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        this.InvalidValue.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    // NumericalRuleBasedValueSpecification
                    if (this.InvalidValue is global::torneTec.DomainClasses.Autosar.V4xx.Implementation.NumericalRuleBasedValueSpecification)
                    {
                        xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        this.InvalidValue.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    // NumericalValueSpecification
                    if (this.InvalidValue is global::torneTec.DomainClasses.Autosar.V4xx.Implementation.NumericalValueSpecification)
                    {
                        xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        this.InvalidValue.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    // RecordValueSpecification
                    if (this.InvalidValue is global::torneTec.DomainClasses.Autosar.V4xx.Implementation.RecordValueSpecification)
                    {
                        xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        this.InvalidValue.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    // ReferenceValueSpecification
                    if (this.InvalidValue is global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ReferenceValueSpecification)
                    {
                        xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        this.InvalidValue.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    // TextValueSpecification
                    if (this.InvalidValue is global::torneTec.DomainClasses.Autosar.V4xx.Implementation.TextValueSpecification)
                    {
                        xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                        this.InvalidValue.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    // Closes the INVALID-VALUE wrapper whether or not an inner element was
                    // written.
                    xmlWriter.WriteEndElement();
            }
            if (this.McFunction != null)
            {
                xmlWriter.WriteStartElement("MC-FUNCTION", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.McFunction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The text of SW-IS-VIRTUAL is written exactly as stored, with no conversion to a
            // Boolean literal.
            if(this._swIsVirtual != null)
            {
                    // write element
                    xmlWriter.WriteStartElement("SW-IS-VIRTUAL", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(this.SwIsVirtual);
                    xmlWriter.WriteEndElement();
            }
            if (this.SwPointerTargetProps != null)
            {
                xmlWriter.WriteStartElement("SW-POINTER-TARGET-PROPS", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.SwPointerTargetProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if(this.SwRecordLayoutRef != null && !string.IsNullOrEmpty(this.SwRecordLayoutRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-REF", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.SwRecordLayoutRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.SwRefreshTiming != null)
            {
                xmlWriter.WriteStartElement("SW-REFRESH-TIMING", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.SwRefreshTiming.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if(this.UnitRef != null && !string.IsNullOrEmpty(this.UnitRef.TargetPath))
            {
                xmlWriter.WriteStartElement("UNIT-REF", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.UnitRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if(this.ValueAxisDataTypeRef != null && !string.IsNullOrEmpty(this.ValueAxisDataTypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("VALUE-AXIS-DATA-TYPE-REF", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.ValueAxisDataTypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // VARIATION-POINT is the last element written, matching its position in the reader.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        ///  Sets this instance's child elements by reading the xml from the given xmlReader.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // Expects the reader to be on the first child element left after the base class has
            // read its own. Each block below consumes its element only if it is the current node,
            // so elements are matched strictly in the writer's order. An element that appears out
            // of order is not consumed by its block here.
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DISPLAY-PRESENTATION")))
            {
                // An empty element such as <DISPLAY-PRESENTATION/> leaves the property unchanged;
                // only the trailing Read runs.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "DISPLAY-PRESENTATION");
                    global::torneTec.DomainClasses.Autosar.V4xx.DisplayPresentationEnum displayPresentationTemp;
                    // Hyphens become underscores again before parsing. If TryParseEnum fails, the
                    // property keeps its previous state, so on a new object HasDisplayPresentation
                    // stays false.
                    if (global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out displayPresentationTemp, this, "DisplayPresentation"))
                    {
                        this.DisplayPresentation = displayPresentationTemp;
                    }
                }
                // Moves past the end tag, or past the empty element, so the next block sees the
                // following sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "STEP-SIZE")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "STEP-SIZE");
                    // Example: for <STEP-SIZE>0.5</STEP-SIZE>, the first Read lands on the text
                    // "0.5", ReadContentAsDouble returns 0.5 and stops on the end tag, and the
                    // Read after the block moves on to the next element.
                    this.StepSize = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SW-VALUE-BLOCK-SIZE-MULTS")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loops over the wrapper's children. Each known item element is read into a
                    // new entry, the wrapper's end tag ends the loop, and anything else is passed
                    // to HandleUnexpectedXmlNode. Entries are appended, so reading into an object
                    // that already has items adds to them.
                    while (true)
                    {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "NUMERICAL-VALUE-VARIATION-POINT")))
                        {
                            // read collection element
                            this.SwValueBlockSizeMults.AddNew().ReadFromXml(xmlReader);
                            // After an item's ReadFromXml, this Read steps past the item so the
                            // loop sees the next sibling or the wrapper's end tag.
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "SW-VALUE-BLOCK-SIZE-MULTS")))
                        {
                            break;
                        }
                        global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SW-VALUE-BLOCK-SIZE-MULTS");
                    }
                }
                // Steps past the wrapper's end tag, or past an empty <SW-VALUE-BLOCK-SIZE-MULTS/>,
                // which adds nothing.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ANNOTATIONS")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "ANNOTATION")))
                        {
                            // read collection element
                            this.Annotations.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "ANNOTATIONS")))
                        {
                            break;
                        }
                        global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ANNOTATIONS");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SW-ADDR-METHOD-REF")))
            {
                // Reads into the lazily created holder. The holder is filled, never replaced.
                this.SwAddrMethodRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SW-ALIGNMENT")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-ALIGNMENT");
                    // The string goes through the SwAlignment setter, so text read from a file
                    // gets the same facet check and validation message as text set in code.
                    this.SwAlignment = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "BASE-TYPE-REF")))
            {
                this.BaseTypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SW-BIT-REPRESENTATION")))
            {
                // A new child replaces any existing one and is attached to this object before it
                // is filled from the reader.
                this.SwBitRepresentation = this.CreateSwBitRepresentation();
                this.SwBitRepresentation.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SW-CALIBRATION-ACCESS")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-CALIBRATION-ACCESS");
                    global::torneTec.DomainClasses.Autosar.V4xx.SwCalibrationAccessEnum swCalibrationAccessTemp;
                    if (global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out swCalibrationAccessTemp, this, "SwCalibrationAccess"))
                    {
                        // Set only when parsing succeeded, which also raises
                        // HasSwCalibrationAccess.
                        this.SwCalibrationAccess = swCalibrationAccessTemp;
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SW-VALUE-BLOCK-SIZE")))
            {
                this.SwValueBlockSize = this.CreateSwValueBlockSize();
                this.SwValueBlockSize.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SW-CALPRM-AXIS-SET")))
            {
                this.SwCalprmAxisSet = this.CreateSwCalprmAxisSet();
                this.SwCalprmAxisSet.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SW-TEXT-PROPS")))
            {
                this.SwTextProps = this.CreateSwTextProps();
                this.SwTextProps.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SW-COMPARISON-VARIABLES")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Same loop as for the other collections, but with two item kinds, each
                    // created by its own AddNew method so that the stored object matches the
                    // element name.
                    while (true)
                    {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "AUTOSAR-VARIABLE")))
                        {
                            // read collection element
                            this.SwComparisonVariables.AddNewAutosarVariableRef().ReadFromXml(xmlReader);
                            // Steps past the item just read, so the next test sees its sibling.
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "MC-DATA-INSTANCE-VAR-REF")))
                        {
                            // read collection element
                            this.SwComparisonVariables.AddNewMcDataInstanceObjectRef().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "SW-COMPARISON-VARIABLES")))
                        {
                            break;
                        }
                        global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SW-COMPARISON-VARIABLES");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "COMPU-METHOD-REF")))
            {
                this.CompuMethodRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DATA-CONSTR-REF")))
            {
                this.DataConstrRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SW-DATA-DEPENDENCY")))
            {
                this.SwDataDependency = this.CreateSwDataDependency();
                this.SwDataDependency.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DISPLAY-FORMAT")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "DISPLAY-FORMAT");
                    // Read through the DisplayFormat setter, so a failed facet check is reported
                    // here too.
                    this.DisplayFormat = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "IMPLEMENTATION-DATA-TYPE-REF")))
            {
                this.ImplementationDataTypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SW-HOST-VARIABLE")))
            {
                this.SwHostVariable = this.CreateSwHostVariable();
                this.SwHostVariable.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SW-IMPL-POLICY")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-IMPL-POLICY");
                    global::torneTec.DomainClasses.Autosar.V4xx.SwImplPolicyEnum swImplPolicyTemp;
                    if (global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out swImplPolicyTemp, this, "SwImplPolicy"))
                    {
                        this.SwImplPolicy = swImplPolicyTemp;
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ADDITIONAL-NATIVE-TYPE-QUALIFIER")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "ADDITIONAL-NATIVE-TYPE-QUALIFIER");
                    this.AdditionalNativeTypeQualifier = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SW-INTENDED-RESOLUTION")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-INTENDED-RESOLUTION");
                    this.SwIntendedResolution = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SW-INTERPOLATION-METHOD")))
            {
                this.SwInterpolationMethod = this.CreateSwInterpolationMethod();
                this.SwInterpolationMethod.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INVALID-VALUE")))
            {
                // Inside INVALID-VALUE each alternative is tried in turn. After one is read, the
                // reader sits on the next node, normally the wrapper's end tag, so the remaining
                // tests fail. If several alternatives follow one another, each replaces the
                // previous one and the last one stays.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")))
                    {
                        // Creating through the typed factory method fixes the concrete class.
                        // WriteElementsAsXml tests that class later to choose the inner element
                        // name.
                        this.InvalidValue = this.CreateInvalidValueAsApplicationAssocMapValueSpecification();
                        this.InvalidValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")))
                    {
                        this.InvalidValue = this.CreateInvalidValueAsApplicationRuleBasedValueSpecification();
                        this.InvalidValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")))
                    {
                        this.InvalidValue = this.CreateInvalidValueAsApplicationValueSpecification();
                        this.InvalidValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")))
                    {
                        this.InvalidValue = this.CreateInvalidValueAsArrayValueSpecification();
                        this.InvalidValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")))
                    {
                        this.InvalidValue = this.CreateInvalidValueAsCompositeRuleBasedValueSpecification();
                        this.InvalidValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "CONSTANT-REFERENCE")))
                    {
                        this.InvalidValue = this.CreateInvalidValueAsConstantReference();
                        this.InvalidValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")))
                    {
                        this.InvalidValue = this.CreateInvalidValueAsNotAvailableValueSpecification();
                        this.InvalidValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")))
                    {
                        this.InvalidValue = this.CreateInvalidValueAsNumericalRuleBasedValueSpecification();
                        this.InvalidValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")))
                    {
                        this.InvalidValue = this.CreateInvalidValueAsNumericalValueSpecification();
                        this.InvalidValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")))
                    {
                        this.InvalidValue = this.CreateInvalidValueAsRecordValueSpecification();
                        this.InvalidValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")))
                    {
                        this.InvalidValue = this.CreateInvalidValueAsReferenceValueSpecification();
                        this.InvalidValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")))
                    {
                        this.InvalidValue = this.CreateInvalidValueAsTextValueSpecification();
                        this.InvalidValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Anything other than the wrapper's end tag here, such as an alternative not
                    // listed above, is handed to HandleUnexpectedXmlNode.
                    if (!(((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                && (xmlReader.LocalName == "INVALID-VALUE"))))
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INVALID-VALUE");
                    }
                }
                // Steps past the INVALID-VALUE end tag, or past an empty <INVALID-VALUE/>, which
                // leaves InvalidValue unchanged.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MC-FUNCTION")))
            {
                this.McFunction = this.CreateMcFunction();
                this.McFunction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SW-IS-VIRTUAL")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-IS-VIRTUAL");
                    // Stored as read. Only the Boolean facet check in the setter looks at its
                    // form.
                    this.SwIsVirtual = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SW-POINTER-TARGET-PROPS")))
            {
                this.SwPointerTargetProps = this.CreateSwPointerTargetProps();
                this.SwPointerTargetProps.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SW-RECORD-LAYOUT-REF")))
            {
                // Fills the lazily created record-layout holder in place.
                this.SwRecordLayoutRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SW-REFRESH-TIMING")))
            {
                this.SwRefreshTiming = this.CreateSwRefreshTiming();
                this.SwRefreshTiming.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "UNIT-REF")))
            {
                this.UnitRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VALUE-AXIS-DATA-TYPE-REF")))
            {
                this.ValueAxisDataTypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // The last element this class reads. After the trailing Read, the reader is left
                // on whatever follows, for the caller to handle.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion IAutosarObjectBase Members
    }
}
