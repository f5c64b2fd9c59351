/*
 * Lazily builds and caches the type descriptor for
 * IModeDeclarationGroupPrototypeInSystemInstanceRef, with three realized interface descriptors,
 * its own included, and four reference properties. The properties hold an optional composition
 * reference, an ordered list of component references, a required port reference and a required
 * target prototype reference. Each is typed by an object-ref helper whose descriptor may be built
 * during the first read here.
 */
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Helper class for descriptors of interface IModeDeclarationGroupPrototypeInSystemInstanceRef.
   /// </summary>
   /// <remarks>
   ///Interface for ModeDeclarationGroupPrototypeInSystemInstanceRef.
   ///
   /// Interface generated from metris model.
   /// </remarks>
public class IModeDeclarationGroupPrototypeInSystemInstanceRefHelper 
{
   /// <summary>
   /// Holds the shared descriptor once built; null before the first read.
   /// </summary>
   private static ITypeDescriptor _typeDescriptor;

   /// <summary>
   /// Descriptor object for interface IModeDeclarationGroupPrototypeInSystemInstanceRef.
   /// </summary>
   public static ITypeDescriptor TypeDescriptor
   {
      get
      {
         if (_typeDescriptor == null)
         {
            // Assigned first so that the self-entry in the realized-interface list returns this
            // object rather than re-entering the getter.
            _typeDescriptor = new TypeDescriptor(typeof(IModeDeclarationGroupPrototypeInSystemInstanceRef));
            _typeDescriptor.XsdName = @"IModeDeclarationGroupPrototypeInSystemInstanceRef";
            _typeDescriptor.QualifiedName = @"ModeDeclarationGroupPrototypeInSystemInstanceRef";
            _typeDescriptor.Description = @"Interface for class ModeDeclarationGroupPrototypeInSystemInstanceRef.";
            _typeDescriptor.IsInterface = true;

            _typeDescriptor.LifeCycleStatus = @"valid";

            // --------- Add realized interfaces.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IModeDeclarationGroupPrototypeInSystemInstanceRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

            // --------- Add property descriptors.
            IPropertyDescriptor desc1 = _typeDescriptor.PropertyDescriptors.AddNew();
            // None of the four properties in this descriptor has a Description set; the type's own
            // description only names the class.
            desc1.Name = @"ContextCompositionRef";
            desc1.XsdName = @"CONTEXT-COMPOSITION-REF";
            desc1.QualifiedName = @"ModeDeclarationGroupPrototypeInSystemInstanceRef.contextComposition";
            desc1.TypeDescriptors.Add(IRootSwCompositionPrototypeObjectRefHelper.TypeDescriptor);
            desc1.LowerMultiplicity = 0;
            desc1.UpperMultiplicity = 1;
            desc1.LifeCycleStatus = @"valid";

            IPropertyDescriptor desc2 = _typeDescriptor.PropertyDescriptors.AddNew();
            desc2.Name = @"ContextComponentRefs";
            // The XsdName is singular while the Name is plural, and the list may hold from zero up
            // to int.MaxValue entries.
            desc2.XsdName = @"CONTEXT-COMPONENT-REF";
            desc2.QualifiedName = @"ModeDeclarationGroupPrototypeInSystemInstanceRef.contextComponent";
            desc2.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
            desc2.LowerMultiplicity = 0;
            desc2.UpperMultiplicity = int.MaxValue;
            // This is the only property here flagged as ordered, so the sequence of component
            // references is recorded as meaningful.
            desc2.IsOrdered = true;
            desc2.LifeCycleStatus = @"valid";

            IPropertyDescriptor desc3 = _typeDescriptor.PropertyDescriptors.AddNew();
            desc3.Name = @"ContextPortRef";
            desc3.XsdName = @"CONTEXT-PORT-REF";
            desc3.QualifiedName = @"ModeDeclarationGroupPrototypeInSystemInstanceRef.contextPort";
            desc3.TypeDescriptors.Add(IPortPrototypeObjectRefHelper.TypeDescriptor);
            // Lower and upper bounds of 1 make the port reference required and single.
            desc3.LowerMultiplicity = 1;
            desc3.UpperMultiplicity = 1;
            desc3.LifeCycleStatus = @"valid";

            IPropertyDescriptor desc4 = _typeDescriptor.PropertyDescriptors.AddNew();
            desc4.Name = @"TargetModeDeclarationGroupPrototypeRef";
            desc4.XsdName = @"TARGET-MODE-DECLARATION-GROUP-PROTOTYPE-REF";
            desc4.QualifiedName = @"ModeDeclarationGroupPrototypeInSystemInstanceRef.targetModeDeclarationGroupPrototype";
            desc4.TypeDescriptors.Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
            // Also required and single, like ContextPortRef; the two optional properties above are
            // the composition and the component list.
            desc4.LowerMultiplicity = 1;
            desc4.UpperMultiplicity = 1;
            desc4.LifeCycleStatus = @"valid";
         }
         // Every later read returns this same instance.
         return _typeDescriptor;
      }
   }
}
}
