/*
 * Lazily builds and caches the descriptor for ISenderReceiverInterface, the largest in this group.
 * It lists sixteen realized interface descriptors, starting with itself and ending with the base
 * AUTOSAR object, and three unbounded collection properties for data elements, invalidation
 * policies and meta-data item sets. Every listed helper getter runs on first read, so the first
 * access here can build a whole chain of descriptors; later reads return the stored instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISenderReceiverInterfaceHelper
   {
      /// <summary>
      /// Static cache shared by all callers; null means the descriptor has not been built yet.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Set before the list is filled, so reading this getter again during construction
               // returns this instance and does not recurse.
               _typeDescriptor = new TypeDescriptor(typeof(ISenderReceiverInterface));
               _typeDescriptor.XsdName = "ISenderReceiverInterface";
               _typeDescriptor.QualifiedName = "SenderReceiverInterface";
               _typeDescriptor.Description = "A sender/receiver interface declares a number of data elements to be sent and received.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Yields the descriptor under construction, so the type names itself as the first
               // realized interface.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderReceiverInterfaceHelper.TypeDescriptor);
               // Each following entry is another helper's cached descriptor read through its
               // getter, and the list keeps the order of these Add calls.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataInterfaceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               IPropertyDescriptor propertyDescriptor;

               // All three property blocks here use 0..int.MaxValue, so each is an optional list
               // with no upper bound. The plural Name, even InvalidationPolicys, pairs with a
               // singular last segment in QualifiedName.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "DataElements";
               propertyDescriptor.XsdName = "DATA-ELEMENTS";
               propertyDescriptor.QualifiedName = "SenderReceiverInterface.dataElement";
               propertyDescriptor.Description = "The data elements of this SenderReceiverInterface. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
               // The elements are variable data prototypes themselves, not references to them, in
               // contrast to DataElementRef in the annotation descriptor.
               propertyDescriptor.TypeDescriptors.Add(IVariableDataPrototypeHelper.TypeDescriptor);
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = int.MaxValue;
               propertyDescriptor.LifeCycleStatus = "valid";

               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "InvalidationPolicys";
               propertyDescriptor.XsdName = "INVALIDATION-POLICYS";
               propertyDescriptor.QualifiedName = "SenderReceiverInterface.invalidationPolicy";
               propertyDescriptor.Description = "InvalidationPolicy for a particular dataElement";
               // Each list property names exactly one element type, so every item in the list must
               // be of that descriptor's type.
               propertyDescriptor.TypeDescriptors.Add(IInvalidationPolicyHelper.TypeDescriptor);
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = int.MaxValue;
               propertyDescriptor.LifeCycleStatus = "valid";

               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "MetaDataItemSets";
               propertyDescriptor.XsdName = "META-DATA-ITEM-SETS";
               propertyDescriptor.QualifiedName = "SenderReceiverInterface.metaDataItemSet";
               propertyDescriptor.Description = "This aggregation defines fixed sets of meta-data items associated with dataElements of the enclosing SenderReceiverInterface";
               propertyDescriptor.TypeDescriptors.Add(IMetaDataItemSetHelper.TypeDescriptor);
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = int.MaxValue;
               propertyDescriptor.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }

   }
}
