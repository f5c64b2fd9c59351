/*
 * Models the DATA-RECEIVE-ERROR-EVENT element: on top of the base identifiable data it holds an
 * activation reason reference, a collection of disabled mode instance references, a start-on-event
 * reference, an optional variation point and an optional data instance reference. The reference
 * and collection members are created on first read, so they are never null, while the variation
 * point and data reference stay null until set. The same members are walked in the same order by
 * the visitor, the generic property accessors, child deletion and XML reading and writing, so all
 * of these go through the public properties and share their lazy creation. XML reading expects
 * child elements in the order XML writing emits them.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This event is raised when the Com layer detects and notifies an error concerning the reception of the referenced VariableDataPrototype.
	/// </summary>
	public class DataReceiveErrorEvent : AutosarIdentifiableObject, IDataReceiveErrorEvent, ISwcInternalBehavior_Event
	{
		#region Private members
		/// <summary>
		/// Created with this event as parent on the first read of
		/// ActivationReasonRepresentationRef; the StartOnEventRef and DisabledModeIrefs fields
		/// below behave the same way.
		/// </summary>
		private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;
		private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;
		private IRunnableEntityObjectRef _startOnEventRef;
		/// <summary>
		/// Null until assigned through the setter, CreateVariationPoint or XML reading; DataIref
		/// below behaves the same way.
		/// </summary>
		private IVariationPoint _variationPoint;
		private IRVariableInAtomicSwcInstanceRef _dataIref;
		#endregion
		#region Constructors
		public DataReceiveErrorEvent()
		{
		}
		/// <summary>
		/// Hands the parent to the base class; the lazily created children use this object as their
		/// parent, not the one given here.
		/// </summary>
		public DataReceiveErrorEvent(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		public DataReceiveErrorEvent(string shortName)
			: base(shortName)
		{
		}
		#endregion
		#region IDataReceiveErrorEvent Members
		/// <summary>
		/// Never returns null because the getter creates the reference on first read, so the null
		/// checks on it in AcceptVisitor always pass.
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

		/// <summary>
		/// Lazily created, so callers can add to it without a null check; an empty collection is
		/// skipped by the visitor and omitted from XML output.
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
				// Null is accepted and clears the property; only a non-null value is re-parented
				// to this event.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public IRVariableInAtomicSwcInstanceRef DataIref
		{
			get
			{
				return _dataIref;
			}
			set
			{
				_dataIref = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		#endregion

		#region Implementation of IAutosarObject

		/// <summary>
		/// Searches Desc, AdminData, Introduction, Annotations and then VariationPoint, returning
		/// the first non-null match; if both Desc and AdminData hold "X", the one from Desc is
		/// returned. The three references and DataIref are not searched, and null is returned when
		/// nothing matches.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject obj;
				if (Desc != null)
				{
					if ((obj = Desc[shortName]) != null)
					{
						return obj;
					}
				}
				if (this.AdminData != null)
				{
					if ((obj = this.AdminData[shortName]) != null)
					{
						return obj;
					}
				}
				if (this.Introduction != null)
				{
					if ((obj = this.Introduction[shortName]) != null)
					{
						return obj;
					}
				}
				if ((obj = this.Annotations[shortName]) != null)
				{
					return obj;
				}
				if (this.VariationPoint != null)
				{
					if ((obj = this.VariationPoint[shortName]) != null)
					{
						return obj;
					}
				}
				return null;
			}
		}

		public IVariationPoint CreateVariationPoint()
		{
			// The factory always builds a new object, so any existing variation point is replaced,
			// and the setter makes this event its parent.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		public IRVariableInAtomicSwcInstanceRef CreateDataIref()
		{
			this.DataIref = V4xxMain.Factory.CreateRVariableInAtomicSwcInstanceRef();
			return this.DataIref;
		}

		/// <summary>
		/// Deleted objects and their subtrees are skipped entirely. The event itself is visited
		/// before the level goes up, and each child is visited only while CurrentLevel &lt;=
		/// MaxLevel; with CurrentLevel 0 and MaxLevel 0, the level becomes 1 after this event is
		/// visited, so no children are visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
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
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
			{
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			}
			// Reading this property creates the reference if it is missing, so a visit can add it
			// to the model.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ActivationReasonRepresentationRef != null)
			{
				this.ActivationReasonRepresentationRef.AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.DisabledModeIrefs.Count > 0)
			{
				this.DisabledModeIrefs.AcceptVisitor(visitor, "DisabledModeIrefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.StartOnEventRef != null)
			{
				this.StartOnEventRef.AcceptVisitor(visitor, "StartOnEventRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.DataIref != null)
			{
				this.DataIref.AcceptVisitor(visitor, "DataIref");
			}
			// Restores the level so that siblings visited after this event start at the same
			// depth.
			visitor.CurrentLevel--;
		}

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Built once on first access and cached in the static field for all instances.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					#region TypeDescriptor instantiation
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DataReceiveErrorEvent));
					_typeDescriptor.XsdName = "DATA-RECEIVE-ERROR-EVENT";
					_typeDescriptor.QualifiedName = "DataReceiveErrorEvent";
					_typeDescriptor.Description = "This event is raised when the Com layer detects and notifies an error concerning the reception of the referenced VariableDataPrototype.";
					// The base descriptor links this type into the descriptor chain of
					// AutosarIdentifiableObject.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDataReceiveErrorEventHelper.TypeDescriptor);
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
					// Property descriptors are borrowed from the interface helpers by name, so
					// each of these names must exist in the helper's descriptor or the lookup
					// fails at first access.
					_typeDescriptor.PropertyDescriptors.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["DisabledModeIrefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["StartOnEventRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDataReceiveErrorEventHelper.TypeDescriptor.PropertyDescriptors["DataIref"]);
					#endregion
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// The base class is asked first; only names it does not resolve reach the switch, which
		/// matches names exactly and case-sensitively. Unknown names set found to false and return
		/// null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			switch (propertyName)
			{
				case "ActivationReasonRepresentationRef":
					{
						found = true;
						// Reading through this accessor creates the reference if it does not exist
						// yet.
						return this.ActivationReasonRepresentationRef;
					}
				case "DisabledModeIrefs":
					{
						found = true;
						return this.DisabledModeIrefs;
					}
				case "StartOnEventRef":
					{
						found = true;
						return this.StartOnEventRef;
					}
				case "VariationPoint":
					{
						found = true;
						return this.VariationPoint;
					}
				case "DataIref":
					{
						found = true;
						return this.DataIref;
					}
			}
			found = false;
			return null;
		}

		/// <summary>
		/// The base class handles its own properties first; false is returned only for names that
		/// neither the base nor this switch knows.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "ActivationReasonRepresentationRef":
					{
						// Both object references are owned by this event and created lazily, so
						// replacing them is refused; change their target through the reference
						// object instead.
						throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DataReceiveErrorEvent.ActivationReasonRepresentationRef' is readonly.");
					}
				case "DisabledModeIrefs":
					{
						// The collection is replaced rather than merged: it is cleared and then
						// refilled in enumeration order. A value that is not an enumerable of the
						// item type becomes null through "as", and calling GetEnumerator on it
						// throws.
						this.DisabledModeIrefs.Clear();
						IEnumerator<IRModeInAtomicSwcInstanceRef> enumerator = (value as IEnumerable<IRModeInAtomicSwcInstanceRef>).GetEnumerator();
						while (enumerator.MoveNext())
						{
							IRModeInAtomicSwcInstanceRef item = enumerator.Current;
							this.DisabledModeIrefs.Add(item);
						}
						return true;
					}
				case "StartOnEventRef":
					{
						throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DataReceiveErrorEvent.StartOnEventRef' is readonly.");
					}
				case "VariationPoint":
					{
						// A value of another type becomes null through "as" and so clears the
						// variation point; DataIref below behaves the same way.
						this.VariationPoint = value as IVariationPoint;
						return true;
					}
				case "DataIref":
					{
						this.DataIref = value as IRVariableInAtomicSwcInstanceRef;
						return true;
					}
			}
			return false;
		}

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The target is first emptied recursively by passing it null, then flagged as deleted,
			// before it is unlinked here.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument falls through every block and clears every member. A non-null
			// argument returns after the first member that holds it.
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
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			// The last block also ends the null case. The two object references are not among the
			// members checked, so passing either of them reaches the exception.
			if (objectToBeDeleted == null || this.DataIref == objectToBeDeleted)
			{
				this.DataIref = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Elements are written after the base elements, in a fixed order that ReadElementsFromXml
		/// relies on.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			#region ActivationReasonRepresentationRef
			// A reference with an empty TargetPath is treated as unset and written nowhere;
			// StartOnEventRef below behaves the same way.
			if (this.ActivationReasonRepresentationRef != null && !string.IsNullOrEmpty(this.ActivationReasonRepresentationRef.TargetPath))
			{
				xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.ActivationReasonRepresentationRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			#endregion
			#region DisabledModeIrefs
			if (this.DisabledModeIrefs.Count > 0)
			{
				xmlWriter.WriteStartElement("DISABLED-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
				// Each item is cast to the concrete RModeInAtomicSwcInstanceRef, so an item of
				// another implementing type would throw InvalidCastException here.
				foreach (RModeInAtomicSwcInstanceRef item in (IEnumerable<IRModeInAtomicSwcInstanceRef>)this.DisabledModeIrefs)
				{
					xmlWriter.WriteStartElement("DISABLED-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			#endregion
			#region StartOnEventRef
			if (this.StartOnEventRef != null && !string.IsNullOrEmpty(this.StartOnEventRef.TargetPath))
			{
				xmlWriter.WriteStartElement("START-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.StartOnEventRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			#endregion
			#region VariationPoint
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			#endregion
			#region DataIref
			if (this.DataIref != null)
			{
				xmlWriter.WriteStartElement("DATA-IREF", XmlFormatHelpers.ArNamespaceUrl);
				this.DataIref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			#endregion
		}

		/// <summary>
		/// Each block consumes its element only if the reader is positioned on it, so an element
		/// that appears out of the written order is not picked up by any later block. After each
		/// child reads itself, one Read call moves the reader to the next node for the following
		/// check.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			#region ActivationReasonRepresentationRef
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACTIVATION-REASON-REPRESENTATION-REF")
			{
				// Fills the lazily created reference in place rather than building a new object.
				this.ActivationReasonRepresentationRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			#endregion
			#region DisabledModeIrefs
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREFS")
			{
				// An empty <DISABLED-MODE-IREFS/> has no end tag, so the loop is skipped. The Read
				// after the block then moves past either the empty element or the closing tag.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREF")
						{
							// AddNew places the item in the collection before it reads its
							// content.
							this.DisabledModeIrefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "DISABLED-MODE-IREFS"))
						{
							break;
						}
						// Any other node is handed to the helper; the loop relies on that call to
						// advance or stop the reader, since it only ends at the closing
						// DISABLED-MODE-IREFS tag.
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DISABLED-MODE-IREFS");
					}
				}
				xmlReader.Read();
			}
			#endregion
			#region StartOnEventRef
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "START-ON-EVENT-REF")
			{
				this.StartOnEventRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			#endregion
			#region VariationPoint
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// Unlike the two references, a new variation point is created for every
				// VARIATION-POINT element read, replacing any existing one.
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			#endregion
			#region DataIref
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-IREF")
			{
				// DataIref is likewise rebuilt from the factory for every DATA-IREF element read.
				this.DataIref = CreateDataIref();
				this.DataIref.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			#endregion
		}
		#endregion
	}
}
