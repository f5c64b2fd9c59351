/*
 * Lazily builds and caches the descriptor for an execution dependency. It realizes only itself and
 * the base object interface, and has one optional ProcessStateIref property whose value is
 * described by the mode-in-process instance-reference helper.
 */
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IExecutionDependencyHelper 
	{
		static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor==null) 
				{
					// Assigning the field before the self-reference read in the interface list
					// keeps that read from rebuilding the descriptor.
					_typeDescriptor = new TypeDescriptor(typeof(IExecutionDependency));
					_typeDescriptor.XsdName = "IExecutionDependency";
					_typeDescriptor.QualifiedName = "ExecutionDependency";
					_typeDescriptor.Description = "This element defines a ProcessState in which a dependent process needs to be before the process that aggregates the ExecutionDependency element can be started.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
					p.Name = "ProcessStateIref";
					p.XsdName = "PROCESS-STATE-IREF";
					p.QualifiedName = "ExecutionDependency.processState";
					p.Description = "This represent the applicable modeDeclaration that represents an ProcessState.";
					// The instance-reference helper's descriptor is built here if it is not
					// already cached.
					p.TypeDescriptors.Add(IModeInProcessInstanceRefHelper.TypeDescriptor);
					// Bounds of 0 to 1 mean a dependency may omit the process-state reference or
					// hold exactly one.
					p.LowerMultiplicity = 0;
					p.UpperMultiplicity = 1;
					p.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
