/*
 * Edits a set's name and rest in a modal dialog. A save with a non-empty name hands both back
 * through Form1.CurrentSetName and CurrentSetRest.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    public partial class SetConfig : Form
    {
        public SetConfig()
        {
            InitializeComponent();
        }
        public SetConfig(string name, string rest)
        {
            InitializeComponent();
            setnametb.Text = name;
            // Convert.ToInt32 gives 0 for a null rest and throws FormatException on non-numeric
            // text, and a value above 3600 makes the Value setter throw.
            setrestnud.Value = Convert.ToInt32(rest);
        }

        private void savesetbtn_Click(object sender, EventArgs e)
        {
            // As in SeshConfig, an empty name leaves the dialog open.
            if(!String.IsNullOrEmpty(setnametb.Text))
            {
                Form1.CurrentSetName = setnametb.Text;
                Form1.CurrentSetRest = (int)setrestnud.Value;
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
