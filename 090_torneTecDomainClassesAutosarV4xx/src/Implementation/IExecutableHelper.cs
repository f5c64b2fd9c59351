/*
 * Describes the executable-program interface as metadata. On first access it creates one
 * descriptor, fills in the schema and qualified names, lists thirteen realized interface
 * descriptors including its own, and appends seven property descriptors. Properties that hold
 * nested elements name the helpers whose descriptors give their allowed element types; the others
 * attach no type descriptor. Every later call returns the cached descriptor.
 */
using System;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IExecutableHelper 
	{
		/// <summary>
		/// Cached descriptor; it is null until the getter first runs, after which every read
		/// returns this same object.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor==null) 
				{
					// The field is assigned before anything else. This lets the self-reference in
					// the interface list, and any helper that reads this getter while the build is
					// under way, receive this same instance rather than start a second build.
					_typeDescriptor = new TypeDescriptor(typeof(IExecutable));
					_typeDescriptor.XsdName = "IExecutable";
					_typeDescriptor.QualifiedName = "Executable";
					_typeDescriptor.Description = "This meta-class represents an executable program.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Adds the descriptor to its own realized-interface list. The nested read
					// returns at once because the field is already non-null.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
					p.Name = "BuildType";
					p.XsdName = "BUILD-TYPE";
					p.QualifiedName = "Executable.buildType";
					p.Description = "This attribute describes the buildType of a module and/or platform implementation.";
					// Bounds of 0 and 1 make BuildType optional and single-valued. No element type
					// is attached, unlike the aggregations below.
					p.LowerMultiplicity = 0;
					p.UpperMultiplicity = 1;
					p.LifeCycleStatus = "valid";
					IPropertyDescriptor r0 = _typeDescriptor.PropertyDescriptors.AddNew();
					r0.Name = "ImplementationPropss";
					r0.XsdName = "IMPLEMENTATION-PROPSS";
					r0.QualifiedName = "Executable.implementationProps";
					r0.Description = "This aggregation contains the collection of implementation-specific properties necessary to properly build the enclosing Executable.";
					// Reading the logging-properties helper builds its descriptor on first use.
					// That type is the only element type allowed here.
					r0.TypeDescriptors.Add(IExecutableLoggingImplementationPropsHelper.TypeDescriptor);
					r0.LowerMultiplicity = 0;
					// int.MaxValue serves as the unbounded upper limit, so zero or more entries
					// are allowed.
					r0.UpperMultiplicity = int.MaxValue;
					r0.LifeCycleStatus = "valid";
					IPropertyDescriptor p2 = _typeDescriptor.PropertyDescriptors.AddNew();
					p2.Name = "MinimumTimerGranularity";
					p2.XsdName = "MINIMUM-TIMER-GRANULARITY";
					p2.QualifiedName = "Executable.minimumTimerGranularity";
					p2.Description = "This attribute describes the minimum timer resolution (TimeValue of one tick) that is required by the Executable.";
					p2.LowerMultiplicity = 0;
					p2.UpperMultiplicity = 1;
					p2.LifeCycleStatus = "valid";
					IPropertyDescriptor p3 = _typeDescriptor.PropertyDescriptors.AddNew();
					p3.Name = "ReportingBehavior";
					p3.XsdName = "REPORTING-BEHAVIOR";
					p3.QualifiedName = "Executable.reportingBehavior";
					p3.Description = "this attribute controls the execution state reporting behavior of the enclosing Executable.";
					p3.LowerMultiplicity = 0;
					p3.UpperMultiplicity = 1;
					p3.LifeCycleStatus = "valid";
					IPropertyDescriptor r1 = _typeDescriptor.PropertyDescriptors.AddNew();
					r1.Name = "RootSwComponentPrototype";
					r1.XsdName = "ROOT-SW-COMPONENT-PROTOTYPE";
					r1.QualifiedName = "Executable.rootSwComponentPrototype";
					r1.Description = "This represents the root SwCompositionPrototype of the Executable. This aggregation is required (in contrast to a direct reference of a SwComponentType) in order to support the definition of instanceRefs in Executable context.";
					// RootSwComponentPrototype is an aggregation capped at one element, so an
					// executable has at most one root prototype; zero is also allowed.
					r1.TypeDescriptors.Add(IRootSwComponentPrototypeHelper.TypeDescriptor);
					r1.LowerMultiplicity = 0;
					r1.UpperMultiplicity = 1;
					r1.LifeCycleStatus = "valid";
					IPropertyDescriptor r2 = _typeDescriptor.PropertyDescriptors.AddNew();
					r2.Name = "TraceSwitchConfigurations";
					r2.XsdName = "TRACE-SWITCH-CONFIGURATIONS";
					r2.QualifiedName = "Executable.traceSwitchConfiguration";
					r2.Description = "Configuration of the MsgId based trace switch [LifeCycleStatus = DRAFT!!!]";
					// Trace switch configurations take their element type from the trace-switch
					// helper and, like ImplementationPropss, have no upper count.
					r2.TypeDescriptors.Add(ITraceSwitchConfigurationHelper.TypeDescriptor);
					r2.LowerMultiplicity = 0;
					r2.UpperMultiplicity = int.MaxValue;
					// This is the only property marked draft; the other six properties of the type
					// stay valid.
					r2.LifeCycleStatus = "draft";
					IPropertyDescriptor p4 = _typeDescriptor.PropertyDescriptors.AddNew();
					p4.Name = "Version";
					p4.XsdName = "VERSION";
					p4.QualifiedName = "Executable.version";
					p4.Description = "Version of the executable.";
					p4.LowerMultiplicity = 0;
					p4.UpperMultiplicity = 1;
					p4.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
