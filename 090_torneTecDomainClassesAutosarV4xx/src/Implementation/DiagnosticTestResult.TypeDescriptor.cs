/*
 * Describes DiagnosticTestResult to the generic object model and implements name-based property
 * access, child deletion and XML element serialization for it. The property accessors and the XML
 * methods hand the inherited identifiable members to the base class first. DeleteChild handles
 * those inherited children itself. The six own features are always handled in one fixed order:
 * VariationPoint, DiagnosticEvents, EventRef, MonitoredIdentifierRef, TestIdentifier, UpdateKind.
 * WriteElementsAsXml and ReadElementsFromXml must keep that same order, because reading matches
 * each element only at the reader's current position.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public partial class DiagnosticTestResult
	{
		/// <summary>
		/// Gets a type descriptor that can be used to enumerate the features of an IAutosarObject
		/// <seealso cref="ITypeDescriptor"/>
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and cached in the static field, so every instance shares
				// one descriptor object.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticTestResult));
					_typeDescriptor.XsdName = "DIAGNOSTIC-TEST-RESULT";
					_typeDescriptor.QualifiedName = "DiagnosticTestResult";
					_typeDescriptor.Description =  @"This meta-class represents the ability to define diagnostic test results.";
					_typeDescriptor.RecommendedPackage = "DiagnosticTestResults";
					// Links to the base class descriptor, so the inherited identifiable features
					// are described there and only the six own properties are added below.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					//RealizedInterfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTestResultHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					//Attributes Descriptors
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTestResultHelper.TypeDescriptor.PropertyDescriptors["DiagnosticEvents"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTestResultHelper.TypeDescriptor.PropertyDescriptors["EventRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTestResultHelper.TypeDescriptor.PropertyDescriptors["MonitoredIdentifierRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTestResultHelper.TypeDescriptor.PropertyDescriptors["TestIdentifier"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTestResultHelper.TypeDescriptor.PropertyDescriptors["UpdateKind"]);
				}
				return _typeDescriptor;
			}
		}

		#region IAutosarObject members
		
		/// <summary>
		/// Gets a TypeDescriptor from this instance
		/// <seealso cref="ITypeDescriptor"/>
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		/// <summary>
		/// Retrieves a property value of given property.
		/// </summary>
		/// <param name="propertyName">The name of the property to be retrieved.</param>
		/// <param name="found">Is set to <b>true</b> if the property was found, otherwise it is set to <b>false</b>.</param>
		/// <returns>The value of the property if the property was found, otherwise <b>null</b> is returned.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Inherited properties are resolved by the base class first. Only when it reports not
			// found are the own names compared, by exact case-sensitive string equality.
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if(found)		
			{
				return propertyValue;
			}
			if (propertyName == "VariationPoint")		
			{
				found = true;
				return this.VariationPoint;		
			}
			else if (propertyName == "DiagnosticEvents")		
			{
				found = true;
				return this.DiagnosticEvents;		
			}
			else if (propertyName == "EventRef")		
			{
				found = true;
				return this.EventRef;		
			}
			else if (propertyName == "MonitoredIdentifierRef")		
			{
				found = true;
				return this.MonitoredIdentifierRef;		
			}
			else if (propertyName == "TestIdentifier")		
			{
				found = true;
				return this.TestIdentifier;		
			}
			else if (propertyName == "UpdateKind")		
			{
				found = true;
				return this.UpdateKind;		
			}
			// An unknown name resets found to false. This lets callers tell a missing property
			// from an existing one whose value is null, such as an unset VariationPoint.
			found = false;
			return null;
		}
		
		/// <summary>
		/// Set a property of a given property name to the value specified in parameter value
		/// </summary>
		/// <param name="propertyName">The name of the property to be set.</param>
		/// <param name="value">New object that can be assigned to the given property.</param>
		/// <returns>true if the property could be set, otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance, and a true result there means an inherited
			// property was set.
			if(base.SetPropertyValue(propertyName, value))		
			{
				return true;
			}
			if (propertyName == "VariationPoint")		
			{
				// The as cast turns a value of the wrong type into null, which clears the child
				// instead of raising an error. A non-null value gets this instance as its parent
				// through the setter.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			else if (propertyName == "DiagnosticEvents")		
			{
				// Replaces the whole collection content: existing entries are cleared, then each
				// element of the supplied sequence is added in enumeration order.
				this.DiagnosticEvents.Clear();
				System.Collections.Generic.IEnumerator<IDiagnosticEventRefConditional> enumerator = (value as System.Collections.Generic.IEnumerable<IDiagnosticEventRefConditional>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IDiagnosticEventRefConditional enumeratedValue = enumerator.Current;
					this.DiagnosticEvents.Add(enumeratedValue);
				}
				return true;
			}
			else if (propertyName == "EventRef")		
			{
				// The two object references are only reachable through their getters, which create
				// them on first access. Setting them by name throws instead of returning false, so
				// the caller learns the name exists but cannot be assigned.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticTestResult.EventRef' is readonly.");
			}
			else if (propertyName == "MonitoredIdentifierRef")		
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticTestResult.MonitoredIdentifierRef' is readonly.");
			}
			else if (propertyName == "TestIdentifier")		
			{
				this.TestIdentifier = value as IDiagnosticTestIdentifier;
				return true;
			}
			else if (propertyName == "UpdateKind")		
			{
				this.UpdateKind = value as IDiagnosticTestResultUpdateEnumValueVariationPoint;
				return true;
			}
			// False tells the caller that no property of this name exists on this class or its
			// bases.
			return false;
		}
		
		#endregion
		
		#region DeleteChild
		/// <summary>
		/// Deletes a child of this instance.
		/// </summary>
		/// <param name="objectToBeDeleted">The child object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{	
			if(objectToBeDeleted != null)
			{
				// The removed object is first asked to delete all its own children (null argument)
				// and is then flagged deleted; AcceptVisitor in this class returns at once for a
				// flagged object.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if(null == objectToBeDeleted || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				// Collection members are removed through their collection, and single children by
				// clearing the field. For a specific object, each branch returns as soon as its
				// match is handled.
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}
			if(null == objectToBeDeleted || this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if(objectToBeDeleted != null) return;
			}
			if(null == objectToBeDeleted || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if(objectToBeDeleted != null) return;
			}
			if(null == objectToBeDeleted || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if(objectToBeDeleted != null) return;
			}
			if(null == objectToBeDeleted || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if(objectToBeDeleted != null) return;
			}
			if(null == objectToBeDeleted || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}
			if(null == objectToBeDeleted || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				if(objectToBeDeleted != null) return;
			}
			if(null == objectToBeDeleted || this.DiagnosticEvents.Contains(objectToBeDeleted as IDiagnosticEventRefConditional))
			{
				DiagnosticEvents.DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}
			if(null == objectToBeDeleted || this.TestIdentifier == objectToBeDeleted)
			{
				this.TestIdentifier = null;
				if(objectToBeDeleted != null) return;
			}
			if(null == objectToBeDeleted || this.UpdateKind == objectToBeDeleted)
			{
				this.UpdateKind = null;
				return;
			}
			// Reached only when a non-null object matches none of the children checked above.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion
		

		#region IXmlFormat
		
		/// <summary>
		/// Writes the content of this instance as XML.
		/// <seealso cref="IXmlFormat.WriteElementsAsXml"/>
		/// </summary>
		/// <param name="xmlWriter">The target XML-Writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Inherited elements are written first, so the own elements follow in the order the
			// reader expects.
			base.WriteElementsAsXml(xmlWriter);
			// VariationPoint
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// DiagnosticEvents
			if (this.DiagnosticEvents.Count > 0)
			{
				// Only reached with at least one entry, so an empty collection writes no wrapper
				// element. Each entry gets its own DIAGNOSTIC-EVENT-REF-CONDITIONAL element inside
				// the wrapper.
				xmlWriter.WriteStartElement("DIAGNOSTIC-EVENTS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (DiagnosticEventRefConditional value in this.DiagnosticEvents)
				{
					xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					value.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// EventRef
			if (EventRef != null && !String.IsNullOrEmpty(EventRef.TargetPath))
			{
				// A reference is written only when it has a non-empty target path. The null check
				// reads the getter, which creates an empty reference if none existed; that
				// reference is then skipped here.
				xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.EventRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// MonitoredIdentifierRef
			if (MonitoredIdentifierRef != null && !String.IsNullOrEmpty(MonitoredIdentifierRef.TargetPath))
			{
				xmlWriter.WriteStartElement("MONITORED-IDENTIFIER-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.MonitoredIdentifierRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// TestIdentifier
			if (this.TestIdentifier != null)
			{
				xmlWriter.WriteStartElement("TEST-IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
				this.TestIdentifier.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// UpdateKind
			if (this.UpdateKind != null)
			{
				xmlWriter.WriteStartElement("UPDATE-KIND", XmlFormatHelpers.ArNamespaceUrl);
				this.UpdateKind.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Reads the content of this instance from the given XML-Reader.
		/// <seealso cref="IXmlFormat.ReadElementsFromXml"/>
		/// </summary>
		/// <param name="xmlReader">The source XML-Reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base class consumes the inherited elements and leaves the reader on the next
			// unread node. Each block below matches only if its element sits at the current
			// position, so an absent optional element is simply skipped.
			base.ReadElementsFromXml(xmlReader);
			// VariationPoint
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				// Advances the reader past the consumed element before the next feature check.
				xmlReader.Read();
			}
			// DiagnosticEvents
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-EVENTS")
			{
				// A self-closing DIAGNOSTIC-EVENTS element has no content, so only the final Read
				// below is needed to move past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-EVENT-REF-CONDITIONAL")
						{
							// AddNew appends an entry owned by the collection and reads it in
							// place, so entries keep document order.
							this.DiagnosticEvents.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement &&
							xmlReader.LocalName == "DIAGNOSTIC-EVENTS")
						{
							break;
						}
						// Any other node inside the wrapper goes to the shared handler. The loop
						// needs that handler to move the reader forward; otherwise the same node
						// would be examined again.
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DIAGNOSTIC-EVENTS");
					}
				}
				// Moves past the closing tag, or past the empty element, so the next feature check
				// starts on a fresh node.
				xmlReader.Read();
			}
			// EventRef
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-REF")
			{
				// No object is created here, because the EventRef getter supplies the reference,
				// creating it on first access.
				this.EventRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// MonitoredIdentifierRef
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MONITORED-IDENTIFIER-REF")
			{
				this.MonitoredIdentifierRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// TestIdentifier
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEST-IDENTIFIER")
			{
				// Replaces any existing identifier with a new factory object, which then reads its
				// content from the element.
				this.TestIdentifier = CreateTestIdentifier();
				this.TestIdentifier.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// UpdateKind
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPDATE-KIND")
			{
				// The same pattern as TestIdentifier: a fresh factory object parented to this
				// instance replaces the old value before it reads.
				this.UpdateKind = CreateUpdateKind();
				this.UpdateKind.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
}
