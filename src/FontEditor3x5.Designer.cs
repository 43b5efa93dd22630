namespace FAT_RootDir_Creator
{
    partial class FontEditor3x5
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.b_14 = new System.Windows.Forms.CheckBox();
            this.b_13 = new System.Windows.Forms.CheckBox();
            this.b_12 = new System.Windows.Forms.CheckBox();
            this.b_9 = new System.Windows.Forms.CheckBox();
            this.b_10 = new System.Windows.Forms.CheckBox();
            this.b_11 = new System.Windows.Forms.CheckBox();
            this.b_6 = new System.Windows.Forms.CheckBox();
            this.b_7 = new System.Windows.Forms.CheckBox();
            this.b_8 = new System.Windows.Forms.CheckBox();
            this.b_3 = new System.Windows.Forms.CheckBox();
            this.b_4 = new System.Windows.Forms.CheckBox();
            this.b_5 = new System.Windows.Forms.CheckBox();
            this.b_0 = new System.Windows.Forms.CheckBox();
            this.b_1 = new System.Windows.Forms.CheckBox();
            this.b_2 = new System.Windows.Forms.CheckBox();
            this.b_15 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.asciiCharacterNumber = new System.Windows.Forms.NumericUpDown();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.asciiCharacterNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // b_14
            // 
            this.b_14.AutoSize = true;
            this.b_14.Location = new System.Drawing.Point(12, 12);
            this.b_14.Name = "b_14";
            this.b_14.Size = new System.Drawing.Size(15, 14);
            this.b_14.TabIndex = 0;
            this.b_14.UseVisualStyleBackColor = true;
            this.b_14.CheckedChanged += new System.EventHandler(this.b_14_CheckedChanged);
            // 
            // b_13
            // 
            this.b_13.AutoSize = true;
            this.b_13.Location = new System.Drawing.Point(33, 12);
            this.b_13.Name = "b_13";
            this.b_13.Size = new System.Drawing.Size(15, 14);
            this.b_13.TabIndex = 1;
            this.b_13.UseVisualStyleBackColor = true;
            this.b_13.CheckedChanged += new System.EventHandler(this.b_13_CheckedChanged);
            // 
            // b_12
            // 
            this.b_12.AutoSize = true;
            this.b_12.Location = new System.Drawing.Point(54, 12);
            this.b_12.Name = "b_12";
            this.b_12.Size = new System.Drawing.Size(15, 14);
            this.b_12.TabIndex = 2;
            this.b_12.UseVisualStyleBackColor = true;
            this.b_12.CheckedChanged += new System.EventHandler(this.b_12_CheckedChanged);
            // 
            // b_9
            // 
            this.b_9.AutoSize = true;
            this.b_9.Location = new System.Drawing.Point(54, 32);
            this.b_9.Name = "b_9";
            this.b_9.Size = new System.Drawing.Size(15, 14);
            this.b_9.TabIndex = 5;
            this.b_9.UseVisualStyleBackColor = true;
            this.b_9.CheckedChanged += new System.EventHandler(this.b_9_CheckedChanged);
            // 
            // b_10
            // 
            this.b_10.AutoSize = true;
            this.b_10.Location = new System.Drawing.Point(33, 32);
            this.b_10.Name = "b_10";
            this.b_10.Size = new System.Drawing.Size(15, 14);
            this.b_10.TabIndex = 4;
            this.b_10.UseVisualStyleBackColor = true;
            this.b_10.CheckedChanged += new System.EventHandler(this.b_10_CheckedChanged);
            // 
            // b_11
            // 
            this.b_11.AutoSize = true;
            this.b_11.Location = new System.Drawing.Point(12, 32);
            this.b_11.Name = "b_11";
            this.b_11.Size = new System.Drawing.Size(15, 14);
            this.b_11.TabIndex = 3;
            this.b_11.UseVisualStyleBackColor = true;
            this.b_11.CheckedChanged += new System.EventHandler(this.b_11_CheckedChanged);
            // 
            // b_6
            // 
            this.b_6.AutoSize = true;
            this.b_6.Location = new System.Drawing.Point(54, 52);
            this.b_6.Name = "b_6";
            this.b_6.Size = new System.Drawing.Size(15, 14);
            this.b_6.TabIndex = 8;
            this.b_6.UseVisualStyleBackColor = true;
            this.b_6.CheckedChanged += new System.EventHandler(this.b_6_CheckedChanged);
            // 
            // b_7
            // 
            this.b_7.AutoSize = true;
            this.b_7.Location = new System.Drawing.Point(33, 52);
            this.b_7.Name = "b_7";
            this.b_7.Size = new System.Drawing.Size(15, 14);
            this.b_7.TabIndex = 7;
            this.b_7.UseVisualStyleBackColor = true;
            this.b_7.CheckedChanged += new System.EventHandler(this.b_7_CheckedChanged);
            // 
            // b_8
            // 
            this.b_8.AutoSize = true;
            this.b_8.Location = new System.Drawing.Point(12, 52);
            this.b_8.Name = "b_8";
            this.b_8.Size = new System.Drawing.Size(15, 14);
            this.b_8.TabIndex = 6;
            this.b_8.UseVisualStyleBackColor = true;
            this.b_8.CheckedChanged += new System.EventHandler(this.b_8_CheckedChanged);
            // 
            // b_3
            // 
            this.b_3.AutoSize = true;
            this.b_3.Location = new System.Drawing.Point(54, 72);
            this.b_3.Name = "b_3";
            this.b_3.Size = new System.Drawing.Size(15, 14);
            this.b_3.TabIndex = 11;
            this.b_3.UseVisualStyleBackColor = true;
            this.b_3.CheckedChanged += new System.EventHandler(this.b_3_CheckedChanged);
            // 
            // b_4
            // 
            this.b_4.AutoSize = true;
            this.b_4.Location = new System.Drawing.Point(33, 72);
            this.b_4.Name = "b_4";
            this.b_4.Size = new System.Drawing.Size(15, 14);
            this.b_4.TabIndex = 10;
            this.b_4.UseVisualStyleBackColor = true;
            this.b_4.CheckedChanged += new System.EventHandler(this.b_4_CheckedChanged);
            // 
            // b_5
            // 
            this.b_5.AutoSize = true;
            this.b_5.Location = new System.Drawing.Point(12, 72);
            this.b_5.Name = "b_5";
            this.b_5.Size = new System.Drawing.Size(15, 14);
            this.b_5.TabIndex = 9;
            this.b_5.UseVisualStyleBackColor = true;
            this.b_5.CheckedChanged += new System.EventHandler(this.b_5_CheckedChanged);
            // 
            // b_0
            // 
            this.b_0.AutoSize = true;
            this.b_0.Location = new System.Drawing.Point(54, 92);
            this.b_0.Name = "b_0";
            this.b_0.Size = new System.Drawing.Size(15, 14);
            this.b_0.TabIndex = 14;
            this.b_0.UseVisualStyleBackColor = true;
            this.b_0.CheckedChanged += new System.EventHandler(this.b_0_CheckedChanged);
            // 
            // b_1
            // 
            this.b_1.AutoSize = true;
            this.b_1.Location = new System.Drawing.Point(33, 92);
            this.b_1.Name = "b_1";
            this.b_1.Size = new System.Drawing.Size(15, 14);
            this.b_1.TabIndex = 13;
            this.b_1.UseVisualStyleBackColor = true;
            this.b_1.CheckedChanged += new System.EventHandler(this.b_1_CheckedChanged);
            // 
            // b_2
            // 
            this.b_2.AutoSize = true;
            this.b_2.Location = new System.Drawing.Point(12, 92);
            this.b_2.Name = "b_2";
            this.b_2.Size = new System.Drawing.Size(15, 14);
            this.b_2.TabIndex = 12;
            this.b_2.UseVisualStyleBackColor = true;
            this.b_2.CheckedChanged += new System.EventHandler(this.b_2_CheckedChanged);
            // 
            // b_15
            // 
            this.b_15.AutoSize = true;
            this.b_15.Location = new System.Drawing.Point(75, 91);
            this.b_15.Name = "b_15";
            this.b_15.Size = new System.Drawing.Size(202, 17);
            this.b_15.TabIndex = 15;
            this.b_15.Text = "MSB -> Shift character one line down";
            this.b_15.UseVisualStyleBackColor = true;
            this.b_15.CheckedChanged += new System.EventHandler(this.b_15_CheckedChanged);
            this.b_15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.b_15_KeyPress);
            this.b_15.Leave += new System.EventHandler(this.b_15_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(75, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "ASCII character number";
            // 
            // asciiCharacterNumber
            // 
            this.asciiCharacterNumber.Location = new System.Drawing.Point(201, 70);
            this.asciiCharacterNumber.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.asciiCharacterNumber.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.asciiCharacterNumber.Name = "asciiCharacterNumber";
            this.asciiCharacterNumber.Size = new System.Drawing.Size(76, 20);
            this.asciiCharacterNumber.TabIndex = 17;
            this.asciiCharacterNumber.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.asciiCharacterNumber.ValueChanged += new System.EventHandler(this.asciiCharacterNumber_ValueChanged);
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Location = new System.Drawing.Point(78, 7);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "Save...";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLoad.Location = new System.Drawing.Point(159, 7);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(75, 23);
            this.btnLoad.TabIndex = 19;
            this.btnLoad.Text = "Load...";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(78, 36);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 20;
            this.btnNew.Text = "New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // FontEditor3x5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 118);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.asciiCharacterNumber);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.b_15);
            this.Controls.Add(this.b_0);
            this.Controls.Add(this.b_1);
            this.Controls.Add(this.b_2);
            this.Controls.Add(this.b_3);
            this.Controls.Add(this.b_4);
            this.Controls.Add(this.b_5);
            this.Controls.Add(this.b_6);
            this.Controls.Add(this.b_7);
            this.Controls.Add(this.b_8);
            this.Controls.Add(this.b_9);
            this.Controls.Add(this.b_10);
            this.Controls.Add(this.b_11);
            this.Controls.Add(this.b_12);
            this.Controls.Add(this.b_13);
            this.Controls.Add(this.b_14);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FontEditor3x5";
            this.Text = "3x5 font editor";
            ((System.ComponentModel.ISupportInitialize)(this.asciiCharacterNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.CheckBox b_14;
        private System.Windows.Forms.CheckBox b_13;
        private System.Windows.Forms.CheckBox b_12;
        private System.Windows.Forms.CheckBox b_9;
        private System.Windows.Forms.CheckBox b_10;
        private System.Windows.Forms.CheckBox b_11;
        private System.Windows.Forms.CheckBox b_6;
        private System.Windows.Forms.CheckBox b_7;
        private System.Windows.Forms.CheckBox b_8;
        private System.Windows.Forms.CheckBox b_3;
        private System.Windows.Forms.CheckBox b_4;
        private System.Windows.Forms.CheckBox b_5;
        private System.Windows.Forms.CheckBox b_0;
        private System.Windows.Forms.CheckBox b_1;
        private System.Windows.Forms.CheckBox b_2;
        private System.Windows.Forms.CheckBox b_15;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown asciiCharacterNumber;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnNew;
    }
}
