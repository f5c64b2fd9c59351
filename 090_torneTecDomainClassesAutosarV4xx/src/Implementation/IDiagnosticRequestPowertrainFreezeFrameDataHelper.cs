/*
 * Builds on first read, and then caches, the descriptor for
 * DiagnosticRequestPowertrainFreezeFrameData, the instance-level counterpart of the class
 * descriptor above. After the names, it lists twelve realized interface descriptors, with itself
 * first. It then adds two optional reference properties: one to a powertrain freeze frame and one
 * to the shared class. The second property is typed through
 * IDiagnosticRequestPowertrainFreezeFrameDataClassObjectRefHelper, whose Dest property in turn
 * uses IDiagnosticRequestPowertrainFreezeFrameDataClassHelper. A single first read here can
 * therefore build up to three descriptors in that chain.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for interface DiagnosticRequestPowertrainFreezeFrameData.
  /// </summary>
  public class IDiagnosticRequestPowertrainFreezeFrameDataHelper
  {
    /// <summary>
    /// Null until the first read of TypeDescriptor, then the cached instance descriptor.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the TypeDescriptor.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before any realized-interface or property type helper is read,
          // so any path back to this getter returns the partly built descriptor instead of
          // recursing.
          _typeDescriptor =
            new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
                                                                  typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestPowertrainFreezeFrameData));
          _typeDescriptor.XsdName = @"IDiagnosticRequestPowertrainFreezeFrameData";
          _typeDescriptor.QualifiedName = @"DiagnosticRequestPowertrainFreezeFrameData";
          _typeDescriptor.Description = @"This meta-class represents the ability to model an instance of the OBD mode 0x02 service.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          // Where the class descriptor realizes IDiagnosticServiceClass, this one realizes
          // IDiagnosticServiceInstance; every other entry matches the class descriptor in content
          // and order.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticServiceInstanceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
          // FreezeFrameRef is typed by the ObjectRef descriptor for a powertrain freeze frame, not
          // by the freeze frame descriptor itself, so the model holds a reference at this
          // position.
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor0.Name = @"FreezeFrameRef";
          propertyDescriptor0.XsdName = @"FREEZE-FRAME-REF";
          propertyDescriptor0.QualifiedName = @"DiagnosticRequestPowertrainFreezeFrameData.freezeFrame";
          propertyDescriptor0.Description = @"This represents the associated freeze-frame.";
          propertyDescriptor0.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticPowertrainFreezeFrameObjectRefHelper.TypeDescriptor);
          // Multiplicity 0..1: the freeze-frame reference may be absent, and at most one is
          // allowed.
          propertyDescriptor0.LowerMultiplicity = 0;
          propertyDescriptor0.UpperMultiplicity = 1;
          propertyDescriptor0.LifeCycleStatus = @"valid";
          // The second property is created only after the first is fully configured, using the
          // same AddNew pattern.
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor1.Name = @"RequestPowertrainFreezeFrameDataRef";
          propertyDescriptor1.XsdName = @"REQUEST-POWERTRAIN-FREEZE-FRAME-DATA-REF";
          propertyDescriptor1.QualifiedName = @"DiagnosticRequestPowertrainFreezeFrameData.requestPowertrainFreezeFrameData";
          propertyDescriptor1.Description = @"This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticRequestPowertrainFreezeFrameData in the given context.";
          // Typed by the class ObjectRef descriptor, whose own Dest property points at the class
          // descriptor. Reading it here runs that getter if it has not run yet.
          propertyDescriptor1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticRequestPowertrainFreezeFrameDataClassObjectRefHelper.TypeDescriptor);
          // Also 0..1, so an instance need not name its shared class.
          propertyDescriptor1.LowerMultiplicity = 0;
          propertyDescriptor1.UpperMultiplicity = 1;
          propertyDescriptor1.LifeCycleStatus = @"valid";
        }

        return _typeDescriptor;
      }
    }
  }
}
