/*
 * Represents a feature model element that adds three parts to the inherited identifiable data: an
 * optional variation point, a list of feature references and a root feature reference. The list
 * and the root reference are created on first read, so their getters never return null. The same
 * three parts, in the same order, drive the short-name lookup, the depth-limited visitor walk,
 * reflective get and set by property name, child deletion, and XML writing and reading. Each of
 * these handles the base class's members first and then this class's own members, and the XML
 * reader accepts the own elements only in the order VARIATION-POINT, FEATURE-REFS, ROOT-REF.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class FmFeatureModel : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IFmFeatureModel, GalroDorElement, GalroDorPackage_Element
	{
		/// <summary>
		/// Stays null until a value is assigned through the property; there is no lazy creation
		/// here.
		/// </summary>
		private IVariationPoint _variationPoint = null;
		/// <summary>
		/// Created by the FeatureRefs getter with this model as parent, so null only means the list
		/// has never been read.
		/// </summary>
		private IFmFeatureObjectRefCollection _featureRefs = null;
		/// <summary>
		/// Created by the RootRef getter on first read, like the feature list.
		/// </summary>
		private IFmFeatureObjectRef _rootRef = null;
		/// <summary>
		/// Static and shared by every instance; it is built on the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public FmFeatureModel() 
		{
		}
		public FmFeatureModel(IAutosarObjectBase parent) : base(parent)
		{
		}
		public FmFeatureModel(string shortName) : base(shortName)
		{
		}
		public IVariationPoint VariationPoint
		{
			get
			{
				return this._variationPoint;
			}
			set
			{
				this._variationPoint = value;
				// A non-null value is re-parented to this model; assigning null only clears the
				// field.
				if (value != null)
				{
					((IAutosarObjectBase) value).ParentElement = this;
				}
			}
		}
		public IFmFeatureObjectRefCollection FeatureRefs
		{
			get
			{
				// Because of this lazy creation, even a Count check in the visitor or the writer
				// allocates the list.
				if (this._featureRefs == null)
				{
					this._featureRefs = new FmFeatureObjectRefCollection(this);
				}
				return this._featureRefs;
			}
		}
		public IFmFeatureObjectRef RootRef
		{
			get
			{
				// Since this getter never returns null, later checks of RootRef against null
				// always pass, and the writer decides by TargetPath instead.
				if (this._rootRef == null)
				{
					this._rootRef = new FmFeatureObjectRef(this);
				}
				return this._rootRef;
			}
		}
		/// <summary>
		/// Returns the first non-null match from Desc, AdminData, Introduction, Annotations and
		/// then VariationPoint; feature references and the root reference are not searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject obj;
				if (this.Desc != null) 
				{
					obj = ((IAutosarObject) this.Desc)[shortName];
					if (obj != null)
					{
						return obj;
					}				}
				if (this.AdminData != null) 
				{
					obj = ((IAutosarObject) this.AdminData)[shortName];
					if (obj != null)
					{
						return obj;
					}				}
				if (this.Introduction != null) 
				{
					obj = ((IAutosarObject) this.Introduction)[shortName];
					if (obj != null)
					{
						return obj;
					}				}
				obj = ((IAutosarObject) this.Annotations)[shortName];
				if (obj != null)
				{
					return obj;
				}
				if (this.VariationPoint != null) 
				{
					obj = ((IAutosarObject) this.VariationPoint)[shortName];
					if (obj != null)
					{
						return obj;
					}				}
				return null;
			}		}
		/// <summary>
		/// Assigns through the property so the new point gets this model as parent; any existing
		/// point is replaced.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		/// <summary>
		/// A deleted model is skipped together with all its children. Otherwise the model itself is
		/// visited, the level is raised, and each child is visited only while the level stays
		/// within MaxLevel. For example, if CurrentLevel equals MaxLevel on entry, it becomes
		/// MaxLevel + 1 and only this node is visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) 
			{
				return;
			}
			visitor.Visit<FmFeatureModel>(this, role);
			visitor.CurrentLevel++;
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (((ICollection<IShortNameFragment>) this.ShortNameFragments).Count > 0))
			{
				((IAutosarObjectBase) this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
			{
				((IAutosarObjectBase) this.LongName).AcceptVisitor(visitor, "LongName");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
			{
				((IAutosarObjectBase) this.Desc).AcceptVisitor(visitor, "Desc");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
			{
				((IAutosarObjectBase) this.AdminData).AcceptVisitor(visitor, "AdminData");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
			{
				((IAutosarObjectBase) this.Introduction).AcceptVisitor(visitor, "Introduction");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (((ICollection<IAnnotation>) this.Annotations).Count > 0))
			{
				((IAutosarObjectBase) this.Annotations).AcceptVisitor(visitor, "Annotations");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
			{
				((IAutosarObjectBase) this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (((ICollection<IFmFeatureObjectRef>) this.FeatureRefs).Count > 0))
			{
				((IAutosarObjectBase) this.FeatureRefs).AcceptVisitor(visitor, "FeatureRefs");
			}
			// Always true, so the root reference is visited whenever the depth allows, even with
			// an empty target path.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.RootRef != null))
			{
				((IAutosarObjectBase) this.RootRef).AcceptVisitor(visitor, "RootRef");
			}
			// Restores the level so that sibling nodes are compared against the same depth.
			visitor.CurrentLevel--;
		}
		/// <summary>
		/// The own property descriptors are borrowed from the interface helper descriptors, and
		/// BaseTypeDescriptor chains in the inherited properties.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null) 
				{
					_typeDescriptor = (ITypeDescriptor) new TypeDescriptor(typeof(FmFeatureModel));
					_typeDescriptor.XsdName = "FM-FEATURE-MODEL";
					_typeDescriptor.QualifiedName = "FMFeatureModel";
					_typeDescriptor.Description = "A Feature model describes the features of a product line and their dependencies. Feature models are an optional part of an AUTOSAR model.";
					_typeDescriptor.RecommendedPackage = "FMFeatureModels";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFmFeatureModelHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IFmFeatureModelHelper.TypeDescriptor.PropertyDescriptors["FeatureRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IFmFeatureModelHelper.TypeDescriptor.PropertyDescriptors["RootRef"]);
				}
				return _typeDescriptor;
			}		}
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		/// <summary>
		/// The base class is asked first, and this class's names are checked only if the base did
		/// not find the property. FeatureRefs returns the live list, not a copy. An unknown name
		/// leaves found false and returns null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			else if (propertyName == "FeatureRefs")
			{
				found = true;
				return (IList<IFmFeatureObjectRef>) this.FeatureRefs;
			}
			else if (propertyName == "RootRef")
			{
				found = true;
				return this.RootRef;
			}
			found = false;
			return null;
		}
		/// <summary>
		/// Returns true when the base or one of the branches here handles the name, and false for
		/// an unknown name.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				// The as-cast turns a value of the wrong type into null, which clears the
				// variation point.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			else if (propertyName == "FeatureRefs")
			{
				((IList<IFmFeatureObjectRef>) this.FeatureRefs).Clear();
				// The value must enumerate IFmFeatureObjectRef; otherwise the as-cast gives null
				// and the foreach throws. Passing this model's own FeatureRefs would leave it
				// empty, because Clear runs before the enumeration.
				foreach (IFmFeatureObjectRef item in (value as IEnumerable<IFmFeatureObjectRef>))
				{
					((IList<IFmFeatureObjectRef>) this.FeatureRefs).Add(item);
				}
				return true;
			}
			else if (propertyName == "RootRef")
			{
				// RootRef can only be changed through its own members, never replaced by
				// assignment.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'FmFeatureModel.RootRef' is readonly.");
			}
			return false;
		}
		/// <summary>
		/// A non-null object first has its own children cleared recursively and is marked deleted.
		/// It is then removed from the first slot that holds it, checked in this order, and the
		/// method returns. A list child is passed on to that list's DeleteChild, while a single
		/// child slot is set to null.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument matches every branch and is forwarded to every child in turn.
			if ((objectToBeDeleted == null) || ((this.ShortNameFragments).Contains((objectToBeDeleted as IShortNameFragment))))
			{
				((IAutosarObjectBase) this.ShortNameFragments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			{
				if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
				{
					this.LongName = null;
					if (objectToBeDeleted != null) return;
				}
				{
					if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
					{
						this.Desc = null;
						if (objectToBeDeleted != null) return;
					}
					{
						if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
						{
							this.AdminData = null;
							if (objectToBeDeleted != null) return;
						}
						{
							if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
							{
								this.Introduction = null;
								if (objectToBeDeleted != null) return;
							}
							{
								if ((objectToBeDeleted == null) || ((this.Annotations).Contains((objectToBeDeleted as IAnnotation))))
								{
									((IAutosarObjectBase) this.Annotations).DeleteChild(objectToBeDeleted);
									if (objectToBeDeleted != null) return;
								}
								{
									if ((objectToBeDeleted == null) || ((this.FeatureRefs).Contains((objectToBeDeleted as IFmFeatureObjectRef))))
									{
										((IAutosarObjectBase) this.FeatureRefs).DeleteChild(objectToBeDeleted);
										if (objectToBeDeleted != null) return;
									}
									// This is the last check; any object not matched by an earlier
									// branch reaches the exception.
									if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
									{
										this.VariationPoint = null;
									}
									else
									{
										// RootRef is not handled here, so
										// deleting it throws as well.
										throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
									}
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// The base elements are written first, then VARIATION-POINT, FEATURE-REFS and ROOT-REF,
		/// all in the AUTOSAR namespace, so the output matches the order the reader expects.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat) this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An empty list writes nothing, not even the wrapper element.
			if (((ICollection<IFmFeatureObjectRef>) FeatureRefs).Count > 0)
			{
				xmlWriter.WriteStartElement("FEATURE-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IFmFeatureObjectRef item in ((IEnumerable<IFmFeatureObjectRef>) this.FeatureRefs))
				{
					xmlWriter.WriteStartElement("FEATURE-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat) item).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// Because RootRef is never null, the real condition is a non-empty target path.
			if ((this.RootRef != null) && (!string.IsNullOrEmpty(((IAutosarObjectRef) this.RootRef).TargetPath)))
			{
				xmlWriter.WriteStartElement("ROOT-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat) this.RootRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// The base call leaves the reader on the first element it did not consume. Each own
		/// element is then checked once in a fixed order, so an element that appears out of that
		/// order is not read here.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && ((xmlReader.LocalName == "VARIATION-POINT")))
			{
				this.VariationPoint = CreateVariationPoint();
				((IXmlFormat) this.VariationPoint).ReadFromXml(xmlReader);
				// Moves past the end of the child element onto the next sibling.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && ((xmlReader.LocalName == "FEATURE-REFS")))
			{
				// An empty <FEATURE-REFS/> has no children and no separate end tag, so the loop is
				// skipped.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Each FEATURE-REF element adds a new list entry, which then reads its own
						// content.
						if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && ((xmlReader.LocalName == "FEATURE-REF")))
						{
							((IXmlFormat) this.FeatureRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							// The double negation means the name is FEATURE-REFS; the loop leaves
							// only on the wrapper's end tag.
							if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && ((!(xmlReader.LocalName != "FEATURE-REFS"))))
							{
								break;
							}
							// Any other node inside the wrapper is passed to the shared handler
							// together with this model and the wrapper name.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FEATURE-REFS");
						}
					}
				}
				// Steps past the wrapper's end tag, or past the empty element, in either case.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && ((xmlReader.LocalName == "ROOT-REF")))
			{
				((IXmlFormat) this.RootRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
