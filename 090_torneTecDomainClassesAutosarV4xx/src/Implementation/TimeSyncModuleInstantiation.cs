/*
 * Represents a time synchronization module instantiation as an identifiable AUTOSAR element and
 * adds a collection of time bases to the members it inherits. The indexer, the visitor walk,
 * deletion and XML reading and writing each handle the inherited children first and the time bases
 * last. Time bases are created lazily through the TimeBases property and are owned by a
 * TimeSyncModuleInstantiation_TimeBasesCollection whose parent is this object. The static type
 * descriptor records the XSD name, the base descriptor, the realized interfaces and the TimeBases
 * property descriptor, so that callers can reach that property by name through GetPropertyValue
 * and SetPropertyValue.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class TimeSyncModuleInstantiation : AutosarIdentifiableObject, ITimeSyncModuleInstantiation, IAutosarReferrableObject, IMultilanguageReferrable, IReferrable, IIdentifiable, INonOsModuleInstantiation, IAdaptiveModuleInstantiation, IMachine_ModuleInstantiation, IAtpStructureElement, IAtpFeature, IAtpClassifier, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
	{
		/// <summary>
		/// Stays null until TimeBases is first read. Code that only reads the property therefore
		/// always sees a collection, even when no time bases exist.
		/// </summary>
		private ITimeSyncModuleInstantiation_TimeBasesCollection _timeBases;

		/// <summary>
		/// Shared by every instance of the class and built once, on the first read of
		/// TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public TimeSyncModuleInstantiation()
		{
		}

		public TimeSyncModuleInstantiation(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public TimeSyncModuleInstantiation(string shortName)
			: base(shortName)
		{
		}

		/// <summary>
		/// Creates the collection on first access with this object as its parent. Count checks in
		/// AcceptVisitor, DeleteChild and WriteElementsAsXml therefore also create an empty
		/// collection.
		/// </summary>
		public ITimeSyncModuleInstantiation_TimeBasesCollection TimeBases
		{
			get
			{
				if (_timeBases == null)
				{
					_timeBases = new TimeSyncModuleInstantiation_TimeBasesCollection(this);
				}
				return _timeBases;
			}
		}

		/// <summary>
		/// Looks for the short name in a fixed order: time bases, then Desc, AdminData,
		/// Introduction and finally Annotations. The first non-null match wins, so if two children
		/// share a name, the one found earlier in this order is returned. Returns null when nothing
		/// matches.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject autosarReferrableObject = TimeBases[shortName];
				if (autosarReferrableObject != null)
				{
					return autosarReferrableObject;
				}
				if (Desc != null)
				{
					autosarReferrableObject = ((IAutosarObject)Desc)[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				if (AdminData != null)
				{
					autosarReferrableObject = ((IAutosarObject)AdminData)[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				if (Introduction != null)
				{
					autosarReferrableObject = ((IAutosarObject)Introduction)[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				autosarReferrableObject = Annotations[shortName];
				if (autosarReferrableObject != null)
				{
					return autosarReferrableObject;
				}
				return null;
			}
		}

		/// <summary>
		/// Visits this object and then each non-empty child under its role name. A deleted object
		/// is skipped together with its whole subtree.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (base.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// Raises the depth before visiting children and lowers it again at the end, so the
			// visitor's level is the same after the call as before it. For example, with
			// CurrentLevel 0 and MaxLevel 0, the level becomes 1 and no child is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IShortNameFragment>)ShortNameFragments).Count > 0)
			{
				((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IAnnotation>)Annotations).Count > 0)
			{
				((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<ITimeSyncModuleInstantiation_TimeBase>)TimeBases).Count > 0)
			{
				((IAutosarObjectBase)TimeBases).AcceptVisitor(visitor, "TimeBases");
			}
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Built on the first read and cached in the static field. The realized interface
		/// descriptors are added in a fixed order, and TimeBases is the only property descriptor
		/// added here.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(TimeSyncModuleInstantiation))
					{
						XsdName = "TIME-SYNC-MODULE-INSTANTIATION",
						QualifiedName = "TimeSyncModuleInstantiation",
						Description = "This meta-class defines the attributes for the Time Synchronization configuration on a specific machine."
					};
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimeSyncModuleInstantiationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Takes the descriptor of the interface property instead of creating a new
					// one, so the interface and this class share one descriptor for TimeBases.
					_typeDescriptor.PropertyDescriptors.Add(ITimeSyncModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["TimeBases"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Asks the base class first, so an inherited property of the same name takes precedence.
		/// Only "TimeBases" is resolved here. Any other name leaves found false and returns null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object obj = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return obj;
			}
			if (propertyName == "TimeBases")
			{
				found = true;
				return TimeBases;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Returns true once the base class or this class has handled the name, and false for any
		/// unknown property.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			// Replaces the whole contents: the existing time bases are cleared, then each item of
			// the given sequence is added in order through the collection's Add, which sets its
			// parent.
			if (propertyName == "TimeBases")
			{
				((ICollection<ITimeSyncModuleInstantiation_TimeBase>)TimeBases).Clear();
				IEnumerator<ITimeSyncModuleInstantiation_TimeBase> enumerator = (value as IEnumerable<ITimeSyncModuleInstantiation_TimeBase>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					ITimeSyncModuleInstantiation_TimeBase item = enumerator.Current;
					((ICollection<ITimeSyncModuleInstantiation_TimeBase>)TimeBases).Add(item);
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Before detaching a specific child, calls DeleteChild(null) on it to clear the child's
		/// own children and then marks it as deleted.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (object)LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (object)Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (object)AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (object)Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ((ICollection<ITimeSyncModuleInstantiation_TimeBase>)TimeBases).Contains(objectToBeDeleted as ITimeSyncModuleInstantiation_TimeBase))
			{
				((IAutosarObjectBase)TimeBases).DeleteChild(objectToBeDeleted);
				return;
			}
			// Reached only when a non-null object matches none of the children. With a null
			// argument, the time bases branch always returns first.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Writes the inherited elements first and then a TIME-BASES wrapper. The wrapper is
		/// written only when at least one time base exists, so an empty collection produces no
		/// element at all.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (((ICollection<ITimeSyncModuleInstantiation_TimeBase>)TimeBases).Count > 0)
			{
				xmlWriter.WriteStartElement("TIME-BASES", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<ITimeSyncModuleInstantiation_TimeBase> enumerator = ((IEnumerable<ITimeSyncModuleInstantiation_TimeBase>)TimeBases).GetEnumerator();
				// Each inner loop writes a run of consumers or of providers and then advances. The
				// outer loop repeats while the last advance found another item, so a mixed order
				// such as consumer, provider, consumer is written in its original order across
				// several passes.
				bool flag = enumerator.MoveNext();
				while (flag)
				{
					flag = false;
					while (enumerator.Current is ISynchronizedTimeBaseConsumer)
					{
						ISynchronizedTimeBaseConsumer synchronizedTimeBaseConsumer = (ISynchronizedTimeBaseConsumer)(object)enumerator.Current;
						xmlWriter.WriteStartElement("SYNCHRONIZED-TIME-BASE-CONSUMER", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)synchronizedTimeBaseConsumer).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						flag = enumerator.MoveNext();
					}
					while (enumerator.Current is ISynchronizedTimeBaseProvider)
					{
						ISynchronizedTimeBaseProvider synchronizedTimeBaseProvider = (ISynchronizedTimeBaseProvider)(object)enumerator.Current;
						xmlWriter.WriteStartElement("SYNCHRONIZED-TIME-BASE-PROVIDER", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)synchronizedTimeBaseProvider).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						flag = enumerator.MoveNext();
					}
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the inherited elements first. It acts only if the reader then stands on a
		/// TIME-BASES start element; otherwise it returns and leaves the reader in place.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType != XmlNodeType.Element || !(xmlReader.LocalName == "TIME-BASES"))
			{
				return;
			}
			// An empty TIME-BASES element has no children to read, so only the final Read is
			// needed to move past it.
			if (!xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				while (true)
				{
					// Each known child element creates a new time base of the matching kind,
					// appends it and lets it read itself. The next Read then moves on to the
					// following sibling.
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZED-TIME-BASE-CONSUMER")
					{
						((IXmlFormat)TimeBases.AddNewSynchronizedTimeBaseConsumer()).ReadFromXml(xmlReader);
						xmlReader.Read();
						continue;
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZED-TIME-BASE-PROVIDER")
					{
						((IXmlFormat)TimeBases.AddNewSynchronizedTimeBaseProvider()).ReadFromXml(xmlReader);
						xmlReader.Read();
						continue;
					}
					if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "TIME-BASES"))
					{
						break;
					}
					// Any other node inside the wrapper, other than the closing TIME-BASES tag, is
					// handed to the shared handler together with this object and the wrapper name.
					XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIME-BASES");
				}
			}
			// Moves past the TIME-BASES end tag, or past the empty element, so the caller
			// continues at the next sibling.
			xmlReader.Read();
		}
	}
}
