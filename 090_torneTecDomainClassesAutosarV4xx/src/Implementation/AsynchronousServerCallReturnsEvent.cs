/*
 * Models the event raised when an asynchronous server call returns. It holds four child references
 * or collections that are created on first read with this event as owner, plus an optional
 * variation point that is assigned from outside and re-parented to this event. The children are
 * reached in several ways: a shortName lookup, a depth-limited visitor walk, reflective get and
 * set by property name, and deletion. XML writing and reading handle the event's own elements
 * after the base class's elements, in one fixed order. A static type descriptor is built once and
 * registers the interfaces and the five property descriptors of this type.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This event is raised when an asynchronous server call is finished.
   /// </summary>	
   public  class AsynchronousServerCallReturnsEvent: AutosarIdentifiableObject, IAsynchronousServerCallReturnsEvent, IAutosarObject, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAbstractEvent, IRteEvent, IAtpClassifier, IAtpFeature, IAtpStructureElement, IHasVariationPoint, ISwcInternalBehavior_Event
	{
		#region Members

		/// <summary>
		/// Stays null until the ActivationReasonRepresentationRef getter first runs, which creates
		/// it with this event as owner.
		/// </summary>
		private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;

		/// <summary>
		/// Created by the DisabledModeIrefs getter on first read; SetPropertyValue and
		/// ReadElementsFromXml fill this same collection object.
		/// </summary>
		private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;

		private IRunnableEntityObjectRef _startOnEventRef;

		/// <summary>
		/// Unlike the other child fields, this one is never created by its getter; null means no
		/// variation point, and it changes only through the setter or CreateVariationPoint.
		/// </summary>
		private IVariationPoint _variationPoint;

		/// <summary>
		/// Created on first read of EventSourceRef, like the other reference fields.
		/// </summary>
		private IAsynchronousServerCallResultPointObjectRef _eventSourceRef;
       
		#endregion


		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public AsynchronousServerCallReturnsEvent()
		{
		}

        /// <summary>
        /// Create as AsynchronousServerCallReturnsEvent object.
        /// </summary>
		/// <param name="parent">The AutosarObject to which the newly created AsynchronousServerCallReturnsEvent is added as a child.</param>
		public AsynchronousServerCallReturnsEvent(IAutosarObjectBase parent)
			: base(parent)
		{
		}

        public AsynchronousServerCallReturnsEvent(string shortName)
            : base(shortName)
        {
        }

		#endregion

		//////////////////////////////////////////////////////////////////////
		// 
		// Properties
		//
		//////////////////////////////////////////////////////////////////////
		#region Properties

       	public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef
        {
			// Because `new` never yields null, the getter never returns null; reading it anywhere,
			// including in AcceptVisitor, WriteElementsAsXml or GetPropertyValue, creates the
			// reference object if it is absent.
			get
            {
                if (_activationReasonRepresentationRef == null)
                {
		            _activationReasonRepresentationRef = new ExecutableEntityActivationReasonObjectRef(this);
				}
                return _activationReasonRepresentationRef;
            }
        }

       	public IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs
        {
			// Every call returns the same collection instance, so items added through it stay on
			// this event.
			get
            {
                if (_disabledModeIrefs == null)
                {
		            _disabledModeIrefs = new RModeInAtomicSwcInstanceRefCollection(this);
				}
                return _disabledModeIrefs;
            }
        }

       	public IRunnableEntityObjectRef StartOnEventRef
        {
			// Same lazy creation as the other references: reading the property never yields null.
			get
            {
                if (_startOnEventRef == null)
                {
		            _startOnEventRef = new RunnableEntityObjectRef(this);
				}
                return _startOnEventRef;
            }
        }

       	public IVariationPoint VariationPoint
        {
           	get
			{
				return _variationPoint;
			}
    		// A non-null value is re-parented to this event; assigning null only drops the field
    		// and leaves the old object's ParentElement as it was.
    		set
			{
				_variationPoint = value;
				// The cast requires the value to also implement IAutosarObjectBase; otherwise it
				// throws InvalidCastException after the field has already been set.
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
        }

       	public IAsynchronousServerCallResultPointObjectRef EventSourceRef
        {
			get
            {
                if (_eventSourceRef == null)
                {
		            _eventSourceRef = new AsynchronousServerCallResultPointObjectRef(this);
				}
                return _eventSourceRef;
            }
        }

		public override IAutosarReferrableObject this[string shortName]
		{
			// Searches the children in the fixed order Desc, AdminData, Introduction, Annotations,
			// VariationPoint, and the first non-null hit wins. For example, a name found under
			// Desc hides the same name under VariationPoint. The reference properties and
			// DisabledModeIrefs are not searched.
			get
			{
				IAutosarReferrableObject result;
				if (Desc != null)
				{
					result = ((IAutosarObject) Desc)[shortName];
					if (result != null) return result;
				}
				if (AdminData != null)
				{
					result = ((IAutosarObject)AdminData)[shortName];
					if (result != null) return result;
				}
				if (Introduction != null)
				{
					result = ((IAutosarObject) Introduction)[shortName];
					if (result != null) return result;
				}
				result = Annotations[shortName];
				if (result != null) return result;
				if (VariationPoint != null)
				{
					result = ((IAutosarObject) VariationPoint)[shortName];
					if (result != null) return result;
				}
				return null;
			}
		}

        #endregion


		#region Methods

        /// <summary>
        /// Replaces any existing variation point with a new factory-built one; assigning through
        /// the setter makes this event its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

				/// <summary>
				/// Deleted objects are skipped with all their children. The event itself is visited
				/// at the caller's level, and its children one level deeper.
				/// </summary>
				public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
		    if (IsDeleted) return;
			visitor.Visit(this, role);
			// Each child below is visited only while CurrentLevel <= MaxLevel. For example, with
			// MaxLevel 0 and CurrentLevel 0 the level becomes 1, so only this event is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ((AutosarObjectCollection<IShortNameFragment>)ShortNameFragments).Count != 0)
			    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			    LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			    Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			    AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			    Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && ((AutosarObjectCollection<IAnnotation>)Annotations).Count != 0)
			    Annotations.AcceptVisitor(visitor, "Annotations");
			// The three lazy references always pass the null test here, because reading them
			// creates them. Collections, by contrast, are visited only when non-empty.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ActivationReasonRepresentationRef != null)
			    ActivationReasonRepresentationRef.AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && ((AutosarObjectCollection<IRModeInAtomicSwcInstanceRef>)DisabledModeIrefs).Count != 0)
			    DisabledModeIrefs.AcceptVisitor(visitor, "DisabledModeIrefs");
			if (visitor.CurrentLevel <= visitor.MaxLevel && StartOnEventRef != null)
			    StartOnEventRef.AcceptVisitor(visitor, "StartOnEventRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			if (visitor.CurrentLevel <= visitor.MaxLevel && EventSourceRef != null)
			    EventSourceRef.AcceptVisitor(visitor, "EventSourceRef");
			// Restoring the level lets the caller's next sibling start at the same depth as this
			// event.
			visitor.CurrentLevel--;
		}
		#endregion

		//////////////////////////////////////////////////////////////////////
		// 
		// Metadata
		//
		//////////////////////////////////////////////////////////////////////
		#region Metadata
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Built on first access and cached in the static field, so every instance shares one
		/// descriptor. It links the base type's descriptor, twelve realized interface descriptors
		/// and five property descriptors.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if(_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(AsynchronousServerCallReturnsEvent));

					_typeDescriptor.XsdName = "ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT";
					_typeDescriptor.QualifiedName = "AsynchronousServerCallReturnsEvent";
					_typeDescriptor.Description = "This event is raised when an asynchronous server call is finished.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
 					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAsynchronousServerCallReturnsEventHelper.TypeDescriptor); 
 					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventHelper.TypeDescriptor); 
 					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor); 
 					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor); 
 					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor); 
 					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor); 
 					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor); 
 					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor); 
 					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor); 
 					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor); 
 					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor); 
 					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor); 

					#region Register all properties of this class.

					// The property descriptors are taken by name from the helpers of the
					// interfaces that declare them. These names match the strings handled in
					// GetPropertyValue and SetPropertyValue.
					_typeDescriptor.PropertyDescriptors.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
 					_typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["DisabledModeIrefs"]);
 					_typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["StartOnEventRef"]);
 					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
 					_typeDescriptor.PropertyDescriptors.Add(IAsynchronousServerCallReturnsEventHelper.TypeDescriptor.PropertyDescriptors["EventSourceRef"]);

					#endregion
				}

				return _typeDescriptor;
			}
		}


		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Returns the shared static descriptor, so each instance reports the same metadata.
			return TypeDescriptor;
		}

		#endregion

		//////////////////////////////////////////////////////////////////////
		// 
		// Interface IAsynchronousServerCallReturnsEvent
		//
		//////////////////////////////////////////////////////////////////////


		#region Interface IXmlFormat

		/// <summary>
		/// Gets the property value based on a property name.
		/// </summary>
		/// <param name="propertyName">Name of the property whose value to get.</param>
		/// <param name="found">set to <c>true</c> if property was found.</param>
		/// <returns>The property value. <c>null</c>, if <paramref name="found"/> is <c>false</c>.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first, so any name it knows is answered there and never
			// reaches the checks below.
			object result = (object) base.GetPropertyValue(propertyName, ref found);
			if (found) return result;
			
			if (propertyName == "ActivationReasonRepresentationRef")
			{
			    found = true;
				// Reading a reference property through this method creates it, as the getter does.
				return ActivationReasonRepresentationRef;
			}
			if (propertyName == "DisabledModeIrefs")
			{
			    found = true;
				return DisabledModeIrefs;
			}
			if (propertyName == "StartOnEventRef")
			{
			    found = true;
				return StartOnEventRef;
			}
			// VariationPoint reports found as true even when it is unset; the returned value is
			// then null.
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "EventSourceRef")
			{
			    found = true;
				return EventSourceRef;
			}
			// Unknown names end with found set to false and a null result.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of a property.
		/// </summary>
		/// <param name="propertyName">Name of the property whose value to set.</param>
		/// <param name="value">The value to set.</param>
		/// <returns><c>true</c> if the property was found, <c>false</c> otherwise.</returns>
		public override Boolean SetPropertyValue(string propertyName, object value)
		{
			// Base properties are handled first; the code below runs only for names the base did
			// not accept.
			if (base.SetPropertyValue(propertyName, value))
			   return true;
			
			// The reference properties cannot be replaced by name. Setting them throws instead of
			// returning false.
			if (propertyName == "ActivationReasonRepresentationRef")
			    throw new AutosarArgumentOutOfRangeException("Object reference property 'AsynchronousServerCallReturnsEvent.ActivationReasonRepresentationRef' is readonly.");
			if (propertyName == "DisabledModeIrefs")
			{
			    // The whole collection is replaced: existing items are cleared first, then each
			    // item from the value is added in its enumeration order.
			    DisabledModeIrefs.Clear();
				System.Collections.Generic.IEnumerable<IRModeInAtomicSwcInstanceRef> enm = value as System.Collections.Generic.IEnumerable<IRModeInAtomicSwcInstanceRef>;
				foreach(IRModeInAtomicSwcInstanceRef item in enm)
				{
					DisabledModeIrefs.Add(item);
				}
				return true;
			}
			if (propertyName == "StartOnEventRef")
			    throw new AutosarArgumentOutOfRangeException("Object reference property 'AsynchronousServerCallReturnsEvent.StartOnEventRef' is readonly.");
			if (propertyName == "VariationPoint")
			{
				// Through the `as` cast, a value of any other type is stored as null, which
				// removes the variation point.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "EventSourceRef")
			    throw new AutosarArgumentOutOfRangeException("Object reference property 'AsynchronousServerCallReturnsEvent.EventSourceRef' is readonly.");
		    // Returning false tells the caller the name is not a property of this type.
		    return false;
		}

		#endregion

		#region Interface IAutosarObject

		/// <summary>
		/// Deletes an AutosarObject given by the parameter <paramref name="objectToBeDeleted"/> from the child collection of this AutosarObject.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be removed from the child collection.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
		    // A null argument deletes every child: each branch below runs for it, and only the last
		    // one returns. Any other object first has its own children deleted and is marked
		    // deleted, and only then is it looked up among this event's children.
		    if (objectToBeDeleted != null)
		    {
		        objectToBeDeleted.DeleteChild(null);
		        objectToBeDeleted.IsDeleted = true;
		    }
		    if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // LongName, Desc, AdminData, Introduction and VariationPoint are matched by reference
            // equality. The collections are matched with Contains.
            if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || DisabledModeIrefs.Contains(objectToBeDeleted as IRModeInAtomicSwcInstanceRef)) { DisabledModeIrefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // For a null argument the method returns here, after clearing VariationPoint. The
            // throw below is therefore reached only when a non-null object matched none of the
            // branches; the reference properties are not among them.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) { VariationPoint = null; return; }
				throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region Interface IXmlFormat

		//////////////////////////////////////////////////////////////////////
		// 
		// Interface IXmlFormat
		//
		//////////////////////////////////////////////////////////////////////

		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// The base elements are written first. ReadElementsFromXml reads in the same order, so
			// the order of the blocks here and there must stay the same.
			base.WriteElementsAsXml(xmlWriter);


			// A reference element is written only when its TargetPath is non-empty. An unset
			// reference emits nothing, even though the getter has just created the object.
			if (ActivationReasonRepresentationRef != null && string.IsNullOrEmpty(ActivationReasonRepresentationRef.TargetPath) == false)
			{
				xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) ActivationReasonRepresentationRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Property [Collection] DisabledModeIrefs
			if( ((AutosarObjectCollection<IRModeInAtomicSwcInstanceRef>)DisabledModeIrefs).Count > 0)
			{
				// The wrapper element appears only when there is at least one item, and each item
				// gets its own DISABLED-MODE-IREF element.
				xmlWriter.WriteStartElement("DISABLED-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
				// Each item is cast to the concrete RModeInAtomicSwcInstanceRef, so an item of
				// another implementation type throws InvalidCastException here.
				foreach(RModeInAtomicSwcInstanceRef item in ((AutosarObjectCollection<IRModeInAtomicSwcInstanceRef>)DisabledModeIrefs))
				{
					xmlWriter.WriteStartElement("DISABLED-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (StartOnEventRef != null && string.IsNullOrEmpty(StartOnEventRef.TargetPath) == false)
			{
				xmlWriter.WriteStartElement("START-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) StartOnEventRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// The variation point is written whenever it is set, without any content test.
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (EventSourceRef != null && string.IsNullOrEmpty(EventSourceRef.TargetPath) == false)
			{
				xmlWriter.WriteStartElement("EVENT-SOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) EventSourceRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

		}

		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			// Each check below runs once, in the order the writer emits elements, and consumes an
			// element only when the reader is on it. A missing element is skipped; an element that
			// appears out of this order is not read by these checks.
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACTIVATION-REASON-REPRESENTATION-REF")
			{
			    ((IXmlFormat) ActivationReasonRepresentationRef).ReadFromXml(xmlReader);
				// Advances the reader past the element, so that the next check sees the following
				// node.
				xmlReader.Read();
			}
			// Property [Collection] DisabledModeIrefs
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREFS")
			{
			    // An empty DISABLED-MODE-IREFS element has no children and no end tag. The loop is
			    // then skipped, and the single Read below moves past it.
			    if (!xmlReader.IsEmptyElement)
				{
				    // Steps from the wrapper's start tag to its first child node.
				    xmlReader.Read();
					while (true)
					{
						// AddNew puts a fresh item into the collection before it is filled from
						// XML.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREF")
						{
						    ((IXmlFormat)DisabledModeIrefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DISABLED-MODE-IREFS")
						{
						    break; // exit while
						}
						// Any other node inside the wrapper goes to HandleUnexpectedXmlNode, and
						// the loop then continues with whatever node the reader is on after that
						// call.
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DISABLED-MODE-IREFS");
					} // end while
				} // end if IsEmptyElement
			    // Moves past the wrapper's end tag, or past the empty element.
			    xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "START-ON-EVENT-REF")
			{
			    ((IXmlFormat) StartOnEventRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// A new variation point replaces any existing one and is parented to this event
				// before its content is read.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-SOURCE-REF")
			{
			    ((IXmlFormat) EventSourceRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

		}
		#endregion

    }
}
