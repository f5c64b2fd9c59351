/*
 * Models a rapid prototyping service point, an identifiable element with a service id, an optional
 * C identifier symbol and an optional variation point, plus a collection of such points. The
 * setters attach Symbol and VariationPoint to this element as parent, and the ServiceId setter
 * reports values that fail positive-integer validation. Inherited and own children are reached
 * through a short-name lookup, a depth-limited visitor walk and DeleteChild. XML reading and
 * writing handle SERVICE-ID, SYMBOL and VARIATION-POINT in that fixed order after the base class's
 * elements. The collection keeps parent links and offers lookup and replacement by short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class RptServicePoint : AutosarIdentifiableObject, IRptServicePoint
    {
        #region Fields

        /// <summary>
        /// Kept as text, not as a number; the setter stores even a value that fails validation.
        /// </summary>
        private string _serviceId;

        private ICIdentifier _symbol;

        private IVariationPoint _variationPoint;

        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        public RptServicePoint()
        {
        }

        public RptServicePoint(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public RptServicePoint(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region IRptServicePoint Members

        public string ServiceId
        {
            get
            {
                return _serviceId;
            }
            set
            {
                // A failed check only submits a pattern-constraint message to the validator, and
                // the assignment below still runs.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            ElementPath, "ServiceId", value, null));
                }
                _serviceId = value;
            }
        }

        public ICIdentifier Symbol
        {
            get
            {
                return _symbol;
            }
            set
            {
                // The new symbol is adopted as a child; the replaced one keeps whatever
                // ParentElement it had.
                _symbol = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region IHasVariationPoint Members

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Adopted like Symbol, and null clears the slot without touching the old variation
                // point.
                _variationPoint = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region IReferrable Members

        /// <summary>
        /// Searches Desc, AdminData, Introduction, Annotations and then VariationPoint, and returns
        /// the first non-null hit; Symbol, LongName and ShortNameFragments are not searched.
        /// Annotations is used without a null check.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject temp;

                if (Desc != null)
                {
                    temp = Desc[shortName];

                    if (temp != null)
                        return temp;
                }

                if (AdminData != null)
                {
                    temp = AdminData[shortName];

                    if (temp != null)
                        return temp;
                }

                if (Introduction != null)
                {
                    temp = Introduction[shortName];

                    if (temp != null)
                        return temp;
                }

                temp = Annotations[shortName];

                if (temp != null)
                    return temp;

                if (VariationPoint != null)
                {
                    temp = VariationPoint[shortName];

                    if (temp != null)
                        return temp;
                }

                return null;
            }
        }

        #endregion

        public ICIdentifier CreateSymbol()
        {
            // The factory-made identifier goes through the Symbol setter, so it replaces any
            // existing symbol and gets this point as parent.
            Symbol = V4xxMain.Factory.CreateCIdentifier();
            return Symbol;
        }

        public IVariationPoint CreateVariationPoint()
        {
            // The VariationPoint setter replaces any existing variation point and parents the new
            // one to this element.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #region IAutosarObjectBase Members

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted point is neither visited nor descended into.
            if (IsDeleted) return;
            visitor.Visit(this, role);

            // The level rises once for all children, and each child is visited only while
            // CurrentLevel is at most MaxLevel. For example, entering at level 0 with MaxLevel 0
            // makes the level 1, so this point is visited but none of its children are. The level
            // is lowered again at the end so sibling visits see the original depth.
            visitor.CurrentLevel++;
            // Collections are entered only when non-empty and single children only when non-null.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Symbol != null)
            {
                Symbol.AcceptVisitor(visitor, "Symbol");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            visitor.CurrentLevel--;
        }

        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Built once on first access; the XSD name RPT-SERVICE-POINT is the element tag, and the
        /// three own properties come from the interface helper descriptors by name.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor =
                        new TypeDescriptor(typeof(RptServicePoint));
                    _typeDescriptor.XsdName = "RPT-SERVICE-POINT";
                    _typeDescriptor.QualifiedName = "RptServicePoint";
                    _typeDescriptor.Description = "Description of a Service Point implemented for rapid prototyping.";
                    _typeDescriptor.BaseTypeDescriptor =
                        AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IRptServicePointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IRptServicePointHelper.TypeDescriptor.PropertyDescriptors["ServiceId"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IRptServicePointHelper.TypeDescriptor.PropertyDescriptors["Symbol"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties such as the short name are resolved first; only names the base does
            // not know reach the checks below.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;
            if (propertyName == "ServiceId")
            {
                found = true;
                return ServiceId;
            }
            if (propertyName == "Symbol")
            {
                found = true;
                return Symbol;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            // An unknown name sets found to false and returns null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "ServiceId")
            {
                // The property setters run here, so ServiceId is validated and Symbol and
                // VariationPoint are re-parented; a value of the wrong type is stored as null by
                // the as casts.
                ServiceId = value as string;
                return true;
            }
            if (propertyName == "Symbol")
            {
                Symbol = value as ICIdentifier;
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }

        /// <summary>
        /// A non-null child first has its own children deleted through DeleteChild(null) and is
        /// flagged IsDeleted, and then the slot or collection holding it is cleared. If no slot
        /// holds it, the exception is thrown after that flagging has happened. With null, every
        /// child slot and collection here is cleared in turn; ServiceId is a plain value and is
        /// left as it is.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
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
            if (objectToBeDeleted == null || Symbol == objectToBeDeleted)
            {
                Symbol = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
            }
            else
            {
                // Reached only for a non-null object that none of the checks above matched.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }

        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base elements come first and the own elements follow in the same order
            // ReadElementsFromXml expects them; absent values produce no element at all.
            base.WriteElementsAsXml(xmlWriter);
            if (_serviceId != null)
            {
                // Elements are written in the AUTOSAR namespace held by
                // XmlFormatHelpers.ArNamespaceUrl.
                xmlWriter.WriteStartElement("SERVICE-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ServiceId);
                xmlWriter.WriteEndElement();
            }
            if (Symbol != null)
            {
                xmlWriter.WriteStartElement("SYMBOL", XmlFormatHelpers.ArNamespaceUrl);
                // Symbol and VariationPoint serialize their own content inside the wrapper element
                // opened here.
                Symbol.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base class has read its elements, the reader is expected to sit on the
            // next unread element. Each own element is optional but is recognized only in this
            // order.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "SERVICE-ID")
            {
                // An empty SERVICE-ID leaves ServiceId unchanged. For <SERVICE-ID>5</SERVICE-ID>,
                // Read moves to the text "5", CheckTextNode checks it, ReadContentAsString returns
                // "5" and stops at the end tag, and the final Read steps past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-ID");
                    ServiceId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "SYMBOL")
            {
                // A fresh identifier replaces any existing symbol and is parented to this point
                // before ReadFromXml fills it.
                Symbol = CreateSymbol();
                Symbol.ReadFromXml(xmlReader);
                // Advances past the SYMBOL element so the VARIATION-POINT check below sees the
                // next node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "VARIATION-POINT")
            {
                // Like SYMBOL, a new variation point is created and parented before its content is
                // read.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }

    public class RptServicePointCollection : AutosarObjectCollection<IRptServicePoint>, IRptServicePointCollection
    {
        #region Constructors

        public RptServicePointCollection()
        { }

        public RptServicePointCollection(IAutosarObjectBase parent)
            : base(parent)
        { }

        #endregion

        #region Indexer

        public IRptServicePoint this[string shortName]
        {
            get
            {
                // Linear search that returns the first child whose ShortName matches, or null;
                // with duplicate names, later matches are unreachable here.
                var enumerator = GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var child = enumerator.Current;

                    if (child.ShortName == shortName)
                        return child;
                }
                return null;
            }
            set
            {
                // Only the first match is affected: a non-null value replaces it in place and a
                // null value removes it. With no match, a non-null value is appended and null does
                // nothing.
                for (var index = 0; index < Count; index++)
                {
                    if (this[index].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[index] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(index);
                        }
                        return;
                    }
                }

                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region IRptServicePointCollection Members

        public void Add(IRptServicePoint item)
        {
            // Each added or inserted item gets this collection as its ParentElement.
            base.Add(item);
            item.ParentElement = this;
        }

        public IRptServicePoint AddNew(string shortName = null)
        {
            // The point is created with a null parent and re-parented by Add. The short name is
            // set only after the point is in the collection, and a null shortName leaves it at the
            // factory's default.
            var item = V4xxMain.Factory.CreateRptServicePoint(null);
            Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }

        public void Insert(int index, IRptServicePoint item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        void ISortableCollection.Sort()
        {
            base.Sort();
        }

        #endregion
    }
}
