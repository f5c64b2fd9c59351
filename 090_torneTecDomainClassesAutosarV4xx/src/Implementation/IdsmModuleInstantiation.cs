/*
 * Models one machine's IdsM configuration element in an AUTOSAR object tree, adding four reference
 * collections to the identifiable parts handled by the base class. Each collection is created
 * lazily by its getter and owned by this object, so every access path materializes an empty
 * collection on first use. Those paths are the short-name indexer, visitor traversal, reflective
 * property get/set, child deletion and XML read/write. Each method lets the base class handle the
 * common parts first and then adds the four collections in the fixed order IdsTimeBaseRefs,
 * NetworkInterfaceRefs, TimeBases, ReportableSecurityEventRefs. The XML reader depends on that
 * order matching the writer.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///  This meta-class defines the attributes for the IdsM configuration on a specific machine.
	///
	/// </summary>
	public class IdsmModuleInstantiation : AutosarIdentifiableObject, IIdsmModuleInstantiation
	{
		#region Association properties

		/// <summary>
		/// Backing fields for the lazily created collections; each stays null until its property
		/// getter first runs, and no shown code sets one back to null.
		/// </summary>
		private ITimeBaseResourceObjectRefCollection _idsTimeBaseRefs;
		private IPlatformModuleEthernetEndpointConfigurationObjectRefCollection _networkInterfaceRefs;
		private ITimeBaseResourceRefConditionalCollection _timeBases;
		private ISecurityEventMappingObjectRefCollection _reportableSecurityEventRefs;

		public ITimeBaseResourceObjectRefCollection IdsTimeBaseRefs
		{
			get
			{
				if (_idsTimeBaseRefs == null)
				{
					// The collection is constructed with this object as its parent argument, and
					// the same instance is returned on every later read.
					_idsTimeBaseRefs = new TimeBaseResourceObjectRefCollection(this);
				}
				return _idsTimeBaseRefs;
			}
		}

		public IPlatformModuleEthernetEndpointConfigurationObjectRefCollection NetworkInterfaceRefs
		{
			get
			{
				if (_networkInterfaceRefs == null)
				{
					_networkInterfaceRefs = new PlatformModuleEthernetEndpointConfigurationObjectRefCollection(this);
				}
				return _networkInterfaceRefs;
			}
		}

		public ITimeBaseResourceRefConditionalCollection TimeBases
		{
			get
			{
				if (_timeBases == null)
				{
					_timeBases = new TimeBaseResourceRefConditionalCollection(this);
				}
				return _timeBases;
			}
		}

		public ISecurityEventMappingObjectRefCollection ReportableSecurityEventRefs
		{
			get
			{
				if (_reportableSecurityEventRefs == null)
				{
					_reportableSecurityEventRefs = new SecurityEventMappingObjectRefCollection(this);
				}
				return _reportableSecurityEventRefs;
			}
		}
		#endregion

		#region Constructor

		public IdsmModuleInstantiation()
		{
		}

		public IdsmModuleInstantiation(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public IdsmModuleInstantiation(string shortName)
			: base(shortName)
		{
		}
		#endregion

		#region Public interface

		#region Polymorphic getters
		/// <summary>
		/// Searches Desc, AdminData and Introduction when present, then Annotations, then
		/// TimeBases, and returns the first non-null hit; IdsTimeBaseRefs, NetworkInterfaceRefs and
		/// ReportableSecurityEventRefs are not searched, and null is returned when nothing matches.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;

				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null) { return result; }
				}

				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null) { return result; }
				}

				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null) { return result; }
				}

				result = Annotations[shortName];
				if (result != null) { return result; }

				// Reading TimeBases here creates the collection if it did not yet exist, so a
				// lookup alone can allocate an empty collection.
				result = TimeBases[shortName];
				if (result != null) { return result; }

				return null;
			}
		}
		#endregion
		#region Accept()

		/// <summary>
		/// Interface for the visitor pattern.
		/// Visits this object and calls the <code>Visit()</code> method of the passed visitor for each
		/// containing element. 
		/// </summary>
		/// <param name="visitor">the visitor object</param>
		/// <param name="role">the role in which it is referred to by its parent (will be set by the parent automatically)</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped entirely, so neither it nor any of its children reach
			// the visitor.
			if (IsDeleted) { return; }

			visitor.Visit(this, role);
			// The level is raised once for all children and compared with MaxLevel before each
			// one; for example, with CurrentLevel 0 and MaxLevel 0 it becomes 1, every check
			// fails, and only this object itself is visited.
			visitor.CurrentLevel++; // => Level = 1

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Each child group is visited only when non-empty or non-null, and is passed the
				// role string naming the property it came from.
				if (ShortNameFragments.Count > 0)
				{
					((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
				{
					((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
				{
					((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AdminData != null)
				{
					((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
				{
					((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{
					((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Own collections are visited after the inherited parts; the Count checks go
				// through the lazy getters, so traversal creates empty collections that did not
				// exist before.
				if (IdsTimeBaseRefs.Count > 0)
				{
					((IAutosarObjectBase)IdsTimeBaseRefs).AcceptVisitor(visitor, "IdsTimeBaseRefs");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (NetworkInterfaceRefs.Count > 0)
				{
					((IAutosarObjectBase)NetworkInterfaceRefs).AcceptVisitor(visitor, "NetworkInterfaceRefs");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (TimeBases.Count > 0)
				{
					((IAutosarObjectBase)TimeBases).AcceptVisitor(visitor, "TimeBases");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ReportableSecurityEventRefs.Count > 0)
				{
					((IAutosarObjectBase)ReportableSecurityEventRefs).AcceptVisitor(visitor, "ReportableSecurityEventRefs");
				}
			}

			// Restores the level raised above so that the parent's following children are compared
			// at the parent's depth; the increment and this decrement must stay paired.
			visitor.CurrentLevel--; // => Level = 0
		}
		#endregion
		#region Type descriptors and properties

		/// <summary>
		/// Cached descriptor shared by every instance of the class; built on the first read of
		/// TypeDescriptor and reused afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IdsmModuleInstantiation));
					// XsdName is the element name used for this type in AUTOSAR XML.
					_typeDescriptor.XsdName = "IDSM-MODULE-INSTANTIATION";
					_typeDescriptor.QualifiedName = "IdsmModuleInstantiation";
					_typeDescriptor.Description = "This meta-class defines the attributes for the IdsM configuration " +
						"on a specific machine. [LifeCycleStatus = CANDIDATE!!!]";
					// Links to the base class descriptor so inherited properties can be reached
					// through the descriptor chain.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";

					// Add Realized Interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmModuleInstantiationHelper.TypeDescriptor);
					// Realized interface descriptors are listed from the most specific interface
					// down to the most general object interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsPlatformInstantiationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					//PropertyDescriptors
					// Interface: IdsPlatformInstantiation
					_typeDescriptor.PropertyDescriptors.Add(IIdsPlatformInstantiationHelper.TypeDescriptor.PropertyDescriptors["IdsTimeBaseRefs"]);
					// Property descriptors are taken by name from the interface helper descriptors
					// rather than built here; three come from IdsPlatformInstantiation and one
					// from IdsmModuleInstantiation, one for each collection this class holds.
					_typeDescriptor.PropertyDescriptors.Add(IIdsPlatformInstantiationHelper.TypeDescriptor.PropertyDescriptors["NetworkInterfaceRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IIdsPlatformInstantiationHelper.TypeDescriptor.PropertyDescriptors["TimeBases"]);

					// Interface: IdsmModuleInstantiation
					_typeDescriptor.PropertyDescriptors.Add(IIdsmModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["ReportableSecurityEventRefs"]);



				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Asks the base class first and returns its value when it reports found; otherwise matches
		/// the four collection names exactly, case-sensitively, and returns the live collection
		/// rather than a copy of it.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			if (propertyName == "IdsTimeBaseRefs")
			{
				found = true;
				return IdsTimeBaseRefs;
			}

			if (propertyName == "NetworkInterfaceRefs")
			{
				found = true;
				return NetworkInterfaceRefs;
			}

			if (propertyName == "TimeBases")
			{
				found = true;
				return TimeBases;
			}

			if (propertyName == "ReportableSecurityEventRefs")
			{
				found = true;
				return ReportableSecurityEventRefs;
			}


			// An unknown name leaves found false and yields null, letting callers tell a missing
			// property from one whose value is null.
			found = false;
			return null;
		}

		/// <summary>
		/// Lets the base class try first; for the four collection names the current contents are
		/// replaced by the items of value, and true is returned.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "IdsTimeBaseRefs")
			{
				IdsTimeBaseRefs.Clear();
				// The value must be enumerable of the item interface; otherwise the as cast yields
				// null and the foreach throws a NullReferenceException after the collection has
				// already been cleared.
				foreach (ITimeBaseResourceObjectRef item in value as IEnumerable<ITimeBaseResourceObjectRef>)
				{
					IdsTimeBaseRefs.Add(item);
				}
				return true;
			}

			if (propertyName == "NetworkInterfaceRefs")
			{
				NetworkInterfaceRefs.Clear();
				foreach (IPlatformModuleEthernetEndpointConfigurationObjectRef item in value as IEnumerable<IPlatformModuleEthernetEndpointConfigurationObjectRef>)
				{
					NetworkInterfaceRefs.Add(item);
				}
				return true;
			}

			if (propertyName == "TimeBases")
			{
				TimeBases.Clear();
				foreach (ITimeBaseResourceRefConditional item in value as IEnumerable<ITimeBaseResourceRefConditional>)
				{
					TimeBases.Add(item);
				}
				return true;
			}

			if (propertyName == "ReportableSecurityEventRefs")
			{
				ReportableSecurityEventRefs.Clear();
				foreach (ISecurityEventMappingObjectRef item in value as IEnumerable<ISecurityEventMappingObjectRef>)
				{
					ReportableSecurityEventRefs.Add(item);
				}
				return true;
			}


			// False means neither the base class nor this class recognises the property name.
			return false;
		}
		#endregion
		#endregion

		#region DeleteChild()
		/// <summary>
		/// A non-null object is first emptied through its own DeleteChild(null) call, then flagged
		/// IsDeleted, and then removed from whichever member holds it, returning on the first
		/// match.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null); // all children of objectToBeDeleted shall be deleted first
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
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

			// The as cast gives null for objects of another type, so Contains is asked about null
			// in that case and the search moves on to the next member.
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || IdsTimeBaseRefs.Contains(objectToBeDeleted as ITimeBaseResourceObjectRef))
			{
				IdsTimeBaseRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || NetworkInterfaceRefs.Contains(objectToBeDeleted as IPlatformModuleEthernetEndpointConfigurationObjectRef))
			{
				NetworkInterfaceRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ReportableSecurityEventRefs.Contains(objectToBeDeleted as ISecurityEventMappingObjectRef))
			{
				ReportableSecurityEventRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || TimeBases.Contains(objectToBeDeleted as ITimeBaseResourceRefConditional))
			{
				TimeBases.DeleteChild(objectToBeDeleted);
				// TimeBases is checked last and returns unconditionally, so a null argument ends
				// here after every member has been cleared.
				return;
			}

			// Reached only for a non-null object that none of the members holds.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region XML serialization interface

		#region WriteElementAsXml
		/// <summary>
		/// Serializes the properties of the attributes and elements of the implementation type
		/// </summary>
		/// <param name="xmlWriter"></param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base class writes the common elements first; then each non-empty collection
			// becomes a wrapper element with one child per item, and empty collections are omitted
			// entirely. For example, two time-base references give one IDS-TIME-BASE-REFS element
			// holding two IDS-TIME-BASE-REF elements.
			base.WriteElementsAsXml(xmlWriter);

			if (IdsTimeBaseRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("IDS-TIME-BASE-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ITimeBaseResourceObjectRef item in (IEnumerable<ITimeBaseResourceObjectRef>)IdsTimeBaseRefs)
				{
					xmlWriter.WriteStartElement("IDS-TIME-BASE-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)item).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (NetworkInterfaceRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("NETWORK-INTERFACE-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IPlatformModuleEthernetEndpointConfigurationObjectRef item in (IEnumerable<IPlatformModuleEthernetEndpointConfigurationObjectRef>)NetworkInterfaceRefs)
				{
					xmlWriter.WriteStartElement("NETWORK-INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)item).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (TimeBases.Count > 0)
			{
				xmlWriter.WriteStartElement("TIME-BASES", XmlFormatHelpers.ArNamespaceUrl);
				// Items are cast to the concrete TimeBaseResourceRefConditional class, so an item
				// of another type implementing the interface makes the foreach throw an
				// InvalidCastException.
				foreach (TimeBaseResourceRefConditional item in (IEnumerable<ITimeBaseResourceRefConditional>)TimeBases)
				{
					xmlWriter.WriteStartElement("TIME-BASE-RESOURCE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (ReportableSecurityEventRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("REPORTABLE-SECURITY-EVENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ISecurityEventMappingObjectRef item in (IEnumerable<ISecurityEventMappingObjectRef>)ReportableSecurityEventRefs)
				{
					xmlWriter.WriteStartElement("REPORTABLE-SECURITY-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)item).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}


		}
		#endregion
		#region ReadObjectElementFromXml

		/// <summary>
		/// Parses the element from xml.
		/// </summary>
		/// <param name="xmlReader">The XmlReader instance.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base class consumes the common elements first and leaves the reader on the next
			// node; each group after that is optional and is tested once, in the same order the
			// writer uses, so a group in a different position is not read here.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDS-TIME-BASE-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Moves from the wrapper's start tag onto its first child node.
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDS-TIME-BASE-REF")
						{
							((IXmlFormat)IdsTimeBaseRefs.AddNew()).ReadFromXml(xmlReader);
							// Each item reads its own content, and the reader then advances once
							// before the next node is tested.
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "IDS-TIME-BASE-REFS")
						{
							break;
						}
						else
						{
							// Any other node inside the wrapper, including an unknown element, is
							// handed to the shared handler together with the wrapper name.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IDS-TIME-BASE-REFS");
						}
					}
				}
				// Moves past the closing tag, or past the whole element when it is self-closing,
				// so both the empty and the filled form leave the reader on the following sibling.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-INTERFACE-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-INTERFACE-REF")
						{
							((IXmlFormat)NetworkInterfaceRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NETWORK-INTERFACE-REFS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NETWORK-INTERFACE-REFS");
						}
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-BASES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Only TIME-BASE-RESOURCE-REF-CONDITIONAL children are accepted, matching
						// the element name the writer emits for each TimeBases item.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-BASE-RESOURCE-REF-CONDITIONAL")
						{
							((IXmlFormat)TimeBases.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TIME-BASES")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIME-BASES");
						}
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REPORTABLE-SECURITY-EVENT-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REPORTABLE-SECURITY-EVENT-REF")
						{
							((IXmlFormat)ReportableSecurityEventRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REPORTABLE-SECURITY-EVENT-REFS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REPORTABLE-SECURITY-EVENT-REFS");
						}
					}
				}
				// After the last optional group the reader rests on whatever node follows, which
				// is left for the caller to handle.
				xmlReader.Read();
			}

		}
		#endregion
		#endregion
	} // class
} // ns
