/*
 * Models a package node in a model tree that holds elements, subpackages, reference bases,
 * blueprint policies and an optional variation point, and resolves slash-separated paths to
 * objects inside it. GetElementByPath picks a starting point, either the root for absolute paths
 * or a base package found through reference bases for relative ones, and then walks each segment
 * through the string indexer. The indexer searches the members one after another and returns the
 * first child with that short name. Collections are created lazily with this package as owner.
 * Generic property access, depth-limited visitor traversal and child deletion all handle the base
 * members first and then this class's own members.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// AUTOSAR package, allowing to create top level packages to structure the contained ARElements. ARPackages are open sets. This means that in a file based description system multiple files can be used to partially describe the contents of a package. This is an extended version of MSRs SW-SYSTEM.
	/// </summary>
	public partial class ArPackage : AutosarIdentifiableObject, GalroDorPackage
	{
        #region Additionals
        /// <summary>
        /// Resolves a path segment by segment and returns null if any segment is missing or
        /// deleted. For example, "/Pkg/Sub/Elem" becomes ["Pkg","Sub","Elem"]; "Pkg" is looked up
        /// on the root, "Sub" on Pkg and "Elem" on Sub. A relative "Sub/Elem" starts instead from
        /// the base package chosen by baseLabel, or by the default reference base.
        /// </summary>
        public IAutosarReferrableObject GetElementByPath(string targetPath, string baseLabel = null)
        {
            // A bare "/" is rejected here because stripping it would leave a single empty segment.
            if (string.IsNullOrEmpty(targetPath) || targetPath == "/") return null;
            
            string[] path;
            IAutosarReferrableObject referrableObject;
            if (targetPath.StartsWith("/"))
            {
                path = targetPath.Substring(1).Split('/');

                // If RootElement is not an IAutosar, the conditional access yields null and the
                // check below returns null.
                referrableObject = (RootElement as IAutosar)?[path[0]];
            }
            else
            {
                path = targetPath.Split('/');

                var basePackage = GetBasePackage(baseLabel);
                // A relative path cannot be resolved when neither a labelled nor a default
                // reference base can be found.
                if (basePackage == null) return null;

                referrableObject = basePackage[path[0]];
            }

            // Deleted objects count as absent, so a path never resolves into or through a deleted
            // subtree.
            if (referrableObject == null || referrableObject.IsDeleted) return null;
            
            for (int i = 1; i < path.Length; i++)
            {
                referrableObject = referrableObject[path[i]];

                if (referrableObject == null || referrableObject.IsDeleted) return null;
            }
            return referrableObject;
        }

        /// <summary>
        /// Returns the package that relative paths are resolved against, or null when no suitable
        /// reference base exists in this package or its ancestors.
        /// </summary>
        public IAutosarPackageFoundation GetBasePackage(string baseLabel)
        {
            var rfb = FindReferenceBase(baseLabel);
            if (rfb == null) rfb = FindReferenceBase();
            if (rfb != null)
            {
                // When the flag is set, the base is the package that owns the reference base. The
                // reference base's parent is the ReferenceBases collection, and that collection's
                // parent is the package.
                if (rfb.BaseIsThisPackageAsBoolean)
                    return rfb.ParentElement.ParentElement as IAutosarPackageFoundation;
                
                return rfb.PackageRef.Target;
            }
            return null;
        }

        /// <summary>
        /// Runs up to two upward walks. The first walk looks for a reference base whose ShortLabel
        /// equals baseLabel; in that walk the nearest package wins, and within one package the
        /// first match in collection order wins. If that finds nothing, or if the label is null or
        /// whitespace, the second walk returns the first reference base marked as default, again
        /// nearest package first.
        /// </summary>
        private IReferenceBase FindReferenceBase(string baseLabel = null)
        {
            GalroDorPackage package;
            if (!string.IsNullOrWhiteSpace(baseLabel))
            {
                package = this;
                // Each package's parent is its containing collection, so the enclosing package is
                // two parents up. The walk ends at the first ancestor that is not an GalroDorPackage.
                while (package != null)
                {
                    foreach (var rb in package.ReferenceBases)
                    {
                        // String.CompareTo is a culture-sensitive comparison rather than an
                        // ordinal one, and labels that differ only in case do not match.
                        if (rb.ShortLabel != null && rb.ShortLabel.CompareTo(baseLabel) == 0)
                        {
                            return rb;
                        }
                    }
                    package = package.ParentElement?.ParentElement as GalroDorPackage;
                }
            }

            package = this;
            // This pass also runs after a labelled search fails, so an unknown label quietly falls
            // back to the default base.
            while (package != null)
            {
                foreach (var rb in package.ReferenceBases)
                {
                    if (rb.IsDefaultAsBoolean)
                    {
                        return rb;
                    }
                }
                package = package.ParentElement?.ParentElement as GalroDorPackage;
            }
            return null;
        }

        #endregion

		#region Constructors
		public ArPackage()
			: base()
		{
		}

		/// <summary>
		/// Attaches the new package to the given parent at construction time.
		/// </summary>
		public ArPackage(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public ArPackage(String shortName)
			: base(shortName)
		{
		}
		#endregion

		#region Properties
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys = null;
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				// The collection is created with this package as owner on first read, and later
				// reads return the same instance.
				if (_blueprintPolicys == null)
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				return _blueprintPolicys;
			}
		}

		private String _shortNamePattern;
		public String ShortNamePattern
		{
			get
			{
				return _shortNamePattern;
			}
			set
			{
				_shortNamePattern = value;
			}
		}

		private IReferenceBaseCollection _referenceBases = null;
		public IReferenceBaseCollection ReferenceBases
		{
			get
			{
				if (_referenceBases == null)
					_referenceBases = new ReferenceBaseCollection(this);
				return _referenceBases;
			}
		}

		private GalroDorPackage_ElementsCollection _elements = null;
		public GalroDorPackage_ElementsCollection Elements
		{
			get
			{
				if (_elements == null)
					_elements = new ArPackage_ElementsCollection(this);
				return _elements;
			}
		}

		private GalroDorPackageCollection _arPackages = null;
		public GalroDorPackageCollection ArPackages
		{
			get
			{
				if (_arPackages == null)
					_arPackages = new ArPackageCollection(this);
				return _arPackages;
			}
		}

		private IVariationPoint _variationPoint;
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			
			set
			{
				// Assigning a variation point makes this package its parent; assigning null only
				// clears the field.
				_variationPoint = value;
				if (value != null)
					value.ParentElement = this;
			}
		}
		#endregion

        #region Index operator
        /// <summary>
        /// Search order decides which child wins when short names collide: Elements, then
        /// ArPackages, Desc, AdminData, Introduction, Annotations, BlueprintPolicys and finally
        /// VariationPoint. An element therefore shadows a subpackage that has the same name.
        /// ReferenceBases, ShortNameFragments and LongName are not searched, so GetElementByPath
        /// cannot reach objects held only in those members.
        /// </summary>
        public override IAutosarReferrableObject this[String shortName]
        {
            get
            {
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject child = Elements[shortName];
                if (child != null) return child;
                child = ArPackages[shortName];
                if (child != null) return child;
                if (Desc != null)
                {
                    child = Desc[shortName];
                    if (child != null) return child;
                }
                if (AdminData != null)
                {
                    child = AdminData[shortName];
                    if (child != null) return child;
                }
                if (Introduction != null)
                {
                    child = Introduction[shortName];
                    if (child != null) return child;
                }
                child = Annotations[shortName];
                if (child != null) return child;
                child = BlueprintPolicys[shortName];
                if (child != null) return child;
                if (VariationPoint != null)
                {
                    child = VariationPoint[shortName];
                    if (child != null) return child;
                }
                return null; 
            }
        }
        #endregion

		#region Methods
		/// <summary>
		/// Replaces any existing variation point. The assignment goes through the property so that
		/// the new object's parent is set to this package.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
            VariationPoint = V4xx.V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		#endregion

        #region Interface IAutosarObject
        /// <summary>
        /// A deleted package is skipped together with its whole subtree. Otherwise the visitor sees
        /// this package first and then each non-empty member, with the level raised by one. With
        /// MaxLevel 0 and a starting level of 0, for example, the level becomes 1 after the
        /// increment and every child is skipped. Each member is passed its own role string.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                LongName.AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                Annotations.AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
                BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            if (visitor.CurrentLevel <= visitor.MaxLevel && ReferenceBases.Count > 0)
                ReferenceBases.AcceptVisitor(visitor, "ReferenceBases");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Elements.Count > 0)
                Elements.AcceptVisitor(visitor, "Elements");
            if (visitor.CurrentLevel <= visitor.MaxLevel && ArPackages.Count > 0)
                ArPackages.AcceptVisitor(visitor, "ArPackages");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            // Restores the level so that siblings visited after this package are checked against
            // the same depth.
            visitor.CurrentLevel--;
        }
        #endregion

		#region TypeDescription
		/// <summary>
		/// Built once on first access and then cached in a static field shared by all instances.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ArPackage));
					_typeDescriptor.XsdName = "AR-PACKAGE";
					_typeDescriptor.QualifiedName = "ARPackage";
					_typeDescriptor.Description = "AUTOSAR package, allowing to create top level packages to structure the contained ARElements. ARPackages are open sets. This means that in a file based description system multiple files can be used to partially describe the contents of a package. This is an extended version of MSRs SW-SYSTEM.";
					// Chaining to the base type's descriptor lets inherited properties be
					// described there rather than repeated here.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

			        _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.GalroDorPackageHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IReferrableHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
			        // Property descriptors are taken from the interface helpers by name. These
			        // names match the strings handled in GetPropertyValue and SetPropertyValue.
			        _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
			        _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
			        _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.GalroDorPackageHelper.TypeDescriptor.PropertyDescriptors["ReferenceBases"]);
			        _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.GalroDorPackageHelper.TypeDescriptor.PropertyDescriptors["Elements"]);
			        _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.GalroDorPackageHelper.TypeDescriptor.PropertyDescriptors["ArPackages"]);
			        _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region IAutosarObject Members
		/// <summary>
		/// The base class gets the first chance to answer. The found flag separates a property
		/// whose value is null from a name this class does not know.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

			if (propertyName == "BlueprintPolicys")
			{
				found = true;
				return this.BlueprintPolicys;
			}

			if (propertyName == "ShortNamePattern")
			{
				found = true;
				return this.ShortNamePattern;
			}

			if (propertyName == "ReferenceBases")
			{
				found = true;
				return this.ReferenceBases;
			}

			if (propertyName == "Elements")
			{
				found = true;
				return this.Elements;
			}

			if (propertyName == "ArPackages")
			{
				found = true;
				return this.ArPackages;
			}

			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}

			// An unknown name leaves found false and returns null.
			found = false;
			return null;
		}

		/// <summary>
		/// Returns true once any level handles the name. Collection properties are replaced
		/// wholesale: they are cleared and then refilled from the given enumerable, in enumeration
		/// order.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;

			if (propertyName == "BlueprintPolicys")
			{
				this.BlueprintPolicys.Clear();
				IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IAtpBlueprint_BlueprintPolicy item = enumerator.Current;
					this.BlueprintPolicys.Add(item);
				}
				return true;
			}

			if (propertyName == "ShortNamePattern")
			{
				// Because of the "as" cast, a value that is not a String is stored as null.
				this.ShortNamePattern = value as String;
				return true;
			}

			if (propertyName == "ReferenceBases")
			{
				this.ReferenceBases.Clear();
				IEnumerator<IReferenceBase> enumerator = (value as IEnumerable<IReferenceBase>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IReferenceBase item = enumerator.Current;
					this.ReferenceBases.Add(item);
				}
				return true;
			}

			if (propertyName == "Elements")
			{
				this.Elements.Clear();
				IEnumerator<GalroDorPackage_Element> enumerator = (value as IEnumerable<GalroDorPackage_Element>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					GalroDorPackage_Element item = enumerator.Current;
					this.Elements.Add(item);
				}
				return true;
			}

			if (propertyName == "ArPackages")
			{
				this.ArPackages.Clear();
				IEnumerator<GalroDorPackage> enumerator = (value as IEnumerable<GalroDorPackage>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					GalroDorPackage item = enumerator.Current;
					this.ArPackages.Add(item);
				}
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				// Setting through the property also makes this package the variation point's
				// parent, as in the setter.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}

			return false;
		}

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// For a null argument the collection receives null as well, which by the summary's
			// convention clears the whole collection.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// Scalar members are compared by reference, so only the exact instance currently held
			// matches.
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
				((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
			{
				((IAutosarObjectBase)this.BlueprintPolicys).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.ReferenceBases.Contains(objectToBeDeleted as IReferenceBase))
			{
				((IAutosarObjectBase)this.ReferenceBases).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Elements.Contains(objectToBeDeleted as GalroDorPackage_Element))
			{
				((IAutosarObjectBase)this.Elements).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.ArPackages.Contains(objectToBeDeleted as GalroDorPackage))
			{
				((IAutosarObjectBase)this.ArPackages).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				return;
			}
			// Reached only for a non-null object that no member of this package holds.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion
	}
}
