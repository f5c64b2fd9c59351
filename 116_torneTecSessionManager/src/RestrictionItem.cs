namespace torneTec.SessionManager
{
    /// <summary>A functional restriction in force and what the user can do about it.</summary>
    public class RestrictionItem
    {
        public RestrictionItem(string restriction, string solution)
        {
            Restriction = restriction;
            Solution = solution;
        }

        public string Restriction { get; }

        public string Solution { get; }
    }
}
