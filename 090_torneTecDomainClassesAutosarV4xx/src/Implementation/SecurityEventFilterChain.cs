/*
 * Models a security event filter chain as an object that owns up to four optional filter children
 * (aggregation, one-every-N, state, threshold) and an optional variation point. Every assignment
 * through a property setter, including those made by the Create methods, the reflective setter and
 * XML reading, makes this chain the parent of a non-null child. The indexer, visitor walk,
 * reflective accessors, deletion and XML writing each handle the inherited parts first and then
 * these children. They go in the order VariationPoint, Aggregation, OneEveryN, State, Threshold.
 * The XML reader expects child elements in that same order. The serialized order is not the filter
 * application order given in the class summary.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents a configurable chain of filters used to qualify security events. The different filters of this filter chain are applied in the follow order: SecurityEventStateFilter, SecurityEventOneEveryNFilter, SecurityEventAggregationFilter, SecurityEventThresholdFilter. [LifeCycleStatus = CANDIDATE!!!]
	/// </summary>
	public class SecurityEventFilterChain : AutosarIdentifiableObject, ISecurityEventFilterChain
	{
		#region Constructors

		/// <summary>
		/// A parameterless constructor.
		/// </summary>
		public SecurityEventFilterChain()
			: base()
		{
		}

		/// <summary>
		/// A constructor which takes only a parent element as a parameter.
		/// </summary>
		/// <param name="parent">The parent element of this element.</param>
		public SecurityEventFilterChain(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		/// <summary>
		/// A constructor which takes a short name as parameter.
		/// </summary>
		/// <param name="shortName">The short name of this object</param>

		public SecurityEventFilterChain(string shortName)
			: base(shortName)
		{
		}
		#endregion

		#region ISecurityEventFilterChain Members


		#region implement property IHasVariationPoint.VariationPoint

		/// <summary>
		/// Optional; stays null until assigned or created through CreateVariationPoint.
		/// </summary>
		private IVariationPoint _variationPoint = null;

		/// <summary>
		/// Accesses the attribute as an object of the referenced class. 
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get => _variationPoint;
			// Assigning null only clears the field; a non-null value is re-parented to this chain
			// before any later lookup or traversal reaches it.
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					(value as IAutosarObjectBase).ParentElement = this;
				}
			}
		}

		#endregion

		#region implement property SecurityEventFilterChain.Aggregation

		/// <summary>
		/// Optional child; null means the chain has no aggregation filter and it is left out of XML
		/// output and visitor walks.
		/// </summary>
		private ISecurityEventAggregationFilter _aggregation = null;

		public ISecurityEventAggregationFilter Aggregation
		{
			get => _aggregation;
			set
			{
				// Like the other child setters, this stores first and then points the new child's
				// ParentElement at this chain; null is stored without touching any parent.
				_aggregation = value;
				if (value != null)
				{
					(value as IAutosarObjectBase).ParentElement = this;
				}
			}
		}


		#endregion

		#region implement property SecurityEventFilterChain.OneEveryN

		/// <summary>
		/// Optional child holding the one-every-N filter; null when absent.
		/// </summary>
		private ISecurityEventOneEveryNFilter _oneEveryN = null;

		public ISecurityEventOneEveryNFilter OneEveryN
		{
			get => _oneEveryN;
			set
			{
				_oneEveryN = value;
				if (value != null)
				{
					(value as IAutosarObjectBase).ParentElement = this;
				}
			}
		}


		#endregion

		#region implement property SecurityEventFilterChain.State

		/// <summary>
		/// Optional child holding the state filter; null when absent.
		/// </summary>
		private ISecurityEventStateFilter _state = null;

		public ISecurityEventStateFilter State
		{
			get => _state;
			set
			{
				_state = value;
				if (value != null)
				{
					(value as IAutosarObjectBase).ParentElement = this;
				}
			}
		}


		#endregion

		#region implement property SecurityEventFilterChain.Threshold

		/// <summary>
		/// Optional child holding the threshold filter; null when absent.
		/// </summary>
		private ISecurityEventThresholdFilter _threshold = null;

		public ISecurityEventThresholdFilter Threshold
		{
			get => _threshold;
			set
			{
				_threshold = value;
				if (value != null)
				{
					(value as IAutosarObjectBase).ParentElement = this;
				}
			}
		}


		#endregion



		#region implement methods of interface IVariationPoint

		/// <summary>
		/// Creates a new <see cref="VariationPoint"/> element.
		/// </summary>
		/// <returns>The created <see cref="VariationPoint"/> element.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Assigning through the property rather than the field makes the new variation point's
			// parent this chain; any previous variation point is replaced.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint() as IVariationPoint;
			return VariationPoint;
		}

		#endregion





		#region implement methods of interface ISecurityEventFilterChain

		#region implement creator methods of interface SecurityEventFilterChain

		/// <summary>
		/// Each Create method asks the shared factory for a new filter with the given short name
		/// (null by default), stores it through the setter so its parent is set, and returns it; an
		/// existing filter in that slot is replaced.
		/// </summary>
		public ISecurityEventAggregationFilter CreateAggregation(string shortName = null)
		{
			this.Aggregation = V4xxMain.Factory.CreateSecurityEventAggregationFilter(shortName);
			return this.Aggregation;
		}
		public ISecurityEventOneEveryNFilter CreateOneEveryN(string shortName = null)
		{
			this.OneEveryN = V4xxMain.Factory.CreateSecurityEventOneEveryNFilter(shortName);
			return this.OneEveryN;
		}
		public ISecurityEventStateFilter CreateState(string shortName = null)
		{
			this.State = V4xxMain.Factory.CreateSecurityEventStateFilter(shortName);
			return this.State;
		}
		public ISecurityEventThresholdFilter CreateThreshold(string shortName = null)
		{
			this.Threshold = V4xxMain.Factory.CreateSecurityEventThresholdFilter(shortName);
			return this.Threshold;
		}
		#endregion

		#endregion

		#endregion


		#region overridden methods of AutosarIdentifiableObject

		/// <summary>
		/// Gets either a referable object by its short name or a part of it.
		/// </summary>
		/// <remarks>
		/// A short name possibly comprises a whole path. Short names in a path are always
		/// separated by a '/'.
		/// </remarks>
		/// <param name="shortName">The short name of the object</param>
		/// <returns>Either the object identified by <paramref name="shortName"/>
		/// or a part of it.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Direct filter children are compared first by exact, case-sensitive string
				// equality of their ShortName, so a matching filter wins over any match deeper in
				// the inherited parts; e.g. a State named "S1" is returned for "S1" even if an
				// annotation also resolves "S1".
				if (Aggregation != null && (Aggregation as IAutosarReferrableObject).ShortName == shortName)
				{
					return Aggregation;
				}
				if (OneEveryN != null && (OneEveryN as IAutosarReferrableObject).ShortName == shortName)
				{
					return OneEveryN;
				}
				if (State != null && (State as IAutosarReferrableObject).ShortName == shortName)
				{
					return State;
				}
				if (Threshold != null && (Threshold as IAutosarReferrableObject).ShortName == shortName)
				{
					return Threshold;
				}
				// The inherited parts are then searched in a fixed order (Desc, AdminData,
				// Introduction, Annotations, VariationPoint), and the first non-null result is
				// returned.
				IAutosarReferrableObject referrable = null;
				if (Desc != null)
				{
					referrable = Desc[shortName];
					if (referrable != null) return referrable;
				}
				if (AdminData != null)
				{
					referrable = AdminData[shortName];
					if (referrable != null) return referrable;
				}
				if (Introduction != null)
				{
					referrable = Introduction[shortName];
					if (referrable != null) return referrable;
				}
				// Annotations is used without a null check, both here and in AcceptVisitor, so it
				// has to be non-null for every instance.
				referrable = Annotations[shortName];
				if (referrable != null) return referrable;
		 		if (this.VariationPoint != null)
					{
						referrable = this.VariationPoint[shortName];
						if (referrable != null) return referrable;
					}
				// No match anywhere gives null rather than an exception.
				return null;
			}
		}

		#endregion

		#region overridden methods of DesignElement

		/// <summary>
		/// Calls the corresponding method of the given visitor.
		/// </summary>
		/// <param name="visitor">The visitor that should be accepted.</param>
		/// <param name="role">The role of this object within its parent object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted chain reports nothing, and none of its children are visited either.
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised before the children are offered, so they count as one level
			// deeper; with CurrentLevel 0 and MaxLevel 0 only this chain is visited, and with
			// MaxLevel 1 each present child's AcceptVisitor is called too.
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
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
				{
					this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
			// Filters are visited in Aggregation, OneEveryN, State, Threshold order, each with its
			// property name as the role.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Aggregation != null)
			{
				this.Aggregation.AcceptVisitor(visitor, "Aggregation");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.OneEveryN != null)
			{
				this.OneEveryN.AcceptVisitor(visitor, "OneEveryN");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.State != null)
			{
				this.State.AcceptVisitor(visitor, "State");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Threshold != null)
			{
				this.Threshold.AcceptVisitor(visitor, "Threshold");
			}
			// Restores the level so that siblings visited after this chain see the same depth this
			// chain started with.
			visitor.CurrentLevel--;
		}

		#endregion

		#region type descriptor

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets a descriptor for this class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built on first access and then cached in the static field for
				// all instances.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SecurityEventFilterChain));
						_typeDescriptor.XsdName = "SECURITY-EVENT-FILTER-CHAIN";
						_typeDescriptor.QualifiedName = "SecurityEventFilterChain";
						_typeDescriptor.Description = "This meta-class represents a configurable chain of filters used to qualify security events. The different filters of this filter chain are applied in the follow order: SecurityEventStateFilter, SecurityEventOneEveryNFilter, SecurityEventAggregationFilter, SecurityEventThresholdFilter. [LifeCycleStatus = CANDIDATE!!!]";
						_typeDescriptor.RecommendedPackage = "SecurityFilterChains";
						// Links to the base class descriptor so that inherited properties are
						// described there rather than repeated here.
						_typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
						_typeDescriptor.LifeCycleStatus = "candidate";
						// Records every interface descriptor this class realizes, including the
						// chain's own helper and the variation point helper.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventFilterChainHelper.TypeDescriptor);
							_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdraleZaElementHelper.TypeDescriptor);
							_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDesignElementHelper.TypeDescriptor);
							_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
							_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
							_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
							_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
							_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
							_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
							_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
							_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
							_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
							_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
							// Property descriptors are taken from the interface helpers by name;
							// these names have to match the ones handled in GetPropertyValue and
							// SetPropertyValue.
							_typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
							_typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventFilterChainHelper.TypeDescriptor.PropertyDescriptors["Aggregation"]);
							_typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventFilterChainHelper.TypeDescriptor.PropertyDescriptors["OneEveryN"]);
							_typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventFilterChainHelper.TypeDescriptor.PropertyDescriptors["State"]);
							_typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventFilterChainHelper.TypeDescriptor.PropertyDescriptors["Threshold"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets a descriptor for this element.
		/// </summary>
		/// <returns>A type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Returns the same shared static descriptor for every instance.
			return TypeDescriptor;
		}

		#endregion

		#region reflective stuff
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first, so inherited property names are answered there, and
			// found is already true when it recognized the name.
			object returnValue = base.GetPropertyValue( propertyName, ref found);
						if (found)
						{
							return returnValue;
						}
												else if (propertyName == "VariationPoint")
				{
					// found is set separately from the return value because a child property can
					// legitimately be null.
					found = true;
					return this.VariationPoint;
				}
				else if (propertyName == "Aggregation")
				{
					found = true;
					return this.Aggregation;
				}
				else if (propertyName == "OneEveryN")
				{
					found = true;
					return this.OneEveryN;
				}
				else if (propertyName == "State")
				{
					found = true;
					return this.State;
				}
				else if (propertyName == "Threshold")
				{
					found = true;
					return this.Threshold;
				}
				// An unknown name returns null with found false, which distinguishes it from a
				// known property that is currently null.
				found = false;
			return null;
		}
		public override bool SetPropertyValue( String propertyName, object value)
		{
			// Base properties take priority; only names the base rejects reach the checks below.
			if( base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			else 			if (propertyName== "VariationPoint")
			{
				// The value is cast with as, so a value of the wrong type stores null and clears
				// the property while the method still returns true.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			else if (propertyName == "Aggregation")
			{
				// Going through the setter re-parents the assigned filter exactly as a direct
				// property assignment would.
				this.Aggregation = value as ISecurityEventAggregationFilter;
				return true;
			}
			else if (propertyName == "OneEveryN")
			{
				this.OneEveryN = value as ISecurityEventOneEveryNFilter;
				return true;
			}
			else if (propertyName == "State")
			{
				this.State = value as ISecurityEventStateFilter;
				return true;
			}
			else if (propertyName == "Threshold")
			{
				this.Threshold = value as ISecurityEventThresholdFilter;
				return true;
			}
			// false tells the caller that neither the base nor this class knows the property name.
			return false;
		}
		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null object first deletes its own children and is then marked deleted before
			// it is located in this chain.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// With a null argument none of the early returns fire, so every branch below runs and
			// every member is cleared; with a non-null argument the first member that holds the
			// object is cleared and the method returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// Single-valued members are matched by reference, so an equal but distinct object does
			// not count as a child.
			if (objectToBeDeleted == null || (object)this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (object)this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (object)this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (object)this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// Clearing goes through the setters, which leave the removed child's ParentElement
			// unchanged.
			if (objectToBeDeleted == null || (object)this.VariationPoint == objectToBeDeleted)
				{
					this.VariationPoint = null;
					if (objectToBeDeleted != null) return;
				}
			if (objectToBeDeleted == null || (object)this.Aggregation == objectToBeDeleted)
			{
				this.Aggregation = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (object)this.OneEveryN == objectToBeDeleted)
			{
				this.OneEveryN = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (object)this.State == objectToBeDeleted)
			{
				this.State = null;
				if (objectToBeDeleted != null) return;
			}
			// The last branch has no return because nothing follows it; a null argument also ends
			// here after Threshold is cleared.
			if (objectToBeDeleted == null || (object)this.Threshold == objectToBeDeleted)
			{
				this.Threshold = null;
			}
			else
			{
				// Reached only for a non-null object that none of the members hold.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}
		#endregion

		#region IXmlFormat Members
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// Inherited elements are written first; each present child is then wrapped in its own
			// AUTOSAR-namespace element and writes its own content, and null children are omitted.
			base.WriteElementsAsXml(xmlWriter);
			if (this.VariationPoint != null)
				{
					xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
					this.VariationPoint.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			// Children are written in Aggregation, OneEveryN, State, Threshold order, which the
			// reader below relies on.
			if (Aggregation != null)
			{
				xmlWriter.WriteStartElement("AGGREGATION", XmlFormatHelpers.ArNamespaceUrl);
				Aggregation.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (OneEveryN != null)
			{
				xmlWriter.WriteStartElement("ONE-EVERY-N", XmlFormatHelpers.ArNamespaceUrl);
				OneEveryN.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (State != null)
			{
				xmlWriter.WriteStartElement("STATE", XmlFormatHelpers.ArNamespaceUrl);
				State.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (Threshold != null)
			{
				xmlWriter.WriteStartElement("THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
				Threshold.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// Reads all the elements which are owned by this element from the given XmlReader.
		/// </summary>
		/// <param name="xmlReader">The XmlReader from which the child elements should be read.</param>

		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			// The base reads the inherited elements and leaves the reader on the next node; each
			// child element is then tested once, in the order written.
			base.ReadElementsFromXml(xmlReader);
			// Only LocalName is compared, not the namespace; an element that appears out of order
			// is left unread because its test has already passed, e.g. STATE before AGGREGATION
			// reads STATE and leaves AGGREGATION.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
				{
					// CreateVariationPoint already stores and re-parents the new object; the
					// assignment stores the same object again, and any previous variation point is
					// replaced.
					this.VariationPoint = this.CreateVariationPoint();
					this.VariationPoint.ReadFromXml(xmlReader);
					// Moves the reader one node past where the child's ReadFromXml stopped so that
					// the next test sees the following sibling.
					xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AGGREGATION")
			{
				// The new filter is created through the factory with no short name, then fills
				// itself from the current element.
				Aggregation = CreateAggregation();
				Aggregation.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ONE-EVERY-N")
			{
				OneEveryN = CreateOneEveryN();
				OneEveryN.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATE")
			{
				State = CreateState();
				State.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "THRESHOLD")
			{
				// Threshold is the last child tested, so anything after it is left for the caller.
				Threshold = CreateThreshold();
				Threshold.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		#endregion	
	}
}
