/*
 * Builds and caches the descriptor for the ITriggerInExecutableInstanceRef interface on first
 * read. It declares four reference properties that together locate a trigger: a root component
 * prototype, an ordered chain of component prototypes, an R-port prototype and the target trigger.
 * Each property's type comes from another helper's TypeDescriptor, so the first read here also
 * builds those descriptors if they are not cached yet. The static field is set before any of those
 * nested reads, so the self-entry in the realized list returns the partly built object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITriggerInExecutableInstanceRefHelper
    {
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if( _typeDescriptor == null )
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof( ITriggerInExecutableInstanceRef ) );

                    _typeDescriptor.XsdName = "ITriggerInExecutableInstanceRef" ;
                    _typeDescriptor.QualifiedName = "TriggerInExecutableInstanceRef" ;
                    _typeDescriptor.Description = "Interface for class TriggerInExecutableInstanceRef." ;
                    _typeDescriptor.IsInterface = true ;
                    _typeDescriptor.LifeCycleStatus = "valid" ;
                    // The assignment above makes this self-read return the instance under
                    // construction, which avoids endless recursion.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( ITriggerInExecutableInstanceRefHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpInstanceRefHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
                    {
                        IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew() ;
                        p.Name = "ContextRootSwComponentPrototypeRef" ;
                        p.XsdName = "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF" ;
                        p.QualifiedName = "TriggerInExecutableInstanceRef.contextRootSwComponentPrototype" ;
                        // This is an optional single reference (bounds 0..1) to the root prototype
                        // of the context path.
                        p.TypeDescriptors.Add( IRootSwComponentPrototypeObjectRefHelper.TypeDescriptor );
                        p.LowerMultiplicity = 0 ;
                        p.UpperMultiplicity = 1 ;
                        p.LifeCycleStatus = "valid" ;
                    }
                    {
                        IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew() ;
                        p.Name = "ContextComponentPrototypeRefs" ;
                        p.XsdName = "CONTEXT-COMPONENT-PROTOTYPE-REF" ;
                        p.QualifiedName = "TriggerInExecutableInstanceRef.contextComponentPrototype" ;
                        p.TypeDescriptors.Add( ISwComponentPrototypeObjectRefHelper.TypeDescriptor );
                        p.LowerMultiplicity = 0 ;
                        // An upper bound of int.MaxValue allows any number of context prototypes,
                        // including none.
                        p.UpperMultiplicity = int.MaxValue ;
                        // IsOrdered marks the sequence of entries as significant. It is set only
                        // on this list; the other three properties hold at most one value.
                        p.IsOrdered = true ;
                        p.LifeCycleStatus = "valid" ;
                    }
                    {
                        IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew() ;
                        p.Name = "ContextRPortPrototypeRef" ;
                        p.XsdName = "CONTEXT-R-PORT-PROTOTYPE-REF" ;
                        p.QualifiedName = "TriggerInExecutableInstanceRef.contextRPortPrototype" ;
                        p.TypeDescriptors.Add( IRPortPrototypeObjectRefHelper.TypeDescriptor );
                        // All four properties here have a lower bound of 0, so an instance
                        // reference with none of them set still fits these bounds.
                        p.LowerMultiplicity = 0 ;
                        p.UpperMultiplicity = 1 ;
                        p.LifeCycleStatus = "valid" ;
                    }
                    {
                        IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew() ;
                        p.Name = "TargetTriggerRef" ;
                        p.XsdName = "TARGET-TRIGGER-REF" ;
                        p.QualifiedName = "TriggerInExecutableInstanceRef.targetTrigger" ;
                        // The target type comes from ITriggerObjectRefHelper, the same helper the
                        // system instance reference uses for its target trigger.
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
