using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region ITdEventBsw

    /// <summary>
    /// This class implements the ITypeDescriptor for ITdEventBsw, which describes the characteristics of ITdEventBsw.
    /// ITdEventBsw represents the interface (read and write capabilities) of a 'TdEventBsw' element.
    /// </summary>
    /// <remarks>
    /// <para>
    ///This is used to describe timing events related to BSW modules.
    /// </para>
    /// </remarks>	
    public class ITdEventBswHelper
    {
        /// <summary>
        /// Cached descriptor for ITdEventBsw. It is built once on first access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the type descriptor for the ITdEventBsw interface.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
        // The field is assigned before realized interfaces are added, so the self-entry at the
        // head of the list does not rebuild the descriptor. The list includes
        // ITimingDescriptionEvent and ITimingDescription, and then the referrable chain shared
        // with the mapping types.
        get
        {			
            // Construction happens only while the field is null.
            if (_typeDescriptor == null)
            {
                // Description for Type ITdEventBsw
                _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITdEventBsw));
                _typeDescriptor.XsdName = "ITdEventBsw";
                // QualifiedName uses "TDEventBsw" while the interface is spelled "ITdEventBsw".
                _typeDescriptor.QualifiedName = "TDEventBsw";
                _typeDescriptor.Description = "This is used to describe timing events related to BSW modules.";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "valid";

                    // Realized interfaces of ITdEventBsw
                    // Realized interface ITdEventBsw
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdEventBswHelper.TypeDescriptor);
                    // Realized interface ITimingDescriptionEvent
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingDescriptionEventHelper.TypeDescriptor);
                    // Realized interface ITimingDescription
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingDescriptionHelper.TypeDescriptor);
                    // Realized interface IIdentifiable
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    // Realized interface IMultilanguageReferrable
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    // Realized interface IReferrable
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    // Realized interface IAutosarReferrableObject
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    // Realized interface IAutosarObject
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Realized interface IHasVariationPoint
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

                // Description for Property ITdEventBsw.bswModuleDescription
                IPropertyDescriptor propertyITdEventBsw_bswModuleDescriptionRef = _typeDescriptor.PropertyDescriptors.AddNew();
                // Optional single reference to the BSW module description that scopes this event.
                propertyITdEventBsw_bswModuleDescriptionRef.Name = "BswModuleDescriptionRef";
                propertyITdEventBsw_bswModuleDescriptionRef.XsdName = "BSW-MODULE-DESCRIPTION-REF";
                propertyITdEventBsw_bswModuleDescriptionRef.QualifiedName = "TDEventBsw.bswModuleDescription";
                propertyITdEventBsw_bswModuleDescriptionRef.Description = "The scope of this timing event.";
                    // The value is a reference typed by IBswModuleDescriptionObjectRefHelper, not
                    // the module description itself.
                    propertyITdEventBsw_bswModuleDescriptionRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleDescriptionObjectRefHelper.TypeDescriptor);
                propertyITdEventBsw_bswModuleDescriptionRef.LowerMultiplicity = 0;
                propertyITdEventBsw_bswModuleDescriptionRef.UpperMultiplicity = 1;
                propertyITdEventBsw_bswModuleDescriptionRef.LifeCycleStatus = "valid";
            }
            
            // Returns the cached descriptor. Every caller shares this one instance.
            return _typeDescriptor;
        }
        }			
    }
    
    #endregion
}
