using System;
using System.Speech.Recognition;
using System.Speech.Synthesis;
using WMPLib;
using GrammarBuilder;

namespace VoiceCommandRecognizer
{
    /// <summary>
    /// Speech recognizer with dictionary generator from certain ".mp3" files.
    /// </summary>
    public class VoiceCommandRecognizer
    {
        /// <summary>
        /// One player serves all handler calls, so pause and stop act on the song started last.
        /// </summary>
        private WindowsMediaPlayer mPlayer = new WindowsMediaPlayerClass();
        private ISongsLocations songs = new SongsLocations();
        

        /// <summary>
        /// Recognizes speech.
        /// 
        /// Builds a grammar from the found song files
        /// and starts listening for commands and song names.
        /// </summary>
        public void Recognize()
        {
            Grammar grammar = null;

            //--> Create grammar

            BuildGrammar(ref grammar);
            
            //--> Creaate Speech Recognizer
            SpeechRecognizer spRecognizer = new SpeechRecognizer();
            spRecognizer.LoadGrammar(grammar);
            spRecognizer.Enabled = true;
            spRecognizer.SpeechRecognized += new EventHandler<SpeechRecognizedEventArgs>(spRecognizer_SpeechRecognized);
        }

        private void spRecognizer_SpeechRecognized(object sender, SpeechRecognizedEventArgs e)
        {
            string s = e.Result.Text;
            Console.WriteLine(s);
            
            // Commands are checked first, so a song named stop, pause or restart never plays.
            if(s.Equals("stop"))
            {
                mPlayer.controls.stop();
            }
            else
                if(s.Equals("pause"))
                {
                    mPlayer.controls.pause();
                }
                else
                    if(s.Equals("restart"))
                    {
                        // Restart only calls play on the current URL; it chooses no song.
                        mPlayer.controls.play();
                        
                    }
                    else
                    {
                        Console.WriteLine(s);
                        //--> Otherwise try to play song
                        string songLocation = songs.TryToGetFullMatch(s);

                        // A phrase that names no song exactly gives null, and then nothing plays.
                        if (songLocation != null)
                        {
                            // URL is set before play so that the new file starts, not the old one.
                            mPlayer.URL = songLocation;
                            Console.WriteLine(songs[s]);
                            mPlayer.controls.play();
                        }
                    }
        }


        /// <summary>
        /// Build a grammar.
        /// 
        /// Fills the songs base from the found files
        /// and builds the grammar from it.
        /// </summary>
        /// <param name="grammar">A grammar to be changed.</param>
        public void BuildGrammar(ref Grammar grammar)
        {
            IGrammarFormer gf = new GrammarFormer();
            FileFinder ff = new FileFinder();
            
            // The same songs object is filled again, and repeated calls add only names not yet
            // held.
            ff.CreateSongsBase(ref songs);

            gf.BuildGrammar(ref grammar, songs);
        }
    }
}
