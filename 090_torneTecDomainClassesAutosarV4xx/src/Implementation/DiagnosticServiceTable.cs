/*
 * Holds one diagnostic service table in an AUTOSAR model tree and moves it between memory and XML.
 * The table keeps an optional variation point and a protocol kind string. It also has an ECU
 * instance reference and three collections of connections and service instance references, each
 * created on first read with this table as owner. Generic tooling reaches these members by name
 * through the type descriptor, GetPropertyValue and SetPropertyValue, and walks them through
 * AcceptVisitor, the short-name indexer and DeleteChild. Each of these covers the inherited
 * members, either by calling the base class or by handling them itself, before its own.
 * WriteElementsAsXml and ReadElementsFromXml run the base class first and then handle the child
 * elements in one fixed sequence, which both methods must keep identical so that a written table
 * reads back.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Members such as Desc, AdminData, Introduction, Annotations, LongName and ShortNameFragments
	/// are used here without being declared, so they come from the base class; the methods below
	/// treat them alongside this class's own members.
	/// </summary>
	public class DiagnosticServiceTable : AutosarIdentifiableObject, IDiagnosticServiceTable
	{
		#region Constructors

		/// <summary>Initializes a new instance of the DiagnosticServiceTable class.</summary>
		public DiagnosticServiceTable() : base() { }

		/// <summary>Initializes a new instance of the DiagnosticServiceTable class.</summary>
		/// <param name="parent">The parent element.</param>
		public DiagnosticServiceTable(IAutosarObjectBase parent) : base(parent) { }

		/// <summary>Initializes a new instance of the DiagnosticServiceTable class.</summary>
		/// <param name="shortName">The short name.</param>
		public DiagnosticServiceTable(string shortName) : base(shortName) { }

		#endregion

		#region Properties

		private IVariationPoint _variationPoint;

		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				// Assigning adopts the new variation point by pointing its ParentElement at this
				// table. Assigning null only drops the field and leaves the previous object's
				// ParentElement as it was.
				_variationPoint = value;
				if (value != null) value.ParentElement = this;
			}
		}

		private IDiagnosticConnectionRefConditionalCollection _diagnosticConnections;

		public IDiagnosticConnectionRefConditionalCollection DiagnosticConnections
		{
			get
			{
				// Created on first read with this table as owner, so the property never returns
				// null. Merely reading it, as the indexer, visitor and writer do, allocates the
				// empty collection.
				if (_diagnosticConnections == null) _diagnosticConnections = new DiagnosticConnectionRefConditionalCollection(this);
				return _diagnosticConnections;
			}
		}

		private IDiagnosticServiceInstanceRefConditionalCollection _diagnosticServiceInstances;

		public IDiagnosticServiceInstanceRefConditionalCollection DiagnosticServiceInstances
		{
			get
			{
				// Same create-on-first-read rule as DiagnosticConnections.
				if (_diagnosticServiceInstances == null) _diagnosticServiceInstances = new DiagnosticServiceInstanceRefConditionalCollection(this);
				return _diagnosticServiceInstances;
			}
		}

		private IEcuInstanceObjectRef _ecuInstanceRef;

		public IEcuInstanceObjectRef EcuInstanceRef
		{
			get
			{
				// The reference object exists from the first read even when no target is set,
				// which is why the XML writer tests TargetPath to decide whether to emit it.
				if (_ecuInstanceRef == null) _ecuInstanceRef = new EcuInstanceObjectRef(this);
				return _ecuInstanceRef;
			}
		}

		private string _protocolKind;

		/// <summary>
		/// A plain string with no checks on its content; null means absent and keeps the
		/// PROTOCOL-KIND element out of the XML.
		/// </summary>
		public string ProtocolKind
		{
			get { return _protocolKind; }
			set { _protocolKind = value; }
		}

		private IDiagnosticServiceInstanceObjectRefCollection _serviceInstanceRefs;

		public IDiagnosticServiceInstanceObjectRefCollection ServiceInstanceRefs
		{
			get
			{
				// A separate list from DiagnosticServiceInstances, with its own item type and XML
				// element. The short-name indexer does not search it.
				if (_serviceInstanceRefs == null) _serviceInstanceRefs = new DiagnosticServiceInstanceObjectRefCollection(this);
				return _serviceInstanceRefs;
			}
		}

		/// <summary>Gets an element of the collection by its short name.</summary>
		/// <value>The element.</value>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Searches the owned children in a fixed order and returns the first non-null hit.
				// If two children share a short name, the earlier source wins: a name found
				// through both Desc and DiagnosticConnections resolves through Desc. Null members
				// are skipped, and a miss everywhere gives null.
				IAutosarReferrableObject result;

				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null) return result;
				}

				if (this.AdminData != null)
				{
					result = this.AdminData[shortName];
					if (result != null) return result;
				}

				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null) return result;
				}

				result = Annotations[shortName];
				if (result != null) return result;

				if (this.VariationPoint != null)
				{
					result = this.VariationPoint[shortName];
					if (result != null) return result;
				}

				// EcuInstanceRef and ServiceInstanceRefs are not part of this search.
				result = DiagnosticConnections[shortName];
				if (result != null) return result;

				result = DiagnosticServiceInstances[shortName];
				if (result != null) return result;

				return null;
			}
		}

		#endregion

		#region Methods

		public IVariationPoint CreateVariationPoint()
		{
			// Builds the object with the shared factory and stores it through the setter, so any
			// earlier variation point is replaced and the new one gets this table as parent.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		/// <summary>Accepts a visitor.</summary>
		/// <param name="visitor">The visitor that should visit this object.</param>
		/// <param name="role">The role in which this element has been reached from its parent element. For example, if object "a" refers to an object "b" via reference "myRefB", then the role for "b" is "myRefB".</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted table is not visited, and neither is anything below it.
			if (this.IsDeleted) return;

			visitor.Visit(this, role);
			// The level is raised once for all children. With MaxLevel 0, CurrentLevel becomes 1
			// and every child check fails, so only this table is visited; with MaxLevel 1 the
			// direct children are visited too. Null members and empty collections are skipped, and
			// each role string names the property the child was reached through.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null) ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			if (visitor.CurrentLevel <= visitor.MaxLevel && DiagnosticConnections.Count > 0) ((IAutosarObjectBase)DiagnosticConnections).AcceptVisitor(visitor, "DiagnosticConnections");
			if (visitor.CurrentLevel <= visitor.MaxLevel && DiagnosticServiceInstances.Count > 0) ((IAutosarObjectBase)DiagnosticServiceInstances).AcceptVisitor(visitor, "DiagnosticServiceInstances");
			if (visitor.CurrentLevel <= visitor.MaxLevel && EcuInstanceRef != null) ((IAutosarObjectBase)EcuInstanceRef).AcceptVisitor(visitor, "EcuInstanceRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && ServiceInstanceRefs.Count > 0) ((IAutosarObjectBase)ServiceInstanceRefs).AcceptVisitor(visitor, "ServiceInstanceRefs");
			// Restoring the level keeps the count right for the siblings the parent visits next.
			visitor.CurrentLevel--;
		}

		#endregion

		#region Meta-Data

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>Gets the type descriptor for this type.</summary>
		/// <value>The type descriptory for this type.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and then shared by all instances. Property descriptors are
				// looked up by name in the interface helper descriptors, so those names must exist
				// there.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticServiceTable));
					_typeDescriptor.XsdName = "DIAGNOSTIC-SERVICE-TABLE";
					_typeDescriptor.QualifiedName = "DiagnosticServiceTable";
					_typeDescriptor.Description = "This meta-class represents a model of a diagnostic service table, i.e. the UDS services applicable for a given ECU.";
					_typeDescriptor.RecommendedPackage = "DiagnosticServiceTables";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceTableHelper.TypeDescriptor);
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
					// These six entries match exactly the names that GetPropertyValue and
					// SetPropertyValue handle after the base class.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceTableHelper.TypeDescriptor.PropertyDescriptors["DiagnosticConnections"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceTableHelper.TypeDescriptor.PropertyDescriptors["DiagnosticServiceInstances"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceTableHelper.TypeDescriptor.PropertyDescriptors["EcuInstanceRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceTableHelper.TypeDescriptor.PropertyDescriptors["ProtocolKind"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceTableHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRefs"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>Gets the type descriptor of this instance.</summary>
		/// <returns>This instance's type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Every instance returns the same static descriptor.
			return TypeDescriptor;
		}

		/// <summary>Gets the value of the property identified by the property name.</summary>
		/// <param name="propertyName">The property name.</param>
		/// <param name="found"><code>true</code>, if the property name is valid; <code>false</code>, otherwise.</param>
		/// <returns>The property value.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class answers first, so a name it knows never reaches the checks below.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found) return result;
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			if (propertyName == "DiagnosticConnections")
			{
				found = true;
				// Returns the live collection, not a copy, so a caller that changes the result
				// changes this table.
				return DiagnosticConnections;
			}
			if (propertyName == "DiagnosticServiceInstances")
			{
				found = true;
				return DiagnosticServiceInstances;
			}
			if (propertyName == "EcuInstanceRef")
			{
				found = true;
				return EcuInstanceRef;
			}
			if (propertyName == "ProtocolKind")
			{
				found = true;
				return ProtocolKind;
			}
			if (propertyName == "ServiceInstanceRefs")
			{
				found = true;
				return ServiceInstanceRefs;
			}
			// found tells an unknown name apart from a known property whose value is null, such as
			// an unset VariationPoint or ProtocolKind.
			found = false;
			return null;
		}

		/// <summary>Sets the value of the property identified by the property name.</summary>
		/// <param name="propertyName">The property name.</param>
		/// <param name="value">The property value.</param>
		/// <returns><code>true</code>, if the property name is valid; <code>false</code>, otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The first handler that accepts the name returns true. False means neither the base
			// class nor this class knows the name.
			if (base.SetPropertyValue(propertyName, value)) return true;
			if (propertyName == "VariationPoint")
			{
				// A value that is not an IVariationPoint becomes null through the as cast and
				// clears the property without an error.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "DiagnosticConnections")
			{
				// The collection is replaced in full: it is cleared, then refilled in the
				// enumeration order of value. The value must be an enumerable of this item type;
				// otherwise the as cast gives null, and GetEnumerator throws after the clear has
				// already emptied the collection.
				DiagnosticConnections.Clear();
				IEnumerator<IDiagnosticConnectionRefConditional> enumerator = (value as System.Collections.Generic.IEnumerable<IDiagnosticConnectionRefConditional>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IDiagnosticConnectionRefConditional item = enumerator.Current;
					DiagnosticConnections.Add(item);
				}
				return true;
			}
			if (propertyName == "DiagnosticServiceInstances")
			{
				DiagnosticServiceInstances.Clear();
				IEnumerator<IDiagnosticServiceInstanceRefConditional> enumerator = (value as System.Collections.Generic.IEnumerable<IDiagnosticServiceInstanceRefConditional>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IDiagnosticServiceInstanceRefConditional item = enumerator.Current;
					DiagnosticServiceInstances.Add(item);
				}
				return true;
			}
			if (propertyName == "EcuInstanceRef")
			{
				// The getter creates and owns the reference object, so it can only be changed
				// through its own members. Setting it by name throws instead of returning false.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticServiceTable.EcuInstanceRef' is readonly.");
			}
			if (propertyName == "ProtocolKind")
			{
				// A non-string value becomes null.
				ProtocolKind = value as string;
				return true;
			}
			if (propertyName == "ServiceInstanceRefs")
			{
				// Same clear-and-refill rule as the other collections.
				ServiceInstanceRefs.Clear();
				IEnumerator<IDiagnosticServiceInstanceObjectRef> enumerator = (value as System.Collections.Generic.IEnumerable<IDiagnosticServiceInstanceObjectRef>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IDiagnosticServiceInstanceObjectRef item = enumerator.Current;
					ServiceInstanceRefs.Add(item);
				}
				return true;
			}

			return false;
		}

		/// <summary>Deletes a child from the collection.</summary>
		/// <param name="objectToBeDeleted">The object to delete. If this object is not a child of this element, an exception is thrown.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null target first has its own children removed through the null call and is
			// marked deleted. It stays flagged even if the search below finds no match and throws.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// Each check compares against one slot in turn and returns at the first match. With a
			// null argument nothing returns early, so every branch runs: single members are set to
			// null and each collection receives the null delete. This null form is what the method
			// itself sends to a child before removing it.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || (object)LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || (object)Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || (object)this.AdminData == objectToBeDeleted) { this.AdminData = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || (object)Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || (object)this.VariationPoint == objectToBeDeleted) { this.VariationPoint = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || DiagnosticConnections.Contains(objectToBeDeleted as IDiagnosticConnectionRefConditional)) { ((IAutosarObjectBase)DiagnosticConnections).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || ServiceInstanceRefs.Contains(objectToBeDeleted as IDiagnosticServiceInstanceObjectRef)) { ((IAutosarObjectBase)ServiceInstanceRefs).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			// This last branch returns in both cases, so a null argument ends here and never
			// reaches the throw.
			if (objectToBeDeleted == null || DiagnosticServiceInstances.Contains(objectToBeDeleted as IDiagnosticServiceInstanceRefConditional)) { ((IAutosarObjectBase)DiagnosticServiceInstances).DeleteChild(objectToBeDeleted); return; }
			// EcuInstanceRef cannot be deleted through here, so passing it throws.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region XML Readers and Writers

		/// <summary>Writes the child elements as XML.</summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// The base class writes its elements first. The children follow in the sequence
			// ReadElementsFromXml expects, and each is left out when null, empty or without a
			// target.
			base.WriteElementsAsXml(xmlWriter);
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.DiagnosticConnections.Count > 0)
			{
				xmlWriter.WriteStartElement("DIAGNOSTIC-CONNECTIONS", XmlFormatHelpers.ArNamespaceUrl);
				// Each collection is wrapped in one container element with one element per item.
				// Items must be of the concrete class named in the loop, because foreach casts
				// each item to it.
				foreach (DiagnosticConnectionRefConditional obj in ((System.Collections.Generic.IEnumerable<IDiagnosticConnectionRefConditional>)DiagnosticConnections))
				{
					xmlWriter.WriteStartElement("DIAGNOSTIC-CONNECTION-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					obj.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.DiagnosticServiceInstances.Count > 0)
			{
				xmlWriter.WriteStartElement("DIAGNOSTIC-SERVICE-INSTANCES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (DiagnosticServiceInstanceRefConditional obj in ((System.Collections.Generic.IEnumerable<IDiagnosticServiceInstanceRefConditional>)DiagnosticServiceInstances))
				{
					xmlWriter.WriteStartElement("DIAGNOSTIC-SERVICE-INSTANCE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					obj.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// A reference without a target path is skipped, so an ECU reference that exists only
			// because the property was read stays out of the output.
			if (EcuInstanceRef != null && !string.IsNullOrEmpty(EcuInstanceRef.TargetPath))
			{
				xmlWriter.WriteStartElement("ECU-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)EcuInstanceRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An empty string is still written, as an element with no text; only null is left out.
			if (_protocolKind != null)
			{
				xmlWriter.WriteStartElement("PROTOCOL-KIND", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ProtocolKind);
				xmlWriter.WriteEndElement();
			}
			if (this.ServiceInstanceRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("SERVICE-INSTANCE-REFS", XmlFormatHelpers.ArNamespaceUrl);
				// Items here are only cast to IXmlFormat, so any implementation of the reference
				// interface that also supports XML can be written.
				foreach (IDiagnosticServiceInstanceObjectRef obj in ((System.Collections.Generic.IEnumerable<IDiagnosticServiceInstanceObjectRef>)ServiceInstanceRefs))
				{
					xmlWriter.WriteStartElement("SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)obj).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>Read the child elements from XML.</summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			// After the base class has read its elements, each block consumes one optional
			// element, and only if that element is the current node. An element out of sequence is
			// therefore not read here and stays at the reader's position for the caller.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint has already stored and parented the new object; this
				// assignment stores the same one again.
				this.VariationPoint = CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-CONNECTIONS")
			{
				// An empty container such as a self-closed DIAGNOSTIC-CONNECTIONS has no end tag,
				// so the inner loop is skipped, and the single Read after it moves past the
				// element.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DIAGNOSTIC-CONNECTIONS"))
					{
						// Each item element gets a fresh entry from AddNew, which fills itself
						// from XML, and the Read that follows moves past the item. Any other node
						// goes to HandleUnexpectedXmlNode, so the loop only ends if that call
						// moves the reader forward.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-CONNECTION-REF-CONDITIONAL")
						{
							((IXmlFormat)DiagnosticConnections.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DIAGNOSTIC-CONNECTIONS");
					}
				}
				// Moves past the container's end tag, or past the empty element.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-SERVICE-INSTANCES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DIAGNOSTIC-SERVICE-INSTANCES"))
					{
						// Same item loop as for DIAGNOSTIC-CONNECTIONS.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-SERVICE-INSTANCE-REF-CONDITIONAL")
						{
							((IXmlFormat)DiagnosticServiceInstances.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DIAGNOSTIC-SERVICE-INSTANCES");
					}
				}
				xmlReader.Read();
			}
			// The existing reference object is filled in place, because the property cannot be
			// replaced.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-INSTANCE-REF")
			{
				((IXmlFormat)EcuInstanceRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROTOCOL-KIND")
			{
				// An empty PROTOCOL-KIND element leaves ProtocolKind unchanged rather than setting
				// it to an empty string.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// CheckTextNode is passed the reader on the node after the start tag before
					// its text is read. ReadContentAsString then stops on the end tag, which the
					// Read after the block skips.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROTOCOL-KIND");
					ProtocolKind = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SERVICE-INSTANCE-REFS"))
					{
						// Only SERVICE-INSTANCE-REF elements become entries; the rest of the loop
						// follows the same rules as the other containers.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-REF")
						{
							((IXmlFormat)ServiceInstanceRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SERVICE-INSTANCE-REFS");
					}
				}
				xmlReader.Read();
			}
		}

		#endregion
	}
}
