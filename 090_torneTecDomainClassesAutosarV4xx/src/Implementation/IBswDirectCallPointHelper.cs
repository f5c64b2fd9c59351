/*
 * Builds, on first use, the single metadata descriptor for the IBswDirectCallPoint interface, then
 * caches it in a static field that every later read of TypeDescriptor returns. The descriptor
 * records the interface's XSD and qualified names, the interfaces it realizes and two optional
 * reference properties: the called entry and the exclusive-area nesting. Building it also reads
 * the TypeDescriptor of each helper it names, so those helpers build their own cached descriptors
 * the first time through as well.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Reflection.Emit;
  
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;
  
  public class IBswDirectCallPointHelper
  {
    /// <summary>
    /// Stays null until the first read of TypeDescriptor; from then on it holds the one shared
    /// descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before anything is configured, so the self-reference below, and
          // any chain of helpers that leads back to this getter, finds it non-null and gets this
          // partly built object instead of recursing.
          _typeDescriptor = new TypeDescriptor(typeof(IBswDirectCallPoint));
          _typeDescriptor.XsdName = "IBswDirectCallPoint";
          _typeDescriptor.QualifiedName = "BswDirectCallPoint";
          _typeDescriptor.Description = "Represents a concrete point in the code from where a BswModuleEntry is called directly, i.e. not via the BSW Scheduler. This information can be used to analyze call tree and resource locking scenarios. It is not needed to configure the BSW Scheduler.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Reading TypeDescriptor here returns _typeDescriptor itself, so the descriptor lists
          // itself first among its realized interfaces, ahead of the inherited ones.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleCallPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // AddNew yields a fresh property descriptor registered on this type; Name is the
          // property-style name, XsdName the upper-case hyphenated XML tag and QualifiedName the
          // Class.role form.
          IPropertyDescriptor calledEntryRefPropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          calledEntryRefPropertyDesc.Name = "CalledEntryRef";
          calledEntryRefPropertyDesc.XsdName = "CALLED-ENTRY-REF";
          calledEntryRefPropertyDesc.QualifiedName = "BswDirectCallPoint.calledEntry";
          calledEntryRefPropertyDesc.Description = "The BswModuleEntry called at this point.";
          calledEntryRefPropertyDesc.TypeDescriptors.Add(IBswModuleEntryObjectRefHelper.TypeDescriptor);
          // Lower 0 and upper 1 make the reference optional and single-valued, so a call point
          // names at most one called entry.
          calledEntryRefPropertyDesc.LowerMultiplicity = 0;
          calledEntryRefPropertyDesc.UpperMultiplicity = 1;
          calledEntryRefPropertyDesc.LifeCycleStatus = "valid";
          IPropertyDescriptor calledFromWithinExclusiveAreaRefPropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          calledFromWithinExclusiveAreaRefPropertyDesc.Name = "CalledFromWithinExclusiveAreaRef";
          calledFromWithinExclusiveAreaRefPropertyDesc.XsdName = "CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF";
          calledFromWithinExclusiveAreaRefPropertyDesc.QualifiedName = "BswDirectCallPoint.calledFromWithinExclusiveArea";
          calledFromWithinExclusiveAreaRefPropertyDesc.Description = "This indicates that the call point is located at the deepest level inside one or more ExclusiveAreas that are nested in the given order.";
          // The target is the nesting-order reference type rather than a single exclusive area, so
          // one reference can carry several nested areas.
          calledFromWithinExclusiveAreaRefPropertyDesc.TypeDescriptors.Add(IExclusiveAreaNestingOrderObjectRefHelper.TypeDescriptor);
          calledFromWithinExclusiveAreaRefPropertyDesc.LowerMultiplicity = 0;
          calledFromWithinExclusiveAreaRefPropertyDesc.UpperMultiplicity = 1;
          calledFromWithinExclusiveAreaRefPropertyDesc.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
