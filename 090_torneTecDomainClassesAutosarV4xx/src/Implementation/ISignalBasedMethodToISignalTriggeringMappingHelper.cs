/*
 * Builds, on first read, one shared metadata object for the signal-based
 * method-to-signal-triggering mapping interface, then returns that same cached object on every
 * later read. The object holds the interface's XML and qualified names, its description, the
 * interfaces it realizes and three optional reference properties: the call triggering, the method
 * and the return triggering. The type and all three properties carry the lifecycle status
 * "removed".
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>A static helper class providing all property descriptors, type-related
  /// methods and more for the ISignalBasedMethodToISignalTriggeringMapping implementation classes.
  /// </summary>
  public class ISignalBasedMethodToISignalTriggeringMappingHelper
  {
    #region Type descriptor related members
    /// <summary>
    /// Cache for the descriptor. It is null until the getter first runs and is never reset here, so
    /// one instance serves every later read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before anything is added to it. This matters because a step
          // below reads this same property again: the field is already non-null by then, so that
          // read returns the half-built object instead of starting a new build and recursing
          // without end.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISignalBasedMethodToISignalTriggeringMapping));
          _typeDescriptor.XsdName = "ISignalBasedMethodToISignalTriggeringMapping";
          _typeDescriptor.QualifiedName = "SignalBasedMethodToISignalTriggeringMapping";
          _typeDescriptor.Description = @"This meta-class defines the mapping of a ServiceInterface method to a ISignalTriggering.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "removed";
          // This re-enters the getter, finds the field set and gets back the object under
          // construction. As a result the descriptor lists itself among its own realized
          // interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISignalBasedMethodToISignalTriggeringMappingHelper.TypeDescriptor);

          // abstractSignalBasedTotriggeringMapping is abstract
          // cookbookClass is abstract

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractSignalBasedToISignalTriggeringMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          #region Properties

          // One local is reused for every property. No separate add follows any block, so AddNew
          // hands back a descriptor that PropertyDescriptors already holds, and reassigning the
          // local keeps the earlier ones in the list.
          IPropertyDescriptor propertyDescriptor;

          // callSignalTriggering is a normal reference in an 1:0..1-aggregation
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // The XsdName spells the name's word parts in upper case joined by hyphens, so
          // "CallSignalTriggeringRef" becomes "CALL-SIGNAL-TRIGGERING-REF".
          propertyDescriptor.Name = "CallSignalTriggeringRef";
          propertyDescriptor.XsdName = "CALL-SIGNAL-TRIGGERING-REF";
          propertyDescriptor.QualifiedName = "SignalBasedMethodToISignalTriggeringMapping.callSignalTriggering";
          propertyDescriptor.Description = @"Reference to the ISignalTriggering that is used to transport the method call in a signal-based way over a communication channel. [LifeCycleStatus = REMOVED!!!]";
          // The value type is a reference to a signal triggering, not the triggering itself. The
          // return-triggering property below uses the same reference type.
          propertyDescriptor.TypeDescriptors.Add(IISignalTriggeringObjectRefHelper.TypeDescriptor);
          // With lower 0 and upper 1, the reference is optional and appears at most once. All
          // three properties here share this rule.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "removed";

          // method is a normal reference in an 1:0..1-aggregation
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "MethodRef";
          propertyDescriptor.XsdName = "METHOD-REF";
          propertyDescriptor.QualifiedName = "SignalBasedMethodToISignalTriggeringMapping.method";
          propertyDescriptor.Description = @"Reference to a method defined in the context of a ServiceInterface. [LifeCycleStatus = REMOVED!!!]";
          // Unlike the two triggering properties, this one is typed by a client-server operation
          // reference.
          propertyDescriptor.TypeDescriptors.Add(IClientServerOperationObjectRefHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "removed";

          // returnSignalTriggering is a normal reference in an 1:0..1-aggregation
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "ReturnSignalTriggeringRef";
          propertyDescriptor.XsdName = "RETURN-SIGNAL-TRIGGERING-REF";
          propertyDescriptor.QualifiedName = "SignalBasedMethodToISignalTriggeringMapping.returnSignalTriggering";
          propertyDescriptor.Description = @"Reference to the ISignalTriggering that is used to transport the method response in a signal-based way over a communication channel. [LifeCycleStatus = REMOVED!!!]";
          propertyDescriptor.TypeDescriptors.Add(IISignalTriggeringObjectRefHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          // Like the other two properties, this repeats the type-level "removed" status.
          propertyDescriptor.LifeCycleStatus = "removed";

          #endregion

        }
        return _typeDescriptor;
      }
    }
    #endregion
  }
}
