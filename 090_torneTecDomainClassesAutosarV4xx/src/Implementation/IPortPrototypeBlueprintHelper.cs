/*
 * Builds the metadata descriptor for the IPortPrototypeBlueprint interface on first request,
 * caches it, and returns the same instance to every later caller. The getter creates the
 * descriptor and stores it in the static field at once. It then fills in names and description, a
 * list of realized interface descriptors read from other helpers' TypeDescriptor properties, and
 * four property descriptors: InitValues, InterfaceRef, ProvidedComSpecs and RequiredComSpecs. Each
 * property descriptor records its element name, its qualified model name, the helper descriptors
 * of the types it may hold, and a lower and upper multiplicity. Reading this property can build a
 * whole chain of related descriptors.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   
   
   
   
   
   
   
   
   
   /// <summary>
   /// Provides a TypeDescriptor for 'IPortPrototypeBlueprint' and its members. For internal use only.
   /// </summary>
   public class IPortPrototypeBlueprintHelper
   {
      /// <summary>
      /// Stays null until TypeDescriptor is first read and is assigned nowhere else in this class,
      /// so every read after the first gets the same object.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor; 
      /// <summary>
      /// Gets the TypeDescriptor for 'IPortPrototypeBlueprint' and its members.
      /// </summary>
      /// <value>The IPortPrototypeBlueprint's TypeDescriptor.</value>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         // Builds the descriptor only when the field is still null; every later call skips
         // straight to the return.
         get
         {
            // lazy initialize ...
            if (_typeDescriptor == null) 
            {
               // The new descriptor goes into the field before any member is set. The self lookup
               // below, and any helper that reads this TypeDescriptor while it is still being
               // built, therefore get this same partly filled instance instead of re-entering this
               // branch and building another.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPortPrototypeBlueprint));
               _typeDescriptor.XsdName = "IPortPrototypeBlueprint";
               _typeDescriptor.QualifiedName = "PortPrototypeBlueprint";
               _typeDescriptor.Description = @"This meta-class represents the ability to express a blueprint of a PortPrototype by referring to a particular PortInterface. This blueprint can then be used as a guidance to create particular PortPrototypes which are defined according to this blueprint. By this it is possible to standardize application interfaces without the need to also standardize software-components with PortPrototypes typed by the standardized PortInterfaces.";
               // Flags the descriptor as describing an interface rather than a concrete class.
               _typeDescriptor.IsInterface = true;
                  _typeDescriptor.LifeCycleStatus = "valid";


                  // RealizedInterfaceDescriptors
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                  // The line just above adds this descriptor to its own realized interface list.
                  // That getter call finds the field already set and returns it without recursing,
                  // so the list starts with the type itself and is followed by the helper
                  // descriptors here.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                  // Each entry reads another helper's TypeDescriptor, which builds that helper's
                  // descriptor the first time it is read.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                  // The last entry lives in the Foundation namespace rather than this V4xx one, so
                  // it is named with its full namespace.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                  #region PortPrototypeBlueprint.InitValues
                  // Property descriptors are added in the order InitValues, InterfaceRef,
                  // ProvidedComSpecs, RequiredComSpecs, and the following lines fill in the one
                  // just returned by AddNew.
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor initValuesPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  initValuesPropertyDescriptor.Name = "InitValues";
                  initValuesPropertyDescriptor.XsdName = "INIT-VALUES";
                  // The QualifiedName uses the singular model role initValue, while Name and
                  // XsdName use the plural list form.
                  initValuesPropertyDescriptor.QualifiedName = "PortPrototypeBlueprint.initValue";
                  initValuesPropertyDescriptor.Description = @"This specifies the init values for the dataElements in the particular PortPrototypeBlueprint.";
                  // The only allowed element type is the PortPrototypeBlueprintInitValue
                  // descriptor built by IPortPrototypeBlueprintInitValueHelper below.
                  initValuesPropertyDescriptor.TypeDescriptors.Add(IPortPrototypeBlueprintInitValueHelper.TypeDescriptor);
                  initValuesPropertyDescriptor.LowerMultiplicity = 0;
                  // A range of 0 to int.MaxValue lets the list be empty or hold any number of init
                  // values.
                  initValuesPropertyDescriptor.UpperMultiplicity = int.MaxValue;
                  initValuesPropertyDescriptor.LifeCycleStatus = "valid";
                  #endregion

                  #region PortPrototypeBlueprint.InterfaceRef
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor interfaceRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  interfaceRefPropertyDescriptor.Name = "InterfaceRef";
                  interfaceRefPropertyDescriptor.XsdName = "INTERFACE-REF";
                  interfaceRefPropertyDescriptor.QualifiedName = "PortPrototypeBlueprint.interface";
                  interfaceRefPropertyDescriptor.Description = @"This is the interface for which the blueprint is defined. It may be a blueprint itself or a standardized PortInterface";
                  // The property holds a port-interface reference object type, not the port
                  // interface type itself.
                  interfaceRefPropertyDescriptor.TypeDescriptors.Add(IPortInterfaceObjectRefHelper.TypeDescriptor);
                  // Lower and upper multiplicity both 1 make InterfaceRef required and
                  // single-valued, unlike the three list properties around it.
                  interfaceRefPropertyDescriptor.LowerMultiplicity = 1;
                  interfaceRefPropertyDescriptor.UpperMultiplicity = 1;
                  interfaceRefPropertyDescriptor.LifeCycleStatus = "valid";
                  #endregion

                  #region PortPrototypeBlueprint.ProvidedComSpecs
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor providedComSpecsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  providedComSpecsPropertyDescriptor.Name = "ProvidedComSpecs";
                  providedComSpecsPropertyDescriptor.XsdName = "PROVIDED-COM-SPECS";
                  providedComSpecsPropertyDescriptor.QualifiedName = "PortPrototypeBlueprint.providedComSpec";
                  providedComSpecsPropertyDescriptor.Description = @"Provided communication attributes per interface element (data element or operation).";
                  // These seven descriptors are the alternative element types a ProvidedComSpecs
                  // entry may take. They are the same seven types named in the
                  // IPortPrototypeBlueprint_ProvidedComSpec description further down.
                  providedComSpecsPropertyDescriptor.TypeDescriptors.Add(IFieldSenderComSpecHelper.TypeDescriptor);
                  providedComSpecsPropertyDescriptor.TypeDescriptors.Add(IModeSwitchSenderComSpecHelper.TypeDescriptor);
                  providedComSpecsPropertyDescriptor.TypeDescriptors.Add(INonqueuedSenderComSpecHelper.TypeDescriptor);
                  providedComSpecsPropertyDescriptor.TypeDescriptors.Add(INvProvideComSpecHelper.TypeDescriptor);
                  providedComSpecsPropertyDescriptor.TypeDescriptors.Add(IParameterProvideComSpecHelper.TypeDescriptor);
                  providedComSpecsPropertyDescriptor.TypeDescriptors.Add(IQueuedSenderComSpecHelper.TypeDescriptor);
                  providedComSpecsPropertyDescriptor.TypeDescriptors.Add(IServerComSpecHelper.TypeDescriptor);
                  // The range 0 to int.MaxValue makes the provided com specs an optional list with
                  // no fixed bound.
                  providedComSpecsPropertyDescriptor.LowerMultiplicity = 0;
                  providedComSpecsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
                  providedComSpecsPropertyDescriptor.LifeCycleStatus = "valid";
                  #endregion

                  #region PortPrototypeBlueprint.RequiredComSpecs
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor requiredComSpecsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  requiredComSpecsPropertyDescriptor.Name = "RequiredComSpecs";
                  requiredComSpecsPropertyDescriptor.XsdName = "REQUIRED-COM-SPECS";
                  requiredComSpecsPropertyDescriptor.QualifiedName = "PortPrototypeBlueprint.requiredComSpec";
                  requiredComSpecsPropertyDescriptor.Description = @"Required communication attributes, one for each interface element.";
                  // These eight alternatives match the types named in the
                  // IPortPrototypeBlueprint_RequiredComSpec description. Unlike the provided side,
                  // they include two persistency com specs.
                  requiredComSpecsPropertyDescriptor.TypeDescriptors.Add(IClientComSpecHelper.TypeDescriptor);
                  requiredComSpecsPropertyDescriptor.TypeDescriptors.Add(IModeSwitchReceiverComSpecHelper.TypeDescriptor);
                  requiredComSpecsPropertyDescriptor.TypeDescriptors.Add(INonqueuedReceiverComSpecHelper.TypeDescriptor);
                  requiredComSpecsPropertyDescriptor.TypeDescriptors.Add(INvRequireComSpecHelper.TypeDescriptor);
                  requiredComSpecsPropertyDescriptor.TypeDescriptors.Add(IParameterRequireComSpecHelper.TypeDescriptor);
                  requiredComSpecsPropertyDescriptor.TypeDescriptors.Add(IPersistencyDataRequiredComSpecHelper.TypeDescriptor);
                  requiredComSpecsPropertyDescriptor.TypeDescriptors.Add(IPersistencyFileRequiredComSpecHelper.TypeDescriptor);
                  requiredComSpecsPropertyDescriptor.TypeDescriptors.Add(IQueuedReceiverComSpecHelper.TypeDescriptor);
                  // Like ProvidedComSpecs, this list is optional and has no fixed upper bound.
                  requiredComSpecsPropertyDescriptor.LowerMultiplicity = 0;
                  requiredComSpecsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
                  requiredComSpecsPropertyDescriptor.LifeCycleStatus = "valid";
                  #endregion

            }
            // On the first call this returns the instance just filled in; after that it returns
            // the same cached object without rebuilding it.
            return _typeDescriptor;
         }
      }
   }
}
