/*
 * Runs Initialize on added IInitializable objects, either at once inside Add or later in one
 * InitializeAll batch.
 */
namespace torneTec.AutosarCompare.Core.Abstraction
{
    public class Initializer
    {
        /// <summary>
        /// Holds objects added while InitializeImmediately was false; switching the flag to true
        /// later does not initialize them.
        /// </summary>
        private readonly List<IInitializable> uninitialized = new List<IInitializable>();

        public bool InitializeImmediately { get; set; }

        public void Add(IInitializable initializable)
        {
            if (InitializeImmediately)
            {
                initializable.Initialize();

                return;
            }

            uninitialized.Add(initializable);
        }

        public void InitializeAll()
        {
            foreach (var initializable in uninitialized)
            {
                initializable.Initialize();
            }

            uninitialized.Clear();
        }
    }
}
