namespace GrammarBuilder
{
    /// <summary>
    /// Songs base: song file locations by song name.
    /// </summary>
    public interface ISongsLocations : IReadOnlyDictionary<string, string>
    {
        bool TryAdd(string name, string location);

        /// <summary>
        /// Gives null when no song has exactly this name.
        /// </summary>
        string TryToGetFullMatch(string name);
    }
}
