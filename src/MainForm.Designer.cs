namespace Multicolor2Char {
    partial class MainForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFilename;
        private System.Windows.Forms.Button btnLoadAndCheck;
        private System.Windows.Forms.Button btnSaveTilemap;
        private System.Windows.Forms.Button btnSaveCharset;
        private System.Windows.Forms.PictureBox pbPreview;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.GroupBox gbViewerSettings;
        private System.Windows.Forms.Button btnViewer;
        private System.Windows.Forms.ComboBox cboBorder;
        private System.Windows.Forms.ComboBox cboD8xx;
        private System.Windows.Forms.ComboBox cboD023;
        private System.Windows.Forms.ComboBox cboD022;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboD021;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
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
        private void InitializeComponent() {
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFilename = new System.Windows.Forms.TextBox();
            this.btnLoadAndCheck = new System.Windows.Forms.Button();
            this.btnSaveTilemap = new System.Windows.Forms.Button();
            this.btnSaveCharset = new System.Windows.Forms.Button();
            this.pbPreview = new System.Windows.Forms.PictureBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.gbViewerSettings = new System.Windows.Forms.GroupBox();
            this.btnViewer = new System.Windows.Forms.Button();
            this.cboD021 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cboD022 = new System.Windows.Forms.ComboBox();
            this.cboD023 = new System.Windows.Forms.ComboBox();
            this.cboD8xx = new System.Windows.Forms.ComboBox();
            this.cboBorder = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).BeginInit();
            this.gbViewerSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Location = new System.Drawing.Point(580, 22);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(24, 20);
            this.btnSelectFile.TabIndex = 0;
            this.btnSelectFile.Text = "...";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Filename:";
            // 
            // txtFilename
            // 
            this.txtFilename.Location = new System.Drawing.Point(12, 22);
            this.txtFilename.Name = "txtFilename";
            this.txtFilename.Size = new System.Drawing.Size(562, 20);
            this.txtFilename.TabIndex = 2;
            this.txtFilename.Text = "Please select [...] a valid Filename first. Then Click on [Load].";
            // 
            // btnLoadAndCheck
            // 
            this.btnLoadAndCheck.Location = new System.Drawing.Point(12, 48);
            this.btnLoadAndCheck.Name = "btnLoadAndCheck";
            this.btnLoadAndCheck.Size = new System.Drawing.Size(75, 23);
            this.btnLoadAndCheck.TabIndex = 3;
            this.btnLoadAndCheck.Text = "Load";
            this.btnLoadAndCheck.UseVisualStyleBackColor = true;
            this.btnLoadAndCheck.Click += new System.EventHandler(this.btnLoadAndCheck_Click);
            // 
            // btnSaveTilemap
            // 
            this.btnSaveTilemap.Enabled = false;
            this.btnSaveTilemap.Location = new System.Drawing.Point(12, 204);
            this.btnSaveTilemap.Name = "btnSaveTilemap";
            this.btnSaveTilemap.Size = new System.Drawing.Size(91, 23);
            this.btnSaveTilemap.TabIndex = 8;
            this.btnSaveTilemap.Text = "Save Tilemap";
            this.btnSaveTilemap.UseVisualStyleBackColor = true;
            this.btnSaveTilemap.Click += new System.EventHandler(this.btnSaveTilemap_Click);
            // 
            // btnSaveCharset
            // 
            this.btnSaveCharset.Enabled = false;
            this.btnSaveCharset.Location = new System.Drawing.Point(130, 204);
            this.btnSaveCharset.Name = "btnSaveCharset";
            this.btnSaveCharset.Size = new System.Drawing.Size(95, 23);
            this.btnSaveCharset.TabIndex = 9;
            this.btnSaveCharset.Text = "Save Charset";
            this.btnSaveCharset.UseVisualStyleBackColor = true;
            this.btnSaveCharset.Click += new System.EventHandler(this.btnSaveCharset_Click);
            // 
            // pbPreview
            // 
            this.pbPreview.Location = new System.Drawing.Point(262, 57);
            this.pbPreview.Name = "pbPreview";
            this.pbPreview.Size = new System.Drawing.Size(390, 369);
            this.pbPreview.TabIndex = 10;
            this.pbPreview.TabStop = false;
            // 
            // listView1
            // 
            this.listView1.Location = new System.Drawing.Point(83, 102);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(131, 97);
            this.listView1.TabIndex = 11;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.List;
            this.listView1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listView1_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "00 / $D021";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "01 / $D022";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "10 / $D023";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 150);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "11 / $D8xx";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(96, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(118, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "[+] and [-] change order";
            // 
            // gbViewerSettings
            // 
            this.gbViewerSettings.Controls.Add(this.cboBorder);
            this.gbViewerSettings.Controls.Add(this.cboD8xx);
            this.gbViewerSettings.Controls.Add(this.cboD023);
            this.gbViewerSettings.Controls.Add(this.cboD022);
            this.gbViewerSettings.Controls.Add(this.label11);
            this.gbViewerSettings.Controls.Add(this.label7);
            this.gbViewerSettings.Controls.Add(this.label8);
            this.gbViewerSettings.Controls.Add(this.label9);
            this.gbViewerSettings.Controls.Add(this.label10);
            this.gbViewerSettings.Controls.Add(this.cboD021);
            this.gbViewerSettings.Controls.Add(this.btnViewer);
            this.gbViewerSettings.Enabled = false;
            this.gbViewerSettings.Location = new System.Drawing.Point(7, 244);
            this.gbViewerSettings.Name = "gbViewerSettings";
            this.gbViewerSettings.Size = new System.Drawing.Size(229, 182);
            this.gbViewerSettings.TabIndex = 18;
            this.gbViewerSettings.TabStop = false;
            this.gbViewerSettings.Text = "Viewer Settings";
            // 
            // btnViewer
            // 
            this.btnViewer.Location = new System.Drawing.Point(5, 151);
            this.btnViewer.Name = "btnViewer";
            this.btnViewer.Size = new System.Drawing.Size(91, 23);
            this.btnViewer.TabIndex = 18;
            this.btnViewer.Text = "Save Viewer";
            this.btnViewer.UseVisualStyleBackColor = true;
            this.btnViewer.Click += new System.EventHandler(this.btnViewer_Click);
            // 
            // cboD021
            // 
            this.cboD021.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboD021.FormattingEnabled = true;
            this.cboD021.Location = new System.Drawing.Point(81, 19);
            this.cboD021.Name = "cboD021";
            this.cboD021.Size = new System.Drawing.Size(121, 21);
            this.cboD021.TabIndex = 20;
            this.cboD021.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboDrawItem);
            this.cboD021.SelectedIndexChanged += new System.EventHandler(this.cboSelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 101);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "11 / $D8xx";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 74);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 13);
            this.label8.TabIndex = 23;
            this.label8.Text = "10 / $D023";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 13);
            this.label9.TabIndex = 22;
            this.label9.Text = "01 / $D022";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(13, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "00 / $D021";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 127);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(38, 13);
            this.label11.TabIndex = 25;
            this.label11.Text = "Border";
            // 
            // cboD022
            // 
            this.cboD022.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboD022.FormattingEnabled = true;
            this.cboD022.Location = new System.Drawing.Point(81, 44);
            this.cboD022.Name = "cboD022";
            this.cboD022.Size = new System.Drawing.Size(121, 21);
            this.cboD022.TabIndex = 26;
            this.cboD022.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboDrawItem);
            this.cboD022.SelectedIndexChanged += new System.EventHandler(this.cboSelectedIndexChanged);
            // 
            // cboD023
            // 
            this.cboD023.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboD023.FormattingEnabled = true;
            this.cboD023.Location = new System.Drawing.Point(81, 71);
            this.cboD023.Name = "cboD023";
            this.cboD023.Size = new System.Drawing.Size(121, 21);
            this.cboD023.TabIndex = 27;
            this.cboD023.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboDrawItem);
            this.cboD023.SelectedIndexChanged += new System.EventHandler(this.cboSelectedIndexChanged);
            // 
            // cboD8xx
            // 
            this.cboD8xx.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboD8xx.FormattingEnabled = true;
            this.cboD8xx.Location = new System.Drawing.Point(81, 98);
            this.cboD8xx.Name = "cboD8xx";
            this.cboD8xx.Size = new System.Drawing.Size(121, 21);
            this.cboD8xx.TabIndex = 28;
            this.cboD8xx.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboDrawItem);
            this.cboD8xx.SelectedIndexChanged += new System.EventHandler(this.cboSelectedIndexChanged);
            // 
            // cboBorder
            // 
            this.cboBorder.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBorder.FormattingEnabled = true;
            this.cboBorder.Location = new System.Drawing.Point(81, 124);
            this.cboBorder.Name = "cboBorder";
            this.cboBorder.Size = new System.Drawing.Size(121, 21);
            this.cboBorder.TabIndex = 29;
            this.cboBorder.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboDrawItem);
            this.cboBorder.SelectedIndexChanged += new System.EventHandler(this.cboSelectedIndexChanged);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 433);
            this.Controls.Add(this.gbViewerSettings);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.pbPreview);
            this.Controls.Add(this.btnSaveCharset);
            this.Controls.Add(this.btnSaveTilemap);
            this.Controls.Add(this.btnLoadAndCheck);
            this.Controls.Add(this.txtFilename);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSelectFile);
            this.Name = "MainForm";
            this.Text = "Pixelwerk! Multicolor2Char v0.1 by Bytesmith";
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).EndInit();
            this.gbViewerSettings.ResumeLayout(false);
            this.gbViewerSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
