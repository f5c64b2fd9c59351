/*
 * Models one mapping that links signal PDU group references, port group instance references and
 * physical channel references with an optional variation point. The three reference collections
 * are created on first access and are owned by this object as their parent. Generic access by
 * property name, visitor traversal, child deletion and XML reading and writing all handle these
 * members in a fixed order, after the inherited identifiable members. XML reading expects the
 * child elements in the same order that writing produces them: group refs, port group irefs,
 * physical channel refs, then the variation point. One static type descriptor is built lazily and
 * shared by every instance.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Describes a mapping between one or several Mode Management PortGroups and communication channels. It can be defined specifically per PNC (which is the goal of this object) or globally. In the latter case the Mode Management PortGroups are adressing not only one specific PNC but all the PNCs implemented in the system (e.g. nm-Channels do not support PartialNetworks).> TPS_SYST_07255) AUTOSAR ComManagementMapping
	/// 
	/// <name>ComManagementMapping</name>
	/// <description>
	/// Describes a mapping between one or several Mode Management PortGroups and communication channels.
	/// </description>
	/// <scope type="reference">Used in: ComManagementMappings</scope>
	/// </summary>	
	public  class ComManagementMapping : AutosarIdentifiableObject, IComManagementMapping
	{
		#region Fields

		/// <summary>
		/// Stays null until the ComManagementGroupRefs getter first runs; the getter creates it
		/// with this object as parent, and code outside the getter should go through the property.
		/// </summary>
		private IISignalIPduGroupObjectRefCollection _comManagementGroupRefs;
		/// <summary>
		/// Created on first read of ComManagementPortGroupIrefs, in the same way as the group refs
		/// field.
		/// </summary>
		private IPortGroupInSystemInstanceRefCollection _comManagementPortGroupIrefs;
		/// <summary>
		/// Created on first read of PhysicalChannelRefs, in the same way as the group refs field.
		/// </summary>
		private IPhysicalChannelObjectRefCollection _physicalChannelRefs;
		/// <summary>
		/// Optional child with multiplicity 0..1; null means no VARIATION-POINT element is written.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Static, so one descriptor is shared by all instances once the TypeDescriptor getter has
		/// built it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion // Fields

		#region Construction and Destruction

		/// <summary>
		/// Leaves the parent unset, so the object is detached until a collection or setter assigns
		/// ParentElement.
		/// </summary>
		public ComManagementMapping()
		{
		}

        /// <summary>
        /// Passes the parent to the base class so the new mapping is attached from the start.
        /// </summary>
        public ComManagementMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the AutosarComManagementMapping class. 
        /// </summary>
        /// <param name="shortName">The new instance's shortName.</param>
        public ComManagementMapping(string shortName)
            : base(shortName)
        {
        }

		#endregion // Construction and Destruction

		#region Properties

        /// <summary>
		/// AUTOSAR ComManagementGroupRefs.
        ///
		/// <class>ComManagementMapping</class>
        /// <name>COM-MANAGEMENT-GROUP-REFS</name>
		/// <description>These refs serve for assigning a ComManagementMapping for the ISignalIPduGroup that they reference.
		/// </description>
        /// <scope type="aggregation">Used in: ComManagementMapping</scope>
		/// <type multiplicity="*">ISignalIPduGroupObjectRef</type>
		/// </summary>        
		public IISignalIPduGroupObjectRefCollection ComManagementGroupRefs
		{
			// Any read, including a Count check in the visitor, XML writer or DeleteChild, creates
			// the empty collection, so after such a call the field is no longer null.
			get
			{
				if (_comManagementGroupRefs == null)
				{
					_comManagementGroupRefs = new ISignalIPduGroupObjectRefCollection(this);
				}
				return _comManagementGroupRefs;
			}
		}
        /// <summary>
		/// AUTOSAR ComManagementPortGroupIrefs.
        ///
		/// <class>ComManagementMapping</class>
        /// <name>COM-MANAGEMENT-PORT-GROUP-IREFS</name>
		/// <description>These refs serve for assigning a ComManagementMapping for the PortGroupInSystemInstance that they reference.
		/// </description>
        /// <scope type="aggregation">Used in: ComManagementMapping</scope>
		/// <type multiplicity="*">PortGroupInSystemInstanceRef</type>
		/// </summary>        
		public IPortGroupInSystemInstanceRefCollection ComManagementPortGroupIrefs
		{
			// Lazily creates the collection with this object as parent, so items added through it
			// belong to this mapping.
			get
			{
				if (_comManagementPortGroupIrefs == null)
				{
					_comManagementPortGroupIrefs = new PortGroupInSystemInstanceRefCollection(this);
				}
				return _comManagementPortGroupIrefs;
			}
		}
        /// <summary>
		/// AUTOSAR PhysicalChannelRefs.
        ///
		/// <class>ComManagementMapping</class>
        /// <name>PHYSICAL-CHANNEL-REFS</name>
		/// <description>These refs serve for assigning a ComManagementMapping for the PhysicalChannel that they reference.
		/// </description>
        /// <scope type="aggregation">Used in: ComManagementMapping</scope>
		/// <type multiplicity="*">PhysicalChannelObjectRef</type>
		/// </summary>        
		public IPhysicalChannelObjectRefCollection PhysicalChannelRefs
		{
			// Same lazy creation as the other reference collections; callers never see null.
			get
			{
				if (_physicalChannelRefs == null)
				{
					_physicalChannelRefs = new PhysicalChannelObjectRefCollection(this);
				}
				return _physicalChannelRefs;
			}
		}
        /// <summary>
		/// AUTOSAR VariationPoint.
        ///
		/// <class>ComManagementMapping</class>
        /// <name>VARIATION-POINT</name>
		/// <description>VariationPoint of Ecuc configuration.
		/// </description>
        /// <scope type="aggregation">Used in: ComManagementMapping</scope>
		/// <type multiplicity="01">IVariationPoint</type>
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			// Assigning null clears the child without touching any parent link; a non-null value
			// is reparented to this mapping, and a previous value keeps whatever ParentElement it
			// had.
			set 
			{
                _variationPoint = value;
                if (value != null)
                {
 				    value.ParentElement = this;
                }
			}
		}
		#region IAutosarObject Members

		/// <summary>
		/// Implements <see cref="IAutosarObject.this[string]"/>.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			// Searches the text and annotation children and then the variation point, in that
			// order, and returns the first non-null match, so a name found in Desc hides the same
			// name in AdminData. The three reference collections are not searched, and null is
			// returned when nothing matches.
			get
			{
				IAutosarReferrableObject temp;

				if  (Desc != null)
				{
					temp = Desc[shortName];
					if (temp != null)
						return temp;
				}

				if  (AdminData != null)
				{
					temp = AdminData[shortName];
					if (temp != null)
						return temp;
				}

				if  (Introduction != null)
				{
					temp = Introduction[shortName];
					if (temp != null)
						return temp;
				}

				// Unlike the other children, Annotations is read without a null check before the
				// lookup.
				temp = Annotations[shortName];
				if (temp != null)
					return temp;


				if  (VariationPoint != null)
				{
					temp = VariationPoint[shortName];
					if (temp != null)
						return temp;
				}
				return null;
			}
		}
		#endregion

		#region IComManagementMapping Members
		/// <summary>
		/// Constructs an object of type VariationPoint and assigns it to the VariationPoint property.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point with a new factory object; going through the
			// setter gives it this mapping as parent before it is returned.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		#endregion
		#endregion // Properties

        #region Methods
        #region AcceptVisitor

        /// <summary>
		/// Gets called when a visitor accesses this object.
		/// </summary>		
        /// <param name="visitor">The visiting visitor.</param>
        /// <param name="role">Specifies the role that the accepting object plays in the context of the containing object. Can be used for debugging purposes.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped entirely, and so are its children, because the visitor
            // never reaches them.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            // The level is raised after this object is visited, so children are visited one level
            // deeper. Example: entering at level 0 with MaxLevel 1 visits this object, raises the
            // level to 1, and visits children because 1 <= 1; those children raise it to 2 and
            // visit no grandchildren.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if(ShortNameFragments.Count > 0)
                {
                    ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor,"ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if(LongName != null)
                {
                    ((IAutosarObjectBase)LongName).AcceptVisitor(visitor,"LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if(Desc != null)
                {
                    ((IAutosarObjectBase)Desc).AcceptVisitor(visitor,"Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if(AdminData != null)
                {
                    ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor,"AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if(Introduction != null)
                {
                    ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor,"Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if(Annotations.Count > 0)
                {
                    ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor,"Annotations");
                }
            }
            // Reading Count creates the collection if it was still null, so visiting can allocate
            // empty reference collections.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if(ComManagementGroupRefs.Count > 0)
                {
                    ((IAutosarObjectBase)ComManagementGroupRefs).AcceptVisitor(visitor,"ComManagementGroupRefs");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if(ComManagementPortGroupIrefs.Count > 0)
                {
                    ((IAutosarObjectBase)ComManagementPortGroupIrefs).AcceptVisitor(visitor,"ComManagementPortGroupIrefs");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if(PhysicalChannelRefs.Count > 0)
                {
                    ((IAutosarObjectBase)PhysicalChannelRefs).AcceptVisitor(visitor,"PhysicalChannelRefs");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if(VariationPoint != null)
                {
                    ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor,"VariationPoint");
                }
            }

            // Restores the level on the way out so sibling objects visited after this one start at
            // the same depth as this one.
            visitor.CurrentLevel--;
        }
		#endregion

		#region Type Descriptor

		/// <summary>
		/// Gets the type descriptor of this class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access only; later calls return the cached instance.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ComManagementMapping));
					_typeDescriptor.XsdName = "COM-MANAGEMENT-MAPPING";
					_typeDescriptor.QualifiedName = "ComManagementMapping";
					_typeDescriptor.Description = "Describes a mapping between one or several Mode Management PortGroups and communication channels.";

					
                    // Links to the base descriptor so inherited properties are described there
                    // rather than repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IComManagementMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// own properties
					_typeDescriptor.PropertyDescriptors.Add(IComManagementMappingHelper.TypeDescriptor.PropertyDescriptors["ComManagementGroupRefs"]);
					// Property names taken from the interface descriptors here are the same
					// strings that GetPropertyValue and SetPropertyValue switch on.
					_typeDescriptor.PropertyDescriptors.Add(IComManagementMappingHelper.TypeDescriptor.PropertyDescriptors["ComManagementPortGroupIrefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IComManagementMappingHelper.TypeDescriptor.PropertyDescriptors["PhysicalChannelRefs"]);
					// VariationPoint's descriptor comes from the variation point interface helper,
					// not from the mapping interface helper like the other three.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor of this class.
		/// </summary>
		/// <returns>Type descriptor of this class.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Returns the shared static descriptor, so every instance reports the same object.
			return TypeDescriptor;
		}

		#endregion

		#region Get/SetPropertyValue
		/// <summary>
		/// Returns the value of a specified property.
		/// </summary>
		/// <param name="propertyName">Property name.</param>
		/// <param name="found">If true, the property value could be found.</param>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are tried first, so a name the base class recognizes never reaches
			// the switch below.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			// Example: "PhysicalChannelRefs" is not resolved by the base, so this case sets found
			// to true and returns the collection, creating it if needed. An unknown name sets
			// found to false and returns null.
			switch(propertyName)
			{
				case "ComManagementGroupRefs":
					found = true;
					return ComManagementGroupRefs;
				case "ComManagementPortGroupIrefs":
					found = true;
					return ComManagementPortGroupIrefs;
				case "PhysicalChannelRefs":
					found = true;
					return PhysicalChannelRefs;
				case "VariationPoint":
					found = true;
					return this.VariationPoint;
				default:
					found = false;
					break;
			}

			return null;
		}

		/// <summary>
		/// Sets a property value.
		/// </summary>
		/// <param name="propertyName">Property name.</param>
		/// <param name="value">New property value.</param>
		/// <returns>True for success, false if not.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance; only names it rejects are handled here, and
			// false is returned for names neither level knows.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			
			switch(propertyName)
			{
				case "ComManagementGroupRefs":
					// The whole list is replaced: existing items are removed first, then the given
					// items are added in enumeration order. An empty sequence leaves the
					// collection empty.
					ComManagementGroupRefs.Clear();
					IEnumerator<IISignalIPduGroupObjectRef> it = (value as System.Collections.Generic.IEnumerable<IISignalIPduGroupObjectRef>).GetEnumerator();
					while (it.MoveNext())
					{
						IISignalIPduGroupObjectRef item =  it.Current;
						ComManagementGroupRefs.Add(item);
					}
					return true;
				case "ComManagementPortGroupIrefs":
					ComManagementPortGroupIrefs.Clear();
					IEnumerator<IPortGroupInSystemInstanceRef> it2 = (value as System.Collections.Generic.IEnumerable<IPortGroupInSystemInstanceRef>).GetEnumerator();
					while (it2.MoveNext())
					{
						IPortGroupInSystemInstanceRef item =  it2.Current;
						ComManagementPortGroupIrefs.Add(item);
					}
					return true;
				case "PhysicalChannelRefs":
					PhysicalChannelRefs.Clear();
					IEnumerator<IPhysicalChannelObjectRef> it3 = (value as System.Collections.Generic.IEnumerable<IPhysicalChannelObjectRef>).GetEnumerator();
					while (it3.MoveNext())
					{
						IPhysicalChannelObjectRef item =  it3.Current;
						PhysicalChannelRefs.Add(item);
					}
					return true;
				case "VariationPoint":
					// The cast with as turns a value of any other type into null, which clears the
					// variation point through the setter.
					VariationPoint = value as IVariationPoint;
					return true;
				default:
					break;
			}
			return false;
		}

		/// <summary>
		/// Implements <see cref="IAutosarObjectBase.DeleteChild"/>.
		/// </summary>
		/// <param name="objectToBeDeleted">The child object which will be deleted.</param>
		/// <exception cref="ArgumentOutOfRangeException">If the given object is not a child of this class.</exception>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
			if (objectToBeDeleted != null)
			{
				// Before the object is located, its own children are deleted by passing null, and
				// it is then flagged as deleted. This happens even if it later turns out not to be
				// a child here and the method throws.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
				// For a specific object the first matching branch ends the method, so an object is
				// removed from one place only.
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
			if (objectToBeDeleted == null || ((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// Port group irefs are checked before group refs, which differs from the order used
			// elsewhere in this class; the order does not matter because each branch tests for
			// membership in its own collection.
			if (objectToBeDeleted == null || ((ICollection<IPortGroupInSystemInstanceRef>)ComManagementPortGroupIrefs).Contains(objectToBeDeleted as IPortGroupInSystemInstanceRef))
			{
				((IAutosarObjectBase)ComManagementPortGroupIrefs).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ((ICollection<IISignalIPduGroupObjectRef>)ComManagementGroupRefs).Contains(objectToBeDeleted as IISignalIPduGroupObjectRef))
			{
				((IAutosarObjectBase)ComManagementGroupRefs).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// Example: deleting a PhysicalChannelObjectRef marks it deleted, matches none of the
			// earlier branches, is found here, is removed by the collection, and the method
			// returns.
			if (objectToBeDeleted == null || ((ICollection<IPhysicalChannelObjectRef>)PhysicalChannelRefs).Contains(objectToBeDeleted as IPhysicalChannelObjectRef))
			{
				((IAutosarObjectBase)PhysicalChannelRefs).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// The last branch needs no return; with a null argument, reaching it clears the
			// variation point after every collection has been emptied.
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
			}
			else
			{
				// This is reached when the object matches none of the branches above.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}
		#endregion // Get/SetPropertyValue

		#region XmlFormat

		#region WriteAsXml

		/// <summary>
		/// Implements <see cref="AutosarObject.WriteElementsAsXml"/>.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Inherited elements are written first so the mapping's own elements follow them in
			// the sequence the reader expects.
			base.WriteElementsAsXml(xmlWriter);

			// ComManagementGroupRefs
			if (ComManagementGroupRefs.Count > 0)
			{
				// Empty collections produce no wrapper element, so an empty
				// <COM-MANAGEMENT-GROUP-REFS/> read in is not written back out.
				xmlWriter.WriteStartElement("COM-MANAGEMENT-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
			
				IEnumerator<IISignalIPduGroupObjectRef> it = ((System.Collections.Generic.IEnumerable<IISignalIPduGroupObjectRef>)ComManagementGroupRefs).GetEnumerator();
				while (it.MoveNext())
				{
					IISignalIPduGroupObjectRef item =  it.Current;
					// Each item is wrapped in its own element, and the item writes only its
					// content inside it.
					xmlWriter.WriteStartElement("COM-MANAGEMENT-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)item).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement(); //COM_MANAGEMENT_GROUP_REF			
				}

				xmlWriter.WriteEndElement(); //COM_MANAGEMENT_GROUP_REFS			
			}
			
			// ComManagementPortGroupIrefs
			if (ComManagementPortGroupIrefs.Count > 0)
			{
				xmlWriter.WriteStartElement("COM-MANAGEMENT-PORT-GROUP-IREFS", XmlFormatHelpers.ArNamespaceUrl);
			
				IEnumerator<IPortGroupInSystemInstanceRef> it = ((System.Collections.Generic.IEnumerable<IPortGroupInSystemInstanceRef>)ComManagementPortGroupIrefs).GetEnumerator();
				while (it.MoveNext())
				{
					// The cast to the concrete class requires every item in this collection to be
					// a PortGroupInSystemInstanceRef; another implementation of the interface
					// would throw InvalidCastException here.
					PortGroupInSystemInstanceRef item = (PortGroupInSystemInstanceRef) it.Current;
					xmlWriter.WriteStartElement("COM-MANAGEMENT-PORT-GROUP-IREF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement(); //COM_MANAGEMENT_PORT_GROUP_IREF			
				}

				xmlWriter.WriteEndElement(); //COM_MANAGEMENT_PORT_GROUP_IREFS			
			}
			
			// PhysicalChannelRefs
			if (PhysicalChannelRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("PHYSICAL-CHANNEL-REFS", XmlFormatHelpers.ArNamespaceUrl);
			
				IEnumerator<IPhysicalChannelObjectRef> it = ((System.Collections.Generic.IEnumerable<IPhysicalChannelObjectRef>)PhysicalChannelRefs).GetEnumerator();
				while (it.MoveNext())
				{
					IPhysicalChannelObjectRef item =  it.Current;
					xmlWriter.WriteStartElement("PHYSICAL-CHANNEL-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)item).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement(); //PHYSICAL_CHANNEL_REF			
				}

				xmlWriter.WriteEndElement(); //PHYSICAL_CHANNEL_REFS			
			}
			
			//Aggregation
			if (this.VariationPoint != null)
			{
				// The wrapper element is written here, and the variation point writes only its
				// inner content.
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); //VARIATION_POINT			
			}
		}
		#endregion 

		#region ReadFromXml

		/// <summary>
        /// Implements <see cref="IXmlFormat.ReadFromXml"/>.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Reads the inherited elements first and leaves the reader on the next node. Each
			// block below handles its element only if the reader is positioned on it, so elements
			// arriving out of the expected order are not consumed by this method.
			base.ReadElementsFromXml(xmlReader);

			// ComManagementGroupRefs
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COM-MANAGEMENT-GROUP-REFS")
			{
				// A self-closing element has no end tag, so the loop is skipped and the single
				// Read below moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					// Steps inside the wrapper onto its first child or its closing tag.
					xmlReader.Read();
					while(true)
					{
						// Each matching child creates a new item at the end of the collection, so
						// items keep their document order.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COM-MANAGEMENT-GROUP-REF")
						{
							((IXmlFormat)ComManagementGroupRefs.AddNew()).ReadFromXml(xmlReader);
							// After the item has read its content, this moves on so the loop tests
							// the next node for another item or the closing tag.
							xmlReader.Read();
						}
						else
						{					
							// The loop ends only on the matching end tag; the reader is still on
							// it when the loop breaks.
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "COM-MANAGEMENT-GROUP-REFS")
							{
								break;
							}
							// Any other node goes to the shared helper. The loop depends on it
							// moving the reader forward, or the same node would be tested again.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COM-MANAGEMENT-GROUP-REFS");
						}
					}
				}
				xmlReader.Read();// move reader after </CommManagementGroupRefs>				
			}
			
			// ComManagementPortGroupIrefs
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COM-MANAGEMENT-PORT-GROUP-IREFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Same pattern as the group refs block: enter the wrapper, read each IREF
					// child, and stop on the wrapper's end tag.
					xmlReader.Read();
					while(true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COM-MANAGEMENT-PORT-GROUP-IREF")
						{
							((IXmlFormat)ComManagementPortGroupIrefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{					
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "COM-MANAGEMENT-PORT-GROUP-IREFS")
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COM-MANAGEMENT-PORT-GROUP-IREFS");
						}
					}
				}
				xmlReader.Read();// move reader after </CommManagementPortGroupIrefs>				
			}
			
			// PhysicalChannelRefs
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PHYSICAL-CHANNEL-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Same pattern again for physical channel references.
					xmlReader.Read();
					while(true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PHYSICAL-CHANNEL-REF")
						{
							((IXmlFormat)PhysicalChannelRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{					
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PHYSICAL-CHANNEL-REFS")
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PHYSICAL-CHANNEL-REFS");
						}
					}
				}
				xmlReader.Read();// move reader after </PhysicalChannelRefs>				
			}
			
			// Aggregation
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
				// CreateVariationPoint already assigns the new object and sets its parent,
				// replacing any earlier one; the assignment here sets the same object again.
				this.VariationPoint = CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				// Moves past the variation point element once its content has been read.
				xmlReader.Read(); // move reader after</varationPoint>
			}
			
		}


		#endregion // ReadFromXml
		#endregion // XmlFormat
		#endregion // Methods

	}
}
