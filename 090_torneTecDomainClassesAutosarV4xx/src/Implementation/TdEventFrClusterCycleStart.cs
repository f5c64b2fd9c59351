namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml;
   using System.Linq;
   using Foundation;
   using Foundation.Implementation;

   /// <summary>
   /// <p>The reason for adding this as a new modeling element instead of an attribute is that this
   /// would require a new attribute of xsd-type AR-OBJECT-REF. This will also require an
   /// ECUCReferenceDef or similar for the relevant modules to point to an instance defined
   /// elsewhere. This kind of structure is not present before Autosar 4.0, and so is not
   /// compatible for release 3.x. As this is only one special event type, the introduction of these
   /// elements is deferred.</p><p>[constr_3228]: If the value of attribute TD-EVENT-KIND of
   /// TIMING-TD-EVENT is cycle-start, then exactly one of EcuInstanceRef or FrClusterRef has to be
   /// set. All other references are disabled.</p><p>&lt;ns2:trace ref=&quot;TPS_TMGDT_00045&quot; /&gt;</p><p>Atp.Splitkey: Class element,
   /// attribute,</p>
   /// </summary>
   public class TdEventFrClusterCycleStart : AutosarIdentifiableObject, IAutosarObject, IComparable, IXmlFormat, IHasVariationPoint, ITimingDescriptionEvent, ITdEventCom, ITdEventCycleStart, ITdEventFrClusterCycleStart, ITimingExtension_TimingDescription
   {


      /// <summary>
      /// <p>Backing field for the VariationPoint property.</p><p>Archetype: Aggregation</p><p>IsAggregation: true</p>
      /// </summary>
      private IVariationPoint _variationPoint;      

      /// <summary>
      /// <p>Backing field for the ClockReferenceRef property.</p><p>Archetype: TimingClockObjectRef</p><p>IsAggregation: false</p>
      /// </summary>
      private ITimingClockObjectRef _clockReferenceRef;      

      /// <summary>
      /// <p>Backing field for the OccurrenceExpression property.</p><p>Archetype: Aggregation</p><p>IsAggregation: true</p>
      /// </summary>
      private ITdEventOccurrenceExpression _occurrenceExpression;      

      /// <summary>
      /// <p>Backing field for the EcuInstanceRef property.</p><p>Archetype: EcuInstanceObjectRef</p><p>IsAggregation: false</p>
      /// </summary>
      private IEcuInstanceObjectRef _ecuInstanceRef;      

      /// <summary>
      /// <p>Backing field for the CycleRepetition property.</p><p>Archetype: IntegerValueVariationPoint</p><p>IsAggregation: false</p>
      /// </summary>
      private string _cycleRepetition;      

      /// <summary>
      /// <p>Backing field for the FrClusterRef property.</p><p>Archetype: FlexrayClusterObjectRef</p><p>IsAggregation: false</p>
      /// </summary>
      private IFlexrayClusterObjectRef _frClusterRef;


      /// <summary>
      /// Initializes a new instance of the <see cref="TdEventFrClusterCycleStart"/> class.
      /// </summary>
      public TdEventFrClusterCycleStart() : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="TdEventFrClusterCycleStart"/> class with a parent.
      /// </summary>
      public TdEventFrClusterCycleStart(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="TdEventFrClusterCycleStart"/> class with the specified short name.
      /// </summary>
      public TdEventFrClusterCycleStart(string shortName) : base(shortName)
      {
      }


      /// <summary> 
      /// <p>AUTOSAR variation point.</p><p>Archetype: Aggregation</p><p>Supertype: ~</p><p>Sub/derived types: ~</p>
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get
         {
            return this._variationPoint;
         }
         set
         {
            this._variationPoint = value;
            // Assigning null clears the field but leaves the old child's ParentElement unchanged.
            if (value != null)
            {
               ((IAutosarObjectBase) value).ParentElement = this;
            }
         }
      }


      /// <summary> 
      /// <p>Type: TimingClockObjectRef</p><p>Aggregation: No</p><p>Assignment of the clock used for this timing description event. The clock must be part of the defining ECU or the defining FlexRay communication controller.</p>
      /// </summary>
      public ITimingClockObjectRef ClockReferenceRef
      {
         get
         {
            // Created lazily with this as parent, so the getter never returns null and the null
            // checks in AcceptVisitor and WriteElementsAsXml always pass.
            if (this._clockReferenceRef == null)
            {
               this._clockReferenceRef = new TimingClockObjectRef(this);
            }
            return this._clockReferenceRef;
         }
      }      


      /// <summary> 
      /// <p>Occurrence expression of this timing description event.</p><p>Archetype: Aggregation</p>
      /// </summary>
      public ITdEventOccurrenceExpression OccurrenceExpression
      {
         get
         {
            return this._occurrenceExpression;
         }
         set
         {
            this._occurrenceExpression = value;
            if (value != null)
            {
               ((IAutosarObjectBase) value).ParentElement = this;
            }
         }
      }


      /// <summary> 
      /// <p>Type: EcuInstanceObjectRef</p><p>Aggregation: No</p><p>This is the reference to the ECU defining the effective point in time. The triggering event has to be defined on the referenced ECU.</p>
      /// </summary>
      public IEcuInstanceObjectRef EcuInstanceRef
      {
         get
         {
            if (this._ecuInstanceRef == null)
            {
               this._ecuInstanceRef = new EcuInstanceObjectRef(this);
            }
            return this._ecuInstanceRef;
         }
      }      


      /// <summary> 
      /// <p>For a hierarchical data element in this multilevel repetition scheme an integer number represents how many cycles it waits for waiting for its successor.  The value 1 is neutral, i.e. in this case the successor is immediately triggered.</p><p>Type: IntegerValueVariationPoint</p><p>Aggregation: No</p>
      /// </summary>
      public string CycleRepetition
      {
         get
         {
            return this._cycleRepetition;
         }
         set
         {
               // A value failing the check is reported but not rejected; the field is set either
               // way, and null is passed to the check unchanged.
               if(! DomainClassHelpers.CheckIntegerFacets(value))
               {
                  FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "CycleRepetition", value, null));
               }
            this._cycleRepetition = value;
         }
      }


      /// <summary> 
      /// <p>Type: FlexrayClusterObjectRef</p><p>Aggregation: No</p><p>This is the reference to the FlexRay cluster where the timing event occurs. The referred FlexRay cluster is a means to specify various communication timing aspects.</p>
      /// </summary>
      public IFlexrayClusterObjectRef FrClusterRef
      {
         get
         {
            if (this._frClusterRef == null)
            {
               this._frClusterRef = new FlexrayClusterObjectRef(this);
            }
            return this._frClusterRef;
         }
      }        


      /// <summary> 
      /// Returns an auto sar reference to a sub child with specified short name. This method will enumerate all aggregated sub childs and evaluate their short name. 
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject arObject;
            if (this.Desc != null)
            {
               arObject = this.Desc[shortName];
               if (arObject != null)
               {
                  return arObject;
               }
            }
            if (this.AdminData != null)
            {
               arObject = this.AdminData[shortName];
               if (arObject != null)
               {
                  return arObject;
               }
            }
            if (this.Introduction != null)
            {
               arObject = this.Introduction[shortName];
               if (arObject != null)
               {
                  return arObject;
               }
            }
            // Annotations is used without a null test, unlike the other base children, so it is
            // taken to be always present.
            arObject = this.Annotations[shortName];
            if (arObject != null)
            {
               return arObject;
            }
            // Only aggregated children are searched; the ref properties are not referrable
            // children and are not looked into.
            if (this.VariationPoint != null)
            {
               arObject = this.VariationPoint[shortName];
               if (arObject != null)
               {
                  return arObject;
               }
            }
            if (this.OccurrenceExpression != null)
            {
               arObject = this.OccurrenceExpression[shortName];
               if (arObject != null)
               {
                  return arObject;
               }
            }
            return null;
         }
      } 
      #region Factory methods
      /// <summary>
      /// <p>Creates a new VariationPoint object of archetype Aggregation.</p><p>AUTOSAR variation point.</p>
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return this.VariationPoint;
      }

      /// <summary>
      /// <p>Creates a new OccurrenceExpression object of archetype Aggregation.</p>
      /// </summary>
      public ITdEventOccurrenceExpression CreateOccurrenceExpression()
      {
         this.OccurrenceExpression = V4xxMain.Factory.CreateTdEventOccurrenceExpression();
         return this.OccurrenceExpression;
      }

      #endregion

      #region AcceptVisitor Methods

      /// <summary>
      /// Accepts the Visitor object that implements the IVisitor interface.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object and its whole subtree are skipped, and the visitor level is left as it
         // was.
         if (this.IsDeleted)
         {
            return;
         }

         visitor.Visit(this, role);

         visitor.CurrentLevel++;
         // The level is raised once for all children and lowered once at the end; each child is
         // visited only while the level stays within MaxLevel.
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
         {
            this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
         {
            this.LongName.AcceptVisitor(visitor, "LongName");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
         {
            this.Desc.AcceptVisitor(visitor, "Desc");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
         {
            this.AdminData.AcceptVisitor(visitor, "AdminData");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
         {
            this.Introduction.AcceptVisitor(visitor, "Introduction");
         }

         if(visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
         {
            this.Annotations.AcceptVisitor(visitor, "Annotations");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
         {
            this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         }

         // Because the getter creates the ref on demand, visiting always reaches a ref object,
         // even when no target path is set.
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.ClockReferenceRef != null)
         {
            this.ClockReferenceRef.AcceptVisitor(visitor, "ClockReferenceRef");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.OccurrenceExpression != null)
         {
            this.OccurrenceExpression.AcceptVisitor(visitor, "OccurrenceExpression");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.EcuInstanceRef != null)
         {
            this.EcuInstanceRef.AcceptVisitor(visitor, "EcuInstanceRef");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.FrClusterRef != null)
         {
            this.FrClusterRef.AcceptVisitor(visitor, "FrClusterRef");
         }
         visitor.CurrentLevel--;
      }  
      #endregion

      #region GetTypeDescriptor Methods

      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Returns the object instance type descriptor for <see cref="TdEventFrClusterCycleStart"/>. Every chained extension will return the type descriptor of the farthest extension object.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get 
         {
            // Built once on first use and cached for the type; this lazy setup has no lock, so two
            // threads may each build one on first access.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(TdEventFrClusterCycleStart));
               _typeDescriptor.XsdName = "TD-EVENT-FR-CLUSTER-CYCLE-START";
               _typeDescriptor.QualifiedName = "TDEventFrClusterCycleStart";
               _typeDescriptor.Description = "This is used to describe the timing event related to a point in time where a communication cycle starts on a FlexRay cluster.";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventFrClusterCycleStartHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventCycleStartHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventComHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // Property descriptors are taken from the interface helpers by name, so each name
               // must exist there or the indexer lookup fails.
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["ClockReferenceRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["OccurrenceExpression"]);
               _typeDescriptor.PropertyDescriptors.Add(ITdEventComHelper.TypeDescriptor.PropertyDescriptors["EcuInstanceRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ITdEventCycleStartHelper.TypeDescriptor.PropertyDescriptors["CycleRepetition"]);
               _typeDescriptor.PropertyDescriptors.Add(ITdEventFrClusterCycleStartHelper.TypeDescriptor.PropertyDescriptors["FrClusterRef"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns the object instance type descriptor for <see cref="TdEventFrClusterCycleStart"/>. Every chained extension will return the type descriptor of the farthest extension object.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion

      #region Property Methods

      /// <summary>
      /// Returns the property value for the given property name. The found flag will be used to find out if the given property could be found.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base handles inherited names first; found is set to true only for names this class
         // or its base knows.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }

         if (propertyName == "VariationPoint")
         {
            found = true;
            return this.VariationPoint;
         }
         if (propertyName == "ClockReferenceRef")
         {
            found = true;
            return this.ClockReferenceRef;
         }
         if (propertyName == "OccurrenceExpression")
         {
            found = true;
            return this.OccurrenceExpression;
         }
         if (propertyName == "EcuInstanceRef")
         {
            found = true;
            return this.EcuInstanceRef;
         }
         if (propertyName == "CycleRepetition")
         {
            found = true;
            return this.CycleRepetition;
         }
         if (propertyName == "FrClusterRef")
         {
            found = true;
            return this.FrClusterRef;
         }
         // An unknown name sets found to false and returns null, which a caller must not read as a
         // property holding null.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the property value for the given property name and value. The return value indicates, if the property was found.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // Returns true only when the name was recognised; false means it is not a property of
         // this type.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         } 
         if (propertyName == "VariationPoint")
         {
            // A value of the wrong type becomes null through the cast, so the child is cleared
            // instead of an error being raised.
            this.VariationPoint = value as IVariationPoint;
            return true;
         }
         if (propertyName == "ClockReferenceRef")
         {
            // The ref objects are fixed; a caller changes the target through the ref object
            // itself.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventFrClusterCycleStart.ClockReferenceRef' is readonly.");
         }
         if (propertyName == "OccurrenceExpression")
         {
            this.OccurrenceExpression = value as ITdEventOccurrenceExpression;
            return true;
         }
         if (propertyName == "EcuInstanceRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventFrClusterCycleStart.EcuInstanceRef' is readonly.");
         }
         if (propertyName == "CycleRepetition")
         {
            // Non-string values become null through the cast and clear the value, which the
            // setter's facet check then sees.
            this.CycleRepetition = value as string;
            return true;
         }
         if (propertyName == "FrClusterRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventFrClusterCycleStart.FrClusterRef' is readonly.");
         }
         return false;
       }
       #endregion
      #region DeleteChild Methods
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // The child first clears its own children with a null argument, then is marked deleted
            // so AcceptVisitor skips it.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            this.ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
         {
            this.LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
         {
            this.Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
         {
            this.AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
         {
            this.Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            this.Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
         {
            this.VariationPoint = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.OccurrenceExpression == objectToBeDeleted)
         {
            this.OccurrenceExpression = null;
            return;
         }
         // Reference properties are not listed, so passing one of the ref objects ends here with
         // an exception after it was already marked deleted.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
   #endregion 
      #region XMLFormat methods
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // The base writes the inherited elements first; the order that follows matches the order
         // ReadElementsFromXml expects.
         base.WriteElementsAsXml(xmlWriter);
         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         // The ref getters never return null, so the real test is TargetPath; a ref with no target
         // path writes no element at all.
         if (this.ClockReferenceRef != null && (!string.IsNullOrEmpty(this.ClockReferenceRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("CLOCK-REFERENCE-REF", XmlFormatHelpers.ArNamespaceUrl);
            this.ClockReferenceRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (this.OccurrenceExpression != null)
         {
            xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
            this.OccurrenceExpression.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (this.EcuInstanceRef != null && (!string.IsNullOrEmpty(this.EcuInstanceRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("ECU-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
            this.EcuInstanceRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // The backing field is tested rather than the property, so an empty string is written as
         // an empty element while null writes nothing.
         if (this._cycleRepetition != null)
         {
            xmlWriter.WriteStartElement("CYCLE-REPETITION", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.CycleRepetition);
            xmlWriter.WriteEndElement();
         }

         if (this.FrClusterRef != null && (!string.IsNullOrEmpty(this.FrClusterRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("FR-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
            this.FrClusterRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      } 

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Children are matched in fixed schema order, one pass each; an element that appears out
         // of this order is not picked up here and is left for the caller.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already assigns the property, so this assignment repeats it and
            // leaves the same object in place.
            this.VariationPoint = this.CreateVariationPoint();
            this.VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLOCK-REFERENCE-REF")
         {
            // The ref objects are created on first get and never replaced, so reading fills the
            // existing instance instead of assigning a new one; there is no setter to assign
            // through.
            this.ClockReferenceRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OCCURRENCE-EXPRESSION")
         {
            this.OccurrenceExpression = this.CreateOccurrenceExpression();
            this.OccurrenceExpression.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-INSTANCE-REF")
         {
            this.EcuInstanceRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CYCLE-REPETITION")
         {
             // An empty CYCLE-REPETITION element leaves CycleRepetition null, so it is not written
             // back on save; a single Read then moves past the empty tag.
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "CYCLE-REPETITION");
                // The text goes through the setter, so a value failing the integer facets is
                // reported to the validator but still stored.
                this.CycleRepetition = xmlReader.ReadContentAsString();
             }
             // This Read steps past the end tag after the text was consumed, or past the empty
             // element when there was no text.
             xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FR-CLUSTER-REF")
         {
            this.FrClusterRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }  
      #endregion
   }
}
