/*
 * Represents an event model element whose content can be read from and written to XML, visited,
 * queried and changed by property name, and pruned of children. Two single references and a mode
 * instance-reference collection are created lazily on first read, so their getters never return
 * null, while the variation point stays null until it is assigned or created. Each override first
 * delegates to the base class and only then handles the members declared here, so inherited names
 * and XML elements take precedence and come first. ReadElementsFromXml expects the local elements
 * in the same fixed order that WriteElementsAsXml emits them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;

    /// <summary>
    /// Implementation of <see cref="OsTaskExecutionEvent"/>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarClassCodeGenerator", "4.52.0.1")]
    public class OsTaskExecutionEvent : AutosarIdentifiableObject, IOsTaskExecutionEvent, ISwcInternalBehavior_Event
    {
        /// <summary>
        /// Creates an instance of <see cref="OsTaskExecutionEvent"/>.
        /// </summary>
        public OsTaskExecutionEvent()
        {
        }

        /// <summary>
        /// Creates an instance of <see cref="OsTaskExecutionEvent"/> and sets the parent element in autosar objects hierarchy.
        /// </summary>
        /// <param name="parent">Parent element in autosar objects hierarchy.</param>
        public OsTaskExecutionEvent(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Creates an instance of <see cref="OsTaskExecutionEvent"/> and sets the name.
        /// </summary>
        /// <param name="shortName">Short name of the element.</param>
        public OsTaskExecutionEvent(string shortName) : base(shortName)
        {
        }

        /// <summary>
        /// Backing field for the activation-reason reference; no code here assigns it except the
        /// getter below, so once created the same instance stays for the object's lifetime.
        /// </summary>
        private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;

        /// <summary>
        /// Represents the IExecutableEntityActivationReasonObjectRef object referenced by <c>ActivationReasonRepresentationRef</c> property.
        /// </summary>
        public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef
        {
            // Creates the reference on first access with this object as its parent, so the
            // property never returns null; even a read made only for a null check, as in
            // AcceptVisitor, allocates it.
            get
            {
                if (_activationReasonRepresentationRef == null)
                {
                    _activationReasonRepresentationRef = new ExecutableEntityActivationReasonObjectRef(this);
                }
                return _activationReasonRepresentationRef;
            }
        }

        private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;
        /// <summary>
        /// Collection containing objects of type <see cref="IRModeInAtomicSwcInstanceRef" />.
        /// </summary>
        public IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs
        {
            // Lazily creates the collection owned by this object; reading Count in AcceptVisitor,
            // WriteElementsAsXml or DeleteChild creates an empty one if none exists yet.
            get
            {
                if (_disabledModeIrefs == null)
                {
                    _disabledModeIrefs = new RModeInAtomicSwcInstanceRefCollection(this);
                }
                return _disabledModeIrefs;
            }
        }

        private IRunnableEntityObjectRef _startOnEventRef;

        /// <summary>
        /// Represents the IRunnableEntityObjectRef object referenced by <c>StartOnEventRef</c> property.
        /// </summary>
        public IRunnableEntityObjectRef StartOnEventRef
        {
            // Same lazy pattern as the activation-reason reference: the first read creates a
            // reference parented to this object, and later reads return that instance.
            get
            {
                if (_startOnEventRef == null)
                {
                    _startOnEventRef = new RunnableEntityObjectRef(this);
                }
                return _startOnEventRef;
            }
        }

        /// <summary>
        /// Unlike the other local members this one is not created lazily; null means no variation
        /// point, and every null check below relies on that.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Variation point for choice groups, aggregations, and variation values in the instance tree.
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
                // The new value is adopted by pointing its ParentElement here; assigning null only
                // drops the field and leaves the previous object's ParentElement unchanged.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Returns the object to a property or sub-element by its name.
        /// </summary>
        /// <param name="shortName">The short name to indentify the referrable object at the point where it is used.</param>
        /// <returns>Sub-element object with the given <paramref name="shortName"/>, if found.
        /// <para>Null, if the sub-element is not found.</para></returns>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject theObject;
                // Searches children in a fixed order, Desc, AdminData, Introduction, Annotations,
                // then VariationPoint, and returns the first non-null hit, so a name found in Desc
                // hides the same name in any later child. The two references and the mode
                // collection are not searched.
                if ((Desc != null) && ((theObject = Desc[shortName]) != null))
                {
                    return theObject;
                }
                if ((AdminData != null) && ((theObject = AdminData[shortName]) != null))
                {
                    return theObject;
                }
                if ((Introduction != null) && ((theObject = Introduction[shortName]) != null))
                {
                    return theObject;
                }
                // Annotations is read with no null check, unlike the optional children around it.
                theObject = Annotations[shortName];
                if (theObject != null) return theObject;
                if ((VariationPoint != null) && ((theObject = VariationPoint[shortName]) != null))
                {
                    return theObject;
                }
                return null;
            }
        }

        /// <summary>
        /// Creates the <see cref="IVariationPoint" /> object that may be assigned to the <see cref="VariationPoint" /> property.
        /// </summary>
        /// <returns>Returns the created <see cref="IVariationPoint" /> object.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Always replaces any current variation point with a fresh one from the factory; the
            // setter makes this object its parent before it is returned.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return (this.VariationPoint);
        }


        /// <summary>
        /// Implements the Visitor pattern to handle all object references within the autosar
        /// object model.
        /// </summary>
        /// <param name="visitor">The calling visitor of type <see cref="IVisitor"/>.</param>
        /// <param name="role">The name of the role at the point where the current object is
        /// referenced by its parent.</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped along with their whole subtree; nothing is visited and
            // the level counter is left untouched.
            if (this.IsDeleted) return;
            visitor.Visit(this, role);
            // The level is raised after visiting this object, so children are checked against
            // MaxLevel one level deeper. Example: with CurrentLevel 0 and MaxLevel 0, the raise
            // gives 1, every child guard fails, and only this object is visited before the level
            // returns to 0.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // The getter creates the reference if needed, so this null check always passes and the
            // reference is visited whenever the level allows; the same holds for StartOnEventRef
            // below.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ActivationReasonRepresentationRef != null)
            {
                this.ActivationReasonRepresentationRef.AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
            }
            // Reading Count also forces the collection to exist; an empty one is not visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DisabledModeIrefs.Count > 0)
            {
                this.DisabledModeIrefs.AcceptVisitor(visitor, "DisabledModeIrefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.StartOnEventRef != null)
            {
                this.StartOnEventRef.AcceptVisitor(visitor, "StartOnEventRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Restores the level on the way out so siblings visited after this object are checked
            // at the same depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Static cache shared by all instances; it is filled on the first read of TypeDescriptor.
        /// </summary>
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;


        /// <summary>
        /// The <see cref="ITypeDescriptor"/> for type <see cref="OsTaskExecutionEvent"/>.
        /// </summary>
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first read and then reused; the descriptor chains to the base
                // type's descriptor and lists the interfaces the type realizes.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(OsTaskExecutionEvent));
                    _typeDescriptor.XsdName = @"OS-TASK-EXECUTION-EVENT";
                    _typeDescriptor.QualifiedName = @"OsTaskExecutionEvent";
                    _typeDescriptor.Description = @"This RTEEvent is supposed to execute RunnableEntities which have to react on the execution of specific OsTasks. Therefore, this event is unconditionally raised whenever the OsTask on which it is mapped is executed. The main use case for this event is scheduling of Runnables of Complex Drivers which have to react on task executions.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IOsTaskExecutionEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are not created here but taken by name from the
                    // interface helpers that declare them, so each name must exist in that
                    // helper's descriptor table.
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["DisabledModeIrefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["StartOnEventRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the <see cref="ITypeDescriptor"/> of the object.
        /// </summary>
        /// <returns>The <see cref="ITypeDescriptor"/> of the object.</returns>
        public override global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }


        /// <summary>
        /// Returns the value of the property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Indicates if the property is found or not.</param>
        /// <returns>Value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first; only when the base reports not found are
            // the local names checked, by exact, case-sensitive comparison.
            object theValue = base.GetPropertyValue(propertyName, ref found);
            if (found) return theValue;
            if ((propertyName == "ActivationReasonRepresentationRef"))
            {
                found = true;
                // Returns the lazily created reference, so found is true with a non-null value
                // even if the reference has never been filled.
                return this.ActivationReasonRepresentationRef;
            }
            if ((propertyName == "DisabledModeIrefs"))
            {
                found = true;
                return this.DisabledModeIrefs;
            }
            if ((propertyName == "StartOnEventRef"))
            {
                found = true;
                return this.StartOnEventRef;
            }
            if ((propertyName == "VariationPoint"))
            {
                found = true;
                return this.VariationPoint;
            }
            // Unknown names end with found false and a null result; callers must check found to
            // tell this apart from a VariationPoint that is null.
            found = false;
            return null;
        }


        /// <summary>
        /// Sets the value of the property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Value of the property.</param>
        /// <returns>Returns true if the property is set successfully.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties win; a name the base handles never reaches the local branches.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            // The two reference properties cannot be replaced through this method; it throws
            // rather than returning false, so such a name is not reported as merely unknown.
            if ((propertyName == "ActivationReasonRepresentationRef"))
            {
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property \'OsTaskExecutionEvent.ActivationReasonRepresentationRef" +
                        "\' is readonly.");
            }
            if ((propertyName == "DisabledModeIrefs"))
            {
                // The collection is emptied before new items are read. A value that is not an
                // enumerable of IRModeInAtomicSwcInstanceRef makes the cast yield null and
                // GetEnumerator throw, with the collection already cleared by then.
                this.DisabledModeIrefs.Clear();
                System.Collections.Generic.IEnumerator<IRModeInAtomicSwcInstanceRef> enumerator10 = (value as System.Collections.Generic.IEnumerable<IRModeInAtomicSwcInstanceRef>).GetEnumerator();
                while (enumerator10.MoveNext())
                {
                    IRModeInAtomicSwcInstanceRef theItem = enumerator10.Current;
                    // Items are added one at a time in enumeration order.
                    this.DisabledModeIrefs.Add(theItem);
                }
                return true;
            }
            if ((propertyName == "StartOnEventRef"))
            {
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property \'OsTaskExecutionEvent.StartOnEventRef" +
                        "\' is readonly.");
            }
            if ((propertyName == "VariationPoint"))
            {
                // The as cast turns a value of any other type into null, which clears the
                // variation point rather than failing.
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes the child element.
        /// </summary>
        /// <param name="objectToBeDeleted">Indicates the child element to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted != null)
            {
                // Runs before the match checks below: the target's own children are cleared and it
                // is flagged deleted even when it turns out not to be held here and the method
                // ends in the exception.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            //------------- Short name fragments ------------- 
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            //------------- Referrable properties ------------- 
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            //------------- Multi language referrable properties ------------- 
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
            //------------- Annotation properties ------------- 
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            //------------- Rte event properties ------------- 
            if (objectToBeDeleted == null || this.DisabledModeIrefs.Contains(objectToBeDeleted as IRModeInAtomicSwcInstanceRef))
            {
                this.DisabledModeIrefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            //------------- HasVariationPoint properties ------------- 
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }
            // Reached for an object held by none of the checked members; the two single references
            // have no branch above, so passing either of them also ends here.
            throw new global::System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the elements of the autosar object as XML.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="System.Xml.XmlWriter"/> to be used for writing the object.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Base elements are written first, then the local ones in a fixed order that
            // ReadElementsFromXml reads back in the same sequence.
            base.WriteElementsAsXml(xmlWriter);
            // A reference is emitted only when it carries a non-empty TargetPath; since the getter
            // always creates the object, the null test alone would never skip it.
            if ((this.ActivationReasonRepresentationRef != null) && !string.IsNullOrEmpty(this.ActivationReasonRepresentationRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ActivationReasonRepresentationRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection produces no wrapper element at all rather than an empty
            // DISABLED-MODE-IREFS element.
            if ((this.DisabledModeIrefs.Count > 0))
            {
                xmlWriter.WriteStartElement(@"DISABLED-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IRModeInAtomicSwcInstanceRef> enumerator18 = this.DisabledModeIrefs.GetEnumerator();
                while (enumerator18.MoveNext())
                {
                    // Each item is cast to the concrete class to call WriteAsXml; an item of
                    // another IRModeInAtomicSwcInstanceRef implementation would throw
                    // InvalidCastException here.
                    RModeInAtomicSwcInstanceRef item = (RModeInAtomicSwcInstanceRef)enumerator18.Current;
                    xmlWriter.WriteStartElement(@"DISABLED-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.StartOnEventRef != null) && !string.IsNullOrEmpty(this.StartOnEventRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"START-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.StartOnEventRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Written whenever present, with no check on its content.
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the elements of the autosar object from XML.
        /// </summary>
        /// <param name="xmlReader">The <see cref="System.Xml.XmlReader"/> to be used for reading the object.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // Each local element is optional and checked once, in order, at the position the base
            // leaves the reader; an element out of order, such as START-ON-EVENT-REF before
            // DISABLED-MODE-IREFS, leaves DISABLED-MODE-IREFS unread by this method.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"ACTIVATION-REASON-REPRESENTATION-REF"))
            {
                // The Read after each child reader steps the cursor on, so the next check looks at
                // the following node.
                this.ActivationReasonRepresentationRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"DISABLED-MODE-IREFS"))
            {
                // A self-closing DISABLED-MODE-IREFS has no end tag, so the loop is skipped and
                // the single Read below moves past the element; otherwise that Read steps past the
                // end tag on which the loop breaks.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"DISABLED-MODE-IREF"))
                        {
                            // Items are appended to whatever the collection already holds; AddNew
                            // creates each one inside the collection before its content is read.
                            this.DisabledModeIrefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == @"DISABLED-MODE-IREFS"))
                        {
                            break;
                        }
                        // Any other node goes to the unexpected-node handler; the loop depends on
                        // that call moving the reader or throwing, since nothing else advances it
                        // on this path.
                        torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DISABLED-MODE-IREFS");
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"START-ON-EVENT-REF"))
            {
                this.StartOnEventRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"VARIATION-POINT"))
            {
                // CreateVariationPoint already assigns the property, so this assignment stores the
                // same object again; any existing variation point is replaced before reading.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
