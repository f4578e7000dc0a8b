namespace MultiStationApp
{
    partial class MultiStationGUI
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.OpenFileDialog openFileDialogDatabase;
        private System.Windows.Forms.TextBox textBoxDatabase;
        private System.Windows.Forms.Label labelStations;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxTranslationX;
        private System.Windows.Forms.TextBox textBoxTranslationY;
        private System.Windows.Forms.TextBox textBoxTranslationZ;
        private System.Windows.Forms.TextBox textBoxOutput;
        private System.Windows.Forms.SaveFileDialog saveFileDialogOutput;
        private System.Windows.Forms.TextBox textBoxRotationZ;
        private System.Windows.Forms.TextBox textBoxRotationY;
        private System.Windows.Forms.TextBox textBoxRotationX;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxScaleZ;
        private System.Windows.Forms.TextBox textBoxScaleY;
        private System.Windows.Forms.TextBox textBoxScaleX;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonGenerate;
        private System.Windows.Forms.CheckedListBox checkedListBoxStations;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label LblDatabase;
        private System.Windows.Forms.Label LblOutput;
        private System.Windows.Forms.Label LblDatabasePath;
        private System.Windows.Forms.Label LblOutputPath;
        private System.Windows.Forms.Button buttonSelectDatabase;
        private System.Windows.Forms.Button buttonSelectOutput;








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
            this.openFileDialogDatabase = new System.Windows.Forms.OpenFileDialog();
            this.textBoxDatabase = new System.Windows.Forms.TextBox();
            this.labelStations = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxTranslationX = new System.Windows.Forms.TextBox();
            this.textBoxTranslationY = new System.Windows.Forms.TextBox();
            this.textBoxTranslationZ = new System.Windows.Forms.TextBox();
            this.textBoxOutput = new System.Windows.Forms.TextBox();
            this.saveFileDialogOutput = new System.Windows.Forms.SaveFileDialog();
            this.textBoxRotationZ = new System.Windows.Forms.TextBox();
            this.textBoxRotationY = new System.Windows.Forms.TextBox();
            this.textBoxRotationX = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxScaleZ = new System.Windows.Forms.TextBox();
            this.textBoxScaleY = new System.Windows.Forms.TextBox();
            this.textBoxScaleX = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonGenerate = new System.Windows.Forms.Button();
            this.checkedListBoxStations = new System.Windows.Forms.CheckedListBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.LblDatabase = new System.Windows.Forms.Label();
            this.LblOutput = new System.Windows.Forms.Label();
            this.LblDatabasePath = new System.Windows.Forms.Label();
            this.LblOutputPath = new System.Windows.Forms.Label();
            this.buttonSelectDatabase = new System.Windows.Forms.Button();
            this.buttonSelectOutput = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxDatabase
            // 
            this.textBoxDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDatabase.Location = new System.Drawing.Point(93, 40);
            this.textBoxDatabase.Name = "textBoxDatabase";
            this.textBoxDatabase.ReadOnly = true;
            this.textBoxDatabase.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxDatabase.Size = new System.Drawing.Size(240, 20);
            this.textBoxDatabase.TabIndex = 1;
            this.textBoxDatabase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDatabaseKeyPress);
            // 
            // labelStations
            // 
            this.labelStations.AutoSize = true;
            this.labelStations.Location = new System.Drawing.Point(15, 128);
            this.labelStations.Name = "labelStations";
            this.labelStations.Size = new System.Drawing.Size(43, 13);
            this.labelStations.TabIndex = 3;
            this.labelStations.Text = "Station:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 218);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Translation:";
            // 
            // textBoxTranslationX
            // 
            this.textBoxTranslationX.Location = new System.Drawing.Point(93, 211);
            this.textBoxTranslationX.Name = "textBoxTranslationX";
            this.textBoxTranslationX.Size = new System.Drawing.Size(52, 20);
            this.textBoxTranslationX.TabIndex = 5;
            this.textBoxTranslationX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKeyPressCheckIfDoubleValue);
            this.textBoxTranslationX.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxValidating);
            // 
            // textBoxTranslationY
            // 
            this.textBoxTranslationY.Location = new System.Drawing.Point(151, 211);
            this.textBoxTranslationY.Name = "textBoxTranslationY";
            this.textBoxTranslationY.Size = new System.Drawing.Size(52, 20);
            this.textBoxTranslationY.TabIndex = 6;
            this.textBoxTranslationY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKeyPressCheckIfDoubleValue);
            this.textBoxTranslationY.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxValidating);
            // 
            // textBoxTranslationZ
            // 
            this.textBoxTranslationZ.Location = new System.Drawing.Point(209, 211);
            this.textBoxTranslationZ.Name = "textBoxTranslationZ";
            this.textBoxTranslationZ.Size = new System.Drawing.Size(52, 20);
            this.textBoxTranslationZ.TabIndex = 7;
            this.textBoxTranslationZ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKeyPressCheckIfDoubleValue);
            this.textBoxTranslationZ.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxValidating);
            // 
            // textBoxOutput
            // 
            this.textBoxOutput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxOutput.Location = new System.Drawing.Point(93, 92);
            this.textBoxOutput.Name = "textBoxOutput";
            this.textBoxOutput.ReadOnly = true;
            this.textBoxOutput.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxOutput.Size = new System.Drawing.Size(240, 20);
            this.textBoxOutput.TabIndex = 3;
            // 
            // textBoxRotationZ
            // 
            this.textBoxRotationZ.Location = new System.Drawing.Point(209, 237);
            this.textBoxRotationZ.Name = "textBoxRotationZ";
            this.textBoxRotationZ.Size = new System.Drawing.Size(52, 20);
            this.textBoxRotationZ.TabIndex = 10;
            this.textBoxRotationZ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKeyPressCheckIfDoubleValue);
            this.textBoxRotationZ.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxValidating);
            // 
            // textBoxRotationY
            // 
            this.textBoxRotationY.Location = new System.Drawing.Point(151, 237);
            this.textBoxRotationY.Name = "textBoxRotationY";
            this.textBoxRotationY.Size = new System.Drawing.Size(52, 20);
            this.textBoxRotationY.TabIndex = 9;
            this.textBoxRotationY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKeyPressCheckIfDoubleValue);
            this.textBoxRotationY.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxValidating);
            // 
            // textBoxRotationX
            // 
            this.textBoxRotationX.Location = new System.Drawing.Point(93, 237);
            this.textBoxRotationX.Name = "textBoxRotationX";
            this.textBoxRotationX.Size = new System.Drawing.Size(52, 20);
            this.textBoxRotationX.TabIndex = 8;
            this.textBoxRotationX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKeyPressCheckIfDoubleValue);
            this.textBoxRotationX.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxValidating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(90, 195);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "X";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(148, 195);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Y";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(206, 195);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Z";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 244);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Rotation:";
            // 
            // textBoxScaleZ
            // 
            this.textBoxScaleZ.Location = new System.Drawing.Point(209, 263);
            this.textBoxScaleZ.Name = "textBoxScaleZ";
            this.textBoxScaleZ.Size = new System.Drawing.Size(52, 20);
            this.textBoxScaleZ.TabIndex = 13;
            this.textBoxScaleZ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKeyPressCheckIfDoubleValue);
            this.textBoxScaleZ.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxValidating);
            // 
            // textBoxScaleY
            // 
            this.textBoxScaleY.Location = new System.Drawing.Point(151, 263);
            this.textBoxScaleY.Name = "textBoxScaleY";
            this.textBoxScaleY.Size = new System.Drawing.Size(52, 20);
            this.textBoxScaleY.TabIndex = 12;
            this.textBoxScaleY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKeyPressCheckIfDoubleValue);
            this.textBoxScaleY.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxValidating);
            // 
            // textBoxScaleX
            // 
            this.textBoxScaleX.Location = new System.Drawing.Point(93, 263);
            this.textBoxScaleX.Name = "textBoxScaleX";
            this.textBoxScaleX.Size = new System.Drawing.Size(52, 20);
            this.textBoxScaleX.TabIndex = 11;
            this.textBoxScaleX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKeyPressCheckIfDoubleValue);
            this.textBoxScaleX.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxValidating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 270);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 20;
            this.label6.Text = "Scale:";
            // 
            // buttonGenerate
            // 
            this.buttonGenerate.Enabled = false;
            this.buttonGenerate.Location = new System.Drawing.Point(267, 169);
            this.buttonGenerate.Name = "buttonGenerate";
            this.buttonGenerate.Size = new System.Drawing.Size(102, 23);
            this.buttonGenerate.TabIndex = 14;
            this.buttonGenerate.Text = "Generate";
            this.buttonGenerate.UseVisualStyleBackColor = true;
            this.buttonGenerate.Click += new System.EventHandler(this.buttonGenerate_Click);
            // 
            // checkedListBoxStations
            // 
            this.checkedListBoxStations.FormattingEnabled = true;
            this.checkedListBoxStations.Location = new System.Drawing.Point(93, 128);
            this.checkedListBoxStations.Name = "checkedListBoxStations";
            this.checkedListBoxStations.Size = new System.Drawing.Size(168, 64);
            this.checkedListBoxStations.TabIndex = 4;
            this.checkedListBoxStations.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxStations_ItemCheck);
            this.checkedListBoxStations.SelectedIndexChanged += new System.EventHandler(this.checkedListBoxStations_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(267, 214);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(21, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "[m]";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(267, 240);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "[rad]";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(267, 266);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(19, 13);
            this.label9.TabIndex = 23;
            this.label9.Text = "[1]";
            // 
            // LblDatabase
            // 
            this.LblDatabase.AutoSize = true;
            this.LblDatabase.Location = new System.Drawing.Point(15, 21);
            this.LblDatabase.Name = "LblDatabase";
            this.LblDatabase.Size = new System.Drawing.Size(56, 13);
            this.LblDatabase.TabIndex = 24;
            this.LblDatabase.Text = "Database:";
            // 
            // LblOutput
            // 
            this.LblOutput.AutoSize = true;
            this.LblOutput.Location = new System.Drawing.Point(15, 73);
            this.LblOutput.Name = "LblOutput";
            this.LblOutput.Size = new System.Drawing.Size(42, 13);
            this.LblOutput.TabIndex = 25;
            this.LblOutput.Text = "Output:";
            // 
            // LblDatabasePath
            // 
            this.LblDatabasePath.AutoSize = true;
            this.LblDatabasePath.Location = new System.Drawing.Point(93, 21);
            this.LblDatabasePath.Name = "LblDatabasePath";
            this.LblDatabasePath.Size = new System.Drawing.Size(43, 13);
            this.LblDatabasePath.TabIndex = 26;
            this.LblDatabasePath.Text = "DbPath";
            // 
            // LblOutputPath
            // 
            this.LblOutputPath.AutoSize = true;
            this.LblOutputPath.Location = new System.Drawing.Point(93, 73);
            this.LblOutputPath.Name = "LblOutputPath";
            this.LblOutputPath.Size = new System.Drawing.Size(46, 13);
            this.LblOutputPath.TabIndex = 27;
            this.LblOutputPath.Text = "OutPath";
            // 
            // buttonSelectDatabase
            // 
            this.buttonSelectDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectDatabase.Location = new System.Drawing.Point(339, 39);
            this.buttonSelectDatabase.Name = "buttonSelectDatabase";
            this.buttonSelectDatabase.Size = new System.Drawing.Size(30, 22);
            this.buttonSelectDatabase.TabIndex = 2;
            this.buttonSelectDatabase.Text = "...";
            this.buttonSelectDatabase.UseVisualStyleBackColor = true;
            this.buttonSelectDatabase.Click += new System.EventHandler(this.buttonSelectDatabase_Click);
            // 
            // buttonSelectOutput
            // 
            this.buttonSelectOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectOutput.Location = new System.Drawing.Point(339, 91);
            this.buttonSelectOutput.Name = "buttonSelectOutput";
            this.buttonSelectOutput.Size = new System.Drawing.Size(30, 22);
            this.buttonSelectOutput.TabIndex = 28;
            this.buttonSelectOutput.Text = "...";
            this.buttonSelectOutput.UseVisualStyleBackColor = true;
            this.buttonSelectOutput.Click += new System.EventHandler(this.buttonSelectOutput_Click);
            // 
            // MultiStationGUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 293);
            this.Controls.Add(this.buttonSelectOutput);
            this.Controls.Add(this.buttonSelectDatabase);
            this.Controls.Add(this.LblOutputPath);
            this.Controls.Add(this.LblDatabasePath);
            this.Controls.Add(this.LblOutput);
            this.Controls.Add(this.LblDatabase);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.checkedListBoxStations);
            this.Controls.Add(this.buttonGenerate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxScaleZ);
            this.Controls.Add(this.textBoxScaleY);
            this.Controls.Add(this.textBoxScaleX);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxRotationZ);
            this.Controls.Add(this.textBoxRotationY);
            this.Controls.Add(this.textBoxRotationX);
            this.Controls.Add(this.textBoxOutput);
            this.Controls.Add(this.textBoxTranslationZ);
            this.Controls.Add(this.textBoxTranslationY);
            this.Controls.Add(this.textBoxTranslationX);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labelStations);
            this.Controls.Add(this.textBoxDatabase);
            this.Name = "MultiStationGUI";
            this.Text = "MultiStation App";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
