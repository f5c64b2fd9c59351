/*
 * Pairs the grid core with the value element view an editor works on; only the core can be
 * reassigned later.
 */
namespace torneTec.Visualization.PropertyGrid
{
    internal class EditorContext 
    {
        public EditorContext(Core core, ValueElementView elementView)
        {
            this.Core = core;
            this.ValueElementView = elementView;            
        }

        public Core Core { get; set; }

        public ValueElementView ValueElementView { get; private set; }
    }
}
