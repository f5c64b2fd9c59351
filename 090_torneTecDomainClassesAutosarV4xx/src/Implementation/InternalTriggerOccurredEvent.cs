/*
 * Models an AUTOSAR event that fires when an internal triggering point occurs. It holds three
 * single references (activation reason, runnable entity to start, triggering point as source), a
 * collection of disabled mode instance refs, and an optional variation point. The three references
 * and the collection are created on first read and parented to this object. The same children are
 * walked by the visitor, cleared by DeleteChild, and read or set by name through
 * Get/SetPropertyValue. XML is written and read in one fixed order after the base elements, and
 * the reader checks each element only once and in that order.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class InternalTriggerOccurredEvent : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAbstractEvent, IRteEvent, IAtpClassifier, IAtpFeature, IAtpStructureElement, IHasVariationPoint, IInternalTriggerOccurredEvent, ISwcInternalBehavior_Event
	{
		/// <summary>
		/// Each of these five fields starts null. The four getters below fill theirs on first read,
		/// while the variation point is set only through its setter or CreateVariationPoint.
		/// </summary>
		private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;
		private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;
		private IRunnableEntityObjectRef _startOnEventRef;
		private IVariationPoint _variationPoint;
		private IInternalTriggeringPointObjectRef _eventSourceRef;

		public InternalTriggerOccurredEvent()
		{
		}
		public InternalTriggerOccurredEvent(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		public InternalTriggerOccurredEvent(string shortName)
			: base(shortName)
		{
		}

		/// <summary>
		/// Never returns null: the first read creates an empty reference owned by this event, so
		/// callers set its target rather than assigning a new reference.
		/// </summary>
		public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef
		{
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
			get { return _variationPoint; }
			// A non-null value is re-parented to this event so that lookups and deletes from the
			// child reach it; assigning null clears the field.
			set
			{
				_variationPoint = value;
				if (value != null)
				{
                    ((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		public IInternalTriggeringPointObjectRef EventSourceRef
		{
			get
			{
				if (_eventSourceRef == null)
				{
					_eventSourceRef = new InternalTriggeringPointObjectRef(this);
				}
				return _eventSourceRef;
			}
		}

		/// <summary>
		/// Searches the children one at a time in a fixed order: Desc, AdminData, Introduction,
		/// Annotations, VariationPoint. The first match wins, so if Desc and VariationPoint both
		/// contain the same short name, the one under Desc is returned. The result is null when
		/// nothing matches.
		/// </summary>
		public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
		{
			get
			{
				if (this.Desc != null)
				{
					IAutosarReferrableObject retVal = ((IAutosarObject)this.Desc)[shortName];
					if (retVal != null)
						return retVal;
				}
				if (this.AdminData != null)
				{
					IAutosarReferrableObject retVal = ((IAutosarObject)this.AdminData)[shortName];
					if (retVal != null)
						return retVal;
				}
				if (this.Introduction != null)
				{
					IAutosarReferrableObject retVal = ((IAutosarObject)this.Introduction)[shortName];
					if (retVal != null)
						return retVal;
				}
				IAutosarReferrableObject retVal2 = this.Annotations[shortName];
				if (retVal2 != null)
					return retVal2;
				if (this.VariationPoint != null)
				{
					IAutosarReferrableObject retVal = ((IAutosarObject)this.VariationPoint)[shortName];
					if (retVal != null)
						return retVal;
				}
				return null;
			}
		}

		public IVariationPoint CreateVariationPoint()
		{
			// Any existing variation point is replaced, and because this goes through the setter
			// the new one gets this event as its parent.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

        /// <summary>
        /// A deleted event is skipped together with all its children. Otherwise it is visited
        /// before its children, and the level is raised for them. Example: with CurrentLevel 0 and
        /// MaxLevel 0 on entry, this event is visited, the level becomes 1, every guard fails, and
        /// no child is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
		    if (this.IsDeleted)
		    {
                return;
		    }
            visitor.Visit(this, role);
        
	        visitor.CurrentLevel++;
		    // Empty collections are skipped, so visitors never see a role whose list has no
		    // entries.
		    if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IShortNameFragment>)this.ShortNameFragments).Count > 0)
		    {
                ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
		    {
                ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
		    {
                ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
		    {
                ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
		    {
                ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IAnnotation>)this.Annotations).Count > 0)
		    {
                ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            }
            // Reading these reference properties creates them if they were absent, so the visitor
            // also reaches references whose targets are still empty.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ActivationReasonRepresentationRef != null)
		    {
                ((IAutosarObjectBase)this.ActivationReasonRepresentationRef).AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IRModeInAtomicSwcInstanceRef>)this.DisabledModeIrefs).Count > 0)
		    {
                ((IAutosarObjectBase)this.DisabledModeIrefs).AcceptVisitor(visitor, "DisabledModeIrefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.StartOnEventRef != null)
		    {
                ((IAutosarObjectBase)this.StartOnEventRef).AcceptVisitor(visitor, "StartOnEventRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
		    {
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.EventSourceRef != null)
		    {
                ((IAutosarObjectBase)this.EventSourceRef).AcceptVisitor(visitor, "EventSourceRef");
            }
		    
            // Restores the level, so the next sibling visited by the caller is compared against
            // MaxLevel at the same depth as this event.
            visitor.CurrentLevel--;
		}

        /// <summary>
        /// Built once on first access and then cached for every later call.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        public static ITypeDescriptor TypeDescriptor
        {
          get
          {
              if (_typeDescriptor == null)
              {
                  _typeDescriptor = new TypeDescriptor(typeof(InternalTriggerOccurredEvent));
                  _typeDescriptor.XsdName = "INTERNAL-TRIGGER-OCCURRED-EVENT";
                  _typeDescriptor.QualifiedName = "InternalTriggerOccurredEvent";
                  _typeDescriptor.Description = "This event is raised when the referenced InternalTriggeringPoint has occurred.";
                  _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                  _typeDescriptor.LifeCycleStatus = "valid";
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IInternalTriggerOccurredEventHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                  // Property descriptors are taken by name from the interface helpers. These keys
                  // must match the names handled in GetPropertyValue and SetPropertyValue.
                  _typeDescriptor.PropertyDescriptors.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
                  _typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["DisabledModeIrefs"]);
                  _typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["StartOnEventRef"]);
                  _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                  _typeDescriptor.PropertyDescriptors.Add(IInternalTriggerOccurredEventHelper.TypeDescriptor.PropertyDescriptors["EventSourceRef"]);
              }
              return _typeDescriptor;
          }
          }

        public override ITypeDescriptor GetTypeDescriptor()
        {
          return TypeDescriptor;
        }

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
		    // Base properties are checked first, so a name the base class knows never reaches the
		    // branches below.
		    object value = base.GetPropertyValue(propertyName, ref found);
		    if(found)
		    {
		        return value;
            }
		    if(propertyName == "ActivationReasonRepresentationRef")
		    {
		        found = true;
		        return this.ActivationReasonRepresentationRef;
		    }
		    if(propertyName == "DisabledModeIrefs")
		    {
		        found = true;
		        return this.DisabledModeIrefs;
		    }
		    if(propertyName == "StartOnEventRef")
		    {
		        found = true;
		        return this.StartOnEventRef;
		    }
		    if(propertyName == "VariationPoint")
		    {
		        found = true;
		        // Can return null with found set to true when no variation point is set. The found
		        // flag, not the return value, tells an unset property from an unknown name.
		        return this.VariationPoint;
		    }
		    if(propertyName == "EventSourceRef")
		    {
		        found = true;
		        return this.EventSourceRef;
		    }
		    // An unknown name reports found as false.
		    found = false;
		    return null;
		}

	    public override bool SetPropertyValue(string propertyName, object value)
	    {
	        // Base properties take precedence; only names the base does not accept are handled
	        // here.
	        if (base.SetPropertyValue(propertyName, value))
			{  
	            return true;
	        }
	        if (propertyName == "ActivationReasonRepresentationRef")
	        {
	            // The three object references cannot be replaced by name; callers change their
	            // target on the object the getter returns.
	            throw new AutosarArgumentOutOfRangeException("Object reference property 'InternalTriggerOccurredEvent.ActivationReasonRepresentationRef' is readonly.");
	        }
	        if (propertyName == "DisabledModeIrefs")
	        {
	            // Clearing first means that after a successful call the collection holds exactly
	            // the elements of the given sequence, in its order.
	            this.DisabledModeIrefs.Clear();
	            IEnumerator<IRModeInAtomicSwcInstanceRef> enu = (value as IEnumerable<IRModeInAtomicSwcInstanceRef>).GetEnumerator();
	            while (enu.MoveNext())
	            {
	                IRModeInAtomicSwcInstanceRef element = enu.Current;
	                this.DisabledModeIrefs.Add(element);
	            }
	            return true;
	        }
	        if (propertyName == "StartOnEventRef")
	        {
	            throw new AutosarArgumentOutOfRangeException("Object reference property 'InternalTriggerOccurredEvent.StartOnEventRef' is readonly.");
	        }
	        if (propertyName == "VariationPoint")
	        {
	            // A value that is not an IVariationPoint becomes null here and so clears the
	            // variation point.
	            this.VariationPoint = value as IVariationPoint;
	            return true;
	        }
	        if (propertyName == "EventSourceRef")
	        {
	            throw new AutosarArgumentOutOfRangeException("Object reference property 'InternalTriggerOccurredEvent.EventSourceRef' is readonly.");
	        }
	        // False tells the caller that the name belongs to no known property.
	        return false;
	    }

		/// <summary>
		/// A non-null target first has its own children deleted and is flagged as deleted. It is
		/// then removed from the first slot that holds it, and the method returns.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
			    objectToBeDeleted.DeleteChild(null);
			    objectToBeDeleted.IsDeleted = true;
			}
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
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
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.DisabledModeIrefs.Contains(objectToBeDeleted as IRModeInAtomicSwcInstanceRef))
            {
                ((IAutosarObjectBase)this.DisabledModeIrefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				// This is the last branch, so it returns in both cases and ends the delete-all
				// pass.
				return;
			}
			// Reached only when a non-null object was found in none of the slots above.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first, so the output keeps the order that
			// ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);
			// A reference whose target path is null or empty is not written at all, so an unset
			// reference leaves no empty element in the file.
			if (this.ActivationReasonRepresentationRef != null && !String.IsNullOrEmpty(((IAutosarObjectRef)this.ActivationReasonRepresentationRef).TargetPath))
			{
				xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ActivationReasonRepresentationRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The wrapper element is written only when there is at least one entry, and each entry
			// is written inside its own DISABLED-MODE-IREF element.
			if (this.DisabledModeIrefs.Count > 0)
			{
				xmlWriter.WriteStartElement("DISABLED-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (RModeInAtomicSwcInstanceRef childElement in DisabledModeIrefs)
				{
					xmlWriter.WriteStartElement("DISABLED-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
					childElement.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.StartOnEventRef != null && !String.IsNullOrEmpty(((IAutosarObjectRef)this.StartOnEventRef).TargetPath))
			{
				xmlWriter.WriteStartElement("START-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)StartOnEventRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.EventSourceRef != null && !String.IsNullOrEmpty(((IAutosarObjectRef)this.EventSourceRef).TargetPath))
			{
				xmlWriter.WriteStartElement("EVENT-SOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)EventSourceRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base reads its elements first. Each optional element below is then accepted only
			// if the reader is on it, so an element that appears out of this order is not consumed
			// here.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACTIVATION-REASON-REPRESENTATION-REF")
			{
				((IXmlFormat)ActivationReasonRepresentationRef).ReadFromXml(xmlReader);
				// Moves the reader on, so the next check looks at the node that follows this
				// element.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREFS")
			{
				// A self-closing DISABLED-MODE-IREFS has no children and no separate end tag, so
				// the loop is skipped.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREF")
						{
							((IXmlFormat)this.DisabledModeIrefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DISABLED-MODE-IREFS")
						{
							break;
						}
						else
						{
							// Any node other than an entry or the closing tag is passed to the
							// shared handler for unexpected content.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DISABLED-MODE-IREFS");
						}
					}
				}
				// Steps past either the closing tag or the self-closing element, so both forms
				// leave the reader on the next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "START-ON-EVENT-REF")
			{
				((IXmlFormat)StartOnEventRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// A new variation point always replaces any existing one before it is filled, so
				// reading the same event twice does not merge the old and new content.
				VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-SOURCE-REF")
			{
				((IXmlFormat)EventSourceRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
