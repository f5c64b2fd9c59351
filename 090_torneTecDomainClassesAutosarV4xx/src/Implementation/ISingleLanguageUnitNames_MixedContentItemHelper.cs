/*
 * Lazily builds and caches the descriptor for ISingleLanguageUnitNames_MixedContentItem. Its
 * description names the same three element types as ISingleLanguageUnitNames' MixedContentItems
 * list. It declares no properties of its own, only names, a valid status and two realized
 * interfaces.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISingleLanguageUnitNames_MixedContentItemHelper
    {
        static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ISingleLanguageUnitNames_MixedContentItemHelper._typeDescriptor == null)
                {
                    ISingleLanguageUnitNames_MixedContentItemHelper._typeDescriptor = new TypeDescriptor(typeof(ISingleLanguageUnitNames_MixedContentItem))
                    {
                        XsdName = "ISingleLanguageUnitNames_MixedContentItem",
                        QualifiedName = "ISingleLanguageUnitNames_MixedContentItem",
                        Description = @"Interface for the elements in a choice collection. Valid element types are:     SupscriptSupObject     SupscriptSubObject     StringObject",
                        IsInterface = true,
                        LifeCycleStatus = "valid",
                    };
                    // The self-reference works because the field is set above: the nested getter
                    // sees a non-null cache and returns it instead of building another.
                    ISingleLanguageUnitNames_MixedContentItemHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(ISingleLanguageUnitNames_MixedContentItemHelper.TypeDescriptor);
                    ISingleLanguageUnitNames_MixedContentItemHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return ISingleLanguageUnitNames_MixedContentItemHelper._typeDescriptor;
            }
        }

    }
}
