namespace GrammarBuilder
{
    /// <summary>
    /// Songs base held in a dictionary.
    /// </summary>
    public class SongsLocations : Dictionary<string, string>, ISongsLocations
    {
        public string TryToGetFullMatch(string name)
        {
            // The default Dictionary comparer is used, so names match case-sensitively.
            return TryGetValue(name, out string location) ? location : null;
        }
    }
}
