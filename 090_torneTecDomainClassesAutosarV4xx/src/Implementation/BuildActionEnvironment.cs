/*
 * Represents an identifiable AUTOSAR build action environment that holds blueprint policies, an
 * optional short-name pattern, special data groups (Sdgs) and an optional variation point, on top
 * of the members it inherits from AutosarIdentifiableObject. The child collections are created
 * lazily with this object as their parent. The overrides plug those children into the shared
 * object framework: a short-name lookup over child objects, a depth-limited visitor walk,
 * name-based property get and set backed by a cached static type descriptor, child deletion, and
 * XML reading and writing. Each of these overrides handles the inherited members first through the
 * base call or the base properties, then this class's own members, in a fixed order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using Foundation = torneTec.DomainClasses.Autosar.Foundation;
    using Impl = torneTec.DomainClasses.Autosar.V4xx.Implementation;

    /// <summary>
    /// This meta-class represents the ability to specify a build action environment.
    /// </summary>
    public class BuildActionEnvironment : AutosarIdentifiableObject, IBuildActionEnvironment
    {
        /// <summary>
        /// The schema navigable 'blueprintPolicys' with upper multiplicity '*' and lower multiplicity '0'.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;

        /// <summary>
        /// The schema navigable 'shortNamePattern' with upper multiplicity '1' and lower multiplicity '0'.
        /// </summary>
        private string _shortNamePattern;

        /// <summary>
        /// The schema navigable 'sdgs' with upper multiplicity '*' and lower multiplicity '0'.
        /// </summary>
        private ISdgCollection _sdgs;

        /// <summary>
        /// The schema navigable 'variationPoint' with upper multiplicity '1' and lower multiplicity '0'.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// The static type descriptor
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref="BuildActionEnvironment"/> class.
        /// </summary>
        public BuildActionEnvironment()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BuildActionEnvironment"/> class.
        /// </summary>
        /// <param name="parent">
        /// The parent.
        /// </param>
        public BuildActionEnvironment(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BuildActionEnvironment"/> class.
        /// </summary>
        /// <param name="shortName">
        /// The short name.
        /// </param>
        public BuildActionEnvironment(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Gets the collection of instances of <see cref="IAtpBlueprint_BlueprintPolicy"/>.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                // Created on first access with this object as its parent, so the getter never
                // returns null. Any read, even of Count in AcceptVisitor or WriteElementsAsXml,
                // therefore allocates an empty collection owned by this object.
                if (_blueprintPolicys == null)
                {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }

                return _blueprintPolicys;
            }
        }

        /// <summary>
        /// Gets or sets the attribute or mechanism to generate the short name of the build action objects.
        /// </summary>
        public string ShortNamePattern
        {
            get
            {
                return _shortNamePattern;
            }

            set
            {
                // No validation is done here. A null value means WriteElementsAsXml leaves out
                // SHORT-NAME-PATTERN, because it tests this field.
                _shortNamePattern = value;
            }
        }

        /// <summary>
        /// Gets the collection of instances of <see cref="ISdg"/>.
        /// </summary>
        public ISdgCollection Sdgs
        {
            get
            {
                // Same lazy creation as BlueprintPolicys: a non-null, parented collection is made
                // on first access.
                if (_sdgs == null)
                {
                    _sdgs = new SdgCollection(this);
                }

                return _sdgs;
            }
        }

        /// <summary>
        /// Gets or sets the instance of <see cref="IVariationPoint"/>.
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
                // Only a non-null value gets its ParentElement set to this object. Assigning null
                // just drops the reference and leaves the previous variation point's ParentElement
                // as it was.
                if (_variationPoint != null)
                {
                    _variationPoint.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets ... by ShortName. This function is reading the collections values only. It is not allowed to set any values.
        /// </summary>
        /// <value>
        /// The IAutosarReferrableObject object.
        /// </value>
        public override Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                Foundation.IAutosarReferrableObject retObj;

                // Children are searched in a fixed order: Desc, AdminData, Introduction,
                // Annotations, BlueprintPolicys, Sdgs, then VariationPoint. The first non-null hit
                // is returned, so if two children expose the same short name, the one earlier in
                // this order wins.
                if (Desc != null)
                {
                    retObj = (Desc as Foundation.IAutosarObject)[shortName];
                    if (retObj != null)
                    {
                        return retObj;
                    }
                }

                if (AdminData != null)
                {
                    retObj = (AdminData as Foundation.IAutosarObject)[shortName];
                    if (retObj != null)
                    {
                        return retObj;
                    }
                }

                if (Introduction != null)
                {
                    retObj = (Introduction as Foundation.IAutosarObject)[shortName];
                    if (retObj != null)
                    {
                        return retObj;
                    }
                }

                retObj = Annotations[shortName];
                if (retObj != null)
                {
                    return retObj;
                }

                // Reading BlueprintPolicys and Sdgs goes through their lazy getters, so a lookup
                // can create empty collections as a side effect.
                retObj = BlueprintPolicys[shortName];
                if (retObj != null)
                {
                    return retObj;
                }

                retObj = Sdgs[shortName];
                if (retObj != null)
                {
                    return retObj;
                }

                if (VariationPoint != null)
                {
                    retObj = (VariationPoint as Foundation.IAutosarObject)[shortName];
                    if (retObj != null)
                    {
                        return retObj;
                    }
                }

                // Returned when no child, and nothing below a child, matches the short name.
                return null;
            }
        }

        /// <summary>
        /// Creates the variation point element.
        /// </summary>
        /// <returns>
        /// The IVariationPoint object.
        /// </returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point. The property setter makes this object its
            // parent, and the getter then returns that same new instance.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();

            return VariationPoint;
        }

        /// <summary>
        /// Accepts the visitor.
        /// </summary>
        /// <param name="visitor">
        /// The visitor.
        /// </param>
        /// <param name="role">
        /// The role name.
        /// </param>
        public override void AcceptVisitor(Foundation.IVisitor visitor, string role = null)
        {
            // A deleted object is not visited, and neither is its subtree. This return happens
            // before CurrentLevel is incremented, so the level stays balanced.
            if (IsDeleted)
            {
                return;
            }

            // The node is visited before its children (pre-order), and each child is handed its
            // role name, such as "Desc" or "Sdgs".
            visitor.Visit(this, role);
            // Children count as one level deeper. For example, with CurrentLevel 0 and MaxLevel 0,
            // the level becomes 1 after the visit, every 1 <= 0 check below fails, and only this
            // object is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections and null single children are skipped, so the visitor never
                // sees an empty "ShortNameFragments", "Annotations", "BlueprintPolicys" or "Sdgs"
                // node.
                if (ShortNameFragments.Count > 0)
                {
                    (ShortNameFragments as Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    (LongName as Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    (Desc as Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    (AdminData as Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    (Introduction as Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    (Annotations as Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "Annotations");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (BlueprintPolicys.Count > 0)
                {
                    (BlueprintPolicys as Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "BlueprintPolicys");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Sdgs.Count > 0)
                {
                    (Sdgs as Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "Sdgs");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    (VariationPoint as Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "VariationPoint");
                }
            }

            // Restores the level this call raised, so the caller's next sibling is checked against
            // the caller's own depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>
        /// The type descriptor.
        /// </value>
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in the static field, so later calls, and
                // every instance through GetTypeDescriptor, share one descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(BuildActionEnvironment));
                    _typeDescriptor.XsdName = "BUILD-ACTION-ENVIRONMENT";
                    _typeDescriptor.QualifiedName = "BuildActionEnvironment";
                    _typeDescriptor.Description = "This meta-class represents the ability to specify a build action environment.";
                    // Links to the inherited descriptor, so inherited members are described there
                    // and only this class's own four properties are added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBuildActionEnvironmentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken by name from the interface helpers'
                    // descriptors. These names are the same strings that GetPropertyValue and
                    // SetPropertyValue switch on.
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBuildActionEnvironmentHelper.TypeDescriptor.PropertyDescriptors["Sdgs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <returns>
        /// The ITypeDescriptor object.
        /// </returns>
        public override Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, not a per-instance one.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a specified named property from this instance.
        /// </summary>
        /// <param name="propertyName">
        /// The property name.
        /// </param>
        /// <param name="found">
        /// The found.
        /// </param>
        /// <returns>
        /// The property value.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property name is resolved there and
            // never reaches the switch below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            switch (propertyName)
            {
                case "BlueprintPolicys":
                    {
                        found = true;
                        // Goes through the lazy getter, so asking for the value creates an empty
                        // collection if none exists yet.
                        return BlueprintPolicys;
                    }

                case "ShortNamePattern":
                    {
                        found = true;
                        // May return null with found set to true, meaning the pattern is unset,
                        // not that the property is unknown.
                        return ShortNamePattern;
                    }

                case "Sdgs":
                    {
                        found = true;
                        return Sdgs;
                    }

                case "VariationPoint":
                    {
                        found = true;
                        return VariationPoint;
                    }
                default:
                    {
                        // Unknown names set found to false. That lets callers tell a missing
                        // property from one whose value is null.
                        found = false;
                        return null;
                    }
            }
        }

        /// <summary>
        /// Sets the specified property value.
        /// </summary>
        /// <param name="propertyName">
        /// The property name.
        /// </param>
        /// <param name="value">
        /// The property value.
        /// </param>
        /// <returns>
        /// True, if set was successful, otherwise false.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base class first. Only names it rejects fall
            // through to this class's own properties.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "BlueprintPolicys":
                    {
                        // Replaces the contents rather than merging: the collection is cleared,
                        // then every element of value is added. If value is not an IEnumerable of
                        // IAtpBlueprint_BlueprintPolicy, the as cast gives null and calling
                        // GetEnumerator on it throws NullReferenceException.
                        BlueprintPolicys.Clear();
                        IEnumerator<IAtpBlueprint_BlueprintPolicy> en = (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
                        while (en.MoveNext())
                        {
                            IAtpBlueprint_BlueprintPolicy item = en.Current;
                            BlueprintPolicys.Add(item);
                        }

                        return true;
                    }

                case "ShortNamePattern":
                    {
                        // A value that is not a string becomes null through the as cast, which
                        // clears the pattern, and true is still returned.
                        ShortNamePattern = value as string;

                        return true;
                    }

                case "Sdgs":
                    {
                        // Same clear-then-add replacement as BlueprintPolicys, with value read as
                        // an IEnumerable of ISdg.
                        Sdgs.Clear();
                        IEnumerator<ISdg> en = (value as IEnumerable<ISdg>).GetEnumerator();
                        while (en.MoveNext())
                        {
                            ISdg item = en.Current;
                            Sdgs.Add(item);
                        }

                        return true;
                    }

                case "VariationPoint":
                    {
                        // A value of any other type is assigned as null. A non-null value gets
                        // this object as its parent through the property setter.
                        VariationPoint = value as IVariationPoint;

                        return true;
                    }
            }

            // Reached only for names that neither the base class nor this class knows.
            return false;
        }

        /// <summary>
        /// Deletes the child.
        /// </summary>
        /// <param name="objectToBeDeleted">
        /// The object to be deleted.
        /// </param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// The object to be deleted is not a child of the given parent.
        /// </exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The target's own subtree is cleared first by passing null to its DeleteChild.
                // The target is then flagged as deleted, which makes AcceptVisitor skip it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                (ShortNameFragments as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                // A specific object is removed from the first place that holds it, and the method
                // then returns.
                if (objectToBeDeleted != null) return;
            }
            // The as cast followed by == compares references, so only the very same LongName
            // object matches.
            if (objectToBeDeleted == null || (LongName as Foundation.IAutosarObject) == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (Desc as Foundation.IAutosarObject) == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (AdminData as Foundation.IAutosarObject) == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (Introduction as Foundation.IAutosarObject) == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                (Annotations as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
            {
                (BlueprintPolicys as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Sdgs.Contains(objectToBeDeleted as ISdg))
            {
                (Sdgs as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // With a null argument, this final branch always runs and clears VariationPoint
            // without throwing.
            if (objectToBeDeleted == null || (VariationPoint as Foundation.IAutosarObject) == objectToBeDeleted)
            {
                VariationPoint = null;
            }
            else
            {
                // Reached only for a non-null object that none of the branches holds. By this
                // point the object has already had DeleteChild(null) called on it and has been
                // flagged IsDeleted at the top of the method.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes all elements to Xml.
        /// </summary>
        /// <param name="xmlWriter">
        /// The XML writer.
        /// </param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first. The order of the blocks below must match the
            // order ReadElementsFromXml checks them in, because the reader looks at each element
            // only once, in sequence.
            base.WriteElementsAsXml(xmlWriter);

            // The wrapper element is written only when the collection has at least one policy.
            if (BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IAtpBlueprint_BlueprintPolicy> en = (BlueprintPolicys as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
                // The three inner loops write runs of each policy kind, and the outer loop repeats
                // while any inner loop advanced the enumerator. For example, with [Single, List],
                // the first pass writes Single and moves to List. The second pass writes List,
                // MoveNext returns false, and all loops stop. This relies on Current not matching
                // any of the three types once the enumerator is exhausted.
                bool switchExpr = en.MoveNext();
                while (switchExpr)
                {
                    switchExpr = false;
                    // Each policy is written inside the element name for its concrete kind. That
                    // element name is what ReadElementsFromXml uses to pick the matching AddNew
                    // method.
                    while (en.Current is IBlueprintPolicyList)
                    {
                        IBlueprintPolicyList item = (IBlueprintPolicyList)en.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        switchExpr = en.MoveNext();
                    }

                    while (en.Current is IBlueprintPolicyNotModifiable)
                    {
                        IBlueprintPolicyNotModifiable item = (IBlueprintPolicyNotModifiable)en.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        switchExpr = en.MoveNext();
                    }

                    while (en.Current is IBlueprintPolicySingle)
                    {
                        IBlueprintPolicySingle item = (IBlueprintPolicySingle)en.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        switchExpr = en.MoveNext();
                    }
                }

                xmlWriter.WriteEndElement();
            }

            // The field is tested, so a null pattern writes nothing, while an empty string still
            // writes an empty element.
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement();
            }

            if (Sdgs.Count > 0)
            {
                xmlWriter.WriteStartElement("SDGS", XmlFormatHelpers.ArNamespaceUrl);

                IEnumerator<ISdg> enSdg = (Sdgs as IEnumerable<ISdg>).GetEnumerator();
                while (enSdg.MoveNext())
                {
                    // Each special data group is wrapped in its own SDG element inside the SDGS
                    // wrapper.
                    Sdg e = enSdg.Current as Sdg;
                    xmlWriter.WriteStartElement("SDG", XmlFormatHelpers.ArNamespaceUrl);
                    e.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // The variation point is optional, and nothing is written when it is null.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all elements from Xml.
        /// </summary>
        /// <param name="xmlReader">
        /// The XML reader.
        /// </param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads the inherited elements first. Each block below then tests the
            // current node and is skipped when its element is absent, so missing optional elements
            // are tolerated, but the elements must arrive in this order.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
            {
                // A self-closing BLUEPRINT-POLICYS has no children and no end tag, so the inner
                // loop is skipped, and the Read after the block moves past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the wrapper's start tag onto its first child node.
                    xmlReader.Read();

                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                        {
                            // Creates a policy of the matching concrete kind inside the collection
                            // and lets it parse itself. The following Read moves past the child
                            // just parsed.
                            BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                        {
                            BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                        {
                            BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // The loop ends only at the matching end tag. Any other node, such as
                            // whitespace or an unknown element, goes to HandleUnexpectedXmlNode,
                            // and the loop relies on that call advancing the reader.
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                            {
                                break;
                            }

                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                        }
                    }
                }

                // Moves past either the wrapper's end tag or the self-closing element.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                // For an empty SHORT-NAME-PATTERN element, the existing pattern is left as it is.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");

                    // ReadContentAsString reads the text node and stops on the end tag. The Read
                    // below then moves past that end tag.
                    ShortNamePattern = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SDGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SDG")
                        {
                            // Each SDG element becomes a new collection entry created without a
                            // short name, and the entry then reads its own content.
                            Sdgs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SDGS")
                            {
                                break;
                            }

                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SDGS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Any existing variation point is replaced by a fresh one parented to this object,
                // which then parses the element.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
