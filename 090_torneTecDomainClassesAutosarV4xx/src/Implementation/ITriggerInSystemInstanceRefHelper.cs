/*
 * Builds and caches the descriptor for the ITriggerInSystemInstanceRef interface on first read. It
 * declares four reference properties that lead from a root composition, through an ordered list of
 * component contexts and a port, to the target trigger. The layout follows the executable instance
 * reference but uses composition and general port descriptors. Among these helpers it is the only
 * one with a required property. The static field is assigned before any nested helper read, so the
 * self-entry in the realized list does not recurse.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITriggerInSystemInstanceRefHelper
    {
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if( _typeDescriptor == null )
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof( ITriggerInSystemInstanceRef ) );

                    _typeDescriptor.XsdName = "ITriggerInSystemInstanceRef" ;
                    _typeDescriptor.QualifiedName = "TriggerInSystemInstanceRef" ;
                    _typeDescriptor.Description = "Interface for class TriggerInSystemInstanceRef." ;
                    _typeDescriptor.IsInterface = true ;
                    _typeDescriptor.LifeCycleStatus = "valid" ;
                    // This self-read returns the descriptor already stored in the field above, not
                    // a new one.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( ITriggerInSystemInstanceRefHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpInstanceRefHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
                    {
                        IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew() ;
                        p.Name = "ContextCompositionRef" ;
                        p.XsdName = "CONTEXT-COMPOSITION-REF" ;
                        p.QualifiedName = "TriggerInSystemInstanceRef.contextComposition" ;
                        p.Description = "This represents the reference to the RootSwCompositiontype representing a context of the InstanceRef." ;
                        // This is an optional single reference; its type descriptor comes from
                        // IRootSwCompositionPrototypeObjectRefHelper, built on first use.
                        p.TypeDescriptors.Add( IRootSwCompositionPrototypeObjectRefHelper.TypeDescriptor );
                        p.LowerMultiplicity = 0 ;
                        p.UpperMultiplicity = 1 ;
                        p.LifeCycleStatus = "valid" ;
                    }
                    {
                        IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew() ;
                        p.Name = "ContextComponentRefs" ;
                        p.XsdName = "CONTEXT-COMPONENT-REF" ;
                        p.QualifiedName = "TriggerInSystemInstanceRef.contextComponent" ;
                        p.Description = "This represents the set of context components. The association is ordered because it needs to respect the nesting order." ;
                        p.TypeDescriptors.Add( ISwComponentPrototypeObjectRefHelper.TypeDescriptor );
                        p.LowerMultiplicity = 0 ;
                        // The list has no lower or practical upper limit: zero context components,
                        // or any number of nested ones, all fit.
                        p.UpperMultiplicity = int.MaxValue ;
                        // IsOrdered keeps the entry order significant, which the description ties
                        // to nesting order. For a trigger two components deep, for example, both
                        // enclosing components are listed in that nesting order.
                        p.IsOrdered = true ;
                        p.LifeCycleStatus = "valid" ;
                    }
                    {
                        IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew() ;
                        p.Name = "ContextPortRef" ;
                        p.XsdName = "CONTEXT-PORT-REF" ;
                        p.QualifiedName = "TriggerInSystemInstanceRef.contextPort" ;
                        p.Description = "This represents the PortPrototype in which the target Trigger is located." ;
                        // The type is the general port prototype reference, whereas the executable
                        // variant uses an R-port prototype reference.
                        p.TypeDescriptors.Add( IPortPrototypeObjectRefHelper.TypeDescriptor );
                        // Lower and upper bounds of 1 make ContextPortRef required: exactly one
                        // port reference. The other three properties may be absent.
                        p.LowerMultiplicity = 1 ;
                        p.UpperMultiplicity = 1 ;
                        p.LifeCycleStatus = "valid" ;
                    }
                    {
                        IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew() ;
                        p.Name = "TargetTriggerRef" ;
                        p.XsdName = "TARGET-TRIGGER-REF" ;
                        p.QualifiedName = "TriggerInSystemInstanceRef.targetTrigger" ;
                        p.Description = "This represents the target Trigger." ;
                        // The target is typed by ITriggerObjectRefHelper's descriptor and may be
                        // absent (bounds 0..1).
                        p.TypeDescriptors.Add( ITriggerObjectRefHelper.TypeDescriptor );
                        p.LowerMultiplicity = 0 ;
                        p.UpperMultiplicity = 1 ;
                        p.LifeCycleStatus = "valid" ;
                    }
                }

                return _typeDescriptor;
            }
        }
    }
}
