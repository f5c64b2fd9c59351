/*
 * Builds and caches the descriptor for the ITrigger interface on first read: its names and
 * description, the interface descriptors it realizes, and two optional single-valued properties.
 * Each realized interface comes from another helper's TypeDescriptor getter, so the first read
 * here can also build those descriptors. Each property is appended through
 * PropertyDescriptors.AddNew and filled in place. Each is in its own braced block so the local p
 * can be declared again.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITriggerHelper
    {
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // A null field means the descriptor has not been built yet; once it is set, later
                // reads skip straight to the return.
                if( _typeDescriptor == null )
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof( ITrigger ) );

                    _typeDescriptor.XsdName = "ITrigger" ;
                    _typeDescriptor.QualifiedName = "Trigger" ;
                    // The description holds two texts in one string, one between the
                    // restrict-to-AP markers and one between the restrict-to-CP markers.
                    _typeDescriptor.Description = "begin restrict to AP The Trigger represents a special kind of an event (without data) at which occurrence the Service Consumer shall react in a particular manner. end restrict to AP begin restrict to CP A trigger which is provided (i.e. released) or required (i.e. used to activate something) in the given context. end restrict to CP" ;
                    _typeDescriptor.IsInterface = true ;
                    _typeDescriptor.LifeCycleStatus = "valid" ;
                    // This read does not recurse because the field was assigned above; it yields
                    // the descriptor being built, which is then added to its own realized list.
                    // Moving the assignment below this line would make the getter call itself
                    // without end.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( ITriggerHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpStructureElementHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpClassifierHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpFeatureHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
                    {
                        IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew() ;
                        p.Name = "SwImplPolicy" ;
                        p.XsdName = "SW-IMPL-POLICY" ;
                        p.QualifiedName = "Trigger.swImplPolicy" ;
                        p.Description = "This attribute, when set to value queued, allows for a queued processing of Triggers." ;
                        // Bounds 0 and 1 make SwImplPolicy optional and single-valued; no
                        // TypeDescriptors entry is added for it, unlike TriggerPeriod.
                        p.LowerMultiplicity = 0 ;
                        p.UpperMultiplicity = 1 ;
                        p.LifeCycleStatus = "valid" ;
                    }
                    {
                        IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew() ;
                        p.Name = "TriggerPeriod" ;
                        p.XsdName = "TRIGGER-PERIOD" ;
                        p.QualifiedName = "Trigger.triggerPeriod" ;
                        p.Description = "Optional definition of a period in case of a periodically (time or angle) driven external trigger." ;
                        // The value type comes from IMultidimensionalTimeHelper, which builds that
                        // descriptor on its own first read.
                        p.TypeDescriptors.Add( IMultidimensionalTimeHelper.TypeDescriptor );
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
