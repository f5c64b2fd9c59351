/*
 * Supplies a lazily built, cached ITypeDescriptor for the IIeee1722TpAcfLinPart interface. The
 * type and both of its properties are marked candidate. The realized interfaces start with the
 * descriptor itself and the ACF bus-part descriptor. The SDU reference property uses the
 * PDU-triggering reference helper's descriptor as its element type.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary>
    ///Standard helper class for M2.AUTOSAR interface IIeee1722TpAcfLinPart.
    ///</summary>	
    public class IIeee1722TpAcfLinPartHelper
    {

        /// <summary>
        /// The shared descriptor, null until the getter first runs and then kept for the life of
        /// the process.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read builds the descriptor. Later reads skip straight to the
                // return.
                if (_typeDescriptor == null)
                {
                    // Stored before the self-reference below, so the nested read of TypeDescriptor
                    // returns this object rather than recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IIeee1722TpAcfLinPart));
                    _typeDescriptor.XsdName = @"IIeee1722TpAcfLinPart";
                    _typeDescriptor.QualifiedName = @"IEEE1722TpAcfLinPart";
                    _typeDescriptor.Description = @"Definition of one LIN part transported over the IEEE1722Tp channel.";
                    _typeDescriptor.IsInterface = true;
                    // Candidate here, while the LIN bus and ACF connection types described
                    // alongside it are valid.
                    _typeDescriptor.LifeCycleStatus = @"candidate";

                    // The nested getter call returns the partly built object, which puts this
                    // descriptor first in its own realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAcfBusPartHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    IPropertyDescriptor linIdentifier;
                    // Two properties, added in alphabetical order of Name and each optional with
                    // bounds 0..1.
                    linIdentifier = _typeDescriptor.PropertyDescriptors.AddNew();
                    linIdentifier.Name = @"LinIdentifier";
                    linIdentifier.XsdName = @"LIN-IDENTIFIER";
                    linIdentifier.QualifiedName = @"IEEE1722TpAcfLinPart.linIdentifier";
                    linIdentifier.Description = @"Optional Lin Id defined in case the Lin Id can not be determined during runtime. [LifeCycleStatus = CANDIDATE!!!]";
                    linIdentifier.LowerMultiplicity = 0;
                    linIdentifier.UpperMultiplicity = 1;
                    // The candidate status matches the CANDIDATE tag written into the description.
                    linIdentifier.LifeCycleStatus = @"candidate";
                    IPropertyDescriptor sduRef;
                    sduRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name and XsdName carry the Ref suffix (SduRef, SDU-REF), while QualifiedName
                    // uses the bare model role sdu.
                    sduRef.Name = @"SduRef";
                    sduRef.XsdName = @"SDU-REF";
                    sduRef.QualifiedName = @"IEEE1722TpAcfLinPart.sdu";
                    sduRef.Description = @"Reference to the Pdu transported in the IEEE1722Tp channel. [LifeCycleStatus = CANDIDATE!!!]";
                    // Only one element type is registered, so this single optional reference is
                    // described by the PDU-triggering reference helper's descriptor.
                    sduRef.TypeDescriptors.Add(IPduTriggeringObjectRefHelper.TypeDescriptor);
                    sduRef.LowerMultiplicity = 0;
                    // The upper bound is 1 here, whereas the AV connection's SduRefs allows up to
                    // int.MaxValue entries of the same element type.
                    sduRef.UpperMultiplicity = 1;
                    sduRef.LifeCycleStatus = @"candidate";
                }
                // Returns the cached descriptor; every call after the first gets the same
                // instance.
                return _typeDescriptor;
            }
        }

    }

}
