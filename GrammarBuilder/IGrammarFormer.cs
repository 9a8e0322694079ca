using System.Speech.Recognition;

namespace GrammarBuilder
{
    /// <summary>
    /// Forms the grammar of the speech recognizer.
    /// </summary>
    public interface IGrammarFormer
    {
        /// <summary>
        /// grammar is passed by ref so the implementation can replace it.
        /// </summary>
        void BuildGrammar(ref Grammar grammar, ISongsLocations songs);
    }
}
