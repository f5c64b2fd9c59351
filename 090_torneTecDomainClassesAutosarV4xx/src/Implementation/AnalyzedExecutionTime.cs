/*
 * Holds one AUTOSAR analyzed execution time: references to an exclusive area, an executable entity
 * and a hardware element, an optional hardware configuration, software context and variation
 * point, best and worst case times, and two child collections, all kept in private fields.
 * Reference objects and collections are built on first read. Single children stay null until set
 * through a setter, a Create helper or XML reading, and every setter makes this object the child's
 * parent. GetPropertyValue and SetPropertyValue ask the base class first, while the indexer and
 * DeleteChild also cover the inherited children. AcceptVisitor, WriteElementsAsXml and
 * ReadElementsFromXml walk the children in one fixed order, so XML written here is read back in
 * the same sequence.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	///
	/// <summary>AUTOSAR default implementation of the IAnalyzedExecutionTime interface.</summary>
	///
	public class AnalyzedExecutionTime : AutosarIdentifiableObject, IAnalyzedExecutionTime
	{
		/// <summary>
		/// Reference objects are created by their getters on first read, so after ExclusiveAreaRef
		/// has been read once this field is never null again; the same holds for the other two
		/// reference fields and both collection fields.
		/// </summary>
		private IExclusiveAreaObjectRef _exclusiveAreaRef = null;

		private IExecutableEntityObjectRef _executableEntityRef = null;

		/// <summary>
		/// Single child elements such as this one stay null until assigned by the setter,
		/// SetPropertyValue, a Create helper or ReadElementsFromXml.
		/// </summary>
		private IHardwareConfiguration _hardwareConfiguration = null;

		private IHwElementObjectRef _hwElementRef = null;

		/// <summary>
		/// Collections are also created on first read, and this object is passed to the
		/// collection's constructor.
		/// </summary>
		private IDependencyOnArtifactObjectRefCollection _includedLibraryRefs = null;

		private IMemorySectionLocationCollection _memorySectionLocations = null;

		private ISoftwareContext _softwareContext = null;

		private IVariationPoint _variationPoint = null;

		private IMultidimensionalTime _bestCaseExecutionTime = null;

		private IMultidimensionalTime _worstCaseExecutionTime = null;

		///
		/// <summary>Initializes a new instance of the <see cref="AnalyzedExecutionTime"/> class.</summary>
		///
		public AnalyzedExecutionTime()
		{
		}

		///
		/// <summary>Initializes a new instance of the <see cref="AnalyzedExecutionTime"/> class.</summary>
		/// <param name="parent">The parent AUTOSAR element of the new element.</param>
		///
		public AnalyzedExecutionTime(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		///
		/// <summary>Initializes a new instance of the <see cref="AnalyzedExecutionTime"/> class.</summary>
		/// <param name="shortName">The short name of the new element.</param>
		///
		public AnalyzedExecutionTime(string shortName)
			: base(shortName)
		{
		}

		#region IAnalyzedExecutionTime Members
		///
		/// <summary>
		/// references optionally to the ExclusiveArea in which the ExecutableEntity
		/// resides for which the timing descriptions are made. If such an ExclusiveArea is reference.
		/// </summary>
		///
		public IExclusiveAreaObjectRef ExclusiveAreaRef
		{
			get
			{
				// Creating the reference on first access lets callers use it without a null check;
				// the new reference is given this object in its constructor.
				if (this._exclusiveAreaRef == null)
				{
					this._exclusiveAreaRef = new ExclusiveAreaObjectRef(this);
				}

				return this._exclusiveAreaRef;
			}
		}

		///
		/// <summary>
		/// reference to the ExecutableEntity for which the timing analysis has been
		/// made.
		/// </summary>
		///
		public IExecutableEntityObjectRef ExecutableEntityRef
		{
			get
			{
				if (this._executableEntityRef == null)
				{
					this._executableEntityRef = new ExecutableEntityObjectRef(this);
				}

				return this._executableEntityRef;
			}
		}

		///
		/// <summary>This element describes the respective HW configuration.</summary>
		///
		public IHardwareConfiguration HardwareConfiguration
		{
			get
			{
				return this._hardwareConfiguration;
			}

			set
			{
				// The value is stored before the parent link is set; assigning null only clears
				// the field and leaves any earlier child's ParentElement as it was.
				this._hardwareConfiguration = value;

				// Only a non-null child can be given its parent; every settable child property
				// below follows this same pattern.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		///
		/// <summary>
		/// This is a reference to the specific HardwareElement on which the timing
		/// behavior has been determined.
		/// </summary>
		///
		public IHwElementObjectRef HwElementRef
		{
			get
			{
				if (this._hwElementRef == null)
				{
					this._hwElementRef = new HwElementObjectRef(this);
				}

				return this._hwElementRef;
			}
		}

		///
		/// <summary>
		/// reference to the libraries which were included in the operating mode for
		/// the timing analysis. meta-class: ImplLib.
		/// </summary>
		///
		public IDependencyOnArtifactObjectRefCollection IncludedLibraryRefs
		{
			get
			{
				// As with the references, an empty collection is made on first access, so Count
				// can be read without a null check, which AcceptVisitor and WriteElementsAsXml
				// rely on.
				if (this._includedLibraryRefs == null)
				{
					this._includedLibraryRefs = new DependencyOnArtifactObjectRefCollection(this);
				}

				return this._includedLibraryRefs;
			}
		}

		///
		/// <summary>Defines the memory location section as an absolute memory address.</summary>
		///
		public IMemorySectionLocationCollection MemorySectionLocations
		{
			get
			{
				if (this._memorySectionLocations == null)
				{
					this._memorySectionLocations = new MemorySectionLocationCollection(this);
				}

				return this._memorySectionLocations;
			}
		}

		///
		/// <summary>The configured software state under which the timing analysis was made (CAL mode).</summary>
		///
		public ISoftwareContext SoftwareContext
		{
			get
			{
				return this._softwareContext;
			}

			set
			{
				this._softwareContext = value;

				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		///
		/// <summary>Optional variation point if this model element is variable.</summary>
		///
		public IVariationPoint VariationPoint
		{
			get
			{
				return this._variationPoint;
			}

			set
			{
				this._variationPoint = value;

				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		///
		/// <summary>
		/// This represents the best case execution time (i.e. context switches, blocking
		/// times, interrupts, etc.).
		/// </summary>
		///
		public IMultidimensionalTime BestCaseExecutionTime
		{
			get
			{
				return this._bestCaseExecutionTime;
			}

			set
			{
				this._bestCaseExecutionTime = value;

				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		///
		/// <summary>
		/// This represents the worst case execution time (i.e. context switches, blocking
		/// times, interrupts, etc.).
		/// </summary>
		///
		public IMultidimensionalTime WorstCaseExecutionTime
		{
			get
			{
				return this._worstCaseExecutionTime;
			}

			set
			{
				this._worstCaseExecutionTime = value;

				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		#endregion

		///
		/// <summary>Gets a child object that is a direct child of this object by its short name.</summary>
		///
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject obj;

				// Lookup tries the inherited children Desc, AdminData, Introduction and
				// Annotations, then VariationPoint, and returns the first non-null hit, so the
				// same short name further down the list is never reached.
				if (this.Desc != null)
				{
					obj = this.Desc[shortName];
					if (obj != null)
					{
						return obj;
					}
				}

				if (this.AdminData != null)
				{
					obj = this.AdminData[shortName];
					if (obj != null)
					{
						return obj;
					}
				}

				if (this.Introduction != null)
				{
					obj = this.Introduction[shortName];
					if (obj != null)
					{
						return obj;
					}
				}

				obj = this.Annotations[shortName];
				if (obj != null)
				{
					return obj;
				}

				if (this.VariationPoint != null)
				{
					obj = this.VariationPoint[shortName];
					if (obj != null)
					{
						return obj;
					}
				}

				// Null means none of the searched children knows the name; the reference objects,
				// collections, hardware configuration, software context and the two times are not
				// searched.
				return null;
			}
		}

		#region Helper Methods
		///
		/// <summary>Creates the <see cref="HardwareConfiguration"/> element.</summary>
		///
		public IHardwareConfiguration CreateHardwareConfiguration()
		{
			// Going through the setter rather than the field makes this element the new object's
			// parent; the return reads the property back, and any earlier child is replaced, not
			// kept.
			this.HardwareConfiguration = V4xxMain.Factory.CreateHardwareConfiguration();

			return this.HardwareConfiguration;
		}

		///
		/// <summary>Creates the <see cref="SoftwareContext"/> element.</summary>
		///
		public ISoftwareContext CreateSoftwareContext()
		{
			this.SoftwareContext = V4xxMain.Factory.CreateSoftwareContext();

			return this.SoftwareContext;
		}

		///
		/// <summary>Creates the <see cref="VariationPoint"/> element.</summary>
		///
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();

			return this.VariationPoint;
		}

		///
		/// <summary>Creates the <see cref="BestCaseExecutionTime"/> element.</summary>
		///
		public IMultidimensionalTime CreateBestCaseExecutionTime()
		{
			this.BestCaseExecutionTime = V4xxMain.Factory.CreateMultidimensionalTime();

			return this.BestCaseExecutionTime;
		}

		///
		/// <summary>Creates the <see cref="WorstCaseExecutionTime"/> element.</summary>
		///
		public IMultidimensionalTime CreateWorstCaseExecutionTime()
		{
			this.WorstCaseExecutionTime = V4xxMain.Factory.CreateMultidimensionalTime();

			return this.WorstCaseExecutionTime;
		}

		#endregion

		///
		/// <summary>Visit all child objects.</summary>
		/// <param name="visitor">The visitor object.</param>
		/// <param name="role">The role of the visitor in the aggregation.</param>
		///
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}

			// This object is reported before its children, with the role the caller passed, so the
			// visitor sees a parent before anything below it.
			visitor.Visit(this, role);

			// The level is raised once for all children and lowered again at the end, so this
			// object's children are all visited one level below it.
			visitor.CurrentLevel++;

			// Example: visited at CurrentLevel 0 with MaxLevel 0, the level becomes 1 and every
			// check fails, so only this object is reported; with MaxLevel 1 each present child is
			// passed to its own AcceptVisitor at level 1.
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

			// Because the reference getters create their objects on demand, these null checks
			// always pass, and visiting creates empty ExclusiveAreaRef, ExecutableEntityRef and
			// HwElementRef objects if none existed.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ExclusiveAreaRef != null)
			{
				this.ExclusiveAreaRef.AcceptVisitor(visitor, "ExclusiveAreaRef");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ExecutableEntityRef != null)
			{
				this.ExecutableEntityRef.AcceptVisitor(visitor, "ExecutableEntityRef");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.HardwareConfiguration != null)
			{
				this.HardwareConfiguration.AcceptVisitor(visitor, "HardwareConfiguration");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.HwElementRef != null)
			{
				this.HwElementRef.AcceptVisitor(visitor, "HwElementRef");
			}

			// Collections are visited only when they hold items; reading Count also creates an
			// empty collection if none existed yet.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.IncludedLibraryRefs.Count > 0)
			{
				this.IncludedLibraryRefs.AcceptVisitor(visitor, "IncludedLibraryRefs");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.MemorySectionLocations.Count > 0)
			{
				this.MemorySectionLocations.AcceptVisitor(visitor, "MemorySectionLocations");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.SoftwareContext != null)
			{
				this.SoftwareContext.AcceptVisitor(visitor, "SoftwareContext");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.BestCaseExecutionTime != null)
			{
				this.BestCaseExecutionTime.AcceptVisitor(visitor, "BestCaseExecutionTime");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.WorstCaseExecutionTime != null)
			{
				this.WorstCaseExecutionTime.AcceptVisitor(visitor, "WorstCaseExecutionTime");
			}

			// Restoring the level undoes the increment above, so the caller continues at the level
			// it had before this object was visited.
			visitor.CurrentLevel--;
		}

		#region ITypeDescriptionProvider Members
		/// <summary>
		/// Shared by all instances and built once, on the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;

		///
		/// <summary>Gets the type descriptor.</summary>
		///
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is filled in only on the first call; later calls return the same
				// instance without changing it.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(AnalyzedExecutionTime));
					_typeDescriptor.XsdName = "ANALYZED-EXECUTION-TIME";
					_typeDescriptor.QualifiedName = "AnalyzedExecutionTime";
					_typeDescriptor.Description = "AnalyzedExecutionTime provides an analytic method for specifying the best and worst case execution time.";

					// The base descriptor named here is AutosarIdentifiableObject's, matching the
					// class's own base type.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAnalyzedExecutionTimeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IExecutionTimeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Property descriptors are taken by name from the interface descriptors that
					// declare them, and are added in the same order in which the XML elements are
					// written and read.
					_typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["ExclusiveAreaRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["ExecutableEntityRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["HardwareConfiguration"]);
					_typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["HwElementRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["IncludedLibraryRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["MemorySectionLocations"]);
					_typeDescriptor.PropertyDescriptors.Add(IExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["SoftwareContext"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IAnalyzedExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["BestCaseExecutionTime"]);
					_typeDescriptor.PropertyDescriptors.Add(IAnalyzedExecutionTimeHelper.TypeDescriptor.PropertyDescriptors["WorstCaseExecutionTime"]);
				}

				return _typeDescriptor;
			}
		}

		///
		/// <summary>Gets a collection type descriptor of the current object.</summary>
		///
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#region IAutosarObject Members

		///
		/// <summary>Gets the value of a property.</summary>
		///
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first, so an inherited property name never reaches the
			// checks below.
			object result = base.GetPropertyValue(propertyName, ref found);

			if (found)
			{
				return result;
			}

			// For reference and collection names the getter is used, so asking for one creates it
			// if it was not there; single children can come back null with found still true.
			if (propertyName == "ExclusiveAreaRef")
			{
				found = true;
				return this.ExclusiveAreaRef;
			}

			if (propertyName == "ExecutableEntityRef")
			{
				found = true;
				return this.ExecutableEntityRef;
			}

			if (propertyName == "HardwareConfiguration")
			{
				found = true;
				return this.HardwareConfiguration;
			}

			if (propertyName == "HwElementRef")
			{
				found = true;
				return this.HwElementRef;
			}

			if (propertyName == "IncludedLibraryRefs")
			{
				found = true;
				return this.IncludedLibraryRefs;
			}

			if (propertyName == "MemorySectionLocations")
			{
				found = true;
				return this.MemorySectionLocations;
			}

			if (propertyName == "SoftwareContext")
			{
				found = true;
				return this.SoftwareContext;
			}

			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}

			if (propertyName == "BestCaseExecutionTime")
			{
				found = true;
				return this.BestCaseExecutionTime;
			}

			if (propertyName == "WorstCaseExecutionTime")
			{
				found = true;
				return this.WorstCaseExecutionTime;
			}

			// An unknown name gives null with found false, which a caller can tell apart from a
			// known property that is simply unset.
			found = false;
			return null;
		}

		///
		/// <summary>Sets the value of a property.</summary>
		///
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base properties win, as in GetPropertyValue; true means the name was handled here or
			// in the base, and false means neither knows it.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "ExclusiveAreaRef")
			{
				// The three object references cannot be replaced through this method; any attempt
				// throws, even with a null value.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'AnalyzedExecutionTime.ExclusiveAreaRef' is readonly.");
			}

			if (propertyName == "ExecutableEntityRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'AnalyzedExecutionTime.ExecutableEntityRef' is readonly.");
			}

			if (propertyName == "HardwareConfiguration")
			{
				// The as cast turns a value of the wrong type into null, so such a call clears the
				// child instead of failing, and still reports true.
				this.HardwareConfiguration = value as IHardwareConfiguration;
				return true;
			}

			if (propertyName == "HwElementRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'AnalyzedExecutionTime.HwElementRef' is readonly.");
			}

			if (propertyName == "IncludedLibraryRefs")
			{
				// The collection is emptied before the new items are copied in, so afterwards it
				// holds only the given items in their enumeration order.
				this.IncludedLibraryRefs.Clear();
				// A null value, or one that is not an enumerable of this item type, makes the as
				// cast yield null, and the GetEnumerator call then throws a NullReferenceException
				// after the collection has already been cleared.
				IEnumerator<IDependencyOnArtifactObjectRef> elements = (value as IEnumerable<IDependencyOnArtifactObjectRef>).GetEnumerator();
				while (elements.MoveNext())
				{
					IDependencyOnArtifactObjectRef element = elements.Current;
					this.IncludedLibraryRefs.Add(element);
				}
				return true;
			}

			if (propertyName == "MemorySectionLocations")
			{
				this.MemorySectionLocations.Clear();
				IEnumerator<IMemorySectionLocation> elements = (value as IEnumerable<IMemorySectionLocation>).GetEnumerator();
				while (elements.MoveNext())
				{
					IMemorySectionLocation element = elements.Current;
					this.MemorySectionLocations.Add(element);
				}
				return true;
			}

			if (propertyName == "SoftwareContext")
			{
				this.SoftwareContext = value as ISoftwareContext;
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				this.VariationPoint = value as IVariationPoint;
				return true;
			}

			if (propertyName == "BestCaseExecutionTime")
			{
				this.BestCaseExecutionTime = value as IMultidimensionalTime;
				return true;
			}

			if (propertyName == "WorstCaseExecutionTime")
			{
				this.WorstCaseExecutionTime = value as IMultidimensionalTime;
				return true;
			}

			// False tells the caller that neither this class nor its base knows the name.
			return false;
		}
		#endregion

		#endregion

		#region IAutosarObjectBase Members
		///
		/// <summary>Remove a child object.</summary>
		/// <param name="objectToBeDeleted">The child object that should be removed.</param>
		///
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Before detaching a given child, its own children are deleted by passing null down,
			// and it is flagged as deleted before this method checks whether it belongs here.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				// With a real child, the first branch that holds it clears it and stops, so one
				// call removes at most one child.
				if (objectToBeDeleted != null) return;
			}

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

			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.HardwareConfiguration == objectToBeDeleted)
			{
				this.HardwareConfiguration = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.MemorySectionLocations.Contains(objectToBeDeleted as IMemorySectionLocation))
			{
				this.MemorySectionLocations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.SoftwareContext == objectToBeDeleted)
			{
				this.SoftwareContext = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.BestCaseExecutionTime == objectToBeDeleted)
			{
				this.BestCaseExecutionTime = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.WorstCaseExecutionTime == objectToBeDeleted)
			{
				this.WorstCaseExecutionTime = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.IncludedLibraryRefs.Contains(objectToBeDeleted as IDependencyOnArtifactObjectRef))
			{
				this.IncludedLibraryRefs.DeleteChild(objectToBeDeleted);
				return;
			}

			// Reached only when a non-null object matched no branch; by then it has already been
			// emptied of its children and flagged as deleted.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region IXmlFormat Members
		///
		/// <summary>
		/// Writes the XML representation of this element's child elements into the specified
		/// <see cref="XmlWriter"/> stream.
		/// </summary>
		/// <param name="xmlWriter">The <see cref="XmlWriter"/> stream into which this element will
		/// be serialized.</param>
		///
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			//// call implementation of base class
			base.WriteElementsAsXml(xmlWriter);

			// The base class has already written the inherited elements; a reference is written
			// only when it has a non-empty target path, so an unused, lazily created reference
			// leaves no trace in the XML.
			if (this.ExclusiveAreaRef != null && !string.IsNullOrEmpty(this.ExclusiveAreaRef.TargetPath))
			{
				xmlWriter.WriteStartElement("EXCLUSIVE-AREA-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.ExclusiveAreaRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.ExecutableEntityRef != null && !string.IsNullOrEmpty(this.ExecutableEntityRef.TargetPath))
			{
				xmlWriter.WriteStartElement("EXECUTABLE-ENTITY-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.ExecutableEntityRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Single children are written whenever they are set, each inside an element named
			// after its role.
			if (this.HardwareConfiguration != null)
			{
				xmlWriter.WriteStartElement("HARDWARE-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
				this.HardwareConfiguration.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.HwElementRef != null && !string.IsNullOrEmpty(this.HwElementRef.TargetPath))
			{
				xmlWriter.WriteStartElement("HW-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.HwElementRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// A collection becomes one wrapper element with one child element per item; an empty
			// collection writes nothing, not even the wrapper.
			if (this.IncludedLibraryRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("INCLUDED-LIBRARY-REFS", XmlFormatHelpers.ArNamespaceUrl);

				IEnumerator<IDependencyOnArtifactObjectRef> elements = this.IncludedLibraryRefs.GetEnumerator();
				while (elements.MoveNext())
				{
					IDependencyOnArtifactObjectRef element = elements.Current;
					xmlWriter.WriteStartElement("INCLUDED-LIBRARY-REF", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}

			if (this.MemorySectionLocations.Count > 0)
			{
				xmlWriter.WriteStartElement("MEMORY-SECTION-LOCATIONS", XmlFormatHelpers.ArNamespaceUrl);

				IEnumerator<IMemorySectionLocation> elements = this.MemorySectionLocations.GetEnumerator();
				while (elements.MoveNext())
				{
					// Each item is cast to the concrete MemorySectionLocation class, so an item of
					// another IMemorySectionLocation implementation ends in an
					// InvalidCastException.
					MemorySectionLocation element = (MemorySectionLocation)elements.Current;
					xmlWriter.WriteStartElement("MEMORY-SECTION-LOCATION", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}

			if (this.SoftwareContext != null)
			{
				xmlWriter.WriteStartElement("SOFTWARE-CONTEXT", XmlFormatHelpers.ArNamespaceUrl);
				this.SoftwareContext.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.BestCaseExecutionTime != null)
			{
				xmlWriter.WriteStartElement("BEST-CASE-EXECUTION-TIME", XmlFormatHelpers.ArNamespaceUrl);
				this.BestCaseExecutionTime.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.WorstCaseExecutionTime != null)
			{
				xmlWriter.WriteStartElement("WORST-CASE-EXECUTION-TIME", XmlFormatHelpers.ArNamespaceUrl);
				this.WorstCaseExecutionTime.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

		}

		///
		/// <summary>
		/// Reads the XML representation of this element's child elements from the specified <see cref="XmlReader"/> stream.
		/// </summary>
		/// <param name="xmlReader">The <see cref="XmlReader"/> stream from which the object is deserialized.</param>
		///
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			//// call implementation of base class
			base.ReadElementsFromXml(xmlReader);

			// Each optional element is read only if the reader currently stands on it, in the same
			// order as it is written; an absent element is skipped, and one that appears out of
			// this order is not consumed here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREA-REF")
			{
				this.ExclusiveAreaRef.ReadFromXml(xmlReader);
				// After the child has read its content, this Read moves the reader on, so the next
				// check looks at the following node.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTABLE-ENTITY-REF")
			{
				this.ExecutableEntityRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HARDWARE-CONFIGURATION")
			{
				// A fresh child replaces any earlier one before it reads its content, so reading
				// again does not merge into old data.
				this.HardwareConfiguration = this.CreateHardwareConfiguration();
				this.HardwareConfiguration.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ELEMENT-REF")
			{
				this.HwElementRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INCLUDED-LIBRARY-REFS")
			{
				// An empty wrapper element has no end tag, so the item loop is skipped and only
				// the final Read below moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					// Steps inside the wrapper; the loop then adds one new item per child element
					// until it meets the matching end tag.
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INCLUDED-LIBRARY-REF")
						{
							this.IncludedLibraryRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "INCLUDED-LIBRARY-REFS")
						{
							break;
						}
						else
						{
							// Any other node inside the wrapper is passed to the shared handler
							// together with this object and the wrapper name.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INCLUDED-LIBRARY-REFS");
						}
					}
				}

				// This Read moves past the wrapper's end tag or past the empty element, leaving
				// the reader on whatever follows.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEMORY-SECTION-LOCATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEMORY-SECTION-LOCATION")
						{
							// AddNew puts a new item into the collection, which then reads its own
							// content from the reader.
							this.MemorySectionLocations.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MEMORY-SECTION-LOCATIONS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MEMORY-SECTION-LOCATIONS");
						}
					}
				}

				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOFTWARE-CONTEXT")
			{
				this.SoftwareContext = this.CreateSoftwareContext();
				this.SoftwareContext.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				this.VariationPoint = this.CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BEST-CASE-EXECUTION-TIME")
			{
				this.BestCaseExecutionTime = this.CreateBestCaseExecutionTime();
				this.BestCaseExecutionTime.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// The worst case time is the last element this class reads; nothing after it is
			// consumed here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WORST-CASE-EXECUTION-TIME")
			{
				this.WorstCaseExecutionTime = this.CreateWorstCaseExecutionTime();
				this.WorstCaseExecutionTime.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion

	}
}
