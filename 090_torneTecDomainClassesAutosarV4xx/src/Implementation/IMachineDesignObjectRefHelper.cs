/*
 * Lazily builds the shared type descriptor for the reference interface that points to a
 * MachineDesign, using the same set-field-then-fill pattern. It lists the realized interfaces,
 * including itself, and adds one required Dest property whose element type is the MachineDesign
 * descriptor. Because of that, the first read here also builds the MachineDesign descriptor if it
 * does not exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IMachineDesignObjectRefHelper
   {
      
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (( _typeDescriptor == null ))
            {
                // Set before the self-reference below, so the nested read returns this object
                // instead of recursing.
                _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IMachineDesignObjectRef));
                _typeDescriptor.XsdName = "IMachineDesignObjectRef";
               _typeDescriptor.QualifiedName = "MachineDesignRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     MachineDesign";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMachineDesignObjectRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // Dest
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor destPropDesc = _typeDescriptor.PropertyDescriptors.AddNew();
               // Dest is the only property, and unlike the MachineDesign properties it gets no
               // QualifiedName.
               destPropDesc.Name = "Dest";
               destPropDesc.XsdName = "DEST";
               destPropDesc.Description = "Attribute DEST.";
                destPropDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMachineDesignHelper.TypeDescriptor);
               // Exactly one target (1..1): a reference always has a Dest.
               destPropDesc.LowerMultiplicity = 1;
               destPropDesc.UpperMultiplicity = 1;
               destPropDesc.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
