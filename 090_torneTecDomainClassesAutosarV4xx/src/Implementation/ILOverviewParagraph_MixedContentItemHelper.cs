/*
 * Lazily builds the shared descriptor for ILOverviewParagraph_MixedContentItem, the common
 * interface of the items in an overview paragraph's mixed content. It declares no properties. It
 * only records names and the interface flag, and lists itself and the IAutosarObjectHelper
 * descriptor as realized interfaces. The field is set before those lists are filled, so the
 * self-reference returns the object under construction.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Interface for the elements in a choice collection. Valid element types are:
    ///  Br
    ///  SlOverviewParagraph
    ///  TraceableTraceObjectRef
    ///  Tt
    ///  Xref
    ///  XrefTarget
    ///  EmphasisText
    ///  SupscriptSupObject
    ///  SupscriptSubObject
    ///  IndexEntry
    ///  StringObject
	/// </summary>
	public class ILOverviewParagraph_MixedContentItemHelper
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
                    _typeDescriptor = new TypeDescriptor(typeof(ILOverviewParagraph_MixedContentItem));
                    _typeDescriptor.XsdName = "ILOverviewParagraph_MixedContentItem";
                    _typeDescriptor.QualifiedName = "ILOverviewParagraph_MixedContentItem";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     Br     SlOverviewParagraph     TraceableTraceObjectRef     Tt     Xref     XrefTarget     EmphasisText     SupscriptSupObject     SupscriptSubObject     IndexEntry     StringObject";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                  
                    // Returns the object being built, since _typeDescriptor is already non-null at
                    // this point.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILOverviewParagraph_MixedContentItemHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }

                return _typeDescriptor;
            }
        }

		#endregion
	}
}
