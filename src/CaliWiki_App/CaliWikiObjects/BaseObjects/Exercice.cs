/*
 * Holds one exercise: its kind from ExerciceType, name, description, hold time, repetition count,
 * rest and illustration text, all given to the constructor and open to change later.
 */
namespace CaliWiki_App.CaliWikiObjects.BaseObjects
{
    public class Exercice
    {
        // ExoConfig's type box lists the types in this order.
        public enum ExerciceType
        {
            None,
            Hold,
            Rep
        }

        public ExerciceType Type { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int HoldSeconds { get; set; }
        public int Reps { get; set; }
        public int Rest { get; set; }
        public string Illustration { get; set; }

        /// <summary>
        /// Takes hold, reps, rest in that order, unlike ExoConfig's editing constructor, which
        /// takes hold, rest, reps, so positional ints must be matched to each signature.
        /// </summary>
        public Exercice(ExerciceType type, string name, string description, int hold, int reps, int rest, string img)
        {
            Type = type;
            Name = name;
            Description = description;
            HoldSeconds = hold;
            Reps = reps;
            Rest = rest;
            Illustration = img;
        }
    }
}
