/*
 * Wraps a system-constant reference in a separate type for string-valued SyscString use, while
 * inheriting all data, target resolution and XML attribute handling from SwSystemconstObjectRef.
 * It also realizes the integer, numerical and UDS-severity variation-point mixed-content item
 * interfaces, so it can be placed in those lists. Apart from its own descriptor and visitor entry
 * point, each override simply passes through to the base class.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class SwSystemconstSyscStringObjectRef : SwSystemconstObjectRef, ISwSystemconstSyscStringObjectRef, IIntegerValueVariationPoint_MixedContentItem, INumericalValueVariationPoint_MixedContentItem, IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem
   {
      #region Attributes

      private static ITypeDescriptor _typeDescriptor;

      #endregion

      #region Constructors

      public SwSystemconstSyscStringObjectRef()
      {
      }
      public SwSystemconstSyscStringObjectRef(IAutosarObjectBase parent):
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

         // Overriding here, with the same body as the base, is what makes the visitor receive the
         // SwSystemconstSyscStringObjectRef overload, because the overload is chosen from the
         // static type of this.
         visitor.Visit(this, role);
      }
      #endregion

      #region Descriptor handling

      public new static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Created once and kept in this class's own static field, separate from the cached
            // base descriptor.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(SwSystemconstSyscStringObjectRef));

               _typeDescriptor.XsdName = "SwSystemconstSyscStringObjectRef";
               _typeDescriptor.QualifiedName = "SwSystemconstSyscStringObjectRef";
               _typeDescriptor.Description = @"This class wraps a value of type SwSystemconstObjectRef as an object. This class is needed in choice collections to provide a unique type for SyscStringRef elements. Note, that choice elements cannot be pure simple types.";
               // Links to the base descriptor, which carries the Dest and BlueprintValue property
               // descriptors; none are repeated here.
               _typeDescriptor.BaseTypeDescriptor = SwSystemconstObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               // realized interfaces
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwSystemconstSyscStringObjectRefHelper.TypeDescriptor);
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

         // No property is defined at this level, so a name unknown to the base ends with found =
         // false and a null result.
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

         // Returns false for every name the base class did not accept.
         switch (propertyName)
         {
            default:
               return false;
         }
      }

      #endregion
   }
}
