/*
 * Builds and caches metadata descriptors for a group of client-server model interfaces. Each
 * helper class exposes one static TypeDescriptor property. On first read it creates a
 * TypeDescriptor for its interface, sets names, description and lifecycle status, lists the
 * interfaces it realizes, and adds property descriptors with their XML names, allowed element
 * types and multiplicities; later reads return that same instance. Descriptors refer to each other
 * by reading other helpers' TypeDescriptor properties, so one read can build several others:
 * ClientIdDefinitionSet, for example, pulls in ClientIdDefinition and through it
 * OperationInSystemInstanceRef. Each getter stores its new instance in the static field before
 * filling it, so a chain of getters that loops back gets the instance under construction instead
 * of starting another build.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Exposes the descriptor of IClientComSpec; the class has no instance members and is used only
	/// through its static TypeDescriptor property.
	/// </summary>
	public class IClientComSpecHelper
	{
		#region TypeDescriptor
		/// <summary>
		/// Null until the first read of TypeDescriptor, then the single descriptor that every later
		/// read returns.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only the first read gets past this check; later reads skip the whole block, so
				// anything set below is applied once, when the field is still null.
				if (_typeDescriptor == null)
				{
					// Assigned to the field before any filling so that the self-reference a few
					// lines down, and any helper that reads this property while it is being built,
					// gets this instance rather than recursing into a second build.
					_typeDescriptor = new TypeDescriptor(typeof(IClientComSpec));
					// The XsdName keeps the interface name with its leading I, while the
					// QualifiedName on the next line drops it.
					_typeDescriptor.XsdName = "IClientComSpec";
					_typeDescriptor.QualifiedName = "ClientComSpec";
					_typeDescriptor.Description = "begin restrict to CP Client-specific communication attributes (RPortPrototype typed by ClientServerInterface). end restrict to CP begin restrict to AP Client-specific communication attributes (RPortPrototype typed by ServiceInterface) that are relevant for methods and field getters and setters. end restrict to AP";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Adds the descriptor to its own realized-interface list; reading
					// TypeDescriptor here returns the instance already in the field, which is why
					// the assignment above must come first or the getter would call itself without
					// end.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Reading another helper's property builds that descriptor on first use, so
					// this line can set off construction of the IRPortComSpec descriptor and
					// whatever that one references.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortComSpecHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// AddNew returns a fresh property descriptor that already belongs to this
					// type's collection, so its fields are filled in place with no separate add
					// step.
					IPropertyDescriptor clientIntentProperty = _typeDescriptor.PropertyDescriptors.AddNew();
					// Each attribute carries three spellings of the same name: Pascal case in
					// Name, upper case with hyphens in XsdName, and class.attribute form in
					// QualifiedName.
					clientIntentProperty.Name = "ClientIntent";
					clientIntentProperty.XsdName = "CLIENT-INTENT";
					clientIntentProperty.QualifiedName = "ClientComSpec.clientIntent";
					clientIntentProperty.Description = "This attribute represents the expressed intent of the client. The client may decide to claim that existing resources of a ServiceInterface are expressly not used by this specific client. The conceptual background of this claim may be driven by security, safety, etc. [LifeCycleStatus = CANDIDATE!!!]";
					// Bounds 0 and 1 make the attribute optional and single-valued.
					clientIntentProperty.LowerMultiplicity = 0;
					clientIntentProperty.UpperMultiplicity = 1;
					// This is the only property in this type marked candidate instead of valid,
					// matching the note at the end of its description.
					clientIntentProperty.LifeCycleStatus = "candidate";
					// Like ClientIntent, this property gets no entry in TypeDescriptors; only the
					// reference and list properties below name the types they hold.
					IPropertyDescriptor endToEndCallResponseTimeoutProperty = _typeDescriptor.PropertyDescriptors.AddNew();
					endToEndCallResponseTimeoutProperty.Name = "EndToEndCallResponseTimeout";
					endToEndCallResponseTimeoutProperty.XsdName = "END-TO-END-CALL-RESPONSE-TIMEOUT";
					endToEndCallResponseTimeoutProperty.QualifiedName = "ClientComSpec.endToEndCallResponseTimeout";
					endToEndCallResponseTimeoutProperty.Description = "This attribute defines the maximum time interval in which the application shall expect the serverss response (time between the sending of the call invocation until the arrival of the servers response).";
					endToEndCallResponseTimeoutProperty.LowerMultiplicity = 0;
					endToEndCallResponseTimeoutProperty.UpperMultiplicity = 1;
					endToEndCallResponseTimeoutProperty.LifeCycleStatus = "valid";
					IPropertyDescriptor getterRefProperty = _typeDescriptor.PropertyDescriptors.AddNew();
					getterRefProperty.Name = "GetterRef";
					getterRefProperty.XsdName = "GETTER-REF";
					getterRefProperty.QualifiedName = "ClientComSpec.getter";
					getterRefProperty.Description = "The existence of this reference indicates that the ClientComSpec refers to the getter of a Field.";
					// Reference properties name the descriptor of the reference interface they
					// hold; the getter and setter references both use the same cached
					// IFieldObjectRef descriptor.
					getterRefProperty.TypeDescriptors.Add(IFieldObjectRefHelper.TypeDescriptor);
					getterRefProperty.LowerMultiplicity = 0;
					getterRefProperty.UpperMultiplicity = 1;
					getterRefProperty.LifeCycleStatus = "valid";
					IPropertyDescriptor operationRefProperty = _typeDescriptor.PropertyDescriptors.AddNew();
					operationRefProperty.Name = "OperationRef";
					operationRefProperty.XsdName = "OPERATION-REF";
					operationRefProperty.QualifiedName = "ClientComSpec.operation";
					operationRefProperty.Description = "This represents the corresponding ClientServerOperation.";
					// Same reference descriptor that the OperationRef of ClientServerAnnotation
					// uses further down, so both point at one cached instance.
					operationRefProperty.TypeDescriptors.Add(IClientServerOperationObjectRefHelper.TypeDescriptor);
					operationRefProperty.LowerMultiplicity = 0;
					operationRefProperty.UpperMultiplicity = 1;
					operationRefProperty.LifeCycleStatus = "valid";
					IPropertyDescriptor setterRefProperty = _typeDescriptor.PropertyDescriptors.AddNew();
					setterRefProperty.Name = "SetterRef";
					setterRefProperty.XsdName = "SETTER-REF";
					setterRefProperty.QualifiedName = "ClientComSpec.setter";
					setterRefProperty.Description = "The existence of this reference indicates that the ClientComSpec refers to the setter of a Field.";
					setterRefProperty.TypeDescriptors.Add(IFieldObjectRefHelper.TypeDescriptor);
					setterRefProperty.LowerMultiplicity = 0;
					setterRefProperty.UpperMultiplicity = 1;
					setterRefProperty.LifeCycleStatus = "valid";
					IPropertyDescriptor transformationComSpecPropssProperty = _typeDescriptor.PropertyDescriptors.AddNew();
					transformationComSpecPropssProperty.Name = "TransformationComSpecPropss";
					transformationComSpecPropssProperty.XsdName = "TRANSFORMATION-COM-SPEC-PROPSS";
					transformationComSpecPropssProperty.QualifiedName = "ClientComSpec.transformationComSpecProps";
					transformationComSpecPropssProperty.Description = "This references the TransformationComSpecProps which define port-specific configuration for data transformation.";
					// Two descriptors are attached, so an element of this list may be of either
					// transformation props type.
					transformationComSpecPropssProperty.TypeDescriptors.Add(IEndToEndTransformationComSpecPropsHelper.TypeDescriptor);
					transformationComSpecPropssProperty.TypeDescriptors.Add(IUserDefinedTransformationComSpecPropsHelper.TypeDescriptor);
					transformationComSpecPropssProperty.LowerMultiplicity = 0;
					// Int32.MaxValue is the upper bound given to list-valued properties, where
					// single-valued ones use 1.
					transformationComSpecPropssProperty.UpperMultiplicity = Int32.MaxValue;
					transformationComSpecPropssProperty.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
		#endregion
	}

	/// <summary>
	/// Exposes the descriptor of IClientIdDefinition, built lazily the same way as the other
	/// helpers in this document.
	/// </summary>
	public class IClientIdDefinitionHelper
	{
		#region TypeDescriptor
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Stored first for the same reason as in the other helpers: the self-reference
					// below and any looping helper chain must find this instance.
					_typeDescriptor = new TypeDescriptor(typeof(IClientIdDefinition));
					_typeDescriptor.XsdName = "IClientIdDefinition";
					_typeDescriptor.QualifiedName = "ClientIdDefinition";
					_typeDescriptor.Description = "Several clients in one client-ECU can communicate via inter-ECU client-server communication with a server on a different ECU, if a client identifier is used to distinguish the different clients. The Client Identifier of the transaction handle that is used by the RTE can be defined by this element.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Self-reference; it returns the instance already held in the field rather
					// than building anew.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The list names every realized interface directly, from IIdentifiable down to
					// IAutosarObject plus IHasVariationPoint, instead of a single parent entry.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// ClientId gets no entry in TypeDescriptors, unlike the instance reference
					// property that follows it.
					IPropertyDescriptor clientIdProperty = _typeDescriptor.PropertyDescriptors.AddNew();
					clientIdProperty.Name = "ClientId";
					clientIdProperty.XsdName = "CLIENT-ID";
					clientIdProperty.QualifiedName = "ClientIdDefinition.clientId";
					clientIdProperty.Description = "The Client Identifier of the transaction handle used for an inter-ECU client server communication is defined by this attribute. If defined the RTE generator shall use this clientId.";
					clientIdProperty.LowerMultiplicity = 0;
					clientIdProperty.UpperMultiplicity = 1;
					clientIdProperty.LifeCycleStatus = "valid";
					IPropertyDescriptor clientServerOperationIrefProperty = _typeDescriptor.PropertyDescriptors.AddNew();
					clientServerOperationIrefProperty.Name = "ClientServerOperationIref";
					clientServerOperationIrefProperty.XsdName = "CLIENT-SERVER-OPERATION-IREF";
					clientServerOperationIrefProperty.QualifiedName = "ClientIdDefinition.clientServerOperation";
					clientServerOperationIrefProperty.Description = "Reference to the ClientServerOperation that is called by the client.";
					// Reading this builds the IOperationInSystemInstanceRef descriptor on first
					// use.
					clientServerOperationIrefProperty.TypeDescriptors.Add(IOperationInSystemInstanceRefHelper.TypeDescriptor);
					clientServerOperationIrefProperty.LowerMultiplicity = 0;
					clientServerOperationIrefProperty.UpperMultiplicity = 1;
					clientServerOperationIrefProperty.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
		#endregion
	}

	/// <summary>
	/// Exposes the descriptor of IClientIdDefinitionSet, whose one property is the list of
	/// ClientIdDefinition elements.
	/// </summary>
	public class IClientIdDefinitionSetHelper
	{
		#region TypeDescriptor
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IClientIdDefinitionSet));
					_typeDescriptor.XsdName = "IClientIdDefinitionSet";
					_typeDescriptor.QualifiedName = "ClientIdDefinitionSet";
					_typeDescriptor.Description = "Set of Client Identifiers that are used for inter-ECU client-server communication in the System.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// This realized list adds GalroDorElementHelper, IPackageableElement and
					// ICollectableElement on top of the chain that ClientIdDefinition lists.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					IPropertyDescriptor clientIdDefinitionsProperty = _typeDescriptor.PropertyDescriptors.AddNew();
					clientIdDefinitionsProperty.Name = "ClientIdDefinitions";
					clientIdDefinitionsProperty.XsdName = "CLIENT-ID-DEFINITIONS";
					clientIdDefinitionsProperty.QualifiedName = "ClientIdDefinitionSet.clientIdDefinition";
					clientIdDefinitionsProperty.Description = "Definition of a Client Identifier that will be used by the RTE in a inter-ECU client-server communication.";
					// Reading IClientIdDefinitionHelper.TypeDescriptor here builds the child
					// descriptor first, so the set's descriptor is complete only after the
					// definition's has been built.
					clientIdDefinitionsProperty.TypeDescriptors.Add(IClientIdDefinitionHelper.TypeDescriptor);
					clientIdDefinitionsProperty.LowerMultiplicity = 0;
					// Unbounded upper multiplicity marks this as a list of definitions.
					clientIdDefinitionsProperty.UpperMultiplicity = Int32.MaxValue;
					// IsSplitable and Splitkey are set only on this property in the document; the
					// key combines each definition's short name with the short label of its
					// variation point.
					clientIdDefinitionsProperty.IsSplitable = true;
					clientIdDefinitionsProperty.Splitkey = "clientIdDefinition.shortName, clientIdDefinition.variationPoint.shortLabel";
					// LatestBindingTime is stored as plain text: postBuild here, preCompileTime on
					// the ClientIdRange limits.
					clientIdDefinitionsProperty.LatestBindingTime = "postBuild";
					clientIdDefinitionsProperty.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
		#endregion
	}

	/// <summary>
	/// Exposes the descriptor of the reference interface that targets a ClientIdDefinitionSet; its
	/// only property is the target Dest.
	/// </summary>
	public class IClientIdDefinitionSetObjectRefHelper
	{
		#region TypeDescriptor
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IClientIdDefinitionSetObjectRef));
					_typeDescriptor.XsdName = "IClientIdDefinitionSetObjectRef";
					_typeDescriptor.QualifiedName = "ClientIdDefinitionSetRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     ClientIdDefinitionSet";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Realizes the generic reference interfaces next to IAutosarObject, not the
					// identifiable chain used by the definition types.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Dest is the one property in this document that is given no QualifiedName.
					IPropertyDescriptor destProperty = _typeDescriptor.PropertyDescriptors.AddNew();
					destProperty.Name = "Dest";
					destProperty.XsdName = "DEST";
					destProperty.Description = "Attribute DEST.";
					// Points back to the set's descriptor; on first use this builds the set and,
					// through it, the ClientIdDefinition descriptor as well.
					destProperty.TypeDescriptors.Add(IClientIdDefinitionSetHelper.TypeDescriptor);
					// Bounds 1 and 1 make Dest required, unlike the optional 0 to 1 properties
					// elsewhere.
					destProperty.LowerMultiplicity = 1;
					destProperty.UpperMultiplicity = 1;
					destProperty.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
		#endregion
	}

	/// <summary>
	/// Exposes the descriptor of IClientIdMapping, whose single property references a system
	/// signal.
	/// </summary>
	public class IClientIdMappingHelper
	{
		#region TypeDescriptor
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Stored before filling, as in every helper here, so that reading
					// TypeDescriptor a few lines down returns this instance.
					_typeDescriptor = new TypeDescriptor(typeof(IClientIdMapping));
					_typeDescriptor.XsdName = "IClientIdMapping";
					_typeDescriptor.QualifiedName = "ClientIdMapping";
					_typeDescriptor.Description = "In case of a server on one ECU with multiple clients on other ECUs, the client server communication shall use different unique COM signals and signal groups for each client to allow the identification of the client associated with each system signal. The ClientId is mapped to the requestGroup and to the responseGroup.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor systemSignalRefProperty = _typeDescriptor.PropertyDescriptors.AddNew();
					systemSignalRefProperty.Name = "SystemSignalRef";
					systemSignalRefProperty.XsdName = "SYSTEM-SIGNAL-REF";
					systemSignalRefProperty.QualifiedName = "ClientIdMapping.systemSignal";
					systemSignalRefProperty.Description = "Reference to the SystemSignal with the ClientID.";
					systemSignalRefProperty.TypeDescriptors.Add(ISystemSignalObjectRefHelper.TypeDescriptor);
					// Lower bound 1 makes this reference required, as with Dest.
					systemSignalRefProperty.LowerMultiplicity = 1;
					systemSignalRefProperty.UpperMultiplicity = 1;
					systemSignalRefProperty.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
		#endregion
	}

	/// <summary>
	/// Exposes the descriptor of IClientIdRange, which carries an optional lower and upper limit.
	/// </summary>
	public class IClientIdRangeHelper
	{
		#region TypeDescriptor
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Same store-then-fill order as the other helpers; the self-reference below
					// depends on it.
					_typeDescriptor = new TypeDescriptor(typeof(IClientIdRange));
					_typeDescriptor.XsdName = "IClientIdRange";
					_typeDescriptor.QualifiedName = "ClientIdRange";
					_typeDescriptor.Description = "With this element it is possible to restrict the Client Identifier of the transaction handle that is generated by the client RTE for inter-Ecu Client/Server communication to an allowed range of numerical values.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor lowerLimitProperty = _typeDescriptor.PropertyDescriptors.AddNew();
					lowerLimitProperty.Name = "LowerLimit";
					lowerLimitProperty.XsdName = "LOWER-LIMIT";
					lowerLimitProperty.QualifiedName = "ClientIdRange.lowerLimit";
					lowerLimitProperty.Description = "This specifies the lower limit of the ClientIdRange.";
					// Both limits share the one cached ILimit descriptor and the same 0 to 1
					// bounds and binding time, so a range may give either limit, both or neither.
					lowerLimitProperty.TypeDescriptors.Add(ILimitHelper.TypeDescriptor);
					lowerLimitProperty.LowerMultiplicity = 0;
					lowerLimitProperty.UpperMultiplicity = 1;
					lowerLimitProperty.LatestBindingTime = "preCompileTime";
					lowerLimitProperty.LifeCycleStatus = "valid";
					IPropertyDescriptor upperLimitProperty = _typeDescriptor.PropertyDescriptors.AddNew();
					upperLimitProperty.Name = "UpperLimit";
					upperLimitProperty.XsdName = "UPPER-LIMIT";
					upperLimitProperty.QualifiedName = "ClientIdRange.upperLimit";
					upperLimitProperty.Description = "This specifies the upper limit of the ClientIdRange.";
					upperLimitProperty.TypeDescriptors.Add(ILimitHelper.TypeDescriptor);
					upperLimitProperty.LowerMultiplicity = 0;
					upperLimitProperty.UpperMultiplicity = 1;
					upperLimitProperty.LatestBindingTime = "preCompileTime";
					upperLimitProperty.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
		#endregion
	}

	/// <summary>
	/// Exposes the descriptor of IClientServerAnnotation, which has a single optional operation
	/// reference.
	/// </summary>
	public class IClientServerAnnotationHelper
	{
		#region TypeDescriptor
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Stored before filling so the self-reference on the realized list finds it.
					_typeDescriptor = new TypeDescriptor(typeof(IClientServerAnnotation));
					_typeDescriptor.XsdName = "IClientServerAnnotation";
					_typeDescriptor.QualifiedName = "ClientServerAnnotation";
					_typeDescriptor.Description = "Annotation to a port regarding a certain Operation.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// IGeneralAnnotation is listed as a realized interface between the
					// self-reference and IAutosarObject.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor operationRefProperty = _typeDescriptor.PropertyDescriptors.AddNew();
					operationRefProperty.Name = "OperationRef";
					operationRefProperty.XsdName = "OPERATION-REF";
					operationRefProperty.QualifiedName = "ClientServerAnnotation.operation";
					operationRefProperty.Description = "This represents the ClientServerOperation that the ClientServerAnnotation corresponds to.";
					// On first use this builds the IClientServerOperationObjectRef descriptor; if
					// IClientComSpec's descriptor was built earlier, the cached one is returned
					// instead.
					operationRefProperty.TypeDescriptors.Add(IClientServerOperationObjectRefHelper.TypeDescriptor);
					operationRefProperty.LowerMultiplicity = 0;
					operationRefProperty.UpperMultiplicity = 1;
					operationRefProperty.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
		#endregion
	}

	/// <summary>
	/// Exposes the descriptor of IClientServerApplicationErrorMapping, which pairs two application
	/// error references.
	/// </summary>
	public class IClientServerApplicationErrorMappingHelper
	{
		#region TypeDescriptor
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Stored before filling, as elsewhere, so the self-reference returns this
					// instance.
					_typeDescriptor = new TypeDescriptor(typeof(IClientServerApplicationErrorMapping));
					_typeDescriptor.XsdName = "IClientServerApplicationErrorMapping";
					_typeDescriptor.QualifiedName = "ClientServerApplicationErrorMapping";
					_typeDescriptor.Description = "This meta-class represents the ability to map ApplicationErrors onto each other.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// The first and second references have the same type and bounds and differ
					// only in their names and descriptions.
					IPropertyDescriptor firstApplicationErrorRefProperty = _typeDescriptor.PropertyDescriptors.AddNew();
					firstApplicationErrorRefProperty.Name = "FirstApplicationErrorRef";
					firstApplicationErrorRefProperty.XsdName = "FIRST-APPLICATION-ERROR-REF";
					firstApplicationErrorRefProperty.QualifiedName = "ClientServerApplicationErrorMapping.firstApplicationError";
					firstApplicationErrorRefProperty.Description = "This represents the first ApplicationError in the context of the ClientServerApplicationErrorMapping.";
					// Both references share the one cached IApplicationErrorObjectRef descriptor.
					firstApplicationErrorRefProperty.TypeDescriptors.Add(IApplicationErrorObjectRefHelper.TypeDescriptor);
					firstApplicationErrorRefProperty.LowerMultiplicity = 0;
					firstApplicationErrorRefProperty.UpperMultiplicity = 1;
					firstApplicationErrorRefProperty.LifeCycleStatus = "valid";
					IPropertyDescriptor secondApplicationErrorRefProperty = _typeDescriptor.PropertyDescriptors.AddNew();
					secondApplicationErrorRefProperty.Name = "SecondApplicationErrorRef";
					secondApplicationErrorRefProperty.XsdName = "SECOND-APPLICATION-ERROR-REF";
					secondApplicationErrorRefProperty.QualifiedName = "ClientServerApplicationErrorMapping.secondApplicationError";
					secondApplicationErrorRefProperty.Description = "This represents the second ApplicationError in the context of the ClientServerApplicationErrorMapping.";
					secondApplicationErrorRefProperty.TypeDescriptors.Add(IApplicationErrorObjectRefHelper.TypeDescriptor);
					secondApplicationErrorRefProperty.LowerMultiplicity = 0;
					secondApplicationErrorRefProperty.UpperMultiplicity = 1;
					secondApplicationErrorRefProperty.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
		#endregion
	}

	/// <summary>
	/// Exposes the descriptor of the choice element interface for ClientServerArrayElementMapping;
	/// it defines no properties of its own.
	/// </summary>
	public class IClientServerArrayElementMapping_ComplexTypeMappingHelper
	{
		#region TypeDescriptor
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Stored before filling so the self-reference on the realized list resolves to
					// this instance.
					_typeDescriptor = new TypeDescriptor(typeof(IClientServerArrayElementMapping_ComplexTypeMapping));
					_typeDescriptor.XsdName = "IClientServerArrayElementMapping_ComplexTypeMapping";
					_typeDescriptor.QualifiedName = "IClientServerArrayElementMapping_ComplexTypeMapping";
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     ClientServerArrayTypeMapping     ClientServerRecordTypeMapping";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Only realized interfaces are set here; the descriptor carries no property
					// descriptors, so what it offers comes through the composite type mapping
					// interface listed next.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Reading this builds the IClientServerCompositeTypeMapping descriptor on
					// first use.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IClientServerCompositeTypeMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
		#endregion
	}
}
