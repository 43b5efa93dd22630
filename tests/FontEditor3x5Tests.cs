/*
 * Checks the 3x5 font editor end to end through its own controls. Each test gets a fresh, shown
 * form, finds its controls by name, and either sets their values directly or sends real keys and
 * clicks through xdotool. File dialogs are answered by a timer that fires inside their modal loop.
 * Saving writes to a fresh temporary file, which is read back to check the bytes. Each character
 * takes two bytes, high byte first, with box i as bit i of that 16-bit value. So box 14 is 0x40 in
 * the first byte and box 0 is 0x01 in the second.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FAT_RootDir_Creator
{
    /// <summary>
    /// Drives the editor as Program starts it: controls found by name, keys and clicks sent to its
    /// X window by xdotool. One class, so that the tests run one after another.
    /// </summary>
    public class FontEditor3x5Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from a fresh editor with
        /// no characters drawn.
        /// </summary>
        private readonly FontEditor3x5 form = new FontEditor3x5();

        public FontEditor3x5Tests()
        {
            // Showing the form creates its handle, which xdotool needs. DoEvents then drains the
            // pending messages before any test touches the controls.
            this.form.Show();
            Application.DoEvents();
        }

        public void Dispose() => this.form.Dispose();

        /// <summary>
        /// Only direct children of the form are searched. Single throws if the name is missing or
        /// appears twice.
        /// </summary>
        private T Find<T>(string name) where T : Control => (T)this.form.Controls.Find(name, false).Single();

        private CheckBox Box(int i) => this.Find<CheckBox>("b_" + i);

        private NumericUpDown Number => this.Find<NumericUpDown>("asciiCharacterNumber");

        /// <summary>
        /// Focuses the editor's window, sends it an xdotool command, then runs the message loop, as
        /// Program does, until the window has handled it.
        /// </summary>
        private void Xdotool(string command)
        {
            // The form's handle is passed as the X window id. With --sync, xdotool waits until
            // that window really has the focus before it sends the keys or the click.
            Process.Start("xdotool", "windowfocus --sync " + this.form.Handle + " " + command).WaitForExit();
            // The X events reach the form only while a message loop runs. This nested loop runs
            // for 200 ms and is then ended by the one-shot timer.
            ApplicationContext loop = new ApplicationContext();
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                loop.ExitThread();
            };
            timer.Start();
            Application.Run(loop);
        }

        /// <summary>
        /// Clicks the button and answers its file dialog: the file name in the focused name box,
        /// then the dialog's Save or Open button.
        /// </summary>
        private void ClickAndAnswer(string button, string path)
        {
            // The timer must start before the click, because the dialog's modal loop blocks inside
            // PerformClick. Its tick then fires within that loop, 300 ms later.
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                // The most recently opened form is taken to be the dialog.
                Form dialog = Application.OpenForms.Cast<Form>().Last();
                dialog.ActiveControl.Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
            };
            timer.Start();
            this.Find<Button>(button).PerformClick();
        }

        private byte[] Save()
        {
            // A new GUID for each save means the bytes read back can only come from this save.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");
            this.ClickAndAnswer("btnSave", path);
            return File.ReadAllBytes(path);
        }

        [Fact]
        public void StartShowsTheEditor()
        {
            Assert.Equal("3x5 font editor", this.form.Text);
            Assert.All(Enumerable.Range(0, 16), i => Assert.False(this.Box(i).Checked));
            Assert.Equal("MSB -> Shift character one line down", this.Box(15).Text);
            Assert.Equal(0, this.Number.Value);
            Assert.Equal(new[] { "Save...", "Load...", "New" },
                new[] { "btnSave", "btnLoad", "btnNew" }.Select(name => this.Find<Button>(name).Text));
        }

        [Fact]
        public void TickingABoxHandsTheFocusOn()
        {
            // Ticking box i moves the focus to box i-1.
            this.Box(14).Checked = true;
            Assert.Same(this.Box(13), this.form.ActiveControl);
            this.Box(5).Checked = true;
            Assert.Same(this.Box(4), this.form.ActiveControl);
            // Box 0 hands the focus on to the MSB box 15.
            this.Box(0).Checked = true;
            Assert.Same(this.Box(15), this.form.ActiveControl);
        }

        [Fact]
        public void TickingMsbCommitsAndGoesToTheNextCharacter()
        {
            this.Box(14).Checked = true;
            this.Box(0).Checked = true;
            this.Box(15).Checked = true;

            Assert.Equal(1, this.Number.Value);
            Assert.All(Enumerable.Range(0, 16), i => Assert.False(this.Box(i).Checked));
            Assert.Same(this.Box(14), this.form.ActiveControl);
            // Boxes 15 and 14 give 0x80|0x40 = 0xC0, and box 0 gives 0x01. Character 1 is still
            // blank.
            Assert.Equal(new byte[] { 0xC0, 0x01, 0, 0 }, this.Save().Take(4));
        }

        [Fact]
        public void TabAndEnterOnMsbCommitButTheMouseDoesNot()
        {
            this.Box(0).Checked = true;
            this.Xdotool("key Tab");
            Assert.Equal(1, this.Number.Value);

            // Tab from b_0 only enters the MSB box; leaving it by the mouse then keeps the character
            this.Box(1).Checked = true;
            this.Xdotool("key Tab");
            Assert.Same(this.Box(15), this.form.ActiveControl);
            this.Xdotool("mousemove --window " + this.form.Handle + " 19 18 click 1");
            Assert.Equal(1, this.Number.Value);
            Assert.True(this.Box(14).Checked);

            this.Box(0).Checked = true;
            this.Xdotool("key Return");
            Assert.Equal(2, this.Number.Value);
            // Character 0 got only box 0, since Tab committed it without the MSB, giving 0x00
            // 0x01. Character 1 holds boxes 14, 1 and 0, giving 0x40 0x03.
            Assert.Equal(new byte[] { 0x00, 0x01, 0x40, 0x03 }, this.Save().Take(4));
        }

        [Fact]
        public void ChangingTheNumberStoresTheShownGlyphAndShowsTheStoredOne()
        {
            this.Box(14).Checked = true;
            // Changing the number stores the shown glyph under the old number before the new one
            // is shown.
            this.Number.Value = 7;
            Assert.False(this.Box(14).Checked);
            this.Box(3).Checked = true;
            this.Number.Value = 0;
            Assert.True(this.Box(14).Checked);
            Assert.False(this.Box(3).Checked);
            this.Number.Value = 7;
            Assert.True(this.Box(3).Checked);
        }

        [Fact]
        public void SaveWritesEveryCharacterWithTheShownGlyph()
        {
            this.Box(14).Checked = true;
            this.Number.Value = 255;
            this.Box(0).Checked = true;

            byte[] data = this.Save();

            // 256 characters at two bytes each make 512 bytes. Character 255's glyph is saved even
            // though it was never committed.
            Assert.Equal(512, data.Length);
            Assert.Equal(new byte[] { 0x40, 0x00 }, data.Take(2));
            Assert.Equal(new byte[] { 0x00, 0x01 }, data.Skip(510));
            Assert.All(data.Skip(2).Take(508), b => Assert.Equal(0, b));
        }

        [Fact]
        public void EditsAfterSaveAreKept()
        {
            this.Box(14).Checked = true;
            this.Save();
            this.Box(13).Checked = true;
            this.Number.Value = 1;
            this.Number.Value = 0;

            Assert.True(this.Box(13).Checked);
            // Boxes 14 and 13 give 0x40|0x20 = 0x60, so the edit made after the first save is
            // stored.
            Assert.Equal(0x60, this.Save()[0]);
        }

        [Fact]
        public void NewBlanksEveryCharacter()
        {
            this.Box(14).Checked = true;
            this.Number.Value = 1;
            this.Box(13).Checked = true;
            this.Find<Button>("btnNew").PerformClick();

            Assert.Equal(0, this.Number.Value);
            Assert.All(this.Save(), b => Assert.Equal(0, b));

            // With character 0 shown, the glyph on screen goes too
            this.Box(12).Checked = true;
            this.Find<Button>("btnNew").PerformClick();
            Assert.False(this.Box(12).Checked);
            Assert.All(this.Save(), b => Assert.Equal(0, b));
        }

        [Fact]
        public void LoadReplacesTheFontAndShowsCharacterZero()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");
            // Only character 0 is set by these bytes (boxes 14 and 0). The test expects everything
            // after the first two bytes to read back as zero.
            File.WriteAllBytes(path, new byte[] { 0x40, 0x01, 0x80 });
            this.Number.Value = 1;
            this.Box(13).Checked = true;

            this.ClickAndAnswer("btnLoad", path);

            Assert.Equal(0, this.Number.Value);
            Assert.True(this.Box(14).Checked);
            Assert.True(this.Box(0).Checked);
            byte[] data = this.Save();
            Assert.Equal(new byte[] { 0x40, 0x01 }, data.Take(2));
            Assert.All(data.Skip(2), b => Assert.Equal(0, b));
        }

        [Fact]
        public void CommittingTheLastCharacterStaysThere()
        {
            this.Number.Value = 255;
            this.Box(14).Checked = true;
            this.Box(15).Checked = true;

            Assert.Equal(255, this.Number.Value);
            // The last character keeps its glyph with the MSB set (0xC0 0x00), and the number
            // stays at 255.
            Assert.Equal(new byte[] { 0xC0, 0x00 }, this.Save().Skip(510));
        }
    }
}
