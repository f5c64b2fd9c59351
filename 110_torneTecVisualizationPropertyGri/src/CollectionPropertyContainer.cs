/*
 * Presents a collection-valued property in the property grid as a table whose columns are the
 * collection members' properties, and lets it be edited. One or more CollectionDescriptor objects
 * do the work: the constructor either receives them or builds them from each reflected object's
 * property, then computes column names and subscribes to their events. Add, remove, move and sort
 * are allowed only when every descriptor supports them. AddItem and RemoveCollectionElement set
 * IsCollectionChangedLocked while all descriptors change, then raise a single Reset through
 * OnCollectionChanged. For throttled properties, descriptor events are routed through
 * ThrottledAction objects queued on Core.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Linq;
using torneTec.Runtime.InteropServices;

namespace torneTec.Visualization.PropertyGrid
{
	internal class CollectionPropertyContainer : ExpandablePropertyContainer, INotifyCollectionChanged
	{
		public event NotifyCollectionChangedEventHandler CollectionChanged;

		/// <summary>
		/// Index-aligned with ColumnNames: entry i is the shown caption for the member named
		/// ColumnNames[i], falling back to that member name.
		/// </summary>
		internal string[] ColumnDisplayNames
		{
			get;
			private set;
		}
		
		internal string[] ColumnNames
		{
			get;
			private set;
		}

		internal bool IsCollectionChangedLocked
		{
			get;
			set;
		}

		/// <summary>
		/// Suppresses forwarding of descriptor CollectionChanged events, on both the direct and the
		/// throttled path, but does not affect OnCollectionChanged.
		/// </summary>
		internal bool IgnoreCollectionChangedEvent
		{
			get;
			set;
		}

		internal bool IsCollectionElementDescriptionVisible
		{
			get
			{
				// With no descriptors this yields true; otherwise one visible non-null descriptor
				// is enough, unlike the add/remove/move flags below, which need all descriptors.
				bool result = true;
				if (CollectionDescriptors != null)
				{
					result = CollectionDescriptors.Any(c => c != null && c.IsCollectionElementDescriptionVisible);
				}

				return result;
			}
		}

		internal bool IsAddingSupported
		{
			get
			{
				// A null array gives false, but an empty array gives true, because All over no
				// elements is true.
				bool result = false;
				CollectionDescriptor[] descriptors = CollectionDescriptors;
				if (descriptors != null)
				{
					result = descriptors.All(c => c is not null && c.IsAddingSupported);
				}

				return result;
			}
		}

		internal bool IsRemovingSupported
		{
			get
			{
				bool result = false;
				CollectionDescriptor[] descriptors = CollectionDescriptors;
				if (descriptors != null)
				{
					result = descriptors.All(c => c is not null && c.IsRemovingSupported);
				}

				return result;
			}
		}

		internal bool IsMovingSupported
		{
			get
			{
				bool result = false;
				CollectionDescriptor[] descriptors = CollectionDescriptors;
				if (descriptors != null)
				{
					result = descriptors.All(c => c is not null && c.IsMovingSupported);
				}

				return result;
			}
		}

		internal bool IsViewSortable
		{
			get
			{
				bool result = false;
				// Sorting the view is offered only when manual moving is not, so the two orderings
				// never compete.
				if (!IsMovingSupported)
				{
					CollectionDescriptor[] descriptors = CollectionDescriptors;
					if (descriptors != null)
					{
						result = descriptors.All(c => c is not null && c.IsViewSortable);
					}
				}

				return result;
			}
		}

		internal System.Type PropertyValueType { get; set; }

		internal CollectionDescriptor[] CollectionDescriptors
		{
			get;
			private set;
		}

		protected internal PropertyDescriptorCollection ListMemberPropertyDescriptors { get; private set; }

		private bool IsMovingConfigurable
		{
			get;
			set;
		}
		
		private Dictionary<string, int> ColumnsDefaultWidth
		{
			get;
			set;
		}

		private ThrottledAction CollectionChangedAction { get; set; }

		private ThrottledAction CollectionItemChangedAction { get; set; }

		/// <summary>
		/// Items reported by throttled item-change events, gathered until the throttled action
		/// drains them; the lock guards the adds against the drain.
		/// </summary>
		private readonly List<object> pendingChangedItems = new List<object>();

		public CollectionPropertyContainer(PropertyContainerContext context, CollectionDescriptor[] descriptors = null) : base(context)
		{
			// With no context the container keeps null descriptors, so no columns are computed and
			// no events are subscribed.
			if(context is null)
			{
				return;
			}
			if (descriptors == null)
			{
				List<CollectionDescriptor> cDescriptors = new List<CollectionDescriptor>();
				for (int i = 0; i < ReflectedObjects.Length; i++)
				{
					PropertyDescriptor p = PropertyDescriptors[i];
					// A missing property descriptor ends construction early, leaving
					// CollectionDescriptors null.
					if (p == null)
					{
						return;
					}
					object o = ReflectedObjects[i];

					CollectionAttribute collectionAttribute = p.Attributes[typeof(CollectionAttribute)] as CollectionAttribute;
					object propertyValue = p.GetValue(o);

					if (collectionAttribute != null)
					{
						var cDescriptorType = collectionAttribute.CollectionDescriptor;
						// The attribute's descriptor type is used only if it has a public
						// constructor taking one object; otherwise nothing is added for this
						// object, so the array can be shorter than ReflectedObjects.
						if (cDescriptorType.GetConstructor(new[] { typeof(object) }) != null)
						{
							cDescriptors.Add(Activator.CreateInstance(cDescriptorType, propertyValue) as CollectionDescriptor);
						}
					}
					else
					{
						cDescriptors.Add(new CollectionDescriptor(propertyValue));
					}
				}

				CollectionDescriptors = cDescriptors.ToArray();
			}
			else
			{
				CollectionDescriptors = descriptors;
			}

			// Columns are computed before subscribing, and both steps run only once the
			// descriptors are set.
			UpdateColumnsText();
			RegisterEvents();
		}

		public override void Dispose()
		{
			// Handlers are detached before the descriptors are disposed and cleared, so a disposed
			// descriptor cannot call back into this container.
			UnregisterEvents();
			CollectionDescriptor[] descriptors = CollectionDescriptors;
			if (descriptors != null)
			{
				foreach (CollectionDescriptor descriptor in descriptors.Where(c => c != null))
				{
					descriptor.Dispose();
				}
			}

			CollectionDescriptors = null;

			base.Dispose();
		}

		private void CollectionDescriptor_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// The descriptor is passed on as the sender, whereas OnCollectionChanged passes this
			// container and runs Update first.
			if(!IgnoreCollectionChangedEvent)
			CollectionChanged?.Invoke(sender, e);
		}

		private void CollectionDescriptor_CollectionChanged_Throttled(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (CollectionChangedAction == null)
			{
				// The action is created once and captures the sender and arguments of the first
				// event; later events reuse it, so a flush forwards those first arguments.
				CollectionChangedAction = new ThrottledAction("CollectionChanged_" + Path, () => CollectionDescriptor_CollectionChanged(sender, e));
			}

			// When Core is null the event is dropped.
			this.Core?.Throttle(CollectionChangedAction);
		}

		private void CollectionDescriptor_CollectionItemChanged(object sender, NotifyCollectionItemChangedEventArgs e)
		{
			if(Children != null)
			{
				// Refreshes only the element containers that reflect the changed item, rather than
				// the whole list.
				foreach (PropertyContainer c in from c in Children where c.ReflectedObjects.Contains(e.Item)  select c)
				{
					c.NotifyPropertyValueChanged(this, EventArgs.Empty);
				}
			}
		}

		private void CollectionDescriptor_CollectionItemChanged_Throttled(object sender, NotifyCollectionItemChangedEventArgs e)
		{
			lock (pendingChangedItems)
			{
				pendingChangedItems.Add(e.Item);
			}

			if (CollectionItemChangedAction == null)
			{
				// Built once; it reads the shared pending list instead of captured arguments, so
				// everything gathered since the last run is handled together. Example: if items A
				// and B change before a flush, each child reflecting A or B is notified once.
				CollectionItemChangedAction = new ThrottledAction("CollectionItemChanged_" + Path, () =>
				{
					object[] items;
					lock (pendingChangedItems)
					{
						items = pendingChangedItems.ToArray();
						pendingChangedItems.Clear();
					}

					if (Children != null)
					{
						foreach (PropertyContainer c in from c in Children where c.ReflectedObjects.Any(o => items.Contains(o)) select c)
						{
							c.NotifyPropertyValueChanged(this, EventArgs.Empty);
						}
					}
				});
			}

			this.Core.Throttle(CollectionItemChangedAction);
		}

		internal void AddItem()
		{
			if (IsAddingSupported)
			{
				// While set, OnCollectionChanged does nothing, so only the Reset raised after the
				// loop gets through.
				IsCollectionChangedLocked = true;
				CollectionDescriptor[] descriptors = CollectionDescriptors;
				if (descriptors != null)
				{
					foreach (CollectionDescriptor cDescriptor in descriptors)
					{
						if (cDescriptor != null)
						{
							cDescriptor.Add();
						}
					}
				}

				IsCollectionChangedLocked = false;
				OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			}
		}


		internal int GetColumnWidth(string propertyDisplayName)
		{
			CollectionDescriptor[] descriptors = CollectionDescriptors;
			if (descriptors == null)
			{
				return -1;
			}

			// Takes the widest width any descriptor reports, e.g. 80 and 120 give 120; with no
			// non-null descriptors, DefaultIfEmpty makes the result -1.
			return descriptors.Where(c => c != null).Select(c => c.GetColumnWidth(propertyDisplayName)).DefaultIfEmpty(-1).Max();
		}

		internal void MoveDown(int itemIndex)
		{
			foreach (CollectionDescriptor descriptor in CollectionDescriptors)
			{
				// Bounds come from Children.Count: with 3 element rows, index 2 cannot move down
				// because 3 is not less than 3. Unlike AddItem, no Reset is raised here.
				if (descriptor.IsMovingSupported &&
					itemIndex + 1 < Children.Count)
				{
					descriptor.Move(itemIndex, itemIndex + 1);
				}
			}
		}

		internal void MoveUp(int itemIndex)
		{
			foreach (CollectionDescriptor descriptor in CollectionDescriptors)
			{
				// Row 0 is already first and is left in place.
				if (descriptor.IsMovingSupported &&
					itemIndex > 0)
				{
					descriptor.Move(itemIndex, itemIndex - 1);
				}
			}
		}

		internal void RemoveCollectionElement(int index)
		{
			if (IsRemovingSupported)
			{
				IsCollectionChangedLocked = true;
				if (CollectionDescriptors != null)
				{
					foreach (CollectionDescriptor descriptor in CollectionDescriptors)
					{
						// The index is checked against each descriptor separately, so a descriptor
						// with fewer elements is skipped rather than failing.
						if (descriptor != null && index >= 0 && index < descriptor.Count)
						{
							descriptor.RemoveAt(index);
						}
					}
				}

				IsCollectionChangedLocked = false;
				OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			}
		}

		internal void SelectionChanged(int[] indices)
		{
			if (CollectionDescriptors != null)
			{
				bool updated = false;
				foreach (CollectionDescriptor descriptor in CollectionDescriptors)
				{
					if (descriptor != null)
					{
						descriptor.OnSelectionChanged(indices);
						// Core is told about the change once, and only if at least one descriptor
						// instance implements ISelectionChangedCallback.
						if (!updated && descriptor.Instance is ISelectionChangedCallback)
						{
							updated = true;
						}
					}
				}

				if(updated)
				{
					this.Core?.OnElementsChanged(Name);
				}
			}
		}

		protected override void UpdateInternal()
		{
			// Re-subscribes, then clears the column caches; with no reflected objects the column
			// arrays stay null.
			RegisterEvents();
			ColumnDisplayNames = null;
			ColumnNames = null;
			ColumnsDefaultWidth = new Dictionary<string, int>();
			if (ReflectedObjects == null)
			{
				return;
			}

			UpdateColumnsText();
		}

		private void UpdateColumnsText()
		{
			IEnumerable<string> globalPropertyNames = null;
			CollectionDescriptor[] descriptors = CollectionDescriptors;
			if (descriptors == null)
			{
				return;
			}

			// Builds the ordered union of member names: A,B from one descriptor and B,C from
			// another give A,B,C.
			foreach (CollectionDescriptor descriptor in descriptors)
			{
				if (globalPropertyNames == null)
				{
					globalPropertyNames = descriptor.PropertyNames;
				}
				else
				{
					globalPropertyNames = globalPropertyNames.Union(descriptor.PropertyNames);
				}
			}

			PropertyDescriptorCollection listMemberPropertyDescriptors = null;
			List<string> columnsList = new List<string>();
			List<string> memberNameList = new List<string>();

			if (globalPropertyNames != null)
			{
				foreach (string propertyName in globalPropertyNames)
				{
					string columnName = null;
					if (listMemberPropertyDescriptors != null)
					{
						var descriptor = listMemberPropertyDescriptors.OfType<PropertyDescriptor>().FirstOrDefault(p => p.Name == propertyName);
						if (descriptor != null)
						{
							columnName = descriptor.DisplayName;
						}
					}

					var containers = Children;
					if (containers != null)
					{
						// The caption comes from the first element row that has a child with this
						// member's name; later rows are not checked.
						foreach (var myContainer in containers.OfType<CollectionElementPropertyContainer>())
						{
							if (myContainer != null) { 
							
								var children = myContainer.Children;
								if(children != null)
								{
									var searchedContainer = children.Where(c => c != null).FirstOrDefault(c => c.Name == propertyName);

									if (searchedContainer != null)
									{
										columnName = searchedContainer.DisplayName;
										break;
									}
								}
							}
						}
					}

					// Both lists grow together, which keeps ColumnDisplayNames and ColumnNames
					// index-aligned.
					columnsList.Add(columnName ?? propertyName);
					memberNameList.Add(propertyName);
				}
			}

			ColumnDisplayNames = columnsList.ToArray();
			ColumnNames = memberNameList.ToArray();
		}

		private void AddDefaultWidth(string propertyName, int width, bool overrideInfo)
		{
			// The first width stored for a name stays unless overrideInfo is true.
			if (this.ColumnsDefaultWidth.ContainsKey(propertyName))
			{
				if (overrideInfo)
				{
					this.ColumnsDefaultWidth[propertyName] = width;
				}
			}
			else
			{
				this.ColumnsDefaultWidth.Add(propertyName, width);
			}
		}

		private void RegisterEvents()
		{
			// Detaching first means repeated calls, from the constructor and from each update, do
			// not stack duplicate handlers.
			UnregisterEvents();
			if(CollectionDescriptors != null)
			{
				foreach (CollectionDescriptor descriptor in CollectionDescriptors)
				{
					if (descriptor != null)
					{
						// The throttled handlers are chosen when IsThrottledProperty is set;
						// otherwise descriptor events are handled at once.
						var changedHandler = IsThrottledProperty ? new NotifyCollectionChangedEventHandler(CollectionDescriptor_CollectionChanged_Throttled) : new NotifyCollectionChangedEventHandler(CollectionDescriptor_CollectionChanged);

						var itemChangedHandler = IsThrottledProperty ? new EventHandler<NotifyCollectionItemChangedEventArgs>(CollectionDescriptor_CollectionItemChanged_Throttled) : new EventHandler<NotifyCollectionItemChangedEventArgs>(CollectionDescriptor_CollectionItemChanged);

						descriptor.CollectionChanged += changedHandler;
						descriptor.CollectionItemChanged += itemChangedHandler;
					}
				}
			}
			
		}

		private void UnregisterEvents()
		{
			if (CollectionDescriptors != null)
			{
				foreach (CollectionDescriptor descriptor in CollectionDescriptors)
				{
					if (descriptor != null)
					{
						// New delegates can remove the earlier ones because delegates with the
						// same target and method compare equal.
						var changedHandler = IsThrottledProperty ? new NotifyCollectionChangedEventHandler(CollectionDescriptor_CollectionChanged_Throttled) : new NotifyCollectionChangedEventHandler(CollectionDescriptor_CollectionChanged);

						var itemChangedHandler = IsThrottledProperty ? new EventHandler<NotifyCollectionItemChangedEventArgs>(CollectionDescriptor_CollectionItemChanged_Throttled) : new EventHandler<NotifyCollectionItemChangedEventArgs>(CollectionDescriptor_CollectionItemChanged);

						descriptor.CollectionChanged -= changedHandler;
						descriptor.CollectionItemChanged -= itemChangedHandler;
					}
				}
			}
		}

		protected internal void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			// A locked container drops the notification. While a value is changing, Core is asked
			// to handle it later; otherwise the container updates its columns and subscriptions
			// before listeners see the change.
			if (!IsCollectionChangedLocked)
			{
				if (!IsValueChanging)
				{
					Update();

					CollectionChanged?.Invoke(this, e);
				}
				else
				{
					this.Core.RegisterForCollectionChanged(this);
				}
			}
		}
	}
}
