/*
 * Gives a system-constant reference a distinct type of its own, so that it can stand as an item in
 * the integer, numerical and UDS-severity variation-point mixed-content lists while reusing all
 * data, reference and XML handling of SwSystemconstObjectRef. It declares no fields: the
 * property-access overrides only defer to the base class. The descriptor chains to the base
 * descriptor and lists the interfaces realized here.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class SwSystemconstSyscObjectRef : SwSystemconstObjectRef, ISwSystemconstSyscObjectRef, IIntegerValueVariationPoint_MixedContentItem, INumericalValueVariationPoint_MixedContentItem, IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem
   {
      #region Attributes

      private static ITypeDescriptor _typeDescriptor;

      #endregion

      #region Constructors

      public SwSystemconstSyscObjectRef()
      {
      }
      public SwSystemconstSyscObjectRef(IAutosarObjectBase parent):
         base(parent)
      {
      }

      #endregion

      #region Visitor pattern

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // never visit a deleted object
         if (IsDeleted)
            return;

         // Visit is bound from the static type of this, so this override is what routes visitors
         // to the SwSystemconstSyscObjectRef overload rather than the base one.
         visitor.Visit(this, role);
      }
      #endregion

      #region Descriptor handling

      public new static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Cached on first access; unlike the base descriptor, no property descriptors are
            // added here, only the base link and the realized interfaces.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(SwSystemconstSyscObjectRef));

               _typeDescriptor.XsdName = "SwSystemconstSyscObjectRef";
               _typeDescriptor.QualifiedName = "SwSystemconstSyscObjectRef";
               _typeDescriptor.Description = @"This class wraps a value of type SwSystemconstObjectRef as an object. This class is needed in choice collections to provide a unique type for SyscRef elements. Note, that choice elements cannot be pure simple types.";
               // Reading SwSystemconstObjectRef.TypeDescriptor here builds the base descriptor
               // first if it does not exist yet.
               _typeDescriptor.BaseTypeDescriptor = SwSystemconstObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               // realized interfaces
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwSystemconstSyscObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwSystemconstObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            }

            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion

      #region Property access

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found) return result;

         // With no properties of its own, any name the base does not resolve yields found = false
         // and null.
         switch (propertyName)
         {
            default:
               found = false;
               return null;
         }
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
            return true;

         // Any name the base rejects returns false, and the value is dropped.
         switch (propertyName)
         {
            default:
               return false;
         }
      }

      #endregion
   }
}
