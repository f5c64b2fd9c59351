/*
 * Lazily builds and caches the type descriptor for IModeDeclarationGroupPrototypeMapping, which
 * realizes only its own descriptor and IAutosarObject and defines three optional reference
 * properties. Two of them, FirstModeGroupRef and SecondModeGroupRef, share one type descriptor and
 * an identical description, so only their names tell them apart. The third refers to a mode
 * declaration mapping set.
 */
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Helper class for descriptors of interface IModeDeclarationGroupPrototypeMapping.
   /// </summary>
   /// <remarks>
   ///Interface for ModeDeclarationGroupPrototypeMapping.
   ///
   /// Interface generated from metris model.
   /// </remarks>
public class IModeDeclarationGroupPrototypeMappingHelper 
{
   /// <summary>
   /// Stays null until the getter first runs, then holds the one shared descriptor.
   /// </summary>
   private static ITypeDescriptor _typeDescriptor;

   /// <summary>
   /// Descriptor object for interface IModeDeclarationGroupPrototypeMapping.
   /// </summary>
   public static ITypeDescriptor TypeDescriptor
   {
      get
      {
         if (_typeDescriptor == null)
         {
            // Stored before population, so the self-entry added among realized interfaces gets
            // this instance and the getter does not recurse.
            _typeDescriptor = new TypeDescriptor(typeof(IModeDeclarationGroupPrototypeMapping));
            _typeDescriptor.XsdName = @"IModeDeclarationGroupPrototypeMapping";
            _typeDescriptor.QualifiedName = @"ModeDeclarationGroupPrototypeMapping";
            _typeDescriptor.Description = @"Defines the mapping of two particular ModeDeclarationGroupPrototypes (in the given context) that are unequally named and/or require a reference to a ModeDeclarationMappingSet in order to become compatible by definition of ModeDeclarationMappings.";
            _typeDescriptor.IsInterface = true;

            _typeDescriptor.LifeCycleStatus = @"valid";

            // --------- Add realized interfaces.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IModeDeclarationGroupPrototypeMappingHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

            // --------- Add property descriptors.
            IPropertyDescriptor desc1 = _typeDescriptor.PropertyDescriptors.AddNew();
            // Optional single reference with bounds 0..1, typed by the mode declaration group
            // prototype object-ref helper.
            desc1.Name = @"FirstModeGroupRef";
            desc1.XsdName = @"FIRST-MODE-GROUP-REF";
            desc1.QualifiedName = @"ModeDeclarationGroupPrototypeMapping.firstModeGroup";
            desc1.Description = @"ModeDeclarationGroupPrototype to be mapped.";
            desc1.TypeDescriptors.Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
            desc1.LowerMultiplicity = 0;
            desc1.UpperMultiplicity = 1;
            desc1.LifeCycleStatus = @"valid";

            IPropertyDescriptor desc2 = _typeDescriptor.PropertyDescriptors.AddNew();
            // Typed by IModeDeclarationMappingSetObjectRefHelper, whose descriptor is built here
            // if nothing has read it before.
            desc2.Name = @"ModeDeclarationMappingSetRef";
            desc2.XsdName = @"MODE-DECLARATION-MAPPING-SET-REF";
            desc2.QualifiedName = @"ModeDeclarationGroupPrototypeMapping.modeDeclarationMappingSet";
            desc2.Description = @"This represents the available mappings of ModeDeclarations in the context ot this ModeDeclarationGroupPrototype.";
            desc2.TypeDescriptors.Add(IModeDeclarationMappingSetObjectRefHelper.TypeDescriptor);
            desc2.LowerMultiplicity = 0;
            desc2.UpperMultiplicity = 1;
            desc2.LifeCycleStatus = @"valid";

            IPropertyDescriptor desc3 = _typeDescriptor.PropertyDescriptors.AddNew();
            // Same type, bounds and description as FirstModeGroupRef. The two descriptors differ
            // only in Name, XsdName and QualifiedName, and are added first, then second.
            desc3.Name = @"SecondModeGroupRef";
            desc3.XsdName = @"SECOND-MODE-GROUP-REF";
            desc3.QualifiedName = @"ModeDeclarationGroupPrototypeMapping.secondModeGroup";
            desc3.Description = @"ModeDeclarationGroupPrototype to be mapped.";
            desc3.TypeDescriptors.Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
            desc3.LowerMultiplicity = 0;
            desc3.UpperMultiplicity = 1;
            desc3.LifeCycleStatus = @"valid";
         }
         // Later reads return this cached object with its three properties already in place.
         return _typeDescriptor;
      }
   }
}
}
