/*
 * Models a deadline supervision for one checkpoint transition, with two optional bounds,
 * MaxDeadline and MinDeadline, and a reference to the transition. Each bound pairs a double field
 * with a Has flag. Reading an unset bound throws, while GetPropertyValue and SetPropertyValue map
 * the unset state to and from null. TransitionRef is created lazily with this object as parent and
 * is never replaced, so visiting it, writing it or simply reading it creates it. AcceptVisitor
 * walks the identifiable children and the reference one level deeper, DeleteChild detaches
 * children slot by slot, and the XML methods handle the bounds and the reference in a fixed order
 * after the base class's elements.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
	/// Defines an DeadlineSupervision for one transition.
    /// </summary>
    [Serializable()]
	public class DeadlineSupervision : AutosarIdentifiableObject, IDeadlineSupervision
	{
		private double _maxDeadline;
		/// <summary>
		/// Presence flags for the two bounds. The doubles keep their last value when a flag is
		/// cleared, so setting the flag true again exposes that old value.
		/// </summary>
		private bool _hasMaxDeadline;
		private double _minDeadline;
		private bool _hasMinDeadline;
		/// <summary>
		/// Stays null until TransitionRef is first read.
		/// </summary>
		private ICheckpointTransitionObjectRef _transitionRef;
		
		private static ITypeDescriptor _typeDescriptor;

		#region Public members

		#region Constructors

		/// <inheritdoc />
		public DeadlineSupervision()
		{
		}

		/// <param name="parent">The parent for this AUTOSAR object.</param>
		/// <inheritdoc />
		public DeadlineSupervision(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <param name="shortName">The short name for this AUTOSAR object.</param>
		/// <inheritdoc />
		public DeadlineSupervision(string shortName)
			: base(shortName)
		{
		}

		#endregion

		#region properties

		/// <inheritdoc />
		public double MaxDeadline
		{
			get 
			{
				// Guards against reading an unset optional bound, which would otherwise yield 0 or
				// a stale value without any signal.
				if (!HasMaxDeadline)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DeadlineSupervision.MaxDeadline' failed. A value must be assigned first.");
				}
				return _maxDeadline; 
			}
			
			set
			{
				_maxDeadline = value;
				// Any assignment marks the bound present, including 0 or NaN.
				HasMaxDeadline = true;
			}
		}

		/// <inheritdoc />
		public bool HasMaxDeadline
		{
			get { return this._hasMaxDeadline; }

			set
			{
                this._hasMaxDeadline = value;
			}
		}

		/// <inheritdoc />
		public double MinDeadline
		{
			get 
			{
				if (!HasMinDeadline)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DeadlineSupervision.MinDeadline' failed. A value must be assigned first.");
				}
				return _minDeadline; 
			}
			
			set
			{
				_minDeadline = value;
				HasMinDeadline = true;
			}
		}

		/// <inheritdoc />
		public bool HasMinDeadline
		{
			get { return this._hasMinDeadline; }

			set
			{
                this._hasMinDeadline = value;
			}
		}

		/// <inheritdoc />
		public ICheckpointTransitionObjectRef TransitionRef
		{
			get
            {
                // Created on first access and cached, so TransitionRef never returns null. The new
                // reference gets this object as its parent.
                return _transitionRef ??
                       (_transitionRef = new CheckpointTransitionObjectRef((IAutosarObjectBase) this));
            }
		}

		/// <inheritdoc />
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Searches owned children by short name in a fixed order (Desc, AdminData,
				// Introduction, then Annotations) and returns the first non-null hit.
				// TransitionRef is not searched.
				IAutosarReferrableObject returnValue;
				if (Desc != null)
				{
					returnValue = Desc[shortName];
					if (returnValue != null)
					{
						return returnValue;
					}
				}
				if (AdminData != null)
				{
					returnValue = AdminData[shortName];
					if (returnValue != null)
					{
						return returnValue;
					}
				}
				if (Introduction != null)
				{
					returnValue = Introduction[shortName];
					if (returnValue != null)
					{
						return returnValue;
					}
				}
				returnValue = Annotations[shortName];
				if (returnValue != null)
				{
					return returnValue;
				}
				return null;
			}
		}
		#endregion


		#region AcceptVisitor method

		/// <inheritdoc />
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
				return;

			visitor.Visit(this, role);

			// Children count as one level below this object, and each child is visited only while
			// CurrentLevel stays within MaxLevel. For example, entering with CurrentLevel 0 and
			// MaxLevel 0 raises the level to 1, so only this object itself is visited.
			visitor.CurrentLevel ++;
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
			{
				((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
			{
				((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
			{
				((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
			{
				((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
			{
				((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
			{
				((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
			}
			// TransitionRef is always non-null here, and reading it creates the reference if it
			// did not exist yet.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (TransitionRef != null))
			{
				((IAutosarObjectBase)TransitionRef).AcceptVisitor(visitor, "TransitionRef");
			}
			// Restores the level for the caller. Without this step, the depth would be off by one
			// for everything the visitor reaches afterwards.
			visitor.CurrentLevel--;
		}

		#endregion

		#region TypeDescriptor property

		/// <summary>
		/// Gets the type descriptor for this element. It provides the official name and type of this element as well as information upon its properties.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once and cached. The base and interface descriptors link it into the
				// shared type hierarchy.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DeadlineSupervision));

					// Assign properties.
					_typeDescriptor.XsdName = "DEADLINE-SUPERVISION";
					_typeDescriptor.QualifiedName = "DeadlineSupervision";
					_typeDescriptor.Description = "Defines an DeadlineSupervision for one transition.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Add interface descriptors implemented by this object (if any).
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDeadlineSupervisionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPhmSupervisionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Add descriptors for property MaxDeadline.
					_typeDescriptor.PropertyDescriptors.Add(IDeadlineSupervisionHelper.TypeDescriptor.PropertyDescriptors["MaxDeadline"]);

					// Add descriptors for property MinDeadline.
					_typeDescriptor.PropertyDescriptors.Add(IDeadlineSupervisionHelper.TypeDescriptor.PropertyDescriptors["MinDeadline"]);

					// Add descriptors for property TransitionRef.
					_typeDescriptor.PropertyDescriptors.Add(IDeadlineSupervisionHelper.TypeDescriptor.PropertyDescriptors["TransitionRef"]);
				}

				return _typeDescriptor;
			}
		}

		/// <inheritdoc />
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region GetPropertyValue/SetPropertyValue methods

		/// <inheritdoc />
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are checked first, so a name the base resolves never reaches this
			// switch.
			object returnValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return returnValue;
			}
			switch (propertyName)
			{
				case "MaxDeadline":
					found = true;
					// Checks the flag so that an unset bound is reported as null instead of
					// throwing.
					if (HasMaxDeadline)
					{
						return MaxDeadline;
					}
					return null;

				case "MinDeadline":
					found = true;
					if (HasMinDeadline)
					{
						return MinDeadline;
					}
					return null;

				case "TransitionRef":
					found = true;
					return TransitionRef;

				default:
					found = false;
					break;
			}

			return null;
		}

		/// <inheritdoc />
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "MaxDeadline":
					// Null clears the presence flag without touching the stored double.
					if (value == null)
					{
						HasMaxDeadline = false;
						return true;
					}
					// This unboxing cast accepts only a boxed double; a boxed int or float throws
					// InvalidCastException.
					MaxDeadline = (double) value;
					return true;

				case "MinDeadline":
					if (value == null)
					{
						HasMinDeadline = false;
						return true;
					}
					MinDeadline = (double) value;
					return true;

				case "TransitionRef":
					// The reference cannot be replaced by name; only the object returned by
					// TransitionRef can be changed.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'DeadlineSupervision.TransitionRef' is readonly.");

				default:
					return false;
			}
		}

		/// <inheritdoc />
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A specific child is first emptied of its own children and flagged as deleted before
            // it is detached from this parent.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                // With a specific child, the first slot that matches it ends the search.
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
                ((IAutosarObjectBase) Annotations).DeleteChild(objectToBeDeleted);
                return;
            }

            // Reached only for a non-null object that matches no slot, and only after that object
            // has already been marked deleted above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
		#endregion

		#region XmlFormat methods

		/// <inheritdoc />
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // Bounds are written only when present, so an unset bound round-trips as absent rather
            // than as 0.
            if (HasMaxDeadline)
            {
                xmlWriter.WriteStartElement("MAX-DEADLINE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(MaxDeadline));
                xmlWriter.WriteEndElement();
            }

            if (HasMinDeadline)
            {
                xmlWriter.WriteStartElement("MIN-DEADLINE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(MinDeadline));
                xmlWriter.WriteEndElement();
            }

            // The lazily created reference always exists, so the element is written only when its
            // TargetPath is non-empty.
            if ((TransitionRef != null) && (!(string.IsNullOrEmpty(((IAutosarObjectRef)TransitionRef).TargetPath))))
            {
                xmlWriter.WriteStartElement("TRANSITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TransitionRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
		}

		/// <inheritdoc />
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // The three elements are matched one after another in a single call, so they are
            // consumed only in the order MAX-DEADLINE, MIN-DEADLINE, TRANSITION-REF. A start tag
            // for an earlier element that appears after a later one is not read here.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAX-DEADLINE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-DEADLINE");
                    // ReadContentAsDouble parses XML Schema double text and throws FormatException
                    // for text that is not a number. The setter then marks the bound as present.
                    MaxDeadline = xmlReader.ReadContentAsDouble();
                }
                // Moves past the end tag, or past an empty element, which leaves the bound unset.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MIN-DEADLINE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-DEADLINE");
                    MinDeadline = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }

            // The reference parses its own content from the reader, and the extra Read then moves
            // on to the next node.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRANSITION-REF"))
            {
                ((IXmlFormat)TransitionRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
		}

		#endregion

		#endregion
	}
}
