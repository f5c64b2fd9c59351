/*
 * Lazily creates and caches the descriptor for the IMixedContentForPlainText interface. The
 * descriptor records only its names, description, status and four realized interfaces. It declares
 * no properties of its own, so any members come from the realized interface descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This represents a plain text which conceptually is handled as mixed contents. It is modeled as such for symmetry reasons.
    /// </summary>
    /// <remarks>QualifiedName: MixedContentForPlainText</remarks>
    public class IMixedContentForPlainTextHelper
    {
        /// <summary>
        /// Gets the type descriptor for IMixedContentForPlainText.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ( _typeDescriptor == null )
                {
                    _typeDescriptor = new TypeDescriptor( typeof( IMixedContentForPlainText ) );
                    _typeDescriptor.XsdName = "IMixedContentForPlainText";
                    _typeDescriptor.QualifiedName = "MixedContentForPlainText";
                    _typeDescriptor.Description = "This represents a plain text which conceptually is handled as mixed contents. It is modeled as such for symmetry reasons.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The field is already set at this point, so this self-read returns the
                    // descriptor under construction instead of recursing. The type therefore lists
                    // itself first among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IWhitespaceControlledHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( ILanguageSpecificHelper.TypeDescriptor );
                    // Reading these helpers triggers their own one-time descriptor builds if they
                    // have not run yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Holds the single cached descriptor; null only before the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    }
}
