/*
 * Lazily builds the shared descriptor for ILParagraph_MixedContentItem, the common interface of
 * the items in a paragraph's mixed content. It has no property descriptors, only names, the
 * interface flag and two realized interfaces. One of those is itself, which works because the
 * field is assigned before the list is filled.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Interface for the elements in a choice collection. Valid element types are:
    ///  SlParagraph
    ///  TraceableTraceObjectRef
    ///  Tt
    ///  Br
    ///  Xref
    ///  XrefTarget
    ///  EmphasisText
    ///  SupscriptSupObject
    ///  SupscriptSubObject
    ///  IndexEntry
    ///  Std
    ///  Xdoc
    ///  Xfile
    ///  StringObject
	/// </summary>
	public class ILParagraph_MixedContentItemHelper
	{
		#region type descriptor

        /// <summary>
        /// Null until the first read of TypeDescriptor, then the single shared instance.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
		/// [NotNull]
		/// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ILParagraph_MixedContentItem));
                    _typeDescriptor.XsdName = "ILParagraph_MixedContentItem";
                    // The qualified name keeps the leading I, matching the schema name.
                    _typeDescriptor.QualifiedName = "ILParagraph_MixedContentItem";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     SlParagraph     TraceableTraceObjectRef     Tt     Br     Xref     XrefTarget     EmphasisText     SupscriptSupObject     SupscriptSubObject     IndexEntry     Std     Xdoc     Xfile     StringObject";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                  
                    // Returns the object being built, since the field was set above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILParagraph_MixedContentItemHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }

                return _typeDescriptor;
            }
        }

		#endregion
	}
}
