/*
 * Models a logical supervision graph: three lazily created collections hold references to its
 * initial checkpoints, final checkpoints and transitions. The same three collections, in that
 * order, drive visiting, generic property access, child deletion and XML writing and reading, with
 * the inherited identifiable members handled first. Every collection is created with this object
 * as its parent, and reading appends to them through AddNew. The static type descriptor is built
 * once, on first request, and shared by all instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>Implements the ILogicalSupervision interface.</summary>
	public class LogicalSupervision : AutosarIdentifiableObject, ILogicalSupervision
	{
		#region Fields

		/// <summary>Holds the child element InitialCheckpointRefs.</summary>
		private ISupervisionCheckpointObjectRefCollection _initialCheckpointRefs;
		/// <summary>Holds the child element FinalCheckpointRefs.</summary>
		private ISupervisionCheckpointObjectRefCollection _finalCheckpointRefs;
		/// <summary>Holds the child element TransitionRefs.</summary>
		private ICheckpointTransitionObjectRefCollection _transitionRefs;
		/// <summary>Holds type descriptor of this class.</summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region Constructors

		/// <summary>Constructor.</summary>
		public LogicalSupervision()
		{
		}
		/// <summary>Constructor.</summary>
		public LogicalSupervision(IAutosarObjectBase parent) : base(parent)
		{
		}
		/// <summary>Constructor.</summary>
		public LogicalSupervision(string shortName) : base(shortName)
		{
		}

		#endregion

		#region ILogicalSupervision Members

		/// <summary>
		/// Gets the child element collection for InitialCheckpointRefs. 
		/// </summary>
		/// <value>
		/// A collection of ISupervisionCheckpointObjectRef objects. 
		/// </value>
		public ISupervisionCheckpointObjectRefCollection InitialCheckpointRefs
		{
			// The first get creates an empty collection owned by this object, so callers never see
			// null; checking Count here therefore also allocates it.
			get
			{
				if (_initialCheckpointRefs == null)
				{
					_initialCheckpointRefs = new SupervisionCheckpointObjectRefCollection(this);
				}
				return _initialCheckpointRefs;
			}
		}
		/// <summary>
		/// Gets the child element collection for FinalCheckpointRefs. 
		/// </summary>
		/// <value>
		/// A collection of ISupervisionCheckpointObjectRef objects. 
		/// </value>
		public ISupervisionCheckpointObjectRefCollection FinalCheckpointRefs
		{
			// Created on first access, exactly like InitialCheckpointRefs.
			get
			{
				if (_finalCheckpointRefs == null)
				{
					_finalCheckpointRefs = new SupervisionCheckpointObjectRefCollection(this);
				}
				return _finalCheckpointRefs;
			}
		}
		/// <summary>
		/// Gets the child element collection for TransitionRefs. 
		/// </summary>
		/// <value>
		/// A collection of ICheckpointTransitionObjectRef objects. 
		/// </value>
		public ICheckpointTransitionObjectRefCollection TransitionRefs
		{
			// Created on first access; its items are transition references, not checkpoint
			// references.
			get
			{
				if (_transitionRefs == null)
				{
					_transitionRefs = new CheckpointTransitionObjectRefCollection(this);
				}
				return _transitionRefs;
			}
		}

		#endregion

		#region IIdentifiable Members

		/// <summary>Gets an referrable objects contained in this objects/collections.</summary>
		/// <value>A referrable objects contained in this objects/collections.</value>
		public override IAutosarReferrableObject this[string shortName] 
		{
			// Searches Desc, then AdminData, then Introduction, then Annotations, and returns the
			// first non-null hit. The three reference collections are not searched. Null means no
			// match anywhere.
			get 
			{
				IAutosarReferrableObject referrableObject;

				// Optional members may be null and are skipped; Annotations is used without a null
				// check.
				if (Desc != null) 
				{
					referrableObject = Desc[shortName];
					if (referrableObject != null)
						return referrableObject;
				}
				if (AdminData != null) 
				{
					referrableObject = AdminData[shortName];
					if (referrableObject != null)
						return referrableObject;
				}
				if (Introduction != null) 
				{
					referrableObject = Introduction[shortName];
					if (referrableObject != null)
						return referrableObject;
				}
				referrableObject = Annotations[shortName];
				if (referrableObject != null)
					return referrableObject;
				return null;
			}
		}

		#endregion

		#region IAutosarObject members

		/// <summary>Accepts a visitor for visiting the object structure.</summary>
		/// <param name="visitor">Visitor accepted.</param>
		/// <param name="role">Name of the role.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object and its whole subtree are left out of the visit.
			if (IsDeleted)
				return;

			// This object is visited at the caller's level; the level is then raised so that
			// children are seen one level deeper.
			visitor.Visit(this, role);
			visitor.CurrentLevel++;

			// Each child is visited only while the raised level is within MaxLevel. For example,
			// with CurrentLevel 2 and MaxLevel 2 this object is visited, the level becomes 3 and
			// no children are visited.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
				{
					LongName.AcceptVisitor(visitor, "LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
				{
					Desc.AcceptVisitor(visitor, "Desc");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AdminData != null)
				{
					AdminData.AcceptVisitor(visitor, "AdminData");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
				{
					Introduction.AcceptVisitor(visitor, "Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{
					Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}
			// The three reference collections come last, in the same order used for XML output.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (InitialCheckpointRefs.Count > 0)
				{
					InitialCheckpointRefs.AcceptVisitor(visitor, "InitialCheckpointRefs");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (FinalCheckpointRefs.Count > 0)
				{
					FinalCheckpointRefs.AcceptVisitor(visitor, "FinalCheckpointRefs");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (TransitionRefs.Count > 0)
				{
					TransitionRefs.AcceptVisitor(visitor, "TransitionRefs");
				}
			}

			// Restores the caller's level so that siblings visited after this object see the same
			// depth.
			visitor.CurrentLevel--;
		}

		#endregion

		#region IAutosarObjectBase members

		/// <summary>Gets the type descriptor (meta data) for this type.</summary>
		/// <value>This object's type descriptor.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get 
			{
				// Built only on the first request and then cached in a static field shared by
				// every instance.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(LogicalSupervision));
					_typeDescriptor.XsdName = "LOGICAL-SUPERVISION"; 
					_typeDescriptor.QualifiedName = "LogicalSupervision"; 
					_typeDescriptor.Description = "Defines a LogicalSupervision graph consisting of transitions, initial- and final checkpoints."; 
					// Links to the inherited descriptor, so metadata for the base members is
					// reached through this chain.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ILogicalSupervisionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPhmSupervisionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Only the three properties declared on this type are added, reusing the
					// descriptors defined for the ILogicalSupervision interface.
					_typeDescriptor.PropertyDescriptors.Add(ILogicalSupervisionHelper.TypeDescriptor.PropertyDescriptors["InitialCheckpointRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(ILogicalSupervisionHelper.TypeDescriptor.PropertyDescriptors["FinalCheckpointRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(ILogicalSupervisionHelper.TypeDescriptor.PropertyDescriptors["TransitionRefs"]);
				}
				return _typeDescriptor ;
			}
		}
		/// <summary>Gets the type descriptor (meta data) for this type.</summary>
		/// <returns>This object's type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Returns the shared static descriptor, so every instance reports the same metadata
			// object.
			return TypeDescriptor;
		}

		/// <summary>Gets the Value of a Element specified with the property name from this object.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">Already found this propertyname.</param>
		/// <returns>Returns the value for this proeprty if found. If not found, a nulll is returned.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Inherited properties are resolved first; only if the base does not know the name are
			// the local ones checked.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return value;
			// Names are compared exactly and case-sensitively. The live collection is returned, so
			// changes to it alter this object.
			if (propertyName == "InitialCheckpointRefs")
			{
				found = true;
				return InitialCheckpointRefs;
			}
			if (propertyName == "FinalCheckpointRefs")
			{
				found = true;
				return FinalCheckpointRefs;
			}
			if (propertyName == "TransitionRefs")
			{
				found = true;
				return TransitionRefs;
			}
			// Resets found so an unknown name is reported as not found.
			found = false;
			return null;
		}
		/// <summary>Sets the value for a element specified with the propertyName.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">Value to be set for the property.</param>
		public override bool SetPropertyValue(string propertyName, Object value)
		{
			// A true result from the base means the property was inherited and already set.
			if (base.SetPropertyValue(propertyName, value))
				return true;
			if (propertyName == "InitialCheckpointRefs")
			{
				// Replaces the contents: the collection is emptied and each item is then added
				// through Add. If value is not an IEnumerable of the item type, the as-cast yields
				// null and the foreach throws NullReferenceException.
				InitialCheckpointRefs.Clear();
				foreach (ISupervisionCheckpointObjectRef supervisionCheckpointObjectRef in (value as IEnumerable<ISupervisionCheckpointObjectRef>))
					InitialCheckpointRefs.Add((ISupervisionCheckpointObjectRef) supervisionCheckpointObjectRef);
				return true;
			}
			if (propertyName == "FinalCheckpointRefs")
			{
				FinalCheckpointRefs.Clear();
				foreach (ISupervisionCheckpointObjectRef supervisionCheckpointObjectRef in (value as IEnumerable<ISupervisionCheckpointObjectRef>))
					FinalCheckpointRefs.Add((ISupervisionCheckpointObjectRef) supervisionCheckpointObjectRef);
				return true;
			}
			if (propertyName == "TransitionRefs")
			{
				TransitionRefs.Clear();
				foreach (ICheckpointTransitionObjectRef checkpointTransitionObjectRef in (value as IEnumerable<ICheckpointTransitionObjectRef>))
					TransitionRefs.Add((ICheckpointTransitionObjectRef) checkpointTransitionObjectRef);
				return true;
			}
			// False tells the caller that no known property has this name.
			return false;
		}

		/// <summary>Deletes the specified child element from this element.</summary>
		/// <param name="objectToBeDeleted">Child to delete.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The object's own children are cleared and the object is marked deleted before
				// this parent looks for it, so both changes remain even if the exception below is
				// thrown.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				// For a single object, the first member that holds it is cleared and the method
				// returns; the as-cast turns a child of another type into null, which those
				// Contains checks are not expected to find.
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || InitialCheckpointRefs.Contains(objectToBeDeleted as ISupervisionCheckpointObjectRef))
			{
				InitialCheckpointRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || FinalCheckpointRefs.Contains(objectToBeDeleted as ISupervisionCheckpointObjectRef))
			{
				FinalCheckpointRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || TransitionRefs.Contains(objectToBeDeleted as ICheckpointTransitionObjectRef))
			{
				TransitionRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				return;
			}
			// Reached only for a non-null object that none of the members above holds.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion
		#region IXmlFormat member implementations
		/// <summary>Writes all sub elements as XML.</summary>
		/// <param name="xmlWriter">An open XmlWriter for a valid XML document.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base class writes the inherited elements first; the order of the blocks below
			// must match the order in which ReadElementsFromXml expects them.
			base.WriteElementsAsXml(xmlWriter); // Write sub-elements of base classes.
			// An empty collection writes no wrapper element at all, so an empty list and an unset
			// one look the same in the output.
			if(InitialCheckpointRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("INITIAL-CHECKPOINT-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ISupervisionCheckpointObjectRef initialCheckpointRef in InitialCheckpointRefs)
				{
					// Each reference is wrapped in a singular element inside the plural wrapper
					// and writes its own content into it.
					xmlWriter.WriteStartElement("INITIAL-CHECKPOINT-REF", XmlFormatHelpers.ArNamespaceUrl);
					initialCheckpointRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if(FinalCheckpointRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("FINAL-CHECKPOINT-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ISupervisionCheckpointObjectRef finalCheckpointRef in FinalCheckpointRefs)
				{
					xmlWriter.WriteStartElement("FINAL-CHECKPOINT-REF", XmlFormatHelpers.ArNamespaceUrl);
					finalCheckpointRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if(TransitionRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("TRANSITION-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ICheckpointTransitionObjectRef transitionRef in TransitionRefs)
				{
					xmlWriter.WriteStartElement("TRANSITION-REF", XmlFormatHelpers.ArNamespaceUrl);
					transitionRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

		}
		/// <summary>Reads all sub elements from a given xmlReader.</summary>
		/// <param name="xmlReader">An open XmlReader positioned on the start node of this element.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base class consumes the inherited elements and leaves the reader on the next
			// sibling.
			base.ReadElementsFromXml(xmlReader);

			// Each wrapper is optional and is checked once, in a fixed order; a wrapper that
			// appears out of this order is not consumed by this method.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INITIAL-CHECKPOINT-REFS")
			{
				// A self-closing wrapper holds no items, so the inner loop is skipped.
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INITIAL-CHECKPOINT-REF")
						{
							// A new reference is appended and fills itself from the current
							// element; the following Read moves on to the next sibling.
							InitialCheckpointRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "INITIAL-CHECKPOINT-REFS")
							break;
						else
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INITIAL-CHECKPOINT-REFS");
					}
				}
				// Moves past the wrapper's end tag, or past the self-closing wrapper, so the next
				// check sees the following element.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FINAL-CHECKPOINT-REFS")
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FINAL-CHECKPOINT-REF")
						{
							FinalCheckpointRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FINAL-CHECKPOINT-REFS")
							break;
						else
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FINAL-CHECKPOINT-REFS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSITION-REFS")
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSITION-REF")
						{
							TransitionRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRANSITION-REFS")
							break;
						else
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRANSITION-REFS");
					}
				}
				xmlReader.Read();
			}

		}
		#endregion
	}
}
