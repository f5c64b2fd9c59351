/*
 * Builds, on first access, the descriptor for the ISwComponentPrototypeAssignment interface and
 * caches it in a static field. The descriptor holds its names, the interfaces it realizes and one
 * optional property that points at a component-in-system instance reference. Every later read
 * returns that same object without rebuilding it.
 */
using System;
using DsVersion = System.Version;
using ITypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
   public class ISwComponentPrototypeAssignmentHelper {

      /// <summary>
      /// Null until the first read of TypeDescriptor, then the one descriptor that every later read
      /// returns.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
         get {
            if (_typeDescriptor == null) {
               // The field is assigned before any other step. This lets the self-reference a few
               // lines below find it non-null and get back this same half-built object, instead of
               // starting construction again without end.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwComponentPrototypeAssignment));
               _typeDescriptor.XsdName = "ISwComponentPrototypeAssignment";
               _typeDescriptor.QualifiedName = "SwComponentPrototypeAssignment";
               _typeDescriptor.Description = "This meta-class is only required to allow for the variant modeling of an instanceRef.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Adds the descriptor to its own list of realized interfaces. This works only
               // because the field was already set above, so the nested getter call returns at
               // once.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwComponentPrototypeAssignmentHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               {
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
                  // AddNew appends an empty property descriptor to the type's list and returns it
                  // for filling in. The braces scope the local so that each property block can
                  // reuse the name.
                  propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "SwComponentIref";
                  propertyDescriptor.XsdName = "SW-COMPONENT-IREF";
                  propertyDescriptor.QualifiedName = "SwComponentPrototypeAssignment.swComponent";
                  propertyDescriptor.Description = "hierarchical tree(s) of Software Components belonging to this CP Software Cluster. This reference is used to describe the belonging SWCs if the CP Software Cluster is described in the context of a System,";
                  propertyDescriptor.TypeDescriptors.Add(IComponentInSystemInstanceRefHelper.TypeDescriptor);
                  // A lower bound of 0 and an upper bound of 1 make the reference optional and
                  // single-valued.
                  propertyDescriptor.LowerMultiplicity = (Int32?)0;
                  propertyDescriptor.UpperMultiplicity = (Int32?)1;
                  propertyDescriptor.LifeCycleStatus = "valid";
               }
            }
            return _typeDescriptor;
         }
      }
   }
}
