/*
 * Lazily builds and caches the descriptor for ISdgCaption, the element that gives part of the
 * special data an identifiable caption. It lists a shorter chain of realized interfaces than the
 * attribute helpers and defines one optional Desc property whose type comes from
 * IMultiLanguageOverviewParagraphHelper. The descriptor that ISdgCaptionObjectRefHelper builds
 * uses this descriptor as its Dest type.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISdgCaptionHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning first means that cyclic reads, including the self-add below,
                    // return this partly filled object instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(ISdgCaption));
                    _typeDescriptor.XsdName = "ISdgCaption";
                    _typeDescriptor.QualifiedName = "SdgCaption";
                    _typeDescriptor.Description = @"This meta-class represents the caption of a special data group. This allows to have some parts of special data as identifiable.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Neither the identifiable nor the multiplicity-restriction descriptor is
                    // listed, only the referrable chain down to the base object.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor descPropertyDescriptor;

                    descPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descPropertyDescriptor.Name = "Desc";
                    descPropertyDescriptor.XsdName = "DESC";
                    descPropertyDescriptor.QualifiedName = "SdgCaption.desc";
                    descPropertyDescriptor.Description = @"This represents a general but brief (one paragraph) description what the special data in question is about. It is only one paragraph! Desc is intended to be collected into overview tables. This property helps a human reader to identify the special data in question.";
                    // The single allowed type for Desc is the overview paragraph descriptor, so
                    // Desc holds one paragraph and not a list.
                    descPropertyDescriptor.TypeDescriptors.Add(IMultiLanguageOverviewParagraphHelper.TypeDescriptor);
                    // With bounds 0 and 1, a caption may leave out Desc and can carry at most one.
                    descPropertyDescriptor.LowerMultiplicity = 0;
                    descPropertyDescriptor.UpperMultiplicity = 1;
                    descPropertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
