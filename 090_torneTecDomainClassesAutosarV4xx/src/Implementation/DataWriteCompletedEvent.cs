/*
 * Models an event raised when an implicit write access completes. It is a referrable element that
 * holds three lazily created references, a list of disabled-mode instance references and an
 * optional variation point. Callers reach these members through typed properties, or by name
 * through GetPropertyValue and SetPropertyValue, whose name strings match those registered in the
 * static TypeDescriptor. AcceptVisitor, DeleteChild, WriteElementsAsXml and ReadElementsFromXml
 * each handle the inherited members first and then this class's own. Writing and reading follow
 * one fixed element order, and the reader only consumes an element when it appears at its position
 * in that order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using System.ComponentModel;

	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// This event is raised when an implicit write access was successful or an error occurred.
	/// </summary>
	/// <remarks>
	/// Tags: atp.ConceptIdentifier=DataWriteCompletedEvent atp.ConceptLink=[http://autosar.org/schema/r4.0/]partId:o_c_4e_v_ak_0z_420a9f_g_ba9043_5_12ddc0_gehwlzggn8or.htspartId:o_c_4e_v_ak_0z_420a9f_g_ba9043_5_12ddc0_gehwlzggn8or.html#o_c_4e_v_ak_0z_420a9f_g_ba9043_5_12ddc0_gehwlzggn8or
	/// </remarks>
	public class DataWriteCompletedEvent : AutosarIdentifiableObject, IDataWriteCompletedEvent
	{
		#region Fields

		/// <summary>
		/// Created on the first read of ActivationReasonRepresentationRef, as are the disabled-mode
		/// list and the other two references below. None of these four members has a setter.
		/// </summary>
		private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;

		private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;

		private IRunnableEntityObjectRef _startOnEventRef;

		/// <summary>
		/// Unlike the other fields, this one is only filled through the VariationPoint setter and
		/// may stay null.
		/// </summary>
		private IVariationPoint _variationPoint;

		private IVariableAccessObjectRef _eventSourceRef;

		#endregion

		#region Constructors

		/// <summary>
		/// The overloads differ only in what they forward to the base constructor: nothing, the
		/// parent element or a short name.
		/// </summary>
		public DataWriteCompletedEvent()
			: base()
		{
		}
		
		public DataWriteCompletedEvent(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		public DataWriteCompletedEvent(string shortName)
			: base(shortName)
		{
		}
		
		#endregion

		#region Collection Properties

		/// <summary>
		/// Never returns null, because the first read creates an empty reference, so code that only
		/// inspects the property still adds one. WriteElementsAsXml skips it while its TargetPath
		/// is empty.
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
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Assigning null only clears the field; a non-null point is adopted by pointing
				// its ParentElement at this event.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		public IVariableAccessObjectRef EventSourceRef
		{
			get
			{
				if (_eventSourceRef == null)
				{
					_eventSourceRef = new VariableAccessObjectRef(this);
				}
				return _eventSourceRef;
			}
		}
		
		/// <summary>
		/// Looks up a nested referrable object by short name, asking Desc, AdminData, Introduction,
		/// Annotations and VariationPoint in that order. It returns the first non-null hit, or null
		/// when none matches. The three references and the disabled-mode list are not searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject autosarObject;

				if (this.Desc != null)
				{
					autosarObject = this.Desc[shortName];
					if (autosarObject != null) return autosarObject;
				}

				if (this.AdminData != null)
				{
					autosarObject = this.AdminData[shortName];
					if (autosarObject != null) return autosarObject;
				}

				if (this.Introduction != null)
				{
					autosarObject = this.Introduction[shortName];
					if (autosarObject != null) return autosarObject;
				}

				autosarObject = this.Annotations[shortName];
				if (autosarObject != null) return autosarObject;

				if (this.VariationPoint != null)
				{
					autosarObject = this.VariationPoint[shortName];
					if (autosarObject != null) return autosarObject;
				}
				return null;
			}
		}		
		
		#endregion
		
		#region Creators

		
		/// <summary>
		/// Replaces any existing variation point with a fresh one from the factory; going through
		/// the setter makes this event its parent.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		
		#endregion
		
		#region IAutosarObject Members
		
		/// <summary>
		/// Visits this event, then its children one level deeper. CurrentLevel is raised once
		/// before the children and lowered at the end, and every child is skipped once the level
		/// exceeds MaxLevel. With MaxLevel 0, for example, the level becomes 1 and only this event
		/// itself is visited. A deleted event is skipped together with its whole subtree.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
				return;
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.ShortNameFragments.Count > 0)
				{
					this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.LongName != null)
				{
					this.LongName.AcceptVisitor(visitor, "LongName");
				}
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Desc != null)
				{
					this.Desc.AcceptVisitor(visitor, "Desc");
				}
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.AdminData != null)
				{
					this.AdminData.AcceptVisitor(visitor, "AdminData");
				}
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Introduction != null)
				{
					this.Introduction.AcceptVisitor(visitor, "Introduction");
				}
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Annotations.Count > 0)
				{
					this.Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}
			
			// Reading these reference properties creates them when absent, so the null checks pass
			// and the visit itself adds empty references to an event that had none.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.ActivationReasonRepresentationRef != null)
				{
					this.ActivationReasonRepresentationRef.AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
				}
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.DisabledModeIrefs.Count > 0)
				{
					this.DisabledModeIrefs.AcceptVisitor(visitor, "DisabledModeIrefs");
				}
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.StartOnEventRef != null)
				{
					this.StartOnEventRef.AcceptVisitor(visitor, "StartOnEventRef");
				}
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.VariationPoint != null)
				{
					this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.EventSourceRef != null)
				{
					this.EventSourceRef.AcceptVisitor(visitor, "EventSourceRef");
				}
			}
			
			// Restores the level so siblings that the caller visits next start at the same depth.
			visitor.CurrentLevel--;
		}
		
		#endregion
		
		#region IHasTypeDescriptor Members

        private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Built once on first access and cached in the static field. The five property descriptors
		/// are fetched by name from the interface helpers, using the same strings GetPropertyValue
		/// and SetPropertyValue switch on.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
                if (_typeDescriptor == null)
                {
				    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DataWriteCompletedEvent));
				    _typeDescriptor.XsdName = "DATA-WRITE-COMPLETED-EVENT";
				    _typeDescriptor.QualifiedName = "DataWriteCompletedEvent";
				    _typeDescriptor.Description = "This event is raised when an implicit write access was successful or an error occurred.";
				    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
				    _typeDescriptor.LifeCycleStatus = "valid";
            
				    _typeDescriptor.RealizedInterfaceDescriptors.Add( IDataWriteCompletedEventHelper.TypeDescriptor );
				    _typeDescriptor.RealizedInterfaceDescriptors.Add( IRteEventHelper.TypeDescriptor );
				    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAbstractEventHelper.TypeDescriptor );
				    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpStructureElementHelper.TypeDescriptor );
				    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpClassifierHelper.TypeDescriptor );
				    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpFeatureHelper.TypeDescriptor );
				    _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
				    _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
				    _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
				    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
				    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
				    _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
				
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
				    _typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["DisabledModeIrefs"]);
				    _typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["StartOnEventRef"]);
				    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				    _typeDescriptor.PropertyDescriptors.Add(IDataWriteCompletedEventHelper.TypeDescriptor.PropertyDescriptors["EventSourceRef"]);
                }
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return DataWriteCompletedEvent.TypeDescriptor;
		}

		#endregion
						
		#region IAutosarObject Members

		/// <summary>
		/// Asks the base class first, so inherited names take precedence. It then matches one of
		/// this class's five names, sets found and returns the value; any other name sets found to
		/// false and returns null. Reading a reference this way also creates it.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found) return value;
			switch (propertyName)
			{
				case "ActivationReasonRepresentationRef": { found = true; return this.ActivationReasonRepresentationRef; }
				case "DisabledModeIrefs": { found = true; return this.DisabledModeIrefs; }
				case "StartOnEventRef": { found = true; return this.StartOnEventRef; }
				case "VariationPoint": { found = true; return this.VariationPoint; }
				case "EventSourceRef": { found = true; return this.EventSourceRef; }
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Returns true when the base class or this class handled the name, and false for an
		/// unknown name. The three references only have getters, so setting them by name throws
		/// AutosarArgumentOutOfRangeException.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			switch (propertyName)
			{
				case "ActivationReasonRepresentationRef": { throw new AutosarArgumentOutOfRangeException("Object reference property 'DataWriteCompletedEvent.ActivationReasonRepresentationRef' is readonly."); }
				case "DisabledModeIrefs":
				{
					// Replaces the list contents: it is cleared first and then refilled in
					// enumeration order. If the value is not a sequence of these references, the
					// cast yields null and enumerating it throws after the list has already been
					// emptied.
					this.DisabledModeIrefs.Clear();
                    IEnumerator<IRModeInAtomicSwcInstanceRef> enumrModeInAtomicSwcInstanceRef = (value as IEnumerable<IRModeInAtomicSwcInstanceRef>).GetEnumerator();
                    while (enumrModeInAtomicSwcInstanceRef.MoveNext())
					{
                        IRModeInAtomicSwcInstanceRef item = enumrModeInAtomicSwcInstanceRef.Current;
						this.DisabledModeIrefs.Add(item);
					}
					break;
				}
				case "StartOnEventRef": { throw new AutosarArgumentOutOfRangeException("Object reference property 'DataWriteCompletedEvent.StartOnEventRef' is readonly."); }
				case "VariationPoint":
				{
                    // A value of another type becomes null through the cast and so clears the
                    // variation point.
                    this.VariationPoint = value as IVariationPoint;
                    break;
				}
				case "EventSourceRef": { throw new AutosarArgumentOutOfRangeException("Object reference property 'DataWriteCompletedEvent.EventSourceRef' is readonly."); }
				default:
				{
					return false;
				}
			}
					return true;
		}

		/// <summary>
		/// Removes one child or, when given null, every child. A non-null object first has its own
		/// children removed by the recursive call with null and is marked deleted. The slots are
		/// then checked in order, and the first slot holding the object is cleared before the
		/// method returns. With null, every step runs and all listed slots are cleared. An object
		/// found in no slot ends in ArgumentOutOfRangeException, and the three references are not
		/// among the slots.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;			
			}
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
			if (objectToBeDeleted == null || this.DisabledModeIrefs.Contains(objectToBeDeleted as IRModeInAtomicSwcInstanceRef))
			{
				this.DisabledModeIrefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// The last slot doubles as the final test: reaching it with an object that is not the
			// variation point means no slot held it.
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
			}
			else
			{
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}
							
		#endregion
		
		#region IXmlWritable Members
		
		/// <summary>
		/// Writes the inherited elements, then this class's elements in the order
		/// ReadElementsFromXml expects them. References are written only when their TargetPath is
		/// non-empty, which leaves out the empty ones the getters create on demand, and the list is
		/// written only when it has entries.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			
			if (this.ActivationReasonRepresentationRef != null && !String.IsNullOrEmpty(this.ActivationReasonRepresentationRef.TargetPath))
			{
				xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
				 ((IXmlFormat)this.ActivationReasonRepresentationRef).WriteAsXml( xmlWriter );
				xmlWriter.WriteEndElement();
			}
			
			// All entries go into one DISABLED-MODE-IREFS element, with one DISABLED-MODE-IREF
			// element per entry.
			if (this.DisabledModeIrefs.Count > 0)
			{
				xmlWriter.WriteStartElement("DISABLED-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
				
				foreach (RModeInAtomicSwcInstanceRef representation in this.DisabledModeIrefs)
				{
					xmlWriter.WriteStartElement("DISABLED-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
					 representation.WriteAsXml( xmlWriter );
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (this.StartOnEventRef != null && !String.IsNullOrEmpty(this.StartOnEventRef.TargetPath))
			{
				xmlWriter.WriteStartElement("START-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				 ((IXmlFormat)this.StartOnEventRef).WriteAsXml( xmlWriter );
				xmlWriter.WriteEndElement();
			}
			
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				 ((IXmlFormat)this.VariationPoint).WriteAsXml( xmlWriter );
				xmlWriter.WriteEndElement();
			}
			
			if (this.EventSourceRef != null && !String.IsNullOrEmpty(this.EventSourceRef.TargetPath))
			{
				xmlWriter.WriteStartElement("EVENT-SOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
				 ((IXmlFormat)this.EventSourceRef).WriteAsXml( xmlWriter );
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Reads forward from the current node after the base class has consumed its elements. Each
		/// block acts only when the reader sits on its start element, so a missing element is
		/// skipped and one out of this order is left unread here. Each reference reader stops at
		/// its element's end, which the following Read steps past.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Read elements of base classes
			base.ReadElementsFromXml(xmlReader);
			
			// and read our elements
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACTIVATION-REASON-REPRESENTATION-REF")
			{
                ((IXmlFormat)this.ActivationReasonRepresentationRef).ReadFromXml(xmlReader);
				// Read past the end of our element
				xmlReader.Read();
			}
			
			// For an empty DISABLED-MODE-IREFS element the loop is skipped, and the single Read
			// below moves past it.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Loops until the closing DISABLED-MODE-IREFS tag. Each DISABLED-MODE-IREF
					// adds a new entry and reads into it, and any other node goes to
					// HandleUnexpectedXmlNode.
					do
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREF")
						{
							IRModeInAtomicSwcInstanceRef representation = (IRModeInAtomicSwcInstanceRef) this.DisabledModeIrefs.AddNew();
                            ((IXmlFormat)representation).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DISABLED-MODE-IREFS")
						{
							break;
						}
						else
							XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "DISABLED-MODE-IREFS" );
					}
					while ( true );
				}
				// Read past the closing element
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "START-ON-EVENT-REF")
			{
                ((IXmlFormat)this.StartOnEventRef).ReadFromXml(xmlReader);
				// Read past the end of our element
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already stores the new point; this assignment stores the
				// same object again.
				this.VariationPoint = this.CreateVariationPoint();
				 ((IXmlFormat)this.VariationPoint).ReadFromXml( xmlReader );
				// Read past the end of our element
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-SOURCE-REF")
			{
                ((IXmlFormat)this.EventSourceRef).ReadFromXml(xmlReader);
				// Read past the end of our element
				xmlReader.Read();
			}
		}
		
		#endregion
	}
}
