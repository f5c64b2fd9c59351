/*
 * Builds and caches the descriptor for the ITriggerInterface interface on first read: names,
 * description, a long list of realized interface descriptors and one unbounded Triggers property.
 * The Triggers element type is ITriggerHelper.TypeDescriptor, so the first read here also builds
 * the trigger descriptor if needed. That build in turn pulls in its own realized interfaces and
 * the IMultidimensionalTime descriptor. Any path that leads back to this getter during the build
 * finds the field already set and gets the partly built object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITriggerInterfaceHelper
    {
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once; after that, reads return the cached object, so
                // changes made to it through any reader are seen by all later readers.
                if( _typeDescriptor == null )
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof( ITriggerInterface ) );

                    _typeDescriptor.XsdName = "ITriggerInterface" ;
                    _typeDescriptor.QualifiedName = "TriggerInterface" ;
                    _typeDescriptor.Description = "A trigger interface declares a number of triggers that can be sent by an trigger source." ;
                    _typeDescriptor.IsInterface = true ;
                    _typeDescriptor.LifeCycleStatus = "valid" ;
                    // The field is already assigned, so this self-read yields the descriptor under
                    // construction rather than recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( ITriggerInterfaceHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IPortInterfaceHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpTypeHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( GalroDorElementHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpBlueprintHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IPackageableElementHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpBlueprintableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( ICollectableElementHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpClassifierHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
                    {
                        IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew() ;
                        p.Name = "Triggers" ;
                        p.XsdName = "TRIGGERS" ;
                        p.QualifiedName = "TriggerInterface.trigger" ;
                        // The description's rule about the variation point is carried only as
                        // text; the bounds below are the only constraints set on this property.
                        p.Description = "The Trigger of this trigger interface. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638." ;
                        // Elements are typed by ITriggerHelper, the trigger descriptor itself,
                        // whereas the instance references type their target with
                        // ITriggerObjectRefHelper.
                        p.TypeDescriptors.Add( ITriggerHelper.TypeDescriptor );
                        p.LowerMultiplicity = 0 ;
                        // Bounds 0 to int.MaxValue let an interface declare no triggers or any
                        // number of them.
                        p.UpperMultiplicity = int.MaxValue ;
                        p.LifeCycleStatus = "valid" ;
                    }
                }

                return _typeDescriptor;
            }
        }
    }
}
