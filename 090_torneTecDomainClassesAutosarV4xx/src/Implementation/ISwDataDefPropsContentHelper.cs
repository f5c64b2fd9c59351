/*
 * Builds, on first read, one shared descriptor object that records the meta-model of
 * ISwDataDefPropsContent: its XML name, its qualified name, the interfaces it realizes and one
 * property descriptor for each of its 31 properties. The static TypeDescriptor getter is the only
 * entry point. It creates the descriptor once, caches it in a static field and returns that same
 * instance on every later read. Each property descriptor holds a C# name, an XML tag, a qualified
 * name, a multiplicity range and a life-cycle status. Where the value is a modeled type, it also
 * holds the allowed value types, read from other helpers' own TypeDescriptor getters.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implements the 4.0 meta-class helper ISwDataDefPropsContentHelper.
	/// </summary>
	public class ISwDataDefPropsContentHelper
	{
		/// <summary>
		/// Cache for the descriptor. It stays null until the first read of TypeDescriptor and then
		/// holds the one instance handed to every caller.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Gets the type descriptor object of the implemented meta-class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Build-once guard: only the first read runs the construction below, and every
				// later read goes straight to the return. Nothing here resets the field, so the
				// descriptor built on first read is the one seen for the rest of the process.
				if (_typeDescriptor == null)
				{
					// Create type descriptor
					_typeDescriptor = new TypeDescriptor(typeof(ISwDataDefPropsContent));
					_typeDescriptor.XsdName = @"ISwDataDefPropsContent";
					// XsdName keeps the interface name, while QualifiedName points at
					// SwDataDefProps. Every property below uses that same SwDataDefProps prefix in
					// its own QualifiedName.
					_typeDescriptor.QualifiedName = @"SwDataDefProps";
					_typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
					// Marks this descriptor as describing an interface rather than a concrete
					// class.
					_typeDescriptor.IsInterface = true;
					// LifeCycleStatus is a plain string here and on each property; "valid" is used
					// everywhere except on McFunction.
					_typeDescriptor.LifeCycleStatus = "valid";
					// Reads this class's own TypeDescriptor property. Because of the guard above,
					// it returns _typeDescriptor itself, so the descriptor lists itself among the
					// interfaces it realizes.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Reading another helper's TypeDescriptor is what links the two descriptors.
					// The same call pattern recurs for every value type added further down, so
					// reading this getter also reads those helpers' getters.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// PropertyDescriptor DisplayPresentation
					IPropertyDescriptor displayPresentationPD = _typeDescriptor.PropertyDescriptors.AddNew();
					// Every property block follows one pattern. AddNew creates a property
					// descriptor in this type's list and returns it. Name then gives the C# member
					// name, XsdName the upper-case hyphenated XML tag, and QualifiedName the
					// owning class and role, before the multiplicity and status are set.
					displayPresentationPD.Name = @"DisplayPresentation";
					displayPresentationPD.XsdName = @"DISPLAY-PRESENTATION";
					displayPresentationPD.QualifiedName = @"SwDataDefProps.displayPresentation";
					displayPresentationPD.Description = @"This attribute controls the presentation of the related data for measurement and calibration tools.";
					// LowerMultiplicity 0 with UpperMultiplicity 1 makes the property optional and
					// single-valued. All 31 properties here have a lower bound of 0, so none is
					// required.
					displayPresentationPD.LowerMultiplicity = 0;
					displayPresentationPD.UpperMultiplicity = 1; 
					// No TypeDescriptors entry is added for this property. The same holds for
					// StepSize, SwAlignment, SwCalibrationAccess, DisplayFormat, SwImplPolicy,
					// AdditionalNativeTypeQualifier, SwIntendedResolution and SwIsVirtual. The
					// other 22 properties each name at least one allowed value type.
					displayPresentationPD.LifeCycleStatus = "valid";
					// PropertyDescriptor StepSize
					IPropertyDescriptor stepSizePD = _typeDescriptor.PropertyDescriptors.AddNew();
					stepSizePD.Name = @"StepSize";
					stepSizePD.XsdName = @"STEP-SIZE";
					stepSizePD.QualifiedName = @"SwDataDefProps.stepSize";
					stepSizePD.Description = @"This attribute can be used to define a value which is added to or subtracted from the value of a DataPrototype when using up/down keys while calibrating.";
					stepSizePD.LowerMultiplicity = 0;
					stepSizePD.UpperMultiplicity = 1; 
					stepSizePD.LifeCycleStatus = "valid";
					// PropertyDescriptor SwValueBlockSizeMults
					IPropertyDescriptor swValueBlockSizeMultsPD = _typeDescriptor.PropertyDescriptors.AddNew();
					swValueBlockSizeMultsPD.Name = @"SwValueBlockSizeMults";
					swValueBlockSizeMultsPD.XsdName = @"SW-VALUE-BLOCK-SIZE-MULTS";
					// The Name is plural while the QualifiedName ends in the singular role name.
					// The same split appears for Annotations and SwComparisonVariables, the other
					// two list-valued properties.
					swValueBlockSizeMultsPD.QualifiedName = @"SwDataDefProps.swValueBlockSizeMult";
					swValueBlockSizeMultsPD.Description = @"This attribute is used to specify the dimensions of a value block (VAL_BLK) for the case that that value block has more than one dimension. The dimensions given in this attribute are ordered such that the first entry represents the first dimension, the second entry represents the second dimension, and so on. For one-dimensional value blocks the attribute swValueBlockSize shall be used and this attribute shall not exist.";
					// The entries share the INumericalValueVariationPoint value type with
					// SwValueBlockSize below.
					swValueBlockSizeMultsPD.TypeDescriptors.Add(Implementation.INumericalValueVariationPointHelper.TypeDescriptor);
					swValueBlockSizeMultsPD.LowerMultiplicity = 0;
					// int.MaxValue stands for an unbounded upper multiplicity, so this is a list
					// of zero or more entries. Following the description, a two-dimensional block
					// of 3 by 4 values would be given as two entries: 3, then 4.
					swValueBlockSizeMultsPD.UpperMultiplicity = int.MaxValue;
					// IsOrdered is set only on this property. It keeps the entry order meaningful,
					// since position n gives dimension n; swapping the 3 and 4 above would
					// describe a 4 by 3 block.
					swValueBlockSizeMultsPD.IsOrdered = true;
					// LatestBindingTime is set only here and on SwValueBlockSize, both to
					// preCompileTime. All other properties leave it unset.
					swValueBlockSizeMultsPD.LatestBindingTime = "preCompileTime";
					swValueBlockSizeMultsPD.LifeCycleStatus = "valid";
					// PropertyDescriptor Annotations
					IPropertyDescriptor annotationsPD = _typeDescriptor.PropertyDescriptors.AddNew();
					annotationsPD.Name = @"Annotations";
					annotationsPD.XsdName = @"ANNOTATIONS";
					annotationsPD.QualifiedName = @"SwDataDefProps.annotation";
					annotationsPD.Description = @"This aggregation allows to add annotations (yellow pads ...) related to the current data object.";
					// Unbounded like SwValueBlockSizeMults but without IsOrdered, so no ordering
					// requirement is recorded for annotations.
					annotationsPD.TypeDescriptors.Add(Implementation.IAnnotationHelper.TypeDescriptor);
					annotationsPD.LowerMultiplicity = 0;
					annotationsPD.UpperMultiplicity = int.MaxValue;
					annotationsPD.LifeCycleStatus = "valid";
					// PropertyDescriptor SwAddrMethodRef
					IPropertyDescriptor swAddrMethodRefPD = _typeDescriptor.PropertyDescriptors.AddNew();
					swAddrMethodRefPD.Name = @"SwAddrMethodRef";
					swAddrMethodRefPD.XsdName = @"SW-ADDR-METHOD-REF";
					swAddrMethodRefPD.QualifiedName = @"SwDataDefProps.swAddrMethod";
					swAddrMethodRefPD.Description = @"Addressing method related to this data object. Via an association to the same SwAddrMethod it can be specified that several DataPrototypes shall be located in the same memory without already specifying the memory section itself.";
					// Ref properties name an ObjectRef helper as their value type, and their
					// QualifiedName drops the Ref suffix (swAddrMethod here). The same pairing
					// holds for BaseTypeRef, CompuMethodRef, DataConstrRef,
					// ImplementationDataTypeRef, SwRecordLayoutRef, UnitRef and
					// ValueAxisDataTypeRef.
					swAddrMethodRefPD.TypeDescriptors.Add(Implementation.ISwAddrMethodObjectRefHelper.TypeDescriptor);
					swAddrMethodRefPD.LowerMultiplicity = 0;
					swAddrMethodRefPD.UpperMultiplicity = 1; 
					swAddrMethodRefPD.LifeCycleStatus = "valid";
					// PropertyDescriptor SwAlignment
					IPropertyDescriptor swAlignmentPD = _typeDescriptor.PropertyDescriptors.AddNew();
					swAlignmentPD.Name = @"SwAlignment";
					swAlignmentPD.XsdName = @"SW-ALIGNMENT";
					swAlignmentPD.QualifiedName = @"SwDataDefProps.swAlignment";
					swAlignmentPD.Description = @"The attribute describes the intended typical alignment of the DataPrototype. If the attribute is not defined the alignment is determined by the swBaseType size and the memoryAllocationKeywordPolicy of the referenced SwAddrMethod.";
					swAlignmentPD.LowerMultiplicity = 0;
					swAlignmentPD.UpperMultiplicity = 1; 
					swAlignmentPD.LifeCycleStatus = "valid";
					// PropertyDescriptor BaseTypeRef
					IPropertyDescriptor baseTypeRefPD = _typeDescriptor.PropertyDescriptors.AddNew();
					baseTypeRefPD.Name = @"BaseTypeRef";
					baseTypeRefPD.XsdName = @"BASE-TYPE-REF";
					baseTypeRefPD.QualifiedName = @"SwDataDefProps.baseType";
					baseTypeRefPD.Description = @"Base type associated with the containing data object.";
					baseTypeRefPD.TypeDescriptors.Add(Implementation.ISwBaseTypeObjectRefHelper.TypeDescriptor);
					baseTypeRefPD.LowerMultiplicity = 0;
					baseTypeRefPD.UpperMultiplicity = 1; 
					baseTypeRefPD.LifeCycleStatus = "valid";
					// PropertyDescriptor SwBitRepresentation
					IPropertyDescriptor swBitRepresentationPD = _typeDescriptor.PropertyDescriptors.AddNew();
					swBitRepresentationPD.Name = @"SwBitRepresentation";
					swBitRepresentationPD.XsdName = @"SW-BIT-REPRESENTATION";
					swBitRepresentationPD.QualifiedName = @"SwDataDefProps.swBitRepresentation";
					swBitRepresentationPD.Description = @"Description of the binary representation in case of a bit variable.";
					// Aggregated sub-structures point at their own helper's descriptor. Besides
					// the bit representation, this applies to the axis set, the text props, the
					// data dependency and the pointer target props.
					swBitRepresentationPD.TypeDescriptors.Add(Implementation.ISwBitRepresentationHelper.TypeDescriptor);
					swBitRepresentationPD.LowerMultiplicity = 0;
					swBitRepresentationPD.UpperMultiplicity = 1; 
					swBitRepresentationPD.LifeCycleStatus = "valid";
					// PropertyDescriptor SwCalibrationAccess
					IPropertyDescriptor swCalibrationAccessPD = _typeDescriptor.PropertyDescriptors.AddNew();
					swCalibrationAccessPD.Name = @"SwCalibrationAccess";
					swCalibrationAccessPD.XsdName = @"SW-CALIBRATION-ACCESS";
					swCalibrationAccessPD.QualifiedName = @"SwDataDefProps.swCalibrationAccess";
					swCalibrationAccessPD.Description = @"Specifies the read or write access by MCD tools for this data object.";
					swCalibrationAccessPD.LowerMultiplicity = 0;
					swCalibrationAccessPD.UpperMultiplicity = 1; 
					swCalibrationAccessPD.LifeCycleStatus = "valid";
					// PropertyDescriptor SwValueBlockSize
					IPropertyDescriptor swValueBlockSizePD = _typeDescriptor.PropertyDescriptors.AddNew();
					swValueBlockSizePD.Name = @"SwValueBlockSize";
					swValueBlockSizePD.XsdName = @"SW-VALUE-BLOCK-SIZE";
					swValueBlockSizePD.QualifiedName = @"SwDataDefProps.swValueBlockSize";
					swValueBlockSizePD.Description = @"This represents the size of a Value Block";
					// Single-valued counterpart of SwValueBlockSizeMults, with the same value type
					// and binding time. This descriptor only records the two properties side by
					// side; it does not link them or require that just one be present.
					swValueBlockSizePD.TypeDescriptors.Add(Implementation.INumericalValueVariationPointHelper.TypeDescriptor);
					swValueBlockSizePD.LowerMultiplicity = 0;
					swValueBlockSizePD.UpperMultiplicity = 1; 
					swValueBlockSizePD.LatestBindingTime = "preCompileTime";
					swValueBlockSizePD.LifeCycleStatus = "valid";
					// PropertyDescriptor SwCalprmAxisSet
					IPropertyDescriptor swCalprmAxisSetPD = _typeDescriptor.PropertyDescriptors.AddNew();
					swCalprmAxisSetPD.Name = @"SwCalprmAxisSet";
					swCalprmAxisSetPD.XsdName = @"SW-CALPRM-AXIS-SET";
					swCalprmAxisSetPD.QualifiedName = @"SwDataDefProps.swCalprmAxisSet";
					swCalprmAxisSetPD.Description = @"This specifies the properties of the axes in case of a curve or map etc. This is mainly applicable to calibration parameters.";
					swCalprmAxisSetPD.TypeDescriptors.Add(Implementation.ISwCalprmAxisSetHelper.TypeDescriptor);
					swCalprmAxisSetPD.LowerMultiplicity = 0;
					swCalprmAxisSetPD.UpperMultiplicity = 1; 
					swCalprmAxisSetPD.LifeCycleStatus = "valid";
					// PropertyDescriptor SwTextProps
					IPropertyDescriptor swTextPropsPD = _typeDescriptor.PropertyDescriptors.AddNew();
					swTextPropsPD.Name = @"SwTextProps";
					swTextPropsPD.XsdName = @"SW-TEXT-PROPS";
					swTextPropsPD.QualifiedName = @"SwDataDefProps.swTextProps";
					swTextPropsPD.Description = @"the specific properties if the data object is a text object.";
					swTextPropsPD.TypeDescriptors.Add(Implementation.ISwTextPropsHelper.TypeDescriptor);
					swTextPropsPD.LowerMultiplicity = 0;
					swTextPropsPD.UpperMultiplicity = 1; 
					swTextPropsPD.LifeCycleStatus = "valid";
					// PropertyDescriptor SwComparisonVariables
					IPropertyDescriptor swComparisonVariablesPD = _typeDescriptor.PropertyDescriptors.AddNew();
					swComparisonVariablesPD.Name = @"SwComparisonVariables";
					swComparisonVariablesPD.XsdName = @"SW-COMPARISON-VARIABLES";
					swComparisonVariablesPD.QualifiedName = @"SwDataDefProps.swComparisonVariable";
					swComparisonVariablesPD.Description = @"Variables used for comparison in an MCD process.";
					// Two allowed value types are registered for this one property, so each list
					// entry may be either kind of reference. They are added in the order shown.
					swComparisonVariablesPD.TypeDescriptors.Add(Implementation.IAutosarVariableRefHelper.TypeDescriptor);
					swComparisonVariablesPD.TypeDescriptors.Add(Implementation.IMcDataInstanceObjectRefHelper.TypeDescriptor);
					swComparisonVariablesPD.LowerMultiplicity = 0;
					swComparisonVariablesPD.UpperMultiplicity = int.MaxValue;
					swComparisonVariablesPD.LifeCycleStatus = "valid";
					// PropertyDescriptor CompuMethodRef
					IPropertyDescriptor compuMethodRefPD = _typeDescriptor.PropertyDescriptors.AddNew();
					compuMethodRefPD.Name = @"CompuMethodRef";
					compuMethodRefPD.XsdName = @"COMPU-METHOD-REF";
					compuMethodRefPD.QualifiedName = @"SwDataDefProps.compuMethod";
					compuMethodRefPD.Description = @"Computation method associated with the semantics of this data object.";
					compuMethodRefPD.TypeDescriptors.Add(Implementation.ICompuMethodObjectRefHelper.TypeDescriptor);
					compuMethodRefPD.LowerMultiplicity = 0;
					compuMethodRefPD.UpperMultiplicity = 1; 
					compuMethodRefPD.LifeCycleStatus = "valid";
					// PropertyDescriptor DataConstrRef
					IPropertyDescriptor dataConstrRefPD = _typeDescriptor.PropertyDescriptors.AddNew();
					dataConstrRefPD.Name = @"DataConstrRef";
					dataConstrRefPD.XsdName = @"DATA-CONSTR-REF";
					dataConstrRefPD.QualifiedName = @"SwDataDefProps.dataConstr";
					dataConstrRefPD.Description = @"Data constraint for this data object.";
					dataConstrRefPD.TypeDescriptors.Add(Implementation.IDataConstrObjectRefHelper.TypeDescriptor);
					dataConstrRefPD.LowerMultiplicity = 0;
					dataConstrRefPD.UpperMultiplicity = 1; 
					dataConstrRefPD.LifeCycleStatus = "valid";
					// PropertyDescriptor SwDataDependency
					IPropertyDescriptor swDataDependencyPD = _typeDescriptor.PropertyDescriptors.AddNew();
					swDataDependencyPD.Name = @"SwDataDependency";
					swDataDependencyPD.XsdName = @"SW-DATA-DEPENDENCY";
					swDataDependencyPD.QualifiedName = @"SwDataDefProps.swDataDependency";
					swDataDependencyPD.Description = @"Describes how the value of the data object has to be calculated from the value of another data object (by the MCD system).";
					swDataDependencyPD.TypeDescriptors.Add(Implementation.ISwDataDependencyHelper.TypeDescriptor);
					swDataDependencyPD.LowerMultiplicity = 0;
					swDataDependencyPD.UpperMultiplicity = 1; 
					swDataDependencyPD.LifeCycleStatus = "valid";
					// PropertyDescriptor DisplayFormat
					IPropertyDescriptor displayFormatPD = _typeDescriptor.PropertyDescriptors.AddNew();
					displayFormatPD.Name = @"DisplayFormat";
					displayFormatPD.XsdName = @"DISPLAY-FORMAT";
					displayFormatPD.QualifiedName = @"SwDataDefProps.displayFormat";
					displayFormatPD.Description = @"This property describes how a number is to be rendered e.g. in documents or in a measurement and calibration system.";
					displayFormatPD.LowerMultiplicity = 0;
					displayFormatPD.UpperMultiplicity = 1; 
					displayFormatPD.LifeCycleStatus = "valid";
					// PropertyDescriptor ImplementationDataTypeRef
					IPropertyDescriptor implementationDataTypeRefPD = _typeDescriptor.PropertyDescriptors.AddNew();
					implementationDataTypeRefPD.Name = @"ImplementationDataTypeRef";
					implementationDataTypeRefPD.XsdName = @"IMPLEMENTATION-DATA-TYPE-REF";
					implementationDataTypeRefPD.QualifiedName = @"SwDataDefProps.implementationDataType";
					implementationDataTypeRefPD.Description = @"This association denotes the ImplementationDataType of a data declaration via its aggregated SwDataDefProps. It is used whenever a data declaration is not directly referring to a base type. Especially * redefinition of an ImplementationDataType via a ""typedef"" to another ImplementationDatatype * the target type of a pointer (see SwPointerTargetProps), if it does not refer to a base type directly * the data type of an array or record element within an ImplementationDataType, if it does not refer to a base type directly * the data type of an SwServiceArg, if it does not refer to a base type directly";
					implementationDataTypeRefPD.TypeDescriptors.Add(Implementation.IAbstractImplementationDataTypeObjectRefHelper.TypeDescriptor);
					implementationDataTypeRefPD.LowerMultiplicity = 0;
					implementationDataTypeRefPD.UpperMultiplicity = 1; 
					implementationDataTypeRefPD.LifeCycleStatus = "valid";
					// PropertyDescriptor SwHostVariable
					IPropertyDescriptor swHostVariablePD = _typeDescriptor.PropertyDescriptors.AddNew();
					swHostVariablePD.Name = @"SwHostVariable";
					swHostVariablePD.XsdName = @"SW-HOST-VARIABLE";
					swHostVariablePD.QualifiedName = @"SwDataDefProps.swHostVariable";
					swHostVariablePD.Description = @"Contains a reference to a variable which serves as a host-variable for a bit variable. Only applicable to bit objects.";
					// The host variable takes the ISwVariableRefProxy helper rather than an
					// ObjectRef helper, and its Name has no Ref suffix, unlike the other
					// references.
					swHostVariablePD.TypeDescriptors.Add(Implementation.ISwVariableRefProxyHelper.TypeDescriptor);
					swHostVariablePD.LowerMultiplicity = 0;
					swHostVariablePD.UpperMultiplicity = 1; 
					swHostVariablePD.LifeCycleStatus = "valid";
					// PropertyDescriptor SwImplPolicy
					IPropertyDescriptor swImplPolicyPD = _typeDescriptor.PropertyDescriptors.AddNew();
					swImplPolicyPD.Name = @"SwImplPolicy";
					swImplPolicyPD.XsdName = @"SW-IMPL-POLICY";
					swImplPolicyPD.QualifiedName = @"SwDataDefProps.swImplPolicy";
					swImplPolicyPD.Description = @"Implementation policy for this data object.";
					swImplPolicyPD.LowerMultiplicity = 0;
					swImplPolicyPD.UpperMultiplicity = 1; 
					swImplPolicyPD.LifeCycleStatus = "valid";
					// PropertyDescriptor AdditionalNativeTypeQualifier
					IPropertyDescriptor additionalNativeTypeQualifierPD = _typeDescriptor.PropertyDescriptors.AddNew();
					additionalNativeTypeQualifierPD.Name = @"AdditionalNativeTypeQualifier";
					additionalNativeTypeQualifierPD.XsdName = @"ADDITIONAL-NATIVE-TYPE-QUALIFIER";
					additionalNativeTypeQualifierPD.QualifiedName = @"SwDataDefProps.additionalNativeTypeQualifier";
					additionalNativeTypeQualifierPD.Description = @"This attribute is used to declare native qualifiers of the programming language which can neither be deduced from the baseType (e.g. because the data object describes a pointer) nor from other more abstract attributes. Examples are qualifiers like ""volatile"", ""strict"" or ""enum"" of the C-language. All such declarations have to be put into one string.";
					additionalNativeTypeQualifierPD.LowerMultiplicity = 0;
					additionalNativeTypeQualifierPD.UpperMultiplicity = 1; 
					additionalNativeTypeQualifierPD.LifeCycleStatus = "valid";
					// PropertyDescriptor SwIntendedResolution
					IPropertyDescriptor swIntendedResolutionPD = _typeDescriptor.PropertyDescriptors.AddNew();
					swIntendedResolutionPD.Name = @"SwIntendedResolution";
					swIntendedResolutionPD.XsdName = @"SW-INTENDED-RESOLUTION";
					swIntendedResolutionPD.QualifiedName = @"SwDataDefProps.swIntendedResolution";
					swIntendedResolutionPD.Description = @"The purpose of this element is to describe the requested quantization of data objects early on in the design process. The resolution ultimately occurs via the conversion formula present (compuMethod), which specifies the transition from the physical world to the standardized world (and vice-versa) (here, ""the slope per bit"" is present implicitly in the conversion formula). In the case of a development phase without a fixed conversion formula, a pre-specification can occur through swIntendedResolution. The resolution is specified in the physical domain according to the property ""unit"".";
					swIntendedResolutionPD.LowerMultiplicity = 0;
					swIntendedResolutionPD.UpperMultiplicity = 1; 
					swIntendedResolutionPD.LifeCycleStatus = "valid";
					// PropertyDescriptor SwInterpolationMethod
					IPropertyDescriptor swInterpolationMethodPD = _typeDescriptor.PropertyDescriptors.AddNew();
					swInterpolationMethodPD.Name = @"SwInterpolationMethod";
					swInterpolationMethodPD.XsdName = @"SW-INTERPOLATION-METHOD";
					swInterpolationMethodPD.QualifiedName = @"SwDataDefProps.swInterpolationMethod";
					swInterpolationMethodPD.Description = @"This is a keyword identifying the mathematical method to be applied for interpolation. The keyword needs to be related to the interpolation routine which needs to be invoked.";
					// SwInterpolationMethod and McFunction both use IIdentifier as their value
					// type.
					swInterpolationMethodPD.TypeDescriptors.Add(Implementation.IIdentifierHelper.TypeDescriptor);
					swInterpolationMethodPD.LowerMultiplicity = 0;
					swInterpolationMethodPD.UpperMultiplicity = 1; 
					swInterpolationMethodPD.LifeCycleStatus = "valid";
					// PropertyDescriptor InvalidValue
					IPropertyDescriptor invalidValuePD = _typeDescriptor.PropertyDescriptors.AddNew();
					invalidValuePD.Name = @"InvalidValue";
					invalidValuePD.XsdName = @"INVALID-VALUE";
					invalidValuePD.QualifiedName = @"SwDataDefProps.invalidValue";
					invalidValuePD.Description = @"Optional value to express invalidity of the actual data element. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
					// InvalidValue accepts twelve alternative value-specification types, the
					// longest list in this class. Any one of them may fill the single slot allowed
					// by UpperMultiplicity 1.
					invalidValuePD.TypeDescriptors.Add(Implementation.IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
					invalidValuePD.TypeDescriptors.Add(Implementation.IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
					invalidValuePD.TypeDescriptors.Add(Implementation.IApplicationValueSpecificationHelper.TypeDescriptor);
					invalidValuePD.TypeDescriptors.Add(Implementation.IArrayValueSpecificationHelper.TypeDescriptor);
					invalidValuePD.TypeDescriptors.Add(Implementation.ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
					invalidValuePD.TypeDescriptors.Add(Implementation.IConstantReferenceHelper.TypeDescriptor);
					invalidValuePD.TypeDescriptors.Add(Implementation.INotAvailableValueSpecificationHelper.TypeDescriptor);
					invalidValuePD.TypeDescriptors.Add(Implementation.INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
					invalidValuePD.TypeDescriptors.Add(Implementation.INumericalValueSpecificationHelper.TypeDescriptor);
					invalidValuePD.TypeDescriptors.Add(Implementation.IRecordValueSpecificationHelper.TypeDescriptor);
					invalidValuePD.TypeDescriptors.Add(Implementation.IReferenceValueSpecificationHelper.TypeDescriptor);
					invalidValuePD.TypeDescriptors.Add(Implementation.ITextValueSpecificationHelper.TypeDescriptor);
					invalidValuePD.LowerMultiplicity = 0;
					invalidValuePD.UpperMultiplicity = 1; 
					invalidValuePD.LifeCycleStatus = "valid";
					// PropertyDescriptor McFunction
					IPropertyDescriptor mcFunctionPD = _typeDescriptor.PropertyDescriptors.AddNew();
					mcFunctionPD.Name = @"McFunction";
					mcFunctionPD.XsdName = @"MC-FUNCTION";
					mcFunctionPD.QualifiedName = @"SwDataDefProps.mcFunction";
					mcFunctionPD.Description = @"Specifies the name of a ""Function"" (in the sense of the MC system) to which this data object belongs. This corresponds to the Function in CYREVIK MCD 2MC /ASAP2 which defines the characteristic resp. which provides the measurement as output. The function name is only used for support of MC systems. It can be predefined on the level of software component design. If it is not predefined, it could be filled out with a reasonable name, e.g. the component prototype name, from the ECU extract. Note: This attribute is deprecated because an explicit model of MC functions can be set up by using the meta-class McFunction. [LifeCycleStatus = REMOVED!!!]";
					mcFunctionPD.TypeDescriptors.Add(Implementation.IIdentifierHelper.TypeDescriptor);
					mcFunctionPD.LowerMultiplicity = 0;
					mcFunctionPD.UpperMultiplicity = 1; 
					// McFunction is the only property marked removed instead of valid. It is still
					// added to the list like the others, so anything iterating PropertyDescriptors
					// meets it and can only tell it apart by LifeCycleStatus.
					mcFunctionPD.LifeCycleStatus = "removed";
					// PropertyDescriptor SwIsVirtual
					IPropertyDescriptor swIsVirtualPD = _typeDescriptor.PropertyDescriptors.AddNew();
					swIsVirtualPD.Name = @"SwIsVirtual";
					swIsVirtualPD.XsdName = @"SW-IS-VIRTUAL";
					swIsVirtualPD.QualifiedName = @"SwDataDefProps.swIsVirtual";
					swIsVirtualPD.Description = @"This element distinguishes virtual objects. Virtual objects do not appear in the memory, their derivation is much more dependent on other objects and hence they shall have a swDataDependency .";
					// SwIsVirtual gets no value type here. The tie to swDataDependency named in
					// its description is not expressed anywhere in this descriptor.
					swIsVirtualPD.LowerMultiplicity = 0;
					swIsVirtualPD.UpperMultiplicity = 1; 
					swIsVirtualPD.LifeCycleStatus = "valid";
					// PropertyDescriptor SwPointerTargetProps
					IPropertyDescriptor swPointerTargetPropsPD = _typeDescriptor.PropertyDescriptors.AddNew();
					swPointerTargetPropsPD.Name = @"SwPointerTargetProps";
					swPointerTargetPropsPD.XsdName = @"SW-POINTER-TARGET-PROPS";
					swPointerTargetPropsPD.QualifiedName = @"SwDataDefProps.swPointerTargetProps";
					swPointerTargetPropsPD.Description = @"Specifies that the containing data object is a pointer to another data object.";
					swPointerTargetPropsPD.TypeDescriptors.Add(Implementation.ISwPointerTargetPropsHelper.TypeDescriptor);
					swPointerTargetPropsPD.LowerMultiplicity = 0;
					swPointerTargetPropsPD.UpperMultiplicity = 1; 
					swPointerTargetPropsPD.LifeCycleStatus = "valid";
					// PropertyDescriptor SwRecordLayoutRef
					IPropertyDescriptor swRecordLayoutRefPD = _typeDescriptor.PropertyDescriptors.AddNew();
					swRecordLayoutRefPD.Name = @"SwRecordLayoutRef";
					swRecordLayoutRefPD.XsdName = @"SW-RECORD-LAYOUT-REF";
					swRecordLayoutRefPD.QualifiedName = @"SwDataDefProps.swRecordLayout";
					swRecordLayoutRefPD.Description = @"Record layout for this data object.";
					swRecordLayoutRefPD.TypeDescriptors.Add(Implementation.ISwRecordLayoutObjectRefHelper.TypeDescriptor);
					swRecordLayoutRefPD.LowerMultiplicity = 0;
					swRecordLayoutRefPD.UpperMultiplicity = 1; 
					swRecordLayoutRefPD.LifeCycleStatus = "valid";
					// PropertyDescriptor SwRefreshTiming
					IPropertyDescriptor swRefreshTimingPD = _typeDescriptor.PropertyDescriptors.AddNew();
					swRefreshTimingPD.Name = @"SwRefreshTiming";
					swRefreshTimingPD.XsdName = @"SW-REFRESH-TIMING";
					swRefreshTimingPD.QualifiedName = @"SwDataDefProps.swRefreshTiming";
					swRefreshTimingPD.Description = @"This element specifies the frequency in which the object involved shall be or is called or calculated. This timing can be collected from the task in which write access processes to the variable run. But this cannot be done by the MCD system. So this attribute can be used in an early phase to express the desired refresh timing and later on to specify the real refresh timing.";
					// Refresh timing takes the IMultidimensionalTime helper's descriptor as its
					// value type rather than being left untyped like the plain flag and text
					// properties.
					swRefreshTimingPD.TypeDescriptors.Add(Implementation.IMultidimensionalTimeHelper.TypeDescriptor);
					swRefreshTimingPD.LowerMultiplicity = 0;
					swRefreshTimingPD.UpperMultiplicity = 1; 
					swRefreshTimingPD.LifeCycleStatus = "valid";
					// PropertyDescriptor UnitRef
					IPropertyDescriptor unitRefPD = _typeDescriptor.PropertyDescriptors.AddNew();
					unitRefPD.Name = @"UnitRef";
					unitRefPD.XsdName = @"UNIT-REF";
					unitRefPD.QualifiedName = @"SwDataDefProps.unit";
					unitRefPD.Description = @"Physical unit associated with the semantics of this data object. This attribute applies if no compuMethod is specified. If both units (this as well as via compuMethod) are specified the units shall be compatible.";
					unitRefPD.TypeDescriptors.Add(Implementation.IUnitObjectRefHelper.TypeDescriptor);
					unitRefPD.LowerMultiplicity = 0;
					unitRefPD.UpperMultiplicity = 1; 
					unitRefPD.LifeCycleStatus = "valid";
					// PropertyDescriptor ValueAxisDataTypeRef
					IPropertyDescriptor valueAxisDataTypeRefPD = _typeDescriptor.PropertyDescriptors.AddNew();
					valueAxisDataTypeRefPD.Name = @"ValueAxisDataTypeRef";
					valueAxisDataTypeRefPD.XsdName = @"VALUE-AXIS-DATA-TYPE-REF";
					valueAxisDataTypeRefPD.QualifiedName = @"SwDataDefProps.valueAxisDataType";
					valueAxisDataTypeRefPD.Description = @"The referenced ApplicationPrimitiveDataType represents the primitive data type of the value axis within a compound primitive (e.g. curve, map). It supersedes CompuMethod, Unit, and BaseType.";
					// ValueAxisDataTypeRef is the last descriptor added, so it ends the sequence
					// of 31 property descriptors built in this block.
					valueAxisDataTypeRefPD.TypeDescriptors.Add(Implementation.IApplicationPrimitiveDataTypeObjectRefHelper.TypeDescriptor);
					valueAxisDataTypeRefPD.LowerMultiplicity = 0;
					valueAxisDataTypeRefPD.UpperMultiplicity = 1; 
					valueAxisDataTypeRefPD.LifeCycleStatus = "valid";
				}
				// Reached on every read. On the first read it returns the descriptor just built
				// with all 31 properties; on later reads it returns the cached instance, with
				// nothing rebuilt.
				return _typeDescriptor;
			}
		}
	}
}
