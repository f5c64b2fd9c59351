/*
 * Lazily creates the single descriptor for the ISenderReceiverAnnotation interface and returns it
 * to every caller afterwards. Besides names and a description, it records that the type realizes
 * itself, the general annotation interface and the base AUTOSAR object interface. It then declares
 * four optional properties, each allowed at most once. Only DataElementRef names an element type,
 * the descriptor of a reference to a variable data prototype; the other three properties get no
 * type descriptor here.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISenderReceiverAnnotationHelper
   {
      /// <summary>
      /// Holds the descriptor once built; it stays null only until the first read of
      /// TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Stored before anything else is set, so that reading this getter again during the
               // build returns this instance rather than recursing.
               _typeDescriptor = new TypeDescriptor(typeof(ISenderReceiverAnnotation));
               _typeDescriptor.XsdName = "ISenderReceiverAnnotation";
               _typeDescriptor.QualifiedName = "SenderReceiverAnnotation";
               _typeDescriptor.Description = "Annotation of the data elements in a port that realizes a sender/receiver interface.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Because the field is already assigned, this read returns the descriptor being
               // built, which places the type in its own realized-interface list.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderReceiverAnnotationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               IPropertyDescriptor propertyDescriptor;

               // Each property block gets a fresh descriptor from AddNew and reuses the one local
               // variable for it. Lower 0 with upper 1 makes every property here optional and
               // single-valued.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // No element type is added for Computed, unlike DataElementRef, so this descriptor
               // does not state what kind of value the flag holds.
               propertyDescriptor.Name = "Computed";
               propertyDescriptor.XsdName = "COMPUTED";
               propertyDescriptor.QualifiedName = "SenderReceiverAnnotation.computed";
               propertyDescriptor.Description = "Flag whether this data element was not measured directly but instead was calculated from possibly several other measured or calculated values.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";

               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "DataElementRef";
               propertyDescriptor.XsdName = "DATA-ELEMENT-REF";
               propertyDescriptor.QualifiedName = "SenderReceiverAnnotation.dataElement";
               propertyDescriptor.Description = "The instance of VariableDataPrototype annotated.";
               // The type list holds the reference helper's descriptor, so this property carries a
               // reference to a variable data prototype rather than the prototype itself; the Ref
               // suffix in Name and XsdName matches this.
               propertyDescriptor.TypeDescriptors.Add(IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";

               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // Like Computed, LimitKind and the following ProcessingKind are declared without
               // any entry in TypeDescriptors.
               propertyDescriptor.Name = "LimitKind";
               propertyDescriptor.XsdName = "LIMIT-KIND";
               propertyDescriptor.QualifiedName = "SenderReceiverAnnotation.limitKind";
               propertyDescriptor.Description = "This min or max has not to be mismatched with the min- and max for data-value in a compu-method. For example, this annotation shows when the result of the calculation performed in a RunnableEntity owned by one AtomicSwComponentType is transmitted to another AtomicSwComponentType whose RunnableEntity will use this value as a limit, e.g. the max.power which can be used by that software-component, or the current min. slip.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";

               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "ProcessingKind";
               propertyDescriptor.XsdName = "PROCESSING-KIND";
               propertyDescriptor.QualifiedName = "SenderReceiverAnnotation.processingKind";
               propertyDescriptor.Description = "This attribute controls how data is processed according to the possible values of ProcessingKindEnum.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }

   }
}
