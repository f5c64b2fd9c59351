/*
 * Builds the single TypeDescriptor for the IServiceInterfaceDeployment interface on first request:
 * its names, its description, the interfaces it realizes and four property descriptors. The new
 * descriptor is stored in the static field before any other helper is read. Any nested read made
 * while it is being filled, including this helper's read of itself, therefore gets back the same
 * instance instead of starting a second build. Each property lists the descriptors of the element
 * types it accepts, which ties this descriptor to the event, field, method and reference helpers.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Middleware transport layer specific configuration settings for the ServiceInterface and all contained ServiceInterface elements.
  /// </summary>
  public class IServiceInterfaceDeploymentHelper
  {
    /// <summary>
    /// Null until TypeDescriptor is first read; after that it holds the one instance that every
    /// later read returns.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// The one and only type descriptor for objects of type IServiceInterfaceDeployment.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only the first read builds. Once the field is set it is never replaced, so later reads
        // go straight to the return.
        if (_typeDescriptor == null)
        {
          // Create TypeDescriptor
          _typeDescriptor = new TypeDescriptor(typeof(IServiceInterfaceDeployment));

          // Initialize TypeDescriptor
          _typeDescriptor.XsdName = "IServiceInterfaceDeployment";
          _typeDescriptor.QualifiedName = "ServiceInterfaceDeployment";
          _typeDescriptor.Description = "Middleware transport layer specific configuration settings for the ServiceInterface and all contained ServiceInterface elements.";
          // The flag describes the IServiceInterfaceDeployment type handed to the constructor, not
          // this helper class, which is a plain class.
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";


          // Type descriptor's realized interface descriptors.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInterfaceDeploymentHelper.TypeDescriptor);
          // The self-entry just above returns at once with the instance under construction,
          // because the field was assigned first; without that order the getter would call itself
          // without end. The remaining entries come from the other helpers' getters, each built on
          // its first read.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          #region Implementation of IServiceInterfaceDeployment
          // Create PropertyDescriptor
          IPropertyDescriptor propertyDescriptor_0 = _typeDescriptor.PropertyDescriptors.AddNew();

          // Initialize PropertyDescriptor
          propertyDescriptor_0.Name = "EventDeployments";
          propertyDescriptor_0.XsdName = "EVENT-DEPLOYMENTS";
          propertyDescriptor_0.QualifiedName = "ServiceInterfaceDeployment.eventDeployment";
          propertyDescriptor_0.Description = "Middleware transport layer specific configuration settings for an Event that is defined in the ServiceInterface.";
          // The property accepts any of these three element descriptors. Reading one here may
          // build that descriptor first, and if it reads this helper back it receives the partly
          // filled instance.
          propertyDescriptor_0.TypeDescriptors.Add(IDdsEventDeploymentHelper.TypeDescriptor);
          propertyDescriptor_0.TypeDescriptors.Add(ISomeipEventDeploymentHelper.TypeDescriptor);
          propertyDescriptor_0.TypeDescriptors.Add(IUserDefinedEventDeploymentHelper.TypeDescriptor);
          // A range of 0 to int.MaxValue makes the list optional and in effect unbounded: both an
          // empty list and a list of any length are within range.
          propertyDescriptor_0.LowerMultiplicity = 0;
          propertyDescriptor_0.UpperMultiplicity = int.MaxValue;
          propertyDescriptor_0.IsSplitable = true;
          // The key names two paths for each element, shortName and variationPoint.shortLabel,
          // separated by a comma; the field and method properties repeat this pattern with their
          // own root name.
          propertyDescriptor_0.Splitkey = "eventDeployment.shortName, eventDeployment.variationPoint.shortLabel";
          propertyDescriptor_0.LatestBindingTime = "blueprintDerivationTime";
          propertyDescriptor_0.LifeCycleStatus = "valid";

          // Create PropertyDescriptor
          IPropertyDescriptor propertyDescriptor_1 = _typeDescriptor.PropertyDescriptors.AddNew();

          // Initialize PropertyDescriptor
          propertyDescriptor_1.Name = "FieldDeployments";
          propertyDescriptor_1.XsdName = "FIELD-DEPLOYMENTS";
          propertyDescriptor_1.QualifiedName = "ServiceInterfaceDeployment.fieldDeployment";
          propertyDescriptor_1.Description = "Middleware transport layer specific configuration settings for a Field that is defined in the ServiceInterface.";
          propertyDescriptor_1.TypeDescriptors.Add(IDdsFieldDeploymentHelper.TypeDescriptor);
          propertyDescriptor_1.TypeDescriptors.Add(ISomeipFieldDeploymentHelper.TypeDescriptor);
          propertyDescriptor_1.TypeDescriptors.Add(IUserDefinedFieldDeploymentHelper.TypeDescriptor);
          propertyDescriptor_1.LowerMultiplicity = 0;
          propertyDescriptor_1.UpperMultiplicity = int.MaxValue;
          propertyDescriptor_1.IsSplitable = true;
          propertyDescriptor_1.Splitkey = "fieldDeployment.shortName, fieldDeployment.variationPoint.shortLabel";
          propertyDescriptor_1.LatestBindingTime = "blueprintDerivationTime";
          propertyDescriptor_1.LifeCycleStatus = "valid";

          // Create PropertyDescriptor
          IPropertyDescriptor propertyDescriptor_2 = _typeDescriptor.PropertyDescriptors.AddNew();

          // Initialize PropertyDescriptor
          propertyDescriptor_2.Name = "MethodDeployments";
          propertyDescriptor_2.XsdName = "METHOD-DEPLOYMENTS";
          propertyDescriptor_2.QualifiedName = "ServiceInterfaceDeployment.methodDeployment";
          propertyDescriptor_2.Description = "Middleware transport layer specific configuration settings for a method that is defined in the ServiceInterface.";
          // Methods accept only two element types, where events and fields accept three; no DDS
          // descriptor is listed here.
          propertyDescriptor_2.TypeDescriptors.Add(ISomeipMethodDeploymentHelper.TypeDescriptor);
          propertyDescriptor_2.TypeDescriptors.Add(IUserDefinedMethodDeploymentHelper.TypeDescriptor);
          propertyDescriptor_2.LowerMultiplicity = 0;
          propertyDescriptor_2.UpperMultiplicity = int.MaxValue;
          propertyDescriptor_2.IsSplitable = true;
          propertyDescriptor_2.Splitkey = "methodDeployment.shortName, methodDeployment.variationPoint.shortLabel";
          propertyDescriptor_2.LatestBindingTime = "blueprintDerivationTime";
          propertyDescriptor_2.LifeCycleStatus = "valid";

          // Create PropertyDescriptor
          IPropertyDescriptor propertyDescriptor_3 = _typeDescriptor.PropertyDescriptors.AddNew();

          // Initialize PropertyDescriptor
          propertyDescriptor_3.Name = "ServiceInterfaceRef";
          propertyDescriptor_3.XsdName = "SERVICE-INTERFACE-REF";
          propertyDescriptor_3.QualifiedName = "ServiceInterfaceDeployment.serviceInterface";
          // This property holds a reference: its only accepted type is the object-reference
          // descriptor, not a ServiceInterface descriptor.
          propertyDescriptor_3.Description = "Reference to a ServiceInterface that is deployed to a middleware transport layer.";
          propertyDescriptor_3.TypeDescriptors.Add(IServiceInterfaceObjectRefHelper.TypeDescriptor);
          // A range of 0..1 means the reference is either absent or present once. Unlike the three
          // list properties, this one sets no split key and no binding time.
          propertyDescriptor_3.LowerMultiplicity = 0;
          propertyDescriptor_3.UpperMultiplicity = 1;
          propertyDescriptor_3.LifeCycleStatus = "valid";
          #endregion // Implementation of IServiceInterfaceDeployment

        }
        // A nested read made during the build also returns here, with the descriptor only partly
        // filled.
        return _typeDescriptor;
      }
    }

  }
}
