	/*
	 * Models a mapping element that ties an SPN reference and a system signal reference together,
	 * along with sending-node references, provider and requester software cluster references and
	 * an optional variation point. Each reference member is created lazily by its getter with this
	 * mapping as parent, so those getters never return null. XML output and input handle the same
	 * elements in the same fixed order: the base members first, then VARIATION-POINT,
	 * PROVIDER-SOFTWARE-CLUSTER-REF, REQUESTER-SOFTWARE-CLUSTER-REF, SENDING-NODE-REFS, SPN-REF
	 * and SYSTEM-SIGNAL-REF. GetPropertyValue and SetPropertyValue give name-based access to these
	 * same members after deferring to the base class, and the static TypeDescriptor lists the same
	 * property names.
	 */
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
	{
		/// <summary>
		/// Adds its own members on top of the identifiable base (short name, long name, Desc,
		/// AdminData, Introduction, Annotations), and every override here calls or mirrors the base
		/// handling first.
		/// </summary>
		public class DiagnosticJ1939SpnMapping : AutosarIdentifiableObject, IDiagnosticJ1939SpnMapping, GalroDorPackage_Element
		{
			/// <summary>
			/// The only optional child stored directly; it is null until it is assigned or read
			/// from XML, and assigning it through the property makes this mapping its parent.
			/// </summary>
			private IVariationPoint _variationPoint;
			/// <summary>
			/// Reference fields stay null until the matching getter first runs, which then creates
			/// an empty reference owned by this mapping.
			/// </summary>
			private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
			private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
			private IDiagnosticJ1939NodeObjectRefCollection _sendingNodeRefs;
			private IDiagnosticJ1939SpnObjectRef _spnRef;
			private ISystemSignalObjectRef _systemSignalRef;
			/// <summary>
			/// Shared by all instances; it is built on the first TypeDescriptor read and then
			/// reused.
			/// </summary>
			private static ITypeDescriptor _typeDescriptor;

			public DiagnosticJ1939SpnMapping()
				: base()
			{
			}

			public DiagnosticJ1939SpnMapping(IAutosarObjectBase parent)
				: base(parent)
			{
			}
			public DiagnosticJ1939SpnMapping(string shortName)
				: base(shortName)
			{
			}

			public IVariationPoint VariationPoint
			{
				get
				{
					return this._variationPoint;
				}
				// Null is accepted and simply clears the slot; only a non-null value gets its
				// ParentElement set to this mapping.
				set
				{
					this._variationPoint = value;
					if (value != null)
					{
						value.ParentElement = this;
					}
				}
			}

			public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
			{
				get
				{
					// The first read creates the reference with this mapping as parent, and later
					// reads return that same instance, so callers edit the reference in place
					// rather than replacing it.
					if (null == this._providerSoftwareClusterRef)
					{
						this._providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
					}
					return this._providerSoftwareClusterRef;
				}
			}

			public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
			{
				get
				{
					if (null == this._requesterSoftwareClusterRef)
					{
						this._requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
					}
					return this._requesterSoftwareClusterRef;
				}
			}

			/// <summary>
			/// Lazily created like the single references, so Count can be read at any time; an
			/// unused mapping simply has an empty collection.
			/// </summary>
			public IDiagnosticJ1939NodeObjectRefCollection SendingNodeRefs
			{
				get
				{
					if (null == this._sendingNodeRefs)
					{
						this._sendingNodeRefs = new DiagnosticJ1939NodeObjectRefCollection(this);
					}
					return this._sendingNodeRefs;
				}
			}

			public IDiagnosticJ1939SpnObjectRef SpnRef
			{
				get
				{
					if (null == this._spnRef)
					{
						this._spnRef = new DiagnosticJ1939SpnObjectRef(this);
					}
					return this._spnRef;
				}
			}

			public ISystemSignalObjectRef SystemSignalRef
			{
				get
				{
					if (null == this._systemSignalRef)
					{
						this._systemSignalRef = new SystemSignalObjectRef(this);
					}
					return this._systemSignalRef;
				}
			}

			/// <summary>
			/// Searches only the nested owned objects, in a fixed order: Desc, AdminData,
			/// Introduction, Annotations, VariationPoint. The first non-null hit wins, and null
			/// means no match; reference members are not searched.
			/// </summary>
			public override IAutosarReferrableObject this[string shortName]
			{
				get
				{
					IAutosarReferrableObject returnObject;
					if (null != this.Desc)
					{
						returnObject = this.Desc[shortName];
						if (null != returnObject)
						{
							return returnObject;
						}
					}
					if (null != this.AdminData)
					{
						returnObject = this.AdminData[shortName];
						if (null != returnObject)
						{
							return returnObject;
						}
					}
					if (null != this.Introduction)
					{
						returnObject = this.Introduction[shortName];
						if (null != returnObject)
						{
							return returnObject;
						}
					}
					// Annotations is used without a null check here, as it is in AcceptVisitor and
					// DeleteChild.
					returnObject = this.Annotations[shortName];
					if (null != returnObject)
					{
						return returnObject;
					}
					if (null != this.VariationPoint)
					{
						returnObject = this.VariationPoint[shortName];
						if (null != returnObject)
						{
							return returnObject;
						}
					}
					return null;
				}
			}

			/// <summary>
			/// Replaces any existing variation point through the setter, so the new object is
			/// parented to this mapping; the stored value is returned.
			/// </summary>
			public IVariationPoint CreateVariationPoint()
			{
				this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
				return this.VariationPoint;
			}

			#region IAutosarObject interface methods

			/// <summary>
			/// Performs your programmed algorithm on this class instance.
			/// </summary>
			/// <param name="visitor">Visitor to be accepted.</param>
			public override void AcceptVisitor(IVisitor visitor, string role = null)
			{
				// A mapping flagged as deleted is not visited at all, and neither are its
				// children.
				if (!this.IsDeleted)
				{
					visitor.Visit(this, role);
					// The depth rises before children and falls again at the end. For example,
					// with CurrentLevel 0 and MaxLevel 0, Visit(this) runs, the level becomes 1,
					// every child check fails, and the level returns to 0 for the caller's next
					// sibling.
					visitor.CurrentLevel++;
					if (visitor.CurrentLevel <= visitor.MaxLevel)
					{
						// Collections are visited only when they hold entries, so an empty list
						// produces no visit under its role name.
						if (this.ShortNameFragments.Count > 0)
						{
							this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
						}
					}
					if (visitor.CurrentLevel <= visitor.MaxLevel)
					{
						if (null != this.LongName)
						{
							this.LongName.AcceptVisitor(visitor, "LongName");
						}
					}
					if (visitor.CurrentLevel <= visitor.MaxLevel)
					{
						if (null != this.Desc)
						{
							this.Desc.AcceptVisitor(visitor, "Desc");
						}
					}
					if (visitor.CurrentLevel <= visitor.MaxLevel)
					{
						if (null != this.AdminData)
						{
							this.AdminData.AcceptVisitor(visitor, "AdminData");
						}
					}
					if (visitor.CurrentLevel <= visitor.MaxLevel)
					{
						if (null != this.Introduction)
						{
							this.Introduction.AcceptVisitor(visitor, "Introduction");
						}
					}
					if (visitor.CurrentLevel <= visitor.MaxLevel)
					{
						if (this.Annotations.Count > 0)
						{
							this.Annotations.AcceptVisitor(visitor, "Annotations");
						}
					}
					if (visitor.CurrentLevel <= visitor.MaxLevel)
					{
						if (null != this.VariationPoint)
						{
							this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
						}
					}
					if (visitor.CurrentLevel <= visitor.MaxLevel)
					{
						// The getter creates the reference on demand, so this check always passes,
						// and visiting also creates any reference that did not exist yet.
						if (null != this.ProviderSoftwareClusterRef)
						{
							this.ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
						}
					}
					if (visitor.CurrentLevel <= visitor.MaxLevel)
					{
						if (null != this.RequesterSoftwareClusterRef)
						{
							this.RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
						}
					}
					if (visitor.CurrentLevel <= visitor.MaxLevel)
					{
						if (this.SendingNodeRefs.Count > 0)
						{
							this.SendingNodeRefs.AcceptVisitor(visitor, "SendingNodeRefs");
						}
					}
					if (visitor.CurrentLevel <= visitor.MaxLevel)
					{
						if (null != this.SpnRef)
						{
							this.SpnRef.AcceptVisitor(visitor, "SpnRef");
						}
					}
					if (visitor.CurrentLevel <= visitor.MaxLevel)
					{
						if (null != this.SystemSignalRef)
						{
							this.SystemSignalRef.AcceptVisitor(visitor, "SystemSignalRef");
						}
					}
					// Restores the depth so that sibling objects are checked against the same
					// level.
					visitor.CurrentLevel--;
				}
			}

			/// <summary>
			/// Gets the type descriptor.
			/// </summary>
			/// <value>The type descriptor.</value>
			public static ITypeDescriptor TypeDescriptor
			{
				get
				{
					if (DiagnosticJ1939SpnMapping._typeDescriptor == null)
					{
						// The values below are written to the shared descriptor only once; XsdName
						// matches the element name used for this type in AUTOSAR XML.
						DiagnosticJ1939SpnMapping._typeDescriptor = new TypeDescriptor(typeof(DiagnosticJ1939SpnMapping));
						DiagnosticJ1939SpnMapping._typeDescriptor.XsdName = "DIAGNOSTIC-J-1939-SPN-MAPPING";
						DiagnosticJ1939SpnMapping._typeDescriptor.QualifiedName = "DiagnosticJ1939SpnMapping";
						DiagnosticJ1939SpnMapping._typeDescriptor.Description = "This meta-class represents the ability to define a mapping between an SPN and a SystemSignal. The existence of a mapping means that neither the SPN nor the SystemSignal need to be updated if the relation between the two changes.";
						DiagnosticJ1939SpnMapping._typeDescriptor.RecommendedPackage = "DiagnosticJ1939SpnMappings";
						// Chains to the base descriptor so that inherited properties are described
						// there rather than repeated here.
						DiagnosticJ1939SpnMapping._typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
						DiagnosticJ1939SpnMapping._typeDescriptor.LifeCycleStatus="valid";
						DiagnosticJ1939SpnMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticJ1939SpnMappingHelper.TypeDescriptor);
						DiagnosticJ1939SpnMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
						DiagnosticJ1939SpnMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
						DiagnosticJ1939SpnMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
						DiagnosticJ1939SpnMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
						DiagnosticJ1939SpnMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
						DiagnosticJ1939SpnMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
						DiagnosticJ1939SpnMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
						DiagnosticJ1939SpnMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
						DiagnosticJ1939SpnMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
						DiagnosticJ1939SpnMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
						DiagnosticJ1939SpnMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
						// Property descriptors are looked up by name in the interface helpers'
						// descriptors, so these names must match the helpers' entries; they follow
						// the same order as the XML elements.
						DiagnosticJ1939SpnMapping._typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
						DiagnosticJ1939SpnMapping._typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
						DiagnosticJ1939SpnMapping._typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
						DiagnosticJ1939SpnMapping._typeDescriptor.PropertyDescriptors.Add(IDiagnosticJ1939SpnMappingHelper.TypeDescriptor.PropertyDescriptors["SendingNodeRefs"]);
						DiagnosticJ1939SpnMapping._typeDescriptor.PropertyDescriptors.Add(IDiagnosticJ1939SpnMappingHelper.TypeDescriptor.PropertyDescriptors["SpnRef"]);
						DiagnosticJ1939SpnMapping._typeDescriptor.PropertyDescriptors.Add(IDiagnosticJ1939SpnMappingHelper.TypeDescriptor.PropertyDescriptors["SystemSignalRef"]);
					}
					return DiagnosticJ1939SpnMapping._typeDescriptor;
				}
			}
			#endregion
			
			#region IIdentifiable interface methods

			/// <summary>
			/// Returns the type descriptor of the auto-sar object.
			/// </summary>
			/// <returns>The type descriptor of the auto-sar object</returns>
			public override ITypeDescriptor GetTypeDescriptor()
			{
				return TypeDescriptor;
			}

			/// <summary>
			/// Return the value of the property with the given name.
			/// </summary>
			/// <param name="propertyName">The name of the property.</param>
			/// <param name="found">Denotes whether the propery could be found.</param>
			/// <returns>The value of the property.</returns>
			public override object GetPropertyValue(string propertyName, ref bool found)
			{
				// Base properties are resolved first, so a base property with the same name would
				// shadow any case below.
				object returnValue = base.GetPropertyValue(propertyName, ref found);
				if (found)
				{
					return returnValue;
				}
				switch (propertyName)
				{
						case "VariationPoint":	
							found = true;
							return this.VariationPoint;
						case "ProviderSoftwareClusterRef":	
							found = true;
							// Reading a reference by name goes through its lazy getter and
							// therefore creates the reference if it is absent.
							return this.ProviderSoftwareClusterRef;
						case "RequesterSoftwareClusterRef":	
							found = true;
							return this.RequesterSoftwareClusterRef;
						case "SendingNodeRefs":	
							found = true;
							return this.SendingNodeRefs;
						case "SpnRef":	
							found = true;
							return this.SpnRef;
						case "SystemSignalRef":	
							found = true;
							return this.SystemSignalRef;
				}
				// Unknown names report found = false and a null value, which a caller must not
				// confuse with a property that is set to null.
				found = false;
				return null;
			}

			/// <summary>
			/// Sets the value of the property with the given name.
			/// </summary>
			/// <param name="propertyName">Name of the property.</param>
			/// <param name="value">Value of the property.</param>
			/// <returns>True, if the property could be set, otherwise false.</returns>
			public override bool SetPropertyValue(string propertyName, object value)
			{
                // The base class gets the first chance; only names it does not handle reach the
                // switch.
                if (base.SetPropertyValue(propertyName, value))
				{
					return true;
				}

				switch (propertyName)
				{
						case "VariationPoint":
							// The value is converted with "as", so a value of another type becomes
							// null and clears the variation point.
							this.VariationPoint = value as IVariationPoint;
							return true;
						case "ProviderSoftwareClusterRef":
							// Single references cannot be replaced by name; this throws rather
							// than returning false, unlike an unknown name.
							throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticJ1939SpnMapping.ProviderSoftwareClusterRef' is readonly.");
						case "RequesterSoftwareClusterRef":
							throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticJ1939SpnMapping.RequesterSoftwareClusterRef' is readonly.");
						case "SendingNodeRefs":
							// Replaces the whole list: it is cleared first and then refilled in
							// enumeration order. A null or non-enumerable value makes the "as"
							// yield null, and the GetEnumerator call then throws after the list
							// has already been cleared.
							this.SendingNodeRefs.Clear();
                            IEnumerator<IDiagnosticJ1939NodeObjectRef> enumSendingNodeRefs = (value as IEnumerable<IDiagnosticJ1939NodeObjectRef>).GetEnumerator();
                            while (enumSendingNodeRefs.MoveNext())
                            {
								IDiagnosticJ1939NodeObjectRef SendingNodeRefs = enumSendingNodeRefs.Current;
								this.SendingNodeRefs.Add(SendingNodeRefs);
							}
							return true;
						case "SpnRef":
							throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticJ1939SpnMapping.SpnRef' is readonly.");
						case "SystemSignalRef":
							throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticJ1939SpnMapping.SystemSignalRef' is readonly.");
						default:
							break;
				}
				// Returning false tells the caller that neither this class nor its base knows the
				// name.
				return false;
			}


			/// <summary>
			/// Method is used for deleting the child object from the autosar object.
			/// The method has to set the parent element of the object to be deleted to null.
			/// </summary>
			/// <param name="objectToBeDeleted">Object to be deleted.</param>
			public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
			{
				// A non-null target first clears its own children through DeleteChild(null) and is
				// marked deleted. This happens before the membership checks below, so it also
				// happens when the call ends in the exception.
				if (objectToBeDeleted != null)
		        {
           			objectToBeDeleted.DeleteChild(null);
                    objectToBeDeleted.IsDeleted = true;
		        }
        			
				// A null argument deletes every child: each branch below runs for it, and only the last one returns.
				if (null == objectToBeDeleted || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
				{
					// A match leaves through the guarded return, so at most one branch acts on a
					// non-null target, checked in the order listed.
					this.ShortNameFragments.DeleteChild(objectToBeDeleted);
					if (objectToBeDeleted != null) return;
				}
				if (null == objectToBeDeleted || this.LongName == objectToBeDeleted)
				{
					this.LongName = null;
					if (objectToBeDeleted != null) return;
				}
				if (null == objectToBeDeleted || this.Desc == objectToBeDeleted)
				{
					this.Desc = null;
					if (objectToBeDeleted != null) return;
				}
				if (null == objectToBeDeleted || this.AdminData == objectToBeDeleted)
				{
					this.AdminData = null;
					if (objectToBeDeleted != null) return;
				}
				if (null == objectToBeDeleted || this.Introduction == objectToBeDeleted)
				{
					this.Introduction = null;
					if (objectToBeDeleted != null) return;
				}
				if (null == objectToBeDeleted || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
				{
					this.Annotations.DeleteChild(objectToBeDeleted);
					if (objectToBeDeleted != null) return;
				}
				// Sending-node entries can be removed one at a time; the single references are
				// deliberately absent from this chain.
				if (null == objectToBeDeleted || this.SendingNodeRefs.Contains(objectToBeDeleted as IDiagnosticJ1939NodeObjectRef))
				{
					this.SendingNodeRefs.DeleteChild(objectToBeDeleted);
					if (objectToBeDeleted != null) return;
				}
				if (null == objectToBeDeleted || this.VariationPoint == objectToBeDeleted)
				{
					this.VariationPoint = null;
					return;
				}
				// Only base members, sending-node entries and the variation point can be detached here.
				// A single reference passed in ends at this exception.
				throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}

			/// <summary>
			/// Writes the members of the class to XML.
			/// </summary>
			/// <param name="xmlWriter">The XML writer to be used.</param>
			public override void WriteElementsAsXml(XmlWriter xmlWriter)
			{
				// The base writes its own elements first; the order below must match the order
				// ReadElementsFromXml checks.
				base.WriteElementsAsXml(xmlWriter);
				if (null != this.VariationPoint)
				{
					xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
					this.VariationPoint.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				// The lazy getter makes this check always true, so the non-empty TargetPath test
				// is what decides whether the reference element is written; an empty reference is
				// omitted.
				if (null != this.ProviderSoftwareClusterRef)
				{
					if (!string.IsNullOrEmpty(this.ProviderSoftwareClusterRef.TargetPath))
					{
						xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
						this.ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				if (null != this.RequesterSoftwareClusterRef)
				{
					if (!string.IsNullOrEmpty(this.RequesterSoftwareClusterRef.TargetPath))
					{
						xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
						this.RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				// The SENDING-NODE-REFS wrapper appears only when there is at least one entry, and
				// each entry gets its own SENDING-NODE-REF element; an empty list writes nothing.
				if (this.SendingNodeRefs.Count > 0)
				{
					xmlWriter.WriteStartElement("SENDING-NODE-REFS", XmlFormatHelpers.ArNamespaceUrl);
					foreach (IDiagnosticJ1939NodeObjectRef sendingnoderefsdiagnosticj1939nodeobjectref in this.SendingNodeRefs)
					{
						xmlWriter.WriteStartElement("SENDING-NODE-REF", XmlFormatHelpers.ArNamespaceUrl);
						sendingnoderefsdiagnosticj1939nodeobjectref.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					xmlWriter.WriteEndElement();
				}
				if (null != this.SpnRef)
				{
					if (!string.IsNullOrEmpty(this.SpnRef.TargetPath))
					{
						xmlWriter.WriteStartElement("SPN-REF", XmlFormatHelpers.ArNamespaceUrl);
						this.SpnRef.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				if (null != this.SystemSignalRef)
				{
					if (!string.IsNullOrEmpty(this.SystemSignalRef.TargetPath))
					{
						xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
						this.SystemSignalRef.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
			}

			/// <summary>
			/// Reads the members of the class from XML using a given <see cref="XmlReader" />.
			/// </summary>
			/// <param name="xmlReader">The XML reader.</param>
			public override void ReadElementsFromXml(XmlReader xmlReader)
			{
				// After the base reads its elements, each block below checks the current node
				// once, in a fixed order. An element that appears out of this order is not matched
				// by the block that would otherwise read it.
				base.ReadElementsFromXml(xmlReader);
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
				{
					// CreateVariationPoint already stores the new object, so this assignment sets
					// the same instance again; reading then fills it from the current element.
					this.VariationPoint = CreateVariationPoint();
					this.VariationPoint.ReadFromXml(xmlReader);
					// Each Read after a child moves the reader forward so the next check looks at
					// the following element.
					xmlReader.Read();
				}
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF"))
				{
					this.ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF"))
				{
					this.RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SENDING-NODE-REFS"))
				{
					// A self-closing <SENDING-NODE-REFS/> has no children and no end tag, so the
					// loop is skipped; the Read below then steps past either the self-closing
					// element or the closing tag.
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						while (true)
						{
							if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SENDING-NODE-REF"))
							{
								// AddNew appends an empty entry to the list, and the entry is then
								// filled from the current SENDING-NODE-REF element, so entries
								// keep their document order.
								this.SendingNodeRefs.AddNew().ReadFromXml(xmlReader);
								xmlReader.Read();
							}
							else
							{
        						// The loop ends only on the closing SENDING-NODE-REFS tag; any
        						// other node goes to the unexpected-node handler together with
        						// this mapping and the wrapper name.
        						if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SENDING-NODE-REFS"))
								{
									break;
								}
								else
								{
										XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SENDING-NODE-REFS");
								}
							}
						}
					}
					xmlReader.Read();
				}
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SPN-REF"))
				{
					this.SpnRef.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				// SYSTEM-SIGNAL-REF is the last element this class reads; whatever follows is left
				// for the caller.
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYSTEM-SIGNAL-REF"))
				{
					this.SystemSignalRef.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
			}
			#endregion
		}
	}
