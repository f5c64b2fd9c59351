/*
 * Typed list of DDS field QoS property objects in which Add, Insert and AddNew each set the added
 * item's ParentElement to this collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	[TypeConverter(typeof(AutosarObjectTypeConverter))]
	[Serializable]
	public class DdsFieldQosPropsCollection : AutosarObjectCollection<IDdsFieldQosProps>, IDdsFieldQosPropsCollection
	{
		public DdsFieldQosPropsCollection()
		{
		}

		public DdsFieldQosPropsCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// The item is stored before its parent is set, so the link is made only after the base add
		/// has returned.
		/// </summary>
		public new void Add(IDdsFieldQosProps item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// The factory creates the object, and it goes through Add so that its parent link is set.
		/// </summary>
		public IDdsFieldQosProps AddNew()
		{
			var newObject = V4xxMain.Factory.CreateDdsFieldQosProps();
			Add(newObject);
			return newObject;
		}

		public new void Insert(int index, IDdsFieldQosProps item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
