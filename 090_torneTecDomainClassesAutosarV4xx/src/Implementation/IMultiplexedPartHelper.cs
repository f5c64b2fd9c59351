/*
 * Lazily builds and caches the descriptor for the multiplexed-part interface, which realizes only
 * itself and the Foundation object interface. It defines one property: a collection of segment
 * positions that may be empty or unbounded, with its element type taken from the segment-position
 * helper.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;




namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IMultiplexedPartHelper
   {
   
   
      /// <summary>
      /// Null until the first read of TypeDescriptor; afterwards it always holds the same shared
      /// instance.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
   
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field is set before anything else, so the self-reference in the interface
               // list below returns this object instead of recursing.
               _typeDescriptor = new TypeDescriptor(typeof(IMultiplexedPart));
               _typeDescriptor.XsdName = "IMultiplexedPart";
               _typeDescriptor.QualifiedName = "MultiplexedPart";
               _typeDescriptor.Description = "The StaticPart and the DynamicPart have common properties. Both can be separated in multiple segments within the multiplexed PDU.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               
               // Lists itself as a realized interface. This works only because the field above is
               // already assigned, so the read returns the object being built.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultiplexedPartHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               
               IPropertyDescriptor propertyDescriptor;
               
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "SegmentPositions";
               propertyDescriptor.XsdName = "SEGMENT-POSITIONS";
               propertyDescriptor.QualifiedName = "MultiplexedPart.segmentPosition";
               propertyDescriptor.Description = "The StaticPart and the DynamicPart can be separated in multiple segments within the multiplexed PDU. Therefore the StaticPart and the DynamicPart can contain multiple SegmentPositions.";
               
               // Segment-position descriptors are the only element type registered for this
               // collection.
               propertyDescriptor.TypeDescriptors.Add(ISegmentPositionHelper.TypeDescriptor);
               
               propertyDescriptor.LowerMultiplicity = 0;
               // int.MaxValue stands for an unlimited count, so a part may hold zero or many
               // segment positions.
               propertyDescriptor.UpperMultiplicity = int.MaxValue;
               propertyDescriptor.LifeCycleStatus = "valid";
               
            }
            return _typeDescriptor;
         }
      }
   }
}
