/*
 * Keeps a list of transmission mode conditions whose Add and Insert set each item's ParentElement
 * to the list itself after the base insertion. AddNew creates a condition through V4xxMain.Factory
 * and adds it the same way, so every item entered through these methods gets this parent.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>Generated class TransmissionModeConditionCollection.</summary>
	public class TransmissionModeConditionCollection : AutosarObjectCollection<ITransmissionModeCondition>, ITransmissionModeConditionCollection
	{
		public TransmissionModeConditionCollection()
		{
		}
		public TransmissionModeConditionCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		public void Add(ITransmissionModeCondition item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		public ITransmissionModeCondition AddNew()
		{
			ITransmissionModeCondition autosarObject = V4xxMain.Factory.CreateTransmissionModeCondition();
			Add(autosarObject);
			return autosarObject;
		}
		public void Insert(int index, ITransmissionModeCondition item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
