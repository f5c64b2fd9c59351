/*
 * Builds once, then returns, the descriptor for a transmission mode condition that lists mode
 * declarations joined by OR. On the first read, TypeDescriptor records names and valid status and
 * two realized interface descriptors: itself and the autosar object descriptor. It then adds
 * ModeDeclarationRefs, a list typed by the mode declaration object reference descriptor. The
 * same-group rule in the description is kept as description text only.
 */
using System.Linq;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <design>
  /// The condition defined by this class evaluates to true if one of the referenced modeDeclarations (OR associated) is active. All referenced modeDeclarations shall be from the same ModeDeclarationGroup. The condition is used to define which TransmissionMode shall be activated using Com_SwitchIpduTxMode.
  /// </design>
  public class IModeDrivenTransmissionModeConditionHelper
  {
    /// <summary>
    /// Null until the first read of TypeDescriptor; after that it holds the shared descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigned before the self entry so that reading this class's TypeDescriptor there
          // returns this object.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IModeDrivenTransmissionModeCondition));
          _typeDescriptor.XsdName = "IModeDrivenTransmissionModeCondition";
          _typeDescriptor.QualifiedName = @"ModeDrivenTransmissionModeCondition";
          _typeDescriptor.Description = @"The condition defined by this class evaluates to true if one of the referenced modeDeclarations (OR associated) is active. All referenced modeDeclarations shall be from the same ModeDeclarationGroup. The condition is used to define which TransmissionMode shall be activated using Com_SwitchIpduTxMode.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDrivenTransmissionModeConditionHelper.TypeDescriptor);
          // Only two realized interfaces: unlike the mode declaration and mapping helpers, this
          // type lists no referrable or identifiable descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"ModeDeclarationRefs";
            propertyDescriptor.XsdName = @"MODE-DECLARATION-REFS";
            propertyDescriptor.QualifiedName = @"ModeDrivenTransmissionModeCondition.modeDeclaration";
            propertyDescriptor.Description = @"Reference to one modeDeclaration which is OR associated in the context of the ModeDrivenTransmissionModeCondition.";
            // Reading this helper builds the mode declaration reference descriptor, and through it
            // the mode declaration descriptor, if they are still null.
            propertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            // 0..int.MaxValue: the list may be empty or hold any number of references. By the
            // stored description, a list of two references means the condition holds when either
            // mode is active.
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            propertyDescriptor.LifeCycleStatus = @"valid";
          }
        }

        return _typeDescriptor;
      }
    }
  }
}
