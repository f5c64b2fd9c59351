/*
 * Builds, once per process, the metadata record for the UDS diagnostic trouble code interface. The
 * record holds its schema and qualified names, a description, the chain of interfaces it realizes,
 * and one descriptor for each of its ten properties. The static TypeDescriptor getter does all the
 * work lazily: the first read constructs the record and caches it in a static field, and every
 * later read returns that same object. Other helpers, among them
 * IDiagnosticTroubleCodeUdsObjectRefHelper, read this getter to name the UDS trouble code as a
 * property's type, so descriptors link to one another through these shared cached instances.
 */
using System;
using System.Linq;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///<summary>
	///This element is used to describe diagnostic trouble codes (DTCs).
	///</summary>
	public class IDiagnosticTroubleCodeUdsHelper
	{
		/// <summary>
		/// Null until TypeDescriptor is first read, then kept for the life of the process, since
		/// nothing in this class clears it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get 
			{
				// This null check is the only guard, so the block runs on the first read. A second
				// read during construction, such as the self-registration below, finds the field
				// already set and skips the rebuild.
				if( _typeDescriptor == null )
				{
					// The field is assigned before any other descriptor is requested. The
					// self-entry below, and any helper that reads this getter again while
					// construction is in progress, therefore receive this partly built object
					// instead of recursing without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticTroubleCodeUds));
					_typeDescriptor.XsdName = "IDiagnosticTroubleCodeUds";
					// This is the alternative string for interface Descriptor
					_typeDescriptor.QualifiedName = "DiagnosticTroubleCodeUds";
					_typeDescriptor.Description = @"This element is used to describe diagnostic trouble codes (DTCs).";
					// Marks the record as describing an interface type, in line with the typeof
					// target above.
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The descriptor lists itself first, so the chain runs from this type out to
					// its ancestors. This getter call returns the object now being built, because
					// the field is no longer null.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTroubleCodeUdsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTroubleCodeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					// Every level of the ancestor chain is listed explicitly here, down to the
					// root object descriptor, which is the only one taken from the Foundation
					// namespace.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					// AddNew appends and returns an empty property descriptor that the following
					// lines fill in. Properties are added in alphabetical order of Name,
					// ConsiderPtoStatus through WwhObdDtcClass, so that order also sets their
					// position in the list.
					IPropertyDescriptor x1 = _typeDescriptor.PropertyDescriptors.AddNew();
					x1.Name = "ConsiderPtoStatus";
					x1.XsdName = "CONSIDER-PTO-STATUS";
					x1.QualifiedName = "DiagnosticTroubleCodeUds.considerPtoStatus";
					x1.Description = @"This attribute describes the affection of the event by the Dem PTO handling. true: the event is affected by the Dem PTO handling. false: the event is not affected by the Dem PTO handling.";
					x1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBooleanValueVariationPointHelper.TypeDescriptor);
					// Multiplicity 0..1: the property is optional and holds at most one value.
					x1.LowerMultiplicity = 0;
					x1.UpperMultiplicity = 1;
					// LatestBindingTime is set on all eight valid properties and on neither
					// removed one. The single-valued ones use preCompileTime, the two collections
					// postBuild.
					x1.LatestBindingTime = "preCompileTime";
					x1.LifeCycleStatus = "valid";
					IPropertyDescriptor x2 = _typeDescriptor.PropertyDescriptors.AddNew();
					x2.Name = "DtcPropsRef";
					x2.XsdName = "DTC-PROPS-REF";
					// This name was known as "dtcProps" in before, but this alternative string is shown now to avoid conflicts.
					x2.QualifiedName = "DiagnosticTroubleCodeUds.dtcProps";
					// The removed state appears twice: as the tag at the end of this text and as
					// LifeCycleStatus below, so the two are kept in step.
					x2.Description = @"Defined properties associated with the DemDTC. [LifeCycleStatus = REMOVED!!!]";
					x2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTroubleCodePropsObjectRefHelper.TypeDescriptor);
					x2.LowerMultiplicity = 0;
					x2.UpperMultiplicity = 1;
					// One of two removed properties here, with EventObdReadinessGroup; the other
					// eight are valid.
					x2.LifeCycleStatus = "removed";
					IPropertyDescriptor x3 = _typeDescriptor.PropertyDescriptors.AddNew();
					x3.Name = "EventObdReadinessGroup";
					x3.XsdName = "EVENT-OBD-READINESS-GROUP";
					x3.QualifiedName = "DiagnosticTroubleCodeUds.eventObdReadinessGroup";
					// EventReadinessGroups below carries the same text with a widened upper bound,
					// while this 0..1 entry is marked removed.
					x3.Description = @"This attribute specifies the Event OBD Readiness group for PID $01 and PID $41 computation. This attribute is only applicable for emission-related ECUs. [LifeCycleStatus = REMOVED!!!]";
					x3.LowerMultiplicity = 0;
					x3.UpperMultiplicity = 1;
					x3.LifeCycleStatus = "removed";
					IPropertyDescriptor x4 = _typeDescriptor.PropertyDescriptors.AddNew();
					x4.Name = "EventReadinessGroups";
					x4.XsdName = "EVENT-READINESS-GROUPS";
					// This name was known as "eventReadinessGroup" in before, but this alternative string is shown now to avoid conflicts.
					x4.QualifiedName = "DiagnosticTroubleCodeUds.eventReadinessGroup";
					x4.Description = @"This attribute specifies the Event OBD Readiness group for PID $01 and PID $41 computation. This attribute is only applicable for emission-related ECUs. The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1.";
					x4.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEventObdReadinessGroupHelper.TypeDescriptor);
					x4.LowerMultiplicity = 0;
					// int.MaxValue stands for the unbounded upper multiplicity, the * named in the
					// description. 0..int.MaxValue allows any number of readiness groups,
					// including none.
					x4.UpperMultiplicity = int.MaxValue;
					// IsSplitable flags this collection as one whose entries can be split apart.
					// Splitkey lists, comma-separated, the two paths that together identify one
					// entry: the referenced readiness group and its variation point's short label.
					// For example, two entries with the same group but labels A and B have
					// different keys.
					x4.IsSplitable = true;
					x4.Splitkey = "eventReadinessGroup.eventObdReadinessGroup, eventReadinessGroup.variationPoint.shortLabel";
					// postBuild is the latest binding time used in this descriptor, later than the
					// preCompileTime on the single-valued properties.
					x4.LatestBindingTime = "postBuild";
					x4.LifeCycleStatus = "valid";
					IPropertyDescriptor x5 = _typeDescriptor.PropertyDescriptors.AddNew();
					x5.Name = "FunctionalUnit";
					x5.XsdName = "FUNCTIONAL-UNIT";
					x5.QualifiedName = "DiagnosticTroubleCodeUds.functionalUnit";
					// The one-byte width in the text is not checked by this descriptor. The type
					// is a general positive-integer variation point, also used by ObdDtcValue3Byte
					// and UdsDtcValue.
					x5.Description = @"This attribute specifies a 1-byte value which identifies the corresponding basic vehicle / system function which reports the DTC. This parameter is necessary for the report of severity information.";
					x5.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
					x5.LowerMultiplicity = 0;
					x5.UpperMultiplicity = 1;
					x5.LatestBindingTime = "preCompileTime";
					x5.LifeCycleStatus = "valid";
					IPropertyDescriptor x6 = _typeDescriptor.PropertyDescriptors.AddNew();
					x6.Name = "ObdDtcValue3Byte";
					x6.XsdName = "OBD-DTC-VALUE-3-BYTE";
					x6.QualifiedName = "DiagnosticTroubleCodeUds.obdDtcValue3Byte";
					// Three bytes give values from 0 to 0xFFFFFF (16777215), but as with
					// FunctionalUnit, only the text states the width.
					x6.Description = @"3 Byte OBD DTC value based on the definition from SAE J2012. The existence of this attribute is only required if separated UDS and OBD DTC values are used for SAE J1979-2. If this attribute does not exist, then UDS DTC values are used with J1979-2.";
					x6.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
					x6.LowerMultiplicity = 0;
					x6.UpperMultiplicity = 1;
					x6.LatestBindingTime = "preCompileTime";
					x6.LifeCycleStatus = "valid";
					IPropertyDescriptor x7 = _typeDescriptor.PropertyDescriptors.AddNew();
					x7.Name = "Severity";
					x7.XsdName = "SEVERITY";
					x7.QualifiedName = "DiagnosticTroubleCodeUds.severity";
					x7.Description = @"DTC severity according to ISO 14229-1.";
					// Severity and WwhObdDtcClass each take an enum-valued variation-point type
					// rather than the positive-integer one.
					x7.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticUdsSeverityEnumValueVariationPointHelper.TypeDescriptor);
					x7.LowerMultiplicity = 0;
					x7.UpperMultiplicity = 1;
					x7.LatestBindingTime = "preCompileTime";
					x7.LifeCycleStatus = "valid";
					IPropertyDescriptor x8 = _typeDescriptor.PropertyDescriptors.AddNew();
					// Name and XsdName carry the collection form TroubleCodePropss as it stands,
					// and lookups by Name have to use this exact spelling.
					x8.Name = "TroubleCodePropss";
					x8.XsdName = "TROUBLE-CODE-PROPSS";
					// This name was known as "troubleCodeProps" in before, but this alternative string is shown now to avoid conflicts.
					x8.QualifiedName = "DiagnosticTroubleCodeUds.troubleCodeProps";
					x8.Description = @"Defined properties associated with the DemDTC. This property was modified due to atpVariation (DirectedAssociationPattern).";
					// Same text as the removed DtcPropsRef, but typed as a conditional reference
					// and allowed any number of entries.
					x8.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTroubleCodePropsRefConditionalHelper.TypeDescriptor);
					x8.LowerMultiplicity = 0;
					x8.UpperMultiplicity = int.MaxValue;
					x8.IsSplitable = true;
					// Same two-part key pattern as EventReadinessGroups: the referenced props
					// element plus the variation point's short label.
					x8.Splitkey = "troubleCodeProps.diagnosticTroubleCodeProps, troubleCodeProps.variationPoint.shortLabel";
					x8.LatestBindingTime = "postBuild";
					x8.LifeCycleStatus = "valid";
					IPropertyDescriptor x9 = _typeDescriptor.PropertyDescriptors.AddNew();
					x9.Name = "UdsDtcValue";
					x9.XsdName = "UDS-DTC-VALUE";
					x9.QualifiedName = "DiagnosticTroubleCodeUds.udsDtcValue";
					x9.Description = @"Unique Diagnostic Trouble Code value for UDS.";
					// Lower bound 0 makes even the UDS value optional. Uniqueness, which the text
					// mentions, is not expressed by any setting here.
					x9.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
					x9.LowerMultiplicity = 0;
					x9.UpperMultiplicity = 1;
					x9.LatestBindingTime = "preCompileTime";
					x9.LifeCycleStatus = "valid";
					IPropertyDescriptor x10 = _typeDescriptor.PropertyDescriptors.AddNew();
					x10.Name = "WwhObdDtcClass";
					x10.XsdName = "WWH-OBD-DTC-CLASS";
					x10.QualifiedName = "DiagnosticTroubleCodeUds.wwhObdDtcClass";
					x10.Description = @"This attribute is used to identify (if applicable) the corresponding severity class of an WWH-OBD DTC.";
					x10.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticWwhObdDtcClassEnumValueVariationPointHelper.TypeDescriptor);
					x10.LowerMultiplicity = 0;
					x10.UpperMultiplicity = 1;
					x10.LatestBindingTime = "preCompileTime";
					x10.LifeCycleStatus = "valid";
				}
				// Returns the cached record; a nested read during construction gets it before its
				// property list is complete.
				return _typeDescriptor;
			}
		}
	} 
}
