/*
 * Lazily builds one cached ITypeDescriptor for IBswModuleEntry, the description of a single C API
 * entry of a BSW module or cluster. After assigning the static field, the getter registers itself
 * and eleven other realized interfaces. It then adds eleven property descriptors for the entry's
 * attributes, role, return type and ordered argument list. Only Role, ReturnType and Arguments
 * receive element type descriptors from other helpers, whose own descriptors are built on first
 * touch. Every read after the first returns the stored object unchanged.
 */
#pragma warning disable 109

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	///  Interface for IBswModuleEntry.
	///  This class represents a single API entry (C-function prototype) into the BSW module or cluster. The name of the C-function is equal to the short name of this element with one exception: In case of multiple instances of a module on the same CPU, special rules for "infixes" apply, see description of class BswImplementation.
	/// </summary>
	public class IBswModuleEntryHelper
	{

		/// <summary>
		/// Cache for the descriptor. It is null until the first read of TypeDescriptor and is never
		/// cleared by this class.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBswModuleEntry));
					_typeDescriptor.XsdName = "IBswModuleEntry";
					_typeDescriptor.QualifiedName = "BswModuleEntry";
					_typeDescriptor.Description = "This class represents a single API entry (C-function prototype) into the BSW module or cluster. The name of the C-function is equal to the short name of this element with one exception: In case of multiple instances of a module on the same CPU, special rules for \"infixes\" apply, see description of class BswImplementation.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Self-reference. The getter call finds the field set above and hands back
					// this very instance, so the entry descriptor lists itself as a realized
					// interface without re-entering the build.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// GalroDorElementHelper comes first among the other realized interfaces. Each
					// Add here starts that helper's lazy build if it has not yet run, in the order
					// written.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "FunctionPrototypeEmitter";
						p.XsdName = "FUNCTION-PROTOTYPE-EMITTER";
						p.QualifiedName = "BswModuleEntry.functionPrototypeEmitter";
						p.Description = "This attribute is used to control the generation of function prototypes. If set to \"RTE\", the RTE generates the function prototypes in the Module Interlink Header File.";
						// FunctionPrototypeEmitter gets no element type descriptor. The same holds
						// for ServiceId, IsReentrant, IsSynchronous, CallType, ExecutionContext,
						// SwServiceImplPolicy and BswEntryKind below.
						p.LowerMultiplicity = 0;
						// Optional and single-valued, 0 to 1. Every property in this descriptor
						// uses these bounds except Arguments.
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "ServiceId";
						p.XsdName = "SERVICE-ID";
						p.QualifiedName = "BswModuleEntry.serviceId";
						p.Description = "Refers to the service identifier of the Standardized Interfaces of AUTOSAR basic software. For non-standardized interfaces, it can optionally be used for proprietary identification.";
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "Role";
						p.XsdName = "ROLE";
						p.QualifiedName = "BswModuleEntry.role";
						p.Description = "Specifies the role of the entry in the given context. It shall be equal to the standardized name of the service call, especially in cases where no ServiceIdentifier is specified, e.g. for callbacks. Note that the ShortName is not always sufficient because it maybe vendor specific (e.g. for callbacks which can have more than one instance).";
						// Role is the first property here with an element type, the identifier
						// descriptor, and it stays optional.
						p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifierHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "IsReentrant";
						p.XsdName = "IS-REENTRANT";
						p.QualifiedName = "BswModuleEntry.isReentrant";
						p.Description = "Reentrancy from the viewpoint of function callers: * true: Enables the service to be invoked again, before the service has finished. * false: It is prohibited to invoke the service again before is has finished.";
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "IsSynchronous";
						p.XsdName = "IS-SYNCHRONOUS";
						p.QualifiedName = "BswModuleEntry.isSynchronous";
						p.Description = "Synchronicity from the viewpoint of function callers: * true: This calls a synchronous service, i.e. the service is completed when the call returns. * false: The service (on semantical level) may not be complete when the call returns.";
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "CallType";
						p.XsdName = "CALL-TYPE";
						p.QualifiedName = "BswModuleEntry.callType";
						p.Description = "The type of call associated with this service.";
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "ExecutionContext";
						p.XsdName = "EXECUTION-CONTEXT";
						p.QualifiedName = "BswModuleEntry.executionContext";
						p.Description = "Specifies the execution context which is required (in case of entries into this module) or guaranteed (in case of entries called from this module) for this service.";
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "SwServiceImplPolicy";
						p.XsdName = "SW-SERVICE-IMPL-POLICY";
						p.QualifiedName = "BswModuleEntry.swServiceImplPolicy";
						p.Description = "Denotes the implementation policy as a standard function call, inline function or macro. This has to be specified on interface level because it determines the signature of the call.";
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "BswEntryKind";
						p.XsdName = "BSW-ENTRY-KIND";
						p.QualifiedName = "BswModuleEntry.bswEntryKind";
						p.Description = "This describes whether the entry is concrete or abstract. If the attribute is missing the entry is considered as concrete.";
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "ReturnType";
						p.XsdName = "RETURN-TYPE";
						p.QualifiedName = "BswModuleEntry.returnType";
						p.Description = "The return type belonging to this bswModuleEntry. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
						// ReturnType and Arguments share the ISwServiceArgHelper element type.
						// Their bounds tell them apart: at most one return value, against a list
						// of arguments.
						p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwServiceArgHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "Arguments";
						p.XsdName = "ARGUMENTS";
						p.QualifiedName = "BswModuleEntry.argument";
						p.Description = "An argument belonging to this BswModuleEntry.";
						p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwServiceArgHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = int.MaxValue;
						// Arguments is the only property in these three descriptors marked
						// ordered, so each argument's position in the list is part of the model.
						p.IsOrdered = true;
						p.IsSplitable = true;
						// Arguments are split on the argument's shortName combined with its
						// variation point's shortLabel. This is the same two-part pattern the
						// IBswModuleEntity list properties use.
						p.Splitkey = "argument.shortName, argument.variationPoint.shortLabel";
						// The binding time here is blueprintDerivationTime, not the preCompileTime
						// set on the IBswModuleEntity lists.
						p.LatestBindingTime = "blueprintDerivationTime";
						p.LifeCycleStatus = "valid";
					}
				}

				// Returns the cached descriptor, built in full on the first outer read and shared
				// by every caller after that.
				return _typeDescriptor;
			}
		}
	}
}
