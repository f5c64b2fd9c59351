/*
 * Lazily builds and caches the type descriptor for the IModeDeclarationGroup interface. It sets
 * the names, description, interface flag and status first, then adds sixteen realized interface
 * descriptors taken from other helpers, its own included, and then six property descriptors. Each
 * property is created by PropertyDescriptors.AddNew and then filled with its names, description,
 * allowed element types and multiplicity bounds. Reading other helpers' TypeDescriptor here can
 * start their own lazy builds, so the first read of this property may construct a chain of
 * descriptors.
 */
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Helper class for descriptors of interface IModeDeclarationGroup.
   /// </summary>
   /// <remarks>
   ///Interface for ModeDeclarationGroup.
   ///
   /// Interface generated from metris model.
   /// </remarks>
public class IModeDeclarationGroupHelper 
{
   /// <summary>
   /// Shared cache for the descriptor; stays null until the getter below first runs.
   /// </summary>
   private static ITypeDescriptor _typeDescriptor;

   /// <summary>
   /// Descriptor object for interface IModeDeclarationGroup.
   /// </summary>
   public static ITypeDescriptor TypeDescriptor
   {
      get
      {
         if (_typeDescriptor == null)
         {
            // Assigning before populating lets two reads return the partly filled instance rather
            // than starting the build again: the self-reference in the realized-interface list,
            // and any helper that reaches back here during this build.
            _typeDescriptor = new TypeDescriptor(typeof(IModeDeclarationGroup));
            _typeDescriptor.XsdName = @"IModeDeclarationGroup";
            _typeDescriptor.QualifiedName = @"ModeDeclarationGroup";
            _typeDescriptor.Description = @"A collection of Mode Declarations. Also, the initial mode is explicitly identified.";
            _typeDescriptor.IsInterface = true;

            _typeDescriptor.LifeCycleStatus = @"valid";

            // --------- Add realized interfaces.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IModeDeclarationGroupHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

            // --------- Add property descriptors.
            IPropertyDescriptor desc1 = _typeDescriptor.PropertyDescriptors.AddNew();
            // Optional single reference with bounds 0..1. It is typed through the mode declaration
            // object-ref helper rather than by IModeDeclarationHelper itself, unlike
            // ModeDeclarations below.
            desc1.Name = @"InitialModeRef";
            desc1.XsdName = @"INITIAL-MODE-REF";
            desc1.QualifiedName = @"ModeDeclarationGroup.initialMode";
            desc1.Description = @"The initial mode of the ModeDeclarationGroup. This mode is active before any mode switches occurred.";
            desc1.TypeDescriptors.Add(IModeDeclarationObjectRefHelper.TypeDescriptor);
            // LowerMultiplicity 0 with UpperMultiplicity 1 records the property as optional and
            // single-valued.
            desc1.LowerMultiplicity = 0;
            desc1.UpperMultiplicity = 1;
            desc1.LifeCycleStatus = @"valid";

            IPropertyDescriptor desc2 = _typeDescriptor.PropertyDescriptors.AddNew();
            // Unbounded list: the upper bound is int.MaxValue, and the lower bound of 0 allows an
            // empty group. It is the only property here marked splitable. Its Splitkey names two
            // paths, separated by a comma: the short name and the variation-point short label. It
            // is also the only one given a LatestBindingTime.
            desc2.Name = @"ModeDeclarations";
            desc2.XsdName = @"MODE-DECLARATIONS";
            desc2.QualifiedName = @"ModeDeclarationGroup.modeDeclaration";
            desc2.Description = @"The ModeDeclarations collected in this ModeDeclarationGroup.";
            desc2.TypeDescriptors.Add(IModeDeclarationHelper.TypeDescriptor);
            desc2.LowerMultiplicity = 0;
            desc2.UpperMultiplicity = int.MaxValue;
            desc2.IsSplitable = true;
            desc2.Splitkey = @"modeDeclaration.shortName, modeDeclaration.variationPoint.shortLabel";
            desc2.LatestBindingTime = @"blueprintDerivationTime";
            desc2.LifeCycleStatus = @"valid";

            IPropertyDescriptor desc3 = _typeDescriptor.PropertyDescriptors.AddNew();
            // Shares the IModeErrorBehaviorHelper type with ModeUserErrorBehavior below; the two
            // differ only in names and description.
            desc3.Name = @"ModeManagerErrorBehavior";
            desc3.XsdName = @"MODE-MANAGER-ERROR-BEHAVIOR";
            desc3.QualifiedName = @"ModeDeclarationGroup.modeManagerErrorBehavior";
            desc3.Description = @"This represents the ability to define the error behavior expected by the mode manager in case of errors on the mode user side (e.g. terminated mode user).";
            desc3.TypeDescriptors.Add(IModeErrorBehaviorHelper.TypeDescriptor);
            desc3.LowerMultiplicity = 0;
            desc3.UpperMultiplicity = 1;
            desc3.LifeCycleStatus = @"valid";

            IPropertyDescriptor desc4 = _typeDescriptor.PropertyDescriptors.AddNew();
            // Also unbounded, but without the split key or binding time set on ModeDeclarations.
            desc4.Name = @"ModeTransitions";
            desc4.XsdName = @"MODE-TRANSITIONS";
            desc4.QualifiedName = @"ModeDeclarationGroup.modeTransition";
            desc4.Description = @"This represents the avaliable ModeTransitions of the ModeDeclarationGroup";
            desc4.TypeDescriptors.Add(IModeTransitionHelper.TypeDescriptor);
            desc4.LowerMultiplicity = 0;
            desc4.UpperMultiplicity = int.MaxValue;
            desc4.LifeCycleStatus = @"valid";

            IPropertyDescriptor desc5 = _typeDescriptor.PropertyDescriptors.AddNew();
            desc5.Name = @"ModeUserErrorBehavior";
            desc5.XsdName = @"MODE-USER-ERROR-BEHAVIOR";
            desc5.QualifiedName = @"ModeDeclarationGroup.modeUserErrorBehavior";
            desc5.Description = @"This represents the definition of the error behavior expected by the mode user in case of errors on the mode manager side (e.g. terminated mode manager).";
            desc5.TypeDescriptors.Add(IModeErrorBehaviorHelper.TypeDescriptor);
            desc5.LowerMultiplicity = 0;
            desc5.UpperMultiplicity = 1;
            desc5.LifeCycleStatus = @"valid";

            IPropertyDescriptor desc6 = _typeDescriptor.PropertyDescriptors.AddNew();
            // The only property in this descriptor to which no type descriptor is added. Only its
            // names, description, 0..1 bounds and status are set.
            desc6.Name = @"OnTransitionValue";
            desc6.XsdName = @"ON-TRANSITION-VALUE";
            desc6.QualifiedName = @"ModeDeclarationGroup.onTransitionValue";
            desc6.Description = @"The value of this attribute shall be taken into account by the RTE generator for programmatically representing a value used for the transition between two statuses.";
            desc6.LowerMultiplicity = 0;
            desc6.UpperMultiplicity = 1;
            desc6.LifeCycleStatus = @"valid";
         }
         // Every read after the first returns this cached instance, property list included.
         return _typeDescriptor;
      }
   }
}
}
