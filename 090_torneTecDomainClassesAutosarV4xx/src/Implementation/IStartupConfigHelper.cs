/*
 * Builds, on first request, one cached ITypeDescriptor for the IStartupConfig interface: its
 * schema name, meta-model name, description, the interface descriptors it realizes, and eight
 * property descriptors with their types and multiplicities. The static TypeDescriptor getter is
 * the only entry point. It creates the descriptor, stores it in the static field, then fills it
 * in, and later calls return that same instance. Other helpers, such as
 * IStartupConfigObjectRefHelper, read this getter to type their own properties, so the descriptor
 * graph is put together lazily, one getter calling the next.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation{
	public class IStartupConfigHelper{
		
		/// <summary>
		/// Holds the one shared descriptor; it stays null until TypeDescriptor is first read and is
		/// never reset afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		public static ITypeDescriptor TypeDescriptor{
			get {
				// The cast to object makes this a plain reference comparison, so only an unset
				// field starts construction.
				if ((((object) _typeDescriptor) == null))
				{
					// The field is assigned before any of the setup below. The self-reference a
					// few steps later, and any helper that reaches back here while this one is
					// being built, therefore get this instance instead of starting a second build.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IStartupConfig));
					_typeDescriptor.XsdName = "IStartupConfig";
					_typeDescriptor.QualifiedName = "StartupConfig";
					_typeDescriptor.Description = "This meta-class represents a reusable startup configuration for processes..";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Reading TypeDescriptor here re-enters this getter. Because the field is
					// already set, the null test fails and the call returns the descriptor being
					// built. The interface thus lists itself first among its realized interfaces
					// instead of recursing without end.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The remaining entries list the inherited interfaces; each call may trigger
					// that helper's own lazy build.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					{
						// Each braced block adds one property descriptor through AddNew and fills
						// it in place; the braces only scope the reused propertyDesc name. Name is
						// the .NET property, XsdName the XML element and QualifiedName the
						// meta-class member.
						IPropertyDescriptor propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDesc.Name = "EnvironmentVariables";
						propertyDesc.XsdName = "ENVIRONMENT-VARIABLES";
						propertyDesc.QualifiedName = "StartupConfig.environmentVariable";
						propertyDesc.Description = "This aggregation represents the collection of environment variables that shall be added to the respective Processs environment prior to launch. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
						propertyDesc.TypeDescriptors.Add(ITagWithOptionalValueHelper.TypeDescriptor);
						// A lower bound of 0 with an upper bound of Int32.MaxValue marks an
						// optional, unbounded collection, unlike the 0..1 single-valued properties
						// below.
						propertyDesc.LowerMultiplicity = 0;
						propertyDesc.UpperMultiplicity = System.Int32.MaxValue;
						propertyDesc.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDesc.Name = "ExecutionErrorRef";
						propertyDesc.XsdName = "EXECUTION-ERROR-REF";
						propertyDesc.QualifiedName = "StartupConfig.executionError";
						propertyDesc.Description = "this reference is used to identify the applicable execution error";
						propertyDesc.TypeDescriptors.Add(IProcessExecutionErrorObjectRefHelper.TypeDescriptor);
						propertyDesc.LowerMultiplicity = 0;
						// An upper bound of 1 makes this a single optional reference, typed by the
						// object-reference descriptor rather than by the execution error itself.
						propertyDesc.UpperMultiplicity = 1;
						propertyDesc.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDesc.Name = "PermissionToCreateChildProcess";
						propertyDesc.XsdName = "PERMISSION-TO-CREATE-CHILD-PROCESS";
						propertyDesc.QualifiedName = "StartupConfig.permissionToCreateChildProcess";
						propertyDesc.Description = "This attribute defines if Process is permitted to create child Processes. When setting this parameter to true two things should be kept in mind: 1) safety and security implication of this configuration, 2) the fact that Process will assume management responsibilities for child Processes (i.e. it will be responsible for terminating Processes that it creates).";
						// No type descriptor is added for this property, unlike the aggregations
						// and references; the same holds for SchedulingPolicy, SchedulingPriority
						// and TerminationBehavior.
						propertyDesc.LowerMultiplicity = 0;
						propertyDesc.UpperMultiplicity = 1;
						propertyDesc.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDesc.Name = "ProcessArguments";
						propertyDesc.XsdName = "PROCESS-ARGUMENTS";
						propertyDesc.QualifiedName = "StartupConfig.processArgument";
						propertyDesc.Description = "This aggregation represents the collection of command-line arguments applicable to the enclosing StartupConfig.";
						propertyDesc.TypeDescriptors.Add(IProcessArgumentHelper.TypeDescriptor);
						propertyDesc.LowerMultiplicity = 0;
						propertyDesc.UpperMultiplicity = System.Int32.MaxValue;
						// This is the only property here flagged as ordered, so the sequence of
						// process arguments is marked significant while environment variables are
						// not.
						propertyDesc.IsOrdered = true;
						propertyDesc.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDesc.Name = "SchedulingPolicy";
						propertyDesc.XsdName = "SCHEDULING-POLICY";
						propertyDesc.QualifiedName = "StartupConfig.schedulingPolicy";
						propertyDesc.Description = "This attribute represents the ability to define the scheduling policy for the initial thread of the application.";
						propertyDesc.LowerMultiplicity = 0;
						propertyDesc.UpperMultiplicity = 1;
						propertyDesc.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDesc.Name = "SchedulingPriority";
						propertyDesc.XsdName = "SCHEDULING-PRIORITY";
						propertyDesc.QualifiedName = "StartupConfig.schedulingPriority";
						propertyDesc.Description = "This is the scheduling priority requested by the application itself.";
						propertyDesc.LowerMultiplicity = 0;
						propertyDesc.UpperMultiplicity = 1;
						propertyDesc.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDesc.Name = "TerminationBehavior";
						propertyDesc.XsdName = "TERMINATION-BEHAVIOR";
						propertyDesc.QualifiedName = "StartupConfig.terminationBehavior";
						propertyDesc.Description = "This attribute defines the termination behavior of the Process.";
						propertyDesc.LowerMultiplicity = 0;
						propertyDesc.UpperMultiplicity = 1;
						propertyDesc.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDesc.Name = "Timeout";
						propertyDesc.XsdName = "TIMEOUT";
						propertyDesc.QualifiedName = "StartupConfig.timeout";
						propertyDesc.Description = "This aggregation can be used to specify the timeouts for launching and terminating the process depending on the StartupConfig.";
						propertyDesc.TypeDescriptors.Add(IEnterExitTimeoutHelper.TypeDescriptor);
						propertyDesc.LowerMultiplicity = 0;
						propertyDesc.UpperMultiplicity = 1;
						propertyDesc.LifeCycleStatus = "valid";
					}

				}
				// Returns the cached instance; a caller that arrives through a cycle during
				// construction receives it before all properties have been added.
				return _typeDescriptor;
			}
		}

	}
}
