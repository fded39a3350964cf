namespace CyraTro.Core
{
    partial class InputLineControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.inputLabel1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.inputCheckBox1 = new System.Windows.Forms.CheckBox();
            this.inputCheckBox2 = new System.Windows.Forms.CheckBox();
            this.inputCheckBox3 = new System.Windows.Forms.CheckBox();
            this.inputCheckBox4 = new System.Windows.Forms.CheckBox();
            this.inputCheckBox5 = new System.Windows.Forms.CheckBox();
            this.inputCheckBox6 = new System.Windows.Forms.CheckBox();
            this.inputCheckBox7 = new System.Windows.Forms.CheckBox();
            this.inputCheckBox8 = new System.Windows.Forms.CheckBox();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.inputCheckBox9 = new System.Windows.Forms.CheckBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.customRadioButton1 = new CustomRadioButton();
            this.SuspendLayout();
            // 
            // inputLabel1
            // 
            this.inputLabel1.Location = new System.Drawing.Point(2, 3);
            this.inputLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.inputLabel1.Name = "inputLabel1";
            this.inputLabel1.Size = new System.Drawing.Size(52, 16);
            this.inputLabel1.TabIndex = 0;
            this.inputLabel1.Text = "label1";
            this.inputLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(86, 1);
            this.textBox1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBox1.MaxLength = 16;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(120, 19);
            this.textBox1.TabIndex = 2;
            this.textBox1.Leave += new System.EventHandler(this.textBox_RemoveDiacritics_Leave);
            // 
            // inputCheckBox1
            // 
            this.inputCheckBox1.AutoSize = true;
            this.inputCheckBox1.Location = new System.Drawing.Point(227, 4);
            this.inputCheckBox1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.inputCheckBox1.Name = "inputCheckBox1";
            this.inputCheckBox1.Size = new System.Drawing.Size(15, 14);
            this.inputCheckBox1.TabIndex = 3;
            this.inputCheckBox1.UseVisualStyleBackColor = true;
            // 
            // inputCheckBox2
            // 
            this.inputCheckBox2.AutoSize = true;
            this.inputCheckBox2.Location = new System.Drawing.Point(275, 4);
            this.inputCheckBox2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.inputCheckBox2.Name = "inputCheckBox2";
            this.inputCheckBox2.Size = new System.Drawing.Size(15, 14);
            this.inputCheckBox2.TabIndex = 4;
            this.inputCheckBox2.UseVisualStyleBackColor = true;
            this.inputCheckBox2.Click += new System.EventHandler(this.inputCheckBox2_Click);
            // 
            // inputCheckBox3
            // 
            this.inputCheckBox3.AutoSize = true;
            this.inputCheckBox3.Location = new System.Drawing.Point(320, 4);
            this.inputCheckBox3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.inputCheckBox3.Name = "inputCheckBox3";
            this.inputCheckBox3.Size = new System.Drawing.Size(15, 14);
            this.inputCheckBox3.TabIndex = 5;
            this.inputCheckBox3.UseVisualStyleBackColor = true;
            this.inputCheckBox3.Click += new System.EventHandler(this.inputCheckBox3_Click);
            // 
            // inputCheckBox4
            // 
            this.inputCheckBox4.AutoSize = true;
            this.inputCheckBox4.Location = new System.Drawing.Point(367, 4);
            this.inputCheckBox4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.inputCheckBox4.Name = "inputCheckBox4";
            this.inputCheckBox4.Size = new System.Drawing.Size(15, 14);
            this.inputCheckBox4.TabIndex = 6;
            this.inputCheckBox4.UseVisualStyleBackColor = true;
            this.inputCheckBox4.Click += new System.EventHandler(this.inputCheckBox4_Click);
            // 
            // inputCheckBox5
            // 
            this.inputCheckBox5.AutoSize = true;
            this.inputCheckBox5.Location = new System.Drawing.Point(420, 4);
            this.inputCheckBox5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.inputCheckBox5.Name = "inputCheckBox5";
            this.inputCheckBox5.Size = new System.Drawing.Size(15, 14);
            this.inputCheckBox5.TabIndex = 7;
            this.inputCheckBox5.UseVisualStyleBackColor = true;
            // 
            // inputCheckBox6
            // 
            this.inputCheckBox6.AutoSize = true;
            this.inputCheckBox6.Location = new System.Drawing.Point(466, 4);
            this.inputCheckBox6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.inputCheckBox6.Name = "inputCheckBox6";
            this.inputCheckBox6.Size = new System.Drawing.Size(15, 14);
            this.inputCheckBox6.TabIndex = 8;
            this.inputCheckBox6.UseVisualStyleBackColor = true;
            // 
            // inputCheckBox7
            // 
            this.inputCheckBox7.AutoSize = true;
            this.inputCheckBox7.Location = new System.Drawing.Point(520, 4);
            this.inputCheckBox7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.inputCheckBox7.Name = "inputCheckBox7";
            this.inputCheckBox7.Size = new System.Drawing.Size(15, 14);
            this.inputCheckBox7.TabIndex = 9;
            this.inputCheckBox7.UseVisualStyleBackColor = true;
            // 
            // inputCheckBox8
            // 
            this.inputCheckBox8.AutoSize = true;
            this.inputCheckBox8.Location = new System.Drawing.Point(628, 4);
            this.inputCheckBox8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.inputCheckBox8.Name = "inputCheckBox8";
            this.inputCheckBox8.Size = new System.Drawing.Size(15, 14);
            this.inputCheckBox8.TabIndex = 10;
            this.inputCheckBox8.UseVisualStyleBackColor = true;
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.Location = new System.Drawing.Point(660, 1);
            this.maskedTextBox1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.maskedTextBox1.Mask = "00:00";
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new System.Drawing.Size(36, 19);
            this.maskedTextBox1.TabIndex = 11;
            this.maskedTextBox1.Text = "0000";
            this.maskedTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maskedTextBox1.TextChanged += new System.EventHandler(this.maskedTextBox1_TextChanged);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(257, -1);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1, 29);
            this.panel1.TabIndex = 12;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(58, -1);
            this.panel2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1, 29);
            this.panel2.TabIndex = 13;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(82, -1);
            this.panel3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1, 29);
            this.panel3.TabIndex = 14;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(398, -1);
            this.panel4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1, 29);
            this.panel4.TabIndex = 15;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Location = new System.Drawing.Point(498, -1);
            this.panel5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1, 29);
            this.panel5.TabIndex = 16;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(552, -1);
            this.panel6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1, 29);
            this.panel6.TabIndex = 17;
            // 
            // inputCheckBox9
            // 
            this.inputCheckBox9.AutoSize = true;
            this.inputCheckBox9.Location = new System.Drawing.Point(572, 4);
            this.inputCheckBox9.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.inputCheckBox9.Name = "inputCheckBox9";
            this.inputCheckBox9.Size = new System.Drawing.Size(15, 14);
            this.inputCheckBox9.TabIndex = 18;
            this.inputCheckBox9.UseVisualStyleBackColor = true;
            this.inputCheckBox9.Click += new System.EventHandler(this.inputCheckBox9_Click);
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Location = new System.Drawing.Point(605, -4);
            this.panel7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1, 29);
            this.panel7.TabIndex = 19;
            // 
            // customRadioButton1
            // 
            this.customRadioButton1.BackColor = System.Drawing.Color.Transparent;
            this.customRadioButton1.Checked = true;
            this.customRadioButton1.Location = new System.Drawing.Point(62, 3);
            this.customRadioButton1.Margin = new System.Windows.Forms.Padding(0);
            this.customRadioButton1.Name = "customRadioButton1";
            this.customRadioButton1.OffColor = System.Drawing.Color.Empty;
            this.customRadioButton1.OnColor = System.Drawing.Color.Lime;
            this.customRadioButton1.Size = new System.Drawing.Size(16, 16);
            this.customRadioButton1.TabIndex = 1;
            this.customRadioButton1.TabStop = true;
            this.customRadioButton1.UseVisualStyleBackColor = false;
            this.customRadioButton1.Click += new System.EventHandler(this.customRadioButton1_Click);
            // 
            // InputLineControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.inputCheckBox9);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.maskedTextBox1);
            this.Controls.Add(this.inputCheckBox8);
            this.Controls.Add(this.inputCheckBox7);
            this.Controls.Add(this.inputCheckBox6);
            this.Controls.Add(this.inputCheckBox5);
            this.Controls.Add(this.inputCheckBox4);
            this.Controls.Add(this.inputCheckBox3);
            this.Controls.Add(this.inputCheckBox2);
            this.Controls.Add(this.inputCheckBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.customRadioButton1);
            this.Controls.Add(this.inputLabel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "InputLineControl";
            this.Size = new System.Drawing.Size(700, 22);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label inputLabel1;
        private CustomRadioButton customRadioButton1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.CheckBox inputCheckBox1;
        private System.Windows.Forms.CheckBox inputCheckBox2;
        private System.Windows.Forms.CheckBox inputCheckBox3;
        private System.Windows.Forms.CheckBox inputCheckBox4;
        private System.Windows.Forms.CheckBox inputCheckBox5;
        private System.Windows.Forms.CheckBox inputCheckBox6;
        private System.Windows.Forms.CheckBox inputCheckBox7;
        private System.Windows.Forms.CheckBox inputCheckBox8;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.CheckBox inputCheckBox9;
        private System.Windows.Forms.Panel panel7;
    }
}
