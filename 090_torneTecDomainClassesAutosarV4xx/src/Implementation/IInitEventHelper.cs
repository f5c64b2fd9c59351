/*
 * Builds, on first request, a single cached metadata descriptor for the IInitEvent interface and
 * hands the same instance to every later caller. The descriptor records the interface's XSD name,
 * its qualified model name, a description, a lifecycle status, and an ordered list of realized
 * interface descriptors. Each entry in that list is fetched from another helper's static
 * TypeDescriptor property, so reading this property can also trigger those helpers to build their
 * own descriptors. No property descriptors are added, so every member this interface carries comes
 * only through the realized interfaces.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using DomainClasses.Autosar.Foundation.Implementation;

  public class IInitEventHelper
  {
    /// <summary>
    /// Stays null until the getter first runs. After that it holds the one descriptor that every
    /// caller shares.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // This is a lazy check: only the first read builds the descriptor, and every later read
        // skips straight to the return.
        if (_typeDescriptor == null)
        {
          // The field must be assigned before any other helper or this property is read below.
          // Otherwise the self-reference two steps further down would re-enter this branch and
          // recurse without end.
          _typeDescriptor = new TypeDescriptor(typeof(IInitEvent));
          _typeDescriptor.XsdName = "IInitEvent";
          _typeDescriptor.QualifiedName = "InitEvent";
          _typeDescriptor.Description = "This RTEEvent is supposed to be used for initialization purposes, i.e. for starting and restarting a partition. It is not guaranteed that all RunnableEntities referenced by this InitEvent are executed before the regular RunnableEntities are executed for the first time. The execution order depends on the task mapping.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Reading TypeDescriptor here re-enters this getter, finds the field already set, and
          // returns the half-built object, so the descriptor lists itself as the first realized
          // interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // The remaining entries are added in a fixed order, from the nearest inherited interface
          // out to the most general ones.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }

  }
}
