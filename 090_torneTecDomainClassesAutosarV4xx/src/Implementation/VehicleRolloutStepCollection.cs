/*
 * Holds an ordered list of vehicle rollout steps and points each added or inserted step's
 * ParentElement at the collection. The string indexer finds a step by short name when reading, and
 * replaces, removes or appends one when writing. AddNew builds a fresh step through
 * V4xxMain.Factory, adds it, and names it afterwards.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class VehicleRolloutStepCollection : AutosarObjectCollection<IVehicleRolloutStep>, IVehicleRolloutStepCollection
    {
        public VehicleRolloutStepCollection()
        : base()
        { }

        public VehicleRolloutStepCollection(IAutosarObjectBase parent)
            : base(parent)
        { }

        public IVehicleRolloutStep this[string shortName]
        {
            get
            {
                // Returns the first step whose ShortName equals the key exactly, or null; later
                // steps with the same name cannot be reached this way.
                var enumeration = this.GetEnumerator();
                while (enumeration.MoveNext())
                {
                    var cur = enumeration.Current;
                    if (cur.ShortName == shortName)
                    {
                        return cur;
                    }
                }

                return null;
            }

            set
            {
                // Only the first match is changed: a null value removes it. When nothing matches,
                // a non-null value is appended, and its own ShortName is left as it was.
                for (var i = 0; i < this.Count; i++)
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

        public new void Add(IVehicleRolloutStep item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public IVehicleRolloutStep AddNew(string shortName = null)
        {
            var newItem = V4xxMain.Factory.CreateVehicleRolloutStep();
            this.Add(newItem);
            // The name is assigned after Add, so the step already has its parent when it is named.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        public new void Insert(int index, IVehicleRolloutStep item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
