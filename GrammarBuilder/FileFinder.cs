namespace GrammarBuilder
{
    /// <summary>
    /// Adds the ".mp3" files of the music folder, subfolders too, to the songs base; the first of each name is kept.
    /// </summary>
    public class FileFinder
    {
        public void CreateSongsBase(ref ISongsLocations songs)
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);

            //--> No music folder: no songs
            if (folder == "")
            {
                return;
            }

            foreach (string file in Directory.GetFiles(folder, "*.mp3", SearchOption.AllDirectories))
            {
                // When two files share a name, TryAdd keeps the first one found and drops the
                // later ones.
                songs.TryAdd(Path.GetFileNameWithoutExtension(file), file);
            }
        }
    }
}
