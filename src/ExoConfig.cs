/*
 * Edits one exercise in a modal dialog. One constructor starts blank with type None, and the other
 * shows an existing exercise's values. Save copies the boxes into Form1's static Current fields
 * and closes with OK, so callers must read those fields after ShowDialog returns OK.
 */
using CaliWiki_App.CaliWikiObjects.BaseObjects;
using System;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    public partial class ExoConfig : Form
    {
        public ExoConfig()
        {
            InitializeComponent();
            exotypecb.SelectedIndex = 0;
        }
        public ExoConfig(string name, Exercice.ExerciceType type, string description, string img, int hold, int rest, int reps)
        {
            InitializeComponent();
            exonametb.Text = name;
            // The cast picks the combo entry at the enum's number, for example Hold gives 1.
            exotypecb.SelectedIndex = (int)type;
            exodescriptiontb.Text = description;
            exoimgtb.Text = img;
            // The designer limits each NumericUpDown to 0 through 3600, so a hold, rest or rep
            // count outside that range makes the Value setter throw ArgumentOutOfRangeException
            // here.
            exoholdnud.Value = hold;
            exorestnud.Value = rest;
            exorepsnud.Value = reps;
        }

        private void saveexobtn_Click(object sender, EventArgs e)
        {
            // As in SeshConfig, an empty name leaves the dialog open.
            if(!String.IsNullOrEmpty(exonametb.Text))
            {
                Form1.CurrentExoName = exonametb.Text;
                Form1.CurrentExoDescription = exodescriptiontb.Text;
                // The combo box lists the types in enum order: None, Hold, Rep.
                Form1.CurrentExoType = (Exercice.ExerciceType)exotypecb.SelectedIndex;
                Form1.CurrentExoImg = exoimgtb.Text;
                // The boxes only hold whole numbers from 0 to 3600, so these casts from decimal to
                // int lose nothing.
                Form1.CurrentExoReps = (int)exorepsnud.Value;
                Form1.CurrentExoHolds = (int)exoholdnud.Value;
                Form1.CurrentExoRest = (int)exorestnud.Value;
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
