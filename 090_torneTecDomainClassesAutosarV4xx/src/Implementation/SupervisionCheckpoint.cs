/*
 * Represents one supervision checkpoint: a checkpoint id kept as text, an owned instance reference
 * and a lazily created process reference, on top of the identifiable base. Reading and writing XML
 * first delegate to the base class and then handle CHECKPOINT-ID, PHM-CHECKPOINT-IREF and
 * PROCESS-REF in that fixed order, so both directions rely on it. GetPropertyValue and
 * SetPropertyValue give access by name to the same three properties, and the static type
 * descriptor lists them for generic tooling. AcceptVisitor walks the base children and then these
 * properties, limited by the visitor's depth.
 */
using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using Int = System.Int32;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This element contains an instance reference to a RPortPrototype representing a checkpoint for Platform Health Management.
	/// </summary>
	public  class SupervisionCheckpoint : AutosarIdentifiableObject , ISupervisionCheckpoint {
		#region Element Properties
		string _checkpointId; // positiveInteger
		IPhmCheckpointInExecutableInstanceRef _phmCheckpointIref;
        IProcessObjectRef _processRef;
        private static ITypeDescriptor _typeDescriptor;

        public SupervisionCheckpoint()
        {
        }

        public SupervisionCheckpoint(IAutosarObjectBase parent) : base(parent)
        {
        }

        public SupervisionCheckpoint(String shortName) : base (shortName)
        {
        }

        public string CheckpointId 
		{
			get { return _checkpointId;}
			// A value failing the positive-integer check only submits a pattern-constraint message
			// to the validator; the assignment below still runs, so the text is kept and later
			// written out as is.
			set { if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "CheckpointId", value, null));
                _checkpointId = value; }
		}
		
		
		public IPhmCheckpointInExecutableInstanceRef PhmCheckpointIref 
		{
			get { return _phmCheckpointIref;}
			set 
			{
				// Assigning adopts the instance reference by pointing its ParentElement at this
				// checkpoint; null just clears the field.
				_phmCheckpointIref = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
				
			}
		}
		
		
		

		public IProcessObjectRef ProcessRef 
		{
			get 
			{
                // The getter creates an empty ProcessObjectRef on first read, so callers never see
                // null; this is why there is no setter and why writing checks TargetPath rather
                // than null.
                if (_processRef == null)
                {
                    _processRef = new ProcessObjectRef(this);
                }
                return _processRef;
			}
		}
		
		/// <summary>
		/// Looks up a referrable child by short name in Desc, AdminData, Introduction and
		/// Annotations, in that order; the first non-null hit wins, and null means no match in any
		/// of them.
		/// </summary>
		public override IAutosarReferrableObject this[String shortName]
		{
			get
			{
                IAutosarReferrableObject value;
                if (Desc != null)
                {
                    value = Desc[shortName];
                    if (value != null) return value;
                }
                if (this.AdminData != null)
                {
                    value = this.AdminData[shortName];
                    if (value != null) return value;
                }
                if (Introduction != null)
                {
                    value = Introduction[shortName];
                    if (value != null) return value;
                }
                value = Annotations[shortName];
                if (value != null) return value;
                return null;
			}

		}

        

		#endregion
		
		#region Creation functions		

        /// <summary>
        /// Replaces any existing instance reference with a new one from the factory; going through
        /// the property setter makes this checkpoint its parent.
        /// </summary>
        public IPhmCheckpointInExecutableInstanceRef CreatePhmCheckpointIref()
        {
            PhmCheckpointIref = V4xxMain.Factory.CreatePhmCheckpointInExecutableInstanceRef();
            return PhmCheckpointIref;
        }
        #endregion
        
		#region Role processing functions
		
		/// <summary>
		/// Visits this element, then each present child with its role name, one level deeper.
		/// Children are visited only while CurrentLevel stays within MaxLevel: with CurrentLevel 0
		/// and MaxLevel 0 the increment makes it 1, so only this element is visited. The final
		/// decrement restores the level for the caller.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			if (IsDeleted) return;
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) this.AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && PhmCheckpointIref != null) PhmCheckpointIref.AcceptVisitor(visitor, "PhmCheckpointIref");
			// ProcessRef is never null here because its getter creates it, so it is always
			// visited.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessRef != null) ProcessRef.AcceptVisitor(visitor, "ProcessRef");
			visitor.CurrentLevel--;
		}

        #endregion

        #region TypeDescriptor
        /// <summary>
        /// Built on first access and cached in the static field; property descriptors are looked up
        /// by name in the interface helper's descriptor, so those names must match.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SupervisionCheckpoint));
                    _typeDescriptor.XsdName = "SUPERVISION-CHECKPOINT";  
                    _typeDescriptor.QualifiedName = "SupervisionCheckpoint";
                    _typeDescriptor.Description = "This element contains an instance reference to a RPortPrototype representing a checkpoint for Platform Health Management.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISupervisionCheckpointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISupervisionCheckpointHelper.TypeDescriptor.PropertyDescriptors["CheckpointId"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISupervisionCheckpointHelper.TypeDescriptor.PropertyDescriptors["PhmCheckpointIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISupervisionCheckpointHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                    
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region XML processing

        /// <summary>
        /// Base properties are tried first; only when the base does not report found are this
        /// class's three names checked, and any other name gives found false and null.
        /// </summary>
        public override object GetPropertyValue(String propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;
            if (propertyName == "CheckpointId")
            {
                found = true;
                return CheckpointId;
            }
            if (propertyName == "PhmCheckpointIref")
            {
                found = true;
                return PhmCheckpointIref;
            }
            if (propertyName == "ProcessRef")
            {
                found = true;
                return ProcessRef;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the name was handled by the base or here. A value of the wrong type
        /// for CheckpointId or PhmCheckpointIref becomes null through the as casts instead of
        /// failing.
        /// </summary>
        public override bool SetPropertyValue(String propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;
            if (propertyName == "CheckpointId")
            {
                CheckpointId = value as string;
                return true;
            }
            if (propertyName == "PhmCheckpointIref")
            {
                PhmCheckpointIref = value as IPhmCheckpointInExecutableInstanceRef;
                return true;
            }
            if (propertyName == "ProcessRef")
            {
                // ProcessRef is changed only through the reference object its getter returns, so
                // assignment by name throws.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SupervisionCheckpoint.ProcessRef' is readonly.");
            }
            return false;
        }

        /// <summary>
        /// With a child, that child first deletes its own children, is marked deleted and is
        /// removed from the one slot holding it; a child found in no slot throws. With null, every
        /// check below matches, so the collections are told to delete with null and each single
        /// slot is cleared, ending at the PhmCheckpointIref return.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted) { this.AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || PhmCheckpointIref == objectToBeDeleted) { PhmCheckpointIref = null; return; }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }        

        /// <summary>
        /// Writes base elements first, then this class's children in schema order, each omitted
        /// when absent.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
			if (_checkpointId != null)
            {
                xmlWriter.WriteStartElement("CHECKPOINT-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(CheckpointId);
                xmlWriter.WriteEndElement();
			}
			if (PhmCheckpointIref != null)
            {
                xmlWriter.WriteStartElement("PHM-CHECKPOINT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                PhmCheckpointIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
			}
			// The lazily created reference is never null, so an empty TargetPath marks it as unset
			// and keeps an empty PROCESS-REF out of the output.
			if (ProcessRef != null && !string.IsNullOrEmpty(ProcessRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProcessRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
			}
		}
		
        /// <summary>
        /// Expects the reader on the element after the base's children; each branch consumes its
        /// element and leaves the reader on the next, so an element is only matched if it arrives
        /// in this order.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CHECKPOINT-ID")
            {
                // For an empty CHECKPOINT-ID no text is read and the id keeps its previous value;
                // the Read below steps past the element in both cases.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CHECKPOINT-ID");
                    CheckpointId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PHM-CHECKPOINT-IREF")
            {
                // CreatePhmCheckpointIref already assigns and parents the new reference; it then
                // reads its own content, and the following Read moves past its end tag.
                PhmCheckpointIref = CreatePhmCheckpointIref();
                PhmCheckpointIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
            {
                // ProcessRef is filled in place because it has no setter.
                ProcessRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
		
		#endregion
		
	} // SupervisionCheckpoint
} // namespace
