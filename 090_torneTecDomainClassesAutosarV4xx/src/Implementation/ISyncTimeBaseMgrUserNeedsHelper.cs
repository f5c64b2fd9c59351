/*
 * Builds, on first read, one shared descriptor of the ISyncTimeBaseMgrUserNeeds interface type and
 * returns that same object on every later read. The getter creates the descriptor and sets its
 * names, description, interface flag and status. It then lists the interface descriptors the type
 * realizes by reading the TypeDescriptor of other helper classes, which build their own
 * descriptors lazily in the same way. No property descriptors are added.
 */
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This type is used for the interface representation of the TypeDescriptor.
    /// </summary>
    public class ISyncTimeBaseMgrUserNeedsHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor; after that it holds the single instance
        /// every caller receives.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// (Static) Information about the corresponding meta-type according to the supported AUTOSAR standard version.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get 
            {
                // Only the first read builds the descriptor; later reads go straight to the
                // return.
                if (_typeDescriptor == null)
                {
                    // Stored in the field before any realized interface is added, because the
                    // first entry reads this class's own TypeDescriptor: with the field already
                    // set, that nested read returns this same instance, so the list starts with
                    // the descriptor itself instead of recursing without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISyncTimeBaseMgrUserNeeds));

                    // set properties
                    _typeDescriptor.XsdName = "ISyncTimeBaseMgrUserNeeds";
                    // QualifiedName is the XsdName without its leading I.
                    _typeDescriptor.QualifiedName = "SyncTimeBaseMgrUserNeeds";
                    _typeDescriptor.Description = @"Specifies the needs on the configuration of the Synchronized Time-base Manager for one time-base. This class currently contains no attributes. An instance of this class is used to find out which ports of a software-component belong to this time-base in order to group the request and response ports of the same time-base. The actual time-base value is stored in the PortDefinedArgumentValue of the respective port specification.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(ISyncTimeBaseMgrUserNeedsHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IServiceNeedsHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IIdentifiableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IReferrableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }

                return _typeDescriptor;
            }
        }
    }
}
