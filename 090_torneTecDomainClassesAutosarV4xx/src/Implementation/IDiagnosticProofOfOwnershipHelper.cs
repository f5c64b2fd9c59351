/*
 * Describes the proof-of-ownership interface for XML serialization. It adds no properties of its
 * own and is the only descriptor here given a recommended package. On first access the getter
 * creates the descriptor and records its names and flags. It then lists thirteen realized
 * interfaces, starting with itself. Reading it for the first time also reads the TypeDescriptor of
 * each helper it lists, so their descriptors are built along the way.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation; // ITypeDescriptor, IPropertyDescriptor
  using torneTec.DomainClasses.Autosar.Foundation.Implementation; // generic implementations

  /// <summary>The <c>IDiagnosticProofOfOwnership</c> interface helper for xml serialization.</summary>
  public class IDiagnosticProofOfOwnershipHelper
  {                
    #region fields
    /// <summary>
    /// Cached descriptor; null until the first read of TypeDescriptor, then shared by every caller.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    #endregion // fields


    #region properties
    /// <summary>The <c>TypeDescriptor</c> property of the <c>IDiagnosticProofOfOwnership</c> interface helper.</summary>
    /// <value>The type descriptor of the associated type.</value>
    /// <returns>The actual type descriptor is retrieved.</returns>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigned to the field before the list is filled, which lets the self-reference below
          // return this instance instead of recursing.
          _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticProofOfOwnership));

          _typeDescriptor.XsdName = "IDiagnosticProofOfOwnership";
          _typeDescriptor.QualifiedName = "DiagnosticProofOfOwnership";
          _typeDescriptor.Description = "This meta-class represents the subfunction to provide proof of ownership.";
          _typeDescriptor.IsInterface = true;
          // RecommendedPackage is set only on this descriptor among those shown here; the other
          // helpers leave it untouched.
          _typeDescriptor.RecommendedPackage = "DiagnosticAuthentications";
          _typeDescriptor.LifeCycleStatus = "valid";

          // Self-reference: the descriptor being built becomes the first entry of its own
          // realized-interface list.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticProofOfOwnershipHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthenticationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Last of thirteen entries; with no property descriptors added, the type's serialized
          // shape comes only from what it realizes.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
    #endregion // properties

  } // IDiagnosticProofOfOwnershipHelper
} // torneTec.DomainClasses.Autosar.V4xx.Implementation
