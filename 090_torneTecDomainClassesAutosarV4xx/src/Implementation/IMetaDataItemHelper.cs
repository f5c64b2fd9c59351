/*
 * Lazily builds the cached descriptor for the IMetaDataItem interface. It realizes itself and the
 * base object descriptor and has two optional, single-valued properties. Length carries no element
 * type, while MetaDataItemType is typed by the text value specification descriptor, which is built
 * on first read.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IMetaDataItemHelper
    {
        private static ITypeDescriptor _typeDescriptor = null;
        public static ITypeDescriptor TypeDescriptor
        {
          get
          {
            if (_typeDescriptor == null)
            {
              // Set before filling so the self-entry below returns this same object.
              _typeDescriptor = new TypeDescriptor(typeof(IMetaDataItem));
              _typeDescriptor.XsdName = "IMetaDataItem";
              _typeDescriptor.QualifiedName = "MetaDataItem";
              _typeDescriptor.Description = "This meta-class represents a single meta-data item.";
              _typeDescriptor.IsInterface = true;
              _typeDescriptor.LifeCycleStatus = @"valid";
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IMetaDataItemHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               
               
              {
                 // Length is optional and single-valued with no element type descriptor.
                 IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "Length";
                 pd.XsdName = "LENGTH";
                 pd.QualifiedName = "MetaDataItem.length";
                 pd.Description = "This attribute determines the length of the MetaDataItem at run-time.";
                 pd.LowerMultiplicity = 0;
                 pd.UpperMultiplicity = 1;
                 pd.LifeCycleStatus = @"valid";
              }
              {
                 IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "MetaDataItemType";
                 pd.XsdName = "META-DATA-ITEM-TYPE";
                 pd.QualifiedName = "MetaDataItem.metaDataItemType";
                 pd.Description = "This aggregation contributes the specification of the concrete meta-data item type. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                 // The element type is the text value specification descriptor; reading it here
                 // builds that helper's descriptor if it does not exist yet.
                 pd.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
                 pd.LowerMultiplicity = 0;
                 pd.UpperMultiplicity = 1;
                 pd.LifeCycleStatus = @"valid";
              }
            }
            // Returns the single cached descriptor on every call.
            return _typeDescriptor;
          }
        }
    }
}
