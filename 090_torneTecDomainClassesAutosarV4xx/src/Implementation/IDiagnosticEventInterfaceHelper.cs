/*
 * Builds, on first request, one shared metadata descriptor for the IDiagnosticEventInterface type,
 * and hands back that same instance on every later read. The getter creates the descriptor and
 * sets its names, description, interface flag, recommended package and life-cycle status. It then
 * lists the descriptors of the interfaces the type realizes, starting with itself, and takes each
 * of the others from its own helper's getter. No property descriptors are declared, so the type's
 * metadata consists only of these settings and the realized-interface list.
 */
using System;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticEventInterfaceHelper
	{
    /// <summary>
    /// Cached descriptor: null until the first read of TypeDescriptor, then reused for every later
    /// read in the process.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor of IDiagnosticEventInterface.
		/// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before any list entries are added, so the self-reference below,
          // and any helper chain that leads back here, gets this instance instead of starting the
          // build again.
          _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticEventInterface));

          _typeDescriptor.XsdName = "IDiagnosticEventInterface";
          _typeDescriptor.QualifiedName = "DiagnosticEventInterface";
          _typeDescriptor.Description = "This meta-class represents the ability to implement a PortInterface to access the properties of diagnostic events on the adaptive platform.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
          _typeDescriptor.LifeCycleStatus = "valid";
          // Reads the property while the field is already set, so the first realized interface of
          // the descriptor is the descriptor itself.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPortInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        
        }
        // Every caller receives the same object, so a change made through one reference is seen by
        // all.
        return _typeDescriptor;
      }
    }
	}

}
