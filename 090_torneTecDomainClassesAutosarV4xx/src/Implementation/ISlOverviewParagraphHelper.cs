/*
 * Lazily builds and caches the descriptor for ISlOverviewParagraph, which declares two properties.
 * L is marked removed and is allowed at most once. MixedContentItems is an unbounded list whose
 * allowed element types include ISlOverviewParagraph itself, so overview paragraphs can nest. The
 * descriptor is stored in the static field before interfaces and properties are added, so a getter
 * reached again during construction hands back the partly built instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISlOverviewParagraphHelper
    {
        static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ISlOverviewParagraphHelper._typeDescriptor == null)
                {
                    ISlOverviewParagraphHelper._typeDescriptor = new TypeDescriptor(typeof(ISlOverviewParagraph))
                    {
                        XsdName = "ISlOverviewParagraph",
                        QualifiedName = "SlOverviewParagraph",
                        Description = @"MixedContentForOverviewParagraph in one particular language. The language is defined by the context. The attribute l is there only for backwards compatibility and shall be ignored.",
                        IsInterface = true,
                        LifeCycleStatus = "valid",
                    };
                    // This call returns the same instance from the cache, so the descriptor
                    // realizes itself. Moving the field assignment below this line would make this
                    // call recurse forever.
                    ISlOverviewParagraphHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(ISlOverviewParagraphHelper.TypeDescriptor);
                    ISlOverviewParagraphHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        IPropertyDescriptor nP = ISlOverviewParagraphHelper._typeDescriptor.PropertyDescriptors.AddNew();
                        // L keeps status removed and a multiplicity of 0..1, so it can appear at
                        // most once. No element types are attached to it, unlike
                        // MixedContentItems.
                        nP.Name = "L";
                        nP.XsdName = "L";
                        nP.QualifiedName = "SlOverviewParagraph.L";
                        nP.Description = @"The attribute l is there only for backwards compatibility and shall be ignored. [LifeCycleStatus = REMOVED!!!]";
                        nP.LowerMultiplicity = 0;
                        nP.UpperMultiplicity = 1;
                        nP.LifeCycleStatus = "removed";
                    }
                    {
                        IPropertyDescriptor nP = ISlOverviewParagraphHelper._typeDescriptor.PropertyDescriptors.AddNew();
                        // Unlike L, this property gets no QualifiedName.
                        nP.Name = "MixedContentItems";
                        nP.XsdName = "MixedContentItems";
                        nP.Description = @"Mixed content collection. Valid element types are:     Br     SlOverviewParagraph     TraceableTraceObjectRef     Tt     Xref     XrefTarget     EmphasisText     SupscriptSupObject     SupscriptSubObject     IndexEntry     StringObject";
                        // Eleven element types are added here, in the order the description lists
                        // them.
                        nP.TypeDescriptors.Add(IBrHelper.TypeDescriptor);
                        // This self-reference resolves to the instance still under construction,
                        // which lets an overview paragraph contain another overview paragraph.
                        nP.TypeDescriptors.Add(ISlOverviewParagraphHelper.TypeDescriptor);
                        nP.TypeDescriptors.Add(ITraceableObjectRefHelper.TypeDescriptor);
                        nP.TypeDescriptors.Add(ITtHelper.TypeDescriptor);
                        nP.TypeDescriptors.Add(IXrefHelper.TypeDescriptor);
                        nP.TypeDescriptors.Add(IXrefTargetHelper.TypeDescriptor);
                        nP.TypeDescriptors.Add(IEmphasisTextHelper.TypeDescriptor);
                        nP.TypeDescriptors.Add(ISupscriptSupObjectHelper.TypeDescriptor);
                        nP.TypeDescriptors.Add(ISupscriptSubObjectHelper.TypeDescriptor);
                        nP.TypeDescriptors.Add(IIndexEntryHelper.TypeDescriptor);
                        nP.TypeDescriptors.Add(IStringObjectHelper.TypeDescriptor);
                        // The range 0..int.MaxValue makes the list optional and effectively
                        // unbounded.
                        nP.LowerMultiplicity = 0;
                        nP.UpperMultiplicity = int.MaxValue;
                        nP.LifeCycleStatus = "valid";
                    }
                }
                return ISlOverviewParagraphHelper._typeDescriptor;
            }
        }

    }
}
