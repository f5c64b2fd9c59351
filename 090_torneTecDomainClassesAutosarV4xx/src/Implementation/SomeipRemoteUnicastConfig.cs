/*
 * Models one remote unicast peer as an identifiable element with an optional variation point, a
 * collection of event group references, and four text fields: two addresses and two ports. Each
 * text setter checks its value against a format rule. A failed check is reported to the shared
 * validator, but the value is still stored, so bad input is kept and flagged rather than rejected.
 * Property get/set by name and the XML read/write first let the base class handle its part, then
 * deal with this class's own members. The writer emits them in a fixed order (variation point,
 * event group refs, IPv4, IPv6, TCP port, UDP port), and the reader expects that same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>Default implementation for the DomainClass SomeipRemoteUnicastConfig.</summary>
	public class SomeipRemoteUnicastConfig : global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, global::torneTec.DomainClasses.Autosar.V4xx.ISomeipRemoteUnicastConfig
	{
		#region Constructor

		/// <summary>Default constructor.</summary>
		public SomeipRemoteUnicastConfig()
			: base()
		{
		}

		/// <summary>This constructor creates an object with the given parent object.</summary>
		/// <param name="parent">The parent object for <see cref="IAutosarObject.ParentElement"/>.</param>
		public SomeipRemoteUnicastConfig(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>This constructor creates an object with the given short name.</summary>
		/// <param name="shortName">The short name. Note that in this overload it is assigned as plain text, i.e without performing any fragmentation operation.</param>
		public SomeipRemoteUnicastConfig(string shortName)
			: base(shortName)
		{
		}

		#endregion

		#region IHasVariationPoint Implementation

		/// <summary>
		/// Holds the optional variation point; the setter makes this object its parent.
		/// </summary>
		private global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint _variationPoint;

		/// <summary>See <see cref="IHasVariationPoint.VariationPoint"/>.</summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// Storing happens first. A null value only clears the field, and the previously
				// held object's ParentElement is left as it was.
				_variationPoint = value;

				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region ISomeipRemoteUnicastConfig Implementation


		/// <summary>
		/// Stays null until EventGroupRefs is first read; from then on that one collection instance
		/// is reused.
		/// </summary>
		private global::torneTec.DomainClasses.Autosar.V4xx.ISomeipEventGroupObjectRefCollection _eventGroupRefs;

		/// <summary>See <see cref="ISomeipRemoteUnicastConfig.EventGroupRefs"/>.</summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.ISomeipEventGroupObjectRefCollection EventGroupRefs
		{
			get
			{
				if (_eventGroupRefs == null)
				{
					// The collection is created with this object as its owner. Because of this,
					// EventGroupRefs never returns null, and reading Count in AcceptVisitor,
					// DeleteChild or WriteElementsAsXml already creates it.
					_eventGroupRefs = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.SomeipEventGroupObjectRefCollection(this);
				}
				return _eventGroupRefs;
			}
		}

		private string _ipv4Address;
		
		/// <summary>See <see cref="ISomeipRemoteUnicastConfig.Ipv4Address"/>.</summary>
		public string Ipv4Address
		{
			get
			{
				return _ipv4Address;
			}
			set
			{
                // The check only decides whether a pattern-constraint message is submitted for
                // this element's path. The value is assigned below either way.
                if (!DomainClassHelpers.CheckIp4AddressStringFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Ipv4Address", value, null));
                }
				_ipv4Address = value;
			}
		}

		private string _ipv6Address;
		
		/// <summary>See <see cref="ISomeipRemoteUnicastConfig.Ipv6Address"/>.</summary>
		public string Ipv6Address
		{
			get
			{
				return _ipv6Address;
			}
			set
			{
                // Same rule as Ipv4Address: a failed IPv6 format check is reported to the
                // validator, and the value is stored anyway.
                if (!DomainClassHelpers.CheckIp6AddressStringFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Ipv6Address", value, null));
                }
				_ipv6Address = value;
			}
		}

		private string _tcpPort;
		
		/// <summary>See <see cref="ISomeipRemoteUnicastConfig.TcpPort"/>.</summary>
		public string TcpPort
		{
			get
			{
				return _tcpPort;
			}
			set
			{
                // The port is kept as text rather than a number, so a value such as "30490" is
                // stored exactly as given. The positive-integer check only adds a validator
                // message when it fails.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "TcpPort", value, null));
                }
				_tcpPort = value;
			}
		}

		private string _udpPort;
		
		/// <summary>See <see cref="ISomeipRemoteUnicastConfig.UdpPort"/>.</summary>
		public string UdpPort
		{
			get
			{
				return _udpPort;
			}
			set
			{
                // Same rule as TcpPort: the check only reports, and the raw text is always stored.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "UdpPort", value, null));
                }
				_udpPort = value;
			}
		}

		#endregion

		#region IAutosarObject Implementation


		/// <summary>See <see cref="IAutosarObject.this"/>.</summary>
		public override global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Looks a short name up in the owned parts in a fixed order: Desc, AdminData,
				// Introduction, Annotations, then VariationPoint. The first non-null hit wins, and
				// null is returned when none match. Event group references and name fragments are
				// not searched.
				IAutosarReferrableObject result;

				if (this.Desc != null)
				{
					result = this.Desc[shortName];
					if (result != null)
					{
						return result;
					}
				}

				if (this.AdminData != null)
				{
					result = this.AdminData[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (this.Introduction != null)
				{
					result = this.Introduction[shortName];
					if (result != null)
					{
						return result;
					}
				}
				// Unlike the other parts, Annotations is queried without a null check.
				result = this.Annotations[shortName];
				if (result != null)
				{
					return result;
				}
				if (this.VariationPoint != null)
				{
					result = this.VariationPoint[shortName];
					if (result != null)
					{
						return result;
					}
				}
				return null;
			}
		}
		#endregion

		#region Methods

		#region Containment Properties

		/// <summary>Create a new instance of the <see cref="IVariationPoint"/> and assign it to property VariationPoint. </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint CreateVariationPoint()
		{
			// Goes through the VariationPoint setter, so the new object gets this as its parent.
			// Any existing variation point is replaced.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		#endregion

		#endregion

		#region AcceptVisitor

		/// <summary>Accepts visitors.</summary>
		/// <param name="visitor">A visiting object.</param>
		/// <param name="role">An optional string representing the visitor's current role while visiting the object. Can be used to push additional semantic information into the visitor.</param>
		public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
            // A deleted object is skipped entirely, and so is everything below it.
            if (this.IsDeleted)
            {
                return;
            }
            // The visitor sees this object before any of its children.
            visitor.Visit(this, role);
            // The depth is raised before the children are checked, so each check compares the
            // children's depth with MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0,
            // this object is visited, the level becomes 1, and no child is visited.
            visitor.CurrentLevel++;
            // Empty collections and null parts are not visited at all.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0) { ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null) {  ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName"); }  
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null) {  ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc"); }  
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) {  ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor,"AdminData"); }  
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null) {  ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction"); }  
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0) { ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null) {  ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint"); }  
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.EventGroupRefs.Count > 0) { ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.EventGroupRefs).AcceptVisitor(visitor, "EventGroupRefs"); }
            // Restores the depth so sibling objects visited after this one are checked at the
            // right level.
            visitor.CurrentLevel--;
		}

        #endregion

        #region TypeDescriptor

        /// <summary>
        /// A single descriptor is shared by all instances and built on the first read of
        /// TypeDescriptor.
        /// </summary>
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>Returns the same as <see cref="GetTypeDescriptor"/> but as a static object.</summary>
        public static new global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SomeipRemoteUnicastConfig));
                    // XsdName is the XML element name for this type, while QualifiedName is the
                    // class name.
                    _typeDescriptor.XsdName = "SOMEIP-REMOTE-UNICAST-CONFIG";
                    _typeDescriptor.QualifiedName = "SomeipRemoteUnicastConfig";
                    _typeDescriptor.Description = "This meta-class is used to statically configure the remote peers unicast address in case that a static service connection is used and only a single remote peer exists. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "SomeipRemoteUnicastConfigs";
                    _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    
                    // Lists every interface descriptor this type realizes, from its own interface
                    // down through the identifiable and referrable chain.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipRemoteUnicastConfigHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor); 
                    
                    
                    // Property descriptors are not built here. They are taken by name from the
                    // interface helper descriptors, so each key must match a property declared
                    // there.
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipRemoteUnicastConfigHelper.TypeDescriptor.PropertyDescriptors["EventGroupRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipRemoteUnicastConfigHelper.TypeDescriptor.PropertyDescriptors["Ipv4Address"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipRemoteUnicastConfigHelper.TypeDescriptor.PropertyDescriptors["Ipv6Address"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipRemoteUnicastConfigHelper.TypeDescriptor.PropertyDescriptors["TcpPort"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipRemoteUnicastConfigHelper.TypeDescriptor.PropertyDescriptors["UdpPort"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>See <see cref="IAutosarObjectBase.GetTypeDescriptor"/>.</summary>
        public override global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region GetPropertyValue

        /// <summary>See <see cref="IAutosarObjectBase.GetPropertyValue"/>.</summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so inherited properties are resolved there before
            // this class's names are compared.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            // Names are matched exactly and are case-sensitive.
            if (propertyName == "VariationPoint") { found = true; return this.VariationPoint; }
            // Returns the live collection, creating it if needed, rather than a copy.
            if (propertyName == "EventGroupRefs") { found = true; return this.EventGroupRefs; }
            if (propertyName == "Ipv4Address") { found = true; return this.Ipv4Address; }
            if (propertyName == "Ipv6Address") { found = true; return this.Ipv6Address; }
            if (propertyName == "TcpPort") { found = true; return this.TcpPort; }
            if (propertyName == "UdpPort") { found = true; return this.UdpPort; }

            // An unknown name sets found to false and returns null.
            found = false;
            return null;
        }

        #endregion

        #region SetPropertyValue

        /// <summary>See <see cref="IAutosarObjectBase.SetPropertyValue"/>.</summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are set by the base class; only if it reports false are this
            // class's names tried.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            // Because of the "as" conversion, a value that is not an IVariationPoint stores null
            // here.
            if (propertyName == "VariationPoint") { this.VariationPoint = value as global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint; return true; }
            if (propertyName == "EventGroupRefs")
            {
                // The existing references are cleared before the new ones are copied in, so the
                // collection ends up holding exactly the items of the given sequence.
                this.EventGroupRefs.Clear();
                // The value is expected to be a sequence of ISomeipEventGroupObjectRef.
                var temp = (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.ISomeipEventGroupObjectRef>).GetEnumerator();
                while (temp.MoveNext())
                {
                    var listItem = temp.Current;
                    this.EventGroupRefs.Add(listItem);
                }
                return true;
            }
            // A non-string value becomes null through "as". The text setters still run, so their
            // format checks apply here too.
            if (propertyName == "Ipv4Address") { Ipv4Address = value as string; return true; }
            if (propertyName == "Ipv6Address") { Ipv6Address = value as string; return true; }
            if (propertyName == "TcpPort") { TcpPort = value as string; return true; }
            if (propertyName == "UdpPort") { UdpPort = value as string; return true; }
            // False tells the caller the name was neither inherited nor one of this class's
            // properties.
            return false;
        }

        #endregion

        #region DeleteChild

        /// <summary>See <see cref="IAutosarObjectBase.DeleteChild"/>.</summary>
        public override void DeleteChild(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            // Before being detached, the child removes its own children (passing null) and is
            // marked as deleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment))
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                // For a specific child, handling stops at the first part that holds it. Single
                // parts are compared by reference, and collections by Contains.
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
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IAnnotation))
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.EventGroupRefs.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.ISomeipEventGroupObjectRef))
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.EventGroupRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // The variation point is the last part checked. It returns in both cases, so a null
            // argument finishes here after clearing every part.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }
			// Reached only for a non-null object that none of the parts above holds.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");

        }

        #endregion

        #region WriteAsXml/ReadFromXml

        /// <summary>See <see cref="IAutosarObjectBase.WriteElementsAsXml"/></summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its elements first. The order of the elements below must match
            // the order in which ReadElementsFromXml expects them.
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT",XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The EVENT-GROUP-REFS wrapper is written only when there is at least one reference.
            // Each reference goes into its own EVENT-GROUP-REF element.
            if (this.EventGroupRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("EVENT-GROUP-REFS",XmlFormatHelpers.ArNamespaceUrl);
                foreach (global::torneTec.DomainClasses.Autosar.V4xx.ISomeipEventGroupObjectRef item in this.EventGroupRefs)
                {
                    xmlWriter.WriteStartElement("EVENT-GROUP-REF",XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The test is against null on the backing field, so an empty string is still written,
            // as an empty IPV-4-ADDRESS element.
            if (this._ipv4Address != null)
            {
                xmlWriter.WriteStartElement("IPV-4-ADDRESS",XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Ipv4Address);
                xmlWriter.WriteEndElement();
            }
            // Written only when set; the same null-versus-empty rule as IPV-4-ADDRESS applies.
            if (this._ipv6Address != null)
            {
                xmlWriter.WriteStartElement("IPV-6-ADDRESS",XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Ipv6Address);
                xmlWriter.WriteEndElement();
            }
            // Written only when set, as the raw text stored in TcpPort.
            if (this._tcpPort != null)
            {
                xmlWriter.WriteStartElement("TCP-PORT",XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.TcpPort);
                xmlWriter.WriteEndElement();
            }
            // Written only when set, as the raw text stored in UdpPort; this is the last element
            // of the type.
            if (this._udpPort != null)
            {
                xmlWriter.WriteStartElement("UDP-PORT",XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.UdpPort);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>See <see cref="IAutosarObjectBase.ReadElementsFromXml"/></summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes its own elements and leaves the reader on the next node.
            // Each block below then takes at most one element, only if it is the next node, so
            // elements in another order are not read here.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the new object with this as its parent. It
                // then reads its own content, and the Read after it moves past that element.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-GROUP-REFS")
            {
                // An empty <EVENT-GROUP-REFS/> has no end tag, so the loop is skipped. The Read at
                // the end of the block moves past the element in both cases.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // read empty first tag
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-GROUP-REF")
                        {
                            // AddNew appends a new reference and returns it, so the reference
                            // reads itself into the collection at its document position.
                            this.EventGroupRefs.AddNew().ReadFromXml(xmlReader);
                             xmlReader.Read();
                        }
                        else
                        {
                            // The loop ends only on the closing EVENT-GROUP-REFS tag; any other
                            // node is passed to the unexpected-node handler.
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EVENT-GROUP-REFS")
                            {
                                break;
                            }
                            global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-GROUP-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IPV-4-ADDRESS")
            {
                // An empty element leaves the property unchanged, not set to an empty string. So
                // an empty string that was written out as an empty element reads back as null.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // read empty first tag
                    // The node is checked to be text before its content is read.
                    global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "IPV-4-ADDRESS");
                    // ReadContentAsString stops at the end tag, which the Read below then moves
                    // past.
                    this.Ipv4Address = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IPV-6-ADDRESS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // read empty first tag
                    global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "IPV-6-ADDRESS");
                    this.Ipv6Address = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-PORT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // read empty first tag
                    global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-PORT");
                    // Assigned through the TcpPort setter, so a read value that fails the
                    // positive-integer check is reported to the validator but still kept.
                    this.TcpPort = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UDP-PORT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // read empty first tag
                    global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "UDP-PORT");
                    // Same path as TCP-PORT; this is the last element read, matching the writer's
                    // order.
                    this.UdpPort = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }

        #endregion
    }
}
