/*
 * Models one clock element of a timing model: it holds a lazily created list of global time domain
 * references, an optional variation point and two optional accuracy values, and it plugs them into
 * the shared object framework. Each child that is assigned gets this object as its ParentElement.
 * Every member that walks the children uses the same fixed order: the inherited identifiable parts
 * first, then PlatformTimeBases, VariationPoint, AccuracyExt and AccuracyInt. That order covers
 * visitor traversal, short-name lookup, deletion, XML writing and XML reading. The reader depends
 * on it matching the writer, because it tests each optional element only once, in sequence.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents a LET Zone Clock [LifeCycleStatus = DRAFT!!!]
    /// </summary>
    [Serializable]
    public class TdletZoneClock : AutosarIdentifiableObject, ITdletZoneClock
    {
        /// <summary>
        /// Backing list for PlatformTimeBases. It stays null until the getter first runs, then it
        /// holds the same collection for the object's lifetime.
        /// </summary>
        private IGlobalTimeDomainRefConditionalCollection _platformTimeBases;
        /// <summary>
        /// Optional single children, each set through its property setter so that its parent link
        /// points back to this clock.
        /// </summary>
        private IVariationPoint _variationPoint;
        private IMultidimensionalTime _accuracyExt;
        private IMultidimensionalTime _accuracyInt;

        /// <summary>
        /// Constructor.
        /// </summary>
        public TdletZoneClock()
            : base()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">The parent of the new object.</param>
        public TdletZoneClock(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="shortName">The short name of the new object.</param>
        public TdletZoneClock(string shortName)
            : base(shortName)
        {
        }

        #region ITdletZoneClock Members

        /// <summary>
        /// This element describes the first time bases for the Synchronized Time Base that
        /// the TdletClock belongs. These are typically marker times that directly correspond
        /// with the platform's local time base.
        /// 0..*
        /// </summary>
        public IGlobalTimeDomainRefConditionalCollection PlatformTimeBases
        {
            get
            {
                // Because of this lazy creation the getter never returns null. Reading Count, the
                // indexer or Contains on it always works, and as a side effect it creates an empty
                // collection owned by this object.
                if (_platformTimeBases == null)
                {
                    _platformTimeBases = new GlobalTimeDomainRefConditionalCollection(this);
                }
                return _platformTimeBases;
            }
        }

        /// <summary>
        /// Conditional attribute and variation point for this clock.
        /// 0..1
        /// </summary>
        public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
            // Assigning null only clears the field; the child that was replaced keeps whatever
            // ParentElement it had.
            set
            {
                _variationPoint = value;
                // A non-null value is re-parented, so moving a child here from another owner
                // changes where its parent link points.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
		}

        /// <summary>
        /// Integration specific time accuracy information which is considered to be added.
        /// 0..1
        /// </summary>
        public IMultidimensionalTime AccuracyExt
		{
			get { return _accuracyExt; }
            set
            {
                _accuracyExt = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
		}

        /// <summary>
        /// Platform inherent time inaccuracy.
        /// 0..1
        /// </summary>
        public IMultidimensionalTime AccuracyInt
		{
			get { return _accuracyInt; }
            set
            {
                _accuracyInt = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
		}

        #endregion

        #region IAutosarReferrableObject Members

        /// <summary>
        /// Indexer.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Looks up a short name among the children in a fixed order: Desc, AdminData,
                // Introduction, Annotations, PlatformTimeBases, VariationPoint. The first non-null
                // hit wins, and the hit is cast to IAutosarReferrableObject, so a hit of another
                // type throws InvalidCastException. AccuracyExt and AccuracyInt are not searched.
                object element = null;

                if (this.Desc != null)
                {
                    element = this.Desc[shortName];
                    if (element != null)
                    {
                        return (IAutosarReferrableObject)element;
                    }
                }
                if (this.AdminData != null)
                {
                    element = this.AdminData[shortName];
                    if (element != null)
                    {
                        return (IAutosarReferrableObject)element;
                    }
                }
                if (this.Introduction != null)
                {
                    element = this.Introduction[shortName];
                    if (element != null)
                    {
                        return (IAutosarReferrableObject)element;
                    }
                }
                element = this.Annotations[shortName];
                if (element != null)
                {
                    return (IAutosarReferrableObject)element;
                }

                // Reaching this line creates the PlatformTimeBases collection if it did not exist
                // yet.
                element = this.PlatformTimeBases[shortName];
                if (element != null)
                {
                    return (IAutosarReferrableObject)element;
                }

                if (this.VariationPoint != null)
                {
                    element = this.VariationPoint[shortName];
                    if (element != null)
                    {
                        return (IAutosarReferrableObject)element;
                    }
                }

                // Null means no child along the search order matched the name.
                return null;
            }
        }

        #endregion

		/// <summary>
		/// Create a new element.
		/// </summary>
		/// <returns>The new element.</returns>
		public IVariationPoint CreateVariationPoint ()
		{
            // Goes through the setter, so the new element gets this clock as parent and any
            // earlier VariationPoint is dropped without DeleteChild being called on it.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
		}

		/// <summary>
		/// Create a new element.
		/// </summary>
		/// <returns>The new element.</returns>
		public IMultidimensionalTime CreateAccuracyExt ()
		{
            // Same pattern as CreateVariationPoint: the factory object replaces AccuracyExt
            // through its setter and is returned.
            AccuracyExt = V4xxMain.Factory.CreateMultidimensionalTime();
            return AccuracyExt;
		}

		/// <summary>
		/// Create a new element.
		/// </summary>
		/// <returns>The new element.</returns>
		public IMultidimensionalTime CreateAccuracyInt ()
		{
            // AccuracyInt is created the same way, a separate factory call from the AccuracyExt
            // one.
            AccuracyInt = V4xxMain.Factory.CreateMultidimensionalTime();
            return AccuracyInt;
		}

		#region IAutosarObject Members

		/// <summary>
		/// Accepts a visitor.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
        /// <param name="role">The role.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A clock marked deleted is skipped completely; neither it nor any of its children
			// reach the visitor.
			if (this.IsDeleted) return;

			visitor.Visit<TdletZoneClock>(this, role);
			// The level is raised before the children are visited. Example: with MaxLevel 0 the
			// level becomes 1, every check below fails, and only this clock itself is visited.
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
			// The Count check forces the lazy PlatformTimeBases collection into existence even
			// when it ends up empty.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.PlatformTimeBases.Count > 0)
			{
                this.PlatformTimeBases.AcceptVisitor(visitor, "PlatformTimeBases");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AccuracyExt != null)
			{
                this.AccuracyExt.AcceptVisitor(visitor, "AccuracyExt");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AccuracyInt != null)
			{
                this.AccuracyInt.AcceptVisitor(visitor, "AccuracyInt");
			}

			// Undoes the increment above so that siblings visited after this clock start at the
			// same depth; the two steps must stay paired.
			visitor.CurrentLevel--;
		}

        #endregion

		#region IAutosarObjectBase Members

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Static type descriptor (metadata) that describes a type.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once, on first access, and shared by all instances
				// through this static field.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(TdletZoneClock));
					_typeDescriptor.XsdName = "TDLET-ZONE-CLOCK";
					_typeDescriptor.QualifiedName = "TDLETZoneClock";
					_typeDescriptor.Description = @"Represents a LET Zone Clock [LifeCycleStatus = DRAFT!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "draft";

                    // Lists every interface this type realizes, so metadata-driven code can treat
                    // the clock as each of them.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdletZoneClockHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingClockHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Property descriptors are taken from the interface helpers by name. These
                    // strings must match the names handled in GetPropertyValue and
                    // SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(ITimingClockHelper.TypeDescriptor.PropertyDescriptors["PlatformTimeBases"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdletZoneClockHelper.TypeDescriptor.PropertyDescriptors["AccuracyExt"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdletZoneClockHelper.TypeDescriptor.PropertyDescriptors["AccuracyInt"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor.
		/// </summary>
		/// <returns></returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
            // Instances report the shared static descriptor rather than building their own.
            return TdletZoneClock.TypeDescriptor;
		}

        #endregion

        #region IMetaDataItem

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">if set to <c>true</c> [found].</param>
        /// <returns>The property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved by the base class first; the names below are tried
            // only when the base sets found to false.
            object value = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return value;
            }

            switch (propertyName)
            {
                case "PlatformTimeBases":
                    found = true;
                    // Returning the property, not the field, means asking for PlatformTimeBases
                    // creates an empty collection if none exists.
                    return PlatformTimeBases;
                case "VariationPoint":
                    found = true;
                    return this.VariationPoint;
                case "AccuracyExt":
                    found = true;
                    return this.AccuracyExt;
                case "AccuracyInt":
                    found = true;
                    return this.AccuracyInt;
            }

            // Unknown names leave found false and return null, so callers can tell a missing
            // property from one whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The property value.</param>
        /// <returns>True, if the property value was successfully set; false, othewise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance; a true result means it owned the name and
            // nothing here runs.
            if(base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "PlatformTimeBases":
                    // Clears before adding, so the list ends up holding exactly the given items. A
                    // null or differently typed value makes the as-cast null, and foreach then
                    // throws NullReferenceException after the list has already been emptied.
                    this.PlatformTimeBases.Clear();
					foreach (IGlobalTimeDomainRefConditional item in (value as IEnumerable<IGlobalTimeDomainRefConditional>))
					{
						this.PlatformTimeBases.Add(item);
					}
                    return true;
                case "VariationPoint":
                    // A value of the wrong type becomes null through the as-cast, clears the
                    // property, and still returns true.
                    this.VariationPoint = value as IVariationPoint;
                    return true;
                case "AccuracyExt":
                    this.AccuracyExt = value as IMultidimensionalTime;
                    return true;
                case "AccuracyInt":
                    this.AccuracyInt = value as IMultidimensionalTime;
                    return true;
			}
			return false;
		}

		#endregion

		#region Delete

		/// <summary>
		/// Deletes a child element.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		/// <remarks>When an element knows its parent, the method DeleteChild() need not be called from outside, because it is implicitly called by the undo redo manager!</remarks>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null target first has its own subtree deleted, by calling its DeleteChild with
			// null, and is then flagged IsDeleted, before its slot here is found.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null); // pass null forces recursive deletion
				objectToBeDeleted.IsDeleted = true;
			}
			// Each line below checks one slot in traversal order. For a real target the first
			// match clears that slot and returns. For null the returns are skipped, so every slot
			// is emptied in turn.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { this.ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted) { this.LongName = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted) { this.Desc = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted) { this.AdminData = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted) { this.Introduction = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation)) { this.Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			// PlatformTimeBases handles the removal inside its own DeleteChild; on the null pass
			// this also reaches the lazy collection, creating it if absent.
			if (objectToBeDeleted == null || this.PlatformTimeBases.Contains(objectToBeDeleted as IGlobalTimeDomainRefConditional)) { this.PlatformTimeBases.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted) { this.VariationPoint = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.AccuracyExt == objectToBeDeleted) { this.AccuracyExt = null; if (objectToBeDeleted != null) return; }
			// The last slot returns on both paths, so a null argument never reaches the exception
			// below.
			if (objectToBeDeleted == null || this.AccuracyInt == objectToBeDeleted) { this.AccuracyInt = null; return; }

			// Reached only for a non-null object held by none of the slots; by then it has already
			// been marked deleted.
			throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region IXmlFormat Members

		/// <summary>
		/// Write all own elements (= XMLelements).
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// The base writes the inherited elements first. The four blocks below must keep this
			// order, because ReadElementsFromXml expects the elements in the same sequence.
			base.WriteElementsAsXml(xmlWriter);
			if (this.PlatformTimeBases.Count > 0)
			{
				xmlWriter.WriteStartElement(@"PLATFORM-TIME-BASES", XmlFormatHelpers.ArNamespaceUrl);
				// Each item is cast to the concrete GlobalTimeDomainRefConditional class, so an
				// item of any other implementation throws InvalidCastException.
				foreach (GlobalTimeDomainRefConditional element in this.PlatformTimeBases)
				{
					// The wrapper tag is written here and the child writes only its content, so
					// the child's WriteAsXml must not emit its own outer element.
					xmlWriter.WriteStartElement(@"GLOBAL-TIME-DOMAIN-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
                xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
			}
			if (this.AccuracyExt != null)
			{
                xmlWriter.WriteStartElement(@"ACCURACY-EXT", XmlFormatHelpers.ArNamespaceUrl);
                this.AccuracyExt.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
			}
			if (this.AccuracyInt != null)
			{
                xmlWriter.WriteStartElement(@"ACCURACY-INT", XmlFormatHelpers.ArNamespaceUrl);
                this.AccuracyInt.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads all own elements (= element children) from XML.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
            base.ReadElementsFromXml(xmlReader);
			// The reader arrives positioned after the base elements. Each optional element is
			// tested once, in writer order, so an element that appears out of order is not
			// consumed by this method.
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"PLATFORM-TIME-BASES")
			{
				// An empty PLATFORM-TIME-BASES element has no children and no separate end tag, so
				// the loop is skipped.
				if (!xmlReader.IsEmptyElement)
				{
					// Moves from the wrapper start tag onto its first child node.
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"GLOBAL-TIME-DOMAIN-REF-CONDITIONAL")
						{
							((IGlobalTimeDomainRefConditional)this.PlatformTimeBases.AddNew()).ReadFromXml(xmlReader);
							// Steps past the node where the child's ReadFromXml left the reader,
							// to the next sibling or the wrapper end tag.
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && (xmlReader.LocalName == @"PLATFORM-TIME-BASES"))
						{
							// Stops on the wrapper end tag; the Read after the loop then moves
							// past it.
							break;
						}
						else
						{
							// Whitespace, comments and unrecognized nodes are handed to the
							// helper, and the loop only advances if that helper moves the reader.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"PLATFORM-TIME-BASES");
						}
					}
				}
                // Consumes either the end tag or the empty element, leaving the reader on whatever
                // follows the list.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
            {
                // CreateVariationPoint has already assigned the property, so this assignment
                // stores the same object again.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Each optional single element ends with a Read so that the next check sees the
                // following sibling.
                xmlReader.Read();
			}
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"ACCURACY-EXT")
            {
                // AccuracyExt and AccuracyInt are read the same way as VariationPoint: create,
                // fill from XML, then advance.
                this.AccuracyExt = CreateAccuracyExt();
                this.AccuracyExt.ReadFromXml(xmlReader);
                xmlReader.Read();
			}
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"ACCURACY-INT")
            {
                this.AccuracyInt = CreateAccuracyInt();
                this.AccuracyInt.ReadFromXml(xmlReader);
                xmlReader.Read();
			}
		}

        #endregion
    }
}
