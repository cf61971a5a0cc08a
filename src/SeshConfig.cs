/*
 * A modal dialog that edits one session name. The optional constructor argument fills the box, and
 * Save writes a non-empty name to Form1.CurrentSeshName before closing with OK.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    public partial class SeshConfig : Form
    {
        public SeshConfig()
        {
            InitializeComponent();
        }
        public SeshConfig(string name)
        {
            InitializeComponent();
            seshnametb.Text = name;
        }

        private void saveseshbtn_Click(object sender, EventArgs e)
        {
            if(!String.IsNullOrEmpty(seshnametb.Text))
            {
                Form1.CurrentSeshName = seshnametb.Text;
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
