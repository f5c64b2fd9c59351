using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// DDS Domain ID range.
	/// </summary>
	public class DdsDomainRange : AutosarIdentifiableObject, IDdsDomainRange
	{
		#region members for property Max

		/// <summary>
		/// Stored as text, not a number, so the XML value round-trips unchanged. Null means absent.
		/// </summary>
		private string _max;

		#endregion
		#region members for property Min

		private string _min;

		#endregion

		private static ITypeDescriptor _typeDescriptor;

		#region Constructors

		/// <summary>
        /// The default constructor.
        /// It sets the container property to null.
        /// </summary>
		public DdsDomainRange()
		{
		}

		/// <summary>
        /// The parent-specific constructor.
        /// </summary>
		/// <param name="parent">The parent of the present instance.</param>
		public DdsDomainRange(IAutosarObjectBase parent)
			: base(parent)
		{
		}

        /// <summary>
        /// The minimum constructor.
        /// </summary>
        /// <param name="shortName">the shortName.</param>
        public DdsDomainRange(string shortName)
			: base(shortName)
		{
		}

		#endregion

		#region Properties

        /// <summary>
        /// Gets/sets the value of the property Max.
        /// </summary>
		public string Max
		{
			get
			{
				return _max;
			}
			set
			{
				// A failed positive-integer check only submits a validation message. The value is
				// still stored, so invalid or null text is kept as given.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Max", value));
				}
				_max = value;
			}
		}

        /// <summary>
        /// Gets/sets the value of the property Min.
        /// </summary>
		public string Min
		{
			get
			{
				return _min;
			}
			set
			{
				// Same as Max: the validation failure is reported, and the assignment still
				// happens.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Min", value));
				}
				_min = value;
			}
		}

		#region IIdentifiable members

		/// <summary>
	    /// Gets the element with the given name.
	    /// This indexer searches in Desc, AdminData, Introduction and the Annotations of the present instance.
        /// </summary>
        /// <param name="shortName">The short name of the element.</param>
        /// <returns>The found element or null.</returns>
	    public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Searches in fixed order Desc, AdminData, Introduction, then Annotations. The
				// first match wins, so the same short name in two places resolves to the earlier
				// one.
				IAutosarReferrableObject foundObject;
				
				// Search in the tupel attribute
				if (Desc != null)
				{
					foundObject = ((IAutosarObject)Desc)[shortName];
					if (foundObject != null)
					{
						return foundObject;
					}
				}
                if (AdminData != null)
                {
                    foundObject = ((IAutosarObject)AdminData)[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }
                if (Introduction != null)
                {
                    foundObject = ((IAutosarObject)Introduction)[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }
				// Search in the aggregations.
				foundObject = Annotations[shortName];
				if (foundObject != null)
				{
					return foundObject;
				}
				return null;
			}
		}

		#endregion

		#endregion

		#region IDomElement members

		/// <summary>
        /// See <see cref="IAutosarObjectBase.AcceptVisitor"/> for details on this method.
        /// </summary>
        /// <param name="visitor">The visitor being accepted.</param>
        /// <param name="role">The (optional) role in the context from which this visit is triggered.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
            // A deleted range and its whole subtree are skipped.
            if (IsDeleted)
            { 
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children are visited, so MaxLevel limits the depth.
            // Every child is checked against the same level, and the level is lowered again at the
            // end.
            visitor.CurrentLevel++;
            // Empty collections and null members are not visited. The role string tells the
            // visitor which member the child came from.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            { 
                ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            { 
                ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            { 
                ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            { 
                ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            { 
                ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            { 
                ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            }
            // Must be balanced with the increment above, or sibling objects later in the traversal
            // would see the wrong depth.
            visitor.CurrentLevel--;
		}

		/// <summary>
        /// See <see cref="IAutosarObjectBase.TypeDescriptor"/> for details on this property.
        /// </summary>        
        public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
                // Lazy, unsynchronized initialization shared by all instances.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (DdsDomainRange));
                    _typeDescriptor.XsdName = "DDS-DOMAIN-RANGE";
                    _typeDescriptor.QualifiedName = "DdsDomainRange";
                    _typeDescriptor.Description = "DDS Domain ID range.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsDomainRangeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Only Max and Min are declared here. The other properties come through the
                    // base descriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IDdsDomainRangeHelper.TypeDescriptor.PropertyDescriptors["Max"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsDomainRangeHelper.TypeDescriptor.PropertyDescriptors["Min"]);
                }
				return _typeDescriptor;
			}
		}

        /// <summary>
        /// See <see cref="IAutosarObjectBase.GetTypeDescriptor"/> for details on this method.
        /// </summary>
        /// <returns>See <see cref="IAutosarObjectBase.GetTypeDescriptor"/> for details on this method.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

        /// <summary>
        /// This method enables the generic retrieval of property values.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">If true the property was found, otherwise not.</param>
        /// <returns>If <paramref name="found"/> is true it contains the value of the property with the name given in <paramref name="propertyName"/>.</returns>
        /// <exception cref="AutosarPropertyValueNotSetException">This exception will be raised if a mandatory property is not set.</exception>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			else
			{
				switch (propertyName)
				{
					case "Max":
					{
						found = true;
						// The raw string is returned, possibly null or text that failed
						// validation.
						return Max;
					}
					case "Min":
					{
						found = true;
						return Min;
					}
				   default:
						found = false;
						return null;
				}
			}
		}

        /// <summary>
        /// Sets the property with the given <paramref name="propertyName"/> to the given <paramref name="value"/>.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The property value to be assigned.</param>
        /// <returns>True if the assignment has been successful, otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
            if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			switch (propertyName)
			{
				case "Max":
				{
					// A non-string value becomes null, which clears the property and triggers a
					// validation message in the setter.
					Max = value as string;
					return true;
				}
				case "Min":
				{
					Min = value as string;
					return true;
				}
				default:
					break;
			}
			return false;
		}

        /// <summary>
        /// See <see cref="IAutosarObjectBase.DeleteChild"/> for
        /// details on this method.
        /// </summary>
        /// <param name="objectToBeDeleted">The child to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
		   // The child's own subtree is cleared through DeleteChild(null), and the child is then
		   // flagged as deleted, before it is detached from this object.
		   if (objectToBeDeleted != null)
		   {
				objectToBeDeleted.DeleteChild(null);
		        objectToBeDeleted.IsDeleted = true;
		   }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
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
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
            }
            else
            {
                // Reached for a non-null object that is not a child. By that point it has already
                // been marked as deleted above.
                throw new ArgumentOutOfRangeException(
                    "The object to be deleted is not a child of the given parent.");
            }
		}

        /// <summary>
        /// Can only be called if HasXmlTypeFragmentHelper property is true.
        /// This method writes all child elements of the present instance into the xmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The output of this serialization process.
        /// The xmlWriter must have been opened as a fragment writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// The backing fields are tested, so an unset value writes no element, while an empty
			// string still writes an empty element.
			if (_max != null)
			{
				xmlWriter.WriteStartElement("MAX", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Max);
				xmlWriter.WriteEndElement();
			}
			if (_min != null)
			{
				xmlWriter.WriteStartElement("MIN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Min);
				xmlWriter.WriteEndElement();
			}
		}

        /// <summary>
        /// Recognizes the responsibility of xmlReader, reads this responsibility and moves xmlReader to 
        /// the next responsibility.
        /// Must only be invoked by XmlDocPersistency. Do not use it anywhere else.
        /// </summary>
        /// <param name="xmlReader">Is the xmlReader taken to when this method is called and is incremented appropriately after leaving
        /// this method. </param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// MAX is checked before MIN, matching the write order. Both checks can succeed in the
			// same call because the reader advances past MAX first.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX")
			{
				// An empty element leaves the property as it was.
				if (!xmlReader.IsEmptyElement) // the current element is not empty
				{
					xmlReader.Read(); // reads over the element START_TAG
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX");
					// The setter runs its validation, so invalid text from the file is reported
					// and still stored.
					Max = xmlReader.ReadContentAsString();
				}
				// Leaves the reader after MAX so that the MIN check sees the next node.
				xmlReader.Read(); // either: reads over the element END_TAG or reads over the empty (self-closing) element tag
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN")
			{
				// An empty MIN element leaves Min unchanged.
				if (!xmlReader.IsEmptyElement) // the current element is not empty
				{
					xmlReader.Read(); // reads over the element START_TAG
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN");
					Min = xmlReader.ReadContentAsString();
				}
				// Advances past MIN so that the caller continues with the next sibling.
				xmlReader.Read(); // either: reads over the element END_TAG or reads over the empty (self-closing) element tag
			}
		}

		#endregion
	}
}
