namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System;
  using System.Xml;

   /// <summary>
   /// Holds the send timing for one transmission mode. Cyclic only means periodic, event-controlled
   /// only means direct or n-times, both means mixed, and neither means no timing is sent.
   /// </summary>
   public class TransmissionModeTiming : AutosarObject, ITransmissionModeTiming
   {
      ICyclicTiming _cyclicTiming ;
      IEventControlledTiming _eventControlledTiming ;
      #region Constructors
      /// <summary>
      /// Default constructor.
      /// </summary>
      public TransmissionModeTiming()
         : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the TransmissionModeTiming object.
      /// </summary>
      /// <param name="parent">The parent object.</param>
      public TransmissionModeTiming(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion

      #region ITransmissionModeTiming Members
      public ICyclicTiming CyclicTiming
      {
         get
         {
            return _cyclicTiming ;
         }
         set
         {
            // The field is stored before the parent link is set. Assigning null detaches nothing,
            // so the old child keeps its ParentElement pointing here.
            _cyclicTiming = value ;
            if(value != null)
            {
               // Takes ownership of the child so that walking up the tree from it reaches this
               // object.
               value.ParentElement = this ;
            }
         }
      }

      public IEventControlledTiming EventControlledTiming
      {
         get
         {
            return _eventControlledTiming ;
         }
         set
         {
            // The same ownership rule applies as for CyclicTiming: a non-null child is re-parented
            // to this object.
            _eventControlledTiming = value ;
            if(value != null)
            {
               value.ParentElement = this ;
            }
         }
      }

      #endregion

      #region IAutosarObject Members
      /// <summary>
      /// Searches for a autosar object by its short name in the context of the current instance.
      /// </summary>
      /// <param name="shortName">The short name of the object to find within the current instance.</param>
      /// <returns>The autosar object with the short name. Otherwise null.</returns>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject foundObject ;

            // The cyclic child is searched before the event-controlled one, so on a short name
            // found in both, the cyclic match wins.
            if(CyclicTiming != null)
            {
               foundObject = CyclicTiming[ shortName ] ;
               if(foundObject != null)
               {
                  return foundObject ;
               }
            }
            if(EventControlledTiming != null)
            {
               foundObject = EventControlledTiming[ shortName ] ;
               if(foundObject != null)
               {
                  return foundObject ;
               }
            }
            // Null means neither child holds the name, and also covers the case where no timing is
            // assigned.
            return null ;
         }
      }

      public ICyclicTiming CreateCyclicTiming()
      {
         // This replaces any existing cyclic timing without deleting it. The setter re-parents the
         // new instance.
         CyclicTiming = V4xxMain.Factory.CreateCyclicTiming() ;
         return CyclicTiming ;
      }

      public IEventControlledTiming CreateEventControlledTiming()
      {
         // This replaces any existing event-controlled timing. The old instance is not marked
         // deleted.
         EventControlledTiming = V4xxMain.Factory.CreateEventControlledTiming() ;
         return EventControlledTiming ;
      }

      /// <summary>
      /// Calls the TransmissionModeTiming.AcceptVisitor iteration.
      /// </summary>
      /// <param name="visitor">The concrete visitor instance.</param>
      /// <param name="role">The role of the current autosar object in the context of the parent autosar object.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object and its whole subtree are skipped, even if a parent still holds a
         // reference to it.
         if(IsDeleted)
         {
            return ;
         }

         visitor.Visit( this, role) ;

         // The level is raised once for all children and lowered once at the end, so the visitor's
         // level is the same on entry and exit. Children are visited only while the level stays
         // within MaxLevel.
         visitor.CurrentLevel++ ;
         if(visitor.CurrentLevel <= visitor.MaxLevel    &&
            CyclicTiming != null)
         {
            CyclicTiming.AcceptVisitor(visitor, "CyclicTiming") ;
         }
         if(visitor.CurrentLevel <= visitor.MaxLevel    &&
            EventControlledTiming != null)
         {
            EventControlledTiming.AcceptVisitor(visitor, "EventControlledTiming") ;
         }
         visitor.CurrentLevel-- ;
      }

      static ITypeDescriptor _typeDescriptor ;

      /// <summary>
      /// The type descriptor for the TransmissionModeTiming class.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built on first access and cached for every instance. Property
            // descriptors are taken from the interface helper, so their names must match the
            // strings used in Get/SetPropertyValue.
            if(_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof ( TransmissionModeTiming ) ) ;
               _typeDescriptor.XsdName = "TRANSMISSION-MODE-TIMING" ;
               _typeDescriptor.QualifiedName = "TransmissionModeTiming" ;
               _typeDescriptor.Description = "If the COM Transmission Mode is false the timing is aggregated by the TransmissionModeTiming element in the role of transmissionModeFalseTiming. If the COM Transmission Mode is true the timing is aggregated by the TransmissionModeTiming element in the role of transmissionModeTrueTiming. COM supports the following Transmission Modes: * Periodic (Cyclic Timing) * Direct /n-times (EventControlledTiming) * Mixed (Cyclic and EventControlledTiming are assigned) * None (no timing is assigned)" ;
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor ;
               _typeDescriptor.LifeCycleStatus ="valid" ;
               _typeDescriptor.RealizedInterfaceDescriptors.Add( ITransmissionModeTimingHelper.TypeDescriptor ) ;
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor ) ;

               _typeDescriptor.PropertyDescriptors.Add(ITransmissionModeTimingHelper.TypeDescriptor.PropertyDescriptors[ "CyclicTiming" ] ) ;
               _typeDescriptor.PropertyDescriptors.Add(ITransmissionModeTimingHelper.TypeDescriptor.PropertyDescriptors[ "EventControlledTiming" ] ) ;
            }
            return _typeDescriptor ;
         }
      }

      /// <summary>
      /// Gets the type descriptor of the instance.
      /// </summary>
      /// <returns>The type descriptor.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor ;
      }

      /// <summary>
      /// Gets the value of the provided property.
      /// </summary>
      /// <param name="propertyName">The name of the property to be accessed.</param>
      /// <param name="found">A flag indicating whether the provided property is supported by the instance.</param>
      /// <returns>The value of the attribute if found is true. Otherwise the value will be ignored.</returns>
      public override object GetPropertyValue( string propertyName, ref bool found )
      {
         // Base properties take precedence. A name handled by the base never reaches the checks
         // below.
         object returnValue = base.GetPropertyValue( propertyName, ref found ) ;
         if(found)
         {
            return returnValue ;
         }

         if(propertyName == "CyclicTiming")
         {
            found = true ;
            return CyclicTiming ;
         }
         if(propertyName == "EventControlledTiming")
         {
            found = true ;
            return EventControlledTiming ;
         }

         // Tells the caller that this type does not know the name, as opposed to a known property
         // whose value is null.
         found = false ;
         return null ;
      }

      /// <summary>
      /// Sets the provided property to the given value.
      /// </summary>
      /// <param name="propertyName">The name of the property to be accessed.</param>
      /// <param name="value">The new propertry value.</param>
      /// <returns>If the method could not set the given value, the return value is false. Otherwise true.</returns>
      public override bool SetPropertyValue( string propertyName, object value )
      {
         if(base.SetPropertyValue( propertyName, value ))
         {
            return true ;
         }

         if(propertyName == "CyclicTiming")
         {
            // A value of another type becomes null through the "as" cast and still returns true,
            // which clears the child.
            CyclicTiming = value as ICyclicTiming ;
            return true ;
         }
         if(propertyName == "EventControlledTiming")
         {
            EventControlledTiming = value as IEventControlledTiming ;
            return true ;
         }

         return false ;
      }

      /// <param name="objectToBeDeleted"> may be null</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if(objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null) ;
            objectToBeDeleted.IsDeleted = true ;
         }
         if(objectToBeDeleted == null || CyclicTiming == objectToBeDeleted)
         {
            CyclicTiming = null ;
            if(objectToBeDeleted != null) return ;
         }
         if(objectToBeDeleted == null || EventControlledTiming == objectToBeDeleted)
         {
            EventControlledTiming = null ;
            return ;
         }
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.") ;
      }


      #endregion



      #region IXmlFormat Members
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Base elements are written first. The child order here, cyclic then event-controlled,
         // must match the order ReadElementsFromXml expects.
         base.WriteElementsAsXml (xmlWriter) ;
         if(CyclicTiming != null)
         {
            xmlWriter.WriteStartElement("CYCLIC-TIMING", XmlFormatHelpers.ArNamespaceUrl) ;
            CyclicTiming.WriteAsXml(xmlWriter) ;
            xmlWriter.WriteEndElement() ;
         }

         if(EventControlledTiming != null)
         {
            xmlWriter.WriteStartElement("EVENT-CONTROLLED-TIMING", XmlFormatHelpers.ArNamespaceUrl) ;
            EventControlledTiming.WriteAsXml(xmlWriter) ;
            xmlWriter.WriteEndElement() ;
         }

      }

      /// <summary>
      /// Core part of reading an object from XML
      /// </summary>
      /// <param name="xmlReader">The XmlReader used</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml (xmlReader) ;
         // Reading is order-sensitive. Each child is accepted only if the reader currently sits on
         // its element, so an event-controlled element placed before a cyclic one would leave the
         // cyclic one unread.
         if(xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "CYCLIC-TIMING")
         {
            CyclicTiming = CreateCyclicTiming() ;
            CyclicTiming.ReadFromXml(xmlReader) ;
            // Moves the reader on so that the next check sees the following sibling element.
            xmlReader.Read() ;
         }

         if(xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "EVENT-CONTROLLED-TIMING")
         {
            EventControlledTiming = CreateEventControlledTiming() ;
            EventControlledTiming.ReadFromXml(xmlReader) ;
            xmlReader.Read() ;
         }

      }

      #endregion
   }
}
