/*
 * Builds and caches the descriptor for IFlexrayTpConnectionControlObjectRef, a reference type with
 * a single Dest property that targets a FlexRay TP connection control. The same null check and
 * assign-first order as in the other helpers let the self-entry in the realized list resolve to
 * the instance under construction.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   
   public class IFlexrayTpConnectionControlObjectRefHelper
   {
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Set before the realized-interface reads, so the self-reference on the lines below
               // returns this object rather than recursing.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFlexrayTpConnectionControlObjectRef));
               _typeDescriptor.XsdName = "IFlexrayTpConnectionControlObjectRef";
               _typeDescriptor.QualifiedName = "FlexrayTpConnectionControlRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     FlexrayTpConnectionControl";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The four realized entries are the type itself plus the object-reference,
               // reference and object interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlexrayTpConnectionControlObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               
               // IFlexrayTpConnectionControlObjectRef.Dest
               {
                 IPropertyDescriptor propertyDescriptor;
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "Dest";
                 propertyDescriptor.XsdName = "DEST";
                 propertyDescriptor.Description = "Attribute DEST.";
                 // The target type is the connection-control descriptor, so the first read here
                 // may build that descriptor along with all nineteen of its properties.
                 propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlexrayTpConnectionControlHelper.TypeDescriptor);
                 // Bounds of exactly 1 make Dest mandatory and single: a reference always names
                 // one target.
                 propertyDescriptor.LowerMultiplicity = 1;
                 propertyDescriptor.UpperMultiplicity = 1;
                 propertyDescriptor.LifeCycleStatus = "valid";
               }
            }
            return _typeDescriptor;
         }
      }
   }
}
