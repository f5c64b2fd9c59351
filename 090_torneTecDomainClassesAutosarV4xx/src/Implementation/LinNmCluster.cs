/*
 * Holds the network-management cluster settings of a LIN channel as an AUTOSAR model element, and
 * moves them between this object tree and XML. ReadElementsFromXml fills the properties from child
 * elements in one fixed order, and WriteElementsAsXml writes them back in the same order, emitting
 * only values that are set. Optional XSD values are kept as raw strings whose setters report, but
 * still store, text that fails its facet check, while NmLightTimeout uses a separate flag to mark
 * it as set. The cluster reference and the node collection are created on first read, so the
 * visitor, the shortName indexer, generic property access and DeleteChild can use them without
 * null checks.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml;

	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>Lin specific NmCluster attributes. [LifeCycleStatus = REMOVED!!!]</summary>
	public class LinNmCluster : AutosarIdentifiableObject, ILinNmCluster
	{
		#region Fields and Properties

		/// <summary>
		/// Created lazily by the CommunicationClusterRef getter with this object as its parent; no
		/// setter replaces it, and SetPropertyValue refuses it by name.
		/// </summary>
		private ICommunicationClusterObjectRef _communicationClusterRef = null;

		/// <summary>
		/// Optional XSD values are held as the raw text read from or written to XML; null means the
		/// element is absent and is then not written.
		/// </summary>
		private string _nmChannelId = null;
		private string _nmChannelSleepMaster = null;
		/// <summary>
		/// Meaningful only while _hasNmLightTimeout is true; a double cannot be null, so the
		/// separate flag marks whether a value exists.
		/// </summary>
		private double _nmLightTimeout;
		private bool _hasNmLightTimeout = false;

		/// <summary>
		/// Created lazily by NmNodes; it holds the CAN, FlexRay, J1939 and UDP node kinds that the
		/// XML read and write code handles.
		/// </summary>
		private INmCluster_NmNodesCollection _nmNodes = null;

		private string _nmNodeDetectionEnabled = null;
		private string _nmNodeIdEnabled = null;
		private string _nmPncParticipation = null;
		private string _nmRepeatMsgIndEnabled = null;
		private string _nmSynchronizingNetwork = null;
		private string _pncClusterVectorLength = null;

		/// <summary>
		/// Optional; assigning one through the property makes this object its parent.
		/// </summary>
		private IVariationPoint _variationPoint = null;

		#endregion

		#region Constructor

		/// <summary>
		/// Creates a new instance of the LinNmCluster class.
		/// </summary>
		public LinNmCluster()
			: base()
		{
		}

		/// <summary>
		/// Creates a new instance of the LinNmCluster class.
		/// </summary>
		/// <param name="parent">The non-null parent for the object created.</param>
		public LinNmCluster(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		/// <summary>
		/// Creates a new instance of the LinNmCluster class.
		/// </summary>
		/// <param name="shortName">A valid string for ShortNames.</param>
		public LinNmCluster(string shortName)
			: base(shortName)
		{
		}

		#endregion

		/// <summary>CommunicationClusterRef [1]</summary>
		public ICommunicationClusterObjectRef CommunicationClusterRef
		{
			// Never returns null: the first read creates the reference parented to this object and
			// caches it for every later read.
			get
			{
				if (_communicationClusterRef == null)
					_communicationClusterRef = new CommunicationClusterObjectRef(this);
				return _communicationClusterRef;
			}
		}

		/// <summary>NmChannelId (of type xsd:positiveInteger) [0..1]</summary>
		public string NmChannelId
		{
			get 
			{
				return _nmChannelId;
			}
			set 
			{
				// A failed facet check only submits a validator message; the value is still stored
				// below, so text that fails the check is kept and later written back to XML
				// unchanged.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmChannelId", value, null));
				_nmChannelId = value;
			}
		}

		/// <summary>NmChannelSleepMaster (of type xsd:boolean) [0..1]</summary>
		public string NmChannelSleepMaster
		{
			get 
			{
				return _nmChannelSleepMaster;
			}
			set 
			{
				// Same rule as NmChannelId, report and keep, here checked against xsd:boolean
				// instead of positiveInteger.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmChannelSleepMaster", value, null));
				_nmChannelSleepMaster = value;
			}
		}

		/// <summary>NmLightTimeout (of type Float) [0..1]</summary>
		public double NmLightTimeout
		{
			get 
			{
				// Reading before any value is assigned throws, unlike the string properties, which
				// return null; GetPropertyValue checks HasNmLightTimeout first so it never
				// triggers this.
				if (!HasNmLightTimeout)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'LinNmCluster.NmLightTimeout' failed. A value must be assigned first.");
				return _nmLightTimeout;
			}
			set 
			{
				_nmLightTimeout = value;
				// Assigning any value, including 0.0, marks the property as set, so it is
				// serialized from then on.
				HasNmLightTimeout = true;
			}
		}

		/// <summary>Returns true, if the attribute 'NmLightTimeout' is or must be serialized. Otherwise returns false.</summary>
		public bool HasNmLightTimeout
		{
			get 
			{
				return _hasNmLightTimeout;
			}
			set 
			{
				// Setting false hides the stored number from the getter and from
				// WriteElementsAsXml without clearing it; setting true alone exposes whatever
				// number is stored, which is 0.0 if none was ever assigned.
				_hasNmLightTimeout = value;
			}
		}

		/// <summary>NmNodes (CollectionWithRole) [1]</summary>
		public INmCluster_NmNodesCollection NmNodes
		{
			get
			{
				// Lazy creation means NmNodes is never null, so callers test Count instead of
				// null.
				if (_nmNodes == null)
					_nmNodes = new NmCluster_NmNodesCollection(this);
				return _nmNodes;
			}
		}

		/// <summary>NmNodeDetectionEnabled (of type xsd:boolean) [0..1]</summary>
		public string NmNodeDetectionEnabled
		{
			get 
			{
				return _nmNodeDetectionEnabled;
			}
			set 
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmNodeDetectionEnabled", value, null));
				_nmNodeDetectionEnabled = value;
			}
		}

		/// <summary>NmNodeIdEnabled (of type xsd:boolean) [0..1]</summary>
		public string NmNodeIdEnabled
		{
			get 
			{
				return _nmNodeIdEnabled;
			}
			set 
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmNodeIdEnabled", value, null));
				_nmNodeIdEnabled = value;
			}
		}

		/// <summary>NmPncParticipation (of type xsd:boolean) [0..1]</summary>
		public string NmPncParticipation
		{
			get 
			{
				return _nmPncParticipation;
			}
			set 
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmPncParticipation", value, null));
				_nmPncParticipation = value;
			}
		}

		/// <summary>NmRepeatMsgIndEnabled (of type xsd:boolean) [0..1]</summary>
		public string NmRepeatMsgIndEnabled
		{
			get 
			{
				return _nmRepeatMsgIndEnabled;
			}
			set 
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmRepeatMsgIndEnabled", value, null));
				_nmRepeatMsgIndEnabled = value;
			}
		}

		/// <summary>NmSynchronizingNetwork (of type xsd:boolean) [0..1]</summary>
		public string NmSynchronizingNetwork
		{
			get 
			{
				return _nmSynchronizingNetwork;
			}
			set 
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NmSynchronizingNetwork", value, null));
				_nmSynchronizingNetwork = value;
			}
		}

		/// <summary>PncClusterVectorLength (of type xsd:positiveInteger) [0..1]</summary>
		public string PncClusterVectorLength
		{
			get 
			{
				return _pncClusterVectorLength;
			}
			set 
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "PncClusterVectorLength", value, null));
				_pncClusterVectorLength = value;
			}
		}

		/// <summary>VariationPoint [0..1]</summary>
		public IVariationPoint VariationPoint
		{
			get 
			{
				return _variationPoint;
			}
			set 
			{
				_variationPoint = value;
				// Only a non-null value is re-parented; assigning null just drops the reference
				// and leaves the previous point's ParentElement as it was.
				if (value != null)
					value.ParentElement = this;
			}
		}

		#region custom code

		/// <summary>
		/// Gets the Child-Element with the given shortName. Null, if the child cannot be found.
		/// </summary>
		/// <param name="shortName">The shortName of the Child-Element.</param>
		/// <returns>The Child-Element.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get 
			{
				// Children are searched in a fixed order and the first match wins: nodes, then
				// Desc, AdminData, Introduction, Annotations and VariationPoint.
				// ShortNameFragments, LongName and the cluster reference are not searched here.
				IAutosarReferrableObject retVal = NmNodes[shortName];
				if (retVal != null)
					return retVal;
				if (Desc != null)
				{
					retVal = Desc[shortName];
					if (retVal != null)
						return retVal;
				}
				if (AdminData != null)
				{
					retVal = AdminData[shortName];
					if (retVal != null)
						return retVal;
				}
				if (Introduction != null)
				{
					retVal = Introduction[shortName];
					if (retVal != null)
						return retVal;
				}
				retVal = Annotations[shortName];
				if (retVal != null)
					return retVal;
				if (VariationPoint != null)
				{
					retVal = VariationPoint[shortName];
					if (retVal != null)
						return retVal;
				}
				return null;
			}
		}

		/// <summary>
		/// Creates and appends a new Child-Element VariationPoint to the Child-Elements collection.
		/// </summary>
		/// <returns>A new VariationPoint instance.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// The property setter parents the new point to this object, and any earlier point is
			// replaced rather than kept alongside.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
			#endregion

		#region AcceptVisitor

		/// <summary>
		/// Implements the Visitor pattern. Calls the Visit() method of the given visitor object for itself and the child objects. 
		/// </summary>
		/// <param name="visitor">The visitor instance that wants to visit the elements in the object tree.</param>
		/// <param name="role">Here: null</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object and its whole subtree are skipped, and the visitor's depth is left
			// untouched.
			if (this.IsDeleted)
				return;
			// pre-order: visit me before my descendants
			visitor.Visit(this, role);
			// Depth rises before the children and falls again at the end, so each child call sees
			// this object's level plus one; with MaxLevel 0 and CurrentLevel 0 only this object is
			// visited, since 1 <= 0 fails every check below.
			visitor.CurrentLevel = visitor.CurrentLevel + 1;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
				AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				Annotations.AcceptVisitor(visitor, "Annotations");
			// The getter creates the reference on first access, so this null test passes and the
			// reference is visited whenever the depth allows.
			if (visitor.CurrentLevel <= visitor.MaxLevel && CommunicationClusterRef != null)
				CommunicationClusterRef.AcceptVisitor(visitor, "CommunicationClusterRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && NmNodes.Count > 0)
				NmNodes.AcceptVisitor(visitor, "NmNodes");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			// Restores the caller's depth so that sibling objects are visited at their own level.
			visitor.CurrentLevel = visitor.CurrentLevel - 1;
		}
		#endregion

		#region IXSerializable

		/// <summary>
		/// Reads all child elements from the current XML node. Returns when already positioned on the next node after the current element.
		/// </summary>
		/// <param name="xmlReader">The Xml reader with which the current element is read.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Base elements are consumed first; each block below then takes its element only if
			// the reader stands on it, so elements must arrive in this order and a missing one is
			// simply passed over.
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CLUSTER-REF")
			{
				((IXmlFormat)CommunicationClusterRef).ReadFromXml(xmlReader);
				// Moves past the element that the reference has just read from, onto the next
				// sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-CHANNEL-ID")
			{
				// An empty element leaves the property unchanged; otherwise the reader steps onto
				// the text, ReadContentAsString returns it and stops on the end tag, and the final
				// Read moves past that end tag.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-CHANNEL-ID");
					NmChannelId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-CHANNEL-SLEEP-MASTER")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-CHANNEL-SLEEP-MASTER");
					NmChannelSleepMaster = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-LIGHT-TIMEOUT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-LIGHT-TIMEOUT");
					// ReadContentAsDouble parses with XML number rules and throws on text it
					// cannot convert; assigning through the property also sets the has-flag.
					NmLightTimeout = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-NODES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Reads node elements in any mix and order until the NM-NODES end tag; each
					// node is added to the collection before it reads itself, so collection order
					// follows document order.
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-NM-NODE")
						{
							((IXmlFormat)NmNodes.AddNewCanNmNode()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-NM-NODE")
						{
							((IXmlFormat)NmNodes.AddNewFlexrayNmNode()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "J-1939-NM-NODE")
						{
							((IXmlFormat)NmNodes.AddNewJ1939NmNode()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UDP-NM-NODE")
						{
							((IXmlFormat)NmNodes.AddNewUdpNmNode()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NM-NODES")
							break;
						else
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NM-NODES");
					}
				}
				// Moves past the NM-NODES end tag, or past the element itself when it was empty.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-NODE-DETECTION-ENABLED")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-NODE-DETECTION-ENABLED");
					NmNodeDetectionEnabled = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-NODE-ID-ENABLED")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-NODE-ID-ENABLED");
					NmNodeIdEnabled = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-PNC-PARTICIPATION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-PNC-PARTICIPATION");
					NmPncParticipation = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-REPEAT-MSG-IND-ENABLED")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-REPEAT-MSG-IND-ENABLED");
					NmRepeatMsgIndEnabled = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-SYNCHRONIZING-NETWORK")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-SYNCHRONIZING-NETWORK");
					NmSynchronizingNetwork = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-CLUSTER-VECTOR-LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PNC-CLUSTER-VECTOR-LENGTH");
					PncClusterVectorLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// A fresh point parented to this object replaces any existing one before it reads
				// its content.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		/// <summary>
		/// Writes the child elements to the given writer as XML.
		/// </summary>
		/// <param name="xmlWriter">The writer with which the elements are written.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Writing follows the same element order as ReadElementsFromXml, so a written file
			// reads back into the same properties.
			base.WriteElementsAsXml(xmlWriter);

			// A reference with a null or empty TargetPath is omitted; because the getter never
			// returns null, the path test alone decides.
			if (CommunicationClusterRef != null		&& !string.IsNullOrEmpty(CommunicationClusterRef.TargetPath)	)
			{
				xmlWriter.WriteStartElement("COMMUNICATION-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)CommunicationClusterRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The backing field is tested so that only assigned text is written; an empty string
			// is not null and is still written as an element.
			if (_nmChannelId != null)
			{
				xmlWriter.WriteStartElement("NM-CHANNEL-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.NmChannelId);
				xmlWriter.WriteEndElement();
			}
			if (_nmChannelSleepMaster != null)
			{
				xmlWriter.WriteStartElement("NM-CHANNEL-SLEEP-MASTER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.NmChannelSleepMaster);
				xmlWriter.WriteEndElement();
			}
			// Written only while the flag is set, using Float64ToString for the text form of the
			// number.
			if (HasNmLightTimeout)
			{
				xmlWriter.WriteStartElement("NM-LIGHT-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmLightTimeout));
				xmlWriter.WriteEndElement();
			}
			// An empty collection writes no NM-NODES wrapper at all, matching the reader, which
			// accepts it as absent.
			if (NmNodes.Count > 0)
			{
				xmlWriter.WriteStartElement("NM-NODES", XmlFormatHelpers.ArNamespaceUrl);
				{
					// Writes nodes in collection order with one element name per kind: each inner
					// loop writes a run of consecutive nodes of its kind and advances, and the
					// outer loop repeats while the last advance succeeded. For CAN, UDP, CAN the
					// first pass writes the first CAN and the UDP node, and the second pass writes
					// the last CAN.
					IEnumerator<INmCluster_NmNode> enumerator1 = NmNodes.GetEnumerator();
					bool valid1 = enumerator1.MoveNext();
					while (valid1)
					{
						// Reset so the outer loop ends unless one of the inner loops advances the
						// enumerator.
						valid1 = false;
						while (enumerator1.Current is ICanNmNode)
						{
							ICanNmNode item = (ICanNmNode) enumerator1.Current;
							xmlWriter.WriteStartElement("CAN-NM-NODE", XmlFormatHelpers.ArNamespaceUrl);
							((IXmlFormat)item).WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							valid1 = enumerator1.MoveNext();
						}
						while (enumerator1.Current is IFlexrayNmNode)
						{
							IFlexrayNmNode item = (IFlexrayNmNode) enumerator1.Current;
							xmlWriter.WriteStartElement("FLEXRAY-NM-NODE", XmlFormatHelpers.ArNamespaceUrl);
							((IXmlFormat)item).WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							valid1 = enumerator1.MoveNext();
						}
						while (enumerator1.Current is IJ1939NmNode)
						{
							IJ1939NmNode item = (IJ1939NmNode) enumerator1.Current;
							xmlWriter.WriteStartElement("J-1939-NM-NODE", XmlFormatHelpers.ArNamespaceUrl);
							((IXmlFormat)item).WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							valid1 = enumerator1.MoveNext();
						}
						while (enumerator1.Current is IUdpNmNode)
						{
							IUdpNmNode item = (IUdpNmNode) enumerator1.Current;
							xmlWriter.WriteStartElement("UDP-NM-NODE", XmlFormatHelpers.ArNamespaceUrl);
							((IXmlFormat)item).WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							valid1 = enumerator1.MoveNext();
						}
					}
				}
				xmlWriter.WriteEndElement();
			}
			if (_nmNodeDetectionEnabled != null)
			{
				xmlWriter.WriteStartElement("NM-NODE-DETECTION-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.NmNodeDetectionEnabled);
				xmlWriter.WriteEndElement();
			}
			if (_nmNodeIdEnabled != null)
			{
				xmlWriter.WriteStartElement("NM-NODE-ID-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.NmNodeIdEnabled);
				xmlWriter.WriteEndElement();
			}
			if (_nmPncParticipation != null)
			{
				xmlWriter.WriteStartElement("NM-PNC-PARTICIPATION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.NmPncParticipation);
				xmlWriter.WriteEndElement();
			}
			if (_nmRepeatMsgIndEnabled != null)
			{
				xmlWriter.WriteStartElement("NM-REPEAT-MSG-IND-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.NmRepeatMsgIndEnabled);
				xmlWriter.WriteEndElement();
			}
			if (_nmSynchronizingNetwork != null)
			{
				xmlWriter.WriteStartElement("NM-SYNCHRONIZING-NETWORK", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.NmSynchronizingNetwork);
				xmlWriter.WriteEndElement();
			}
			if (_pncClusterVectorLength != null)
			{
				xmlWriter.WriteStartElement("PNC-CLUSTER-VECTOR-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.PncClusterVectorLength);
				xmlWriter.WriteEndElement();
			}
			// The variation point writes its own content inside the wrapper element opened here.
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		#endregion

		#region TypeDescriptor

		/// <summary>
		/// Built once on first use and then shared by every instance of this class.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;

		/// <summary>
		/// Gets the type descriptor for the current type.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Filled on first access; the property descriptors are looked up by name in the
				// interface helpers' descriptors rather than built here.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(LinNmCluster));
					_typeDescriptor.XsdName = "LIN-NM-CLUSTER";
					_typeDescriptor.QualifiedName = "LinNmCluster";
					_typeDescriptor.Description = "Lin specific NmCluster attributes. [LifeCycleStatus = REMOVED!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					// Marks the type as removed, matching the status in the class summary.
					_typeDescriptor.LifeCycleStatus = "removed";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(ILinNmClusterHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(INmClusterHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["CommunicationClusterRef"]);
					_typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmChannelId"]);
					_typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmChannelSleepMaster"]);
					_typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmLightTimeout"]);
					_typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmNodes"]);
					_typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmNodeDetectionEnabled"]);
					_typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmNodeIdEnabled"]);
					_typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmPncParticipation"]);
					_typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmRepeatMsgIndEnabled"]);
					_typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmSynchronizingNetwork"]);
					_typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["PncClusterVectorLength"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);

				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor for the current type.
		/// </summary>
		/// <returns>The static type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Gives instance callers the same shared descriptor as the static property.
			return TypeDescriptor;
		}
		#endregion

		#region IObject Members

		/// <summary>
		/// Gets the property of the object with the given nam as an object. For datatypes conversion is performed.
		/// </summary> 
		/// <param name="propertyName">The name of the property value to return.</param>
		/// <param name="found">Returns true if a property with that name exists, otherwise false.</param>
		/// <returns>Returns the value of the property as an object.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base class properties come first: a name the base knows is answered there and never
			// reaches this switch.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return value;
			switch (propertyName)
			{
				case "CommunicationClusterRef":
					found = true;
					return CommunicationClusterRef;
				case "NmChannelId":
					found = true;
					return NmChannelId;
				case "NmChannelSleepMaster":
					found = true;
					return NmChannelSleepMaster;
				case "NmLightTimeout":
					found = true;
					// Returns null instead of calling the getter, which would throw while unset; a
					// set value comes back boxed as a double.
					if (HasNmLightTimeout)
						return NmLightTimeout;
					else
						return null;
				case "NmNodes":
					found = true;
					return NmNodes;
				case "NmNodeDetectionEnabled":
					found = true;
					return NmNodeDetectionEnabled;
				case "NmNodeIdEnabled":
					found = true;
					return NmNodeIdEnabled;
				case "NmPncParticipation":
					found = true;
					return NmPncParticipation;
				case "NmRepeatMsgIndEnabled":
					found = true;
					return NmRepeatMsgIndEnabled;
				case "NmSynchronizingNetwork":
					found = true;
					return NmSynchronizingNetwork;
				case "PncClusterVectorLength":
					found = true;
					return PncClusterVectorLength;
				case "VariationPoint":
					found = true;
					return VariationPoint;
			}
			// Unknown names report found = false, so callers can tell them apart from a property
			// whose value is null.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of the propert with the given name. For data types a conversion is attempted.
		/// </summary>
		/// <param name="propertyName">The name of the property to set.</param>
		/// <param name="value">The value to set. May be null.</param>
		/// <returns>Returns true, if the value was set, otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base properties are tried first, in the same order as GetPropertyValue.
			if (base.SetPropertyValue(propertyName, value))
				return true;
			switch (propertyName)
			{
				case "CommunicationClusterRef":
					// The reference can only be reached through its getter, so setting it by name
					// throws instead of returning false.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'LinNmCluster.CommunicationClusterRef' is readonly.");
				case "NmChannelId":
					// The as cast turns a value of any other type into null, which then goes
					// through the setter's facet check like any other input.
					NmChannelId = value as string;
					return true;
				case "NmChannelSleepMaster":
					NmChannelSleepMaster = value as string;
					return true;
				case "NmLightTimeout":
					// A null value clears the flag; any other value must be a boxed double, since
					// unboxing a boxed int or float throws InvalidCastException.
					if (value == null)
						HasNmLightTimeout = false;
					else
						NmLightTimeout = (double) value;
					return true;
				case "NmNodes":
					// Replaces the contents: the collection is emptied, then each node of the
					// given sequence is added in order, and the break leads to the final return
					// true.
					NmNodes.Clear();
					foreach (INmCluster_NmNode item in (value as IEnumerable<INmCluster_NmNode>))
					  NmNodes.Add(item);
					break;
				case "NmNodeDetectionEnabled":
					NmNodeDetectionEnabled = value as string;
					return true;
				case "NmNodeIdEnabled":
					NmNodeIdEnabled = value as string;
					return true;
				case "NmPncParticipation":
					NmPncParticipation = value as string;
					return true;
				case "NmRepeatMsgIndEnabled":
					NmRepeatMsgIndEnabled = value as string;
					return true;
				case "NmSynchronizingNetwork":
					NmSynchronizingNetwork = value as string;
					return true;
				case "PncClusterVectorLength":
					PncClusterVectorLength = value as string;
					return true;
				case "VariationPoint":
					VariationPoint = value as IVariationPoint;
					return true;
				default:
					return false;
			}
			return true;
		}
		#endregion
		#region IIdentifiable Members

		/// <summary>
		/// Deletes the given child object after releasing all links to other objects from within the object tree.
		/// </summary>
		/// <param name="objectToBeDeleted">The child object to be deleted.</param>
		/// <exception cref="ArgumentOutOfRangeException">If the object to be deleted as not a child of this one.</exception>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Deleting a child first clears that child's own subtree by passing null and marks it
			// deleted, before this object unlinks it.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// Single-valued children are matched by reference and dropped by setting the property
			// to null.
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
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// Nodes are removed through the collection's own DeleteChild, which receives the same
			// object this method was given.
			if (objectToBeDeleted == null || NmNodes.Contains(objectToBeDeleted as INmCluster_NmNode))
			{
				NmNodes.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				// Reached for a null argument after every branch above has run, and also when the
				// variation point itself is deleted.
				return;
			}
			// An object held in none of the slots above ends here.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion
	}
}
