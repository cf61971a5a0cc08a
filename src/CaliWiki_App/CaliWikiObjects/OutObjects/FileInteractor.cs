using System.IO;
using Newtonsoft.Json;
using WindowsFormsApp1;

namespace CaliWiki_App.CaliWikiObjects.OutObjects
{
    public static class FileInteractor
    {
        /// <summary>
        /// Writes the program as JSON to "&lt;FileName&gt;.cali" in the folder Form1.location,
        /// making that folder when it is missing.
        /// </summary>
        public static void SaveProgram(CaliProgram p)
        {
            Directory.CreateDirectory(Form1.location);
            File.WriteAllText(Path.Combine(Form1.location, p.FileName + ".cali"), JsonConvert.SerializeObject(p, Formatting.Indented));
        }

        /// <summary>
        /// Reads a program saved by SaveProgram; gives null when the file holds no program.
        /// </summary>
        public static CaliProgram LoadProgram(string path)
        {
            try
            {
                CaliProgram p = JsonConvert.DeserializeObject<CaliProgram>(File.ReadAllText(path));
                if (p == null || p.Seshes == null) return null;
                return p;
            }
            catch (JsonException)
            {
                return null;
            }
        }
    }
}
