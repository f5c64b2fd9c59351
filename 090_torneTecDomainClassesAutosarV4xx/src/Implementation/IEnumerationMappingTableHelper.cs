/*
 * Creates and caches, on first read, the descriptor for an enumeration mapping table, a
 * packageable, identifiable element that also realizes the variation-point interface. Its single
 * property, Entrys, is an unbounded list whose element type comes from
 * IEnumerationMappingEntryHelper. Because of that link, the first read here also builds the entry
 * descriptor if it does not exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    #region Design time codings
    #endregion
    public class IEnumerationMappingTableHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEnumerationMappingTable));
                    _typeDescriptor.XsdName = "IEnumerationMappingTable";
                    _typeDescriptor.QualifiedName = "EnumerationMappingTable";
                    _typeDescriptor.Description = "This class represents an attribute value variation point for Enumeration attributes. Note that this class might be used in the extended meta-model only.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // A flat list of nine realized interfaces, the type itself included. Each
                    // helper read builds that helper's descriptor on demand before it is added.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Entrys keeps a plural Name and XsdName while the qualified name uses the
                    // singular entry. 0..int.MaxValue allows an empty table as well as any number
                    // of rows.
                    IPropertyDescriptor entrysProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    entrysProperty.Name = "Entrys";
                    entrysProperty.XsdName = "ENTRYS";
                    entrysProperty.QualifiedName = "EnumerationMappingTable.entry";
                    entrysProperty.Description = "Key-value pair mapping enumeration values to unique integers.";
                    // This read can trigger the entry helper's own lazy build, so which of the two
                    // descriptors is created first depends on which helper is read first.
                    entrysProperty.TypeDescriptors.Add(IEnumerationMappingEntryHelper.TypeDescriptor);
                    entrysProperty.LowerMultiplicity = 0;
                    entrysProperty.UpperMultiplicity = int.MaxValue;
                    entrysProperty.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
