using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>The tests that use the smart-card reader folder or show dialogs run one at a time.</summary>
[CollectionDefinition("SmartCard")]
public class SmartCardCollection
{
}

static class Dialogs
{
    /// <summary>
    /// Runs the action while a WinForms timer on this thread answers what it shows: each message
    /// box is closed and its text kept; any other form is handed to drive, from the form's message
    /// loop, so that a message box that drive opens is answered in turn.
    /// </summary>
    public static List<string> Answer(Action action, Action<Form> drive = null)
    {
        List<string> messages = new List<string>();
        bool driving = false;
        using (Timer timer = new Timer { Interval = 100 })
        {
            timer.Tick += (sender, e) =>
            {
                List<Form> open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
                Form messageBox = open.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (messageBox != null)
                {
                    messages.Add((string)messageBox.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(messageBox));
                    messageBox.Close();
                }
                else if (!driving && drive != null && open.Count > 0)
                {
                    driving = true;
                    open[0].BeginInvoke((Action)(() => { try { drive(open[0]); } finally { driving = false; } }));
                }
            };
            timer.Start();
            action();
        }
        return messages;
    }

    /// <summary>Puts the card (a file of esign/, or none) in the stand-in's reader folder.</summary>
    public static void InsertCard(string card)
    {
        Directory.CreateDirectory("kartokuyucu");
        foreach (string file in Directory.GetFiles("kartokuyucu"))
            File.Delete(file);
        if (card != null)
            File.Copy(Path.Combine("esign", card), Path.Combine("kartokuyucu", card));
    }
}
