/*
 * Builds the ITypeDescriptor for the IIeee1722TpAvConnection interface on first use and returns
 * the cached instance afterwards. Its realized-interface list has the same entries, in the same
 * order, as the ACF connection descriptor. It describes two properties: an optional maximum
 * transit time and a candidate list of SDU references. Each SDU reference is described by the
 * PDU-triggering reference helper's descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary>
    ///Standard helper class for M2.AUTOSAR interface IIeee1722TpAvConnection.
    ///</summary>	
    public class IIeee1722TpAvConnectionHelper
    {

        /// <summary>
        /// The cached descriptor, null until the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first call enters this block; every later call returns the stored
                // object directly.
                if (_typeDescriptor == null)
                {
                    // Assigned before any other descriptor is read, so the self-reference below
                    // returns this partly built object instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IIeee1722TpAvConnection));
                    _typeDescriptor.XsdName = @"IIeee1722TpAvConnection";
                    _typeDescriptor.QualifiedName = @"IEEE1722TpAvConnection";
                    _typeDescriptor.Description = @"AV IEEE1722Tp connection.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // The getter call returns the object under construction, so the list begins
                    // with this descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // After the first entry, this list matches the ACF connection's list entry for
                    // entry, from IIeee1722TpConnection through IHasVariationPoint.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Both properties are added in alphabetical order of Name.
                    IPropertyDescriptor maxTransitTime;
                    maxTransitTime = _typeDescriptor.PropertyDescriptors.AddNew();
                    maxTransitTime.Name = @"MaxTransitTime";
                    maxTransitTime.XsdName = @"MAX-TRANSIT-TIME";
                    maxTransitTime.QualifiedName = @"IEEE1722TpAvConnection.maxTransitTime";
                    // Same description text as the ACF connection's acfMaxTransitTime, but here
                    // the names carry no Acf prefix.
                    maxTransitTime.Description = @"Defines the time offset that is added to the current time at the producer in order to get the ""presentation time"" (in seconds) when content shall be presented at the consumers.";
                    maxTransitTime.LowerMultiplicity = 0;
                    maxTransitTime.UpperMultiplicity = 1;
                    maxTransitTime.LifeCycleStatus = @"valid";
                    // The local is named after the model role sdu, while Name and XsdName use the
                    // plural SduRefs and SDU-REFS.
                    IPropertyDescriptor sdu;
                    sdu = _typeDescriptor.PropertyDescriptors.AddNew();
                    sdu.Name = @"SduRefs";
                    sdu.XsdName = @"SDU-REFS";
                    sdu.QualifiedName = @"IEEE1722TpAvConnection.sdu";
                    sdu.Description = @"Reference to the upper layer Sdu used for the transport of the payload of the IEEE1722Tp. [LifeCycleStatus = CANDIDATE!!!]";
                    // This single element type means every entry in the list is a PDU-triggering
                    // reference.
                    sdu.TypeDescriptors.Add(IPduTriggeringObjectRefHelper.TypeDescriptor);
                    sdu.LowerMultiplicity = 0;
                    // Upper bound int.MaxValue with lower bound 0, so the list may be empty or any
                    // length. Unlike the ACF bus list, it sets no splittable flag, split key or
                    // binding time.
                    sdu.UpperMultiplicity = 2147483647;
                    // Candidate, which matches the CANDIDATE tag in the description, while the AV
                    // connection type itself is valid.
                    sdu.LifeCycleStatus = @"candidate";
                }
                // Returns the cached descriptor; every call after the first gets the same
                // instance.
                return _typeDescriptor;
            }
        }

    }

}
