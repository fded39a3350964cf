namespace CyraTro.Core
{
    partial class OutputLineControl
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
            this.outputLabel1 = new System.Windows.Forms.Label();
            this.customRadioButton1 = new CustomRadioButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.outputCheckBox1 = new System.Windows.Forms.CheckBox();
            this.outputCheckBox2 = new System.Windows.Forms.CheckBox();
            this.outputCheckBox3 = new System.Windows.Forms.CheckBox();
            this.outputCheckBox4 = new System.Windows.Forms.CheckBox();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.jammerCheckBox = new System.Windows.Forms.CheckBox();
            this.ledCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // outputLabel1
            // 
            this.outputLabel1.Location = new System.Drawing.Point(2, 3);
            this.outputLabel1.Name = "outputLabel1";
            this.outputLabel1.Size = new System.Drawing.Size(52, 16);
            this.outputLabel1.TabIndex = 0;
            this.outputLabel1.Text = "label1";
            this.outputLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(86, 1);
            this.textBox1.MaxLength = 16;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 19);
            this.textBox1.TabIndex = 2;
            this.textBox1.Leave += new System.EventHandler(this.textBox_RemoveDiacritics_Leave);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(190, 1);
            this.textBox2.MaxLength = 16;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 19);
            this.textBox2.TabIndex = 3;
            this.textBox2.Leave += new System.EventHandler(this.textBox_RemoveDiacritics_Leave);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(294, 1);
            this.textBox3.MaxLength = 16;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(100, 19);
            this.textBox3.TabIndex = 4;
            this.textBox3.Leave += new System.EventHandler(this.textBox_RemoveDiacritics_Leave);
            // 
            // outputCheckBox1
            // 
            this.outputCheckBox1.AutoSize = true;
            this.outputCheckBox1.Location = new System.Drawing.Point(398, 4);
            this.outputCheckBox1.Name = "outputCheckBox1";
            this.outputCheckBox1.Size = new System.Drawing.Size(15, 14);
            this.outputCheckBox1.TabIndex = 5;
            this.outputCheckBox1.UseVisualStyleBackColor = true;
            // 
            // outputCheckBox2
            // 
            this.outputCheckBox2.AutoSize = true;
            this.outputCheckBox2.Location = new System.Drawing.Point(428, 4);
            this.outputCheckBox2.Name = "outputCheckBox2";
            this.outputCheckBox2.Size = new System.Drawing.Size(15, 14);
            this.outputCheckBox2.TabIndex = 6;
            this.outputCheckBox2.UseVisualStyleBackColor = true;
            // 
            // outputCheckBox3
            // 
            this.outputCheckBox3.AutoSize = true;
            this.outputCheckBox3.Location = new System.Drawing.Point(458, 4);
            this.outputCheckBox3.Name = "outputCheckBox3";
            this.outputCheckBox3.Size = new System.Drawing.Size(15, 14);
            this.outputCheckBox3.TabIndex = 7;
            this.outputCheckBox3.UseVisualStyleBackColor = true;
            // 
            // outputCheckBox4
            // 
            this.outputCheckBox4.AutoSize = true;
            this.outputCheckBox4.Location = new System.Drawing.Point(488, 4);
            this.outputCheckBox4.Name = "outputCheckBox4";
            this.outputCheckBox4.Size = new System.Drawing.Size(15, 14);
            this.outputCheckBox4.TabIndex = 8;
            this.outputCheckBox4.UseVisualStyleBackColor = true;
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.Location = new System.Drawing.Point(518, 1);
            this.maskedTextBox1.Mask = "00:00:00";
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new System.Drawing.Size(56, 19);
            this.maskedTextBox1.TabIndex = 9;
            this.maskedTextBox1.Text = "000000";
            this.maskedTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maskedTextBox1.TextChanged += new System.EventHandler(this.maskedTextBox1_TextChanged);
            // 
            // jammerCheckBox
            // 
            this.jammerCheckBox.AutoSize = true;
            this.jammerCheckBox.Location = new System.Drawing.Point(588, 4);
            this.jammerCheckBox.Name = "jammerCheckBox";
            this.jammerCheckBox.Size = new System.Drawing.Size(15, 14);
            this.jammerCheckBox.TabIndex = 10;
            this.jammerCheckBox.UseVisualStyleBackColor = true;
            // 
            // ledCheckBox
            // 
            this.ledCheckBox.AutoSize = true;
            this.ledCheckBox.Location = new System.Drawing.Point(618, 4);
            this.ledCheckBox.Name = "ledCheckBox";
            this.ledCheckBox.Size = new System.Drawing.Size(15, 14);
            this.ledCheckBox.TabIndex = 11;
            this.ledCheckBox.UseVisualStyleBackColor = true;
            // 
            // OutputLineControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ledCheckBox);
            this.Controls.Add(this.jammerCheckBox);
            this.Controls.Add(this.maskedTextBox1);
            this.Controls.Add(this.outputCheckBox4);
            this.Controls.Add(this.outputCheckBox3);
            this.Controls.Add(this.outputCheckBox2);
            this.Controls.Add(this.outputCheckBox1);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.customRadioButton1);
            this.Controls.Add(this.outputLabel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.Name = "OutputLineControl";
            this.Size = new System.Drawing.Size(648, 22);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label outputLabel1;
        private CustomRadioButton customRadioButton1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.CheckBox outputCheckBox1;
        private System.Windows.Forms.CheckBox outputCheckBox2;
        private System.Windows.Forms.CheckBox outputCheckBox3;
        private System.Windows.Forms.CheckBox outputCheckBox4;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.CheckBox jammerCheckBox;
        private System.Windows.Forms.CheckBox ledCheckBox;
    }
}
