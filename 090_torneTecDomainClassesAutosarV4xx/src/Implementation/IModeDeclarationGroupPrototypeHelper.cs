/*
 * Lazily builds and caches the type descriptor for IModeDeclarationGroupPrototype, with nine
 * realized interface descriptors, its own included, and two properties. Its TypeTref property
 * points through IModeDeclarationGroupObjectRefHelper, which in turn reaches
 * IModeDeclarationGroupHelper, so the first read may build those descriptors too. Later reads
 * return the cached object unchanged.
 */
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Helper class for descriptors of interface IModeDeclarationGroupPrototype.
   /// </summary>
   /// <remarks>
   ///Interface for ModeDeclarationGroupPrototype.
   ///
   /// Interface generated from metris model.
   /// </remarks>
public class IModeDeclarationGroupPrototypeHelper 
{
   /// <summary>
   /// Null until the first read of TypeDescriptor, then the single shared descriptor.
   /// </summary>
   private static ITypeDescriptor _typeDescriptor;

   /// <summary>
   /// Descriptor object for interface IModeDeclarationGroupPrototype.
   /// </summary>
   public static ITypeDescriptor TypeDescriptor
   {
      get
      {
         if (_typeDescriptor == null)
         {
            // Set before the realized-interface list is filled, so the self-entry gets this object
            // and does not recurse.
            _typeDescriptor = new TypeDescriptor(typeof(IModeDeclarationGroupPrototype));
            _typeDescriptor.XsdName = @"IModeDeclarationGroupPrototype";
            _typeDescriptor.QualifiedName = @"ModeDeclarationGroupPrototype";
            _typeDescriptor.Description = @"The ModeDeclarationGroupPrototype specifies a set of Modes (ModeDeclarationGroup) which is provided or required in the given context.";
            _typeDescriptor.IsInterface = true;

            _typeDescriptor.LifeCycleStatus = @"valid";

            // --------- Add realized interfaces.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IModeDeclarationGroupPrototypeHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            // Entries are appended in the order written, so HasVariationPoint follows
            // AutosarObject in this list.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

            // --------- Add property descriptors.
            IPropertyDescriptor desc1 = _typeDescriptor.PropertyDescriptors.AddNew();
            // No type descriptor is added to this property; it carries only names, description,
            // 0..1 bounds and status.
            desc1.Name = @"SwCalibrationAccess";
            desc1.XsdName = @"SW-CALIBRATION-ACCESS";
            desc1.QualifiedName = @"ModeDeclarationGroupPrototype.swCalibrationAccess";
            desc1.Description = @"This allows for specifying whether or not the enclosing ModeDeclarationGroupPrototype can be measured at run-time.";
            desc1.LowerMultiplicity = 0;
            desc1.UpperMultiplicity = 1;
            desc1.LifeCycleStatus = @"valid";

            IPropertyDescriptor desc2 = _typeDescriptor.PropertyDescriptors.AddNew();
            desc2.Name = @"TypeTref";
            desc2.XsdName = @"TYPE-TREF";
            desc2.QualifiedName = @"ModeDeclarationGroupPrototype.type";
            desc2.Description = @"The ""collection of ModeDeclarations"" ( = ModeDeclarationGroup) supported by a component";
            // The type is given as an object reference to a ModeDeclarationGroup, not as the group
            // descriptor itself.
            desc2.TypeDescriptors.Add(IModeDeclarationGroupObjectRefHelper.TypeDescriptor);
            desc2.LowerMultiplicity = 0;
            desc2.UpperMultiplicity = 1;
            // Only this property is flagged IsOfType, matching its QualifiedName ending in type.
            desc2.IsOfType = true;
            desc2.LifeCycleStatus = @"valid";
         }
         // Cached instance, returned as is on every later read.
         return _typeDescriptor;
      }
   }
}
}
