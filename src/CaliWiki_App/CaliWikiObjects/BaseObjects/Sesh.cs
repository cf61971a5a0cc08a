/*
 * Names one workout session and holds its sets as an array, given through the constructor.
 */
namespace CaliWiki_App.CaliWikiObjects.BaseObjects
{
    public class Sesh
    {
        public Set[] Sets { get; set; }
        public string Name { get; set; }

        public Sesh(Set[] sets, string name)
        {
            Sets = sets;
            Name = name;
        }
    }
}
