/*
 * Builds the metadata descriptor for the state-dependent startup configuration interface on first
 * request, caches it, and hands it out through a static property. The descriptor records the XSD
 * and qualified names, marks the type as an interface with valid life-cycle status, and lists the
 * interfaces it realizes. It also adds five property descriptors, whose element types come from
 * the TypeDescriptor properties of other helper classes. Those helpers are read during
 * construction, so the first access here also triggers their own lazy construction.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #pragma warning disable 1591
   ///<summary>
   ///This meta-class defines the startup configuration for the process depending 
   ///on a collection of machine states.
   ///</summary>
	public class IStateDependentStartupConfigHelper
	{
      /// <summary>
      /// Cached descriptor. It stays null until TypeDescriptor is first read and is then reused for
      /// every later read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get 
         { 
            // The null check makes the block below run only on the first read; later reads go
            // straight to the return and get the same instance.
            if (_typeDescriptor == null)
            {
               // The field must be assigned before any further getter calls. The recursive
               // TypeDescriptor read below then finds it non-null and returns this instance
               // instead of recursing without end.
               _typeDescriptor = new TypeDescriptor(typeof(IStateDependentStartupConfig));
               _typeDescriptor.XsdName = "IStateDependentStartupConfig";
               _typeDescriptor.QualifiedName = "StateDependentStartupConfig";
               _typeDescriptor.Description = "This meta-class defines the startup configuration for the process depending on a collection of machine states.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = TypeLifeCycleStatus.valid.ToString();
               // Reads this class's own TypeDescriptor property, which now returns the half-built
               // instance, so the descriptor lists itself among its realized interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // Pulls the base object descriptor from another helper, which builds it lazily on
               // first use.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // AddNew creates each property descriptor and appends it to this type's list. The
               // properties end up in this order: execution dependencies, function group states,
               // resource consumption, resource group, startup config.
               IPropertyDescriptor propertyExecutionDependencys = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyExecutionDependencys.Name = "ExecutionDependencys";
               propertyExecutionDependencys.XsdName = "EXECUTION-DEPENDENCYS";
               propertyExecutionDependencys.QualifiedName = "StateDependentStartupConfig.executionDependency";
               propertyExecutionDependencys.Description = "This attribute defines that all processes that are referenced via the ExecutionDependency shall be launched and shall reach a certain ProcessState before the referencing process is started.";
               propertyExecutionDependencys.TypeDescriptors.Add(IExecutionDependencyHelper.TypeDescriptor);
               // Lower 0 with upper int.MaxValue describes an optional list with no practical cap.
               // The function group state references below use the same pair.
               propertyExecutionDependencys.LowerMultiplicity = 0;
               propertyExecutionDependencys.UpperMultiplicity = int.MaxValue;
               propertyExecutionDependencys.LifeCycleStatus = PropertyLifeCycleStatus.valid.ToString();
               IPropertyDescriptor propertyFunctionGroupStateIrefs = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyFunctionGroupStateIrefs.Name = "FunctionGroupStateIrefs";
               propertyFunctionGroupStateIrefs.XsdName = "FUNCTION-GROUP-STATE-IREFS";
               propertyFunctionGroupStateIrefs.QualifiedName = "StateDependentStartupConfig.functionGroupState";
               propertyFunctionGroupStateIrefs.Description = "This represent the applicable functionGroupMode.";
               // Function group states are described through an instance-reference descriptor
               // rather than the state type itself.
               propertyFunctionGroupStateIrefs.TypeDescriptors.Add(IFunctionGroupStateInFunctionGroupSetInstanceRefHelper.TypeDescriptor);
               propertyFunctionGroupStateIrefs.LowerMultiplicity = 0;
               propertyFunctionGroupStateIrefs.UpperMultiplicity = int.MaxValue;
               propertyFunctionGroupStateIrefs.LifeCycleStatus = PropertyLifeCycleStatus.valid.ToString();
               IPropertyDescriptor propertyResourceConsumption = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyResourceConsumption.Name = "ResourceConsumption";
               propertyResourceConsumption.XsdName = "RESOURCE-CONSUMPTION";
               propertyResourceConsumption.QualifiedName = "StateDependentStartupConfig.resourceConsumption";
               propertyResourceConsumption.Description = "This aggregation provides the ability to define resource consumption boundaries on a per-process-startup-config basis.";
               propertyResourceConsumption.TypeDescriptors.Add(IResourceConsumptionHelper.TypeDescriptor);
               // Lower 0 and upper 1 make this property, and the two reference properties that
               // follow, optional single values rather than lists.
               propertyResourceConsumption.LowerMultiplicity = 0;
               propertyResourceConsumption.UpperMultiplicity = 1;
               propertyResourceConsumption.LifeCycleStatus = PropertyLifeCycleStatus.valid.ToString();
               IPropertyDescriptor propertyResourceGroupRef = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyResourceGroupRef.Name = "ResourceGroupRef";
               propertyResourceGroupRef.XsdName = "RESOURCE-GROUP-REF";
               propertyResourceGroupRef.QualifiedName = "StateDependentStartupConfig.resourceGroup";
               propertyResourceGroupRef.Description = "Reference to an applicable resource group.";
               // The resource group is held through an object-reference descriptor, not the group
               // type itself; the startup config reference below follows the same pattern.
               propertyResourceGroupRef.TypeDescriptors.Add(IResourceGroupObjectRefHelper.TypeDescriptor);
               propertyResourceGroupRef.LowerMultiplicity = 0;
               propertyResourceGroupRef.UpperMultiplicity = 1;
               propertyResourceGroupRef.LifeCycleStatus = PropertyLifeCycleStatus.valid.ToString();
               IPropertyDescriptor propertyStartupConfigRef = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyStartupConfigRef.Name = "StartupConfigRef";
               propertyStartupConfigRef.XsdName = "STARTUP-CONFIG-REF";
               propertyStartupConfigRef.QualifiedName = "StateDependentStartupConfig.startupConfig";
               propertyStartupConfigRef.Description = "Reference to a reusable startup configuration with startup parameters.";
               propertyStartupConfigRef.TypeDescriptors.Add(IStartupConfigObjectRefHelper.TypeDescriptor);
               propertyStartupConfigRef.LowerMultiplicity = 0;
               propertyStartupConfigRef.UpperMultiplicity = 1;
               propertyStartupConfigRef.LifeCycleStatus = PropertyLifeCycleStatus.valid.ToString();
            }
            // Returns the cached descriptor, so every caller receives the same instance and sees
            // any change made to it.
            return _typeDescriptor;
         }
      }
   }
   #pragma warning restore 1591
}
