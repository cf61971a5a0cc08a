/*
 * Tests Form1's program editor end to end by setting its private controls and calling its private
 * click handlers through reflection, while OnDialog answers the modal dialogs on a timer. xUnit
 * builds a new instance for each test, so each test gets its own Form1 and random temp folder, and
 * Dispose removes both. StartWithASet and AddPlank build the shared tree Pull, Monday, Legs,
 * Plank, and the tests compare node texts through Labels. The file tests round-trip through
 * FileInteractor: Generate writes the .cali file and LoadProgram reads it back for
 * PopulateTheTree.
 */
using CaliWiki_App.CaliWikiObjects.OutObjects;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using WindowsFormsApp1;
using Xunit;

// The dialogs report through Form1's static Current fields, and all forms share one UI thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives Form1 through its own handlers and controls, as the designer joins them.
public class Form1Tests : IDisposable
{
    /// <summary>
    /// Private fields and handlers are instance members, so reflection needs both NonPublic and
    /// Instance to find them.
    /// </summary>
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
    readonly Form1 form = new Form1();
    /// <summary>
    /// GetRandomFileName only makes a name and creates nothing on disk, so the folder exists only
    /// after a save, which the Directory.Exists check in ButtonsThatDoNotFitTheSelectionDoNothing
    /// relies on.
    /// </summary>
    readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public Form1Tests()
    {
        // location is static, so every test points it at its own folder before any save.
        Form1.location = folder;
    }

    public void Dispose()
    {
        form.Dispose();
        // The delete is recursive because saved .cali files stay inside, and the Exists check
        // covers tests that never wrote to the folder.
        if (Directory.Exists(folder)) Directory.Delete(folder, true);
    }

    /// <summary>
    /// A wrong field name makes GetField return null and the call throw NullReferenceException, so
    /// a renamed designer field fails the test at once.
    /// </summary>
    static T Field<T>(Form f, string name) => (T)f.GetType().GetField(name, Private).GetValue(f);

    /// <summary>
    /// Calls a handler as a click would, with a null sender; any exception the handler throws
    /// arrives wrapped in TargetInvocationException.
    /// </summary>
    static void Click(Form f, string handler) => f.GetType().GetMethod(handler, Private).Invoke(f, new object[] { null, EventArgs.Empty });

    TreeView Tree => Field<TreeView>(form, "tv");

    // What loadbtn_click does once its file dialog has given a path and LoadProgram has read it.
    static Task Populate(Form1 f, CaliProgram p) => (Task)typeof(Form1).GetMethod("PopulateTheTree", Private).Invoke(f, new object[] { p });

    // ShowDialog and MessageBox block: a timer started before the click acts on the dialog once it
    // shows, and closes it if it is still open, so that a broken Save fails a test, not hangs it.
    static void OnDialog<T>(Action<T> act) where T : Form
    {
        // This is the Windows Forms timer, so Tick runs on the UI thread inside the message loop
        // that ShowDialog starts.
        Timer timer = new Timer { Interval = 20 };
        timer.Tick += (s, e) =>
        {
            // Only a visible form of type T counts, so until the dialog shows, the tick returns
            // and polls again 20 ms later.
            T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(d => d.Visible);
            if (dialog == null) return;
            // The timer stops at the first dialog it finds, so one OnDialog call answers exactly
            // one dialog and a second dialog needs a second call.
            timer.Dispose();
            act(dialog);
            // An empty-name Save leaves the dialog open, and closing it here lets ShowDialog
            // return so the test can go on.
            if (dialog.Visible) dialog.Close();
        };
        timer.Start();
    }

    static void SaveSesh(SeshConfig d, string name)
    {
        Field<TextBox>(d, "seshnametb").Text = name;
        Click(d, "saveseshbtn_Click");
    }

    static void SaveSet(SetConfig d, string name, int rest)
    {
        Field<TextBox>(d, "setnametb").Text = name;
        Field<NumericUpDown>(d, "setrestnud").Value = rest;
        Click(d, "savesetbtn_Click");
    }

    static void SaveExo(ExoConfig d, string name, int type, string description, string img, int reps, int hold, int rest)
    {
        Field<TextBox>(d, "exonametb").Text = name;
        Field<ComboBox>(d, "exotypecb").SelectedIndex = type;
        Field<TextBox>(d, "exodescriptiontb").Text = description;
        Field<TextBox>(d, "exoimgtb").Text = img;
        Field<NumericUpDown>(d, "exorepsnud").Value = reps;
        Field<NumericUpDown>(d, "exoholdnud").Value = hold;
        Field<NumericUpDown>(d, "exorestnud").Value = rest;
        Click(d, "saveexobtn_Click");
    }

    /// <summary>
    /// Joins the seven boxes with "/" as name, type index, description, image, reps, hold, rest, so
    /// the plank shows as Plank/1/Flat back/plank.png/0/60/30.
    /// </summary>
    static string ExoShown(ExoConfig d) => string.Join("/", Field<TextBox>(d, "exonametb").Text, Field<ComboBox>(d, "exotypecb").SelectedIndex,
        Field<TextBox>(d, "exodescriptiontb").Text, Field<TextBox>(d, "exoimgtb").Text, Field<NumericUpDown>(d, "exorepsnud").Value,
        Field<NumericUpDown>(d, "exoholdnud").Value, Field<NumericUpDown>(d, "exorestnud").Value);

    void Fill(string fileName, string name, string category, string description)
    {
        Field<TextBox>(form, "filenametb").Text = fileName;
        Field<TextBox>(form, "pnametb").Text = name;
        Field<TextBox>(form, "cattb").Text = category;
        Field<TextBox>(form, "descriptiontb").Text = description;
    }

    // Starts the program "Pull" and adds the session "Monday" and the set "Legs" under it.
    TreeNode StartWithASet()
    {
        Fill("plan", "Pull", "Strength", "Three days");
        Click(form, "startbtn_Click");
        // The program root is the only top-level node, so Nodes[0] is always that root here.
        Tree.SelectedNode = Tree.Nodes[0];
        OnDialog<SeshConfig>(d => SaveSesh(d, "Monday"));
        Click(form, "addseshbtn_Click");
        Tree.SelectedNode = Tree.Nodes[0].Nodes[0];
        OnDialog<SetConfig>(d => SaveSet(d, "Legs", 90));
        Click(form, "addsetbtn_Click");
        return Tree.Nodes[0].Nodes[0].Nodes[0];
    }

    TreeNode AddPlank(TreeNode set)
    {
        Tree.SelectedNode = set;
        // Type index 1 is Hold, and reps 0, hold 60 and rest 30 become the child texts that
        // ExercisesAreAddedEditedFromAChildAndRemoved checks.
        OnDialog<ExoConfig>(d => SaveExo(d, "Plank", 1, "Flat back", "plank.png", 0, 60, 30));
        Click(form, "addexobtn_Click");
        // The last child is taken, so each call returns the exercise it just added even when the
        // set already has some.
        return set.Nodes[set.Nodes.Count - 1];
    }

    /// <summary>
    /// Flattens the tree depth first and puts each node's Level before its text, for example
    /// "0program :Pull", so a node moved to another depth no longer compares equal.
    /// </summary>
    static IEnumerable<string> Labels(TreeNodeCollection nodes) =>
        nodes.Cast<TreeNode>().SelectMany(n => new[] { n.Level + n.Text }.Concat(Labels(n.Nodes)));

    [Fact]
    public void ProgramMainOpensForm1()
    {
        Form1 opened = null;
        OnDialog<Form1>(f => opened = f);
        // Passes only if the entry point shows a visible Form1; OnDialog records it and then
        // closes it, which lets Invoke return.
        typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
        Assert.NotNull(opened);
    }

    [Fact]
    public void StartNeedsEveryBoxButTheIllustration()
    {
        string caption = null;
        // The illustration box is never filled, so only the empty description can cause the
        // "oops..!" dialog.
        Fill("plan", "Pull", "Strength", "");
        OnDialog<Form>(d => caption = d.Text);
        Click(form, "startbtn_Click");
        Assert.Equal("oops..!", caption);
        Assert.Empty(Tree.Nodes);

        Field<TextBox>(form, "descriptiontb").Text = "Three days";
        Click(form, "startbtn_Click");
        Assert.Equal("program :Pull", Tree.Nodes[0].Text);
    }

    [Fact]
    public void SessionsAreAddedRenamedAndRemoved()
    {
        StartWithASet();
        TreeNode sesh = Tree.Nodes[0].Nodes[0];
        Assert.Equal("Monday", sesh.Text);

        string shown = null;
        Tree.SelectedNode = sesh;
        OnDialog<SeshConfig>(d => { shown = Field<TextBox>(d, "seshnametb").Text; SaveSesh(d, "Tuesday"); });
        // The dialog must open showing the current name Monday, and its Save must rename that same
        // node in place.
        Click(form, "nodeDclicked");
        Assert.Equal("Monday", shown);
        Assert.Equal("Tuesday", sesh.Text);

        Click(form, "removeseshbtn_Click");
        Assert.Empty(Tree.Nodes[0].Nodes);
    }

    [Fact]
    public void SetsAreAddedEditedAndRemoved()
    {
        TreeNode set = StartWithASet();
        Assert.Equal("Set : Legs | Rest :90", set.Text);

        string shown = null;
        Tree.SelectedNode = set;
        OnDialog<SetConfig>(d => { shown = Field<TextBox>(d, "setnametb").Text + "/" + Field<NumericUpDown>(d, "setrestnud").Value; SaveSet(d, "Arms", 120); });
        Click(form, "nodeDclicked");
        // The dialog must show the stored name and rest, 90, which come from the node text "Set :
        // Legs | Rest :90".
        Assert.Equal("Legs/90", shown);
        Assert.Equal("Set : Arms | Rest :120", set.Text);

        Click(form, "removesetbtn_Click");
        Assert.Empty(Tree.Nodes[0].Nodes[0].Nodes);
    }

    [Fact]
    public void ExercisesAreAddedEditedFromAChildAndRemoved()
    {
        TreeNode set = StartWithASet();
        TreeNode exo = AddPlank(set);
        Assert.Equal("Exo : Plank", exo.Text);
        // An exercise's children hold, in order, the description, type name, image, reps, hold and
        // rest as text.
        Assert.Equal(new[] { "Flat back", "Hold", "plank.png", "0", "60", "30" }, exo.Nodes.Cast<TreeNode>().Select(n => n.Text));

        string shown = null;
        // Index 4 is the hold child, so the exercise editor must open even when only a child of
        // the exercise is selected.
        Tree.SelectedNode = exo.Nodes[4];
        OnDialog<ExoConfig>(d => { shown = ExoShown(d); SaveExo(d, "Plank", 2, "Knees down", "", 12, 0, 45); });
        Click(form, "nodeDclicked");
        Assert.Equal("Plank/1/Flat back/plank.png/0/60/30", shown);
        Assert.Equal(new[] { "Knees down", "Rep", "", "12", "0", "45" }, exo.Nodes.Cast<TreeNode>().Select(n => n.Text));

        Tree.SelectedNode = exo;
        Click(form, "removeexobtn_Click");
        Assert.Empty(set.Nodes);
    }

    [Fact]
    public void EmptyNameKeepsTheSetAndExerciseDialogsOpen()
    {
        bool setOpen = false, exoOpen = false;
        Form1.CurrentSetName = "before";
        Form1.CurrentExoName = "before";
        // Each Save is clicked with an empty name; the dialog must still be visible afterwards,
        // and the "before" values must stay unchanged in the Current fields.
        OnDialog<SetConfig>(d => { SaveSet(d, "", 10); setOpen = d.Visible; });
        new SetConfig().ShowDialog();
        OnDialog<ExoConfig>(d => { SaveExo(d, "", 1, "x", "", 1, 1, 1); exoOpen = d.Visible; });
        new ExoConfig().ShowDialog();
        Assert.True(setOpen);
        Assert.True(exoOpen);
        Assert.Equal("before", Form1.CurrentSetName);
        Assert.Equal("before", Form1.CurrentExoName);
    }

    [Fact]
    public void EditingADetailAfterStartRenamesTheRoot()
    {
        // Before Start there is no root, and a change must leave the empty tree alone.
        Field<TextBox>(form, "pnametb").Text = "Push";
        Assert.Empty(Tree.Nodes);

        StartWithASet();
        Field<TextBox>(form, "pnametb").Text = "Legs day";
        Assert.Equal("program :Legs day", Tree.Nodes[0].Text);
        Assert.Equal("Legs day", Field<CaliProgram>(form, "PP").Name);
    }

    [Fact]
    public async Task GenerateThenLoadRebuildsTheBoxesAndTree()
    {
        AddPlank(StartWithASet());
        Field<TextBox>(form, "prgilst_tb").Text = "pull.png";
        // Generate saves under the file name box plus ".cali", so "plan" becomes plan.cali in the
        // temp folder.
        Click(form, "genbtn_click");

        string saved = Path.Combine(folder, "plan.cali");
        CaliProgram loaded = FileInteractor.LoadProgram(saved);
        using (Form1 other = new Form1())
        {
            await Populate(other, loaded);
            foreach (string box in new[] { "filenametb", "pnametb", "cattb", "descriptiontb", "prgilst_tb" })
                Assert.Equal(Field<TextBox>(form, box).Text, Field<TextBox>(other, box).Text);
            // The rebuilt tree must match the saved one level by level and text by text under the
            // root.
            Assert.Equal(Labels(Tree.Nodes[0].Nodes), Labels(Field<TreeView>(other, "tv").Nodes[0].Nodes));

            // Generate right after Load, with no Start, saves the loaded program again.
            File.Delete(saved);
            Click(other, "genbtn_click");
            CaliProgram again = FileInteractor.LoadProgram(saved);
            // Name, category and illustration must come from the loaded program, because Start was
            // never clicked on this form.
            Assert.Equal("Pull/Strength/pull.png", again.Name + "/" + again.Category + "/" + again.Illustration);
        }
    }

    [Fact]
    public void ButtonsThatDoNotFitTheSelectionDoNothing()
    {
        // Before Start the tree is empty and nothing is selected.
        Click(form, "addseshbtn_Click");
        // With no program started, Generate must not even create the folder.
        Click(form, "genbtn_click");
        Assert.False(Directory.Exists(folder));

        StartWithASet();
        List<string> before = Labels(Tree.Nodes).ToList();
        Tree.SelectedNode = Tree.Nodes[0];
        // With the root selected, none of these handlers applies, so the labels must match the
        // snapshot taken before.
        foreach (string handler in new[] { "nodeDclicked", "removesetbtn_Click", "removeexobtn_Click" })
            Click(form, handler);
        Assert.Equal(before, Labels(Tree.Nodes));
    }

    [Fact]
    public async Task LoadOfAFileThatHoldsNoProgramChangesNothing()
    {
        Directory.CreateDirectory(folder);
        string notJson = Path.Combine(folder, "notes.cali"), noProgram = Path.Combine(folder, "other.cali");
        File.WriteAllText(notJson, "not a program");
        // Json.NET skips the unknown Title member, so the result has null Seshes and LoadProgram
        // returns null for it.
        File.WriteAllText(noProgram, "{\"Title\":\"x\"}");
        Assert.Null(FileInteractor.LoadProgram(noProgram));

        StartWithASet();
        List<string> before = Labels(Tree.Nodes).ToList();
        // Non-JSON text throws a JsonException inside LoadProgram, which returns null, and
        // populating with null must leave both the tree and the boxes as they were.
        await Populate(form, FileInteractor.LoadProgram(notJson));
        Assert.Equal(before, Labels(Tree.Nodes));
        Assert.Equal("Pull", Field<TextBox>(form, "pnametb").Text);
    }
}
