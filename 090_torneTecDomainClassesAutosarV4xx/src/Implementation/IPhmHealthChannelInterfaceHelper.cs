/*
 * Lazily builds the metadata for IPhmHealthChannelInterface. Both the type and its only property
 * are marked with the life-cycle status removed. Apart from that the build follows the same steps
 * as the other port-interface helpers: create and cache the descriptor, set names and description,
 * fill the realized-interface list starting with itself, and add the property. Every read after
 * the first returns the cached object.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Class containing helper method and properties for implementations of Interface IPhmHealthChannelInterface.
   /// </summary>
   public class IPhmHealthChannelInterfaceHelper 
   {

      /// <summary>
      /// Cached descriptor. It stays null until the first read and afterwards holds the shared
      /// instance.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// ITypeDescriptor based metadata for interface 'IPhmHealthChannelInterface'.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field is set before the self-referencing Add, which re-enters this getter and
               // would otherwise start the build again without end.
               _typeDescriptor = new TypeDescriptor(typeof(IPhmHealthChannelInterface));

               _typeDescriptor.XsdName = "IPhmHealthChannelInterface";
               _typeDescriptor.QualifiedName = "PhmHealthChannelInterface";
               _typeDescriptor.Description = "This meta-class provides the ability to implement a PortInterface for interaction with the Platform Health Management Health Channel.";
               _typeDescriptor.IsInterface = true;               
               // The type is marked removed rather than valid, yet its descriptor is still built
               // in full, with every realized interface and its property.
               _typeDescriptor.LifeCycleStatus = "removed";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformHealthManagementInterfaceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();

               // Name and XsdName are used as written here, while the qualified name uses the
               // member name status.
               pd0.Name = "Statuss";
               pd0.XsdName = "STATUSS";
               pd0.QualifiedName = "PhmHealthChannelInterface.status";
               pd0.Description = "Defines the possible set of status information available to the health channel. [LifeCycleStatus = REMOVED!!!]";
               // Items are typed by the IPhmHealthChannelStatusHelper descriptor, read from that
               // helper at build time.
               pd0.TypeDescriptors.Add(IPhmHealthChannelStatusHelper.TypeDescriptor);
               pd0.LowerMultiplicity = 0;
               // Bounds of 0 to Int32.MaxValue allow any number of status entries, including none.
               // IsOrdered is not set.
               pd0.UpperMultiplicity = Int32.MaxValue;
               // The property carries the removed status as well, matching both its type and the
               // marker in its description.
               pd0.LifeCycleStatus = "removed";
            }
         return _typeDescriptor;
         }
      }
   }
}
