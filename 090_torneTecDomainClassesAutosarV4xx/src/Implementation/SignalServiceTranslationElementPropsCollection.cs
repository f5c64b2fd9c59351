/*
 * Keeps an ordered list of signal-service translation element props. Add, Insert, AddNew and the
 * short-name setter set each item's ParentElement to the collection itself, not to the enclosing
 * node.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SignalServiceTranslationElementPropsCollection : AutosarObjectCollection<ISignalServiceTranslationElementProps>, ISignalServiceTranslationElementPropsCollection
	{
		public SignalServiceTranslationElementPropsCollection()
		{
		}

		public SignalServiceTranslationElementPropsCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// The getter returns the first item with a matching short name, or null. The setter
		/// replaces the first match, removes it when the value is null, and appends when nothing
		/// matches; null with no match does nothing.
		/// </summary>
		new public ISignalServiceTranslationElementProps this[string shortName]
		{
			get
			{
				IEnumerator<ISignalServiceTranslationElementProps> enumerator = this.GetEnumerator();
				while (enumerator.MoveNext())
				{
					var _item = enumerator.Current;
					if (_item.ShortName == shortName)
					{
						return _item;
					}
				}

				return null;
			}
			set
			{
				for (int i = 0; i < this.Count; i++)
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

		new public void Add(ISignalServiceTranslationElementProps item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		public new ISignalServiceTranslationElementProps AddNew(string shortName = null)
		{
			var _value = V4xxMain.Factory.CreateSignalServiceTranslationElementProps();

			// The item is added before its short name is set, so it already has its parent when
			// ShortName is assigned.
			this.Add(_value);

			if (shortName != null)
			{
				_value.ShortName = shortName;
			}

			return _value;
		}

		new public void Insert(int index, ISignalServiceTranslationElementProps item)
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
