// Stand-in for the Windows-only System.Speech engine: instead of a microphone,
// it hears the comma-separated phrases of the environment variable SPEECH_INPUT.
namespace System.Speech.Synthesis
{
}

namespace System.Speech.Recognition
{
    /// <summary>
    /// Phrases a grammar accepts.
    /// </summary>
    public class Choices(params string[] phrases) : List<string>(phrases);

    /// <summary>
    /// Grammar of the phrases the engine hears.
    /// </summary>
    public record Grammar(Choices Phrases);

    /// <summary>
    /// A heard phrase; its result is itself.
    /// </summary>
    public record SpeechRecognizedEventArgs(string Text)
    {
        public SpeechRecognizedEventArgs Result => this;
    }

    /// <summary>
    /// Engine stand-in: once enabled, hears each phrase of SPEECH_INPUT,
    /// about 300 ms apart, and recognizes those the grammar holds.
    /// </summary>
    public class SpeechRecognizer
    {
        private Grammar grammar;

        public event EventHandler<SpeechRecognizedEventArgs> SpeechRecognized;

        public bool Enabled
        {
            set
            {
                if (value)
                {
                    new Thread(Listen).Start();
                }
            }
        }

        /// <summary>
        /// This stub keeps only the last grammar, unlike System.Speech, which adds each loaded
        /// grammar to the others.
        /// </summary>
        public void LoadGrammar(Grammar grammar)
        {
            this.grammar = grammar;
        }

        private void Listen()
        {
            foreach (string phrase in (Environment.GetEnvironmentVariable("SPEECH_INPUT") ?? "").Split(','))
            {
                Thread.Sleep(300);

                if (grammar.Phrases.Contains(phrase))
                {
                    SpeechRecognized?.Invoke(this, new SpeechRecognizedEventArgs(phrase));
                }
            }
        }
    }
}
