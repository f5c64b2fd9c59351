/*
 * Builds the cached descriptor for ISdf on first read; the type has a mandatory Gid and an
 * optional Value. Gid has lower and upper multiplicity 1, so exactly one is required. Value is
 * 0..1, is typed by another helper and carries a latest binding time.
 */
using System;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Helper class to provide type descriptor information related to the interface ISdf.
   /// </summary>
   public class ISdfHelper
   { 
      /// <summary>
      /// Type descriptor for the interface ISdf.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Type descriptor for the interface ISdf.
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built only while the field is null; later calls return the cached
            // instance.
            if (_typeDescriptor == null)
            {
               // Assigned first so that the self-reference read below returns this instance
               // instead of recursing into the getter.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISdf));

               _typeDescriptor.XsdName = "ISdf";

               _typeDescriptor.QualifiedName = "Sdf";
               _typeDescriptor.Description = "This class represents a numerical value in a special data group which may be subject to variability.";

               _typeDescriptor.IsInterface = true;

               _typeDescriptor.LifeCycleStatus = "valid";

               // This read returns the instance just assigned, so the descriptor lists itself,
               // then the base object descriptor.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor0.Name = "Gid";
               propertyDescriptor0.XsdName = "GID";
               propertyDescriptor0.QualifiedName = "Sdf.gid";
               propertyDescriptor0.Description = "This attributes specifies an identifier. Gid comes from the SGML/XML-Term \"Generic Identifier\" which is the element name in XML. The role of this attribute is the same as the name of an XML - element.";
               // With lower and upper multiplicity both 1, Gid must occur exactly once; a count of
               // 0 or 2 falls outside 1..1. Gid also gets no value-type descriptor.
               propertyDescriptor0.LowerMultiplicity = 1;
               propertyDescriptor0.UpperMultiplicity = 1;
               propertyDescriptor0.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor1.Name = "Value";
               propertyDescriptor1.XsdName = "VALUE";
               propertyDescriptor1.QualifiedName = "Sdf.value";
               propertyDescriptor1.Description = "This is the value of the special data.";
               // The value type comes from INumericalValueVariationPointHelper, which is read here
               // and may build its descriptor now.
               propertyDescriptor1.TypeDescriptors.Add(INumericalValueVariationPointHelper.TypeDescriptor);
               propertyDescriptor1.LowerMultiplicity = 0;
               propertyDescriptor1.UpperMultiplicity = 1;
               // The binding time "preCompileTime" is set for Value only, not for Gid.
               propertyDescriptor1.LatestBindingTime = "preCompileTime";
               propertyDescriptor1.LifeCycleStatus = "valid";
            }

            return _typeDescriptor;
         }
      }
   } // ISdfHelper
} // torneTec.DomainClasses.Autosar.V4xx.Implementation
