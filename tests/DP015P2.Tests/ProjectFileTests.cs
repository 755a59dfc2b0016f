using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static TestWindows;

/// <summary>
/// The project file and the XML file as the main window's menu runs them: ProgramCodec's Save, Open, Export and
/// Import on an MDI window with a project window, each dialog they show answered as a user would.
/// </summary>
public class ProjectFileTests : IDisposable
{
    private readonly Form owner;
    private readonly string folder;
    private readonly List<string> messages = new List<string>();

    public ProjectFileTests()
    {
        ProgramFolder.Prepare();
        Logger.LogSessionStart();
        owner = new Form();
        owner.IsMdiContainer = true;
        owner.MainMenuStrip = new MenuStrip();
        owner.MainMenuStrip.MdiWindowListItem = new ToolStripMenuItem();
        owner.Controls.Add(owner.MainMenuStrip);
        owner.Show();
        folder = Path.Combine(Path.GetTempPath(), "ProjectFileTests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
    }

    public void Dispose()
    {
        foreach (Form child in owner.MdiChildren)
        {
            child.Dispose();
        }
        owner.Dispose();
        Directory.Delete(folder, true);
    }

    // A project window on a new document with a password, a renamed zone and channel, as the window list holds it.
    private MainForm3 OpenWindow(string password)
    {
        // A model of the New dialog's list whose product name no other model has (Import's dialog finds it by that name).
        RadioModel[] models = ProfileRegistry.SortedProfiles();
        RadioModel model = models.First(one => models.Count(other => other.ProductName == one.ProductName) == 1);
        ControlFactory document = NewDocument(model, null);
        // Checked as an opened document is, so that both hold the checked values.
        document.GetData().LoadFrom(null);
        document.GetData().GetGeneralSettings().Label = password;
        Slot zone = document.GetData().GetZones().Cast<Slot>().First();
        zone.SetLabel("NORTH");
        zone.GetItems().Cast<SignalItem>().First().SetName("GATE");
        MainForm3 window = new MainForm3(document);
        ProgramCodec.AttachChildWindow(owner, window);
        window.SetFilePath(Path.Combine(folder, "first.dp015p2"));
        window.Activate();
        return window;
    }

    private MainForm3 NewestWindow()
    {
        return (MainForm3)owner.MdiChildren.Last();
    }

    // Runs an action that shows dialogs; each dialog, as it shows, gets the next answer.
    private void Answer(Action action, params Action<Form>[] answers)
    {
        Queue<Action<Form>> pending = new Queue<Action<Form>>(answers);
        HashSet<Form> answered = new HashSet<Form>();
        Timer timer = new Timer();
        timer.Interval = 50;
        timer.Tick += delegate
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.Modal && form.Visible && !answered.Contains(form) && pending.Count > 0)
                {
                    answered.Add(form);
                    // A dialog shown again (the password prompt asks until it is answered) is answered again.
                    form.VisibleChanged += delegate { answered.Remove(form); };
                    pending.Dequeue()(form);
                    return;
                }
            }
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            // A timer left running would answer the dialogs of the tests that follow.
            timer.Dispose();
        }
        Assert.Empty(pending);
    }

    // The file dialog: the file's name typed in, then Open or Save.
    private static Action<Form> File(string path)
    {
        return delegate(Form form)
        {
            Controls(form).OfType<ComboBox>().First(box => box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            ((Button)form.AcceptButton).PerformClick();
        };
    }

    // The password prompt: a password typed in and OK, or Cancel.
    private static Action<Form> Password(string password)
    {
        return delegate(Form form)
        {
            Assert.IsType<AddressDialog>(form);
            if (password == null)
            {
                ((Button)form.CancelButton).PerformClick();
                return;
            }
            Controls(form).OfType<BFDX.Windows.Forms.PasswordBox>().Single().Text = password;
            ((Button)form.AcceptButton).PerformClick();
        };
    }

    private static void Accept(Form form)
    {
        ((Button)form.AcceptButton).PerformClick();
    }

    private Action<Form> Message()
    {
        return delegate(Form form)
        {
            messages.Add(MessageText(form));
            form.Close();
        };
    }

    private static IEnumerable<Control> Controls(Control parent)
    {
        foreach (Control control in parent.Controls)
        {
            yield return control;
            foreach (Control inner in Controls(control))
            {
                yield return inner;
            }
        }
    }

    [Fact]
    public void SavedProjectOpensUnderItsPasswordWithTheSameData()
    {
        MainForm3 first = OpenWindow("1234");
        // A second channel, whose ID is not the first one's 0.
        Slot firstZone = first.GetAppContext().GetData().GetZones().Cast<Slot>().First();
        Assert.True(firstZone.GetItems().Add(firstZone.GetItems().CreateItem()));
        string path = first.GetFilePath();
        ProgramCodec.SaveActiveDocument(owner);
        Assert.True(System.IO.File.Exists(path));

        // Another window is active, so Open does not know the file's password: it asks for it.
        first.SetFilePath(Path.Combine(folder, "other.dp015p2"));
        Answer(() => ProgramCodec.OpenFile(owner), File(path), Password("1234"));

        MainForm3 opened = NewestWindow();
        Assert.NotSame(first, opened);
        Assert.Equal(path, opened.GetFilePath());
        Assert.Equal("1234", opened.GetAppContext().GetData().GetGeneralSettings().GetLabel());
        Slot zone = opened.GetAppContext().GetData().GetZones().Cast<Slot>().First();
        Assert.Equal("NORTH", zone.GetLabel());
        Assert.Equal("GATE", zone.GetItems().Cast<SignalItem>().First().GetName());
        Assert.Equal(new[] { 0, 1 }, zone.GetItems().Cast<SignalItem>().Select(channel => channel.GetId()));
        Assert.Equal(Payload(first.GetAppContext()), Payload(opened.GetAppContext()));
    }

    [Fact]
    public void AWrittenProjectClosesWithoutAskingUntilItChangesAgain()
    {
        MainForm3 window = OpenWindow("1234");
        Slot zone = window.GetAppContext().GetData().GetZones().Cast<Slot>().First();
        zone.SetLabel("SOUTH");
        // A save that can't write (its folder is a file) shows the write's error and leaves the window changed.
        string blocked = Path.Combine(folder, "blocked");
        System.IO.File.WriteAllText(blocked, string.Empty);
        window.SetFilePath(Path.Combine(blocked, "first.dp015p2"));
        Answer(() => ProgramCodec.SaveActiveDocument(owner), Message());
        Assert.Single(messages);
        Assert.Single(CloseMessages(window.Close, DialogResult.Cancel));

        // Once written, it asks again only after a further change.
        window.SetFilePath(Path.Combine(folder, "first.dp015p2"));
        ProgramCodec.SaveActiveDocument(owner);
        zone.SetLabel("EAST");
        Assert.Single(CloseMessages(window.Close, DialogResult.Cancel));
        Answer(() => ProgramCodec.SaveActiveDocumentAs(owner), File(Path.Combine(folder, "saved.dp015p2")));
        Assert.Empty(CloseMessages(window.Close, DialogResult.Cancel));
        Assert.True(window.IsDisposed);
    }

    [Fact]
    public void WrongPasswordIsAskedAgainAndCancelStopsTheOpening()
    {
        MainForm3 first = OpenWindow("1234");
        string path = first.GetFilePath();
        ProgramCodec.SaveActiveDocument(owner);
        first.SetFilePath(Path.Combine(folder, "other.dp015p2"));

        Answer(() => ProgramCodec.OpenFile(owner), File(path), Password("9999"), Password(null), Message());

        Assert.Single(owner.MdiChildren);
        Assert.Equal(new[] { Localizer.GetTextByCode(5650) }, messages);
    }

    [Fact]
    public void UnreadableProjectFileGivesItsMessage()
    {
        OpenWindow("1234");
        string path = Path.Combine(folder, "broken.dp015p2");
        System.IO.File.WriteAllBytes(path, new byte[100]);

        Answer(() => ProgramCodec.OpenFile(owner), File(path), Message());

        Assert.Single(owner.MdiChildren);
        Assert.Equal(new[] { Localizer.GetTextByCode(5650) }, messages);
    }

    [Fact]
    public void ExportedXmlImportsIntoANewProjectWithTheSameData()
    {
        MainForm3 first = OpenWindow(string.Empty);
        // The string table names a key's order element "ID" as it names the key's own ID (code -162128217), so the
        // reader takes the ID for both: the keys here keep their order equal to their ID.
        DataFilter data = first.GetAppContext().GetData();
        foreach (KeyedItem key in new[] { data.GetBaseKeys(), data.GetArcKeys(), data.GetAesKeys() }.Where(keys => keys != null).SelectMany(keys => keys.Cast<KeyedItem>()))
        {
            key.OrderID = key.ID;
        }
        string path = Path.Combine(folder, "first.xml");
        bool exported = false;
        Answer(() => exported = ProgramCodec.SaveDocumentToXml(owner), File(path));
        Assert.True(exported);

        string message = null;
        bool imported = false;
        Answer(() => imported = ProgramCodec.ImportXmlDocument(owner, out message), File(path), Accept);
        Assert.True(imported);

        MainForm3 second = NewestWindow();
        Assert.NotSame(first, second);
        Slot zone = second.GetAppContext().GetData().GetZones().Cast<Slot>().First();
        Assert.Equal("NORTH", zone.GetLabel());
        Assert.Equal("GATE", zone.GetItems().Cast<SignalItem>().First().GetName());

        // The imported project writes the same XML again.
        string again = Path.Combine(folder, "second.xml");
        second.Activate();
        Answer(() => ProgramCodec.SaveDocumentToXml(owner), File(again));
        Assert.Equal(System.IO.File.ReadAllText(path), System.IO.File.ReadAllText(again));
    }

    [Fact]
    public void FileThatIsNotProjectXmlGivesItsMessage()
    {
        OpenWindow(string.Empty);
        string notXml = Path.Combine(folder, "notes.xml");
        System.IO.File.WriteAllText(notXml, "these are notes, not XML");
        string otherXml = Path.Combine(folder, "other.xml");
        System.IO.File.WriteAllText(otherXml, "<notes><note>hello</note></notes>");

        foreach (string path in new[] { notXml, otherXml })
        {
            string message = null;
            bool imported = true;
            Answer(() => imported = ProgramCodec.ImportXmlDocument(owner, out message), File(path));
            Assert.False(imported);
            Assert.Equal(Localizer.GetTextByCode(5680), message);
        }
        Assert.Single(owner.MdiChildren);
    }
}
