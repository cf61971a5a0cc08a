/*
 * Builds a training program as a four-level tree (program, sessions, sets, exercises) in a
 * TreeView, and saves or loads it through FileInteractor. Start or Load creates the root. The add,
 * remove and double-click handlers find a node's level by counting its parents and checking that
 * the top ancestor sits at index 0, then open SeshConfig, SetConfig or ExoConfig. Those dialogs
 * hand their values back through the static Current fields, which a handler reads only after
 * ShowDialog returns OK. Generate parses the node labels back into Exercice, Set and Sesh objects,
 * so the label formats written here and that parsing must stay in step.
 */
using CaliWiki_App.CaliWikiObjects.BaseObjects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CaliWiki_App.CaliWikiObjects.OutObjects;

namespace WindowsFormsApp1
{
    public partial class Form1 : Form
    {
        public static string location = @"C:\Users\someuser\Documents\C#++ projects\out";
        /// <summary>
        /// Hand-off fields: SeshConfig writes CurrentSeshName before closing with OK, and the
        /// others are read after SetConfig or ExoConfig return OK, so their values only mean
        /// something straight after a dialog returns OK.
        /// </summary>
        public static string CurrentSeshName;
        public static string CurrentSetName;
        public static int CurrentSetRest;
        public static string CurrentExoName;
        public static string CurrentExoDescription;
        public static string CurrentExoImg;
        public static Exercice.ExerciceType CurrentExoType;
        public static int CurrentExoHolds;
        public static int CurrentExoReps;
        public static int CurrentExoRest;
        /// <summary>
        /// The program being edited. Start and UpdatePP fill its header fields, PopulateTheTree
        /// replaces it with the loaded program, and Generate replaces it with one rebuilt from the
        /// tree.
        /// </summary>
        private CaliProgram PP;



        public Form1()
        {
            InitializeComponent();
            // Stays empty until Start or Load fills it, and UpdatePP ignores edits while its
            // FileName is empty.
            PP = new CaliProgram();
        }

        private void startbtn_Click(object sender, EventArgs e)
        {
            // The illustration box is optional; the other four must be non-empty.
            if (!String.IsNullOrEmpty(filenametb.Text) && !String.IsNullOrEmpty(pnametb.Text) && !String.IsNullOrEmpty(cattb.Text) && !String.IsNullOrEmpty(descriptiontb.Text))
            {
                PP.FileName = filenametb.Text;
                PP.Name = pnametb.Text;
                PP.Category = cattb.Text;
                PP.Descreption = descriptiontb.Text;
                PP.Illustration = prgilst_tb.Text;

                // Each successful click adds another top-level node, and only the node at index 0
                // takes sessions and is read by Generate. The "program :" prefix is only for
                // display, since Generate never reads the root's text.
                tv.Nodes.Add("program :" + PP.Name);
            }
            else
            {
                MessageBox.Show("Empty textbox detected", "oops..!", MessageBoxButtons.OK);
            }
        }

        private void addseshbtn_Click(object sender, EventArgs e)
        {
            // Only the root node at index 0 may take a new session, and only when it is selected.
            if(tv.SelectedNode != null && tv.SelectedNode.Parent == null && tv.SelectedNode.Index == 0)
            {
                SeshConfig s = new SeshConfig();
                if (s.ShowDialog() != DialogResult.OK) return;
                // The session node holds the bare name, which Generate uses unchanged as the
                // session name.
                tv.Nodes[0].Nodes.Add(CurrentSeshName);
            }
        }

        private void removeseshbtn_Click(object sender, EventArgs e)
        {
            // This is true only for a session node, whose parent is the root at index 0 with no
            // parent of its own. Removing the node also drops its sets and exercises.
            if (tv.SelectedNode?.Parent != null && tv.SelectedNode.Parent.Parent == null && tv.SelectedNode.Parent.Index == 0)
            {
               tv.SelectedNode.Remove();
            }
        }

        /// <summary>
        /// A double-click opens the editor that fits the node's depth: a session, a set, an
        /// exercise, or one of an exercise's six field nodes, which hands off to its exercise. The
        /// root and nodes under any other top-level node fall through unchanged.
        /// </summary>
        private void nodeDclicked(object sender, EventArgs e)
        {
            if (tv.SelectedNode?.Parent != null && tv.SelectedNode.Parent.Parent == null && tv.SelectedNode.Parent.Index == 0)
            {
                SeshConfig s = new SeshConfig(tv.SelectedNode.Text);
                if (s.ShowDialog() != DialogResult.OK) return;
                tv.SelectedNode.Text = CurrentSeshName;
            }else
            if (tv.SelectedNode?.Parent?.Parent != null && tv.SelectedNode.Parent.Parent.Parent == null && tv.SelectedNode.Parent.Parent.Index == 0)
            {
                   // Set nodes are written as "Set : <name> | Rest :<n>", so part 0 starts with
                   // the six characters "Set : " and part 1 with the seven characters " Rest :";
                   // changing that label format breaks this parsing.
                   // TrimEnd drops the space that the label puts before '|'.
                   string[] a = tv.SelectedNode.Text.Split('|');
                   // For "Set : Legs | Rest :90", a[0] is "Set : Legs " and name becomes "Legs";
                   // a[1] is " Rest :90" and rest becomes "90".
                   string name = a[0].Remove(0,6).TrimEnd();
                   string rest = a[1].Remove(0,7);

                   SetConfig s = new SetConfig(name,rest);
                   if (s.ShowDialog() != DialogResult.OK) return;
                   tv.SelectedNode.Text = "Set : " + CurrentSetName + " | Rest :" + CurrentSetRest.ToString();
            }else
            if (tv.SelectedNode?.Parent?.Parent?.Parent != null && tv.SelectedNode.Parent.Parent.Parent.Parent == null && tv.SelectedNode.Parent.Parent.Parent.Index == 0)
            {
                        // The selected node is an exercise node with its six field children.
                        editexo();
            }else
            if (tv.SelectedNode?.Parent?.Parent?.Parent?.Parent != null && tv.SelectedNode.Parent.Parent.Parent.Parent.Parent == null && tv.SelectedNode.Parent.Parent.Parent.Parent.Index == 0)
            {
                // A field node was clicked, so the selection moves up to its exercise before
                // editing, and all six fields of that exercise are then edited together.
                tv.SelectedNode = tv.SelectedNode.Parent;
                editexo();
            }
        }

        /// <summary>
        /// Reads an exercise node's label and its six children in a fixed order (description, type,
        /// image, reps, holds, rest), opens ExoConfig filled with them, and writes the results back
        /// into the same children. SelectedNode must be an exercise node, and the indices must
        /// match the order in which addexobtn_Click and PopulateTheTree add the children.
        /// </summary>
        private void editexo()
        {
            // Removing the first six characters of "Exo : Squat" leaves "Squat".
            string name = tv.SelectedNode.Text.Remove(0, 6);
            string description = tv.SelectedNode.Nodes[0].Text;
            // The type text is matched case-insensitively against the enum names; any other
            // text stays None.
            Exercice.ExerciceType type = Exercice.ExerciceType.None;
            if (tv.SelectedNode.Nodes[1].Text.ToLower() == "hold")
            {
                type = Exercice.ExerciceType.Hold;
            }

            if (tv.SelectedNode.Nodes[1].Text.ToLower() == "none")
            {
                type = Exercice.ExerciceType.None;
            }

            if (tv.SelectedNode.Nodes[1].Text.ToLower() == "rep")
            {
                type = Exercice.ExerciceType.Rep;
            }

            string img = tv.SelectedNode.Nodes[2].Text;
            // These fields are expected to hold integers; Convert.ToInt32 throws on any other
            // text.
            int reps = Convert.ToInt32(tv.SelectedNode.Nodes[3].Text);
            int hold = Convert.ToInt32(tv.SelectedNode.Nodes[4].Text);
            int rest = Convert.ToInt32(tv.SelectedNode.Nodes[5].Text);

            // The argument order here is (name, type, description, img, hold, rest, reps), which
            // differs from the order of the child nodes.
            ExoConfig s = new ExoConfig(name, type, description, img, hold, rest, reps);
            if (s.ShowDialog() != DialogResult.OK) return;

            // The dialog reports its values through the static Current fields, so these lines copy
            // back what its Save put there.
            tv.SelectedNode.Nodes[0].Text = CurrentExoDescription;
            tv.SelectedNode.Nodes[1].Text = CurrentExoType.ToString();
            tv.SelectedNode.Nodes[2].Text = CurrentExoImg;
            tv.SelectedNode.Nodes[3].Text = CurrentExoReps.ToString();
            tv.SelectedNode.Nodes[4].Text = CurrentExoHolds.ToString();
            tv.SelectedNode.Nodes[5].Text = CurrentExoRest.ToString();
        }

        private void addsetbtn_Click(object sender, EventArgs e)
        {
            // A set can be added only while a session node is selected, and the label built here
            // is the format that nodeDclicked and Generate parse.
            if (tv.SelectedNode?.Parent != null && tv.SelectedNode.Parent.Parent == null && tv.SelectedNode.Parent.Index == 0)
            {
                SetConfig s = new SetConfig();
                if (s.ShowDialog() != DialogResult.OK) return;
                tv.SelectedNode.Nodes.Add("Set : " + CurrentSetName + " | Rest :" + CurrentSetRest.ToString());
            }
        }

        private void removesetbtn_Click(object sender, EventArgs e)
        {
            // This matches set nodes only, whose grandparent is the root at index 0.
            if (tv.SelectedNode?.Parent?.Parent != null && tv.SelectedNode.Parent.Parent.Parent == null && tv.SelectedNode.Parent.Parent.Index == 0)
            {
                tv.SelectedNode.Remove();
            }
        }

        private void addexobtn_Click(object sender, EventArgs e)
        {
            try
            {
                // A set node must be selected. With no selection, or with a top-level node
                // selected, the Parent chain throws and the empty catch makes the click do
                // nothing.
                if (tv.SelectedNode.Parent.Parent != null && tv.SelectedNode.Parent.Parent.Parent == null && tv.SelectedNode.Parent.Parent.Index == 0)
                {
                    ExoConfig s = new ExoConfig();
                    if (s.ShowDialog() != DialogResult.OK) return;
                    // The new exercise is the last node in the set, so its six field nodes go
                    // under it in the order that editexo and Generate read by index.
                    tv.SelectedNode.Nodes.Add("Exo : " + CurrentExoName);
                    tv.SelectedNode.Nodes[tv.SelectedNode.Nodes.Count - 1].Nodes.Add(CurrentExoDescription);
                    tv.SelectedNode.Nodes[tv.SelectedNode.Nodes.Count - 1].Nodes.Add(CurrentExoType.ToString());
                    tv.SelectedNode.Nodes[tv.SelectedNode.Nodes.Count - 1].Nodes.Add(CurrentExoImg);
                    tv.SelectedNode.Nodes[tv.SelectedNode.Nodes.Count - 1].Nodes.Add(CurrentExoReps.ToString());
                    tv.SelectedNode.Nodes[tv.SelectedNode.Nodes.Count - 1].Nodes.Add(CurrentExoHolds.ToString());
                    tv.SelectedNode.Nodes[tv.SelectedNode.Nodes.Count - 1].Nodes.Add(CurrentExoRest.ToString());
                }
            }catch(Exception)
            {

            }
        }

        private void removeexobtn_Click(object sender, EventArgs e)
        {
            // This matches exercise nodes only; the field nodes under an exercise do not qualify.
            if (tv.SelectedNode?.Parent?.Parent?.Parent != null && tv.SelectedNode.Parent.Parent.Parent.Parent == null && tv.SelectedNode.Parent.Parent.Parent.Index == 0)
            {
                tv.SelectedNode.Remove();
            }
        }

        /// <summary>
        /// Walks from the root through sessions and sets to exercises, rebuilds the whole program
        /// from the node texts and then saves it. Any label that is not in the expected format
        /// makes the parsing throw.
        /// </summary>
        private void genbtn_click(object sender, EventArgs e)
        {
            // There is nothing to generate until Start or Load gives the tree its root.
            if (tv.Nodes.Count == 0) return;
            List<Exercice> exL = new List<Exercice>();
            List<Set> setL = new List<Set>();
            List<Sesh> seshL = new List<Sesh>();

            // Only the first top-level node is read, and its children are the sessions.
            for (int i = 0; i < tv.Nodes[0].Nodes.Count; i++)
            {
                for (int j = 0; j < tv.Nodes[0].Nodes[i].Nodes.Count; j++)
                {

                    for (int k = 0; k < tv.Nodes[0].Nodes[i].Nodes[j].Nodes.Count; k++)
                    {
                        string exoName = tv.Nodes[0].Nodes[i].Nodes[j].Nodes[k].Text;
                        // In "Exo : Squat" the ':' is at index 4, so 4 + 2 = 6 characters are
                        // removed, leaving "Squat".
                        exoName = exoName.Remove(0, exoName.IndexOf(':') + 2);

                        string exoDescription = tv.Nodes[0].Nodes[i].Nodes[j].Nodes[k].Nodes[0].Text;

                        Exercice.ExerciceType type = Exercice.ExerciceType.None;
                        if (tv.Nodes[0].Nodes[i].Nodes[j].Nodes[k].Nodes[1].Text.ToLower() == "hold")
                        {
                            type = Exercice.ExerciceType.Hold;
                        }

                        if (tv.Nodes[0].Nodes[i].Nodes[j].Nodes[k].Nodes[1].Text.ToLower() == "none")
                        {
                            type = Exercice.ExerciceType.None;
                        }

                        if (tv.Nodes[0].Nodes[i].Nodes[j].Nodes[k].Nodes[1].Text.ToLower() == "rep")
                        {
                            type = Exercice.ExerciceType.Rep;
                        }

                        string exoImg = tv.Nodes[0].Nodes[i].Nodes[j].Nodes[k].Nodes[2].Text;
                        int reps = Convert.ToInt32(tv.Nodes[0].Nodes[i].Nodes[j].Nodes[k].Nodes[3].Text);
                        int hold = Convert.ToInt32(tv.Nodes[0].Nodes[i].Nodes[j].Nodes[k].Nodes[4].Text);
                        int rest = Convert.ToInt32(tv.Nodes[0].Nodes[i].Nodes[j].Nodes[k].Nodes[5].Text);

                        exL.Add(new Exercice(type, exoName, exoDescription, hold, reps, rest, exoImg));
                    }

                    // ToArray copies the list, so clearing exL for the next set leaves this set's
                    // array intact. The same holds for setL below.
                    var exoRes = exL.ToArray();
                    exL.Clear();


                    string a = tv.Nodes[0].Nodes[i].Nodes[j].Text.Split('|')[0];
                    string b = tv.Nodes[0].Nodes[i].Nodes[j].Text.Split('|')[1];
                    // The space that the label puts before '|' is not part of the name.
                    string setName = a.Remove(0, a.IndexOf(':') + 2).TrimEnd();
                    // For "Set : Legs | Rest :90", a is "Set : Legs " with its ':' at 4, which
                    // gives setName "Legs". b is " Rest :90", and removing 4 + 3 = 7 characters
                    // leaves "90". The offset comes from a's colon, so it holds only while both
                    // label prefixes keep their fixed lengths.
                    string setRest = b.Remove(0, a.IndexOf(':') + 3);
                    setL.Add(new Set(setName, exoRes, Convert.ToInt32(setRest)));
                }
                var setsRes = setL.ToArray();
                setL.Clear();

                // Session nodes hold their bare name, so the text is used as it stands.
                string seshName = tv.Nodes[0].Nodes[i].Text;

                seshL.Add(new Sesh(setsRes, seshName));
            }

                Sesh[] seshRes = seshL.ToArray();

                // The header fields come from the current PP, which Start, Load and UpdatePP keep
                // in step with the text boxes.
                PP = new CaliProgram(PP.Name, PP.FileName, seshRes, PP.Category, PP.Descreption, PP.Illustration);
                FileInteractor.SaveProgram(PP);

        }


        private async void loadbtn_click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                // Set the filter to show only cali files
                openFileDialog.Filter = "All Files (*.*)|*.cali";
                openFileDialog.FilterIndex = 1;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Get the selected file path
                    string filePath = openFileDialog.FileName;

                    // If LoadProgram returns null, PopulateTheTree returns at once and the form
                    // stays as it was.
                    CaliProgram p = FileInteractor.LoadProgram(filePath);
                    await PopulateTheTree(p);
                }
            }
        }

        /// <summary>
        /// Fills the header boxes and rebuilds the tree with the same set and exercise labels that
        /// the add handlers write, so Generate and the double-click editors can parse a loaded
        /// program. The root here gets p.Name without the "program :" prefix.
        /// </summary>
        private async Task PopulateTheTree(CaliProgram p)
        {
            if (p == null) return;


            filenametb.Text = p.FileName;
            pnametb.Text = p.Name;
            cattb.Text = p.Category;
            prgilst_tb.Text = p.Illustration;
            descriptiontb.Text = p.Descreption;
            // Clearing first leaves a single top-level node, so the index-0 checks and Generate
            // see only the loaded program.
            tv.Nodes.Clear();

            tv.Nodes.Add(p.Name);
            // The indices sesh, set and exo match the node just added at each level, because the
            // tree was cleared and each level is built in order.
            for (int sesh = 0; sesh < p.Seshes.Length; sesh++)
            {
                tv.Nodes[0].Nodes.Add(p.Seshes[sesh].Name);
                for (int set = 0; set < p.Seshes[sesh].Sets.Length; set++)
                {
                    tv.Nodes[0].Nodes[sesh].Nodes.Add("Set : " + p.Seshes[sesh].Sets[set].Name + " | Rest :" + p.Seshes[sesh].Sets[set].Rest);
                    for (int exo = 0; exo < p.Seshes[sesh].Sets[set].Exercices.Length; exo++)
                    {
                        tv.Nodes[0].Nodes[sesh].Nodes[set].Nodes.Add("Exo : " + p.Seshes[sesh].Sets[set].Exercices[exo].Name);
                        tv.Nodes[0].Nodes[sesh].Nodes[set].Nodes[exo].Nodes.Add(p.Seshes[sesh].Sets[set].Exercices[exo].Description);
                        tv.Nodes[0].Nodes[sesh].Nodes[set].Nodes[exo].Nodes.Add(p.Seshes[sesh].Sets[set].Exercices[exo].Type.ToString());
                        tv.Nodes[0].Nodes[sesh].Nodes[set].Nodes[exo].Nodes.Add(p.Seshes[sesh].Sets[set].Exercices[exo].Illustration);
                        tv.Nodes[0].Nodes[sesh].Nodes[set].Nodes[exo].Nodes.Add(p.Seshes[sesh].Sets[set].Exercices[exo].Reps.ToString());
                        tv.Nodes[0].Nodes[sesh].Nodes[set].Nodes[exo].Nodes.Add(p.Seshes[sesh].Sets[set].Exercices[exo].HoldSeconds.ToString());
                        tv.Nodes[0].Nodes[sesh].Nodes[set].Nodes[exo].Nodes.Add(p.Seshes[sesh].Sets[set].Exercices[exo].Rest.ToString());
                    }
                }
            }

            // From here on Generate and UpdatePP work on the loaded program, as after Start.
            PP = p;
        }        
        /// <summary>
        /// Does nothing until PP has a file name, which is set only through startbtn_Click,
        /// PopulateTheTree or an earlier call, and only when all required fields are filled.
        /// </summary>
        private void UpdatePP()
        {
              if (!String.IsNullOrEmpty(PP.FileName))
              {
                 if (!String.IsNullOrEmpty(filenametb.Text) && !String.IsNullOrEmpty(pnametb.Text) && !String.IsNullOrEmpty(cattb.Text) && !String.IsNullOrEmpty(descriptiontb.Text))
                 {
                        PP.FileName = filenametb.Text;
                        PP.Name = pnametb.Text;
                        PP.Category = cattb.Text;
                        PP.Descreption = descriptiontb.Text;
                        PP.Illustration = prgilst_tb.Text;
              
                    // Keeps the root label in step with the name box, in the same "program :" form
                    // that Start writes.
                    tv.Nodes[0].Text = "program :" + PP.Name;
                 }
              }
        }    

        /// <summary>
        /// All five header boxes route through UpdatePP, so the program header and the root label
        /// follow each edit.
        /// </summary>
        private void filenametb_TextChanged(object sender, EventArgs e)
        {
            UpdatePP();
        }

        private void pnametb_TextChanged(object sender, EventArgs e)
        {
            UpdatePP();
        }

        private void cattb_TextChanged(object sender, EventArgs e)
        {
            UpdatePP();
        }

        private void prgilst_tb_TextChanged(object sender, EventArgs e)
        {
            UpdatePP();
        }

        private void descriptiontb_TextChanged(object sender, EventArgs e)
        {
            UpdatePP();
        }   
    }
}
