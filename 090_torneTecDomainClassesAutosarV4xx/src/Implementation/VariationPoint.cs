/*
 * Models an AUTOSAR variation point as up to eight optional child objects: seven single children,
 * each held in its own field, and a list of post-build variant conditions. Each setter makes the
 * assigned child point back to this object, and the condition list is created on first access. The
 * same eight children are also reached by name (GetPropertyValue, SetPropertyValue), by a
 * depth-limited visitor walk, by DeleteChild, and by XML write and read. All of these use the
 * fixed order ShortLabel, Desc, BlueprintCondition, FormalBlueprintCondition,
 * FormalBlueprintGenerator, SwSyscond, PostBuildVariantConditions, Sdg. XML reading checks each
 * element only once and in that order. One static type descriptor, built on first access,
 * describes the class for every instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of <see cref="IVariationPoint"/> interface.
    /// </summary>
    public class VariationPoint : AutosarObject, IVariationPoint, IRuleArguments_ChoiceItem
    {
        #region Fields

        // Fields for aggregations

        private IIdentifier _shortLabel;

        private IMultiLanguageOverviewParagraph _desc;

        private IDocumentationBlock _blueprintCondition;

        private IBlueprintFormula _formalBlueprintCondition;

        private IBlueprintGenerator _formalBlueprintGenerator;

        private IConditionByFormula _swSyscond;

        /// <summary>
        /// Stays null until the PostBuildVariantConditions getter first runs, so other members go
        /// through that property instead of reading this field directly.
        /// </summary>
        private IPostBuildVariantConditionCollection _postBuildVariantConditions;

        private ISdg _sdg;

        // Static fields

        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Construction

        /// <summary>
        /// Creates a new instance of <see cref="VariationPoint"/> type.
        /// </summary>
        public VariationPoint() { }

        /// <summary>
        /// Creates a new instance of a <see cref="VariationPoint"/> type.
        /// </summary>
        /// <param name="parent">The parent object of the created object.</param>
        public VariationPoint(IAutosarObjectBase parent)
            : base(parent) { }

        /// <summary>
        /// Gets or sets the short label of the variation point.
        /// </summary>
        public IIdentifier ShortLabel
        {
            get
            {
                return _shortLabel;
            }
            set
            {
                // The previously held child is dropped as it is, without its ParentElement being
                // reset; assigning null just empties the slot.
                _shortLabel = value;
                // Only a non-null child is reparented, so afterwards its ParentElement is this
                // variation point. Every other single-child setter below follows this same
                // pattern.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the description of the variation point.
        /// </summary>
        public IMultiLanguageOverviewParagraph Desc
        {
            get { return _desc; }
            set
            {
                // Same store-then-reparent pattern as ShortLabel.
                _desc = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the blueprint condition.
        /// </summary>
        public IDocumentationBlock BlueprintCondition
        {
            get
            {
                return _blueprintCondition;
            }
            set
            {
                _blueprintCondition = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// The formal equivalent of the [prose] element BlueprintCondition.
        /// </summary>
        public IBlueprintFormula FormalBlueprintCondition
        {
            get
            {
                return _formalBlueprintCondition;
            }
            set
            {
                _formalBlueprintCondition = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the formal blueprint generator.
        /// </summary>
        public IBlueprintGenerator FormalBlueprintGenerator
        {
            get
            {
                return _formalBlueprintGenerator;
            }
            set
            {
                _formalBlueprintGenerator = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the system condition of the variation point.
        /// </summary>
        public IConditionByFormula SwSyscond
        {
            get
            {
                return _swSyscond;
            }
            set
            {
                _swSyscond = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the post-build variant conditions of the variation point.
        /// </summary>
        public IPostBuildVariantConditionCollection PostBuildVariantConditions
        {
            get
            {
                // Created on first read with this object as its owner. The getter therefore never
                // returns null, and AcceptVisitor, WriteElementsAsXml and DeleteChild can read
                // Count or Contains without a null check. Reading the property has the side effect
                // of creating an empty collection.
                if (_postBuildVariantConditions == null)
                {
                    _postBuildVariantConditions = new PostBuildVariantConditionCollection(this);
                }
                return _postBuildVariantConditions;
            }
        }

        /// <summary>
        /// Gets or sets the special data group of the variation point.
        /// </summary>
        public ISdg Sdg
        {
            get
            {
                return _sdg;
            }
            set
            {
                _sdg = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region IVariationPoint archtype

        /// <summary>
        /// Provides access to the well-known child object with the given short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the children in a fixed order: Desc, BlueprintCondition,
                // FormalBlueprintCondition, FormalBlueprintGenerator, then Sdg. ShortLabel,
                // SwSyscond and PostBuildVariantConditions are not searched. The first non-null
                // hit wins, so if Desc and Sdg both hold the name, the Desc match is returned.
                IAutosarReferrableObject result;
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (BlueprintCondition != null)
                {
                    result = BlueprintCondition[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (FormalBlueprintCondition != null)
                {
                    result = FormalBlueprintCondition[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (FormalBlueprintGenerator != null)
                {
                    result = FormalBlueprintGenerator[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (Sdg != null)
                {
                    result = Sdg[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Null when no searched child is set or none of them knows the short name.
                return null;
            }
        }

        /// <summary>
        /// Creates an <see cref="Identifier"/>.
        /// </summary>
        /// <returns>The created Identifier.</returns>
        public IIdentifier CreateShortLabel()
        {
            // The factory result goes through the setter, so the new child is reparented and any
            // existing ShortLabel is replaced. The getter then hands back that same new object.
            // Each Create method below works the same way.
            ShortLabel = V4xxMain.Factory.CreateIdentifier();
            return ShortLabel;
        }

        /// <summary>
        /// Creates a <see cref="MultiLanguageOverviewParagraph"/> instance.
        /// </summary>
        /// <returns>The created MultiLanguageOverviewParagraph.</returns>
        public IMultiLanguageOverviewParagraph CreateDesc()
        {
            Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
            return Desc;
        }

        /// <summary>
        /// Creates a <see cref="DocumentationBlock"/> instance.
        /// </summary>
        /// <returns>The created DocumentationBlock.</returns>
        public IDocumentationBlock CreateBlueprintCondition()
        {
            BlueprintCondition = V4xxMain.Factory.CreateDocumentationBlock();
            return BlueprintCondition;
        }

        /// <summary>
        /// Creates a <see cref="BlueprintFormula"/> instance.
        /// </summary>
        /// <returns>The created BlueprintFormula.</returns>
        public IBlueprintFormula CreateFormalBlueprintCondition()
        {
            // Replaces any existing formal condition; the old one is not marked deleted.
            FormalBlueprintCondition = V4xxMain.Factory.CreateBlueprintFormula();
            return FormalBlueprintCondition;
        }

        /// <summary>
        /// Creates a <see cref="BlueprintGenerator"/> instance.
        /// </summary>
        /// <returns>The created BlueprintGenerator.</returns>
        public IBlueprintGenerator CreateFormalBlueprintGenerator()
        {
            FormalBlueprintGenerator = V4xxMain.Factory.CreateBlueprintGenerator();
            return FormalBlueprintGenerator;
        }

        /// <summary>
        /// Creates a <see cref="ConditionByFormula"/> instance.
        /// </summary>
        /// <returns>The created ConditionByFormula.</returns>
        public IConditionByFormula CreateSwSyscond()
        {
            // Used by ReadElementsFromXml before parsing SW-SYSCOND, so each parsed element starts
            // from a fresh object.
            SwSyscond = V4xxMain.Factory.CreateConditionByFormula();
            return SwSyscond;
        }

        /// <summary>
        /// Creates a <see cref="Sdg"/> instance.
        /// </summary>
        /// <returns>The created Sdg.</returns>
        public ISdg CreateSdg()
        {
            Sdg = V4xxMain.Factory.CreateSdg();
            return Sdg;
        }

        #endregion

        #region IAutosarObject implementation

        /// <summary>
        /// Accepts the given <paramref name="visitor"/> and lets it visit the current object
        /// and all child objects of it.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        /// <param name="role">The role of the visited object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped; the visitor is not even called
            // for this object.
            if (IsDeleted)
            {
                return;
            }

            // The object itself is visited before any of its children, giving a pre-order walk.
            visitor.Visit(this, role);

            // The level is raised once for all children, so each child is visited one level deeper
            // than this object. Example: entering at CurrentLevel 0 with MaxLevel 1, the children
            // run at level 1 (1 <= 1). Inside a child the level becomes 2, so the grandchildren
            // are cut off.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortLabel != null)
            {
                (ShortLabel as IAutosarObjectBase).AcceptVisitor(visitor, "ShortLabel");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                (Desc as IAutosarObjectBase).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintCondition != null)
            {
                (BlueprintCondition as IAutosarObjectBase).AcceptVisitor(visitor, "BlueprintCondition");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && FormalBlueprintCondition != null)
            {
                (FormalBlueprintCondition as IAutosarObjectBase).AcceptVisitor(visitor, "FormalBlueprintCondition");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && FormalBlueprintGenerator != null)
            {
                (FormalBlueprintGenerator as IAutosarObjectBase).AcceptVisitor(visitor, "FormalBlueprintGenerator");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && SwSyscond != null)
            {
                (SwSyscond as IAutosarObjectBase).AcceptVisitor(visitor, "SwSyscond");
            }
            // Checked by Count rather than null because the getter never returns null. An empty
            // list is not visited, but reading it here creates it.
            if (visitor.CurrentLevel <= visitor.MaxLevel && PostBuildVariantConditions.Count > 0)
            {
                (PostBuildVariantConditions as IAutosarObjectBase).AcceptVisitor(visitor, "PostBuildVariantConditions");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Sdg != null)
            {
                (Sdg as IAutosarObjectBase).AcceptVisitor(visitor, "Sdg");
            }
            // Must balance the increment above, so that siblings of this object and later visits
            // see the level they started with.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Meta-type

        /// <summary>
        /// Returns the type descriptor of the implementation type.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached in the static field; every later call, from any
                // instance, returns the same descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(VariationPoint));

                    _typeDescriptor.XsdName = "VARIATION-POINT";
                    _typeDescriptor.QualifiedName = "VariationPoint";
                    _typeDescriptor.Description = "This meta-class represents the ability to express a \"structural variation point\". The container of the variation point is part of the selected variant if swSyscond evaluates to true and each postBuildVariantCriterion is fulfilled.";
                    // Links to the AutosarObject descriptor so inherited properties are described
                    // by the base type, not repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Records that the class realizes both the IVariationPoint and IAutosarObject
                    // contracts.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Property descriptors are taken by name from the interface helper's
                    // descriptor, in the same order used for serialization. The keys must match
                    // the property names used in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IVariationPointHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
                    _typeDescriptor.PropertyDescriptors.Add(IVariationPointHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
                    _typeDescriptor.PropertyDescriptors.Add(IVariationPointHelper.TypeDescriptor.PropertyDescriptors["BlueprintCondition"]);
                    _typeDescriptor.PropertyDescriptors.Add(IVariationPointHelper.TypeDescriptor.PropertyDescriptors["FormalBlueprintCondition"]);
                    _typeDescriptor.PropertyDescriptors.Add(IVariationPointHelper.TypeDescriptor.PropertyDescriptors["FormalBlueprintGenerator"]);
                    _typeDescriptor.PropertyDescriptors.Add(IVariationPointHelper.TypeDescriptor.PropertyDescriptors["SwSyscond"]);
                    _typeDescriptor.PropertyDescriptors.Add(IVariationPointHelper.TypeDescriptor.PropertyDescriptors["PostBuildVariantConditions"]);
                    _typeDescriptor.PropertyDescriptors.Add(IVariationPointHelper.TypeDescriptor.PropertyDescriptors["Sdg"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor of the current instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every instance reports the same one.
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns the sub-typed value of the property with the given <paramref name="propertyName"/>.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">True if the specified property exists, false otherwise.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so any name the base class knows never reaches the
            // checks below.
            object result = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return result;
            }
            // String == is an ordinal, case-sensitive comparison, so "shortLabel" does not match
            // and falls through to the not-found result.
            if (propertyName == "ShortLabel")
            {
                found = true;
                return ShortLabel;
            }
            if (propertyName == "Desc")
            {
                found = true;
                return Desc;
            }
            if (propertyName == "BlueprintCondition")
            {
                found = true;
                return BlueprintCondition;
            }
            if (propertyName == "FormalBlueprintCondition")
            {
                found = true;
                return FormalBlueprintCondition;
            }
            if (propertyName == "FormalBlueprintGenerator")
            {
                found = true;
                return FormalBlueprintGenerator;
            }
            if (propertyName == "SwSyscond")
            {
                found = true;
                return SwSyscond;
            }
            // Returns the collection itself, creating it empty if it did not exist yet.
            if (propertyName == "PostBuildVariantConditions")
            {
                found = true;
                return PostBuildVariantConditions;
            }
            if (propertyName == "Sdg")
            {
                found = true;
                return Sdg;
            }
            // Setting found to false tells an unknown name apart from a known property whose value
            // happens to be null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the sub-typed value of the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The object that represents the value
        /// to be set.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class is given first chance, matching GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "ShortLabel")
            {
                // The `as` cast turns a value of the wrong type into null. That clears the
                // property and still reports success.
                ShortLabel = value as IIdentifier;
                return true;
            }
            if (propertyName == "Desc")
            {
                Desc = value as IMultiLanguageOverviewParagraph;
                return true;
            }
            if (propertyName == "BlueprintCondition")
            {
                BlueprintCondition = value as IDocumentationBlock;
                return true;
            }
            if (propertyName == "FormalBlueprintCondition")
            {
                FormalBlueprintCondition = value as IBlueprintFormula;
                return true;
            }
            if (propertyName == "FormalBlueprintGenerator")
            {
                FormalBlueprintGenerator = value as IBlueprintGenerator;
                return true;
            }
            if (propertyName == "SwSyscond")
            {
                SwSyscond = value as IConditionByFormula;
                return true;
            }
            if (propertyName == "PostBuildVariantConditions")
            {
                // Existing conditions are removed before the new ones are added, so the result
                // holds exactly the given items. A null value, or one that is not an
                // IEnumerable<IPostBuildVariantCondition>, makes the foreach throw after the clear
                // has already run.
                PostBuildVariantConditions.Clear();
                foreach (IPostBuildVariantCondition item in value as IEnumerable<IPostBuildVariantCondition>)
                {
                    PostBuildVariantConditions.Add(item);
                }
                return true;
            }
            if (propertyName == "Sdg")
            {
                Sdg = value as ISdg;
                return true;
            }
            // False means neither this class nor its base knows the name.
            return false;
        }

        /// <summary>
        /// Delete the given <paramref name="objectToBeDeleted"/>.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        /// <remarks>If the given object is null, the parent object is deleted from its container.</remarks>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before being detached, the target first clears all of its own children
            // (DeleteChild(null)) and is flagged deleted. The flag makes AcceptVisitor skip it.
            // This happens before it is known whether the target is a child of this object.
            if ((objectToBeDeleted != null))
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument means "clear everything": no branch returns, so every slot is
            // emptied in turn. A non-null argument clears only the first slot holding it and then
            // returns.
            if ((objectToBeDeleted == null) || (ShortLabel == objectToBeDeleted))
            {
                ShortLabel = null;
                if ((objectToBeDeleted != null)) return;
            }
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if ((objectToBeDeleted != null)) return;
            }
            if ((objectToBeDeleted == null) || (BlueprintCondition == objectToBeDeleted))
            {
                BlueprintCondition = null;
                if ((objectToBeDeleted != null)) return;
            }
            if ((objectToBeDeleted == null) || (FormalBlueprintCondition == objectToBeDeleted))
            {
                FormalBlueprintCondition = null;
                if ((objectToBeDeleted != null)) return;
            }
            if ((objectToBeDeleted == null) || (FormalBlueprintGenerator == objectToBeDeleted))
            {
                FormalBlueprintGenerator = null;
                if ((objectToBeDeleted != null)) return;
            }
            if ((objectToBeDeleted == null) || (SwSyscond == objectToBeDeleted))
            {
                SwSyscond = null;
                if ((objectToBeDeleted != null)) return;
            }
            // Collection members are removed through the collection's own DeleteChild. With a null
            // argument, the collection also receives null, matching the clear-everything
            // convention.
            if ((objectToBeDeleted == null) || PostBuildVariantConditions.Contains(objectToBeDeleted as IPostBuildVariantCondition))
            {
                (PostBuildVariantConditions as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            // Sdg is checked last, so a non-null object that matched no slot ends up in the else
            // branch.
            if ((objectToBeDeleted == null) || (Sdg == objectToBeDeleted))
            {
                Sdg = null;
            }
            else
            {
                // Reached only for a non-null object that is not one of this object's children. By
                // this point that object has already been flagged deleted and had its own children
                // cleared.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes the child elements of the current instance.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to write to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, then the children in the order ReadElementsFromXml
            // expects. Writing them in another order would leave the reader unable to match them.
            base.WriteElementsAsXml(xmlWriter);

            // ShortLabel
            if (ShortLabel != null)
            {
                // Each child is wrapped in an element named after its role in the AUTOSAR
                // namespace. The child's WriteAsXml writes only the content inside that wrapper.
                xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
                (ShortLabel as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Desc
            if (Desc != null)
            {
                xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);
                (Desc as IXmlFormat).WriteAsXml(xmlWriter);
                // A null child writes nothing at all, not even an empty element.
                xmlWriter.WriteEndElement();
            }

            // BlueprintCondition
            if (BlueprintCondition != null)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                (BlueprintCondition as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // FormalBlueprintCondition
            if (FormalBlueprintCondition != null)
            {
                xmlWriter.WriteStartElement("FORMAL-BLUEPRINT-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                (FormalBlueprintCondition as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // FormalBlueprintGenerator
            if (FormalBlueprintGenerator != null)
            {
                xmlWriter.WriteStartElement("FORMAL-BLUEPRINT-GENERATOR", XmlFormatHelpers.ArNamespaceUrl);
                (FormalBlueprintGenerator as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // SwSyscond
            if (SwSyscond != null)
            {
                xmlWriter.WriteStartElement("SW-SYSCOND", XmlFormatHelpers.ArNamespaceUrl);
                (SwSyscond as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // PostBuildVariantConditions
            if (PostBuildVariantConditions.Count > 0)
            {
                // A single wrapper element holds one POST-BUILD-VARIANT-CONDITION element per
                // item, in list order. An empty list writes no wrapper.
                xmlWriter.WriteStartElement("POST-BUILD-VARIANT-CONDITIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IPostBuildVariantCondition item in PostBuildVariantConditions)
                {
                    xmlWriter.WriteStartElement("POST-BUILD-VARIANT-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                    (item as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // Sdg
            if (Sdg != null)
            {
                xmlWriter.WriteStartElement("SDG", XmlFormatHelpers.ArNamespaceUrl);
                (Sdg as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the child elements of the current instance from the given
        /// <paramref name="xmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to read from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each block below expects the reader to sit on the next child element. An element
            // that appears out of order is not matched by any later block and is left unread here.
            base.ReadElementsFromXml(xmlReader);

            // ShortLabel
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
            {
                // A fresh child is created through the factory, replacing any existing one, before
                // its content is parsed into it.
                ShortLabel = CreateShortLabel();
                (ShortLabel as IXmlFormat).ReadFromXml(xmlReader);
                // Moves past the node where the child's ReadFromXml stopped, so the next check
                // sees the following sibling.
                xmlReader.Read();
            }

            // Desc
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                Desc = CreateDesc();
                (Desc as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // BlueprintCondition
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-CONDITION")
            {
                BlueprintCondition = CreateBlueprintCondition();
                (BlueprintCondition as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // FormalBlueprintCondition
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FORMAL-BLUEPRINT-CONDITION")
            {
                // Same create, parse, advance sequence as for ShortLabel.
                FormalBlueprintCondition = CreateFormalBlueprintCondition();
                (FormalBlueprintCondition as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // FormalBlueprintGenerator
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FORMAL-BLUEPRINT-GENERATOR")
            {
                FormalBlueprintGenerator = CreateFormalBlueprintGenerator();
                (FormalBlueprintGenerator as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // SwSyscond
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-SYSCOND")
            {
                SwSyscond = CreateSwSyscond();
                (SwSyscond as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // PostBuildVariantConditions
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-CONDITIONS")
            {
                // A self-closing <POST-BUILD-VARIANT-CONDITIONS/> has no content and no end tag.
                // It skips the loop, and only the Read after the loop consumes it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Runs until the closing wrapper tag. Items are appended through AddNew, so
                    // conditions already in the list are kept and the parsed ones are added after
                    // them.
                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "POST-BUILD-VARIANT-CONDITIONS"))
                    {
                        // Each condition element gets a new list item that parses itself; the Read
                        // then steps to the next sibling.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-CONDITION")
                        {
                            (PostBuildVariantConditions.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // Any other node inside the wrapper is passed to the shared handler
                            // along with this object and the wrapper name.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "POST-BUILD-VARIANT-CONDITIONS");
                        }
                    }
                }
                // Consumes either the wrapper's end tag or the self-closing element, leaving the
                // reader on whatever follows.
                xmlReader.Read();
            }

            // Sdg
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SDG")
            {
                // Sdg is the last expected child; after it the reader is left on whatever node
                // follows for the caller to handle.
                Sdg = CreateSdg();
                (Sdg as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
