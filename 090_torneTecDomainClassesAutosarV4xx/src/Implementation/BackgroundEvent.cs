using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This event is used to start RunnableEntities that are supposed to be executed in the background.
	/// </summary>
	public class BackgroundEvent : AutosarIdentifiableObject, IBackgroundEvent, ISwcInternalBehavior_Event
	{
		// The member fields.
		private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef = null;
		private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs = null;
		private IRunnableEntityObjectRef _startOnEventRef = null;
		private IVariationPoint _variationPoint = null;

		#region Constructors

		/// <summary>
		/// Creates a new BackgroundEvent.
		/// </summary>
		public BackgroundEvent()
		{
		}

		/// <summary>
		/// Creates a new BackgroundEvent with the given parent.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public BackgroundEvent(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Creates a new BackgroundEvent with the given short name.
		/// </summary>
		/// <param name="shortName">The short name.</param>
		public BackgroundEvent(string shortName)
			: base(shortName)
		{
		}

		#endregion // Constructors

		#region Public interface members

		/// <summary>
		/// Reference to the point in time, where the Event starts being active.
		/// </summary>
		public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef
		{
			// The reference is created on first access, so this getter never returns null and the
			// object it returns is owned by this event.
			get
			{
				if (_activationReasonRepresentationRef == null)
				{
					_activationReasonRepresentationRef = new ExecutableEntityActivationReasonObjectRef(this);
				}
				return _activationReasonRepresentationRef;				
			}
		}

		/// <summary>
		/// Specifies a list of R-ModeInAtomicSwcInstanceRef that that can be made to disable this specific event. (If this event for example requires that the entity that implements it is not upgrading, an R-ModeInAtomicSwcInstanceRef can be specified that references the PREPARE-TO-INITIALIZE ModeDeclaration that is active during runtime. If an Event gets disabled for one of the Modes listed in disabledMode, it will not be inserted into the OS configuration of the EVENT-CONTROLED-RUNNABLEs pointing to this event and hence the EVENT-CONTROLED-RUNNABLE will not be started once the event happens.)
		/// </summary>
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

		/// <summary>
		/// Reference to the Runnable that has to be started when the Event occurs.
		/// </summary>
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

		/// <summary>
		/// Variation point of this event.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			// The new value is adopted by setting its parent to this event. A previous variation
			// point keeps its own parent pointer.
			set 
			{ 
				_variationPoint = value;
				if (value != null) 
				{ 
					value.ParentElement = this; 
				}			
			}
		}

		#endregion // Public interface members

		#region AutosarObject members overridden or implemented

		/// <summary>
		/// Gets a child object by means of a given shortName.
		/// </summary>
		/// <value>An AutosarObject or null</value>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// The search order is Desc, AdminData, Introduction, Annotations, then
				// VariationPoint, and the first match wins. Annotations has no null check because
				// it is read as an always-present collection.
				IAutosarReferrableObject found;
				// desc
				if (Desc != null)
				{
					found = Desc[shortName];
					if (found != null)
						return found;
				}
				// admindata
				if (AdminData != null)
				{
					found = AdminData[shortName];
					if (found != null)
						return found;
				}
				// introduction
				if (Introduction != null)
				{
					found = Introduction[shortName];
					if (found != null)
						return found;
				}
				found = Annotations[shortName];
				if (found != null)
					return found;
				// variationpoint
				if (VariationPoint != null)
				{
					found = VariationPoint[shortName];
					if (found != null)
						return found;
				}
				return null;
			}
		}
		/// <summary>
		/// The assignment goes through the setter, so the new variation point is already parented
		/// to this event when it is returned.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Accepts a visitor to traverse the AUTOSAR object tree.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role the object is entitled.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects and their subtrees are skipped entirely.
			if (IsDeleted == true)
			{
				return;
			}

			visitor.Visit(this, role);
			// only continue if the visitor allows this
			visitor.CurrentLevel++;
			// Every child is guarded by the level check, so a visitor whose MaxLevel equals the
			// level of this object sees only this object and none of its children.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				// this is a collection, call it's AcceptVisitor (to produce a loop)
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				// this is a collection, call it's AcceptVisitor (to produce a loop)
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			// The two reference properties create their objects on first read, so these null
			// checks are always true and visiting always materialises both references.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ActivationReasonRepresentationRef != null)
			{
				ActivationReasonRepresentationRef.AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
			}
			// Reading DisabledModeIrefs creates an empty collection when none exists, so Count is
			// always safe to check here.
			if (visitor.CurrentLevel <= visitor.MaxLevel && DisabledModeIrefs.Count > 0)
			{
				// this is a collection, call it's AcceptVisitor (to produce a loop)
				DisabledModeIrefs.AcceptVisitor(visitor, "DisabledModeIrefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && StartOnEventRef != null)
			{
				StartOnEventRef.AcceptVisitor(visitor, "StartOnEventRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// This must balance the increment above, or later siblings would be visited at the
			// wrong depth.
			visitor.CurrentLevel--;
		}

		#endregion AutosarObject members overridden or implemented

		#region TypeInfo

		/// <summary>
		/// This is built lazily without locking, so two threads reading at the same time may each
		/// build a descriptor, and one of them is kept.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;

		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(BackgroundEvent));

					_typeDescriptor.XsdName = @"BACKGROUND-EVENT";
					_typeDescriptor.QualifiedName = @"BackgroundEvent";
					_typeDescriptor.Description = @"This event is used to start RunnableEntities that are supposed to be executed in the background.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBackgroundEventHelper.TypeDescriptor);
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

					// Property descriptors are shared with the interface helpers, so they must be
					// looked up under exactly the names that GetPropertyValue and SetPropertyValue
					// accept.
					_typeDescriptor.PropertyDescriptors.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["DisabledModeIrefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["StartOnEventRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// The base class is asked first, so a name it handles can never be overridden here. found
		/// is false on return only when no class recognises the name.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found == true)
			{
				return propertyValue;
			}

			if (propertyName == @"ActivationReasonRepresentationRef")
			{
				found = true;
				return ActivationReasonRepresentationRef;
			}
			if (propertyName == @"DisabledModeIrefs")
			{
				found = true;
				return DisabledModeIrefs;
			}
			if (propertyName == @"StartOnEventRef")
			{
				found = true;
				return StartOnEventRef;
			}
			if (propertyName == @"VariationPoint")
			{
				found = true;
				return VariationPoint;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Returns false for unknown names so that callers can tell an unknown name apart from a
		/// property that rejects writes.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value) == true)
			{
				return true;
			}

			if (propertyName == @"ActivationReasonRepresentationRef")
			{
				// The two reference properties can only be changed through the objects returned by
				// their getters.
				throw new AutosarArgumentOutOfRangeException(@"Object reference property 'BackgroundEvent.ActivationReasonRepresentationRef' is readonly.");
			}
			if (propertyName == @"DisabledModeIrefs")
			{
				// a collection
				DisabledModeIrefs.Clear();
				foreach (IRModeInAtomicSwcInstanceRef item in (value as System.Collections.Generic.IEnumerable<IRModeInAtomicSwcInstanceRef>))
				{
					DisabledModeIrefs.Add(item);
				}
				return true;
			}
			if (propertyName == @"StartOnEventRef")
			{
				throw new AutosarArgumentOutOfRangeException(@"Object reference property 'BackgroundEvent.StartOnEventRef' is readonly.");
			}
			if (propertyName == @"VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}

			return false;
		}

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Each object clears its own children with DeleteChild(null) before being flagged
				// deleted, so deletion cascades down the whole subtree.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			if (   objectToBeDeleted == null
				|| ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment) == true)
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (   objectToBeDeleted == null
				|| LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (   objectToBeDeleted == null
				|| Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (   objectToBeDeleted == null
				|| AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (   objectToBeDeleted == null
				|| Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (   objectToBeDeleted == null
				|| Annotations.Contains(objectToBeDeleted as IAnnotation) == true)
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (   objectToBeDeleted == null
				|| DisabledModeIrefs.Contains(objectToBeDeleted as IRModeInAtomicSwcInstanceRef) == true)
			{
				DisabledModeIrefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (   objectToBeDeleted == null
				|| VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}
			// Reached only for a non-null object that is in none of the child slots or
			// collections; the object has already been flagged deleted and had its children
			// cleared by this point.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion // TypeInfo

		#region IXmlFormat members

		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// A reference is written only when it has a target path, so an unset reference (the
			// getter always creates one) produces no element.
			if (ActivationReasonRepresentationRef != null && !string.IsNullOrEmpty((ActivationReasonRepresentationRef as IAutosarObjectRef).TargetPath))
			{
				xmlWriter.WriteStartElement(@"ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
				(ActivationReasonRepresentationRef as IXmlFormat).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An empty collection produces no wrapper element at all, rather than an empty
			// DISABLED-MODE-IREFS element.
			if (DisabledModeIrefs.Count > 0)
			{
				xmlWriter.WriteStartElement(@"DISABLED-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (RModeInAtomicSwcInstanceRef tempItem in DisabledModeIrefs)
				{
					xmlWriter.WriteStartElement(@"DISABLED-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
					tempItem.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (StartOnEventRef != null && !string.IsNullOrEmpty((StartOnEventRef as IAutosarObjectRef).TargetPath))
			{
				xmlWriter.WriteStartElement(@"START-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				(StartOnEventRef as IXmlFormat).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		// handles only the child elements from the plus sequence
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			// Base elements are read first and each block below checks only the current node, so
			// child elements must arrive in the order written by WriteElementsAsXml; an element
			// out of order is left for the caller.
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"ACTIVATION-REASON-REPRESENTATION-REF")
			{
				(ActivationReasonRepresentationRef as IXmlFormat).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"DISABLED-MODE-IREFS")
			{
				// For the self-closing form the only step is the Read below, which moves past the
				// empty element.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"DISABLED-MODE-IREF")
						{
							IRModeInAtomicSwcInstanceRef tempItem = DisabledModeIrefs.AddNew();
							(tempItem as IXmlFormat).ReadFromXml(xmlReader);
							// Moves past the end tag of this item so the loop sees the next
							// sibling.
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == @"DISABLED-MODE-IREFS")
						{
							break;
						}
						else
						{
							// Nodes other than the expected item or closing tag are handed to the
							// shared handler. The loop depends on that handler advancing the
							// reader, otherwise it would never end.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"DISABLED-MODE-IREFS");
						}
					}
				}
				// Moves past the closing DISABLED-MODE-IREFS tag or the self-closing element,
				// leaving the reader on the next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"START-ON-EVENT-REF")
			{
				(StartOnEventRef as IXmlFormat).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, so this second assignment
				// sets the same object again.
				VariationPoint = CreateVariationPoint(); 
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		#endregion IXmlFormat members
	} // of class BackgroundEvent
} // of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
