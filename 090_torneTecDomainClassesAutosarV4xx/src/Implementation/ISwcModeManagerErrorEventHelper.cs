/*
 * Lazily creates and caches the descriptor for ISwcModeManagerErrorEvent, an RTE event raised when
 * handling a mode declaration group prototype fails. The first read of TypeDescriptor sets the
 * static field and records twelve realized-interface descriptors, the type itself among them.
 * These span the event, ATP, identifiable, referrable and variation-point helpers. The read then
 * adds one optional property, ModeGroupIref. Each realized-interface read may build that helper's
 * descriptor first, so the first access can pull in a chain of other descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using M1 = global::torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using M2 = global::torneTec.DomainClasses.Autosar.V4xx.Implementation;
    using Autosar = global::torneTec.DomainClasses.Autosar;
    using System.Xml.Serialization;
    using Foundation = global::torneTec.DomainClasses.Autosar.Foundation;

    public class ISwcModeManagerErrorEventHelper
    {
        #region TypeDescriptor Support
    
        /// <summary>
        /// Null until the first read; afterwards it is the one shared instance.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for the associated type.
        /// </summary>
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get 
            {
                if ((_typeDescriptor == null))
                {
                    // Assigned before anything is filled in. The self-entry in the interface list
                    // relies on this to get the partial object back instead of recursing.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISwcModeManagerErrorEvent));
                    _typeDescriptor.XsdName = @"ISwcModeManagerErrorEvent";
                    _typeDescriptor.QualifiedName = @"SwcModeManagerErrorEvent";
                    _typeDescriptor.Description = @"This event is raised when an error occurred during the handling of the referenced ModeDeclarationGroupPrototype.";
                    _typeDescriptor.IsInterface =  true ;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The type comes first in its own realized-interface list, followed by the
                    // eleven base helpers.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IRteEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IAbstractEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M1.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IHasVariationPointHelper.TypeDescriptor);
                    
                    /* Code for property 'ModeGroupIref'. */
                    Foundation.IPropertyDescriptor n = _typeDescriptor.PropertyDescriptors.AddNew();
                    n.Name = @"ModeGroupIref";
                    n.XsdName = @"MODE-GROUP-IREF";
                    // Name and XsdName refer to an instance reference, ModeGroupIref and
                    // MODE-GROUP-IREF, while the qualified role is plain modeGroup.
                    n.QualifiedName = @"SwcModeManagerErrorEvent.modeGroup";
                    n.Description = @"This represents the ModeDeclarationGroupPrototype for which this SwcModeManagerErrorEvent is raised in case of an error.";
                    // Typed by IPModeGroupInAtomicSwcInstanceRefHelper's descriptor, which this
                    // read builds if it does not exist yet.
                    n.TypeDescriptors.Add(M2.IPModeGroupInAtomicSwcInstanceRefHelper.TypeDescriptor);
                     // Bounds 0 and 1: the event names at most one mode group, and the property
                     // may be left unset.
                     n.LowerMultiplicity =  0 ;
                     n.UpperMultiplicity =  1 ;
                    n.LifeCycleStatus = @"valid";
                }

                return _typeDescriptor;
            }
        }
        #endregion
    }
}
