/*
 * Lazily builds the descriptor for IBulkNvDataDescriptor, which realizes a long chain of
 * interfaces from structure element down to referrable and variation point. It declares two
 * properties: an optional single aggregated block typed by IVariableDataPrototypeHelper, and an
 * unbounded list of mappings typed by INvBlockDataMappingHelper. The first read of TypeDescriptor
 * builds and stores the instance, and every later read returns it.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IBulkNvDataDescriptorHelper
    {

private static ITypeDescriptor _typeDescriptor;
public static ITypeDescriptor TypeDescriptor
{
   get
   {
      if (_typeDescriptor == null)
      {
            _typeDescriptor = new TypeDescriptor(typeof(IBulkNvDataDescriptor));
         _typeDescriptor.XsdName = "IBulkNvDataDescriptor";
         _typeDescriptor.QualifiedName = "BulkNvDataDescriptor";
         _typeDescriptor.Description = "This meta-class represents one bulk NV Data Block that is read-only for the application software. The purpose of a bulk NV Data Block is to provide access to information uploaded to the vehicle at e.g. the end of the production line.";
         _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = "valid";

            // Reading these ten helper descriptors can build each of them on demand. Because this
            // field is already set, any of them that reads back this helper gets the instance
            // being built rather than a new one.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IBulkNvDataDescriptorHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            {
               var pd = _typeDescriptor.PropertyDescriptors.AddNew();
               pd.Name = "BulkNvBlock";
            pd.XsdName = "BULK-NV-BLOCK";
            pd.QualifiedName = "BulkNvDataDescriptor.bulkNvBlock";
            pd.Description = "This aggregation represents the actual bulk NVBlock. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
            // The block property is 0..1, so a descriptor may carry no block or exactly one.
            pd.TypeDescriptors.Add(IVariableDataPrototypeHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
            }
            {
               var pd = _typeDescriptor.PropertyDescriptors.AddNew();
               pd.Name = "NvBlockDataMappings";
            pd.XsdName = "NV-BLOCK-DATA-MAPPINGS";
            pd.QualifiedName = "BulkNvDataDescriptor.nvBlockDataMapping";
            pd.Description = "Defines the mapping between the VariableDataPrototypes in the NvBlockComponents ports and the VariableDataPrototypes of the non-volatile memory. The aggregation of NvBlockDataMapping is subject to variability with the purpose to support the conditional existence of nv data ports.";
            pd.TypeDescriptors.Add(INvBlockDataMappingHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            // With a lower bound of 0 and an upper bound of int.MaxValue, the list may hold zero
            // or more mappings with no practical limit.
            pd.UpperMultiplicity = int.MaxValue;
            // The splittable flag, the split key and the latest binding time are set only on this
            // list property. The key names the role and its variation point short label exactly as
            // written.
            pd.IsSplitable = true;
            pd.Splitkey = "nvBlockDataMapping, nvBlockDataMapping.variationPoint.shortLabel";
            pd.LatestBindingTime = "preCompileTime";
            pd.LifeCycleStatus = "valid";
            }

         }

      return _typeDescriptor;
   } 
}
    }    }

#pragma warning restore 1591
