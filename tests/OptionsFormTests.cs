using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Alrania.Tests
{
    // One class, so that the tests run one at a time: the dialog keeps static fields and every test shares one registry.
    public class OptionsFormTests : IDisposable
    {
        private const string Key = @"HKEY_LOCAL_MACHINE\SOFTWARE\Alrania";
        private readonly List<Form> opened = new List<Form>();

        static OptionsFormTests()
        {
            // Mono keeps its emulated registry under this path, so each run gets a fresh registry
            // in a random temp directory.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
        }

        public OptionsFormTests()
        {
            // Each test starts with no Alrania key; false means no error when the key is absent.
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Alrania", false);
        }

        public void Dispose()
        {
            opened.ForEach(form => form.Dispose());
        }

        private Form Open(string osSerial = "AB-12")
        {
            // Each opening sets the OS serial this dialog sees. In these tests "0" gives no
            // activation code.
            Environment.SetEnvironmentVariable("WIN32_OPERATINGSYSTEM_SERIALNUMBER", osSerial);
            Form form = new OptionsForm();
            opened.Add(form);
            // Shown, so that Visible reports each control's own state. A control on a hidden form
            // always reads as not visible.
            form.Show();
            return form;
        }

        private static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls[name];
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            // The On* methods are protected, so reflection calls them. A wrong name gives a null
            // method and throws.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        private static void AssertFreeView(Form form)
        {
            Assert.True(Get<RadioButton>(form, "cenas25").Checked);
            Assert.True(Get<RadioButton>(form, "cenas40").Visible);
            Assert.True(Get<TextBox>(form, "Nserie").Visible);
            Assert.True(Get<LinkLabel>(form, "serial").Visible);
            Assert.False(Get<LinkLabel>(form, "alrania").Visible);
        }

        [Fact]
        public void FreshMachineOpensOnTheFreeViewAndASavedSerialThatFailsKeepsIt()
        {
            AssertFreeView(Open());

            Registry.SetValue(Key, "serial", "1");
            AssertFreeView(Open());
        }

        [Fact]
        public void FortyScenesShowsTheCodeOfTheOsSerialOrSaysItCannotBeHad()
        {
            Form form = Open("AB-12");
            Get<RadioButton>(form, "cenas40").Checked = true;
            // With OS serial "AB-12", the code shown is 5481.
            Assert.Equal("5481", Get<TextBox>(form, "ativacao").Text);
            Assert.False(Get<TextBox>(form, "Nserie").ReadOnly);
            Assert.True(Get<Button>(form, "registrar").Visible);

            form = Open("0");
            Get<RadioButton>(form, "cenas40").Checked = true;
            Assert.Equal("Impossível de obter o código de ativação", Get<TextBox>(form, "ativacao").Text);
            Assert.True(Get<TextBox>(form, "Nserie").ReadOnly);
            Assert.False(Get<Button>(form, "registrar").Visible);
        }

        [Fact]
        public void TwentyFiveScenesEmptiesAndLocksTheBoxesAgain()
        {
            Form form = Open();
            Get<RadioButton>(form, "cenas40").Checked = true;
            Get<TextBox>(form, "Nserie").Text = "123";

            Get<RadioButton>(form, "cenas25").Checked = true;
            Assert.Equal("", Get<TextBox>(form, "ativacao").Text);
            Assert.Equal("", Get<TextBox>(form, "Nserie").Text);
            Assert.True(Get<TextBox>(form, "Nserie").ReadOnly);
            Assert.False(Get<Button>(form, "registrar").Visible);
        }

        [Fact]
        public void MovingTheSliderSavesTheVolumeAndTheNextOpeningRestoresIt()
        {
            TrackBar slider = Get<TrackBar>(Open(), "trackBar1");
            slider.Value = 70;
            // Setting Value does not raise Scroll, so the handler is driven directly. The volume
            // is saved as the string "70".
            Raise(slider, "OnScroll", EventArgs.Empty);
            Assert.Equal("70", Registry.GetValue(Key, "Volume", null));

            Assert.Equal(70, Get<TrackBar>(Open(), "trackBar1").Value);
        }

        [Fact]
        public void TheSpeakerMutesAndUnmutesAndTheNextOpeningRestoresIt()
        {
            Form form = Open();
            Raise(Get<PictureBox>(form, "audio"), "OnClick", EventArgs.Empty);
            // The picture's tag is upper case, while the registry stores lower case.
            Assert.Equal("MUDO", Get<PictureBox>(form, "audio").Tag);
            Assert.False(Get<TrackBar>(form, "trackBar1").Visible);
            Assert.Equal("mudo", Registry.GetValue(Key, "Som", null));

            form = Open();
            Assert.Equal("MUDO", Get<PictureBox>(form, "audio").Tag);
            Assert.False(Get<TrackBar>(form, "trackBar1").Visible);
            Raise(Get<PictureBox>(form, "audio"), "OnClick", EventArgs.Empty);
            Assert.Equal("SOM", Get<PictureBox>(form, "audio").Tag);
            Assert.True(Get<TrackBar>(form, "trackBar1").Visible);
            Assert.Equal("som", Registry.GetValue(Key, "Som", null));
        }

        [Fact]
        public void RegisterIgnoresAnEmptyBoxAndRefusesLettersAndAWrongNumber()
        {
            Form form = Open();
            Get<RadioButton>(form, "cenas40").Checked = true;
            TextBox box = Get<TextBox>(form, "Nserie");
            Button register = Get<Button>(form, "registrar");

            // An empty box is ignored: no message, nothing saved.
            register.PerformClick();
            Assert.Equal("", box.Text);

            // Letters and a wrong number both replace the box text with the error message.
            foreach (string refused in new[] { "12a", "1" })
            {
                box.Text = refused;
                register.PerformClick();
                Assert.Equal("Número de Série Inválido", box.Text);
            }
            Assert.Null(Registry.GetValue(Key, "serial", null));
            Assert.True(Get<RadioButton>(form, "cenas40").Visible);
        }

        [Fact]
        public void TheLinkOpensTheSerialWebPage()
        {
            string browser = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string page = Path.Combine(browser, "http:", "www.alrania.example");
            string marker = Path.Combine(browser, "opened");
            Directory.CreateDirectory(Path.GetDirectoryName(page));
            File.WriteAllText(page, "#!/bin/sh\ntouch '" + marker + "'\n");
            // The script needs the execute bit and a POSIX shell.
            Process.Start("chmod", "+x '" + page + "'").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", browser + Path.PathSeparator + path);
            try
            {
                LinkLabel link = Get<LinkLabel>(Open(), "serial");
                Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
                // The launch is asynchronous, so this waits up to 100 × 100 ms = 10 s for the
                // marker.
                for (int i = 0; i < 100 && !File.Exists(marker); i++)
                {
                    Thread.Sleep(100);
                }
                Assert.True(File.Exists(marker));
            }
            finally
            {
                // PATH is process-wide, so it is restored even if the test fails.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void TheCloseButtonClosesTheDialog()
        {
            Form form = Open();
            Get<Button>(form, "close").PerformClick();
            // Closing a form opened with Show disposes it.
            Assert.True(form.IsDisposed);
        }
    }
}
