namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>An Object representing the AUTOSAR NO-SUPERVISION instance. <br/>
    /// Defines explicitly that NO supervision shall be applied for a specific Supervised Entity instance.
    /// </summary>
    public class NoSupervision : AutosarIdentifiableObject, INoSupervision
    {
        /// <summary>
        /// Created lazily on first read, so a NoSupervision always appears to have a ProcessRef,
        /// whether or not a path is set.
        /// </summary>
        private IProcessObjectRef _processRef;
        /// <summary>
        /// Owned child. Its ParentElement is set to this object whenever it is assigned.
        /// </summary>
        private IRPortPrototypeInExecutableInstanceRef _targetPhmSupervisedEntityIref;

        /// <summary>
        /// Built lazily by the static TypeDescriptor property and shared by all instances.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>Initializes an instance of type "NoSupervision".</summary>
        public NoSupervision()
        {
        }

        /// <summary>Initializes an instance of type "NoSupervision" with a parent element.</summary>
        public NoSupervision(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>Initializes an instance of type "NoSupervision" with a name.</summary>
        public NoSupervision(string shortName) : base(shortName)
        {
        }

        /// <summary>
        /// Provides access to the referenced object PROCESS (read-only).<br/>
        /// Refer to a process.
        /// </summary>
        public IProcessObjectRef ProcessRef
        {
            // There is no setter. Callers change the reference through the returned object, never
            // by replacing it.
            get
            {
                if (_processRef == null)
                {
                    // The new reference is created with this object as its parent.
                    _processRef = new ProcessObjectRef(this);
                }

                return _processRef;
            }
        }

        /// <summary>
        /// Provides access to the child element TARGET-PHM-SUPERVISED-ENTITY-IREF.<br/>
        /// Reference to the supervised entity instance.
        /// </summary>
        public IRPortPrototypeInExecutableInstanceRef TargetPhmSupervisedEntityIref
        {
            get { return _targetPhmSupervisedEntityIref; }
            set
            {
                // Assigning null only clears the field and leaves the ParentElement of the old
                // child unchanged.
                _targetPhmSupervisedEntityIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Provides access to the item with the given name, is the name of the item is not found return null.<br/>
        /// First searches within the owned elements; if not found, continues the search in this object's containers down to the root container(s).
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject resultElement;

                // Lookup order is Desc, AdminData, Introduction, then Annotations, and the first
                // non-null hit wins. The owned references are not searched.
                if (Desc != null)
                {
                    // Desc is cast to IAutosarObject. If it does not implement that interface, the
                    // cast gives null and indexing it throws.
                    resultElement = (Desc as IAutosarObject)[shortName];
                    if (resultElement != null)
                    {
                        return resultElement;
                    }
                }

                if (AdminData != null)
                {
                    resultElement = (AdminData as IAutosarObject)[shortName];
                    if (resultElement != null)
                    {
                        return resultElement;
                    }
                }

                if (Introduction != null)
                {
                    resultElement = (Introduction as IAutosarObject)[shortName];
                    if (resultElement != null)
                    {
                        return resultElement;
                    }
                }

                // Annotations is indexed without a null check, so this relies on the collection
                // always being present.
                resultElement = Annotations[shortName];
                if (resultElement != null)
                {
                    return resultElement;
                }

                // Despite the summary, this indexer searches only the listed members and returns
                // null without looking in any containers.
                return null;
            }
        }

        /// <summary>
        /// Creates a new child instance of type IRPortPrototypeInExecutableInstanceRef and returns it after attaching it to the parent.
        /// </summary>
        public IRPortPrototypeInExecutableInstanceRef CreateTargetPhmSupervisedEntityIref()
        {
            // Replaces any existing child, so its previous content is lost. The factory result is
            // re-parented by the setter.
            TargetPhmSupervisedEntityIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
            return TargetPhmSupervisedEntityIref;
        }

        /// <summary>
        /// Accepts a visitor visiting the object's tree, see visitor pattern.<br/>
        /// The accept method calls "Visit" on the given visitor.<br/>
        /// Example: visitor.Visit(this).
        /// </summary>
        /// <param name="visitor">Example <see cref="CopyDeep"/>.</param>
        /// <param name="role">Indicates the role of the given object (optional).</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // Raised before visiting the children, so MaxLevel limits how deep the walk goes. For
            // example, with MaxLevel 0 only this node is visited.
            visitor.CurrentLevel++;

            // The level is re-checked before each child, although only the children's own visits
            // could change it.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ShortNameFragments.Count > 0)
                {
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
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
                // Reading ProcessRef creates it, so this test always passes and even an empty
                // reference is visited.
                if (ProcessRef != null)
                {
                    ProcessRef.AcceptVisitor(visitor, "ProcessRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (TargetPhmSupervisedEntityIref != null)
                {
                    TargetPhmSupervisedEntityIref.AcceptVisitor(visitor, "TargetPhmSupervisedEntityIref");
                }
            }

            // Must mirror the increment above so the level is back to its starting value for
            // sibling nodes.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Provides access to the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The check is not synchronized, so two threads calling this at the same time may
                // each build a descriptor. The last one assigned wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(NoSupervision));
                    _typeDescriptor.XsdName = "NO-SUPERVISION";
                    _typeDescriptor.QualifiedName = "NoSupervision";
                    _typeDescriptor.Description = "Defines explicitly that NO supervision shall be applied for a specific Supervised Entity instance.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INoSupervisionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhmSupervisionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(INoSupervisionHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(INoSupervisionHelper.TypeDescriptor.PropertyDescriptors["TargetPhmSupervisedEntityIref"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>Returns the type descriptor.</summary>
        /// <returns>Reference to the instance of type <see cref="ITypeDescriptor"/>.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the object's property value for the given property name and signals success by "return true".<br/>
        /// Signals failure by "return false" if the property name is not a member of this type descriptor.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Set to false if given property was not found.</param>
        /// <returns>Value of the property (or null if property was not found).</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties are looked up first and shadow any same-named property
            // declared here.
            object baseValue = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return baseValue;
            }

            if (propertyName == "ProcessRef")
            {
                found = true;
                // Reading the value this way creates the reference if it does not exist yet.
                return ProcessRef;
            }

            if (propertyName == "TargetPhmSupervisedEntityIref")
            {
                found = true;
                return TargetPhmSupervisedEntityIref;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the object's property value for the given property name and signals success by "return true".<br/>
        /// Signals failure by "return false" if the property name is not a member of this type descriptor.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">Tne new value of the property.</param>
        /// <returns>True if given property was found or false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "ProcessRef")
            {
                // The name is known but cannot be assigned. This throws rather than returning
                // false, so callers can tell a read-only property from an unknown one.
                throw new AutosarArgumentOutOfRangeException(@"Object reference property 'NoSupervision.ProcessRef' is readonly.");
            }

            if (propertyName == "TargetPhmSupervisedEntityIref")
            {
                // A value of another type is stored as null rather than rejected.
                TargetPhmSupervisedEntityIref = value as IRPortPrototypeInExecutableInstanceRef;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Deletes an object's child, signals failure in case objectToBeDeleted is not a child of the given parent; null deletes every child.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted != null)
            {
                // Delete all potential sub-children of the element.
                objectToBeDeleted.DeleteChild(null);

                // The child is marked deleted, and its own children are cleared, before it is
                // detached. An object that turns out not to be a child is still marked deleted
                // before the throw below.
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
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
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (TargetPhmSupervisedEntityIref == objectToBeDeleted))
            {
                // ProcessRef has no branch here, so passing it ends in the exception below.
                TargetPhmSupervisedEntityIref = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes the XML elements of the type.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="XmlWriter"/> to be used.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // An empty reference is not written. Because reading ProcessRef creates it, the
            // TargetPath check is what filters it out.
            if ((ProcessRef != null) && (!string.IsNullOrEmpty(ProcessRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProcessRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (TargetPhmSupervisedEntityIref != null)
            {
                xmlWriter.WriteStartElement("TARGET-PHM-SUPERVISED-ENTITY-IREF", XmlFormatHelpers.ArNamespaceUrl);
                TargetPhmSupervisedEntityIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the element's sub-elements and base sub-elements.
        /// </summary>
        /// <param name="xmlReader">The <see cref="XmlReader"/> to be used.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Child elements are read in a fixed order: base elements, then PROCESS-REF, then
            // TARGET-PHM-SUPERVISED-ENTITY-IREF. An element out of that order is not picked up
            // here.
            base.ReadElementsFromXml(xmlReader);
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
            {
                // The lazily created reference reads the content in place. Read then moves the
                // reader past the element.
                ProcessRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-PHM-SUPERVISED-ENTITY-IREF")
            {
                // Creating the child already assigns it through the setter, so the assignment here
                // repeats that step.
                TargetPhmSupervisedEntityIref = CreateTargetPhmSupervisedEntityIref();
                TargetPhmSupervisedEntityIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
