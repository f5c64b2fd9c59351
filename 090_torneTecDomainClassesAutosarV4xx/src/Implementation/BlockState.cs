/*
 * Models a block state object and a collection of them. BlockState finds children by short name,
 * walks its children for a visitor down to a depth limit, and builds its type descriptor once and
 * caches it. Its delete logic detaches a child before clearing the slot that holds it. It adds no
 * properties of its own, so generic property access falls through to the base class.
 * BlockStateCollection sets each item's ParentElement to the collection when the item enters
 * through Add, Insert, AddNew or the name indexer's setter, and finds items by a linear scan of
 * short names.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class defines a block state that is part of the collection of block states 
	/// belonging to a specific IdsmInstance.
	/// 
	/// The IdsM shall discard any reported security event that is mapped to a filter
	/// chain containing a SecurityEventStateFilter that references the block state
	/// which is currently active in the IdsM.
	/// 
	/// [LifeCycleStatus = CANDIDATE!!!]
	/// </summary>
	public class BlockState : AutosarIdentifiableObject, IBlockState
	{
		/// <summary>
		/// Cached descriptor shared by all instances; it is filled on the first read of
		/// TypeDescriptor and reused after that.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public BlockState()
			: base()
		{
		}
		public BlockState(IAutosarObjectBase parent) : base(parent)
		{
		}
		public BlockState(string shortName) : base(shortName)
		{
		}

		/// <summary>
		/// Provides access to a child of this object.
		/// </summary>
		/// <param name="shortName">The short name of an object being the child of this object.</param>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Searches Desc, AdminData, Introduction and then Annotations, in that order, and
				// returns the first non-null hit, so a short name found in Desc hides an equal one
				// further down; LongName and ShortNameFragments are not searched.
				IAutosarReferrableObject ar = null;
				if (Desc != null)
				{
					ar = ((IAutosarObject)Desc)[shortName]; 
					if (ar != null) return ar;
				}
				if (AdminData != null)
				{
					ar = ((IAutosarObject)AdminData)[shortName]; 
					if (ar != null) return ar;
				}
				if (Introduction != null)
				{
					ar = ((IAutosarObject)Introduction)[shortName]; 
					if (ar != null) return ar;
				}
				ar = this.Annotations[shortName];
				if (ar != null) return ar;
				return null;
			}
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped together with its whole subtree.
			if (IsDeleted) return;
			visitor.Visit(this, role);
			// The level is raised before the children are tested against MaxLevel and lowered
			// afterwards, so every child sees the same depth. With MaxLevel 0 only this object is
			// visited: the level becomes 1, which exceeds 0, and every child call is skipped.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0) this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0) this.Annotations.AcceptVisitor(visitor, "Annotations");
			visitor.CurrentLevel--;
		}

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access, and later reads return the same instance; the base
				// descriptor links this type to the metadata of AutosarIdentifiableObject.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(BlockState));
					_typeDescriptor.XsdName = "BLOCK-STATE";
					_typeDescriptor.QualifiedName = "BlockState";
					_typeDescriptor.Description = "This meta-class defines a block state that is part of the collection of block states belonging to a specific IdsmInstance. The IdsM shall discard any reported security event that is mapped to a filter chain containing a SecurityEventStateFilter that references the block state which is currently active in the IdsM. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.BaseTypeDescriptor = Implementation.AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBlockStateHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// BlockState declares no properties of its own, so only the base class can resolve a
			// name; any other name sets found to false and returns null.
			var value = base.GetPropertyValue(propertyName, ref found);
			if (found) return value;
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// As with GetPropertyValue, only base-class properties can be set; an unknown name
			// returns false and changes nothing.
			if (base.SetPropertyValue(propertyName, value)) return true;
			return false;
		}

		/// <inheritdoc/>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{

			// A non-null child is first told to drop all of its own children and is then flagged
			// as deleted. This runs before the match checks below, so an object that turns out not
			// to be a child is already emptied and flagged when the exception is thrown.
			if (objectToBeDeleted != null)
			{

				// Disconnect the object completely from 
				// AUTOSAR object graph.
				//
				objectToBeDeleted.DeleteChild(null);

				// Mark the child object as deleted.
				//
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				// A matched child is removed from the first slot that holds it, and the method
				// then returns, so later slots are not touched.
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (LongName == objectToBeDeleted))
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (Desc == objectToBeDeleted))
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (AdminData == objectToBeDeleted))
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (Introduction == objectToBeDeleted))
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			// Annotations is the last slot checked, so a non-null object that matched no earlier
			// slot ends up here; if it is not an annotation either, the method throws.
			if (objectToBeDeleted == null || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
			}
			else
			{
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

	}

	/// <summary>
	/// A strongly typed collection of BlockStates.
	/// </summary>
	public class BlockStateCollection : AutosarObjectCollection<IBlockState>, IBlockStateCollection
	{
		public BlockStateCollection()
			: base()
		{
		}

		public BlockStateCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

        public IBlockState this[string shortName]
        {
            get
            {
                {
                    // Returns the first item whose ShortName equals the key, or null if none does;
                    // when names are duplicated, later items cannot be reached here.
                    var withBlock = this;
                    foreach (var item in withBlock)
                    {
                        if (item.ShortName == shortName)
                            return item;
                    }
                    return null;
                }
            }
            set
            {
                {
                    var withBlock = this;
                    // Replaces the first item whose name matches and sets the new value's parent,
                    // or removes that item when value is null. With no match a non-null value is
                    // appended, and a null value changes nothing.
                    for (int i = 0, loopTo = withBlock.Count - 1; i <= loopTo; i++)
                    {
                        if (this[i].ShortName == shortName)
                        {
                            if (value != null)
                            {
                                this[i] = value;
                                value.ParentElement = this;
                            }
                            else
                            {
                                this.RemoveAt(i);
                            }
                            return;
                        }
                    }

                    if (value != null)
                    {
                        this.Add(value);
                        value.ParentElement = this;
                    }
                }
            }
        }

        public new void Add(IBlockState item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public IBlockState AddNew(string shortName = null)
        {
            // The short name is set after Add, so the item already has this collection as its
            // parent when the name is assigned.
            var item = V4xxMain.Factory.CreateBlockState();
            Add(item); if (shortName != null) item.ShortName = shortName;
            return item;
        }

        public new void Insert(int index, IBlockState item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

		void ISortableCollection.Sort()
		{
			base.Sort();
		}

	}

}
