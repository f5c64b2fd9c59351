/*
 * Builds and caches the type descriptor for IIndexEntry_MixedContentItem, the common interface for
 * items in the IndexEntry mixed content list. The getter stores a new descriptor in the static
 * field, sets its names and description, and registers two realized interfaces; it adds no
 * property descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Helper class for domain class IIndexEntry_MixedContentItem.
    /// </summary>
    /// <remarks>
    /// This class contains the type descriptor for the domain class IIndexEntry_MixedContentItem.
    /// </remarks>
    public class IIndexEntry_MixedContentItemHelper
    {
        #region Static fields
        #region DomainClass stuff

        /// <summary>
        /// Null until TypeDescriptor is first read; after that it holds the shared descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion
        #endregion

        #region Static properties
        #region DomainClass stuff

        /// <summary>
        /// the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field first means the read of
                    // IIndexEntry_MixedContentItemHelper.TypeDescriptor below returns this
                    // instance instead of re-entering construction.
                    _typeDescriptor = new TypeDescriptor(typeof(IIndexEntry_MixedContentItem));
                    _typeDescriptor.XsdName = @"IIndexEntry_MixedContentItem";
                    _typeDescriptor.QualifiedName = @"IIndexEntry_MixedContentItem";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     SupscriptSupObject     SupscriptSubObject     StringObject";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The realized interfaces are the descriptor itself and the AutosarObject
                    // descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIndexEntry_MixedContentItemHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }

        #endregion
        #endregion
    }
}
