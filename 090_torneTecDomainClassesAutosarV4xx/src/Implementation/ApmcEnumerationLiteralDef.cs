/*
 * Models one enumeration literal definition as an identifiable AUTOSAR object whose children are
 * short-name fragments, a long name, Desc, AdminData, Introduction and Annotations. Name lookup,
 * visitor traversal and DeleteChild each walk these children in a fixed order, so a new child must
 * be added to all three places to be found, visited and removable. Property access by name is
 * handed entirely to the base class. A lazily built static type descriptor supplies the XSD name
 * and realized interfaces shared by every instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ApmcEnumerationLiteralDef : AutosarIdentifiableObject, IApmcEnumerationLiteralDef
	{
		private static ITypeDescriptor _typeDescriptor;

		public ApmcEnumerationLiteralDef()
		{
		}

		public ApmcEnumerationLiteralDef(IAutosarObjectBase parent) : base(parent)
		{
		}

		public ApmcEnumerationLiteralDef(string shortName) : base(shortName)
		{
		}

		/// <summary>
		/// Resolves a short name by asking Desc, AdminData and Introduction in that order, then
		/// Annotations, and returns the first non-null hit, so a name found in Desc hides the same
		/// name further down; null means no child knows it. ShortNameFragments and LongName are not
		/// searched here.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject autosarObject;
				if (Desc != null)
				{
					autosarObject = ((IAutosarObject)Desc)[shortName];
					// Casting to object makes this a plain reference null test that no overloaded
					// == operator can change.
					if ((object)autosarObject != null)
					{
						return autosarObject; 
					} 
				}
				if (AdminData != null)
				{
					autosarObject = ((IAutosarObject)AdminData)[shortName];
					if ((object)autosarObject != null)
					{
						return autosarObject;
					}
				}
				if (Introduction != null)
				{
					autosarObject = ((IAutosarObject)Introduction)[shortName];
					if ((object)autosarObject != null)
					{
						return autosarObject;
					}
				}
				autosarObject = Annotations[shortName];
				if ((object)autosarObject != null)
				{
					return autosarObject;
				}
				return null;
			}
		}

		/// <summary>
		/// Deleted objects are skipped entirely, with no Visit call. Otherwise this object is
		/// visited at the current level, which is then raised by one, so each child is entered only
		/// while the raised level is within MaxLevel; with CurrentLevel 0 and MaxLevel 0, this
		/// object is visited but its children are not. Empty collections and null children are
		/// never passed to the visitor.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
				{
					((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if ((object)LongName != null)
				{
					((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if ((object)Desc != null)
				{
					((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if ((object)AdminData != null)
				{
					((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if ((object)Introduction != null)
				{
					((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{
					((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
				}
			}
			// Restores the level raised above so the caller's siblings are checked against the
			// same depth.
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Built on the first read and cached in a static field, so every instance and every later
		/// read share one descriptor; the base descriptor links lookups up to
		/// AutosarIdentifiableObject.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((object)_typeDescriptor == null)
				{
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ApmcEnumerationLiteralDef));
					_typeDescriptor.XsdName = "APMC-ENUMERATION-LITERAL-DEF";
					_typeDescriptor.QualifiedName = "ApmcEnumerationLiteralDef";
					_typeDescriptor.Description = "This meta-class represents an enumerator (or enumeration literal) on the \"definition\" side of the target-configuration. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcEnumerationLiteralDefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Adds no properties of its own: a name the base class knows returns its value, and any
		/// other name yields null with found set to false.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Returns true only when the base class accepted the name, since this type handles none
		/// itself.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// A null argument clears every child: each branch runs in turn for null, and only the last
		/// one returns, so every child is cleared. A non-null child first has its own
		/// children deleted and is flagged IsDeleted before it is unlinked. A non-null object that
		/// is not a child throws, but only after it has already been flagged.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if ((object)objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			if ((object)objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment) == true)
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if ((object)objectToBeDeleted != null) return;
			}
			if ((object)objectToBeDeleted == null || (object)LongName == (object)objectToBeDeleted)
			{
				LongName = null;
				if ((object)objectToBeDeleted != null) return;
			}
			if ((object)objectToBeDeleted == null || (object)Desc == (object)objectToBeDeleted)
			{
				Desc = null;
				if ((object)objectToBeDeleted != null) return;
			}
			if ((object)objectToBeDeleted == null || (object)AdminData == (object)objectToBeDeleted)
			{
				AdminData = null;
				if ((object)objectToBeDeleted != null) return;
			}
			if ((object)objectToBeDeleted == null || (object)Introduction == (object)objectToBeDeleted)
			{
				Introduction = null;
				if ((object)objectToBeDeleted != null) return;
			}
			if ((object)objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation) == true)
			{
				Annotations.DeleteChild(objectToBeDeleted);
				return;
			}
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
	}
}
