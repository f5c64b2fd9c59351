/*
 * Builds and caches the metadata descriptor for the IBuildActionManifestRefConditional interface
 * on first use. The descriptor holds its schema name, qualified name, description, realized
 * interfaces and one property. The TypeDescriptor getter fills the static field once and returns
 * that same instance on every later read.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IBuildActionManifestRefConditionalHelper
    {

/// <summary>
/// Holds the single cached descriptor. It stays null until the first read of TypeDescriptor.
/// </summary>
private static ITypeDescriptor _typeDescriptor;
public static ITypeDescriptor TypeDescriptor
{
   get
   {
      if (_typeDescriptor == null)
      {
            _typeDescriptor = new TypeDescriptor(typeof(IBuildActionManifestRefConditional));
         _typeDescriptor.XsdName = "IBuildActionManifestRefConditional";
         _typeDescriptor.QualifiedName = "BuildActionManifestRefConditional";
         _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
         _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = "valid";

            // The field is already assigned at this point, so reading this helper's own
            // TypeDescriptor returns the instance being built instead of recursing. As a result,
            // the descriptor lists itself among its realized interfaces.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IBuildActionManifestRefConditionalHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            {
               // The braces scope pd to this block, which lets each property block reuse the name.
               var pd = _typeDescriptor.PropertyDescriptors.AddNew();
               pd.Name = "BuildActionManifestRef";
            pd.XsdName = "BUILD-ACTION-MANIFEST-REF";
            pd.QualifiedName = "BuildActionManifest";
            pd.TypeDescriptors.Add(IBuildActionManifestObjectRefHelper.TypeDescriptor);
            pd.LowerMultiplicity = 1;
            pd.UpperMultiplicity = 1;
            // A lower and upper multiplicity of 1 make this reference mandatory and single-valued.
            // It is also flagged as contributing to the element's identity.
            pd.IsIdentityContributor = true;
            pd.LifeCycleStatus = "valid";
            }

         }

      return _typeDescriptor;
   } 
}
    }    }

#pragma warning restore 1591
