/*
 * Creates, on first use, the draft-status descriptor for an instance reference that locates a mode
 * declaration within a context mode declaration group prototype. TypeDescriptor fills in the
 * type's names and realized interfaces. It then adds two optional reference properties: first the
 * context prototype reference, typed by IModeDeclarationGroupPrototypeObjectRefHelper, then the
 * target mode declaration reference, typed by IModeDeclarationObjectRefHelper. Both of those
 * helpers are built on demand while this descriptor is put together.
 */
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <design>
  /// LifeCycleStatus = DRAFT!!!
  /// </design>
  public class IModeDeclarationInStateManagementStateNotificationInstanceRefHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigned before the self entry so that read returns this object rather than starting
          // the build again.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IModeDeclarationInStateManagementStateNotificationInstanceRef));
          _typeDescriptor.XsdName = "IModeDeclarationInStateManagementStateNotificationInstanceRef";
          _typeDescriptor.QualifiedName = @"ModeDeclarationInStateManagementStateNotificationInstanceRef";
          _typeDescriptor.Description = @"LifeCycleStatus = DRAFT!!!";
          _typeDescriptor.IsInterface = true;
          // The type and both of its properties carry status draft rather than valid, and their
          // descriptions repeat that text.
          _typeDescriptor.LifeCycleStatus = @"draft";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationInStateManagementStateNotificationInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          {
            // Each property sits in its own brace block, so the local name propertyDescriptor can
            // be declared again for the next property.
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"ContextModeDeclarationGroupPrototypeRef";
            propertyDescriptor.XsdName = @"CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF";
            propertyDescriptor.QualifiedName = @"ModeDeclarationInStateManagementStateNotificationInstanceRef.contextModeDeclarationGroupPrototype";
            propertyDescriptor.Description = @"LifeCycleStatus = DRAFT!!!";
            propertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
            // 0..1: the context reference may be absent; the target reference below uses the same
            // bounds.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = @"draft";
          }
          {
            // Second property, added after the context reference block has finished.
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"TargetModeDeclarationRef";
            propertyDescriptor.XsdName = @"TARGET-MODE-DECLARATION-REF";
            propertyDescriptor.QualifiedName = @"ModeDeclarationInStateManagementStateNotificationInstanceRef.targetModeDeclaration";
            propertyDescriptor.Description = @"LifeCycleStatus = DRAFT!!!";
            // Typed by the mode declaration reference descriptor, which in turn builds the mode
            // declaration descriptor if it is still null.
            propertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = @"draft";
          }
        }

        return _typeDescriptor;
      }
    }
  }
}
