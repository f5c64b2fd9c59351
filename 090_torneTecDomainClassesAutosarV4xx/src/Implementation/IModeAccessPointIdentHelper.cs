/*
 * Builds, on first read, a single shared type descriptor for the IModeAccessPointIdent interface
 * and caches it in a static field for every later caller. The descriptor carries the XSD and
 * qualified names, a description, the interface flag, a lifecycle status and a list of realized
 * interface descriptors taken from other helper classes. It defines no property descriptors of its
 * own.
 */
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Helper class for descriptors of interface IModeAccessPointIdent.
   /// </summary>
   /// <remarks>
   ///Interface for ModeAccessPointIdent.
   ///
   /// Interface generated from metris model.
   /// </remarks>
public class IModeAccessPointIdentHelper 
{
   /// <summary>
   /// Null until TypeDescriptor is first read; afterwards holds the one descriptor that every
   /// caller receives.
   /// </summary>
   private static ITypeDescriptor _typeDescriptor;

   /// <summary>
   /// Descriptor object for interface IModeAccessPointIdent.
   /// </summary>
   public static ITypeDescriptor TypeDescriptor
   {
      get
      {
         if (_typeDescriptor == null)
         {
            // The field is assigned before it is filled, so when the realized-interface list below
            // reads this helper's own TypeDescriptor, the null check fails and the half-built
            // object is returned instead of recursing without end.
            _typeDescriptor = new TypeDescriptor(typeof(IModeAccessPointIdent));
            _typeDescriptor.XsdName = @"IModeAccessPointIdent";
            _typeDescriptor.QualifiedName = @"ModeAccessPointIdent";
            _typeDescriptor.Description = @"This meta-class has been created to introduce the ability to become referenced into the meta-class ModeAccessPoint without breaking backwards compatibility.";
            _typeDescriptor.IsInterface = true;

            _typeDescriptor.LifeCycleStatus = @"valid";

            // --------- Add realized interfaces.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IModeAccessPointIdentHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentCaptionHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
         }
         // Later reads skip the block above and get the same instance.
         return _typeDescriptor;
      }
   }
}
}
