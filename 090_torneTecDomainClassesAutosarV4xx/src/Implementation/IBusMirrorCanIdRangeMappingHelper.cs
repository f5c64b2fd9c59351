/*
 * Lazily builds the descriptor for IBusMirrorCanIdRangeMapping, which realizes only itself and
 * IAutosarObject. It declares three optional single-valued properties, none of them typed by
 * another descriptor. The first read of TypeDescriptor creates and stores the instance, and later
 * reads return it.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IBusMirrorCanIdRangeMappingHelper
    {

private static ITypeDescriptor _typeDescriptor;
public static ITypeDescriptor TypeDescriptor
{
   get
   {
      if (_typeDescriptor == null)
      {
            _typeDescriptor = new TypeDescriptor(typeof(IBusMirrorCanIdRangeMapping));
         _typeDescriptor.XsdName = "IBusMirrorCanIdRangeMapping";
         _typeDescriptor.QualifiedName = "BusMirrorCanIdRangeMapping";
         _typeDescriptor.Description = "This element defines a rule for remapping a set of CAN IDs.";
         _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = "valid";

            // This self-reference resolves to the instance assigned just above rather than
            // starting a new build.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IBusMirrorCanIdRangeMappingHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            {
               // All three properties use 0..1 multiplicity, so a mapping may omit any of them.
               // Their descriptions tie mask, code and base ID together, but the descriptor itself
               // records no link between them.
               var pd = _typeDescriptor.PropertyDescriptors.AddNew();
               pd.Name = "DestinationBaseId";
            pd.XsdName = "DESTINATION-BASE-ID";
            pd.QualifiedName = "BusMirrorCanIdRangeMapping.destinationBaseId";
            pd.Description = "Base ID merged with the masked parts of the original CAN ID to form the mapped CAN ID.";
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
            }
            {
               var pd = _typeDescriptor.PropertyDescriptors.AddNew();
               pd.Name = "SourceCanIdCode";
            pd.XsdName = "SOURCE-CAN-ID-CODE";
            pd.QualifiedName = "BusMirrorCanIdRangeMapping.sourceCanIdCode";
            pd.Description = "Value to match masked original CAN IDs.";
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
            }
            {
               var pd = _typeDescriptor.PropertyDescriptors.AddNew();
               pd.Name = "SourceCanIdMask";
            pd.XsdName = "SOURCE-CAN-ID-MASK";
            pd.QualifiedName = "BusMirrorCanIdRangeMapping.sourceCanIdMask";
            pd.Description = "Mask applied to original CAN IDs before comparison.";
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
            }

         }

      // Returns the stored descriptor, whether it was built on this call or earlier.
      return _typeDescriptor;
   } 
}
    }    }

#pragma warning restore 1591
