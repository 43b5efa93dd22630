/*
 * Edits a 256-character bitmap font in which each glyph is a 3-wide by 5-high grid of checkboxes
 * plus one extra flag bit, stored as two bytes per character. saveEntry packs the checkbox states
 * into the shared font array, and showEntry unpacks them back into the boxes, while asciiNo
 * records which character the boxes currently hold. A glyph is committed by toggling the flag box,
 * pressing Enter on it, or tabbing off it; this saves it and advances the character number, whose
 * change handler then shows the next glyph. Several boolean flags stop these handlers from
 * re-entering one another. The whole table can be cleared, saved to a flat .bin file or loaded
 * from one.
 */
using SelreliaHandyDandyAuxiliaryFunctions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace FAT_RootDir_Creator
{
    public partial class FontEditor3x5 : Form
    {
        #region Private
        private const int MIN_CHAR = 0;
        private const int MAX_CHAR = 255;
        /// <summary>
        /// Row c holds character c: [c,0] carries bits 15 to 8 (b_15 down to b_8) and [c,1] carries
        /// bits 7 to 0 (b_7 down to b_0).
        /// </summary>
        private byte[,] font = new byte[256, 2];
        /// <summary>
        /// Index i holds b_i, so a box's index is its bit number, which showEntry relies on when it
        /// sets boxes from bits.
        /// </summary>
        private CheckBox[] boxes = new CheckBox[16];
        /// <summary>
        /// True only while showEntry writes the boxes, so the b_15 CheckedChanged this causes does
        /// not save or advance.
        /// </summary>
        private bool updateViaShow = false;
        /// <summary>
        /// Set by do_b_15 just before it increments the character number, telling the value-changed
        /// handler that the glyph is already saved.
        /// </summary>
        private bool writtenToArray = false;
        /// <summary>
        /// The character whose data the boxes currently show; it lags the control during a value
        /// change, so saveEntry writes to the character being left.
        /// </summary>
        private decimal asciiNo = default;
        /// <summary>
        /// Set while btnLoad resets the number to 0, so the value-changed handler neither saves the
        /// displayed boxes over loaded data nor shows an entry.
        /// </summary>
        private bool noAsciiNumberUpdate = false;

        private bool isMouseDown = false;
        /// <summary>
        /// Last key reported by the keyboard watchdog; b_15_Leave reads it to tell a Tab from other
        /// ways of leaving the box.
        /// </summary>
        private char lastChar = '\x0';
        #endregion

        public FontEditor3x5()
        {
            InitializeComponent();

            // Tie the mouse events to all components
            var anyElements = this.Controls.Cast<Control>().ToList();
            // Each top-level control's MouseDown and MouseUp keep isMouseDown true while a button
            // is held over it.
            foreach (var element in anyElements)
            {
                element.MouseDown += (object sender, MouseEventArgs e) => { this.isMouseDown = true; };
                element.MouseUp += (object sender, MouseEventArgs e) => { this.isMouseDown = false; };
            }

            // Watch the Tab key
            while (AuxiliaryFunctions.StartKeyboardWatchdog() == false)
            {
                // Retries every 100 ms until the watchdog reports it has started, so the
                // constructor blocks until then.
                Thread.Sleep(100);
            }
            Action<char> keyChanged = delegate (char key) { this.lastChar = key; };
            AuxiliaryFunctions.KeyboardWatchdog_KeyChangedEvent += keyChanged;
            // The static event lets go of the form when it is disposed
            this.Disposed += delegate { AuxiliaryFunctions.KeyboardWatchdog_KeyChangedEvent -= keyChanged; };

            // Add controls to the array
            boxes[0] = b_0;
            boxes[1] = b_1;
            boxes[2] = b_2;
            boxes[3] = b_3;
            boxes[4] = b_4;
            boxes[5] = b_5;
            boxes[6] = b_6;
            boxes[7] = b_7;
            boxes[8] = b_8;
            boxes[9] = b_9;
            boxes[10] = b_10;
            boxes[11] = b_11;
            boxes[12] = b_12;
            boxes[13] = b_13;
            boxes[14] = b_14;
            boxes[15] = b_15;

            // Initialize the array
            for (int i = 0; i <= MAX_CHAR; i++)
            {
                this.font[i, 0] = 0;
                this.font[i, 1] = 0;
            }

            // Get the displayed ASCII character number
            this.asciiNo = this.asciiCharacterNumber.Value;
        }

        private void test()
        {
            int i = 0;
            i++;
        }

        private void b_15_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter pressed
                this.do_b_15();
            }
        }

        private void b_15_Leave(object sender, EventArgs e)
        {
            if (this.lastChar == '\t')
            {
                // One Tab commits once, though the commit hands the focus through b_15 again
                this.lastChar = '\x0';
                this.do_b_15(); // This is called when the user is moving on (by the TAB key)
            }
        }

        /// <summary>
        /// Toggling the flag box commits the glyph and advances, since b_15 is the last bit in the
        /// entry order.
        /// </summary>
        private void b_15_CheckedChanged(object sender, EventArgs e)
        {
            this.do_b_15();
        }

        /// <summary>
        /// Commits the displayed glyph and, unless called from the value-changed handler, moves on
        /// to the next character; nothing happens while showEntry is updating the boxes.
        /// </summary>
        private void do_b_15(bool callFromAsciiCharNo = false)
        {
            if (!this.updateViaShow)
            {
                this.saveEntry();

                // Go to the next character; the last one stays
                if (!callFromAsciiCharNo && this.asciiCharacterNumber.Value < MAX_CHAR)
                {
                    // Incrementing fires asciiCharacterNumber_ValueChanged synchronously; setting
                    // this flag first makes that handler show the next glyph without saving a
                    // second time. At MAX_CHAR only the save happens.
                    this.writtenToArray = true;
                    this.asciiCharacterNumber.Value++;
                }

                // Select top-left box
                this.b_14.Select();
            }
        }

        /// <summary>
        /// Packs the sixteen boxes into two bytes and stores them under asciiNo rather than the
        /// control's value. Example: with b_15, b_14 and b_0 checked, the first byte is 128 + 64 =
        /// 192 and the second is 1.
        /// </summary>
        private void saveEntry()
        {
            // Calculate the font data from the displayed boxes
            int bits15To8 = this.check(b_15) * 128
                + this.check(b_14) * 64
                + this.check(b_13) * 32
                + this.check(b_12) * 16
                + this.check(b_11) * 8
                + this.check(b_10) * 4
                + this.check(b_9) * 2
                + this.check(b_8);
            int bits7To0 = this.check(b_7) * 128
                + this.check(b_6) * 64
                + this.check(b_5) * 32
                + this.check(b_4) * 16
                + this.check(b_3) * 8
                + this.check(b_2) * 4
                + this.check(b_1) * 2
                + this.check(b_0);

            // Save the result
            this.font[(int)this.asciiNo, 0] = (byte)bits15To8;
            this.font[(int)this.asciiNo, 1] = (byte)bits7To0;
        }

        /// <summary>
        /// When the user changes the number directly, do_b_15(true) first saves the boxes into the
        /// old asciiNo without advancing; then the new character is shown and asciiNo catches up.
        /// Updating asciiNo before saving would write the old glyph into the new slot.
        /// </summary>
        private void asciiCharacterNumber_ValueChanged(object sender, EventArgs e)
        {
            if (!this.noAsciiNumberUpdate)
            {
                if (!this.writtenToArray) this.do_b_15(true);
                this.showEntry();
                this.writtenToArray = false;
                this.asciiNo = this.asciiCharacterNumber.Value;
                this.b_14.Select();
            }
        }

        /// <summary>
        /// Reads the character at the control's current value and sets each box from its bit.
        /// Example: bytes 0x80 and 0x01 check b_15 and b_0 and clear all the others.
        /// </summary>
        private void showEntry()
        {
            // Get the data
            int bits15To8 = this.font[(int)this.asciiCharacterNumber.Value, 0];
            int bits7To0 = this.font[(int)this.asciiCharacterNumber.Value, 1];

            // Display the result
            this.updateViaShow = true;
            for (int i = 0; i < 8; i++)
            {
                this.boxes[i].Checked = (bits7To0 & (1 << i)) < 1 ? false : true;
            }
            for (int i = 8; i < 16; i++)
            {
                this.boxes[i].Checked = (bits15To8 & (1 << (i - 8))) < 1 ? false : true;
            }
            this.updateViaShow = false;
        }

        /// <summary>
        /// Gives 1 for a checked box and 0 otherwise, so it can be multiplied by a bit weight.
        /// </summary>
        private int check(CheckBox box) => box.Checked ? 1 : 0;

        /// <summary>
        /// Each bit box's handler moves focus to the next lower bit, so entering in order walks the
        /// grid left to right and top to bottom, reaching b_15 after b_0.
        /// </summary>
        private void b_14_CheckedChanged(object sender, EventArgs e)
        {
            this.b_13.Select();
        }

        private void b_13_CheckedChanged(object sender, EventArgs e)
        {
            this.b_12.Select();
        }

        private void b_12_CheckedChanged(object sender, EventArgs e)
        {
            this.b_11.Select();
        }

        private void b_11_CheckedChanged(object sender, EventArgs e)
        {
            this.b_10.Select();
        }

        private void b_10_CheckedChanged(object sender, EventArgs e)
        {
            this.b_9.Select();
        }

        private void b_9_CheckedChanged(object sender, EventArgs e)
        {
            this.b_8.Select();
        }

        private void b_8_CheckedChanged(object sender, EventArgs e)
        {
            this.b_7.Select();
        }

        private void b_7_CheckedChanged(object sender, EventArgs e)
        {
            this.b_6.Select();
        }

        private void b_6_CheckedChanged(object sender, EventArgs e)
        {
            this.b_5.Select();
        }

        private void b_5_CheckedChanged(object sender, EventArgs e)
        {
            this.b_4.Select();
        }

        private void b_4_CheckedChanged(object sender, EventArgs e)
        {
            this.b_3.Select();
        }

        private void b_3_CheckedChanged(object sender, EventArgs e)
        {
            this.b_2.Select();
        }

        private void b_2_CheckedChanged(object sender, EventArgs e)
        {
            this.b_1.Select();
        }

        private void b_1_CheckedChanged(object sender, EventArgs e)
        {
            this.b_0.Select();
        }

        private void b_0_CheckedChanged(object sender, EventArgs e)
        {
            this.b_15.Select();
        }

        /// <summary>
        /// Setting the number to 0 fires the value-changed handler, which saves the current boxes
        /// before the table is wiped; if the number is already 0, no event fires. showEntry then
        /// displays the cleared character 0.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Go to ASCII character 0
            this.asciiCharacterNumber.Value = 0;

            for (int i = 0; i <= MAX_CHAR; i++)
            {
                this.font[i, 0] = 0;
                this.font[i, 1] = 0;
            }
            this.showEntry();
            this.b_14.Select();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saving the displayed glyph first puts unsaved edits into the file. The file is 512
            // bytes: for each character 0 to 255, the high byte and then the low byte.
            saveEntry();

            SaveFileDialog sfd = new SaveFileDialog
            {
                Filter = "Binary files (*.bin)|*.bin"
            };

            DialogResult result = sfd.ShowDialog();
            if (result == DialogResult.OK || result == DialogResult.Yes)
            {
                List<byte> data = new List<byte>();
                for (int i = 0; i <= MAX_CHAR; i++)
                {
                    data.Add(this.font[i, 0]);
                    data.Add(this.font[i, 1]);
                }
                File.WriteAllBytes(sfd.FileName, data.ToArray());
            }
            sfd.Dispose();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog
            {
                Filter = "Binary files (*.bin)|*.bin"
            };

            DialogResult result = ofd.ShowDialog();
            if (result == DialogResult.OK || result == DialogResult.Yes)
            {
                // Open the data
                byte[] data = File.ReadAllBytes(ofd.FileName);

                // Initialize the font
                for (int i = 0; i <= MAX_CHAR; i++)
                {
                    this.font[i, 0] = 0;
                    this.font[i, 1] = 0;
                }

                // Copy to font
                for (int i = 0; i * 2 + 1 < data.Length && i <= MAX_CHAR; i++)
                {
                    this.font[i, 0] = data[2 * i];
                    this.font[i, 1] = data[2 * i + 1];
                }

                // Update displayed information
                this.noAsciiNumberUpdate = true;
                this.asciiCharacterNumber.Value = 0;
                this.noAsciiNumberUpdate = false;
                this.asciiNo = this.asciiCharacterNumber.Value;
                this.showEntry();
                this.b_14.Select();
            }
            ofd.Dispose();
        }
    }
}
