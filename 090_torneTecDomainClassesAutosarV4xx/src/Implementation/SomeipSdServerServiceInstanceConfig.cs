/*
 * Holds the server-side SOME/IP service discovery settings of one instance as an AUTOSAR
 * identifiable object. It has three child objects (VariationPoint, InitialOfferBehavior,
 * RequestResponseDelay), one optional number and two text values. Child setters link each assigned
 * child back to this object through ParentElement, and the Create methods route factory objects
 * through those setters. Generic tooling reaches the same state by name through GetPropertyValue,
 * SetPropertyValue, the indexer and the visitor, and each of these defers to the base class first.
 * WriteElementsAsXml and ReadElementsFromXml share one fixed element order, and the reader depends
 * on that order because it checks each element only once against the current node.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Adds the service discovery server settings to the members that are used here but declared in
   /// AutosarIdentifiableObject (ShortNameFragments, LongName, Desc, AdminData, Introduction,
   /// Annotations). The overrides below handle those inherited members alongside this type's own
   /// properties.
   /// </summary>
   public class SomeipSdServerServiceInstanceConfig : AutosarIdentifiableObject, ISomeipSdServerServiceInstanceConfig
   {
      /// <summary>
      /// Optional child, and the last place the name indexer searches.
      /// </summary>
      private IVariationPoint _variationPoint;
      /// <summary>
      /// Optional child written as INITIAL-OFFER-BEHAVIOR. It is visited and deletable, but the
      /// indexer never searches it.
      /// </summary>
      private IInitialSdDelayConfig _initialOfferBehavior;
      /// <summary>
      /// Meaningful only while _hasOfferCyclicDelay is true. A double has no null state, so
      /// presence is tracked by the separate flag.
      /// </summary>
      private Double _offerCyclicDelay;
      /// <summary>
      /// Presence flag for _offerCyclicDelay. It is false on construction, so a new object has no
      /// cyclic delay until one is assigned.
      /// </summary>
      private bool _hasOfferCyclicDelay;
      /// <summary>
      /// Kept as text, not as a number. The Priority setter reports a failed facet check but still
      /// stores the string, and null means absent, which suppresses the PRIORITY element on write.
      /// </summary>
      private String _priority;
      /// <summary>
      /// Optional child written as REQUEST-RESPONSE-DELAY, handled like InitialOfferBehavior.
      /// </summary>
      private IRequestResponseDelay _requestResponseDelay;
      /// <summary>
      /// Text value handled like _priority: it is checked on set, stored regardless of the check,
      /// and omitted from XML when null.
      /// </summary>
      private String _serviceOfferTimeToLive;
      /// <summary>
      /// Shared by all instances and filled lazily by the TypeDescriptor getter on first access.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Constructor of class type "SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG"
      /// </summary>
      public SomeipSdServerServiceInstanceConfig() : base()
      {
      }

      /// <summary>
      /// Constructor of class type "SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG" for dedicated parent element.
      /// </summary>
      /// <param name="parent">Is the parent element (AUTOSAR)</param>
      public SomeipSdServerServiceInstanceConfig(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Constructor of class type "SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG" with short name.
      /// </summary>
      /// <param name="shortName">Short name of the object.</param>
      public SomeipSdServerServiceInstanceConfig(string shortName) : base(shortName)
      {
      }

      #region VariationPoint
      /// <summary>VariationPoint (of type VariationPoint) 
      /// This is the common junction attribute that identifies the actual variation point object.
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         set
         {
            _variationPoint = value;
            if (value != null)
            {
               // Re-parents the new child to this object. Assigning null only clears the field and
               // leaves the previous child's ParentElement as it was.
               value.ParentElement = this;
            }
         }
      }

      #endregion
      #region InitialOfferBehavior
      /// <summary>
      /// InitialOfferBehavior (of type InitialSdDelayConfig) 
      /// </summary>
      public IInitialSdDelayConfig InitialOfferBehavior
      {
         get
         {
            return _initialOfferBehavior;
         }
         set
         {
            _initialOfferBehavior = value;
            if (value != null)
            {
               // Same parent link as VariationPoint. CreateInitialOfferBehavior relies on this
               // setter to attach the object the factory returns.
               value.ParentElement = this;
            }
         }
      }

      #endregion
      #region OfferCyclicDelay
      /// <summary>
      /// OfferCyclicDelay
      /// </summary>
      public Double OfferCyclicDelay
      {
         get
         {
            // Reading before any value was set throws AutosarPropertyValueNotSetException instead
            // of returning 0.0. GetPropertyValue and WriteElementsAsXml test HasOfferCyclicDelay
            // first to avoid this.
            if (HasOfferCyclicDelay == false)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'SomeipSdServerServiceInstanceConfig.OfferCyclicDelay' failed. A value must be assigned first.");
            }
            return _offerCyclicDelay;
         }
         set
         {
            _offerCyclicDelay = value;
            // Any assignment marks the value present, including 0.0, so it will then be written as
            // OFFER-CYCLIC-DELAY.
            HasOfferCyclicDelay = true;
         }
      }
      /// <summary>
      /// Checks whether a value has been assigned to the item property OfferCyclicDelay (item is available).
      /// </summary>
      public bool HasOfferCyclicDelay
      {
         get
         {
            return _hasOfferCyclicDelay;
         }
         set
         {
            // Setting false hides the stored number without clearing it. Setting true without a
            // prior value exposes the field default 0.0 through the getter.
            _hasOfferCyclicDelay = value;
         }
      }
      #endregion
      #region Priority
      /// <summary>
      /// Priority
      /// </summary>
      public String Priority
      {
         get
         {
            return _priority;
         }
         set
         {
            // The check is advisory. A rejected value only posts a pattern-constraint message,
            // carrying ElementPath, the property name and the value, to FoundationMain.Validator.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                  ElementPath, "Priority", value, null));
            }
            // Stored even after a failed check, so a value read from XML keeps its exact text.
            _priority = value;
         }
      }

      #endregion
      #region RequestResponseDelay
      /// <summary>
      /// RequestResponseDelay (of type RequestResponseDelay) 
      /// </summary>
      public IRequestResponseDelay RequestResponseDelay
      {
         get
         {
            return _requestResponseDelay;
         }
         set
         {
            _requestResponseDelay = value;
            if (value != null)
            {
               // Parent link as for the other child properties; a null assignment leaves the old
               // child's parent untouched.
               value.ParentElement = this;
            }
         }
      }

      #endregion
      #region ServiceOfferTimeToLive
      /// <summary>
      /// ServiceOfferTimeToLive
      /// </summary>
      public String ServiceOfferTimeToLive
      {
         get
         {
            return _serviceOfferTimeToLive;
         }
         set
         {
            // Same advisory check as Priority, reported under the property name
            // ServiceOfferTimeToLive.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                  ElementPath, "ServiceOfferTimeToLive", value, null));
            }
            _serviceOfferTimeToLive = value;
         }
      }

      #endregion
      /// <summary>Defines the access to a child element by its child role name</summary>
      /// <remarks> </remarks><seealso cref="torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.this"/>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject obj;
            // The lookup order is Desc, AdminData, Introduction, Annotations, then VariationPoint.
            // The first non-null hit wins, so a name found in Desc shadows the same name further
            // down.
            if (Desc != null)
            {
               obj = Desc[shortName];
               if (obj != null)
               {
                  return obj;
               }
            }
            if (AdminData != null)
            {
               obj = AdminData[shortName];
               if (obj != null)
               {
                  return obj;
               }
            }
            if (Introduction != null)
            {
               obj = Introduction[shortName];
               if (obj != null)
               {
                  return obj;
               }
            }
            // Unlike the other branches, Annotations is dereferenced without a null check, as it
            // also is in AcceptVisitor and DeleteChild.
            obj = Annotations[shortName];
            if (obj != null)
            {
               return obj;
            }
            if (VariationPoint != null)
            {
               obj = VariationPoint[shortName];
               if (obj != null)
               {
                  return obj;
               }
            }
         
            // InitialOfferBehavior and RequestResponseDelay are not searched, so names inside them
            // resolve to null through this indexer.
            return null;
         }
      }

      #region createMethods
      public IVariationPoint CreateVariationPoint()
      {
         // Replaces any existing VariationPoint with a new factory object. Going through the
         // property setter gives the object this instance as parent, and the method returns what
         // the property now holds.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      public IInitialSdDelayConfig CreateInitialOfferBehavior()
      {
         // Same pattern as CreateVariationPoint: any previous InitialOfferBehavior is dropped from
         // this object and replaced.
         InitialOfferBehavior = V4xxMain.Factory.CreateInitialSdDelayConfig();
         return InitialOfferBehavior;
      }

      public IRequestResponseDelay CreateRequestResponseDelay()
      {
         // Same pattern for RequestResponseDelay; ReadElementsFromXml calls it before letting the
         // child read itself.
         RequestResponseDelay = V4xxMain.Factory.CreateRequestResponseDelay();
         return RequestResponseDelay;
      }
      #endregion

      /// <summary>Allows the visitor to navigate the object hierarchy. In case of a concrete visitor his
      /// Visit-method is applied to navigate concrete objects.</summary>
      /// <remarks> </remarks><seealso cref="torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.AcceptVisitor"/>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted objects are skipped entirely, children included, so a subtree flagged by
         // DeleteChild drops out of traversal.
         if (IsDeleted)
         {
            return;
         }
         // The visitor sees this object before its children, at the level it had on entry.
         visitor.Visit<SomeipSdServerServiceInstanceConfig>(this, role);
         // Children are checked against MaxLevel one level deeper. For example, with CurrentLevel
         // 0 and MaxLevel 0 the increment gives 1, every check below fails, and only this object
         // is visited.
         visitor.CurrentLevel++;
         if ((visitor.CurrentLevel <= visitor.MaxLevel))
         {
            // Collections are visited only when non-empty and single children only when non-null.
            // The own properties follow in the same order WriteElementsAsXml uses, with the role
            // name passed to each child.
            if (ShortNameFragments.Count > 0)
            {
               ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel))
         {
            if (LongName != null)
            {
               LongName.AcceptVisitor(visitor, "LongName");
            }
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel))
         {
            if (Desc != null)
            {
               Desc.AcceptVisitor(visitor, "Desc");
            }
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel))
         {
            if (AdminData != null)
            {
               AdminData.AcceptVisitor(visitor, "AdminData");
            }
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel))
         {
            if (Introduction != null)
            {
               Introduction.AcceptVisitor(visitor, "Introduction");
            }
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel))
         {
            if (Annotations.Count > 0)
            {
               Annotations.AcceptVisitor(visitor, "Annotations");
            }
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel))
         {
            if (VariationPoint != null)
            {
               VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
         }
         // OfferCyclicDelay, Priority and ServiceOfferTimeToLive are plain values, so only the
         // child objects take part in the traversal.
         if ((visitor.CurrentLevel <= visitor.MaxLevel))
         {
            if (InitialOfferBehavior != null)
            {
               InitialOfferBehavior.AcceptVisitor(visitor, "InitialOfferBehavior");
            }
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel))
         {
            if (RequestResponseDelay != null)
            {
               RequestResponseDelay.AcceptVisitor(visitor, "RequestResponseDelay");
            }
         }
         // Restores the level on the way out, so siblings visited after this object are compared
         // at the caller's depth.
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// The type descriptor describes the type SomeipSdServerServiceInstanceConfig on a meta level.
      /// </summary>
      public new static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once on first access and cached in the static field; later calls return the
            // same instance.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(SomeipSdServerServiceInstanceConfig));
               _typeDescriptor.XsdName = "SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG";
               _typeDescriptor.QualifiedName = "SomeipSdServerServiceInstanceConfig";
               _typeDescriptor.Description = "Server specific settings that are relevant for the configuration of SOME/IP Service-Discovery.";
               _typeDescriptor.RecommendedPackage = "SomeipSdTimingConfigs";
               // Chains to the base type's descriptor, while the own settings above name the XSD
               // element and the recommended package.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Interface descriptors are added in a fixed sequence. The property descriptors
               // below are taken by name from two of them, so those helpers must define every
               // listed name.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipSdServerServiceInstanceConfigHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // Property descriptors are shared with the interface helpers rather than created
               // here, one per own property, in the same order as the XML elements.
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(ISomeipSdServerServiceInstanceConfigHelper.TypeDescriptor.PropertyDescriptors["InitialOfferBehavior"]);
               _typeDescriptor.PropertyDescriptors.Add(ISomeipSdServerServiceInstanceConfigHelper.TypeDescriptor.PropertyDescriptors["OfferCyclicDelay"]);
               _typeDescriptor.PropertyDescriptors.Add(ISomeipSdServerServiceInstanceConfigHelper.TypeDescriptor.PropertyDescriptors["Priority"]);
               _typeDescriptor.PropertyDescriptors.Add(ISomeipSdServerServiceInstanceConfigHelper.TypeDescriptor.PropertyDescriptors["RequestResponseDelay"]);
               _typeDescriptor.PropertyDescriptors.Add(ISomeipSdServerServiceInstanceConfigHelper.TypeDescriptor.PropertyDescriptors["ServiceOfferTimeToLive"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the type descriptor of this instance.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         // Returns the static descriptor, so every instance reports the same object.
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the property value. In case of a failure, the out parameter reports false.
      /// </summary>
      /// <remarks>This method is useful, if the target and the property are unknown and even the property type
      /// is unknown on compile time. This method will be superfluous with the c# 4.0 'dynamic' feature.
      /// </remarks>
      public override Object GetPropertyValue(string propertyName, ref bool found)
      {
         // Inherited properties are resolved first. The local name chain runs only when the base
         // reports found as false.
         Object baseVariable = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return baseVariable;
         }
         if (propertyName == "VariationPoint")
         {
            found = true;
            return VariationPoint;
         }
         if (propertyName == "InitialOfferBehavior")
         {
            found = true;
            return InitialOfferBehavior;
         }
         if (propertyName == "OfferCyclicDelay")
         {
            found = true;
            // Returns null when the value is unset instead of calling the getter, which would
            // throw. A set value comes back as a boxed Double.
            if (HasOfferCyclicDelay)
            {
               return OfferCyclicDelay;
            }
            else
            {
               return null;
            }
         }
         if (propertyName == "Priority")
         {
            found = true;
            return Priority;
         }
         if (propertyName == "RequestResponseDelay")
         {
            found = true;
            return RequestResponseDelay;
         }
         if (propertyName == "ServiceOfferTimeToLive")
         {
            found = true;
            return ServiceOfferTimeToLive;
         }
         // Unknown names end with found false and a null result. Only the found flag tells this
         // apart from a known property that holds null.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the property value. In case of a failure, the method reports false.
      /// </summary>
      /// <remarks>This method is useful, if the target and the property are unknown and even the property type
      /// is unknown on compile time. This method will be superfluous with the c# 4.0 'dynamic' feature.
      /// </remarks>
      public override bool SetPropertyValue(string propertyName, Object value)
      {
         // Base properties take precedence, so a name the base accepts never reaches the checks
         // below.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "VariationPoint")
         {
            // The as-cast turns a value of the wrong type into null, so the child is cleared and
            // the call still reports true.
            VariationPoint = value as IVariationPoint;
            return true;
         }
         if (propertyName == "InitialOfferBehavior")
         {
            InitialOfferBehavior = value as IInitialSdDelayConfig;
            return true;
         }
         if (propertyName == "OfferCyclicDelay")
         {
            // Null clears only the presence flag. The old number stays in the field but is no
            // longer readable or written.
            if (value == null)
            {
               HasOfferCyclicDelay = false;
            }
            else
            {
               // The explicit cast unboxes, so value must be a boxed Double. A boxed int such as 5
               // throws InvalidCastException rather than becoming 5.0.
               OfferCyclicDelay = (Double)value;
            }
            return true;
         }
         if (propertyName == "Priority")
         {
            // Goes through the checking setter, so a string that fails the facet check is reported
            // but kept; a non-string becomes null.
            Priority = value as String;
            return true;
         }
         if (propertyName == "RequestResponseDelay")
         {
            RequestResponseDelay = value as IRequestResponseDelay;
            return true;
         }
         if (propertyName == "ServiceOfferTimeToLive")
         {
            ServiceOfferTimeToLive = value as String;
            return true;
         }
         // False tells the caller that neither this type nor its base knows the name.
         return false;
      }

      /// <summary>
      /// Deletes the child from its child lists. Finally, the child is flagged as deleted.
      /// </summary>
      /// <param name="objectToBeDeleted">The object to be deleted as a child of this parent.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // The removed child first deletes its own children through DeleteChild with null, then
            // is flagged, so its whole subtree is marked before it is unlinked here.
            objectToBeDeleted.DeleteChild(null); // deleting the subtree.
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null
            || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            // A null argument also reaches this line and passes null through to
            // ShortNameFragments.DeleteChild.
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null
            || objectToBeDeleted == LongName)
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null
            || objectToBeDeleted == Desc)
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null
            || objectToBeDeleted == AdminData)
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null
            || objectToBeDeleted == Introduction)
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null
            || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            // For a non-null argument this branch is taken only when Annotations contains the
            // object, so the collection removes one of its own entries.
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null
            || objectToBeDeleted == VariationPoint)
         {
            VariationPoint = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null
            || objectToBeDeleted == InitialOfferBehavior)
         {
            InitialOfferBehavior = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null
            || objectToBeDeleted == RequestResponseDelay)
         {
            // Ends both the single-child case and the delete-all case.
            RequestResponseDelay = null;
            return;
         }
         // Reached only for a non-null object that matches none of the children above. By then
         // that object has already been deleted recursively and flagged as deleted.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

#region XmlFormat
      /// <summary>
      /// Serializes properties of torneTec.DomainClasses.Autosar.V4xx.Implementation.SomeipSdServerServiceInstanceConfig
      /// </summary>
      /// <param name="xmlWriter">The XmlWriter the output is written to.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Base members are written first, then the own elements follow in the fixed order
         // ReadElementsFromXml expects.
         base.WriteElementsAsXml(xmlWriter);
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (InitialOfferBehavior != null)
         {
            xmlWriter.WriteStartElement("INITIAL-OFFER-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
            InitialOfferBehavior.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Presence is taken from the flag, not from the number, so an explicit 0.0 is written.
         if (HasOfferCyclicDelay)
         {
            xmlWriter.WriteStartElement("OFFER-CYCLIC-DELAY", XmlFormatHelpers.ArNamespaceUrl);
            // Float64ToString formats the double as text, and the reader parses it back with
            // ReadContentAsDouble.
            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(OfferCyclicDelay));
            xmlWriter.WriteEndElement();
         }
         // Checks the field directly. Only null suppresses the element, so a value that failed the
         // facet check is still written.
         if (_priority != null)
         {
            xmlWriter.WriteStartElement("PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(Priority);
            xmlWriter.WriteEndElement();
         }
         if (RequestResponseDelay != null)
         {
            xmlWriter.WriteStartElement("REQUEST-RESPONSE-DELAY", XmlFormatHelpers.ArNamespaceUrl);
            RequestResponseDelay.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (_serviceOfferTimeToLive != null)
         {
            xmlWriter.WriteStartElement("SERVICE-OFFER-TIME-TO-LIVE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(ServiceOfferTimeToLive);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Deserializes properties of torneTec.DomainClasses.Autosar.V4xx.Implementation.SomeipSdServerServiceInstanceConfig.
      /// </summary>
      /// <param name="xmlReader">The XmlReader the output is read from.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // Each check below looks only at the node the reader is on after the base has read its
         // elements. An element that appears out of this order is not picked up by this method.
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already stores the new object and sets its parent; the child
            // then reads its own content.
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            // Advances the reader once after the child has read itself, moving on toward the next
            // sibling element.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INITIAL-OFFER-BEHAVIOR")
         {
            InitialOfferBehavior = CreateInitialOfferBehavior();
            InitialOfferBehavior.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OFFER-CYCLIC-DELAY")
         {
            // An empty element such as <OFFER-CYCLIC-DELAY/> leaves the flag unset. Otherwise the
            // reader moves onto the text, CheckTextNode inspects it, and ReadContentAsDouble
            // parses it and moves to the end tag.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "OFFER-CYCLIC-DELAY");
               OfferCyclicDelay = xmlReader.ReadContentAsDouble();
            }
            // Consumes the end tag, or the empty element itself, so both forms leave the reader
            // past this element.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRIORITY")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "PRIORITY");
               // Assigned through the checking setter, so text that fails the facet check is
               // reported to the validator but kept.
               Priority = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUEST-RESPONSE-DELAY")
         {
            // Same create-then-read sequence as VariationPoint, replacing any RequestResponseDelay
            // set earlier.
            RequestResponseDelay = CreateRequestResponseDelay();
            RequestResponseDelay.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-OFFER-TIME-TO-LIVE")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-OFFER-TIME-TO-LIVE");
               // Same handling as PRIORITY: an empty element leaves the value as it was, and
               // non-empty text goes through the checking setter.
               ServiceOfferTimeToLive = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
      }
#endregion
   }
}
