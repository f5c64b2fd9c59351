/*
 * Provides a lazily built, cached ITypeDescriptor for the IIeee1722TpConfig interface. The type
 * realizes the TP config and FIBEX element descriptors in addition to the shared identifiable and
 * referrable chain. It has one property: a splittable, variant-aware list of conditional
 * references to IEEE1722Tp connections, marked candidate like the type itself.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary>
    ///Standard helper class for M2.AUTOSAR interface IIeee1722TpConfig.
    ///</summary>	
    public class IIeee1722TpConfigHelper
    {

        /// <summary>
        /// Holds the descriptor once built; it is null only before the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The build runs only when the field is still null; later reads return the stored
                // object.
                if (_typeDescriptor == null)
                {
                    // The field is set first so that the self-reference below returns this object
                    // rather than recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IIeee1722TpConfig));
                    _typeDescriptor.XsdName = @"IIeee1722TpConfig";
                    _typeDescriptor.QualifiedName = @"IEEE1722TpConfig";
                    _typeDescriptor.Description = @"Definition of the IEEE1722Tp protocol.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"candidate";

                    // The getter call returns the partly built object, so the descriptor lists
                    // itself first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITpConfigHelper.TypeDescriptor);
                    // In this position the connection descriptors list GalroDorElement, whereas
                    // this one lists the FIBEX element descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    IPropertyDescriptor tpConnection;
                    // The only property of this type.
                    tpConnection = _typeDescriptor.PropertyDescriptors.AddNew();
                    tpConnection.Name = @"TpConnections";
                    tpConnection.XsdName = @"TP-CONNECTIONS";
                    tpConnection.QualifiedName = @"IEEE1722TpConfig.tpConnection";
                    tpConnection.Description = @"Collection of IEEE1722Tp connections. This property was modified due to atpVariation (DirectedAssociationPattern). [LifeCycleStatus = CANDIDATE!!!]";
                    // Entries are described by the conditional connection-reference helper's
                    // descriptor, not by a connection descriptor directly.
                    tpConnection.TypeDescriptors.Add(IIeee1722TpConnectionRefConditionalHelper.TypeDescriptor);
                    tpConnection.LowerMultiplicity = 0;
                    // int.MaxValue as the upper bound with a lower bound of 0, so any number of
                    // connection references, including none, fits.
                    tpConnection.UpperMultiplicity = 2147483647;
                    tpConnection.IsSplitable = true;
                    // The split key lists two paths exactly as written: the referenced connection
                    // and the variation point's shortLabel.
                    tpConnection.Splitkey = @"tpConnection.ieeE1722TpConnection, tpConnection.variationPoint.shortLabel";
                    // postBuild is the latest binding time recorded for this variant list, the
                    // same value the ACF connection uses for its bus list.
                    tpConnection.LatestBindingTime = @"postBuild";
                    tpConnection.LifeCycleStatus = @"candidate";
                }
                // Returns the cached descriptor; every call after the first gets the same
                // instance.
                return _typeDescriptor;
            }
        }

    }

}
