/*
 * Lazily builds and caches the descriptor for the object-reference interface whose target is a
 * ComMethodGrantDesign. It follows the same null-check, fill and return pattern as the other
 * helpers, with a valid life-cycle status. Its realized list starts with itself and adds the
 * generic object-reference, reference and object descriptors. Its single Dest property is typed by
 * IComMethodGrantDesignHelper's descriptor, so reading this descriptor also touches that one.
 */
using System;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IComMethodGrantDesignObjectRefHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// TypeDescriptor with properties for the interface IComMethodGrantDesignObjectRef.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
   get
   {
      if (_typeDescriptor == null)
      {
         // The field is set before the self-reference on the realized list, so that lookup returns
         // this same instance.
         _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IComMethodGrantDesignObjectRef));
         _typeDescriptor.XsdName = "IComMethodGrantDesignObjectRef";
         _typeDescriptor.QualifiedName = "ComMethodGrantDesignRef";
         _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ComMethodGrantDesign";
         _typeDescriptor.IsInterface = true;
         _typeDescriptor.LifeCycleStatus = "valid";
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComMethodGrantDesignObjectRefHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
         torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor aPropertyDescriptor;
         aPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
         // Dest gets no QualifiedName here, unlike the named model properties in the neighbouring
         // helpers.
         aPropertyDescriptor.Name = "Dest";
         aPropertyDescriptor.XsdName = "DEST";
         aPropertyDescriptor.Description = "Attribute DEST.";
         aPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComMethodGrantDesignHelper.TypeDescriptor);
         // Bounds of 1..1 declare that a reference holds exactly one target. Compare the 0..1 of
         // optional properties.
         aPropertyDescriptor.LowerMultiplicity = 1;
         aPropertyDescriptor.UpperMultiplicity = 1;
         aPropertyDescriptor.LifeCycleStatus = "valid";
      }
      return _typeDescriptor;
   }
        }
    }
}
