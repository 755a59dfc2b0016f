using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// What the window tests share: a new document of a model, a form's private fields and handlers, the Validated
/// event that stores a page, and the answering of the message boxes that an action shows.
/// </summary>
internal static class TestWindows
{
    // The model that a ProfileRegistry method of that name gives.
    public static RadioModel Model(string profile)
    {
        return (RadioModel)typeof(ProfileRegistry).GetMethod(profile).Invoke(null, null);
    }

    // A new document of the model's first range and functions, as the New menu makes it.
    public static ControlFactory NewDocument(RadioModel model, Version firmware)
    {
        return ControlFactory.CreateControl(model, model.GetChannels()[0], model.GetZones() == null ? null : model.GetZones()[0], true, firmware);
    }

    // The project's blocks as the project file holds them, as a checksum.
    public static string Payload(ControlFactory document)
    {
        return ByteConverter.ComputeMd5Hex(ProgramCodec.BuildPayload(document));
    }

    // The first item of a list the document keeps.
    public static T First<T>(System.Collections.IEnumerable list)
    {
        return list.Cast<T>().First();
    }

    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    public static void Call(object owner, string name, params object[] args)
    {
        owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
    }

    public static T Find<T>(Control page, string name) where T : Control
    {
        return (T)page.Controls.Find(name, true)[0];
    }

    // The user leaves the control: its Validated handlers store the values.
    public static void Validate(Control control)
    {
        typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
    }

    // A message box's text, or another dialog's title.
    public static string MessageText(Form form)
    {
        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
        return text != null ? (string)text.GetValue(form) : form.Text;
    }

    // Runs an action that shows message boxes; each is answered as it shows, and its text kept.
    public static List<string> CloseMessages(Action action, DialogResult answer = DialogResult.OK)
    {
        List<string> texts = new List<string>();
        HashSet<Form> answered = new HashSet<Form>();
        Timer timer = new Timer();
        timer.Interval = 20;
        timer.Tick += delegate
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.Modal && form.Visible && answered.Add(form)).ToList())
            {
                texts.Add(MessageText(form));
                form.DialogResult = answer;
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
        return texts;
    }
}

/// <summary>
/// The page tests: each page shown on a form of its own, as the project window shows it, so that its Load runs.
/// </summary>
public abstract class PageTests : IDisposable
{
    private readonly Form host = new Form();

    protected PageTests()
    {
        ProgramFolder.Prepare();
    }

    public void Dispose()
    {
        host.Dispose();
    }

    protected T Show<T>(T page) where T : Control
    {
        host.Controls.Add(page);
        host.Show();
        Application.DoEvents();
        return page;
    }
}
