/*
 * Describes a whole program as FileInteractor saves and loads it. Json.NET builds it through the
 * empty constructor when loading, and the other constructor fills every property at once.
 */
using CaliWiki_App.CaliWikiObjects.BaseObjects;

namespace CaliWiki_App.CaliWikiObjects.OutObjects
{
    public class CaliProgram
    {
        public string Name { get; set; }
        /// <summary>
        /// SaveProgram appends ".cali" to this name, so a name that already ends in ".cali" is
        /// saved as "name.cali.cali".
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// LoadProgram treats a file whose JSON gives no Seshes as holding no program and returns
        /// null.
        /// </summary>
        public Sesh[] Seshes { get; set; }
        public string Category { get; set; }
        public string Descreption { get; set; }
        public string Illustration { get; set; }

        public CaliProgram()
        {
        }

        public CaliProgram(string name, string fileName, Sesh[] seshes, string category, string descreption, string illustration)
        {
            Name = name;
            FileName = fileName;
            Seshes = seshes;
            Category = category;
            Descreption = descreption;
            Illustration = illustration;
        }
    }
}
