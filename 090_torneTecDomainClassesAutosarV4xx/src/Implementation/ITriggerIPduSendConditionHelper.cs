/*
 * Builds and caches the descriptor for the ITriggerIPduSendCondition interface on first read. It
 * realizes itself and IAutosarObject and carries one list property of mode-declaration references.
 * The static field is assigned before the realized-interface list is filled, so the self-entry
 * gets the object under construction.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITriggerIPduSendConditionHelper
    {
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if( _typeDescriptor == null )
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof( ITriggerIPduSendCondition ) );

                    _typeDescriptor.XsdName = "ITriggerIPduSendCondition" ;
                    _typeDescriptor.QualifiedName = "TriggerIPduSendCondition" ;
                    _typeDescriptor.Description = "The condition defined by this class evaluates to true if one of the referenced modeDeclarations (OR associated) is active. The condition is used to define when the Pdu is triggered with the Com_TriggerIPDUSend API call." ;
                    _typeDescriptor.IsInterface = true ;
                    _typeDescriptor.LifeCycleStatus = "valid" ;
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( ITriggerIPduSendConditionHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
                    {
                        IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew() ;
                        p.Name = "ModeDeclarationRefs" ;
                        p.XsdName = "MODE-DECLARATION-REFS" ;
                        p.QualifiedName = "TriggerIPduSendCondition.modeDeclaration" ;
                        p.Description = "Reference to one modeDeclaration which is OR associated in the context of the TriggerIPduSendCondition." ;
                        // The element type comes from IModeDeclarationObjectRefHelper, whose
                        // descriptor is built on its first read if it is not cached yet.
                        p.TypeDescriptors.Add( IModeDeclarationObjectRefHelper.TypeDescriptor );
                        p.LowerMultiplicity = 0 ;
                        // An upper bound of int.MaxValue puts no practical cap on the count, so
                        // zero, one or many references all fit. The OR association named in the
                        // description is not expressed here; only the entry count is bounded.
                        p.UpperMultiplicity = int.MaxValue ;
                        p.LifeCycleStatus = "valid" ;
                    }
                }

                return _typeDescriptor;
            }
        }
    }
}
