/*
 * Keeps the data of one model element that is written to and read from XML under the element
 * DIAGNOSTIC-FREEZE-FRAME. It holds an optional variation point, a custom trigger string, a
 * record-number variation point, an optional trigger enum with a separate set flag, and an update
 * string. Child objects assigned through the setters get this object as their ParentElement.
 * GetPropertyValue and SetPropertyValue expose the same five properties by name, but only after
 * the base class has had its turn, and the static type descriptor lists them. XML writing and
 * reading handle the five elements in one fixed sequence, after the base class's elements.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    ///<para/>UML: class DiagnosticFreezeFrame.
    /// </summary>
    /// <remarks>
    /// <para>AUTOSAR 4.4.0 - TPS System Template: [TPS_STMO_01005], [TPS_STMO_01210].</para>
    /// </remarks>

    public partial class DiagnosticFreezeFrame : AutosarIdentifiableObject, IDiagnosticFreezeFrame
    {
        /// <summary>
        /// Built lazily by the TypeDescriptor getter on first read and then shared by all
        /// instances; it stays null until then.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public DiagnosticFreezeFrame()
        {
        }

        public DiagnosticFreezeFrame(IAutosarObjectBase parent) : base(parent)
        {
        }

        public DiagnosticFreezeFrame(string shortName) : base(shortName)
        {
        }

        #region AUTOSAR 4.4.0

        #region IHasVariationPoint Members

        /// <summary>
        ///<para/>UML: aggregation: None.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Stores the reference first, then points the new child's ParentElement at this
                // object. Assigning null only clears the slot and leaves the previously held
                // child's ParentElement as it was.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        private IVariationPoint _variationPoint;

        #endregion
        /// <summary>
        ///<para/>UML: attribute CustomTrigger.
        ///<para/>The tag specifies a trigger that is associated to the InformationCombination that realizes this DiagnosticFreezeFrame.
        ///<para/>Tags: atp.Status=candidate.
        /// </summary>
        public string CustomTrigger
        {
            get
            {
                return _customTrigger;
            }
            set
            {
                _customTrigger = value;
            }
        }
        /// <summary>
        /// Null means absent: WriteElementsAsXml checks this field and omits CUSTOM-TRIGGER when it
        /// is null.
        /// </summary>
        private string _customTrigger;

        /// <summary>
        ///<para/>UML: aggregation: None.
        ///<para/>According to TPS: System Template, if the variantHandlingIsActive is false then PositiveIntegerVariant is shall be used instead.
        /// </summary>
        public IPositiveIntegerValueVariationPoint RecordNumber
        {
            get
            {
                return _recordNumber;
            }
            set
            {
                // Same back-link rule as VariationPoint: only a non-null value is reparented to
                // this object.
                _recordNumber = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Owned child holding the record number; while it is null, RECORD-NUMBER is left out of
        /// the XML and out of the visitor walk.
        /// </summary>
        private IPositiveIntegerValueVariationPoint _recordNumber;

        /// <summary>
        ///<para/>UML: attribute Trigger.
        ///<para/>This attribute specifies the event, which shall trigger the write action commanded by the DemWriteDataToFreezeFrame (0x19 0x04) or DemWriteDataToPermanentMemory (0x19 0x11) request.
        /// </summary>
        public DiagnosticRecordTriggerEnum Trigger
        {
            get
            {
                // An unset trigger has no meaningful default, so the getter throws
                // AutosarPropertyValueNotSetException instead of returning the enum's zero value.
                // GetPropertyValue and WriteElementsAsXml check HasTrigger first to avoid this.
                if (!HasTrigger)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticFreezeFrame.Trigger' failed. A value must be assigned first.");

                return _trigger;
            }
            set
            {
                _trigger = value;
                // Any assignment, including the enum's zero value, marks the trigger as present.
                HasTrigger = true;
            }
        }
        /// <summary>
        ///<para/>Determines if a value has been set for the property Trigger.
        /// </summary>
        public bool HasTrigger
        {
            get
            {
                return _hasTrigger;
            }
            set
            {
                // Setting false makes Trigger unreadable again but keeps the old value in
                // _trigger. Setting true without a prior assignment exposes whatever _trigger
                // holds, which is initially the enum's zero value.
                _hasTrigger = value;
            }
        }
        /// <summary>
        /// _trigger holds the value and _hasTrigger says whether it counts; together they model an
        /// optional enum without a nullable field.
        /// </summary>
        private DiagnosticRecordTriggerEnum _trigger;
        private bool _hasTrigger;

        /// <summary>
        ///<para/>UML: attribute Update.
        ///<para/>Pre-OBD data for OBD This Freeze Frame can be updated with data always or only if there is no stored one.
        ///<para/>Tags: atp.Status=draft.
        /// </summary>
        public string Update
        {
            get
            {
                return _update;
            }
            set
            {
                // The value is checked against the boolean facets, and a pattern-constraint
                // message is submitted to the validator when the check fails. The assignment below
                // still runs, so a value that failed the check is stored and later written to XML.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Update", value, null));
                }
                _update = value;
            }
        }
        /// <summary>
        /// Raw text of the UPDATE element; null omits the element when writing.
        /// </summary>
        private string _update;


        /// <exclude>Excluded from documentation because it is inherited from..</exclude>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Looks up a referrable object by short name in the owned children, in the order
                // Desc, AdminData, Introduction, Annotations, VariationPoint, and returns the
                // first non-null hit. For example, if both Desc and VariationPoint resolve the
                // name, the Desc result is returned. Null means none of them resolved it.
                IAutosarReferrableObject result;

                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                        return result;
                }
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                        return result;
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                        return result;
                }

                result = Annotations[shortName];
                if (result != null)
                    return result;

                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null)
                        return result;
                }


                return null;
            }
        }


        #region Create-methods for direct children

        /// <summary>
        /// Creates an instance of class VariationPoint and sets the
        /// property VariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The factory-created object goes through the setter, so it becomes a child of this
            // object and replaces any previous VariationPoint; the returned value is the one just
            // stored.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }


        /// <summary>
        /// Creates an instance of class PositiveIntegerValueVariationPoint and sets the
        /// property RecordNumber.
        /// </summary>
        public IPositiveIntegerValueVariationPoint CreateRecordNumber()
        {
            // Goes through the RecordNumber setter in the same way, so the new object is parented
            // to this one and replaces any earlier record number.
            RecordNumber = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
            return RecordNumber;
        }


        #endregion

        #region AcceptVisitor

         /// <summary>
         ///<para/>Accepts an object implementing the IVisitor interface.
         /// </summary>
         /// <param name="visitor">Reference to the visitor.</param>
         /// <param name="role">The role of the visited child object within its parent if exists. E.g. the name of the visited property.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, and the visitor is not
            // called for it.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);

            // Children are visited one level deeper than this object, and each child only while
            // that raised level stays within MaxLevel. For example, with CurrentLevel 2 and
            // MaxLevel 2 the level becomes 3, no child is visited, and only this object is
            // reported.
            visitor.CurrentLevel++;

            // Collections are passed to the visitor as one object, and only when non-empty; single
            // children are passed only when set.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");

            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");

            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");

            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");

            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");

            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");

            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");

            if (visitor.CurrentLevel <= visitor.MaxLevel && RecordNumber != null)
                ((IAutosarObjectBase)RecordNumber).AcceptVisitor(visitor, "RecordNumber");


            // Restores the level so the caller continues at the depth it had before this object
            // was visited.
            visitor.CurrentLevel--;
        }

        #endregion
        #region DiagnosticFreezeFrame type descriptor

        /// <exclude>Excluded from description because it is inherited.</exclude>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in the static field; later reads return
                // the same instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticFreezeFrame));

                    _typeDescriptor.XsdName = "DIAGNOSTIC-FREEZE-FRAME";
                    _typeDescriptor.QualifiedName = "DiagnosticFreezeFrame";
                    _typeDescriptor.Description = @"This element describes combinations of DIDs for a non OBD relevant freeze frame.";

                    _typeDescriptor.RecommendedPackage = "DiagnosticFreezeFrames";

                    // The base descriptor links to AutosarIdentifiableObject's description, while
                    // the PropertyDescriptors added below are only the five properties this class
                    // declares.
                    _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticFreezeFrameHelper.TypeDescriptor);  
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);  
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);  
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);  
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);  
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);  
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);  
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);  
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);  
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);  
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);  
                    // Each property descriptor is taken by name from the descriptor of the helper
                    // for the interface that declares it.
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);

                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticFreezeFrameHelper.TypeDescriptor.PropertyDescriptors["CustomTrigger"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticFreezeFrameHelper.TypeDescriptor.PropertyDescriptors["RecordNumber"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticFreezeFrameHelper.TypeDescriptor.PropertyDescriptors["Trigger"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticFreezeFrameHelper.TypeDescriptor.PropertyDescriptors["Update"]);
                }
                return _typeDescriptor;
            }
        }
        /// <exclude>Excluded from description because it is inherited.</exclude>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the static descriptor, so a call through a base-typed reference yields this
            // class's description.
            return TypeDescriptor;
        }

        #endregion
        #region GetPropertyValue

        /// <exclude>
        /// Excluded from documentation because it is inherited.
        /// </exclude>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class answers first, so its property names take precedence. Only when it
            // reports found as false are this class's names compared, using case-sensitive ordinal
            // string equality.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            if (propertyName == "CustomTrigger")
            {
                found = true;
                return CustomTrigger;
            }

            if (propertyName == "RecordNumber")
            {
                found = true;
                return RecordNumber;
            }

            if (propertyName == "Trigger")
            {
              found = true;
                // An unset trigger is reported as a null boxed nullable instead of going through
                // the throwing getter, so by-name readers need not check HasTrigger.
                return HasTrigger ? Trigger : (DiagnosticRecordTriggerEnum?)null;
            }

            if (propertyName == "Update")
            {
                found = true;
                return Update;
            }


            // Unknown names leave found false and return null, which lets callers tell a missing
            // property apart from a property whose value is null.
            found = false;
            return null;
        }

        #endregion
        #region SetPropertyValue

        /// <summary>
        /// Implements the SetPropertyValue method from the IModelObject interface.
        /// This method sets a property with a specified value.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object val)
        {
            // Base properties are tried first, and a true result from the base ends the call.
            if (base.SetPropertyValue(propertyName, val))
                return true;

            if (propertyName == "VariationPoint")
            {
                // The 'as' cast turns a value of the wrong type into null, so such a call clears
                // the property and still returns true.
                VariationPoint = val as IVariationPoint;
                return true;
            }

            if (propertyName == "CustomTrigger")
            {
                CustomTrigger = val as string;
                return true;
            }

            if (propertyName == "RecordNumber")
            {
                RecordNumber = val as IPositiveIntegerValueVariationPoint;
                return true;
            }

            if (propertyName == "Trigger")
            {
                // Null clears only the HasTrigger flag. Any other value is unboxed to the enum,
                // which throws InvalidCastException for values that cannot be unboxed to it, such
                // as a string.
                if (val == null)
                {
                    HasTrigger = false;
                    return true;
                }
                else
                    Trigger  = (DiagnosticRecordTriggerEnum)val;
                return true;
            }

            if (propertyName == "Update")
            {
                Update = val as string;
                return true;
            }


            // False tells the caller that neither the base class nor this class has a property of
            // that name.
            return false;
        }

        #endregion

        #endregion

        #region Object Deletion

        /// <exclude>Excluded from documentation because it is inherited.</exclude>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // For a non-null argument, its own children are deleted first through
            // DeleteChild(null), and it is flagged IsDeleted before the slot search below. Both
            // steps take effect even when the search ends in the exception.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // Single-valued children are matched by reference equality and detached by setting the
            // property to null.
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            // Collection members are matched with Contains and removed by the collection's own
            // DeleteChild; the 'as' cast yields null for objects of other types.
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.RecordNumber == objectToBeDeleted)
            {
                RecordNumber = null;
                return;
            }

            // Reached only for a non-null object that no slot holds, because the null case returns
            // in the RecordNumber branch.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region Xml Reading and Writing

        /// <exclude>Excluded from documentation because it is inherited.</exclude>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Write parent elements.
            base.WriteElementsAsXml(xmlWriter);

            // After the base class's output, elements follow the fixed sequence VARIATION-POINT,
            // CUSTOM-TRIGGER, RECORD-NUMBER, TRIGGER, UPDATE, which ReadElementsFromXml expects;
            // absent values produce no element.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (_customTrigger != null)
            {
                xmlWriter.WriteStartElement("CUSTOM-TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(CustomTrigger);
                xmlWriter.WriteEndElement();
            }

            if (RecordNumber != null)
            {
                xmlWriter.WriteStartElement("RECORD-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
                RecordNumber.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (HasTrigger)
            {
                xmlWriter.WriteStartElement("TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores while the XML text uses hyphens, so a member
                // named A_B is written as A-B; ReadElementsFromXml reverses this.
                xmlWriter.WriteString(Trigger.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            if (_update != null)
            {
                xmlWriter.WriteStartElement("UPDATE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Update);
                xmlWriter.WriteEndElement();
            }


        }

        /// <exclude>Excluded from documentation because it is inherited.</exclude>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Read elements from base class.
            base.ReadElementsFromXml(xmlReader);

            // The reader is expected on the first element after the base class's elements. Each
            // check below runs once, in the writer's sequence, so an element placed before its
            // slot in that sequence is not matched by these checks.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint attaches a fresh child, the child then reads its own
                // content, and the Read call that follows advances the reader once more.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CUSTOM-TRIGGER")
            {
                // For a non-empty element, the reader moves onto the text node, CheckTextNode
                // validates it, and ReadContentAsString consumes it. The final Read moves past the
                // element; for an empty element that Read is the only step, and CustomTrigger
                // stays unchanged.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CUSTOM-TRIGGER");
                    CustomTrigger = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-NUMBER")
            {
                RecordNumber = CreateRecordNumber();
                RecordNumber.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRIGGER");
                    DiagnosticRecordTriggerEnum val;
                    // Hyphens are turned back into underscores before parsing. When TryParseEnum
                    // fails, Trigger is not assigned, so HasTrigger keeps its earlier state.
                    if (XmlFormatUtilities.TryParseEnum<DiagnosticRecordTriggerEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out val, this, "Trigger"))
                    {
                        Trigger  = val;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPDATE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPDATE");
                    // The value goes through the Update setter, so the boolean-facet check also
                    // runs for text read from XML.
                    Update = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }


        }


        #endregion



 }
}
