using System.Collections;
using System.Collections.Generic;
using System.Linq;
using torneTec.AutosarCompare.Core.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons
{
    /// <summary>
    /// The property names of two model objects in descriptor order, base types' first (left first,
    /// then the right object's properties that the left type lacks), each with the sides whose type has it.
    /// </summary>
    internal class PropertyEnumerable : IEnumerable<(string name, Sides side)>
    {
        private readonly IAutosarObject left;
        private readonly IAutosarObject right;

        public PropertyEnumerable(IAutosarObject left, IAutosarObject right)
        {
            this.left = left;
            this.right = right;
        }

        private static List<string> Names(IAutosarObject autosarObject) =>
            autosarObject == null
                ? new List<string>()
                : autosarObject.GetTypeDescriptor().PropertyDescriptors.AllNames.Distinct().ToList();

        public IEnumerator<(string name, Sides side)> GetEnumerator()
        {
            var leftNames = Names(left);
            var rightNames = new HashSet<string>(Names(right));
            foreach (var name in leftNames)
                yield return (name, rightNames.Contains(name) ? Sides.Both : Sides.Left);
            var leftSet = new HashSet<string>(leftNames);
            foreach (var name in Names(right).Where(n => !leftSet.Contains(n)))
                yield return (name, Sides.Right);
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
