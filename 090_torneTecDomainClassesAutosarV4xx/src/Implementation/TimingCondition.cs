/*
 * Models an identifiable timing condition that owns at most one formula and one variation point,
 * and wires them into the shared object machinery: parent linking, short-name lookup, visitor
 * traversal, property access by name, child deletion and XML element read/write. Setting either
 * child through its property also points that child's ParentElement back here. The Create methods,
 * SetPropertyValue and XML reading all assign through those properties. Inherited children are
 * written and read by the base class, but the visitor and deletion code below lists them again by
 * hand, so these lists must be kept in step when a child is added. The type descriptor is built
 * lazily and cached in a static field.
 */
using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class TimingCondition : AutosarIdentifiableObject, ITimingCondition
    {
        #region Member variables

        /// <summary>
        /// Owned formula child; assign it through the TimingConditionFormula property so that the
        /// child's ParentElement is set.
        /// </summary>
        private ITimingConditionFormula _timingConditionFormula;
        /// <summary>
        /// Owned variation point, assigned through the VariationPoint property for the same parent
        /// linking.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Shared by all instances, and null until the TypeDescriptor getter first runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        public TimingCondition()
        {
        }

        public TimingCondition(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public TimingCondition(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region ITimingCondition Members

        public ITimingConditionFormula TimingConditionFormula
        {
            get { return _timingConditionFormula; }
            // Assigning a non-null formula makes this condition its parent. Assigning null only
            // empties the field and leaves the previous child's ParentElement as it was.
            set
            {
                _timingConditionFormula = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Same parent linking as TimingConditionFormula: a non-null value is re-parented here,
            // so a variation point given to two conditions ends up parented to the one set last.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region IAutosarReferrableObject Members

        /// <summary>
        /// Gets an object by short name or short name path 
        /// </summary>
        /// <param name="shortName">The short name or short name path.</param>
        /// <returns>If found, the object else null</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Tries the owned children one after another and returns the first non-null match, so
            // a name found in both Desc and Annotations resolves through Desc. If every lookup
            // misses, the result is null.
            get
            {
                IAutosarReferrableObject o = null;

                if (Desc != null)
                {
                    o = Desc[shortName];
                    if (o != null)
                        return o;
                }

                if (AdminData != null)
                {
                    o = AdminData[shortName];
                    if (o != null)
                        return o;
                }

                if (Introduction != null)
                {
                    o = Introduction[shortName];
                    if (o != null)
                        return o;
                }

                // Annotations is indexed without a null check, unlike the optional single children
                // before and after it.
                o = Annotations[shortName];
                if (o != null)
                    return o;

                if (VariationPoint != null)
                {
                    o = VariationPoint[shortName];
                    if (o != null)
                        return o;
                }

                return null;
            }
        }
        #endregion

        #region Create methods

        /// <summary>
        /// Replaces any formula already held with a new factory object; the property setter parents
        /// it to this condition before it is returned.
        /// </summary>
        public ITimingConditionFormula CreateTimingConditionFormula()
        {
            TimingConditionFormula = V4xxMain.Factory.CreateTimingConditionFormula();
            return TimingConditionFormula;
        }

        /// <summary>
        /// Works like CreateTimingConditionFormula: any current variation point is replaced, and
        /// the new one is parented here.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #endregion

        #region IDomainBase members

        /// <summary>
        /// A deleted object is skipped together with its whole subtree. Otherwise this node is
        /// visited, the level is raised by one, and each child is visited only while the raised
        /// level is within MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0 the level
        /// becomes 1, so this node is visited but none of its children are.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;
			
			visitor.Visit(this, role);

			visitor.CurrentLevel++;

			// Empty collections are not visited, so a visitor sees no node for a list without
			// items.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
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
				((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
			}
			// The two children added by this class are visited after every inherited one.
			if (visitor.CurrentLevel <= visitor.MaxLevel && TimingConditionFormula != null)
			{
				TimingConditionFormula.AcceptVisitor(visitor, "TimingConditionFormula");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}

            // Lowers the level again so the caller continues at the depth it started from.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Built once on first read and cached in the static field. The two property descriptors
        /// are taken from the interface helper descriptors rather than created here.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TimingCondition));
                    _typeDescriptor.XsdName = "TIMING-CONDITION";
                    _typeDescriptor.QualifiedName = "TimingCondition";
                    _typeDescriptor.Description = "A TimingCondition describes a dependency on a specific condition. The element owns an expression which describes the timing condition dependency.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConditionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(ITimingConditionHelper.TypeDescriptor.PropertyDescriptors["TimingConditionFormula"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #region Get/SetPropertyValue

        /// <summary>
        /// The base class is asked first, so it answers for inherited names; only when it reports
        /// not found are the two local names tried. For example, "VariationPoint" returns the field
        /// with found set to true, and any other unknown name returns null with found false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

            switch (propertyName)
            {
                case "TimingConditionFormula":
                    found = true;
                    return TimingConditionFormula;

                case "VariationPoint":
                    found = true;
                    return VariationPoint;

                default:
                    break;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// The base class again gets the first chance. The casts use as, so a value of another type
        /// stores null, yet the call still returns true because the name was recognised; unknown
        /// names return false.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "TimingConditionFormula":
                    TimingConditionFormula = value as ITimingConditionFormula;
                    return true;

                case "VariationPoint":
                    VariationPoint = value as IVariationPoint;
                    return true;

                default:
                    break;
            }

            return false;
        }

        #endregion 

        /// <summary>
        /// A non-null target first has its own children deleted through DeleteChild(null) and is
        /// marked deleted. Then the first slot or list holding it is cleared and the method
        /// returns.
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
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || TimingConditionFormula == objectToBeDeleted)
			{
				TimingConditionFormula = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}
            // Reached only for a non-null object that matched no slot or list.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        #endregion

        #region IXmlFormat

        /// <summary>
        /// The base writes its elements first. The formula and the variation point follow, each
        /// wrapped in its own element in the AUTOSAR namespace, and a null child writes nothing.
        /// ReadElementsFromXml tests for the elements in this same order.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (TimingConditionFormula != null)
            {
                xmlWriter.WriteStartElement("TIMING-CONDITION-FORMULA", XmlFormatHelpers.ArNamespaceUrl);
                TimingConditionFormula.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Runs after the base has consumed its elements. Each optional element is tested once, in
        /// the order the writer emits them, and is read only when the reader stands on that start
        /// element; otherwise the child stays as it was.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CONDITION-FORMULA")
            {
                // The Create call already stores and parents a new formula, which is then filled
                // from the reader; the following Read moves on so that the next test sees the next
                // node.
                TimingConditionFormula = (ITimingConditionFormula)CreateTimingConditionFormula();
                ((IXmlFormat)TimingConditionFormula).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = (IVariationPoint)CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
     }
    
}
