/*
 * Models a diagnostic start routine as an identifiable AUTOSAR object with an access-permission
 * reference and two parameter collections, one for requests and one for responses. All three
 * members are created lazily with this object as parent, so any code that reads them through the
 * properties gets a live object, never null. The same three members are used for name lookup,
 * visitor traversal, property access by name, child deletion and XML output and input. The XML
 * writer and reader use one fixed element order: the base elements, then ACCESS-PERMISSION-REF,
 * then REQUESTS, then RESPONSES. Shared type metadata is built once in a static descriptor that
 * every instance returns.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This represents the ability to start a diagnostic routine.
	/// </summary>
	public class DiagnosticStartRoutine : AutosarIdentifiableObject, IDiagnosticRoutineSubfunction, IDiagnosticStartRoutine
	{
		/// <summary>
		/// Construct a new instance of the DiagnosticStartRoutine class.
		/// </summary>
		public DiagnosticStartRoutine() {}

		/// <summary>
		/// Construct a new instance of the DiagnosticStartRoutine class in the context of given parent.
		/// </summary>
		/// <param name="parent">Parent object.</param>
		public DiagnosticStartRoutine(IAutosarObjectBase parent) : base(parent) {}

		/// <summary>
		/// Constructs a new instance of the DiagnosticStartRoutine class with specified shortName.
		/// </summary>
		/// <param name="shortName">Specifies the shortName of the object.</param>
		public DiagnosticStartRoutine(string shortName) : base(shortName) {}

        /// <summary>
		/// Implements IDiagnosticRoutineSubfunction.AccessPermissionRef.
		/// </summary>
		public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
		{
			get
			{
				// The reference object is created on first read. Later code therefore never sees
				// null here, so callers that test this property for null always pass the test.
				if (_accessPermissionRef == null)
					_accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
				return _accessPermissionRef;
			}
		}
        /// <summary>
		/// Implements IDiagnosticStartRoutine.Requests.
		/// </summary>
		public IDiagnosticParameterCollection Requests
		{
			get
			{
				// The collection is created on first read with this object as parent, so it exists
				// even if no request was ever added.
				if (_requests == null)
					_requests = new DiagnosticParameterCollection(this);
				return _requests;
			}
		}
        /// <summary>
		/// Implements IDiagnosticStartRoutine.Responses.
		/// </summary>
		public IDiagnosticParameterCollection Responses
		{
			get
			{
				// Created lazily in the same way as Requests, and separate from it, so a parameter
				// object is held in one list or the other.
				if (_responses == null)
					_responses = new DiagnosticParameterCollection(this);
				return _responses;
			}
		}
        /// <summary>
		/// Implements IAutosarObject.this[].
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Searches the children in a fixed order and returns the first match. For example,
				// if both Requests and Responses hold an entry with the same short name, only the
				// one in Requests is returned. Reading Requests and Responses here also creates
				// them if they do not exist yet.
				IAutosarReferrableObject result;
				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null)
						return result;
				}
				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null)
						return result;
				}
				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null)
						return result;
				}
				result = Annotations[shortName];
				if (result != null)
					return result;
				result = Requests[shortName];
				if (result != null)
					return result;
				result = Responses[shortName];
				if (result != null)
					return result;
				return null;
			}
		}
        /// <summary>
		/// Implements IAutosarObject.AcceptVisitor().
		/// </summary>
		/// <param name="visitor">The visitor object.</param>
		/// <param name="role">Role of the object in association to parent.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped entirely, so none of its children are visited either.
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
			// The level is raised before any child is visited, and each child is visited only
			// while CurrentLevel <= MaxLevel. If the level already equals MaxLevel on entry, the
			// increment puts it above the limit and only this object itself is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			if (ShortNameFragments.Count > 0)
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			if (LongName != null)
				LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			if (Desc != null)
				Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			if (AdminData != null)
				AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			if (Introduction != null)
				Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			if (Annotations.Count > 0)
				Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			if (AccessPermissionRef != null)
				AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			if (Requests.Count > 0)
				Requests.AcceptVisitor(visitor, "Requests");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			if (Responses.Count > 0)
				Responses.AcceptVisitor(visitor, "Responses");
			// Restores the level raised above so that sibling objects are visited at the same
			// depth. The increment and this decrement must stay paired.
			visitor.CurrentLevel--;
		}
        /// <summary>
		/// Implements IAutosarObjectBase.TypeDescriptor.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is static, so it is built on the first access from any instance
				// and then shared by all of them.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (DiagnosticStartRoutine));
					_typeDescriptor.XsdName = "DIAGNOSTIC-START-ROUTINE";
					_typeDescriptor.QualifiedName = "DiagnosticStartRoutine";
					_typeDescriptor.Description = "This represents the ability to start a diagnostic routine.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticStartRoutineHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRoutineSubfunctionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Only this class's own three properties are added here, each taken by name
					// from the interface helper descriptors that declare it.
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticRoutineSubfunctionHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticStartRoutineHelper.TypeDescriptor.PropertyDescriptors["Requests"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticStartRoutineHelper.TypeDescriptor.PropertyDescriptors["Responses"]);
				}
				return _typeDescriptor;
			}
		}
        /// <summary>
		/// Implements IAutosarObject.GetTypeDescriptor().
		/// </summary>
		/// <returns>Type descriptor of the object.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
        /// <summary>
		/// Implements IAutosarObject.GetPropertyValue().
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">Specifies whether the property has been found.</param>
		/// <returns>Property value.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Names the base class knows are answered first, so those names cannot be redirected
			// here.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;
			{
				if (propertyName == "AccessPermissionRef")
				{
					found = true;
					return AccessPermissionRef;
				}
				if (propertyName == "Requests")
				{
					found = true;
					return Requests;
				}
				if (propertyName == "Responses")
				{
					found = true;
					return Responses;
				}
			}
			// An unknown name yields found = false and a null value, which lets callers tell it
			// apart from a property whose value is null.
			found = false;
			return null;
		}
        /// <summary>
		/// Implements IAutosarObject.SetPropertyValue().
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">New value of the property.</param>
		/// <returns>True if the property could be set successfully.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// When Requests or Responses is set, the whole collection is replaced: it is cleared,
			// then refilled from the given sequence. Both paths then return true.
			if (base.SetPropertyValue(propertyName, value))
				return true;
			{
				// The reference object cannot be replaced by assignment. It is only reachable
				// through the getter, which creates it.
				if (propertyName == "AccessPermissionRef")
					throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticStartRoutine.AccessPermissionRef' is readonly.");
				if (propertyName == "Requests")
				{
					Requests.Clear();
					// The value must be a sequence of IDiagnosticParameter. The as cast gives null
					// for any other value.
					var enumerator = (value as IEnumerable<IDiagnosticParameter>).GetEnumerator();
					while (enumerator.MoveNext())
						Requests.Add(enumerator.Current);
					return true;
				}
				if (propertyName == "Responses")
				{
					Responses.Clear();
					// Same replace-all behaviour as Requests, applied to the response list.
					var enumerator = (value as IEnumerable<IDiagnosticParameter>).GetEnumerator();
					while (enumerator.MoveNext())
						Responses.Add(enumerator.Current);
					return true;
				}
			}
			return false;
		}
        /// <summary>
		/// Implements IAutosarObject.DeleteChild().
		/// </summary>
		/// <param name="objectToBeDeleted">Specifies the object being deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The object is told to clear its own children first, then it is marked deleted,
			// before it is detached here. A null argument matches every branch and so clears
			// every child.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
				{ ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
				{ LongName = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
				{ Desc = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
				{ AdminData = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
				{ Introduction = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
				{ Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || Requests.Contains(objectToBeDeleted as IDiagnosticParameter))
				{ Requests.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			// The last branch ends the checks. A non-null object that matched none of the earlier
			// branches and is not in Responses raises the exception. A null argument reaches here
			// after the earlier branches and clears Responses without throwing.
			if (objectToBeDeleted == null || Responses.Contains(objectToBeDeleted as IDiagnosticParameter))
				Responses.DeleteChild(objectToBeDeleted);
			else
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
        /// <summary>
		/// Implements IXmlFormat.WriteElementsAsXml().
		/// </summary>
		/// <param name="xmlWriter">Writer to which the xml content is to be written.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first, and the three blocks follow in the same order the
			// reader expects them.
			base.WriteElementsAsXml(xmlWriter);
			// Because the getter never returns null, the output actually depends on TargetPath. A
			// reference with a null or empty path is left out of the XML.
			if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
			{
				xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
				AccessPermissionRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An empty collection writes no REQUESTS element at all, so reading the XML back
			// leaves the collection empty.
			if (Requests.Count > 0)
			{
				xmlWriter.WriteStartElement("REQUESTS", XmlFormatHelpers.ArNamespaceUrl);
				// Each element is cast to the concrete DiagnosticParameter class, so an element of
				// any other IDiagnosticParameter type throws an InvalidCastException here.
				foreach (DiagnosticParameter elem in Requests)
				{
					xmlWriter.WriteStartElement("DIAGNOSTIC-PARAMETER", XmlFormatHelpers.ArNamespaceUrl);
					elem.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (Responses.Count > 0)
			{
				xmlWriter.WriteStartElement("RESPONSES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (DiagnosticParameter elem in Responses)
				{
					xmlWriter.WriteStartElement("DIAGNOSTIC-PARAMETER", XmlFormatHelpers.ArNamespaceUrl);
					elem.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}
        /// <summary>
		/// Implements IXmlFormat.ReadElementsFromXml().
		/// </summary>
		/// <param name="xmlReader">XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// After the base elements the reader sits on the next child node. Each block below
			// consumes its element only if it is the current node, so elements must appear in the
			// written order, and one that appears out of order is not read by these blocks.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
			{
				AccessPermissionRef.ReadFromXml(xmlReader);
				// Steps the reader onward so that the next check looks at the node that follows
				// the reference.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTS")
			{
				// A self-closing REQUESTS element has no content and no end tag, so the loop is
				// skipped and only the final Read moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					// Moves from the start tag into the first child node.
					xmlReader.Read();
					// The loop ends only at the matching REQUESTS end tag. DIAGNOSTIC-PARAMETER
					// children are read, and any other node is passed to the unexpected-node
					// handler.
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-PARAMETER")
						{
							// AddNew appends a fresh parameter, which then fills itself from the
							// current element. Entries are added to whatever the collection
							// already holds.
							Requests.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REQUESTS")
							break;
						else
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REQUESTS");
					}
				}
				// Consumes either the end tag or the self-closing element, so the RESPONSES check
				// sees the next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESPONSES")
			{
				// Handles a self-closing RESPONSES element in the same way as REQUESTS.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-PARAMETER")
						{
							// Adds each parsed response parameter to the existing Responses
							// collection.
							Responses.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RESPONSES")
							break;
						else
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RESPONSES");
					}
				}
				// Leaves the reader just past RESPONSES for whatever the caller reads next.
				xmlReader.Read();
			}
		}
		/// <summary>
		/// Null until the AccessPermissionRef getter first runs.
		/// </summary>
		private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
		/// <summary>
		/// Null until the Requests getter first runs. Code in this class reaches it only through
		/// that getter.
		/// </summary>
		private IDiagnosticParameterCollection _requests;
		private IDiagnosticParameterCollection _responses;
		/// <summary>
		/// Static, so it is shared by every instance and filled by the TypeDescriptor getter.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
	}
}
