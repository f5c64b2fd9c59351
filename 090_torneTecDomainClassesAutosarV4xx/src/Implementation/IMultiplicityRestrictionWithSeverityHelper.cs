/*
 * Lazily builds and caches the descriptor for the multiplicity-restriction-with-severity
 * interface. It defines no properties of its own: it records names, description and status, then
 * lists four realized interfaces, the first being itself. The others come from the
 * restriction-with-severity, abstract multiplicity restriction and Foundation object helpers.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;




namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IMultiplicityRestrictionWithSeverityHelper
   {
   
   
      /// <summary>
      /// Null until first read; then shared by every caller.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
   
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Assigning the field before the list is built lets the self-reference below return
               // the partly built object.
               _typeDescriptor = new TypeDescriptor(typeof(IMultiplicityRestrictionWithSeverity));
               _typeDescriptor.XsdName = "IMultiplicityRestrictionWithSeverity";
               _typeDescriptor.QualifiedName = "MultiplicityRestrictionWithSeverity";
               _typeDescriptor.Description = "Restriction that specifies the valid number of occurrences of an element in the current context.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               
               // The self-entry reads the already-set field. The other three are read from their
               // helpers' own lazily built caches.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultiplicityRestrictionWithSeverityHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRestrictionWithSeverityHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               
            }
            return _typeDescriptor;
         }
      }
   }
}
