/*
 * Builds one shared metadata descriptor for the IRptExecutableEntityEvent interface on first
 * access and returns that same instance on every later read. The getter sets the XSD name,
 * qualified name, description and lifecycle status. It then lists the interfaces the type realizes
 * by reading other helpers' descriptors, and adds seven property descriptors with their element
 * names and multiplicities. Reading another helper's TypeDescriptor runs that helper's own lazy
 * build. So the first access here also builds the descriptors for the execution context reference,
 * McData assignment, entity properties, implementation policy and service point reference types.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Generated class for convenient access to type descriptor.
    /// </summary>
    public class IRptExecutableEntityEventHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor; after that it holds the single instance
        /// every caller gets back.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of the corresponding class type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            // The first read constructs and fills the descriptor. Every later read skips the block
            // and returns the cached object, so all callers share one mutable instance.
            get
            {
                if (_typeDescriptor == null) {
            // The field is assigned before any other helper is consulted. A recursive read of
            // TypeDescriptor during the build therefore sees a non-null field and gets this partly
            // filled instance instead of starting a second build.
            _typeDescriptor = new TypeDescriptor(typeof(IRptExecutableEntityEvent));
            _typeDescriptor.XsdName = "IRptExecutableEntityEvent";
            _typeDescriptor.QualifiedName = "RptExecutableEntityEvent";
            _typeDescriptor.Description = "This describes an ExecutableEntity event instance which can be bypassed.";
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = "valid";
            
            // Reading TypeDescriptor here re-enters this getter, which returns the already
            // assigned field. As a result the descriptor lists itself among its own realized
            // interfaces, in first position.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            // One local is reused for all seven properties. Each AddNew call yields a fresh
            // descriptor inside PropertyDescriptors, and the assignments that follow configure it
            // before the next AddNew replaces the local.
            IPropertyDescriptor propertyDescriptor;
            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "ExecutionContextRefs";
            propertyDescriptor.XsdName = "EXECUTION-CONTEXT-REFS";
            propertyDescriptor.QualifiedName = "RptExecutableEntityEvent.executionContext";
            propertyDescriptor.Description = "This describes the context in which the event of the executable entity is executed.";
            propertyDescriptor.TypeDescriptors.Add(IRptExecutionContextObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            // A lower bound of 0 and an upper bound of int.MaxValue make this an optional list
            // whose length is effectively unbounded.
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            propertyDescriptor.LifeCycleStatus = "valid";
            
            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "McDataAssignments";
            propertyDescriptor.XsdName = "MC-DATA-ASSIGNMENTS";
            propertyDescriptor.QualifiedName = "RptExecutableEntityEvent.mcDataAssignment";
            propertyDescriptor.Description = "Reference to related McDataElements describing the implementation of \"RP runnable disabler flag\" and \"stimulation enabler flag\" The possible roles of the RoleBasedMcDataAssignment.role attribute are: * RpRunnableDisablerFlag This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
            propertyDescriptor.TypeDescriptors.Add(IRoleBasedMcDataAssignmentHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            propertyDescriptor.LifeCycleStatus = "valid";
            
            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "RptEventId";
            propertyDescriptor.XsdName = "RPT-EVENT-ID";
            propertyDescriptor.QualifiedName = "RptExecutableEntityEvent.rptEventId";
            propertyDescriptor.Description = "RPT event id used for service points call.";
            // Unlike the other properties in this descriptor, RptEventId gets no entry in its
            // TypeDescriptors list. Its 0 to 1 range allows at most one value.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
            
            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "RptExecutableEntityProperties";
            propertyDescriptor.XsdName = "RPT-EXECUTABLE-ENTITY-PROPERTIES";
            propertyDescriptor.QualifiedName = "RptExecutableEntityEvent.rptExecutableEntityProperties";
            propertyDescriptor.Description = "Describes the implemented code preparation for rapid prototyping at ExecutableEntity invocation.";
            propertyDescriptor.TypeDescriptors.Add(IRptExecutableEntityPropertiesHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            // An upper bound of 1 makes the entity properties a single optional child rather than
            // a list. The same holds for RptImplPolicy below.
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
            
            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "RptImplPolicy";
            propertyDescriptor.XsdName = "RPT-IMPL-POLICY";
            propertyDescriptor.QualifiedName = "RptExecutableEntityEvent.rptImplPolicy";
            propertyDescriptor.Description = "Describes the RptImplPolicy of a RptExecutableEvent for service based bypassing.";
            propertyDescriptor.TypeDescriptors.Add(IRptImplPolicyHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
            
            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "RptServicePointPostRefs";
            propertyDescriptor.XsdName = "RPT-SERVICE-POINT-POST-REFS";
            propertyDescriptor.QualifiedName = "RptExecutableEntityEvent.rptServicePointPost";
            propertyDescriptor.Description = "This describes the applicable Post Service Points for a RTEEvent / BswEvent of a bypassed ExecutableEntity.";
            // The post and pre service point lists register the same reference descriptor and have
            // identical bounds. Only their names and qualified names tell them apart.
            propertyDescriptor.TypeDescriptors.Add(IRptServicePointObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            propertyDescriptor.LifeCycleStatus = "valid";
            
            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "RptServicePointPreRefs";
            propertyDescriptor.XsdName = "RPT-SERVICE-POINT-PRE-REFS";
            propertyDescriptor.QualifiedName = "RptExecutableEntityEvent.rptServicePointPre";
            propertyDescriptor.Description = "This describes the applicable Pre Service Points for a RTEEvent / BswEvent of a bypassed ExecutableEntity.";
            propertyDescriptor.TypeDescriptors.Add(IRptServicePointObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
