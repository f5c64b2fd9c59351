/*
 * Lazily builds and caches the descriptor for ISlParagraph_MixedContentItem. Its description lists
 * the same fourteen element types as ISlParagraph's MixedContentItems. The descriptor has no
 * properties, only names, a valid status and two realized interfaces.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISlParagraph_MixedContentItemHelper
    {
        static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ISlParagraph_MixedContentItemHelper._typeDescriptor == null)
                {
                    ISlParagraph_MixedContentItemHelper._typeDescriptor = new TypeDescriptor(typeof(ISlParagraph_MixedContentItem))
                    {
                        XsdName = "ISlParagraph_MixedContentItem",
                        QualifiedName = "ISlParagraph_MixedContentItem",
                        Description = @"Interface for the elements in a choice collection. Valid element types are:     SlParagraph     TraceableTraceObjectRef     Tt     Br     Xref     XrefTarget     EmphasisText     SupscriptSupObject     SupscriptSubObject     IndexEntry     Std     Xdoc     Xfile     StringObject",
                        IsInterface = true,
                        LifeCycleStatus = "valid",
                    };
                    // This call does not recurse only because the field was assigned above; the
                    // nested getter returns the cached instance.
                    ISlParagraph_MixedContentItemHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(ISlParagraph_MixedContentItemHelper.TypeDescriptor);
                    // IAutosarObject is the only other interface this descriptor realizes.
                    ISlParagraph_MixedContentItemHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return ISlParagraph_MixedContentItemHelper._typeDescriptor;
            }
        }

    }
}
