/*
 * Models one identifiable element that maps DLT context and log-sink references, a session id, a
 * process reference and P- and R-port instance references, and carries it through a visitor walk,
 * name-based property access and AUTOSAR XML. DltContextRef, DltLogSinkRefs and ProcessRef are
 * created on first read with this object as owner. The variation point and the two instance
 * references are assigned whole and re-parented to this object. Writing and reading XML handle the
 * base elements first and then follow one fixed element order. Property access defers to the base
 * class first, while DeleteChild covers the base members itself.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// State is kept in private fields behind properties. The static TypeDescriptor below lists the
	/// same seven properties that GetPropertyValue and SetPropertyValue handle by name.
	/// </summary>
	public class DltLogSinkToPortPrototypeMapping : AutosarIdentifiableObject, IIdentifiable, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDltLogSinkToPortPrototypeMapping, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, GalroDorPackage_Element
	{
		#region Constructors

		/// <summary>
		/// The parameterless form leaves the parent unset. The other two forms pass the parent or
		/// the short name through to AutosarIdentifiableObject.
		/// </summary>
		public DltLogSinkToPortPrototypeMapping()
		{
		}

		public DltLogSinkToPortPrototypeMapping(IAutosarObjectBase parent) : base(parent)
		{
		}

		public DltLogSinkToPortPrototypeMapping(string shortName) : base(shortName)
		{
		}
		#endregion

      #region Variant object properties

		private IVariationPoint _variationPoint;			
		
		/// <summary>
		/// Setting a non-null point makes this object its ParentElement. Setting null only clears
		/// the field and leaves the previous point's parent as it was.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				if (value != null)
					value.ParentElement = this;
			}
		}
      #endregion

		#region IDltLogSinkToPortPrototypeMapping members

		private IDltContextObjectRef _dltContextRef;	
		
		/// <summary>
		/// Never returns null, because the first read creates a DltContextObjectRef owned by this
		/// object. There is no setter, and no member of this class replaces that instance.
		/// </summary>
		public IDltContextObjectRef DltContextRef
		{
			get
			{
				if (_dltContextRef == null)
					_dltContextRef = new Implementation.DltContextObjectRef(this);

				return _dltContextRef;
			}
		}
      		
		private IDltLogSinkObjectRefCollection _dltLogSinkRefs;	
		
		/// <summary>
		/// Created on first read, like DltContextRef. Callers and the XML reader add items to this
		/// one collection rather than swapping it.
		/// </summary>
		public IDltLogSinkObjectRefCollection DltLogSinkRefs
		{
			get
			{
				if (_dltLogSinkRefs == null)
					_dltLogSinkRefs = new Implementation.DltLogSinkObjectRefCollection(this);

				return _dltLogSinkRefs;
			}
		}
      		
		private string _dltSessionId;	
		
		/// <summary>
		/// A value that fails the positive-integer facet check is reported to the validator but
		/// still stored, so a later XML write emits it unchanged. Null also goes through the check.
		/// </summary>
		public string DltSessionId
		{
			get
			{
				return _dltSessionId;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DltSessionId", value));
				}
				_dltSessionId = value;
			}
		}
      		
		private IPPortPrototypeInExecutableInstanceRef _pPortPrototypeIref;	

		/// <summary>
		/// Same parenting rule as VariationPoint: only a non-null value is re-parented to this
		/// object, and null just empties the slot.
		/// </summary>
		public IPPortPrototypeInExecutableInstanceRef PPortPrototypeIref
		{
			get
			{
				return _pPortPrototypeIref;
			}
			set
			{
				_pPortPrototypeIref = value;
				if (value != null)
					value.ParentElement = this;
			}
		}
		private IProcessObjectRef _processRef;	
		
		/// <summary>
		/// Lazily created and never replaced, in the same way as DltContextRef.
		/// </summary>
		public IProcessObjectRef ProcessRef
		{
			get
			{
				if (_processRef == null)
					_processRef = new Implementation.ProcessObjectRef(this);

				return _processRef;
			}
		}
      		
		private IRPortPrototypeInExecutableInstanceRef _rPortPrototypeIref;	

		public IRPortPrototypeInExecutableInstanceRef RPortPrototypeIref
		{
			get
			{
				return _rPortPrototypeIref;
			}
			set
			{
				_rPortPrototypeIref = value;
				if (value != null)
					value.ParentElement = this;
			}
		}
		#endregion
		#region IAutosarObject members
		
		/// <summary>
		/// Searches the children in a fixed order: Desc, AdminData, Introduction, Annotations, then
		/// VariationPoint. It returns the first non-null hit, so a name found in Desc hides the
		/// same name in Annotations. The mapping's own references and instance references are not
		/// searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject ret;
				if (Desc != null)
				{
					ret = Desc[shortName];
					if (ret != null)
						return ret;
				}
				if (AdminData != null)
				{
					ret = AdminData[shortName];
					if (ret != null)
						return ret;
				}
				if (Introduction != null)
				{
					ret = Introduction[shortName];
					if (ret != null)
						return ret;
				}
				ret = Annotations[shortName];
				if (ret != null)
					return ret;
				if (VariationPoint != null)
				{
					ret = VariationPoint[shortName];
					if (ret != null)
						return ret;
				}
				return null;
			}
		}
		#endregion

		#region Create methods
		/// <summary>
		/// Replaces any existing point with a fresh factory instance. Assigning through the
		/// property makes this object its parent, and the new instance is returned for the caller
		/// to fill.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = Implementation.V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		
		/// <summary>
		/// Like CreateVariationPoint: any previous P-port instance reference is dropped in favour
		/// of a new one parented to this object.
		/// </summary>
		public IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeIref()
		{
			PPortPrototypeIref = Implementation.V4xxMain.Factory.CreatePPortPrototypeInExecutableInstanceRef();
			return PPortPrototypeIref;
		}
		/// <summary>
		/// Same pattern for the R-port instance reference.
		/// </summary>
		public IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeIref()
		{
			RPortPrototypeIref = Implementation.V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
			return RPortPrototypeIref;
		}
		#endregion

		#region Visitor support methods

		/// <summary>
		/// Deleted objects are skipped entirely, children included. The level is raised once before
		/// the children and lowered at the end, so every child check compares the same value. With
		/// MaxLevel 0 the level becomes 1 and only this object is visited. With MaxLevel 1 each
		/// present child is handed to the visitor with its property name as role.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;

			visitor.Visit(this, role);

			visitor.CurrentLevel += 1;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
					LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
					Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AdminData != null)
					AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
					Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
					Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (VariationPoint != null)
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Reading DltContextRef here creates it on first access, so it is visited whenever
				// the level allows, even without a target path. ProcessRef below behaves the same.
				if (DltContextRef != null)
					DltContextRef.AcceptVisitor(visitor, "DltContextRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (DltLogSinkRefs.Count > 0)
					DltLogSinkRefs.AcceptVisitor(visitor, "DltLogSinkRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (PPortPrototypeIref != null)
					PPortPrototypeIref.AcceptVisitor(visitor, "PPortPrototypeIref");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ProcessRef != null)
					ProcessRef.AcceptVisitor(visitor, "ProcessRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (RPortPrototypeIref != null)
					RPortPrototypeIref.AcceptVisitor(visitor, "RPortPrototypeIref");
			}
			// Restores the caller's level so walks over later siblings see the original depth.
			visitor.CurrentLevel -= 1;
		}

		#endregion

		#region IAutosarObjectBase members
		
		#region TypeDescriptor property
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Built on first read and cached in a static field shared by every instance. The base
		/// descriptor comes from AutosarIdentifiableObject. The property descriptors are looked up
		/// by name in the interface helpers' descriptors rather than created here.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DltLogSinkToPortPrototypeMapping));
					_typeDescriptor.XsdName = "DLT-LOG-SINK-TO-PORT-PROTOTYPE-MAPPING";
					_typeDescriptor.QualifiedName = "DltLogSinkToPortPrototypeMapping";
					_typeDescriptor.Description = "This meta-class maps a PortPrototype to an output sink of a log and trace message.";
					_typeDescriptor.RecommendedPackage = "DltLogSinkToPortPrototypeMappings";
					_typeDescriptor.BaseTypeDescriptor = Implementation.AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IDltLogSinkToPortPrototypeMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IUploadableDeploymentElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IDltLogSinkToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["DltContextRef"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IDltLogSinkToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["DltLogSinkRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IDltLogSinkToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["DltSessionId"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IDltLogSinkToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["PPortPrototypeIref"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IDltLogSinkToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IDltLogSinkToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["RPortPrototypeIref"]);
				}
				return _typeDescriptor;
			}
		}
		#endregion
		
		/// <summary>
		/// Instances return the shared static descriptor, so all of them report the same metadata.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion
		#region IAutosarObjectSupport members

      #region GetPropertyValue
    
      /// <summary>
      /// The base class is asked first, so a name it knows is never matched here. For an unknown
      /// name, found is set to false and null returned. Reading DltContextRef, DltLogSinkRefs or
      /// ProcessRef through this method creates them if absent.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object ret = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return ret;
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "DltContextRef")
			{
				found = true;
				return DltContextRef;
			}
			if (propertyName == "DltLogSinkRefs")
			{
				found = true;
				return DltLogSinkRefs;
			}
			if (propertyName == "DltSessionId")
			{
				found = true;
				return DltSessionId;
			}
			if (propertyName == "PPortPrototypeIref")
			{
				found = true;
				return PPortPrototypeIref;
			}
			if (propertyName == "ProcessRef")
			{
				found = true;
				return ProcessRef;
			}
			if (propertyName == "RPortPrototypeIref")
			{
				found = true;
				return RPortPrototypeIref;
			}
			found = false;
			return null;
		}
		#endregion
		#region SetPropertyValue
    
      /// <summary>
      /// Returns false only when neither the base nor this class knows the name. Values are cast
      /// with as, so a value of the wrong type sets a single-value slot to null instead of
      /// throwing.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint; 
				return true;
			}
			if (propertyName == "DltContextRef")
			{
				// This property has no setter, so name-based assignment is refused with an
				// exception; ProcessRef below is handled the same way.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DltLogSinkToPortPrototypeMapping.DltContextRef' is readonly."); 
			}
			if (propertyName == "DltLogSinkRefs")
			{
				// The collection is cleared before the value is cast. A value that is not a
				// sequence of IDltLogSinkObjectRef yields null from the cast, and the list is
				// already empty when GetEnumerator is called on it.
				DltLogSinkRefs.Clear();
				System.Collections.Generic.IEnumerator<IDltLogSinkObjectRef> it = (value as System.Collections.Generic.IEnumerable<IDltLogSinkObjectRef>).GetEnumerator();
				while (it.MoveNext())
				{
					IDltLogSinkObjectRef item = it.Current;
					DltLogSinkRefs.Add(item);
				}
				return true;
			}
			if (propertyName == "DltSessionId")
			{
				DltSessionId = value as string; 
				return true;
			}
			if (propertyName == "PPortPrototypeIref")
			{
				PPortPrototypeIref = value as IPPortPrototypeInExecutableInstanceRef; 
				return true;
			}
			if (propertyName == "ProcessRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DltLogSinkToPortPrototypeMapping.ProcessRef' is readonly."); 
			}
			if (propertyName == "RPortPrototypeIref")
			{
				RPortPrototypeIref = value as IRPortPrototypeInExecutableInstanceRef; 
				return true;
			}
			return false;		
		}
		#endregion
		#region DeleteChild
		/// <summary>
		/// The object's own children are cleared first by passing null, and the object is flagged
		/// as deleted. It is then detached from the first slot that holds it. A null argument runs
		/// every branch. DltContextRef and ProcessRef have no branch here, so passing one of them
		/// throws.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild((IAutosarObjectBase)null);
				objectToBeDeleted.IsDeleted = true;
			}
	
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
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || PPortPrototypeIref == objectToBeDeleted)
			{
				PPortPrototypeIref = null;
				if (objectToBeDeleted != null) return;
			}
			// Membership is tested with a cast to IDltLogSinkObjectRef, so an object of another
			// type never matches here and falls through to the next slot.
			if (objectToBeDeleted == null || DltLogSinkRefs.Contains(objectToBeDeleted as IDltLogSinkObjectRef))
			{
				DltLogSinkRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || RPortPrototypeIref == objectToBeDeleted)
			{
				RPortPrototypeIref = null;
				// This last branch ends every null-argument call after all slots are cleared. Only
				// a non-null object found in no slot reaches the throw below.
				return;
			}
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion
		#endregion
		#region IXmlFormat members

		/// <summary>
		/// Elements are written only for members with content, in the order ReadElementsFromXml
		/// expects, after the base class has written its own.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The lazily created reference is written only once it has a non-empty target path, so
			// merely reading the property adds no empty DLT-CONTEXT-REF.
			if (DltContextRef != null && !string.IsNullOrEmpty(DltContextRef.TargetPath))
			{
				xmlWriter.WriteStartElement("DLT-CONTEXT-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)DltContextRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The wrapper element is written only when at least one item exists, with one
			// DLT-LOG-SINK-REF child per item in collection order.
			if (DltLogSinkRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("DLT-LOG-SINK-REFS", Implementation.XmlFormatHelpers.ArNamespaceUrl);
				foreach (IDltLogSinkObjectRef dltLogSinkRefsItem in DltLogSinkRefs)
				{
					xmlWriter.WriteStartElement("DLT-LOG-SINK-REF", Implementation.XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)dltLogSinkRefsItem).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement(); // DltLogSinkRefs
			}
			// Tests the field rather than calling a lazy getter. Any non-null value is written as
			// text, including one the setter reported as invalid.
			if (_dltSessionId != null)
			{
				xmlWriter.WriteStartElement("DLT-SESSION-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DltSessionId);
				xmlWriter.WriteEndElement();
			}
			if (PPortPrototypeIref != null)
			{
				xmlWriter.WriteStartElement("P-PORT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)PPortPrototypeIref).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (ProcessRef != null && !string.IsNullOrEmpty(ProcessRef.TargetPath))
			{
				xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ProcessRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (RPortPrototypeIref != null)
			{
				xmlWriter.WriteStartElement("R-PORT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)RPortPrototypeIref).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// Each optional element is checked once, in the same order the writer uses. An element
		/// that appears out of this order is not consumed here, and the reader stays on it for the
		/// caller.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				// Steps past the element just read so the next check sees the following sibling.
				xmlReader.Read();
			}
			// No new object is created here: the lazy getter supplies the existing reference,
			// which reads its content in place.
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DLT-CONTEXT-REF")
			{
				((IXmlFormat)DltContextRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DLT-LOG-SINK-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Items are appended to whatever DltLogSinkRefs already holds, because the
						// collection is not cleared before reading.
						if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DLT-LOG-SINK-REF")
						{
							((IXmlFormat)DltLogSinkRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DLT-LOG-SINK-REFS")
						{
							break;
						}
						// Any other node inside the wrapper goes to the shared handler, with the
						// wrapper's name passed for context.
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DLT-LOG-SINK-REFS");
					}
				}
				// For an empty wrapper such as <DLT-LOG-SINK-REFS/> this is the only read.
				// Otherwise it steps past the closing tag where the loop stopped.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DLT-SESSION-ID")
			{
				// An empty element leaves DltSessionId as it was.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DLT-SESSION-ID");
					// ReadContentAsString consumes the text and stops at the closing tag, which
					// the Read below then skips. The setter runs its facet check on the loaded
					// text.
					DltSessionId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "P-PORT-PROTOTYPE-IREF")
			{
				PPortPrototypeIref = CreatePPortPrototypeIref();
				((IXmlFormat)PPortPrototypeIref).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
			{
				((IXmlFormat)ProcessRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Like the P-port block: a fresh R-port instance reference replaces any existing one
			// before its content is read.
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "R-PORT-PROTOTYPE-IREF")
			{
				RPortPrototypeIref = CreateRPortPrototypeIref();
				((IXmlFormat)RPortPrototypeIref).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
}
