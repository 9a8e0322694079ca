/*
 * Starts voice recognition, prints a prompt, then waits for console input before the program ends.
 */
namespace VoiceDrivenMediaPlayer
{
    using System;

    class Program
    {

        static void Main(string[] args)
        {
            VoiceCommandRecognizer.VoiceCommandRecognizer voice = new VoiceCommandRecognizer.VoiceCommandRecognizer();
            voice.Recognize();
            Console.WriteLine("Play your song");
            // Blocks until a line is entered; Main returns right after.
            Console.ReadLine();

        }
    }
}
