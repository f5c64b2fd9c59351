/*
 * Represents one DLT message of an AUTOSAR model as an identifiable object that holds an argument
 * list, four text values (ID, line number, source file, type info) and two optional child objects
 * (privacy level and variation point). Callers reach the same data in several ways: through typed
 * properties, by property name through GetPropertyValue and SetPropertyValue, by short name
 * through the indexer, and by walking the tree with a visitor. Setting a child object makes this
 * message its parent, and the argument collection is created the first time it is read.
 * WriteElementsAsXml and ReadElementsFromXml use one fixed element order after the inherited
 * elements, and the reader takes each element only at its place in that order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Adds the DLT-specific members to the identifiable base. Every override below calls the base
    /// class first or also handles the inherited children, so base and derived members are
    /// processed together.
    /// </summary>
    public class DltMessage : AutosarIdentifiableObject, IDltMessage
    {
        /// <summary>
        /// Stays null until the DltArguments getter first runs, and that getter then creates a
        /// collection parented to this message. Code in this class reads the property rather than
        /// this field, so the collection always exists when it is used.
        /// </summary>
        private IDltArgumentCollection _dltArguments;


        /// <summary>
        /// Holds whatever text was last assigned, even text that failed the positive-integer check.
        /// WriteElementsAsXml writes MESSAGE-ID only when this is non-null.
        /// </summary>
        private string _messageId;


        /// <summary>
        /// Stored as text, not as a number. The setter checks it in the same way as the message ID,
        /// and it is written only when non-null.
        /// </summary>
        private string _messageLineNumber;


        /// <summary>
        /// Free text with no validation. It is null when never set, and a null value is left out of
        /// the XML output.
        /// </summary>
        private string _messageSourceFile;


        /// <summary>
        /// Free text with no validation. A null value causes MESSAGE-TYPE-INFO to be left out when
        /// writing.
        /// </summary>
        private string _messageTypeInfo;


        /// <summary>
        /// Optional child object. Its setter makes this message its ParentElement, and DeleteChild
        /// sets this field back to null.
        /// </summary>
        private IPrivacyLevel _privacyLevel;


        /// <summary>
        /// Optional child object shared with the IHasVariationPoint contract. The indexer is the
        /// last place it searches for short names.
        /// </summary>
        private IVariationPoint _variationPoint;


        /// <summary>
        /// Built once, on the first read of TypeDescriptor, and then shared by all DltMessage
        /// instances.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;


        /// <summary>
        /// Creates a new DltMessage instance.
        /// </summary>
        public DltMessage()
        {
        }


        /// <summary>
        /// Creates a new DltMessage instance with the specified parent.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public DltMessage(IAutosarObjectBase parent)
			:
                base(parent)
        {
        }


        /// <summary>
        /// Creates a new DltMessage instance with the specified short name.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public DltMessage(string shortName)
			:
                base(shortName)
        {
        }


        /// <summary>
        /// DltArguments (original lower case property name 'dltArguments')
        /// 
        /// This property defines a list of DltArguments.
        /// </summary>
        [AutosarAttribute("Model::DltMessage", "DltArguments", "DLT-ARGUMENTS", null, null, "dltArguments", "0", "*", true,
            "This property defines a list of DltArguments.")]
        public IDltArgumentCollection DltArguments
        {
            get {
                // Because creation is lazy, even a read-only use such as the indexer,
                // AcceptVisitor, WriteElementsAsXml or GetPropertyValue creates an empty
                // collection here as a side effect.
                if (this._dltArguments == null)
                {
                    this._dltArguments = new DltArgumentCollection(this);
                }

                // Returns the live collection, not a copy, so a caller who adds items changes this
                // message.
                return this._dltArguments;
            }
        }


        /// <summary>
        /// MessageId (original lower case property name 'messageId')
        /// 
        /// This property contains the message Id. The value shall only contain a positive
        /// hexadecimal number with maximal 7 digits.
        /// </summary>
        [AutosarAttribute("Model::DltMessage", "MessageId", "MESSAGE-ID", null, "Positive Integer", "messageId", "0", "1",
            true,
            "This property contains the message Id. The value shall only contain a positive hexadecimal number with maximal 7 digits.")]
        public string MessageId
        {
            get {
                return this._messageId;
            }

            set {
                // The check only reports. A value that fails it is sent to the global validator as
                // a pattern-constraint failure along with the element path, and the code then goes
                // on to store it anyway.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath,
                            "MessageId", value, null));
                }

                // Runs whether or not the check passed, so the model can hold and later write out
                // an invalid ID.
                this._messageId = value;
            }
        }


        /// <summary>
        /// MessageLineNumber (original lower case property name 'messageLineNumber')
        /// 
        /// This stores the source code line number the log message was taken.
        /// </summary>
        [AutosarAttribute("Model::DltMessage", "MessageLineNumber", "MESSAGE-LINE-NUMBER", null, "Positive Integer",
            "messageLineNumber", "0", "1", true,
            "This stores the source code line number the log message was taken.")]
        public string MessageLineNumber
        {
            get {
                return this._messageLineNumber;
            }

            set {
                // Uses the same positive-integer check as MessageId. A failure is reported under
                // the name "MessageLineNumber", and the value is still stored.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath,
                            "MessageLineNumber", value, null));
                }

                this._messageLineNumber = value;
            }
        }


        /// <summary>
        /// MessageSourceFile (original lower case property name 'messageSourceFile')
        /// 
        /// This stores the source code file name the log message is taken from.
        /// </summary>
        [AutosarAttribute("Model::DltMessage", "MessageSourceFile", "MESSAGE-SOURCE-FILE", null, null, "messageSourceFile",
            "0", "1", true, "This stores the source code file name the log message is taken from.")]
        public string MessageSourceFile
        {
            get {
                return this._messageSourceFile;
            }

            set {
                // No check is made, so any string, including null, is accepted as it is.
                this._messageSourceFile = value;
            }
        }


        /// <summary>
        /// MessageTypeInfo (original lower case property name 'messageTypeInfo')
        /// 
        /// This stores type of the defined DLT Message.
        /// </summary>
        [AutosarAttribute("Model::DltMessage", "MessageTypeInfo", "MESSAGE-TYPE-INFO", null, null, "messageTypeInfo",
            "0", "1", true, "This stores type of the defined DLT Message.")]
        public string MessageTypeInfo
        {
            get {
                return this._messageTypeInfo;
            }

            set {
                // Like MessageSourceFile, this is stored without validation.
                this._messageTypeInfo = value;
            }
        }


        /// <summary>
        /// PrivacyLevel (original lower case property name 'privacyLevel')
        /// 
        /// This property contains the privacy level.
        /// </summary>
        [AutosarAttribute("Model::DltMessage", "PrivacyLevel", "PRIVACY-LEVEL", null, null, "privacyLevel", "0", "1",
            true, "This property contains the privacy level.")]
        public IPrivacyLevel PrivacyLevel
        {
            get {
                return this._privacyLevel;
            }

            set {
                // The value is stored before the parent link is set. Assigning null only clears
                // the field.
                this._privacyLevel = value;
                if (value != null)
                {
                    // Ties the new child to this message so that its element path and deletion
                    // refer to this message.
                    value.ParentElement = this;
                }
            }
        }


        /// <summary>
        /// VariationPoint (original lower case property name 'variationPoint')
        /// 
        /// Variability description for this data.
        /// </summary>
        [AutosarAttribute("Model::DltMessage", "VariationPoint", "VARIATION-POINT", null, null, "variationPoint", "0", "1",
            true, "Variability description for this data.")]
        public IVariationPoint VariationPoint
        {
            get {
                return this._variationPoint;
            }

            set {
                this._variationPoint = value;
                if (value != null)
                {
                    // Uses the same parent linking as PrivacyLevel, so an assigned variation point
                    // reports this message as its parent.
                    value.ParentElement = this;
                }
            }
        }


        /// <summary>
        /// Gets the <see cref="IAutosarReferrableObject"/> object with the given short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName] {
            get {
                // Searches in a fixed order: arguments, then Desc, AdminData, Introduction,
                // Annotations and VariationPoint. The first match wins, so an argument with short
                // name "x" hides any "x" found further down the list. LongName, PrivacyLevel and
                // ShortNameFragments are not searched.
                IAutosarReferrableObject returnValue = this.DltArguments[shortName];
                if (returnValue != null)
                {
                    return returnValue;
                }

                // Desc, AdminData, Introduction and VariationPoint are optional, so each one is
                // checked for null before it is searched.
                if (this.Desc != null)
                {
                    returnValue = this.Desc[shortName];
                    if (returnValue != null)
                    {
                        return returnValue;
                    }
                }

                if (this.AdminData != null)
                {
                    returnValue = this.AdminData[shortName];
                    if (returnValue != null)
                    {
                        return returnValue;
                    }
                }

                if (this.Introduction != null)
                {
                    returnValue = this.Introduction[shortName];
                    if (returnValue != null)
                    {
                        return returnValue;
                    }
                }

                // Annotations is searched directly without a null check, just as it is used in
                // AcceptVisitor and DeleteChild.
                returnValue = this.Annotations[shortName];
                if (returnValue != null)
                {
                    return returnValue;
                }

                if (this.VariationPoint != null)
                {
                    returnValue = this.VariationPoint[shortName];
                    if (returnValue != null)
                    {
                        return returnValue;
                    }
                }

                // Returns null when no searched child holds the short name.
                return null;
            }
        }


        /// <summary>
        /// Creates a new <see cref="IPrivacyLevel"/> instance.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public IPrivacyLevel CreatePrivacyLevel()
        {
            // Replaces any existing privacy level with a new object from the V4xx factory.
            // Assigning it through the property sets its parent, and the method returns the stored
            // instance.
            this.PrivacyLevel = V4xxMain.Factory.CreatePrivacyLevel();
            return this.PrivacyLevel;
        }


        /// <summary>
        /// Creates a new <see cref="IVariationPoint"/> instance.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public IVariationPoint CreateVariationPoint()
        {
            // Works the same way as CreatePrivacyLevel: the new variation point replaces the old
            // one and has this message as its parent.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }


		/// <summary>
		/// Visits this instance by the specified visitor.
		/// </summary>
        [ExcludeFromCodeCoverage]
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted message is skipped together with its whole subtree, and the visitor is not
            // called for it.
            if (this.IsDeleted)
            {
                return;
            }

            // This message is visited before its children, so the traversal is pre-order.
            visitor.Visit(this, role);
            // The depth is raised before the children are checked. For example, if CurrentLevel
            // and MaxLevel are both 0 on entry, this message is visited, the level becomes 1, and
            // every child check below fails.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                // Each child is visited with a role string naming the property that holds it, so
                // the visitor can tell the slots apart.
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
                // The child collections are visited only when they have items. Reading
                // DltArguments.Count on the next check creates the argument collection if it does
                // not exist yet.
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DltArguments.Count > 0)
            {
                this.DltArguments.AcceptVisitor(visitor, "DltArguments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.PrivacyLevel != null)
            {
                this.PrivacyLevel.AcceptVisitor(visitor, "PrivacyLevel");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // Restores the depth so that later siblings are checked at the same level. This must
            // stay paired with the increment above.
            visitor.CurrentLevel--;
        }


        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> for this type.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static ITypeDescriptor TypeDescriptor
        {
            get {
                // The first call builds the descriptor and later calls return the cached one.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DltMessage));
                    _typeDescriptor.XsdName = "DLT-MESSAGE";
                    _typeDescriptor.QualifiedName = "DltMessage";
                    _typeDescriptor.Description = "This element defines a DltMessage.";
                    // Links this descriptor to the identifiable base descriptor, so inherited
                    // properties can be reached through the chain rather than being listed here
                    // again.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Lists every interface this type realizes, from IDltMessage through the base
                    // interfaces up to IAutosarObject, plus IHasVariationPoint.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDltMessageHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Uses the existing property descriptors from the interface helpers instead of
                    // creating new ones. VariationPoint comes from the IHasVariationPoint helper,
                    // and the others come from the IDltMessage helper.
                    _typeDescriptor.PropertyDescriptors.Add(
                        IDltMessageHelper.TypeDescriptor.PropertyDescriptors["DltArguments"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IDltMessageHelper.TypeDescriptor.PropertyDescriptors["MessageId"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IDltMessageHelper.TypeDescriptor.PropertyDescriptors["MessageLineNumber"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IDltMessageHelper.TypeDescriptor.PropertyDescriptors["MessageSourceFile"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IDltMessageHelper.TypeDescriptor.PropertyDescriptors["MessageTypeInfo"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IDltMessageHelper.TypeDescriptor.PropertyDescriptors["PrivacyLevel"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor;
            }
        }


        /// <summary>
        /// Gets the type descriptor for this object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Every instance returns the one static descriptor.
            return TypeDescriptor;
        }


        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first. If it reports found, its value is returned, so none
            // of the names checked below are reached.
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return returnValue;
            }

            // Asking for "DltArguments" returns the live collection and creates it if needed.
            if (propertyName == "DltArguments")
            {
                found = true;
                return this.DltArguments;
            }

            if (propertyName == "MessageId")
            {
                found = true;
                return this.MessageId;
            }

            if (propertyName == "MessageLineNumber")
            {
                found = true;
                return this.MessageLineNumber;
            }

            if (propertyName == "MessageSourceFile")
            {
                found = true;
                return this.MessageSourceFile;
            }

            if (propertyName == "MessageTypeInfo")
            {
                found = true;
                return this.MessageTypeInfo;
            }

            if (propertyName == "PrivacyLevel")
            {
                found = true;
                return this.PrivacyLevel;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            // Setting found to false lets the caller tell an unknown name apart from a known
            // property whose value is null.
            found = false;
            return null;
        }


        /// <summary>
        /// Sets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The value of the property.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are set by the base class. The name checks below run only when
            // the base returns false.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "DltArguments")
            {
                // The existing items are cleared before value is enumerated, and then each item is
                // added through the collection's Add.
                this.DltArguments.Clear();
                // The value must be an IEnumerable<IDltArgument>. Any other value gives null from
                // the "as" cast.
                IEnumerator<IDltArgument> enumerator = (value as IEnumerable<IDltArgument>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IDltArgument item = enumerator.Current;
                    this.DltArguments.Add(item);
                }
                return true;
            }

            if (propertyName == "MessageId")
            {
                // The value goes through the validating setter. A value that is not a string
                // becomes null through "as".
                this.MessageId = value as string;
                return true;
            }

            if (propertyName == "MessageLineNumber")
            {
                this.MessageLineNumber = value as string;
                return true;
            }

            if (propertyName == "MessageSourceFile")
            {
                this.MessageSourceFile = value as string;
                return true;
            }

            if (propertyName == "MessageTypeInfo")
            {
                this.MessageTypeInfo = value as string;
                return true;
            }

            if (propertyName == "PrivacyLevel")
            {
                // A value that is not an IPrivacyLevel becomes null, and storing it clears the
                // privacy level.
                this.PrivacyLevel = value as IPrivacyLevel;
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            // Returning false tells the caller that neither this class nor its base knows the
            // property name.
            return false;
        }


        /// <summary>
        /// Deletes the specified child.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null target is torn down first: DeleteChild(null) clears all of its own
            // children, and then the target is marked deleted. After that, the code looks for the
            // slot that held it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                // For a single target, the search stops at the first slot that contained it.
                if (objectToBeDeleted != null) return;
            }
            // For these single-object slots, == compares references, so only the exact instance
            // stored in LongName matches.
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
            // Annotations and DltArguments are collections, so deleting from them is handed to the
            // collection's own DeleteChild.
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.DltArguments.Contains(objectToBeDeleted as IDltArgument))
            {
                ((IAutosarObjectBase)this.DltArguments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.PrivacyLevel == objectToBeDeleted)
            {
                this.PrivacyLevel = null;
                if (objectToBeDeleted != null) return;
            }
            // This is the last slot. With a null argument the branch always runs, so clearing
            // everything never reaches the throw.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                // A non-null target that reaches this point and was not the variation point
                // matched no slot. In that case the else branch throws, after the target has
                // already been marked deleted.
                this.VariationPoint = null;
            }
            else
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }


        /// <summary>
        /// Writes the elements of this <see cref="AutosarObject" /> to the XML stream.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        [ExcludeFromCodeCoverage]
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first. The elements below follow in the
            // same order that ReadElementsFromXml expects them.
            base.WriteElementsAsXml(xmlWriter);

            // An empty argument list writes no DLT-ARGUMENTS element at all, so reading the output
            // back gives an empty list.
            if (this.DltArguments.Count > 0)
            {
                xmlWriter.WriteStartElement("DLT-ARGUMENTS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IDltArgument> enumerator = this.DltArguments.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Each item is cast to the concrete DltArgument. Any other IDltArgument
                    // implementation in the collection raises InvalidCastException here.
                    DltArgument item = (DltArgument)enumerator.Current;
                    // This method writes the DLT-ARGUMENT wrapper, and the item's WriteAsXml fills
                    // in only its content.
                    xmlWriter.WriteStartElement("DLT-ARGUMENT", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }


            // The check is on the field, so a null value leaves the element out while an empty
            // string still produces an element.
            if (this._messageId != null)
            {
                xmlWriter.WriteStartElement("MESSAGE-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MessageId);
                xmlWriter.WriteEndElement();
            }


            if (this._messageLineNumber != null)
            {
                xmlWriter.WriteStartElement("MESSAGE-LINE-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MessageLineNumber);
                xmlWriter.WriteEndElement();
            }


            if (this._messageSourceFile != null)
            {
                xmlWriter.WriteStartElement("MESSAGE-SOURCE-FILE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MessageSourceFile);
                xmlWriter.WriteEndElement();
            }


            if (this._messageTypeInfo != null)
            {
                xmlWriter.WriteStartElement("MESSAGE-TYPE-INFO", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MessageTypeInfo);
                xmlWriter.WriteEndElement();
            }


            // Child objects write only their inner content, and this method supplies the
            // surrounding PRIVACY-LEVEL or VARIATION-POINT element.
            if (this.PrivacyLevel != null)
            {
                xmlWriter.WriteStartElement("PRIVACY-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
                this.PrivacyLevel.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }


            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }


        /// <summary>
        /// Reads the element with the name DltMessage from the XML stream.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        [ExcludeFromCodeCoverage]
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each check below looks at the node the reader is on now, so it depends on the base
            // read leaving the reader on the first element after the inherited ones.
            base.ReadElementsFromXml(xmlReader);

            // Each optional element is tested once, in the same order used by WriteElementsAsXml.
            // An element that appears out of that order does not match its check here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DLT-ARGUMENTS")
            {
                // A self-closing <DLT-ARGUMENTS/> skips the loop, and the Read below moves past
                // it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves the reader from the DLT-ARGUMENTS start tag onto its first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DLT-ARGUMENT")
                        {
                            // The item is created and added before it is read, so it already has
                            // its parent while it parses.
                            IDltArgument item = this.DltArguments.AddNew();
                            item.ReadFromXml(xmlReader);
                            // Moves past the end of the argument the item just read, onto the next
                            // sibling or the closing DLT-ARGUMENTS tag.
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DLT-ARGUMENTS")
                        {
                            // Stops on the closing tag, and the Read after the loop then moves
                            // past it.
                            break;
                        }
                        else
                        {
                            // Any other node is passed to the helper. The loop relies on this call
                            // to move the reader forward, or it would test the same node again.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DLT-ARGUMENTS");
                        }
                    }
                }

                xmlReader.Read();
            }


            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MESSAGE-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // For <MESSAGE-ID>7F</MESSAGE-ID>, this Read moves onto the text node "7F".
                    // After CheckTextNode, ReadContentAsString returns "7F" and leaves the reader
                    // on the end tag.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MESSAGE-ID");
                    // The value is assigned through the property, so IDs read from a file pass
                    // through the same validation report as IDs set in code.
                    this.MessageId = xmlReader.ReadContentAsString();
                }

                // Moves past the end tag, or past the self-closing element. A self-closing
                // <MESSAGE-ID/> leaves MessageId unchanged.
                xmlReader.Read();
            }


            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MESSAGE-LINE-NUMBER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MESSAGE-LINE-NUMBER");
                    // The line number from the file goes through the validating setter, the same
                    // as MessageId.
                    this.MessageLineNumber = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }


            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MESSAGE-SOURCE-FILE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MESSAGE-SOURCE-FILE");
                    // The source file name is stored without any validation, which matches its
                    // setter.
                    this.MessageSourceFile = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }


            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MESSAGE-TYPE-INFO")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MESSAGE-TYPE-INFO");
                    // This is the last text element. A self-closing MESSAGE-TYPE-INFO leaves the
                    // property unchanged.
                    this.MessageTypeInfo = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }


            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRIVACY-LEVEL")
            {
                // CreatePrivacyLevel already stores the new object and sets its parent, so this
                // assignment stores the same instance again. ReadFromXml then fills it from the
                // PRIVACY-LEVEL element.
                this.PrivacyLevel = this.CreatePrivacyLevel();
                this.PrivacyLevel.ReadFromXml(xmlReader);
                xmlReader.Read();
            }


            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The variation point is read last, so it must be the final DLT message element in
                // the file.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
