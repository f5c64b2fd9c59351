/*
 * Lazily builds and caches the descriptor for ISlParagraph. It has the same two properties as the
 * ISlOverviewParagraphHelper descriptor: a removed, at-most-once L and an unbounded
 * MixedContentItems list. The allowed element list is longer here, with fourteen types: it adds
 * Std, Xdoc and Xfile to the overview paragraph's eleven. The list includes ISlParagraph itself,
 * so paragraphs can nest. Caching the field before any nested getter call keeps these
 * self-references from recursing.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISlParagraphHelper
    {
        static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ISlParagraphHelper._typeDescriptor == null)
                {
                    ISlParagraphHelper._typeDescriptor = new TypeDescriptor(typeof(ISlParagraph))
                    {
                        XsdName = "ISlParagraph",
                        QualifiedName = "SlParagraph",
                        Description = @"This is the text for a paragraph in one particular language. The language is defined by the context. The attribute l is there only for backwards compatibility and shall be ignored.",
                        IsInterface = true,
                        LifeCycleStatus = "valid",
                    };
                    // Adds the descriptor to its own realized interfaces. Because the field is
                    // already cached, the nested getter returns this same instance.
                    ISlParagraphHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(ISlParagraphHelper.TypeDescriptor);
                    ISlParagraphHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        IPropertyDescriptor nP = ISlParagraphHelper._typeDescriptor.PropertyDescriptors.AddNew();
                        // L has a multiplicity of 0..1, status removed and no element types
                        // attached. Its QualifiedName follows the SlParagraph.L pattern.
                        nP.Name = "L";
                        nP.XsdName = "L";
                        nP.QualifiedName = "SlParagraph.L";
                        nP.Description = @"The attribute l is there only for backwards compatibility and shall be ignored. [LifeCycleStatus = REMOVED!!!]";
                        nP.LowerMultiplicity = 0;
                        nP.UpperMultiplicity = 1;
                        nP.LifeCycleStatus = "removed";
                    }
                    {
                        IPropertyDescriptor nP = ISlParagraphHelper._typeDescriptor.PropertyDescriptors.AddNew();
                        // MixedContentItems is given no QualifiedName, unlike L.
                        nP.Name = "MixedContentItems";
                        nP.XsdName = "MixedContentItems";
                        nP.Description = @"Mixed content collection. Valid element types are:     SlParagraph     TraceableTraceObjectRef     Tt     Br     Xref     XrefTarget     EmphasisText     SupscriptSupObject     SupscriptSubObject     IndexEntry     Std     Xdoc     Xfile     StringObject";
                        // Element types are added in the order the description lists them. This
                        // self-reference resolves to the instance under construction, which lets a
                        // paragraph hold another paragraph.
                        nP.TypeDescriptors.Add(ISlParagraphHelper.TypeDescriptor);
                        nP.TypeDescriptors.Add(ITraceableObjectRefHelper.TypeDescriptor);
                        nP.TypeDescriptors.Add(ITtHelper.TypeDescriptor);
                        // Br comes fourth here, whereas ISlOverviewParagraphHelper adds it first;
                        // each helper follows its own description's order.
                        nP.TypeDescriptors.Add(IBrHelper.TypeDescriptor);
                        nP.TypeDescriptors.Add(IXrefHelper.TypeDescriptor);
                        nP.TypeDescriptors.Add(IXrefTargetHelper.TypeDescriptor);
                        nP.TypeDescriptors.Add(IEmphasisTextHelper.TypeDescriptor);
                        nP.TypeDescriptors.Add(ISupscriptSupObjectHelper.TypeDescriptor);
                        nP.TypeDescriptors.Add(ISupscriptSubObjectHelper.TypeDescriptor);
                        nP.TypeDescriptors.Add(IIndexEntryHelper.TypeDescriptor);
                        // Std, Xdoc and Xfile are the three types this list has beyond the
                        // overview paragraph's list.
                        nP.TypeDescriptors.Add(IStdHelper.TypeDescriptor);
                        nP.TypeDescriptors.Add(IXdocHelper.TypeDescriptor);
                        nP.TypeDescriptors.Add(IXfileHelper.TypeDescriptor);
                        nP.TypeDescriptors.Add(IStringObjectHelper.TypeDescriptor);
                        // The range 0..int.MaxValue means the list may be empty or hold any number
                        // of items.
                        nP.LowerMultiplicity = 0;
                        nP.UpperMultiplicity = int.MaxValue;
                        nP.LifeCycleStatus = "valid";
                    }
                }
                return ISlParagraphHelper._typeDescriptor;
            }
        }

    }
}
