/*
 * Builds and caches the descriptor for the ITriggerInterfaceMapping interface on first read,
 * listing its realized interfaces and one unbounded TriggerMappings property. The property's
 * element type comes from ITriggerMappingHelper, so the first read here also builds that
 * descriptor if needed. The static field is assigned before the realized list is filled, so the
 * self-entry added below returns the descriptor under construction instead of recursing.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITriggerInterfaceMappingHelper
    {
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // After the first read the field is non-null and this whole block is skipped, so
                // every caller shares one descriptor instance.
                if( _typeDescriptor == null )
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof( ITriggerInterfaceMapping ) );

                    _typeDescriptor.XsdName = "ITriggerInterfaceMapping" ;
                    _typeDescriptor.QualifiedName = "TriggerInterfaceMapping" ;
                    _typeDescriptor.Description = "Defines the mapping of unequal named Triggers in context of two different TriggerInterfaces." ;
                    _typeDescriptor.IsInterface = true ;
                    _typeDescriptor.LifeCycleStatus = "valid" ;
                    // This self-read works only because the field was set above; reordering those
                    // steps would make the getter call itself endlessly.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( ITriggerInterfaceMappingHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IPortInterfaceMappingHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpBlueprintHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpBlueprintableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
                    {
                        IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew() ;
                        p.Name = "TriggerMappings" ;
                        p.XsdName = "TRIGGER-MAPPINGS" ;
                        p.QualifiedName = "TriggerInterfaceMapping.triggerMapping" ;
                        p.Description = "Mapping of two Trigger in two different TriggerInterface" ;
                        // Each entry is typed by ITriggerMappingHelper's descriptor, which is
                        // built on its first read if not already cached.
                        p.TypeDescriptors.Add( ITriggerMappingHelper.TypeDescriptor );
                        p.LowerMultiplicity = 0 ;
                        // Any number of mappings, including none, is allowed, and no IsOrdered
                        // flag is set, unlike the context lists of the instance references.
                        p.UpperMultiplicity = int.MaxValue ;
                        p.LifeCycleStatus = "valid" ;
                    }
                }

                return _typeDescriptor;
            }
        }
    }
}
