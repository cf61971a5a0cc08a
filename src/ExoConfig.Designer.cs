namespace WindowsFormsApp1
{
    partial class ExoConfig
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
            this.exonametb = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.exotypecb = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.exodescriptiontb = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.exoimgtb = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.exorepsnud = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.exoholdnud = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.exorestnud = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.saveexobtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.exorepsnud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exoholdnud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exorestnud)).BeginInit();
            this.SuspendLayout();
            // 
            // exonametb
            // 
            this.exonametb.Location = new System.Drawing.Point(61, 51);
            this.exonametb.Name = "exonametb";
            this.exonametb.Size = new System.Drawing.Size(380, 26);
            this.exonametb.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(57, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Name :";
            // 
            // exotypecb
            // 
            this.exotypecb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.exotypecb.FormattingEnabled = true;
            this.exotypecb.Items.AddRange(new object[] {
            "None",
            "Hold",
            "Rep"});
            this.exotypecb.Location = new System.Drawing.Point(61, 121);
            this.exotypecb.Name = "exotypecb";
            this.exotypecb.Size = new System.Drawing.Size(180, 28);
            this.exotypecb.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(57, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "Type :";
            // 
            // exodescriptiontb
            // 
            this.exodescriptiontb.Location = new System.Drawing.Point(61, 191);
            this.exodescriptiontb.Multiline = true;
            this.exodescriptiontb.Name = "exodescriptiontb";
            this.exodescriptiontb.Size = new System.Drawing.Size(380, 80);
            this.exodescriptiontb.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(57, 161);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "Description :";
            // 
            // exoimgtb
            // 
            this.exoimgtb.Location = new System.Drawing.Point(61, 316);
            this.exoimgtb.Name = "exoimgtb";
            this.exoimgtb.Size = new System.Drawing.Size(380, 26);
            this.exoimgtb.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(57, 286);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.TabIndex = 7;
            this.label4.Text = "Illustration :";
            // 
            // exorepsnud
            // 
            this.exorepsnud.Location = new System.Drawing.Point(61, 386);
            this.exorepsnud.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.exorepsnud.Name = "exorepsnud";
            this.exorepsnud.Size = new System.Drawing.Size(100, 26);
            this.exorepsnud.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(57, 356);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 20);
            this.label5.TabIndex = 9;
            this.label5.Text = "Reps :";
            // 
            // exoholdnud
            // 
            this.exoholdnud.Location = new System.Drawing.Point(201, 386);
            this.exoholdnud.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.exoholdnud.Name = "exoholdnud";
            this.exoholdnud.Size = new System.Drawing.Size(100, 26);
            this.exoholdnud.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(197, 356);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(123, 20);
            this.label6.TabIndex = 11;
            this.label6.Text = "Hold (seconds) :";
            // 
            // exorestnud
            // 
            this.exorestnud.Location = new System.Drawing.Point(341, 386);
            this.exorestnud.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.exorestnud.Name = "exorestnud";
            this.exorestnud.Size = new System.Drawing.Size(100, 26);
            this.exorestnud.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(337, 356);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(124, 20);
            this.label7.TabIndex = 13;
            this.label7.Text = "Rest (seconds) :";
            // 
            // saveexobtn
            // 
            this.saveexobtn.Location = new System.Drawing.Point(181, 440);
            this.saveexobtn.Name = "saveexobtn";
            this.saveexobtn.Size = new System.Drawing.Size(132, 66);
            this.saveexobtn.TabIndex = 14;
            this.saveexobtn.Text = "Save !";
            this.saveexobtn.UseVisualStyleBackColor = true;
            this.saveexobtn.Click += new System.EventHandler(this.saveexobtn_Click);
            // 
            // ExoConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 530);
            this.Controls.Add(this.saveexobtn);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.exorestnud);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.exoholdnud);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.exorepsnud);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.exoimgtb);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.exodescriptiontb);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.exotypecb);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.exonametb);
            this.Name = "ExoConfig";
            this.Text = "ExoConfig";
            ((System.ComponentModel.ISupportInitialize)(this.exorepsnud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exoholdnud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exorestnud)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox exonametb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox exotypecb;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox exodescriptiontb;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox exoimgtb;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown exorepsnud;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown exoholdnud;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown exorestnud;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button saveexobtn;
    }
}
