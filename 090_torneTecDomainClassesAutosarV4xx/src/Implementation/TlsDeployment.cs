/*
 * Models an identifiable AUTOSAR element that owns two child collections, PSK identity to key slot
 * mappings and TLS job mappings, on top of its inherited members. Lookup by short name, visitor
 * traversal, deletion, generic property access and XML output all handle the inherited parts
 * first, then these two collections in that fixed order. Both collections are created on first
 * access, so every member that touches them also creates them. The static type descriptor is built
 * once and chains to the base descriptor, taking its two own property descriptors from
 * ITlsDeploymentHelper.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class TlsDeployment :AutosarIdentifiableObject, ITlsDeployment
 	{
		public TlsDeployment()
		{
		}
		
		public TlsDeployment(Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		public TlsDeployment(string shortName)
			: base(shortName)
		{
		}

		/// <summary>
		/// This field stays null until the property is first read, and from then on the getter
		/// returns the same instance. Because the getter creates it, callers never see null.
		/// </summary>
		private IPskIdentityToKeySlotMappingCollection _pskIdentityToKeySlotMappings = null;
        public IPskIdentityToKeySlotMappingCollection PskIdentityToKeySlotMappings
			{
				get
				{
					if (_pskIdentityToKeySlotMappings == null)
					{
						// The deployment is passed as the collection's parent when the collection
						// is created.
						_pskIdentityToKeySlotMappings = new PskIdentityToKeySlotMappingCollection(this);
					}
					return _pskIdentityToKeySlotMappings;
				}
			}

		private ITlsJobMappingCollection _tlsJobMappings = null;
        public ITlsJobMappingCollection TlsJobMappings
			{
				get
				{
					if (_tlsJobMappings == null)
					{
						_tlsJobMappings = new TlsJobMappingCollection(this);
					}
					return _tlsJobMappings;
				}
			}

		/// <summary>
		/// Searches in a fixed order and returns the first non-null hit: PSK mappings, job
		/// mappings, then Desc, AdminData and Introduction when set, then Annotations. A short name
		/// found in both collections therefore resolves to the PSK mapping. Returns null when
		/// nothing matches.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Reading the properties here creates both collections, even for a pure lookup.
				IAutosarReferrableObject item = (IAutosarReferrableObject)PskIdentityToKeySlotMappings[shortName];
				if (item != null)
				{
					return item;
				}

				item = (IAutosarReferrableObject)TlsJobMappings[shortName];
				if (item != null)
				{
					return item;
				}

				if (Desc != null)
				{
					item = ((Foundation.IAutosarObject)Desc)[shortName];
					if (item != null)
					{
						return item;
					}
				}

				if (AdminData != null)
				{
					item = ((Foundation.IAutosarObject)AdminData)[shortName];
					if (item != null)
					{
						return item;
					}
				}

				if (Introduction != null)
				{
					item = ((Foundation.IAutosarObject)Introduction)[shortName];
					if (item != null)
					{
						return item;
					}
				}

				item = Annotations[shortName];
				if (item != null)
				{
					return item;
				}

				return null;
			}
		}

		/// <summary>
		/// A deleted object is skipped together with all its children. Otherwise the visitor sees
		/// this object, then CurrentLevel is raised and checked against MaxLevel before each child.
		/// Example: CurrentLevel 0 and MaxLevel 0 become 1 after the increment, 1 &gt; 0, so only
		/// this object is visited. Null members and empty collections are not visited.
		/// </summary>
		public override void AcceptVisitor(Foundation.IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

			visitor.Visit<TlsDeployment>(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
					((Foundation.IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
					((Foundation.IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
					((Foundation.IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AdminData != null)
					((Foundation.IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
					((Foundation.IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
					((Foundation.IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (PskIdentityToKeySlotMappings.Count > 0)
					((Foundation.IAutosarObjectBase)PskIdentityToKeySlotMappings).AcceptVisitor(visitor, "PskIdentityToKeySlotMappings");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (TlsJobMappings.Count > 0)
					((Foundation.IAutosarObjectBase)TlsJobMappings).AcceptVisitor(visitor, "TlsJobMappings");
			}
			// Undoes the increment above, so the caller's later siblings are visited at the same
			// depth as this object.
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// This cache is filled on the first read of TypeDescriptor and shared by every instance
		/// afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
            if (_typeDescriptor == null) {
				_typeDescriptor = new TypeDescriptor(typeof(TlsDeployment));
				_typeDescriptor.XsdName = "TLS-DEPLOYMENT";
				_typeDescriptor.QualifiedName = "TlsDeployment";
				_typeDescriptor.Description = "The meta-class represents the ability to define a deployment of the TLS communication protocol configuration settings to crypto module entities.";

				// Chaining to the base descriptor supplies the inherited properties, so only the
				// two own properties are added below.
				_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
				_typeDescriptor.LifeCycleStatus = "valid";

				_typeDescriptor.RealizedInterfaceDescriptors.Add(ITlsDeploymentHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(ISecureCommunicationDeploymentHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

				// The property descriptors are looked up by name in ITlsDeploymentHelper's
				// descriptor, so these names must exist there.
				_typeDescriptor.PropertyDescriptors.Add(ITlsDeploymentHelper.TypeDescriptor.PropertyDescriptors["PskIdentityToKeySlotMappings"]);
				_typeDescriptor.PropertyDescriptors.Add(ITlsDeploymentHelper.TypeDescriptor.PropertyDescriptors["TlsJobMappings"]);
            }
			return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Inherited property names are tried first and take precedence. An unknown name sets found
		/// to false and returns null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value;

			value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}

			 else if (propertyName == "PskIdentityToKeySlotMappings")
			{
				found = true;
				return PskIdentityToKeySlotMappings;
			}

			 else if (propertyName == "TlsJobMappings")
			{
				found = true;
				return TlsJobMappings;
			}


			found = false;
			return null;
		}

		/// <summary>
		/// Inherited names are handled by the base first. For either collection name the current
		/// contents are cleared and then each element of value is added. A value that is not an
		/// enumerable of the matching element type turns into null through the as cast, and the
		/// foreach then throws NullReferenceException. Unknown names return false.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

			 else if (propertyName == "PskIdentityToKeySlotMappings")
			{
				// delete all innner objects
				PskIdentityToKeySlotMappings.Clear();
				
				// copy all inner objects
				foreach (IPskIdentityToKeySlotMapping item in (value as IEnumerable<IPskIdentityToKeySlotMapping>))
				{
					PskIdentityToKeySlotMappings.Add(item);
				}
				return true;
			}

			 else if (propertyName == "TlsJobMappings")
			{
				// delete all innner objects
				TlsJobMappings.Clear();
				
				// copy all inner objects
				foreach (ITlsJobMapping item in (value as IEnumerable<ITlsJobMapping>))
				{
					TlsJobMappings.Add(item);
				}
				return true;
			}


            return false;
		}



		/// <summary>
		/// For a non-null argument, that object's own children are deleted first and it is marked
		/// deleted. Then the member that holds it is found and detached. The mark is applied before
		/// ownership is checked, so an object that is not a child is still marked deleted when the
		/// exception below is thrown.
		/// </summary>
		public override void DeleteChild(Foundation.IAutosarObjectBase objectToBeDeleted)
		{
			// if object to be deleted is not null then mark object as deleted
            if (objectToBeDeleted != null)
            {
				objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) ||
				(ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				((Foundation.IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			// Single-valued members are compared by reference and detached by setting them to
			// null.
			if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) ||
				(Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				((Foundation.IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) ||
				(PskIdentityToKeySlotMappings.Contains(objectToBeDeleted as IPskIdentityToKeySlotMapping)))
			{
				((Foundation.IAutosarObjectBase)PskIdentityToKeySlotMappings).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) ||
				(TlsJobMappings.Contains(objectToBeDeleted as ITlsJobMapping)))
			{
				((Foundation.IAutosarObjectBase)TlsJobMappings).DeleteChild(objectToBeDeleted);
			}

			else
			{
				// This is reached only for a non-null object that no earlier branch matched,
				// because each matching branch has already returned.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		/// <summary>
		/// Writes the base elements first, then each non-empty collection as a wrapper element with
		/// one child element per item. An empty collection writes nothing, which the reader accepts
		/// because it treats both wrappers as optional.
		/// </summary>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
			base.WriteElementsAsXml(xmlWriter);
			if (PskIdentityToKeySlotMappings.Count > 0)
			{
				xmlWriter.WriteStartElement("PSK-IDENTITY-TO-KEY-SLOT-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
				// The foreach casts each item to the concrete class. An item of any other
				// implementation throws InvalidCastException.
				foreach (PskIdentityToKeySlotMapping item in ((IPskIdentityToKeySlotMappingCollection)PskIdentityToKeySlotMappings))
				{
					xmlWriter.WriteStartElement("PSK-IDENTITY-TO-KEY-SLOT-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (TlsJobMappings.Count > 0)
			{
				xmlWriter.WriteStartElement("TLS-JOB-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (TlsJobMapping item in ((ITlsJobMappingCollection)TlsJobMappings))
				{
					xmlWriter.WriteStartElement("TLS-JOB-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
        }

		/// <summary>
		/// Expects the base reader to leave the reader on the first element after the inherited
		/// ones. The two wrappers are optional but are recognised only in this order; a
		/// TLS-JOB-MAPPINGS wrapper placed before the PSK wrapper leaves the PSK wrapper unread
		/// here.
		/// </summary>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PSK-IDENTITY-TO-KEY-SLOT-MAPPINGS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Steps inside the wrapper. The loop then runs until the wrapper's own end
					// tag.
					xmlReader.Read();
					while (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "PSK-IDENTITY-TO-KEY-SLOT-MAPPINGS")))
					{
						// Each item element creates a new collection entry through AddNew(null),
						// and that entry parses itself from the reader.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PSK-IDENTITY-TO-KEY-SLOT-MAPPING")
						{
							((IXmlFormat)PskIdentityToKeySlotMappings.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							// Any other node is handed to HandleUnexpectedXmlNode. The loop ends
							// only if that call moves the reader forward.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PSK-IDENTITY-TO-KEY-SLOT-MAPPINGS");
						}
					}
				}
				// A single Read covers both cases: it consumes the end tag of a non-empty wrapper,
				// or the self-closing wrapper itself when it is empty.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TLS-JOB-MAPPINGS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "TLS-JOB-MAPPINGS")))
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TLS-JOB-MAPPING")
						{
							((IXmlFormat)TlsJobMappings.AddNew(null)).ReadFromXml(xmlReader);
							// Advances to the next sibling once the job mapping has been read.
							xmlReader.Read();
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TLS-JOB-MAPPINGS");
						}
					}
				}
				// As with the PSK wrapper, this consumes either the end tag or the empty element,
				// leaving the reader on whatever follows.
				xmlReader.Read();
			}
        }
	}
}
