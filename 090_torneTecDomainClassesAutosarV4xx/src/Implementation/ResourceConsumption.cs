/*
 * Holds one implementation's resource consumption data as seven child collections, and lets
 * generic code read and change them. Each collection is created lazily on first access with this
 * object as owner. The indexer looks up a child by short name, AcceptVisitor walks the tree to a
 * depth limit, GetPropertyValue and SetPropertyValue reach the collections by property name, and
 * DeleteChild removes one child or all of them. WriteElementsAsXml and ReadElementsFromXml handle
 * the collections in the same fixed order, after the base class has handled the inherited
 * elements, so written output can be read back.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Description of consumed resources by one implementation of a software.
    /// </summary>
    /// <remarks>
    /// <para>Derived from : AutosarIdentifiableObject</para>
    /// </remarks>
    public class ResourceConsumption : AutosarIdentifiableObject, IResourceConsumption
    {
        #region Fields
        /// <summary>
        /// Backing fields for the seven child collections. Each stays null until its property
        /// getter first runs, and from then on holds the one collection created with this object as
        /// owner.
        /// </summary>
        private IAccessCountSetCollection _accessCountSets;
        private IResourceConsumption_ExecutionTimesCollection _executionTimes;
        private IResourceConsumption_HeapUsagesCollection _heapUsages;
        private IMemorySectionCollection _memorySections;
        private IMemoryUsageCollection _memoryUsages;
        private ISectionNamePrefixCollection _sectionNamePrefixs;
        private IResourceConsumption_StackUsagesCollection _stackUsages;
        /// <summary>
        /// Static, so every instance shares it. It stays null until TypeDescriptor is first read
        /// and is built only once.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors
        /// <summary>
        /// None of the three constructors creates the child collections. Each one comes into being
        /// on the first read of its property.
        /// </summary>
        public ResourceConsumption()
        {
        }

        public ResourceConsumption(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public ResourceConsumption(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region IResourceConsumption Members

        /// <summary>
        /// Each collection getter here works the same way: the first read creates the collection
        /// with this object as owner, and later reads return that same instance. A getter therefore
        /// never returns null, and reading Count in AcceptVisitor or WriteElementsAsXml is enough
        /// to create an empty collection.
        /// </summary>
        public IAccessCountSetCollection AccessCountSets
		{
			get
			{
                if (_accessCountSets == null)
                {
                    _accessCountSets = new AccessCountSetCollection(this);
                }
                return _accessCountSets;
			}
		}

		/// <summary>
		/// Holds the four execution time kinds that ReadElementsFromXml and WriteElementsAsXml
		/// handle: analyzed, measured, rough estimate and simulated.
		/// </summary>
		public IResourceConsumption_ExecutionTimesCollection ExecutionTimes
		{
			get
			{
                if (_executionTimes == null)
                {
                    _executionTimes = new ResourceConsumption_ExecutionTimesCollection(this);
                }
                return _executionTimes;
			}
		}

		/// <summary>
		/// Holds the three heap usage kinds: measured, rough estimate and worst case.
		/// </summary>
		public IResourceConsumption_HeapUsagesCollection HeapUsages
		{
			get
			{
                if (_heapUsages == null)
                {
                    _heapUsages = new ResourceConsumption_HeapUsagesCollection(this);
                }
                return _heapUsages;
			}
		}

		public IMemorySectionCollection MemorySections
		{
			get
			{
                if (_memorySections == null)
                {
                    _memorySections = new MemorySectionCollection(this);
                }
                return _memorySections;
			}
		}

		public IMemoryUsageCollection MemoryUsages
		{
			get
			{
                if (_memoryUsages == null)
                {
                    _memoryUsages = new MemoryUsageCollection(this);
                }
                return _memoryUsages;
			}
		}

		public ISectionNamePrefixCollection SectionNamePrefixs
		{
			get
			{
                if (_sectionNamePrefixs == null)
                {
                    _sectionNamePrefixs = new SectionNamePrefixCollection(this);
                }
                return _sectionNamePrefixs;
			}
		}

		/// <summary>
		/// Holds the three stack usage kinds: measured, rough estimate and worst case.
		/// </summary>
		public IResourceConsumption_StackUsagesCollection StackUsages
		{
			get
			{
                if (_stackUsages == null)
                {
                    _stackUsages = new ResourceConsumption_StackUsagesCollection(this);
                }
                return _stackUsages;
			}
		}

        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Looks up a direct child by short name across all members in a fixed order and returns
        /// the first hit. If two members hold the same short name, the earlier member in this order
        /// wins. Returns null when no member has the name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Reading each collection property here also creates that collection if it did not
				// exist yet.
				IAutosarReferrableObject child = ((ExecutionTimes)[shortName]);
				if (child != null)
				{
					return child;
				}
				child = ((HeapUsages)[shortName]);
				if (child != null)
				{
					return child;
				}
				child = ((MemorySections)[shortName]);
				if (child != null)
				{
					return child;
				}
				child = ((MemoryUsages)[shortName]);
				if (child != null)
				{
					return child;
				}
				child = ((SectionNamePrefixs)[shortName]);
				if (child != null)
				{
					return child;
				}
				child = ((StackUsages)[shortName]);
				if (child != null)
				{
					return child;
				}
				// Desc, AdminData and Introduction are single objects that may be null, so they
				// are tested before being indexed. The collections need no such test because their
				// getters never return null.
				if (Desc != null)
				{
					child = Desc[shortName];
					if (child != null)
					{
						return child;
					}
				}
				if (AdminData != null)
				{
					child = AdminData[shortName];
					if (child != null)
					{
						return child;
					}
				}
				if (Introduction != null)
				{
					child = Introduction[shortName];
					if (child != null)
					{
						return child;
					}
				}
				child = ((Annotations)[shortName]);
				if (child != null)
				{
					return child;
				}
				// AccessCountSets is searched last here, although it comes first in AcceptVisitor
				// and in the XML order. A name held both by an access count set and by an earlier
				// member resolves to the earlier member.
				child = ((AccessCountSets)[shortName]);
				if (child != null)
				{
					return child;
				}
				return null;
			}
		}

        /// <summary>
        /// Does a pre-order walk: the visitor sees this object before any of its children. The role
        /// string passed to each child names the property that holds it.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
			// Prevent any work if the object is deleted
			if(IsDeleted)
			{
				// A deleted object returns before the level is raised, so the visitor's
				// CurrentLevel stays balanced.
				return;
			}

			visitor.Visit(this, role);
			// Raised before the children are visited, so each child is seen one level deeper than
			// this object.
			visitor.CurrentLevel++;

			// The depth test is repeated before every member. Example: with MaxLevel 0 and
			// CurrentLevel 0 on entry, the level becomes 1, every test fails, and only this object
			// itself is visited.
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Empty collections and null single members are skipped, so the visitor gets no
				// call for them.
				if(ShortNameFragments.Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(LongName != null)
				{
					LongName.AcceptVisitor(visitor, "LongName");
				}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(Desc != null)
				{
					Desc.AcceptVisitor(visitor, "Desc");
				}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(this.AdminData != null)
				{
					this.AdminData.AcceptVisitor(visitor, "AdminData");
				}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(Introduction != null)
				{
					Introduction.AcceptVisitor(visitor, "Introduction");
				}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(Annotations.Count > 0)
				{
					Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(AccessCountSets.Count > 0)
				{
					AccessCountSets.AcceptVisitor(visitor, "AccessCountSets");
				}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(ExecutionTimes.Count > 0)
				{
					ExecutionTimes.AcceptVisitor(visitor, "ExecutionTimes");
				}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(HeapUsages.Count > 0)
				{
					HeapUsages.AcceptVisitor(visitor, "HeapUsages");
				}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(MemorySections.Count > 0)
				{
					MemorySections.AcceptVisitor(visitor, "MemorySections");
				}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(MemoryUsages.Count > 0)
				{
					MemoryUsages.AcceptVisitor(visitor, "MemoryUsages");
				}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(SectionNamePrefixs.Count > 0)
				{
					SectionNamePrefixs.AcceptVisitor(visitor, "SectionNamePrefixs");
				}
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(StackUsages.Count > 0)
				{
					StackUsages.AcceptVisitor(visitor, "StackUsages");
				}
			}
			
			// Restores the caller's level. Without this step, every sibling visited after this
			// object would appear one level deeper than it really is.
			visitor.CurrentLevel--;
        }

		/// <summary>
		/// Built on first read and cached in the static field. It describes the schema name, the
		/// base type, the interfaces this class realizes and its seven collection properties. The
		/// 'new' keyword hides the base class's static member of the same name.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if(_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ResourceConsumption));
					_typeDescriptor.XsdName = "RESOURCE-CONSUMPTION";
					_typeDescriptor.QualifiedName = "ResourceConsumption";
					_typeDescriptor.Description = "Description of consumed resources by one implementation of a software.";
					// Chains to the base class descriptor. The properties inherited from there are
					// not added again below.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";


					// Lists each interface this class realizes, from its own interface up to the
					// root object interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IResourceConsumptionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// The property descriptors are reused from the interface helper's descriptor
					// and looked up by name. Each name here must match an entry in that
					// descriptor.
					_typeDescriptor.PropertyDescriptors.Add(IResourceConsumptionHelper.TypeDescriptor.PropertyDescriptors["AccessCountSets"]);
					_typeDescriptor.PropertyDescriptors.Add(IResourceConsumptionHelper.TypeDescriptor.PropertyDescriptors["ExecutionTimes"]);
					_typeDescriptor.PropertyDescriptors.Add(IResourceConsumptionHelper.TypeDescriptor.PropertyDescriptors["HeapUsages"]);
					_typeDescriptor.PropertyDescriptors.Add(IResourceConsumptionHelper.TypeDescriptor.PropertyDescriptors["MemorySections"]);
					_typeDescriptor.PropertyDescriptors.Add(IResourceConsumptionHelper.TypeDescriptor.PropertyDescriptors["MemoryUsages"]);
					_typeDescriptor.PropertyDescriptors.Add(IResourceConsumptionHelper.TypeDescriptor.PropertyDescriptors["SectionNamePrefixs"]);
					_typeDescriptor.PropertyDescriptors.Add(IResourceConsumptionHelper.TypeDescriptor.PropertyDescriptors["StackUsages"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the shared static descriptor, so every instance reports the same object.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Asks the base class first, so an inherited property name always wins over the names
		/// handled here. The seven collection names return the live collection, which is never
		/// null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return value;


			switch (propertyName)
			{
				case "AccessCountSets" :
					found = true;
					return this.AccessCountSets;
				case "ExecutionTimes" :
					found = true;
					return this.ExecutionTimes;
				case "HeapUsages" :
					found = true;
					return this.HeapUsages;
				case "MemorySections" :
					found = true;
					return this.MemorySections;
				case "MemoryUsages" :
					found = true;
					return this.MemoryUsages;
				case "SectionNamePrefixs" :
					found = true;
					return this.SectionNamePrefixs;
				case "StackUsages" :
					found = true;
					return this.StackUsages;
				// For an unknown name, found is false and the result is null. Callers must test
				// found, because the base can also report a match.
				default:
					found = false;
					return null;
			}
		}

		/// <summary>
		/// Lets the base class handle inherited names first. For a collection name, the current
		/// contents are replaced by the items of value, which must be enumerable as that
		/// collection's element type.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value) == true)
				return true;


			switch (propertyName)
			{
				case "AccessCountSets" :
				{
					// Clears first and then adds the items in enumeration order. Example: with [A,
					// B] held and value [C], the collection afterwards holds only [C].
					this.AccessCountSets.Clear();
					foreach (IAccessCountSet newObject in (value as IEnumerable<IAccessCountSet>))
					{
						this.AccessCountSets.Add(newObject);
					}
					break;
				}
					
				case "ExecutionTimes" :
				{
					this.ExecutionTimes.Clear();
					foreach (IResourceConsumption_ExecutionTime newObject in (value as IEnumerable<IResourceConsumption_ExecutionTime>))
					{
						this.ExecutionTimes.Add(newObject);
					}
					break;
				}
					
				case "HeapUsages" :
				{
					this.HeapUsages.Clear();
					foreach (IResourceConsumption_HeapUsage newObject in (value as IEnumerable<IResourceConsumption_HeapUsage>))
					{
						this.HeapUsages.Add(newObject);
					}
					break;
				}
					
				case "MemorySections" :
				{
					this.MemorySections.Clear();
					foreach (IMemorySection newObject in (value as IEnumerable<IMemorySection>))
					{
						this.MemorySections.Add(newObject);
					}
					break;
				}
					
				case "MemoryUsages" :
				{
					this.MemoryUsages.Clear();
					foreach (IMemoryUsage newObject in (value as IEnumerable<IMemoryUsage>))
					{
						this.MemoryUsages.Add(newObject);
					}
					break;
				}
					
				case "SectionNamePrefixs" :
				{
					this.SectionNamePrefixs.Clear();
					foreach (ISectionNamePrefix newObject in (value as IEnumerable<ISectionNamePrefix>))
					{
						this.SectionNamePrefixs.Add(newObject);
					}
					break;
				}
					
				case "StackUsages" :
				{
					this.StackUsages.Clear();
					foreach (IResourceConsumption_StackUsage newObject in (value as IEnumerable<IResourceConsumption_StackUsage>))
					{
						this.StackUsages.Add(newObject);
					}
					break;
				}
					
				// An unknown name returns false and leaves every collection unchanged.
				default:
					return false;
			} // switch
			// Reached only through a break in one of the collection cases, so true means a
			// collection was replaced.
			return true;
		} // SetPropertyValue(...)

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null object first has all of its own children deleted through the null call.
            // It is then marked deleted, before this method looks for the member that holds it.
            if(objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Members are checked in a fixed order. For a non-null object, the first member that
            // holds it performs the deletion and the method returns. A null argument passes
            // through every branch and clears each member in turn.
            if(objectToBeDeleted == null ||
               ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            // Single-valued members are compared by reference and removed by setting them to null.
            if(objectToBeDeleted == null ||
                  objectToBeDeleted == LongName)
			{
				LongName = null;
				if(objectToBeDeleted != null) return;
			}
            if(objectToBeDeleted == null ||
                  objectToBeDeleted == Desc)
			{
				Desc = null;
				if(objectToBeDeleted != null) return;
			}
            if(objectToBeDeleted == null ||
                  objectToBeDeleted == this.AdminData)
			{
				this.AdminData = null;
				if(objectToBeDeleted != null) return;
			}
            if(objectToBeDeleted == null ||
                  objectToBeDeleted == Introduction)
			{
				Introduction = null;
				if(objectToBeDeleted != null) return;
			}
            // The 'as' cast yields null for an object of another type, so Contains is then called
            // with null.
            if(objectToBeDeleted == null ||
               Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null ||
               AccessCountSets.Contains(objectToBeDeleted as IAccessCountSet))
            {
                AccessCountSets.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null ||
               ExecutionTimes.Contains(objectToBeDeleted as IResourceConsumption_ExecutionTime))
            {
                ExecutionTimes.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null ||
               HeapUsages.Contains(objectToBeDeleted as IResourceConsumption_HeapUsage))
            {
                HeapUsages.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null ||
               MemorySections.Contains(objectToBeDeleted as IMemorySection))
            {
                MemorySections.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null ||
               MemoryUsages.Contains(objectToBeDeleted as IMemoryUsage))
            {
                MemoryUsages.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null ||
               SectionNamePrefixs.Contains(objectToBeDeleted as ISectionNamePrefix))
            {
                SectionNamePrefixs.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            // StackUsages is the last member. A null argument ends here after everything has been
            // cleared. A non-null object that no member holds also ends here and leads to the
            // exception.
            if(objectToBeDeleted == null ||
               StackUsages.Contains(objectToBeDeleted as IResourceConsumption_StackUsage))
            {
                StackUsages.DeleteChild(objectToBeDeleted);
            }
            else
            {
                // Example: passing an object that belongs to another parent matches no branch
                // above and lands here.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion

        #region IXmlFormat Members
        /// <summary>
        /// The base class writes the inherited elements first, so they come before the collections
        /// in the output. The collections then follow in the order that ReadElementsFromXml
        /// expects.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// ACCESS-COUNT-SETS
			if (this.AccessCountSets.Count > 0)
			{
				// An empty collection produces no wrapper element at all. The reader treats a
				// missing wrapper as an empty collection.
				xmlWriter.WriteStartElement("ACCESS-COUNT-SETS", XmlFormatHelpers.ArNamespaceUrl);

				// The foreach casts each item to the concrete class, so an item of another
				// implementation of the interface throws InvalidCastException.
				foreach (AccessCountSet element in this.AccessCountSets)
				{
					xmlWriter.WriteStartElement("ACCESS-COUNT-SET", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}

			// EXECUTION-TIMES
			if (this.ExecutionTimes.Count > 0)
			{
				xmlWriter.WriteStartElement("EXECUTION-TIMES", XmlFormatHelpers.ArNamespaceUrl);

				// Writes the items in collection order while choosing the element name from each
				// item's type. Each inner loop writes a run of consecutive items of one type, and
				// the outer loop repeats while the last MoveNext succeeded. Every item must be one
				// of the four types for the whole collection to be written. The loop also relies
				// on Current matching none of the four types once MoveNext has returned false.
				IEnumerator<IResourceConsumption_ExecutionTime> enumerator = this.ExecutionTimes.GetEnumerator();
				bool hasNext = enumerator.MoveNext();
				while (hasNext)
				{
					// Reset on each pass. Only an inner loop that writes an item sets it again, so
					// a pass that writes nothing ends the outer loop.
					hasNext = false;

					while(enumerator.Current is IAnalyzedExecutionTime)
					{
						IAnalyzedExecutionTime element = (IAnalyzedExecutionTime)enumerator.Current;

						xmlWriter.WriteStartElement("ANALYZED-EXECUTION-TIME", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = enumerator.MoveNext();
					}

					// Example with items [Measured, Analyzed]: the first pass skips the analyzed
					// loop and writes Measured here, then leaves the remaining loops. The second
					// pass writes Analyzed in the first loop, where MoveNext returns false and the
					// walk ends.
					while(enumerator.Current is IMeasuredExecutionTime)
					{
						IMeasuredExecutionTime element = (IMeasuredExecutionTime)enumerator.Current;

						xmlWriter.WriteStartElement("MEASURED-EXECUTION-TIME", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = enumerator.MoveNext();
					}

					while(enumerator.Current is IRoughEstimateOfExecutionTime)
					{
						IRoughEstimateOfExecutionTime element = (IRoughEstimateOfExecutionTime)enumerator.Current;

						xmlWriter.WriteStartElement("ROUGH-ESTIMATE-OF-EXECUTION-TIME", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = enumerator.MoveNext();
					}

					while(enumerator.Current is ISimulatedExecutionTime)
					{
						ISimulatedExecutionTime element = (ISimulatedExecutionTime)enumerator.Current;

						xmlWriter.WriteStartElement("SIMULATED-EXECUTION-TIME", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = enumerator.MoveNext();
					}
				}

				xmlWriter.WriteEndElement();
			}

			// HEAP-USAGES
			if (this.HeapUsages.Count > 0)
			{
				xmlWriter.WriteStartElement("HEAP-USAGES", XmlFormatHelpers.ArNamespaceUrl);

				// Uses the same run-grouping walk as the execution times, with the three heap
				// usage kinds.
				IEnumerator<IResourceConsumption_HeapUsage> enumerator = this.HeapUsages.GetEnumerator();
				bool hasNext = enumerator.MoveNext();
				while (hasNext)
				{
					hasNext = false;

					while(enumerator.Current is IMeasuredHeapUsage)
					{
						IMeasuredHeapUsage element = (IMeasuredHeapUsage)enumerator.Current;

						xmlWriter.WriteStartElement("MEASURED-HEAP-USAGE", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = enumerator.MoveNext();
					}

					while(enumerator.Current is IRoughEstimateHeapUsage)
					{
						IRoughEstimateHeapUsage element = (IRoughEstimateHeapUsage)enumerator.Current;

						xmlWriter.WriteStartElement("ROUGH-ESTIMATE-HEAP-USAGE", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = enumerator.MoveNext();
					}

					while(enumerator.Current is IWorstCaseHeapUsage)
					{
						IWorstCaseHeapUsage element = (IWorstCaseHeapUsage)enumerator.Current;

						xmlWriter.WriteStartElement("WORST-CASE-HEAP-USAGE", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = enumerator.MoveNext();
					}
				}

				xmlWriter.WriteEndElement();
			}

			// MEMORY-SECTIONS
			if (this.MemorySections.Count > 0)
			{
				xmlWriter.WriteStartElement("MEMORY-SECTIONS", XmlFormatHelpers.ArNamespaceUrl);

				// Each item must be a MemorySection instance because of the cast in the foreach.
				foreach (MemorySection element in this.MemorySections)
				{
					xmlWriter.WriteStartElement("MEMORY-SECTION", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}

			// MEMORY-USAGES
			if (this.MemoryUsages.Count > 0)
			{
				xmlWriter.WriteStartElement("MEMORY-USAGES", XmlFormatHelpers.ArNamespaceUrl);

				// Each item must be a MemoryUsage instance because of the cast in the foreach.
				foreach (MemoryUsage element in this.MemoryUsages)
				{
					xmlWriter.WriteStartElement("MEMORY-USAGE", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}

			// SECTION-NAME-PREFIXS
			if (this.SectionNamePrefixs.Count > 0)
			{
				xmlWriter.WriteStartElement("SECTION-NAME-PREFIXS", XmlFormatHelpers.ArNamespaceUrl);

				// Each item must be a SectionNamePrefix instance because of the cast in the
				// foreach.
				foreach (SectionNamePrefix element in this.SectionNamePrefixs)
				{
					xmlWriter.WriteStartElement("SECTION-NAME-PREFIX", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}

			// STACK-USAGES
			if (this.StackUsages.Count > 0)
			{
				xmlWriter.WriteStartElement("STACK-USAGES", XmlFormatHelpers.ArNamespaceUrl);

				// Uses the same run-grouping walk as the execution times, with the three stack
				// usage kinds.
				IEnumerator<IResourceConsumption_StackUsage> enumerator = this.StackUsages.GetEnumerator();
				bool hasNext = enumerator.MoveNext();
				while (hasNext)
				{
					hasNext = false;

					while(enumerator.Current is IMeasuredStackUsage)
					{
						IMeasuredStackUsage element = (IMeasuredStackUsage)enumerator.Current;

						xmlWriter.WriteStartElement("MEASURED-STACK-USAGE", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = enumerator.MoveNext();
					}

					while(enumerator.Current is IRoughEstimateStackUsage)
					{
						IRoughEstimateStackUsage element = (IRoughEstimateStackUsage)enumerator.Current;

						xmlWriter.WriteStartElement("ROUGH-ESTIMATE-STACK-USAGE", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = enumerator.MoveNext();
					}

					while(enumerator.Current is IWorstCaseStackUsage)
					{
						IWorstCaseStackUsage element = (IWorstCaseStackUsage)enumerator.Current;

						xmlWriter.WriteStartElement("WORST-CASE-STACK-USAGE", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = enumerator.MoveNext();
					}
				}

				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Each wrapper section is optional and is tested exactly once, in the same order that
		/// WriteElementsAsXml writes them. A wrapper that appears out of this order is not consumed
		/// here. Items are appended to the collections in document order.
		/// </summary>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			// The base class reads the inherited elements and leaves the reader on the next node,
			// where the section tests below begin.
			base.ReadElementsFromXml(xmlReader);

			// ACCESS-COUNT-SETS
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "ACCESS-COUNT-SETS")
			{
				// A self-closing wrapper such as <ACCESS-COUNT-SETS/> has no child nodes, so only
				// the final Read is done for it.
				if (xmlReader.IsEmptyElement == false)
				{
					// Moves from the wrapper's start tag onto its first child node.
					xmlReader.Read();

					while(true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == "ACCESS-COUNT-SET")
						{
							// Each child is obtained from AddNew and filled by its own
							// ReadFromXml. The following Read moves the reader on to the next
							// sibling.
							IAccessCountSet newElement = this.AccessCountSets.AddNew();
							newElement.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement &&
								xmlReader.LocalName == "ACCESS-COUNT-SETS")
						{
							break;
						}
						else
						{
							// On such a node, the loop makes progress only if
							// HandleUnexpectedXmlNode advances the reader or throws.
							XmlFormatUtilities.HandleUnexpectedXmlNode(
								xmlReader, this,
								"ACCESS-COUNT-SETS");
						}
					}
				}
				// Moves past the wrapper's end tag, or past the self-closing wrapper, onto the
				// node where the next section test starts.
				xmlReader.Read();
			}

			// EXECUTION-TIMES
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "EXECUTION-TIMES")
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();

					while(true)
					{
						// The child's element name chooses which AddNew method runs, so each item
						// is created as the matching execution time kind.
						if (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == "ANALYZED-EXECUTION-TIME")
						{
							IAnalyzedExecutionTime newElement = this.ExecutionTimes.AddNewAnalyzedExecutionTime();
							newElement.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == "MEASURED-EXECUTION-TIME")
						{
							IMeasuredExecutionTime newElement = this.ExecutionTimes.AddNewMeasuredExecutionTime();
							newElement.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == "ROUGH-ESTIMATE-OF-EXECUTION-TIME")
						{
							IRoughEstimateOfExecutionTime newElement = this.ExecutionTimes.AddNewRoughEstimateOfExecutionTime();
							newElement.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == "SIMULATED-EXECUTION-TIME")
						{
							ISimulatedExecutionTime newElement = this.ExecutionTimes.AddNewSimulatedExecutionTime();
							newElement.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement &&
								xmlReader.LocalName == "EXECUTION-TIMES")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(
								xmlReader, this,
								"EXECUTION-TIMES");
						}
					}
				}
				// Moves past the EXECUTION-TIMES end tag, or its self-closing form, onto the next
				// section.
				xmlReader.Read();
			}

			// HEAP-USAGES
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "HEAP-USAGES")
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();

					while(true)
					{
						// The child's element name chooses the heap usage kind to create.
						if (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == "MEASURED-HEAP-USAGE")
						{
							IMeasuredHeapUsage newElement = this.HeapUsages.AddNewMeasuredHeapUsage();
							newElement.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == "ROUGH-ESTIMATE-HEAP-USAGE")
						{
							IRoughEstimateHeapUsage newElement = this.HeapUsages.AddNewRoughEstimateHeapUsage();
							newElement.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == "WORST-CASE-HEAP-USAGE")
						{
							IWorstCaseHeapUsage newElement = this.HeapUsages.AddNewWorstCaseHeapUsage();
							newElement.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement &&
								xmlReader.LocalName == "HEAP-USAGES")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(
								xmlReader, this,
								"HEAP-USAGES");
						}
					}
				}
				xmlReader.Read();
			}

			// MEMORY-SECTIONS
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "MEMORY-SECTIONS")
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();

					while(true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == "MEMORY-SECTION")
						{
							// Same pattern as the access count sets: each MEMORY-SECTION child is
							// added and then read.
							IMemorySection newElement = this.MemorySections.AddNew();
							newElement.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement &&
								xmlReader.LocalName == "MEMORY-SECTIONS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(
								xmlReader, this,
								"MEMORY-SECTIONS");
						}
					}
				}
				xmlReader.Read();
			}

			// MEMORY-USAGES
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "MEMORY-USAGES")
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();

					while(true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == "MEMORY-USAGE")
						{
							IMemoryUsage newElement = this.MemoryUsages.AddNew();
							newElement.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement &&
								xmlReader.LocalName == "MEMORY-USAGES")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(
								xmlReader, this,
								"MEMORY-USAGES");
						}
					}
				}
				xmlReader.Read();
			}

			// SECTION-NAME-PREFIXS
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "SECTION-NAME-PREFIXS")
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();

					while(true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == "SECTION-NAME-PREFIX")
						{
							ISectionNamePrefix newElement = this.SectionNamePrefixs.AddNew();
							newElement.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement &&
								xmlReader.LocalName == "SECTION-NAME-PREFIXS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(
								xmlReader, this,
								"SECTION-NAME-PREFIXS");
						}
					}
				}
				// Moves past the SECTION-NAME-PREFIXS wrapper onto the node where the stack usage
				// test starts.
				xmlReader.Read();
			}

			// STACK-USAGES
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "STACK-USAGES")
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();

					while(true)
					{
						// The child's element name chooses the stack usage kind to create.
						if (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == "MEASURED-STACK-USAGE")
						{
							IMeasuredStackUsage newElement = this.StackUsages.AddNewMeasuredStackUsage();
							newElement.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == "ROUGH-ESTIMATE-STACK-USAGE")
						{
							IRoughEstimateStackUsage newElement = this.StackUsages.AddNewRoughEstimateStackUsage();
							newElement.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == "WORST-CASE-STACK-USAGE")
						{
							IWorstCaseStackUsage newElement = this.StackUsages.AddNewWorstCaseStackUsage();
							newElement.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement &&
								xmlReader.LocalName == "STACK-USAGES")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(
								xmlReader, this,
								"STACK-USAGES");
						}
					}
				}
				// Leaves the reader after the last section read here, for the caller to continue
				// from.
				xmlReader.Read();
			}
		}
		#endregion
    }
}
