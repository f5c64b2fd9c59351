using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///<summary>
	///A NM coordinator is an ECU, which is connected to at least two busses, and where the requirement exists that shutdown of NM of at least two of these busses (also referred to as coordinated busses) has to be performed synchronously.
	///</summary>
	public class NmCoordinator : AutosarObject,INmCoordinator
	{
		private string _index;
		private string _nmActiveCoordinator;
		private string _nmCoordSyncSupport;
		private double _nmGlobalCoordinatorTime;
		private bool _hasNmGlobalCoordinatorTime;
		private INmNodeObjectRefCollection _nmNodeRefs;
		private double _nmShutdownDelayTimer;
		private bool _hasNmShutdownDelayTimer;
		private static ITypeDescriptor _typeDescriptor;

		///<summary>
		///Constructs a new <b>NmCoordinator</b>.
		///</summary>
		public NmCoordinator()
		{}

		///<summary>
		///Constructs a new <b>NmCoordinator</b>.
		///</summary>
		public NmCoordinator(IAutosarObjectBase parent) : base(parent)
		{}



		#region INmCoordinator Members

		///<summary>
		///Global index of the NM coordinator in the network configuration. Each NM coordinator must have a unique positive index, beginning with 1 with no subsequent gaps to the last NM coordinator. This index is used to create the NM coordinator routing vector within the CoordinatorSyncNode and the NmGlobalTimeout within all NmCoordinatorCluster in the system. An example how NM coordinators, which do not handle NM  of busses as master, but only participate in forwarding NM messages as an ECU can be found in moduleNM Coordinator Algorithm.
		///</summary>
		public string Index
		{
			get
			{
				return _index;
			}
			set
			{
				// An invalid value is still stored; the check only submits a validator message.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					// The message path comes from the nearest referrable ancestor; without one
					// it is just "/.../".
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Index", value, null));
				}
				_index = value;
			}
		}

		///<summary>
		///Specifies, if this NM cluster is the active NM coordinator cluster.
		///</summary>
		public string NmActiveCoordinator
		{
			get
			{
				return _nmActiveCoordinator;
			}
			set
			{
				// Boolean facets are kept as a string so the exact text read from XML can be
				// written back.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "NmActiveCoordinator", value, null));
				}
				_nmActiveCoordinator = value;
			}
		}

		///<summary>
		///Specifies, the synchronous shut down support. If true, it indicates that the NM-coordinator part can handle the TWBS flags and internally calculate, when it is safe to release the NM of the coordinated busses.
		///</summary>
		public string NmCoordSyncSupport
		{
			get
			{
				return _nmCoordSyncSupport;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "NmCoordSyncSupport", value, null));
				}
				_nmCoordSyncSupport = value;
			}
		}

		///<summary>
		///The value here tells how long the NmMsgCycleOffset of the first NM-message transmitted has to be delayed after start of the NM-Coordinators. This value is the same for all ECUs within the cluster and is needed so that alland inactive NM-coordinator has received the first NM message. This ensures that the sleep indication within the first NM message is already correct.
		///</summary>
		public double NmGlobalCoordinatorTime
		{
			get
			{
				// Reading the value before it has been set throws; check
				// HasNmGlobalCoordinatorTime first.
				if (!HasNmGlobalCoordinatorTime)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'NmCoordinator.NmGlobalCoordinatorTime' failed. A value must be assigned first.");
				}
				return _nmGlobalCoordinatorTime;
			}
			set
			{
				_nmGlobalCoordinatorTime = value;
				// Any assignment, including 0, marks the value as set.
				HasNmGlobalCoordinatorTime = true;
			}
		}


		///<summary>
		///Returns true if optional property NmGlobalCoordinatorTime is set.
		///</summary>
		public bool HasNmGlobalCoordinatorTime 
		{
			get
			{
				return _hasNmGlobalCoordinatorTime;
			}
			set
			{
				// Setting this to false hides the stored number without clearing it, and XML
				// output skips the element.
				_hasNmGlobalCoordinatorTime = value;
			}
		}

		///<summary>
		///NmCoordinators in the same NM cluster as this one, only needed for the NmCoordinator, which is the masternode of the NM.
		///</summary>
		public INmNodeObjectRefCollection NmNodeRefs
		{
			get
			{
				// Created on first access so that a coordinator with no refs needs no list.
				if (_nmNodeRefs == null)
				{
					_nmNodeRefs = new NmNodeObjectRefCollection(this);
				}
				return _nmNodeRefs;
			}
		}		
		///<summary>
		///The value here specifies a delay between the NmShutdown indications of all busses are active and the shutdown of the coordinated busses.
		///</summary>
		public double NmShutdownDelayTimer
		{
			get
			{
				if (!HasNmShutdownDelayTimer)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'NmCoordinator.NmShutdownDelayTimer' failed. A value must be assigned first.");
				}
				return _nmShutdownDelayTimer;
			}
			set
			{
				_nmShutdownDelayTimer = value;
				HasNmShutdownDelayTimer = true;
			}
		}


		///<summary>
		///Returns true if optional property NmShutdownDelayTimer is set.
		///</summary>
		public bool HasNmShutdownDelayTimer 
		{
			get
			{
				return _hasNmShutdownDelayTimer;
			}
			set
			{
				_hasNmShutdownDelayTimer = value;
			}
		}

		#endregion // INmCoordinator Members

		#region IAutosarObject Members

		///<summary>
		///Performs the AcceptVisitor operation.
		///</summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			// Deleted coordinators and their children are skipped entirely.
			visitor.Visit<NmCoordinator>(this, role);

			// visit children
			visitor.CurrentLevel++;
			// Children are visited only while the depth stays within MaxLevel; the level is
			// restored afterwards either way.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (NmNodeRefs.Count > 0)
				{
					((IAutosarObjectBase)NmNodeRefs).AcceptVisitor(visitor, "NmNodeRefs");
				}
			}
			visitor.CurrentLevel--;
		}

		///<summary>
		///Gets the type descriptor for this element.
		///</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily once; the property descriptors are taken from the interface helper
				// so both share the same entries.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(NmCoordinator));
					_typeDescriptor.XsdName = "NM-COORDINATOR";
					_typeDescriptor.QualifiedName = "NmCoordinator";
					_typeDescriptor.Description = "A NM coordinator is an ECU, which is connected to at least two busses, and where the requirement exists that shutdown of NM of at least two of these busses (also referred to as coordinated busses) has to be performed synchronously.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(INmCoordinatorHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(INmCoordinatorHelper.TypeDescriptor.PropertyDescriptors["Index"]);
					_typeDescriptor.PropertyDescriptors.Add(INmCoordinatorHelper.TypeDescriptor.PropertyDescriptors["NmActiveCoordinator"]);
					_typeDescriptor.PropertyDescriptors.Add(INmCoordinatorHelper.TypeDescriptor.PropertyDescriptors["NmCoordSyncSupport"]);
					_typeDescriptor.PropertyDescriptors.Add(INmCoordinatorHelper.TypeDescriptor.PropertyDescriptors["NmGlobalCoordinatorTime"]);
					_typeDescriptor.PropertyDescriptors.Add(INmCoordinatorHelper.TypeDescriptor.PropertyDescriptors["NmNodeRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(INmCoordinatorHelper.TypeDescriptor.PropertyDescriptors["NmShutdownDelayTimer"]);

				}
				return _typeDescriptor;
			}
		}

		///<summary>
		///Gets the type descriptor for this element.
		///</summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion // IAutosarObject Members

		#region Property handling

		///<summary>
		///Gets the value for a named property.
		///</summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take priority; a name it knows never reaches the cases below.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName == "Index")
			{
				found = true;
				return Index;
			}
			if (propertyName == "NmActiveCoordinator")
			{
				found = true;
				return NmActiveCoordinator;
			}
			if (propertyName == "NmCoordSyncSupport")
			{
				found = true;
				return NmCoordSyncSupport;
			}
			if (propertyName == "NmGlobalCoordinatorTime")
			{
				found = true;
				// An unset optional number comes back as null instead of throwing.
				if (HasNmGlobalCoordinatorTime)
				{
					return NmGlobalCoordinatorTime;
				}
				return null;
			}
			if (propertyName == "NmNodeRefs")
			{
				found = true;
				return NmNodeRefs;
			}
			if (propertyName == "NmShutdownDelayTimer")
			{
				found = true;
				if (HasNmShutdownDelayTimer)
				{
					return NmShutdownDelayTimer;
				}
				return null;
			}

			// An unknown name resets found to false and returns null.
			found = false;
			return null;
		}

		///<summary>
		///Sets the value of a named property.
		///</summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "Index")
			{
				// A value that is not a string becomes null here, which the XML writer treats as
				// absent.
				Index = value as string;
				return true;
			}
			if (propertyName == "NmActiveCoordinator")
			{
				NmActiveCoordinator = value as string;
				return true;
			}
			if (propertyName == "NmCoordSyncSupport")
			{
				NmCoordSyncSupport = value as string;
				return true;
			}
			if (propertyName == "NmGlobalCoordinatorTime")
			{
				// Null clears the set flag; any other value must be a boxed double or the cast
				// throws.
				if (value == null)
				{
					HasNmGlobalCoordinatorTime = false;
					return true;
				}
				NmGlobalCoordinatorTime = (double)value;
				return true;
			}
			if (propertyName == "NmNodeRefs")
			{
				// The list is cleared before the new value is read, so a null or wrong type throws
				// after the old refs are gone.
				NmNodeRefs.Clear();
				var enumerable = value as IEnumerable<INmNodeObjectRef>;
				foreach (var v in enumerable)
				{
					NmNodeRefs.Add(v);
				}
				return true;
			}
			if (propertyName == "NmShutdownDelayTimer")
			{
				if (value == null)
				{
					HasNmShutdownDelayTimer = false;
					return true;
				}
				NmShutdownDelayTimer = (double)value;
				return true;
			}
			return false;
		}
		#endregion // Property handling

		#region IXmlFormat implementation

		///<summary>
		///Writes the element properties as XML.
		///</summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Elements are written in schema order; the reader expects the same order and each
			// step only checks the current node.
			if (_index != null)
			{
				xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Index);
				xmlWriter.WriteEndElement();
			}
			if (_nmActiveCoordinator != null)
			{
				xmlWriter.WriteStartElement("NM-ACTIVE-COORDINATOR", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(NmActiveCoordinator);
				xmlWriter.WriteEndElement();
			}
			if (_nmCoordSyncSupport != null)
			{
				xmlWriter.WriteStartElement("NM-COORD-SYNC-SUPPORT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(NmCoordSyncSupport);
				xmlWriter.WriteEndElement();
			}
			if (_hasNmGlobalCoordinatorTime)
			{
				xmlWriter.WriteStartElement("NM-GLOBAL-COORDINATOR-TIME", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(NmGlobalCoordinatorTime));
				xmlWriter.WriteEndElement();
			}
			// An empty ref list writes no NM-NODE-REFS element at all.
			if (NmNodeRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("NM-NODE-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (INmNodeObjectRef item in this.NmNodeRefs)
				{
					xmlWriter.WriteStartElement("NM-NODE-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)item).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (_hasNmShutdownDelayTimer)
			{
				xmlWriter.WriteStartElement("NM-SHUTDOWN-DELAY-TIMER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(NmShutdownDelayTimer));
				xmlWriter.WriteEndElement();
			}
		}

		///<summary>
		///Reads the element properties from XML.
		///</summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Each optional element is consumed only if it is the current node, so an element out
			// of order is left for the caller.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDEX")
			{
				// An empty element leaves the value unset; the Read below still moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "INDEX");
					Index = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-ACTIVE-COORDINATOR")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-ACTIVE-COORDINATOR");
					NmActiveCoordinator = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-COORD-SYNC-SUPPORT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-COORD-SYNC-SUPPORT");
					NmCoordSyncSupport = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-GLOBAL-COORDINATOR-TIME")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-GLOBAL-COORDINATOR-TIME");
					// ReadContentAsDouble throws on text that is not a number.
					NmGlobalCoordinatorTime = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-NODE-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					for (;;)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-NODE-REF")
						{
							// A new ref is added before it reads itself, so a failure inside
							// leaves a partially read entry in the list.
							INmNodeObjectRef listItem = NmNodeRefs.AddNew();
							((IXmlFormat)listItem).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NM-NODE-REFS")
						{
							break;
						}
						else
						{
							// Any other node in the list is handed to the helper, which must
							// advance the reader or the loop never ends.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NM-NODE-REFS");
						}
					}
				}
				// Moves past the closing NM-NODE-REFS tag, or past the empty element.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-SHUTDOWN-DELAY-TIMER")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-SHUTDOWN-DELAY-TIMER");
					NmShutdownDelayTimer = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
		}

		#endregion
	}
}
