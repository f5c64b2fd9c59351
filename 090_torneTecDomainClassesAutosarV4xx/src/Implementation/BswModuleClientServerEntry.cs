using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents a single API entry into the BSW module or cluster that has the
	/// ability to be called in client-server fashion via the BSW Scheduler. In this regard it is more special than
	/// BswModuleEntry and can be seen as a wrapper around the BswModuleEntry to which it refers (property encapsulatedEntry).
	/// </summary>
	public class BswModuleClientServerEntry : AutosarReferrableObject, IBswModuleClientServerEntry
	{
		/// <summary>
		/// Created on first read of EncapsulatedEntryRef and never replaced, so callers always get
		/// a non-null reference object whose target path may still be empty.
		/// </summary>
		private IBswModuleEntryObjectRef _encapsulatedEntryRef;
		/// <summary>
		/// Kept as text rather than bool so a value that fails the boolean check is still stored
		/// and written back unchanged; null means the element is absent.
		/// </summary>
		private String _isReentrant;
		private String _isSynchronous;
		private IVariationPoint _variationPoint;
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Initializes a new instance of class BswModuleClientServerEntry.
		/// </summary>
		public BswModuleClientServerEntry()
		{
		}

		/// <summary>
		/// Initializes a new instance of class BswModuleClientServerEntry.
		/// </summary>
		/// <param name="parent">The parent of the created instance.</param>
		public BswModuleClientServerEntry(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Initializes a new instance of class BswModuleClientServerEntry.
		/// </summary>
		/// <param name="shortName">The short name to be set.</param>
		public BswModuleClientServerEntry(String shortName) : base(shortName)
		{
		}

		/// <summary>
		/// Gets the object which is referenced to by the aggregation BswModuleClientServerEntry.encapsulatedEntryRef.
		/// </summary>
		public IBswModuleEntryObjectRef EncapsulatedEntryRef
		{
			get
			{
				// Lazy creation makes the null checks on EncapsulatedEntryRef in the visitor and
				// writer always pass, so the reference is visited even when it has no target.
				if (_encapsulatedEntryRef == null)
				{
					_encapsulatedEntryRef = new BswModuleEntryObjectRef(this);
				}
				return _encapsulatedEntryRef;
			}
		}

		/// <summary>
		/// Gets or sets element isReentrant (described in class BswModuleClientServerEntry).
		/// </summary>
		public String IsReentrant
		{
			get
			{
				return _isReentrant;
			}
			set
			{
				// An invalid value is reported to the validator but not rejected; the assignment
				// below still happens. The check is called on null as well, since the property
				// setter by name passes null for non-string values.
				if (!value.CheckBooleanFacets())
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "IsReentrant", value));
				}
				_isReentrant = value;
			}
		}

		/// <summary>
		/// Gets or sets element isSynchronous (described in class BswModuleClientServerEntry).
		/// </summary>
		public String IsSynchronous
		{
			get
			{
				return _isSynchronous;
			}
			set
			{
				// Same rule as IsReentrant: a failed check only submits a message and the value is
				// stored anyway.
				if (!value.CheckBooleanFacets())
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "IsSynchronous", value));
				}
				_isSynchronous = value;
			}
		}

		/// <summary>
		/// Gets or sets element variationPoint (described in interface IHasVariationPoint).
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// The variation point is adopted by setting its parent to this entry; a previous
				// variation point is dropped without its parent being cleared.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets the collection owned by aggregating property with xml name 'SHORT-NAME-FRAGMENTS'
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Short-name lookup goes only through the variation point; with no variation point
				// every name yields null.
				if (VariationPoint != null)
				{
					return VariationPoint[shortName];
				}
           
				return null;
			}
		}
 
		/// <summary>
		/// Creates an object of type <see cref="IVariationPoint"/>.
		/// </summary>
		/// <returns>The created object of type <see cref="IVariationPoint"/>.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point rather than returning it, so calling this
			// twice discards the first one.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Passes the visitor on to the <paramref name="visitor"/> itself. If the visitor decides
		/// to visit the object, the related sub methods of the visitor are called.
		/// </summary>
		/// <param name="visitor">The visitor visiting the object.</param>
		/// <param name="role">The role of the current object (optional).</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects and their whole subtree are skipped by every visitor.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised before visiting children and restored at the end, so each child
			// is visited only while the depth stays within the visitor's maximum; with a maximum
			// equal to the starting level only this object is seen.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && EncapsulatedEntryRef != null)
			{
				EncapsulatedEntryRef.AcceptVisitor(visitor, "EncapsulatedEntryRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Gets the domain meta object which contains information about the current <see cref="IAutosarObject"/>.
		/// </summary>
		/// <value>A descriptor with meta information about the current <see cref="IAutosarObject"/>.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first use and cached in a static field; the property descriptors
				// are shared with the interface helper descriptors rather than copied.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(BswModuleClientServerEntry));
					_typeDescriptor.XsdName = "BSW-MODULE-CLIENT-SERVER-ENTRY";
					_typeDescriptor.QualifiedName = "BswModuleClientServerEntry";
					_typeDescriptor.Description = @"This meta-class represents a single API entry into the BSW module or cluster that has the ability to be called in client-server fashion via the BSW Scheduler. In this regard it is more special than BswModuleEntry and can be seen as a wrapper around the BswModuleEntry to which it refers (property encapsulatedEntry).";
					_typeDescriptor.RecommendedPackage = "BswModuleEntrys";
					_typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleClientServerEntryHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(IBswModuleClientServerEntryHelper.TypeDescriptor.PropertyDescriptors["EncapsulatedEntryRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswModuleClientServerEntryHelper.TypeDescriptor.PropertyDescriptors["IsReentrant"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswModuleClientServerEntryHelper.TypeDescriptor.PropertyDescriptors["IsSynchronous"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the domain meta object which contains information about the current <see cref="IAutosarObject"/>.
		/// </summary>
		/// <returns>A descriptor with meta information about the current <see cref="IAutosarObject"/>.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return BswModuleClientServerEntry.TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of a property given by its name. The method is used to handle all aggregated and
		/// referenced properties.
		/// </summary>
		/// <param name="propertyName">The name of the property that is to be set.</param>
		/// <param name="found">Is true if the requested property could be found.</param>
		/// <returns>The current value of the property.</returns>
		public override object GetPropertyValue(String propertyName, ref bool found)
		{
			// The base class is asked first, so a base property with the same name takes
			// precedence over the ones handled here.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName == "EncapsulatedEntryRef")
			{
				found = true;
				return EncapsulatedEntryRef;
			}
			if (propertyName ==  "IsReentrant")
			{
				found = true;
				return IsReentrant;
			}
			if (propertyName ==  "IsSynchronous")
			{
				found = true;
				return IsSynchronous;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			// Reset explicitly so an unknown name always reports not found regardless of what the
			// caller passed in.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of a property given by its name. The method can be used to
		/// set the value of for all properties which are not aggregated by
		/// a collection property.
		/// To modify the content of an object collection use the Add/Remove methods
		/// of the underlying collection.
		/// </summary>
		/// <param name="propertyName">Name of the property that is to be set.</param>
		/// <param name="value">New value of the property.</param>
		/// <returns>True if the property could be set, false otherwise.</returns>
		public override bool SetPropertyValue(String propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "EncapsulatedEntryRef")
			{
				// The reference object is owned by this entry and cannot be replaced by name;
				// change its target instead.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'BswModuleClientServerEntry.EncapsulatedEntryRef' is readonly.");
			}
			if (propertyName ==  "IsReentrant")
			{
				// A value that is not a string becomes null, which removes the element on the next
				// write.
				IsReentrant = value as String;
				return true;
			}
			if (propertyName ==  "IsSynchronous")
			{
				IsSynchronous = value as String;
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
		/// Deletes an aggregated child object from the parent.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null asks the child to delete all of its own children before it is
				// flagged as deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
			{
				VariationPoint = null;
				return;
			}

			// Reached only for a non-null object that is neither a short-name fragment nor the
			// variation point; it has already been flagged as deleted at this point.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		///  Serializes the properties of the current object but not its attributes.
		/// </summary>
		/// <param name="xmlWriter">The instance of <see cref="XmlWriter"/> used to write the data.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// The reference element is written only when a target path is set, because the lazily
			// created reference is never null.
			if (EncapsulatedEntryRef != null &&
				!string.IsNullOrEmpty(EncapsulatedEntryRef.TargetPath))
			{
				xmlWriter.WriteStartElement("ENCAPSULATED-ENTRY-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)EncapsulatedEntryRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Null means absent; an empty string is still written as an empty element.
			if (_isReentrant != null)
			{
				xmlWriter.WriteStartElement("IS-REENTRANT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(IsReentrant);
				xmlWriter.WriteEndElement();
			}
			if (_isSynchronous != null)
			{
				xmlWriter.WriteStartElement("IS-SYNCHRONOUS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(IsSynchronous);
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
		/// Deserializes the properties of the current object but not its attributes.
		/// </summary>
		/// <param name="xmlReader">The instance of <see cref="XmlReader"/> used to read the data.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Reading is sequential and in schema order: each block consumes its element only if
			// the reader is positioned on it, so elements out of this order are not picked up
			// here.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENCAPSULATED-ENTRY-REF")
			{
				((IXmlFormat)EncapsulatedEntryRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-REENTRANT")
			{
				// For an empty element such as a self-closing tag the value stays unchanged, and
				// the single Read below moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					xmlReader.CheckTextNode(this, "IS-REENTRANT");
					IsReentrant = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SYNCHRONOUS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					xmlReader.CheckTextNode(this, "IS-SYNCHRONOUS");
					IsSynchronous = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property; the assignment here sets the
				// same object again.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
