/*
 * Models a provided port as a node in a tree of model objects, with owned annotation collections,
 * single optional children, communication specifications and a read-only interface reference.
 * Collections and the interface reference are built on first read, so callers never see them as
 * null, and the single children get this object as their parent when they are assigned.
 * Reflection-style access (GetPropertyValue, SetPropertyValue, a static type descriptor), the
 * visitor walk, short-name lookup and child deletion each ask the base class first or cover the
 * inherited children, then go through this port's own properties. XML writing and reading both
 * follow one fixed element order after the base class's elements, and reading only matches
 * elements in that order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Adds the port-specific children to the identifiable base, and layers each tree operation over
   /// it: base members are handled first, then these properties in one fixed order that matches the
   /// XML layout.
   /// </summary>
   public class PPortPrototype : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPortPrototype, IAtpBlueprintable, IAtpFeature, IAtpPrototype, IHasVariationPoint, IAbstractProvidedPortPrototype, IPPortPrototype, ISwComponentType_Port
   {
       #region Constructors

       /// <summary>
       /// Creates a new instance.
       /// </summary>
       public PPortPrototype()
       {
       }

       /// <summary>
       /// Creates a new instance with the given parent.
       /// </summary>
       /// <param name="parent">Parent of the new instance.</param>
       public PPortPrototype(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
       {
       }

       /// <summary>
       /// Creates a new instance with the given short name.
       /// </summary>
       /// <param name="shortName">Short name of the new instance.</param>
       public PPortPrototype(string shortName) : base(shortName)
       {
       }
       #endregion
       #region Class Property IClientServerAnnotationCollection IPortPrototypeHelper.ClientServerAnnotations

       /// <summary>
       /// Starts out null and is filled by the getter below, so code inside the class should read
       /// the property rather than this field.
       /// </summary>
       private IClientServerAnnotationCollection _clientServerAnnotations;

       /// <summary>
       /// Contains the attribute information about the class property 'ClientServerAnnotations'.
       /// </summary>
       public IClientServerAnnotationCollection ClientServerAnnotations
       {
          // The first read creates an empty collection owned by this port; every later read
          // returns that same instance. Even a query such as Count therefore allocates the
          // collection.
          get
          {
             if (_clientServerAnnotations == null)
             {
                _clientServerAnnotations = new ClientServerAnnotationCollection(this);
             }
             return _clientServerAnnotations;
          }
       }
       #endregion
       #region Class Property IDelegatedPortAnnotation IPortPrototypeHelper.DelegatedPortAnnotation

       /// <summary>
       /// Optional single child; null means the port has no delegated annotation and nothing is
       /// written to XML for it.
       /// </summary>
       private IDelegatedPortAnnotation _delegatedPortAnnotation;

       /// <summary>
       /// Contains the attribute information about the class property 'DelegatedPortAnnotation'.
       /// </summary>
       public IDelegatedPortAnnotation DelegatedPortAnnotation
       {
          get
          {
             return _delegatedPortAnnotation;
          }
          // The new child is re-parented to this port. Assigning null only clears the field; the
          // child that was there before keeps its old ParentElement value.
          set
          {
             _delegatedPortAnnotation = value;
             if (value != null)
             {
                value.ParentElement = this;
             }
          }
       }
       #endregion
       #region Class Property IIoHwAbstractionServerAnnotationCollection IPortPrototypeHelper.IoHwAbstractionServerAnnotations

       /// <summary>
       /// Filled on demand by the getter, like the other collection fields in this class.
       /// </summary>
       private IIoHwAbstractionServerAnnotationCollection _ioHwAbstractionServerAnnotations;

       /// <summary>
       /// Contains the attribute information about the class property 'IoHwAbstractionServerAnnotations'.
       /// </summary>
       public IIoHwAbstractionServerAnnotationCollection IoHwAbstractionServerAnnotations
       {
          // Returns the same collection on every read; it is created empty and owned by this port
          // on first access.
          get
          {
             if (_ioHwAbstractionServerAnnotations == null)
             {
                _ioHwAbstractionServerAnnotations = new IoHwAbstractionServerAnnotationCollection(this);
             }
             return _ioHwAbstractionServerAnnotations;
          }
       }
       #endregion
       #region Class Property IModePortAnnotationCollection IPortPrototypeHelper.ModePortAnnotations

       /// <summary>
       /// Filled on demand by the getter and never reset to null afterwards by this class.
       /// </summary>
       private IModePortAnnotationCollection _modePortAnnotations;

       /// <summary>
       /// Contains the attribute information about the class property 'ModePortAnnotations'.
       /// </summary>
       public IModePortAnnotationCollection ModePortAnnotations
       {
          get
          {
             if (_modePortAnnotations == null)
             {
                _modePortAnnotations = new ModePortAnnotationCollection(this);
             }
             return _modePortAnnotations;
          }
       }
       #endregion
       #region Class Property INvDataPortAnnotationCollection IPortPrototypeHelper.NvDataPortAnnotations

       /// <summary>
       /// Filled on demand by the getter; DeleteChild(null) empties the collection through its own
       /// DeleteChild rather than dropping it.
       /// </summary>
       private INvDataPortAnnotationCollection _nvDataPortAnnotations;

       /// <summary>
       /// Contains the attribute information about the class property 'NvDataPortAnnotations'.
       /// </summary>
       public INvDataPortAnnotationCollection NvDataPortAnnotations
       {
          get
          {
             if (_nvDataPortAnnotations == null)
             {
                _nvDataPortAnnotations = new NvDataPortAnnotationCollection(this);
             }
             return _nvDataPortAnnotations;
          }
       }
       #endregion
       #region Class Property IParameterPortAnnotationCollection IPortPrototypeHelper.ParameterPortAnnotations

       /// <summary>
       /// Filled on demand by the getter below.
       /// </summary>
       private IParameterPortAnnotationCollection _parameterPortAnnotations;

       /// <summary>
       /// Contains the attribute information about the class property 'ParameterPortAnnotations'.
       /// </summary>
       public IParameterPortAnnotationCollection ParameterPortAnnotations
       {
          get
          {
             if (_parameterPortAnnotations == null)
             {
                _parameterPortAnnotations = new ParameterPortAnnotationCollection(this);
             }
             return _parameterPortAnnotations;
          }
       }
       #endregion
       #region Class Property IPortPrototype_PortPrototypeProps IPortPrototypeHelper.PortPrototypeProps

       /// <summary>
       /// Optional single child, set through the property so its parent link is kept.
       /// </summary>
       private IPortPrototype_PortPrototypeProps _portPrototypeProps;

       /// <summary>
       /// Contains the attribute information about the class property 'PortPrototypeProps'.
       /// </summary>
       public IPortPrototype_PortPrototypeProps PortPrototypeProps
       {
          get
          {
             return _portPrototypeProps;
          }
          // Sets this port as the new value's parent; null clears the property without touching
          // the previous child.
          set
          {
             _portPrototypeProps = value;
             if (value != null)
             {
                value.ParentElement = this;
             }
          }
       }
       #endregion
       #region Class Property IPortPrototype_SenderReceiverAnnotationsCollection IPortPrototypeHelper.SenderReceiverAnnotations

       /// <summary>
       /// Holds both receiver and sender annotations in one collection; XML writing and reading
       /// tell them apart by runtime type and element name.
       /// </summary>
       private IPortPrototype_SenderReceiverAnnotationsCollection _senderReceiverAnnotations;

       /// <summary>
       /// Contains the attribute information about the class property 'SenderReceiverAnnotations'.
       /// </summary>
       public IPortPrototype_SenderReceiverAnnotationsCollection SenderReceiverAnnotations
       {
          get
          {
             if (_senderReceiverAnnotations == null)
             {
                _senderReceiverAnnotations = new PortPrototype_SenderReceiverAnnotationsCollection(this);
             }
             return _senderReceiverAnnotations;
          }
       }
       #endregion
       #region Class Property ITriggerPortAnnotationCollection IPortPrototypeHelper.TriggerPortAnnotations

       /// <summary>
       /// Filled on demand by the getter below.
       /// </summary>
       private ITriggerPortAnnotationCollection _triggerPortAnnotations;

       /// <summary>
       /// Contains the attribute information about the class property 'TriggerPortAnnotations'.
       /// </summary>
       public ITriggerPortAnnotationCollection TriggerPortAnnotations
       {
          get
          {
             if (_triggerPortAnnotations == null)
             {
                _triggerPortAnnotations = new TriggerPortAnnotationCollection(this);
             }
             return _triggerPortAnnotations;
          }
       }
       #endregion
       #region Class Property IVariationPoint IHasVariationPointHelper.VariationPoint

       /// <summary>
       /// Optional single child; stays null unless assigned, created by CreateVariationPoint, or
       /// read from XML.
       /// </summary>
       private IVariationPoint _variationPoint;

       /// <summary>
       /// Contains the attribute information about the class property 'VariationPoint'.
       /// </summary>
       public IVariationPoint VariationPoint
       {
          get
          {
             return _variationPoint;
          }
          // Same rule as the other single children: non-null values are re-parented to this port,
          // null just clears.
          set
          {
             _variationPoint = value;
             if (value != null)
             {
                value.ParentElement = this;
             }
          }
       }
       #endregion
       #region Class Property IAbstractProvidedPortPrototype_ProvidedComSpecsCollection IAbstractProvidedPortPrototypeHelper.ProvidedComSpecs

       /// <summary>
       /// Mixed-type collection of provided communication specs, distinguished by interface type
       /// when written and by element name when read.
       /// </summary>
       private IAbstractProvidedPortPrototype_ProvidedComSpecsCollection _providedComSpecs;

       /// <summary>
       /// Contains the attribute information about the class property 'ProvidedComSpecs'.
       /// </summary>
       public IAbstractProvidedPortPrototype_ProvidedComSpecsCollection ProvidedComSpecs
       {
          // Created empty on first read, so the visitor, indexer and XML writer can query Count
          // without a null check.
          get
          {
             if (_providedComSpecs == null)
             {
                _providedComSpecs = new AbstractProvidedPortPrototype_ProvidedComSpecsCollection(this);
             }
             return _providedComSpecs;
          }
       }
       #endregion
       #region Class Property IPortInterfaceObjectRef IPPortPrototypeHelper.ProvidedInterfaceTref

       /// <summary>
       /// The reference object is owned by this port and cannot be replaced from outside:
       /// SetPropertyValue rejects it, and reading XML fills the existing instance.
       /// </summary>
       private IPortInterfaceObjectRef _providedInterfaceTref;

       /// <summary>
       /// Contains the attribute information about the class property 'ProvidedInterfaceTref'.
       /// </summary>
       public IPortInterfaceObjectRef ProvidedInterfaceTref
       {
          // Created on first read, so this getter never returns null; whether a target is set is
          // decided by its TargetPath.
          get
          {
             if (_providedInterfaceTref == null)
             {
                _providedInterfaceTref = new PortInterfaceObjectRef(this);
             }
             return _providedInterfaceTref;
          }
       }

       #endregion
       #region Method AcceptVisitor

       /// <summary>
       /// Extended visitor.
       /// </summary>
       public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
       {
          // A deleted port is skipped as a whole: neither this object nor any of its children
          // reach the visitor.
          if (IsDeleted)
          {
             return;
          }

          // The visitor sees this port before its children (pre-order), and each child is labelled
          // with its property name as the role.
          visitor.Visit(this, role);
          // The level is raised before the children are visited, so they are compared against
          // MaxLevel at the deeper level. Example: with CurrentLevel 0 and MaxLevel 0 this port is
          // visited, the level becomes 1, every condition below fails and no child is visited.
          visitor.CurrentLevel++;

          // Visit all children aggregated as composition.
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0)) { ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments"); }
          // The level is checked again for each child, because it is only unchanged here if each
          // child's AcceptVisitor restores it before returning.
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null)) { LongName.AcceptVisitor(visitor, "LongName"); }
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null)) { Desc.AcceptVisitor(visitor, "Desc"); }
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null)) { AdminData.AcceptVisitor(visitor, "AdminData"); }
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null)) { Introduction.AcceptVisitor(visitor, "Introduction"); }
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0)) { Annotations.AcceptVisitor(visitor, "Annotations"); }
          // Collections are visited only when they hold items; single children only when not null.
          // Reading each collection's Count also creates it on first access.
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ClientServerAnnotations.Count > 0)) { ClientServerAnnotations.AcceptVisitor(visitor, "ClientServerAnnotations"); }
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && (DelegatedPortAnnotation != null)) { DelegatedPortAnnotation.AcceptVisitor(visitor, "DelegatedPortAnnotation"); }
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && (IoHwAbstractionServerAnnotations.Count > 0)) { IoHwAbstractionServerAnnotations.AcceptVisitor(visitor, "IoHwAbstractionServerAnnotations"); }
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ModePortAnnotations.Count > 0)) { ModePortAnnotations.AcceptVisitor(visitor, "ModePortAnnotations"); }
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && (NvDataPortAnnotations.Count > 0)) { NvDataPortAnnotations.AcceptVisitor(visitor, "NvDataPortAnnotations"); }
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ParameterPortAnnotations.Count > 0)) { ParameterPortAnnotations.AcceptVisitor(visitor, "ParameterPortAnnotations"); }
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && (PortPrototypeProps != null)) { PortPrototypeProps.AcceptVisitor(visitor, "PortPrototypeProps"); }
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && (SenderReceiverAnnotations.Count > 0)) { SenderReceiverAnnotations.AcceptVisitor(visitor, "SenderReceiverAnnotations"); }
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && (TriggerPortAnnotations.Count > 0)) { TriggerPortAnnotations.AcceptVisitor(visitor, "TriggerPortAnnotations"); }
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null)) { VariationPoint.AcceptVisitor(visitor, "VariationPoint"); }
          // The provided communication specs are passed as a single collection; how it visits its
          // mixed-type items is up to that collection.
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ProvidedComSpecs.Count > 0)) { ProvidedComSpecs.AcceptVisitor(visitor, "ProvidedComSpecs"); }
          // The getter never returns null, so the interface reference is offered to the visitor
          // even when it has no target.
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ProvidedInterfaceTref != null)) { ProvidedInterfaceTref.AcceptVisitor(visitor, "ProvidedInterfaceTref"); }

          // Restores the level raised above, so sibling nodes visited after this port are compared
          // at the same depth as this one.
          visitor.CurrentLevel--;
       }
       #endregion
       #region Class Indexer this[string shortName]

       /// <summary>
       /// Extended shortName indexer.
       /// Looks up all members including redundant and referenced members.
       /// </summary>
       public override IAutosarReferrableObject this[string shortName]
       {
          get
          {
             // Searches the children in a fixed order and returns the first non-null hit, so a
             // short name found in Desc hides the same name in any later child. Null comes back
             // only when every searched child returns null.
             IAutosarReferrableObject result;
             // Single children are searched only when present; the collections below are searched
             // unconditionally, which creates them if they did not exist yet.
             if (Desc != null)
             {
                result = Desc[shortName];
                if (result != null)
                {
                   return result;
                }
             }
             if (AdminData != null)
             {
                result = AdminData[shortName];
                if (result != null)
                {
                   return result;
                }
             }
             if (Introduction != null)
             {
                result = Introduction[shortName];
                if (result != null)
                {
                   return result;
                }
             }

             // From here each collection's indexer is asked in turn; the result depends on that
             // collection returning null for a short name it does not hold.
             result = Annotations[shortName];
             if (result != null)
             {
                return result;
             }

             // Checked after the base children and before DelegatedPortAnnotation, in the same
             // sequence the properties appear in the XML.
             result = ClientServerAnnotations[shortName];
             if (result != null)
             {
                return result;
             }

             // Like Desc, the single child is only asked when it exists, because its indexer
             // cannot be called through a null reference.
             if (DelegatedPortAnnotation != null)
             {
                result = DelegatedPortAnnotation[shortName];
                if (result != null)
                {
                   return result;
                }
             }

             result = IoHwAbstractionServerAnnotations[shortName];
             if (result != null)
             {
                return result;
             }

             result = ModePortAnnotations[shortName];
             if (result != null)
             {
                return result;
             }

             result = NvDataPortAnnotations[shortName];
             if (result != null)
             {
                return result;
             }

             result = ParameterPortAnnotations[shortName];
             if (result != null)
             {
                return result;
             }

             result = SenderReceiverAnnotations[shortName];
             if (result != null)
             {
                return result;
             }

             result = TriggerPortAnnotations[shortName];
             if (result != null)
             {
                return result;
             }

             // The variation point is searched after all annotation collections and before the
             // communication specs.
             if (VariationPoint != null)
             {
                result = VariationPoint[shortName];
                if (result != null)
                {
                   return result;
                }
             }

             // Last place searched; PortPrototypeProps and ProvidedInterfaceTref are not part of
             // this lookup.
             result = ProvidedComSpecs[shortName];
             if (result != null)
             {
                return result;
             }

             // No searched child knew the short name.
             return null;
          }
       }
       #endregion
       #region Method CreateDelegatedPortAnnotation

       /// <summary>
       /// Create class DelegatedPortAnnotation.
       /// </summary>
       public IDelegatedPortAnnotation CreateDelegatedPortAnnotation()
       {
            // Replaces any existing annotation with a fresh factory instance; assigning through
            // the property makes this port its parent before it is returned.
            DelegatedPortAnnotation = V4xxMain.Factory.CreateDelegatedPortAnnotation();
            return DelegatedPortAnnotation;
       }
       #endregion
       #region Method CreatePortPrototypeProps

       /// <summary>
       /// Create class PortPrototypeProps.
       /// </summary>
       public IPortPrototype_PortPrototypeProps CreatePortPrototypeProps()
       {
            // Creates a new props object through the factory and stores it through the property
            // setter, discarding any previous value.
            PortPrototypeProps = V4xxMain.Factory.CreatePortPrototype_PortPrototypeProps();
            return PortPrototypeProps;
       }
       #endregion
       #region Method CreateVariationPoint

       /// <summary>
       /// Create class VariationPoint.
       /// </summary>
       public IVariationPoint CreateVariationPoint()
       {
            // Creates a new variation point, makes this port its parent through the setter, and
            // returns the stored instance.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
       }
       #endregion

       #region Class Property ITypeDescriptor GetTypeDescriptor

       /// <summary>
       /// Shared by all instances and built once, on the first read of TypeDescriptor.
       /// </summary>
       private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

       /// <summary>
       /// Contains the type descriptor of this class.
       /// </summary>
       public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
       {
          get
          {
             // The descriptor is built in full before it is returned the first time; later reads
             // return the cached object unchanged.
             if (_typeDescriptor == null)
             {
                // Create own type desciptor.
                _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(PPortPrototype));
                // The XSD name matches the element name of this type in the schema; the qualified
                // name is the class name.
                _typeDescriptor.XsdName = "P-PORT-PROTOTYPE";
                _typeDescriptor.QualifiedName = "PPortPrototype";
                _typeDescriptor.Description = "Component port providing a certain port interface.";
                // Links to the base class descriptor, so inherited properties are described there
                // rather than copied here.
                _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                _typeDescriptor.LifeCycleStatus = "valid";
                // Records every interface descriptor this class realizes, from the most specific
                // to the most general.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IPPortPrototypeHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractProvidedPortPrototypeHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortPrototypeHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                // Property descriptors are looked up by name in the interface helper that declares
                // them and added in the same order the properties are written to XML.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                // Add "ClientServerAnnotations" to own type descriptor.
                _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["ClientServerAnnotations"]);
                // Add "DelegatedPortAnnotation" to own type descriptor.
                _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["DelegatedPortAnnotation"]);
                // Add "IoHwAbstractionServerAnnotations" to own type descriptor.
                _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["IoHwAbstractionServerAnnotations"]);
                // Add "ModePortAnnotations" to own type descriptor.
                _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["ModePortAnnotations"]);
                // Add "NvDataPortAnnotations" to own type descriptor.
                _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["NvDataPortAnnotations"]);
                // Add "ParameterPortAnnotations" to own type descriptor.
                _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["ParameterPortAnnotations"]);
                // Add "PortPrototypeProps" to own type descriptor.
                _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeProps"]);
                // Add "SenderReceiverAnnotations" to own type descriptor.
                _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["SenderReceiverAnnotations"]);
                // Add "TriggerPortAnnotations" to own type descriptor.
                _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["TriggerPortAnnotations"]);
                // Add "VariationPoint" to own type descriptor.
                _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                // Add "ProvidedComSpecs" to own type descriptor.
                _typeDescriptor.PropertyDescriptors.Add(IAbstractProvidedPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["ProvidedComSpecs"]);
                // Add "ProvidedInterfaceTref" to own type descriptor.
                _typeDescriptor.PropertyDescriptors.Add(IPPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["ProvidedInterfaceTref"]);
             }
             // Reached on every call; only the first call goes through the building block above.
             return _typeDescriptor;
          }
       }

       /// <summary>
       /// Gets the type descriptor of the current object.
       /// </summary>
       public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
       {
          // Every instance returns the one shared static descriptor.
          return TypeDescriptor;
       }
       #endregion
       #region Method GetPropertyValue

       /// <summary>
       /// Returns the property value for the given property name.
       /// If no property with the given name exists, 'found' returns 'False'.
       /// </summary>
       /// <param name="propertyName">Name of the property to get the value for.</param>
       /// <param name="found">Indicates whether a property with the given name has been found.</param>
       /// <returns>Property value with the given name.</returns>
       public override object GetPropertyValue(string propertyName, ref bool found)
       {
          // Base properties are resolved first, so a name the base class recognises never reaches
          // the checks below.
          object value = base.GetPropertyValue(propertyName, ref found);
          if (found)
          {
              return value;
          }
          // Names are compared exactly and case-sensitively. Collection properties return the live
          // collection, so changing the result changes this port.
          if (propertyName == "ClientServerAnnotations")
          {
              found = true;
              return ClientServerAnnotations;
          }
          if (propertyName == "DelegatedPortAnnotation")
          {
              found = true;
              return DelegatedPortAnnotation;
          }
          if (propertyName == "IoHwAbstractionServerAnnotations")
          {
              found = true;
              return IoHwAbstractionServerAnnotations;
          }
          if (propertyName == "ModePortAnnotations")
          {
              found = true;
              return ModePortAnnotations;
          }
          if (propertyName == "NvDataPortAnnotations")
          {
              found = true;
              return NvDataPortAnnotations;
          }
          if (propertyName == "ParameterPortAnnotations")
          {
              found = true;
              return ParameterPortAnnotations;
          }
          if (propertyName == "PortPrototypeProps")
          {
              found = true;
              // May return null; found is still true, because the property exists even when it has
              // no value.
              return PortPrototypeProps;
          }
          if (propertyName == "SenderReceiverAnnotations")
          {
              found = true;
              return SenderReceiverAnnotations;
          }
          if (propertyName == "TriggerPortAnnotations")
          {
              found = true;
              return TriggerPortAnnotations;
          }
          if (propertyName == "VariationPoint")
          {
              found = true;
              return VariationPoint;
          }
          if (propertyName == "ProvidedComSpecs")
          {
              found = true;
              return ProvidedComSpecs;
          }
          if (propertyName == "ProvidedInterfaceTref")
          {
              found = true;
              return ProvidedInterfaceTref;
          }
          // Neither the base class nor this class knows the name.
          found = false;
          return null;
       }
       #endregion
       #region Method SetPropertyValue

       /// <summary>
       /// Sets the property value for the given property name.
       /// Returns 'true' if the property value has been successfully set, 'false' otherwise.
       /// </summary>
       /// <param name="propertyName">Name of the property to be changed.</param>
       /// <param name="value">New value of the given property.</param>
       public override bool SetPropertyValue(string propertyName, object value)
       {
          // The base class gets the first chance; only names it rejects fall through to this
          // port's properties.
          if (base.SetPropertyValue(propertyName, value))
          {
              return true;
          }
          // Collection properties are replaced as a whole: the collection is emptied and then
          // refilled in the order the enumerable yields items.
          if (propertyName == "ClientServerAnnotations")
          {
              // Clear runs before the value is checked. If value is null or not an enumerable of
              // this item type, the cast yields null and the foreach throws
              // NullReferenceException, leaving the collection empty.
              ClientServerAnnotations.Clear();
              // Each item is added to the existing collection rather than replacing it, so
              // ownership stays with the collection created by the getter.
              foreach (IClientServerAnnotation item in (value as IEnumerable<IClientServerAnnotation>))
              {
                 ClientServerAnnotations.Add(item);
              }
              return true;
          }
          if (propertyName == "DelegatedPortAnnotation")
          {
              // A value of the wrong type casts to null and clears the annotation, yet still
              // reports success.
              DelegatedPortAnnotation = value as IDelegatedPortAnnotation;
              return true;
          }
          if (propertyName == "IoHwAbstractionServerAnnotations")
          {
              IoHwAbstractionServerAnnotations.Clear();
              foreach (IIoHwAbstractionServerAnnotation item in (value as IEnumerable<IIoHwAbstractionServerAnnotation>))
              {
                 IoHwAbstractionServerAnnotations.Add(item);
              }
              return true;
          }
          if (propertyName == "ModePortAnnotations")
          {
              ModePortAnnotations.Clear();
              foreach (IModePortAnnotation item in (value as IEnumerable<IModePortAnnotation>))
              {
                 ModePortAnnotations.Add(item);
              }
              return true;
          }
          if (propertyName == "NvDataPortAnnotations")
          {
              NvDataPortAnnotations.Clear();
              foreach (INvDataPortAnnotation item in (value as IEnumerable<INvDataPortAnnotation>))
              {
                 NvDataPortAnnotations.Add(item);
              }
              return true;
          }
          if (propertyName == "ParameterPortAnnotations")
          {
              ParameterPortAnnotations.Clear();
              foreach (IParameterPortAnnotation item in (value as IEnumerable<IParameterPortAnnotation>))
              {
                 ParameterPortAnnotations.Add(item);
              }
              return true;
          }
          if (propertyName == "PortPrototypeProps")
          {
              // Goes through the property setter, so a non-null value is re-parented to this port.
              PortPrototypeProps = value as IPortPrototype_PortPrototypeProps;
              return true;
          }
          if (propertyName == "SenderReceiverAnnotations")
          {
              SenderReceiverAnnotations.Clear();
              foreach (IPortPrototype_SenderReceiverAnnotation item in (value as IEnumerable<IPortPrototype_SenderReceiverAnnotation>))
              {
                 SenderReceiverAnnotations.Add(item);
              }
              return true;
          }
          if (propertyName == "TriggerPortAnnotations")
          {
              TriggerPortAnnotations.Clear();
              foreach (ITriggerPortAnnotation item in (value as IEnumerable<ITriggerPortAnnotation>))
              {
                 TriggerPortAnnotations.Add(item);
              }
              return true;
          }
          if (propertyName == "VariationPoint")
          {
              // As with the other single children, a value of another type becomes null here and
              // true is still returned.
              VariationPoint = value as IVariationPoint;
              return true;
          }
          if (propertyName == "ProvidedComSpecs")
          {
              // The mixed-type collection is rebuilt from one enumerable of the shared base
              // interface, keeping each item's concrete type.
              ProvidedComSpecs.Clear();
              foreach (IAbstractProvidedPortPrototype_ProvidedComSpec item in (value as IEnumerable<IAbstractProvidedPortPrototype_ProvidedComSpec>))
              {
                 ProvidedComSpecs.Add(item);
              }
              return true;
          }
          if (propertyName == "ProvidedInterfaceTref")
          {
             // The reference can only be changed through the object returned by the getter, never
             // replaced.
             throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'PPortPrototype.ProvidedInterfaceTref' is readonly.");
          }
          // Unknown names are reported as not set instead of throwing.
          return false;
       }

       #endregion
       #region Method DeleteChild

       /// <summary>
       /// Delete a the given Child.
       /// </summary>
       /// <param name="objectToBeDeleted">Child to be deleted.</param>
       public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
       {
          // The child's own subtree is emptied first by passing null to its DeleteChild, then the
          // child is flagged; both happen before this method looks for it among its own children.
          if (objectToBeDeleted != null)
          {
              objectToBeDeleted.DeleteChild(null);
              objectToBeDeleted.IsDeleted = true;
          }

          // A null argument deletes every child: each branch below runs for it, and only the last one returns.
          if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
          {
             ShortNameFragments.DeleteChild(objectToBeDeleted);
             if (objectToBeDeleted != null) return;
          }
          // Single children are matched by reference equality and removed by setting the property
          // to null.
          if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
          {
             LongName = null;
             if (objectToBeDeleted != null) return;
          }
          if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
          {
             Desc = null;
             if (objectToBeDeleted != null) return;
          }
          if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
          {
             AdminData = null;
             if (objectToBeDeleted != null) return;
          }
          if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
          {
             Introduction = null;
             if (objectToBeDeleted != null) return;
          }
          // Collection members are matched with Contains on the cast child; for a child of another
          // type the cast passes null to Contains.
          if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
          {
             Annotations.DeleteChild(objectToBeDeleted);
             if (objectToBeDeleted != null) return;
          }
          // When found, the collection removes the child through its own DeleteChild and the
          // method stops at the first matching property.
          if ((objectToBeDeleted == null) || (ClientServerAnnotations.Contains(objectToBeDeleted as IClientServerAnnotation)))
          {
             ClientServerAnnotations.DeleteChild(objectToBeDeleted);
             if (objectToBeDeleted != null) return;
          }
          if ((objectToBeDeleted == null) || (DelegatedPortAnnotation == objectToBeDeleted))
          {
             DelegatedPortAnnotation = null;
             if (objectToBeDeleted != null) return;
          }
          if ((objectToBeDeleted == null) || (IoHwAbstractionServerAnnotations.Contains(objectToBeDeleted as IIoHwAbstractionServerAnnotation)))
          {
             IoHwAbstractionServerAnnotations.DeleteChild(objectToBeDeleted);
             if (objectToBeDeleted != null) return;
          }
          if ((objectToBeDeleted == null) || (ModePortAnnotations.Contains(objectToBeDeleted as IModePortAnnotation)))
          {
             ModePortAnnotations.DeleteChild(objectToBeDeleted);
             if (objectToBeDeleted != null) return;
          }
          if ((objectToBeDeleted == null) || (NvDataPortAnnotations.Contains(objectToBeDeleted as INvDataPortAnnotation)))
          {
             NvDataPortAnnotations.DeleteChild(objectToBeDeleted);
             if (objectToBeDeleted != null) return;
          }
          if ((objectToBeDeleted == null) || (ParameterPortAnnotations.Contains(objectToBeDeleted as IParameterPortAnnotation)))
          {
             ParameterPortAnnotations.DeleteChild(objectToBeDeleted);
             if (objectToBeDeleted != null) return;
          }
          if ((objectToBeDeleted == null) || (PortPrototypeProps == objectToBeDeleted))
          {
             PortPrototypeProps = null;
             if (objectToBeDeleted != null) return;
          }
          if ((objectToBeDeleted == null) || (SenderReceiverAnnotations.Contains(objectToBeDeleted as IPortPrototype_SenderReceiverAnnotation)))
          {
             SenderReceiverAnnotations.DeleteChild(objectToBeDeleted);
             if (objectToBeDeleted != null) return;
          }
          if ((objectToBeDeleted == null) || (TriggerPortAnnotations.Contains(objectToBeDeleted as ITriggerPortAnnotation)))
          {
             TriggerPortAnnotations.DeleteChild(objectToBeDeleted);
             if (objectToBeDeleted != null) return;
          }
          if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
          {
             VariationPoint = null;
             if (objectToBeDeleted != null) return;
          }
          // The last branch returns in both cases, so a null argument never reaches the exception
          // below.
          if ((objectToBeDeleted == null) || (ProvidedComSpecs.Contains(objectToBeDeleted as IAbstractProvidedPortPrototype_ProvidedComSpec)))
          {
             ProvidedComSpecs.DeleteChild(objectToBeDeleted);
             // Ends both the single-child removal and the full clear started by a null argument.
             return;
          }
          // Thrown when the given child matched no property. The interface reference is not one of
          // the properties checked above.
          throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
       }
       #endregion
       #region Method WriteElementsAsXml

       /// <summary>
       /// Overloaded method.
       /// </summary>
       /// <param name="xmlWriter">Xml writer used for writing the object to Xml.</param>
       public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
       {
          // The base class writes its elements first; the elements below follow in a fixed order
          // that ReadElementsFromXml expects.
          base.WriteElementsAsXml(xmlWriter);
          // Empty collections are left out completely; when present, a plural wrapper element
          // holds one singular element per item.
          if (ClientServerAnnotations.Count > 0)
          {
             xmlWriter.WriteStartElement("CLIENT-SERVER-ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
             // The foreach casts each item to the concrete class, so an item of another class
             // implementing the interface throws InvalidCastException.
             foreach (ClientServerAnnotation item in ClientServerAnnotations)
             {
                xmlWriter.WriteStartElement("CLIENT-SERVER-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
             }
             xmlWriter.WriteEndElement();
          }

          // Single children are written only when not null, each inside its own named element.
          if (DelegatedPortAnnotation != null)
          {
             xmlWriter.WriteStartElement("DELEGATED-PORT-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
             DelegatedPortAnnotation.WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
          }

          if (IoHwAbstractionServerAnnotations.Count > 0)
          {
             xmlWriter.WriteStartElement("IO-HW-ABSTRACTION-SERVER-ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
             foreach (IoHwAbstractionServerAnnotation item in IoHwAbstractionServerAnnotations)
             {
                xmlWriter.WriteStartElement("IO-HW-ABSTRACTION-SERVER-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
             }
             xmlWriter.WriteEndElement();
          }

          if (ModePortAnnotations.Count > 0)
          {
             xmlWriter.WriteStartElement("MODE-PORT-ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
             foreach (ModePortAnnotation item in ModePortAnnotations)
             {
                xmlWriter.WriteStartElement("MODE-PORT-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
             }
             xmlWriter.WriteEndElement();
          }

          if (NvDataPortAnnotations.Count > 0)
          {
             xmlWriter.WriteStartElement("NV-DATA-PORT-ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
             foreach (NvDataPortAnnotation item in NvDataPortAnnotations)
             {
                xmlWriter.WriteStartElement("NV-DATA-PORT-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
             }
             xmlWriter.WriteEndElement();
          }

          if (ParameterPortAnnotations.Count > 0)
          {
             xmlWriter.WriteStartElement("PARAMETER-PORT-ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
             foreach (ParameterPortAnnotation item in ParameterPortAnnotations)
             {
                xmlWriter.WriteStartElement("PARAMETER-PORT-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
             }
             xmlWriter.WriteEndElement();
          }

          // The props element comes after the parameter port annotations and before the
          // sender-receiver annotations, matching the read order.
          if (PortPrototypeProps != null)
          {
             xmlWriter.WriteStartElement("PORT-PROTOTYPE-PROPS", XmlFormatHelpers.ArNamespaceUrl);
             PortPrototypeProps.WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
          }

          // Receiver and sender annotations share one wrapper; each item's element name follows
          // its runtime interface, and the collection order is kept.
          if (SenderReceiverAnnotations.Count > 0)
          {
             xmlWriter.WriteStartElement("SENDER-RECEIVER-ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
             // Enumerated by hand because a run of one type has to be followed by a run of the
             // other without skipping an item.
             IEnumerator<IPortPrototype_SenderReceiverAnnotation> enumerator = SenderReceiverAnnotations.GetEnumerator();
             // Positions on the first item; Count above ensured there is one.
             bool moved = enumerator.MoveNext();
             // Each pass writes one run of receivers followed by one run of senders. It repeats
             // only if an inner loop advanced the enumerator to a remaining item.
             while (moved)
             {
                // Reset so that a pass which writes nothing ends the loop. An item of neither type
                // stops both inner loops, so the loop ends there and later items are not written.
                moved = false;
                // Example with items R, S, R: pass one writes R, then S, and stops with Current on
                // the second R; pass two writes R, MoveNext returns false and moved ends the loop.
                // The loops rely on Current no longer matching either type once the end is
                // reached.
                while (enumerator.Current is IReceiverAnnotation)
                {
                   IReceiverAnnotation item = (IReceiverAnnotation)enumerator.Current;
                   xmlWriter.WriteStartElement("RECEIVER-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
                   item.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
                   moved = enumerator.MoveNext();
                }
                // Checked after the receiver loop; an item that implements both interfaces is
                // written as a receiver annotation.
                while (enumerator.Current is ISenderAnnotation)
                {
                   ISenderAnnotation item = (ISenderAnnotation)enumerator.Current;
                   xmlWriter.WriteStartElement("SENDER-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
                   item.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
                   moved = enumerator.MoveNext();
                }
             }
             xmlWriter.WriteEndElement();
          }

          if (TriggerPortAnnotations.Count > 0)
          {
             xmlWriter.WriteStartElement("TRIGGER-PORT-ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
             foreach (TriggerPortAnnotation item in TriggerPortAnnotations)
             {
                xmlWriter.WriteStartElement("TRIGGER-PORT-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
             }
             xmlWriter.WriteEndElement();
          }

          if (VariationPoint != null)
          {
             xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
             VariationPoint.WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
          }

          if (ProvidedComSpecs.Count > 0)
          {
             xmlWriter.WriteStartElement("PROVIDED-COM-SPECS", XmlFormatHelpers.ArNamespaceUrl);
             // Same run-by-run enumeration as the sender-receiver annotations, with seven element
             // types checked in a fixed order.
             IEnumerator<IAbstractProvidedPortPrototype_ProvidedComSpec> enumerator = ProvidedComSpecs.GetEnumerator();
             bool moved = enumerator.MoveNext();
             while (moved)
             {
                moved = false;
                // The order of these checks decides the element name for an item that implements
                // several of these interfaces: the first matching loop writes it.
                while (enumerator.Current is IFieldSenderComSpec)
                {
                   IFieldSenderComSpec item = (IFieldSenderComSpec)enumerator.Current;
                   xmlWriter.WriteStartElement("FIELD-SENDER-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                   item.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
                   moved = enumerator.MoveNext();
                }
                while (enumerator.Current is IModeSwitchSenderComSpec)
                {
                   IModeSwitchSenderComSpec item = (IModeSwitchSenderComSpec)enumerator.Current;
                   xmlWriter.WriteStartElement("MODE-SWITCH-SENDER-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                   item.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
                   moved = enumerator.MoveNext();
                }
                while (enumerator.Current is INonqueuedSenderComSpec)
                {
                   INonqueuedSenderComSpec item = (INonqueuedSenderComSpec)enumerator.Current;
                   xmlWriter.WriteStartElement("NONQUEUED-SENDER-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                   item.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
                   moved = enumerator.MoveNext();
                }
                while (enumerator.Current is INvProvideComSpec)
                {
                   INvProvideComSpec item = (INvProvideComSpec)enumerator.Current;
                   xmlWriter.WriteStartElement("NV-PROVIDE-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                   item.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
                   moved = enumerator.MoveNext();
                }
                while (enumerator.Current is IParameterProvideComSpec)
                {
                   IParameterProvideComSpec item = (IParameterProvideComSpec)enumerator.Current;
                   xmlWriter.WriteStartElement("PARAMETER-PROVIDE-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                   item.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
                   moved = enumerator.MoveNext();
                }
                while (enumerator.Current is IQueuedSenderComSpec)
                {
                   IQueuedSenderComSpec item = (IQueuedSenderComSpec)enumerator.Current;
                   xmlWriter.WriteStartElement("QUEUED-SENDER-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                   item.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
                   moved = enumerator.MoveNext();
                }
                // Last type checked in a pass; if the enumerator now points at an earlier type,
                // the outer loop starts another pass as long as moved is true.
                while (enumerator.Current is IServerComSpec)
                {
                   IServerComSpec item = (IServerComSpec)enumerator.Current;
                   xmlWriter.WriteStartElement("SERVER-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                   item.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
                   moved = enumerator.MoveNext();
                }
             }
             xmlWriter.WriteEndElement();
          }

          // The getter always supplies a reference object, so the TargetPath test decides whether
          // the element is written; a null or empty path writes nothing.
          if ((ProvidedInterfaceTref != null) && (!string.IsNullOrEmpty(ProvidedInterfaceTref.TargetPath)))
          {
             xmlWriter.WriteStartElement("PROVIDED-INTERFACE-TREF", XmlFormatHelpers.ArNamespaceUrl);
             ProvidedInterfaceTref.WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
          }
       }
       #endregion
       #region Method ReadElementsFromXml

       /// <summary>
       /// Overloaded method.
       /// </summary>
       /// <param name="xmlReader">Xml reader used for reading the object from Xml.</param>
       public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
       {
          // The base class reads its elements first and must leave the reader on the next unread
          // node, which the checks below expect.
          base.ReadElementsFromXml(xmlReader);
          // Each block matches only when the current node is its element, so elements must arrive
          // in this order; one that comes later than its slot is not read here.
          if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="CLIENT-SERVER-ANNOTATIONS"))
          {
             // An empty wrapper such as a self-closing tag has no end element, so the item loop is
             // skipped and the single Read below moves past it.
             if (!xmlReader.IsEmptyElement)
             {
                // Steps from the wrapper's start tag onto its first child node.
                xmlReader.Read();
                // The loop leaves only on the wrapper's end element; any other node goes to
                // HandleUnexpectedXmlNode, and the loop continues only if that call moves the
                // reader on or throws.
                while (true)
                {
                   if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="CLIENT-SERVER-ANNOTATION"))
                   {
                      // Each item element appends a new member that reads itself; the collection
                      // is not cleared beforehand, so reading into a port that already has items
                      // adds to them.
                      ClientServerAnnotations.AddNew().ReadFromXml(xmlReader);
                      // Moves past the node where the item's ReadFromXml left the reader.
                      xmlReader.Read();
                   }
                   else
                   {
                      // Only the wrapper's own end element closes the loop.
                      if ((xmlReader.NodeType==XmlNodeType.EndElement) && (xmlReader.LocalName=="CLIENT-SERVER-ANNOTATIONS"))
                      {
                         break;
                      }
                      else
                      {
                         // Whitespace, comments or unknown elements inside the wrapper are handed
                         // over here together with the wrapper's name.
                         XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CLIENT-SERVER-ANNOTATIONS");
                      }
                   }
                }
             }
             // Moves past the wrapper: past the end element after the loop, or past the empty
             // element when there were no items.
             xmlReader.Read();
          }
          // A single child is created fresh, which replaces any previous value, and then reads its
          // own content.
          if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="DELEGATED-PORT-ANNOTATION"))
          {
             // CreateDelegatedPortAnnotation already stores the new instance in the property; this
             // assignment stores the same object again.
             DelegatedPortAnnotation = CreateDelegatedPortAnnotation();
             DelegatedPortAnnotation.ReadFromXml(xmlReader);
             xmlReader.Read();
          }
          if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="IO-HW-ABSTRACTION-SERVER-ANNOTATIONS"))
          {
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                while (true)
                {
                   if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="IO-HW-ABSTRACTION-SERVER-ANNOTATION"))
                   {
                      IoHwAbstractionServerAnnotations.AddNew().ReadFromXml(xmlReader);
                      xmlReader.Read();
                   }
                   else
                   {
                      if ((xmlReader.NodeType==XmlNodeType.EndElement) && (xmlReader.LocalName=="IO-HW-ABSTRACTION-SERVER-ANNOTATIONS"))
                      {
                         break;
                      }
                      else
                      {
                         XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS");
                      }
                   }
                }
             }
             xmlReader.Read();
          }
          if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="MODE-PORT-ANNOTATIONS"))
          {
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                while (true)
                {
                   if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="MODE-PORT-ANNOTATION"))
                   {
                      ModePortAnnotations.AddNew().ReadFromXml(xmlReader);
                      xmlReader.Read();
                   }
                   else
                   {
                      if ((xmlReader.NodeType==XmlNodeType.EndElement) && (xmlReader.LocalName=="MODE-PORT-ANNOTATIONS"))
                      {
                         break;
                      }
                      else
                      {
                         XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MODE-PORT-ANNOTATIONS");
                      }
                   }
                }
             }
             xmlReader.Read();
          }
          if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="NV-DATA-PORT-ANNOTATIONS"))
          {
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                while (true)
                {
                   if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="NV-DATA-PORT-ANNOTATION"))
                   {
                      NvDataPortAnnotations.AddNew().ReadFromXml(xmlReader);
                      xmlReader.Read();
                   }
                   else
                   {
                      if ((xmlReader.NodeType==XmlNodeType.EndElement) && (xmlReader.LocalName=="NV-DATA-PORT-ANNOTATIONS"))
                      {
                         break;
                      }
                      else
                      {
                         XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NV-DATA-PORT-ANNOTATIONS");
                      }
                   }
                }
             }
             xmlReader.Read();
          }
          if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="PARAMETER-PORT-ANNOTATIONS"))
          {
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                while (true)
                {
                   if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="PARAMETER-PORT-ANNOTATION"))
                   {
                      ParameterPortAnnotations.AddNew().ReadFromXml(xmlReader);
                      xmlReader.Read();
                   }
                   else
                   {
                      if ((xmlReader.NodeType==XmlNodeType.EndElement) && (xmlReader.LocalName=="PARAMETER-PORT-ANNOTATIONS"))
                      {
                         break;
                      }
                      else
                      {
                         XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PARAMETER-PORT-ANNOTATIONS");
                      }
                   }
                }
             }
             xmlReader.Read();
          }
          if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="PORT-PROTOTYPE-PROPS"))
          {
             PortPrototypeProps = CreatePortPrototypeProps();
             PortPrototypeProps.ReadFromXml(xmlReader);
             xmlReader.Read();
          }
          // Two item element names are accepted here, each creating a member of the matching type
          // so that later writes reproduce the element name.
          if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="SENDER-RECEIVER-ANNOTATIONS"))
          {
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                while (true)
                {
                   // Receiver and sender annotations can be interleaved; each is appended in
                   // document order.
                   if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="RECEIVER-ANNOTATION"))
                   {
                      SenderReceiverAnnotations.AddNewReceiverAnnotation().ReadFromXml(xmlReader);
                      xmlReader.Read();
                   }
                   else
                   {
                      if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="SENDER-ANNOTATION"))
                      {
                         SenderReceiverAnnotations.AddNewSenderAnnotation().ReadFromXml(xmlReader);
                         xmlReader.Read();
                      }
                      else
                      {
                         if ((xmlReader.NodeType==XmlNodeType.EndElement) && (xmlReader.LocalName=="SENDER-RECEIVER-ANNOTATIONS"))
                         {
                            break;
                         }
                         else
                         {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SENDER-RECEIVER-ANNOTATIONS");
                         }
                      }
                   }
                }
             }
             xmlReader.Read();
          }
          if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="TRIGGER-PORT-ANNOTATIONS"))
          {
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                while (true)
                {
                   if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="TRIGGER-PORT-ANNOTATION"))
                   {
                      TriggerPortAnnotations.AddNew().ReadFromXml(xmlReader);
                      xmlReader.Read();
                   }
                   else
                   {
                      if ((xmlReader.NodeType==XmlNodeType.EndElement) && (xmlReader.LocalName=="TRIGGER-PORT-ANNOTATIONS"))
                      {
                         break;
                      }
                      else
                      {
                         XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRIGGER-PORT-ANNOTATIONS");
                      }
                   }
                }
             }
             xmlReader.Read();
          }
          if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="VARIATION-POINT"))
          {
             VariationPoint = CreateVariationPoint();
             VariationPoint.ReadFromXml(xmlReader);
             xmlReader.Read();
          }
          // Seven communication-spec element names are accepted, each mapped to its own AddNew
          // method; the wrapper's end element closes the loop.
          if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="PROVIDED-COM-SPECS"))
          {
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                while (true)
                {
                   // Each element name creates an item of the matching concrete type, so writing
                   // later picks the same element name from that type.
                   if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="FIELD-SENDER-COM-SPEC"))
                   {
                      ProvidedComSpecs.AddNewFieldSenderComSpec().ReadFromXml(xmlReader);
                      xmlReader.Read();
                   }
                   else
                   {
                      if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="MODE-SWITCH-SENDER-COM-SPEC"))
                      {
                         ProvidedComSpecs.AddNewModeSwitchSenderComSpec().ReadFromXml(xmlReader);
                         xmlReader.Read();
                      }
                      else
                      {
                         if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="NONQUEUED-SENDER-COM-SPEC"))
                         {
                            ProvidedComSpecs.AddNewNonqueuedSenderComSpec().ReadFromXml(xmlReader);
                            xmlReader.Read();
                         }
                         else
                         {
                            if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="NV-PROVIDE-COM-SPEC"))
                            {
                               ProvidedComSpecs.AddNewNvProvideComSpec().ReadFromXml(xmlReader);
                               xmlReader.Read();
                            }
                            else
                            {
                               if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="PARAMETER-PROVIDE-COM-SPEC"))
                               {
                                  ProvidedComSpecs.AddNewParameterProvideComSpec().ReadFromXml(xmlReader);
                                  xmlReader.Read();
                               }
                               else
                               {
                                  if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="QUEUED-SENDER-COM-SPEC"))
                                  {
                                     ProvidedComSpecs.AddNewQueuedSenderComSpec().ReadFromXml(xmlReader);
                                     xmlReader.Read();
                                  }
                                  else
                                  {
                                     if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="SERVER-COM-SPEC"))
                                     {
                                        ProvidedComSpecs.AddNewServerComSpec().ReadFromXml(xmlReader);
                                        xmlReader.Read();
                                     }
                                     else
                                     {
                                        // Only after all seven item names are ruled out is the
                                        // node checked for the wrapper's end.
                                        if ((xmlReader.NodeType==XmlNodeType.EndElement) && (xmlReader.LocalName=="PROVIDED-COM-SPECS"))
                                        {
                                           break;
                                        }
                                        else
                                        {
                                           // Anything not recognised as a communication-spec
                                           // element is passed on with the wrapper's name.
                                           XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PROVIDED-COM-SPECS");
                                        }
                                     }
                                  }
                               }
                            }
                         }
                      }
                   }
                }
             }
             // Moves past the end element or the empty wrapper, leaving the reader on whatever
             // follows.
             xmlReader.Read();
          }
          // Last element of this class; there is no wrapper and no loop, since the reference is a
          // single value.
          if ((xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="PROVIDED-INTERFACE-TREF"))
          {
             // Reads into the reference object created by the getter, because the property cannot
             // be assigned.
             ProvidedInterfaceTref.ReadFromXml(xmlReader);
             xmlReader.Read();
          }
       }
       #endregion
   }
}
