using System.Speech.Recognition;

namespace GrammarBuilder
{
    /// <summary>
    /// Forms a grammar of the player's commands and the song names.
    /// </summary>
    public class GrammarFormer : IGrammarFormer
    {
        public void BuildGrammar(ref Grammar grammar, ISongsLocations songs)
        {
            Choices choices = new Choices("stop", "pause", "restart");

            foreach (string name in songs.Keys)
            {
                choices.Add(name);
            }

            // A new grammar replaces the caller's old one; earlier phrases are not kept.
            grammar = new Grammar(choices);
        }
    }
}
