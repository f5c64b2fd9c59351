/*
 * Builds, on first access, one shared descriptor object that records the metadata of the
 * ISwcImplementation interface type: its XSD and qualified names, its description, the interface
 * descriptors it realizes and three property descriptors. The static TypeDescriptor getter fills
 * the cached field once, and every later call returns that same instance. During the build it
 * reads the TypeDescriptor getters of other helper classes, so building this descriptor can
 * trigger building theirs first.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This class is an auxiliary class to access the meta-model information of interface type ISwcImplementation
   /// and to improve the auto-completion in case of weakly typed development.
   /// </summary>
   public class ISwcImplementationHelper
   {
      /// <summary>
      /// Cache for the descriptor; it stays null until TypeDescriptor is first read, and from then
      /// on it holds the one instance that every call returns.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor = null;

      /// <summary>
      /// Gets the type descriptor for the interface type ISwcImplementation and property accesor.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The null check makes the build run only once; after the first pass the whole block
            // is skipped.
            if (_typeDescriptor == null)
            {
               // The field is assigned before any list is filled. The self-reference below, and
               // any helper that reads this getter while it is still being built, then sees a
               // non-null value and gets the partly built instance instead of recursing without
               // end.
               _typeDescriptor = new TypeDescriptor(typeof(ISwcImplementation));
               _typeDescriptor.XsdName = @"ISwcImplementation";
               _typeDescriptor.QualifiedName = @"SwcImplementation";
               _typeDescriptor.Description = @"This meta-class represents a specialization of the general Implementation meta-class with respect to the usage in application software.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"valid";
               // Lists this type itself first among the realized interfaces; because the field is
               // already set, this call returns the very object being built.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcImplementationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IImplementationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               {
                  // Each braced block adds one property descriptor with AddNew and then sets its
                  // fields; the braces scope propDescr so the same name can be reused in the next
                  // block.
                  IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
                  propDescr.Name = "BehaviorRef";
                  propDescr.XsdName = "BEHAVIOR-REF";
                  propDescr.QualifiedName = "SwcImplementation.behavior";
                  propDescr.Description = "The internal behavior implemented by this Implementation.";
                  propDescr.TypeDescriptors.Add(ISwcInternalBehaviorObjectRefHelper.TypeDescriptor);
                  // Multiplicity 0..1 makes the behavior reference optional, with at most one
                  // value.
                  propDescr.LowerMultiplicity = 0;
                  propDescr.UpperMultiplicity = 1;
                  propDescr.LifeCycleStatus = @"valid";
               }
               {
                  IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
                  propDescr.Name = "PerInstanceMemorySizes";
                  propDescr.XsdName = "PER-INSTANCE-MEMORY-SIZES";
                  propDescr.QualifiedName = "SwcImplementation.perInstanceMemorySize";
                  propDescr.Description = "Allows a definition of the size of the per-instance memory for this implementation. The aggregation of PerInstanceMemorySize is subject to variability with the purpose to support variability in the software components implementations. Typically different algorithms in the implementation are requiring different number of memory objects, in this case PerInstanceMemory.";
                  propDescr.TypeDescriptors.Add(IPerInstanceMemorySizeHelper.TypeDescriptor);
                  propDescr.LowerMultiplicity = 0;
                  // Lower bound 0 and upper bound Int32.MaxValue mark an optional list with no
                  // practical size limit.
                  propDescr.UpperMultiplicity = Int32.MaxValue;
                  // Marks the list as splitable and gives its split key as a comma-separated pair
                  // of paths.
                  propDescr.IsSplitable = true;
                  propDescr.Splitkey = "perInstanceMemorySize, perInstanceMemorySize.variationPoint.shortLabel";
                  propDescr.LatestBindingTime = "preCompileTime";
                  propDescr.LifeCycleStatus = @"valid";
               }
               {
                  IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
                  propDescr.Name = "RequiredRteVendor";
                  propDescr.XsdName = "REQUIRED-RTE-VENDOR";
                  propDescr.QualifiedName = "SwcImplementation.requiredRTEVendor";
                  propDescr.Description = "Identify a specific RTE vendor. This information is potentially important at the time of integrating (in particular: linking) the application code with the RTE. The semantics is that (if the association exists) the corresponding code has been created to fit to the vendor-mode RTE provided by this specific vendor. Attempting to integrate the code with another RTE generated in vendor mode is in general not possible.";
                  // Like BehaviorRef, the vendor entry is optional and single.
                  propDescr.LowerMultiplicity = 0;
                  propDescr.UpperMultiplicity = 1;
                  propDescr.LifeCycleStatus = @"valid";
               }
            }
            // Returns the cached instance, whether it was built in this call or in an earlier one.
            return _typeDescriptor;
         }
      }
   }
}
