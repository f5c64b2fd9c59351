/*
 * Lazily builds and caches the descriptor for ISlOverviewParagraph_MixedContentItem. Its
 * description names the same eleven element types as ISlOverviewParagraph's MixedContentItems. It
 * declares no properties, only names, a valid status and two realized interfaces.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISlOverviewParagraph_MixedContentItemHelper
    {
        static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ISlOverviewParagraph_MixedContentItemHelper._typeDescriptor == null)
                {
                    ISlOverviewParagraph_MixedContentItemHelper._typeDescriptor = new TypeDescriptor(typeof(ISlOverviewParagraph_MixedContentItem))
                    {
                        XsdName = "ISlOverviewParagraph_MixedContentItem",
                        QualifiedName = "ISlOverviewParagraph_MixedContentItem",
                        Description = @"Interface for the elements in a choice collection. Valid element types are:     Br     SlOverviewParagraph     TraceableTraceObjectRef     Tt     Xref     XrefTarget     EmphasisText     SupscriptSupObject     SupscriptSubObject     IndexEntry     StringObject",
                        IsInterface = true,
                        LifeCycleStatus = "valid",
                    };
                    // The field is set before this line, so the nested getter returns the cached
                    // instance rather than building another. Reordering these steps would recurse
                    // without end.
                    ISlOverviewParagraph_MixedContentItemHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(ISlOverviewParagraph_MixedContentItemHelper.TypeDescriptor);
                    ISlOverviewParagraph_MixedContentItemHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return ISlOverviewParagraph_MixedContentItemHelper._typeDescriptor;
            }
        }

    }
}
