/*
 * Describes one set of a session: its name, the exercises it holds in array order, and an integer
 * rest.
 */
namespace CaliWiki_App.CaliWikiObjects.BaseObjects
{
    public class Set
    {
        public string Name { get; set; }
        public Exercice[] Exercices { get; set; }
        public int Rest { get; set; }

        public Set(string name, Exercice[] exercices, int rest)
        {
            Name = name;
            Exercices = exercices;
            Rest = rest;
        }
    }
}
