namespace CyraTro.Core
{
    partial class PhoneLineControl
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
            this.phoneLabel1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.phoneCheckBox1 = new System.Windows.Forms.CheckBox();
            this.phoneCheckBox2 = new System.Windows.Forms.CheckBox();
            this.phoneCheckBox3 = new System.Windows.Forms.CheckBox();
            this.phoneCheckBox4 = new System.Windows.Forms.CheckBox();
            this.phoneCheckBox5 = new System.Windows.Forms.CheckBox();
            this.phoneCheckBox6 = new System.Windows.Forms.CheckBox();
            this.phoneCheckBox7 = new System.Windows.Forms.CheckBox();
            this.phoneCheckBox8 = new System.Windows.Forms.CheckBox();
            this.phoneCheckBox9 = new System.Windows.Forms.CheckBox();
            this.phoneCheckBox10 = new System.Windows.Forms.CheckBox();
            this.phoneCheckBox11 = new System.Windows.Forms.CheckBox();
            this.phoneCheckBox12 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // phoneLabel1
            // 
            this.phoneLabel1.Location = new System.Drawing.Point(2, 3);
            this.phoneLabel1.Name = "phoneLabel1";
            this.phoneLabel1.Size = new System.Drawing.Size(52, 16);
            this.phoneLabel1.TabIndex = 0;
            this.phoneLabel1.Text = "label1";
            this.phoneLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(58, 1);
            this.textBox1.MaxLength = 16;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(120, 19);
            this.textBox1.TabIndex = 1;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // phoneCheckBox1
            // 
            this.phoneCheckBox1.AutoSize = true;
            this.phoneCheckBox1.Location = new System.Drawing.Point(196, 4);
            this.phoneCheckBox1.Name = "phoneCheckBox1";
            this.phoneCheckBox1.Size = new System.Drawing.Size(15, 14);
            this.phoneCheckBox1.TabIndex = 2;
            this.phoneCheckBox1.UseVisualStyleBackColor = true;
            // 
            // phoneCheckBox2
            // 
            this.phoneCheckBox2.AutoSize = true;
            this.phoneCheckBox2.Location = new System.Drawing.Point(226, 4);
            this.phoneCheckBox2.Name = "phoneCheckBox2";
            this.phoneCheckBox2.Size = new System.Drawing.Size(15, 14);
            this.phoneCheckBox2.TabIndex = 3;
            this.phoneCheckBox2.UseVisualStyleBackColor = true;
            // 
            // phoneCheckBox3
            // 
            this.phoneCheckBox3.AutoSize = true;
            this.phoneCheckBox3.Location = new System.Drawing.Point(256, 4);
            this.phoneCheckBox3.Name = "phoneCheckBox3";
            this.phoneCheckBox3.Size = new System.Drawing.Size(15, 14);
            this.phoneCheckBox3.TabIndex = 4;
            this.phoneCheckBox3.UseVisualStyleBackColor = true;
            // 
            // phoneCheckBox4
            // 
            this.phoneCheckBox4.AutoSize = true;
            this.phoneCheckBox4.Location = new System.Drawing.Point(286, 4);
            this.phoneCheckBox4.Name = "phoneCheckBox4";
            this.phoneCheckBox4.Size = new System.Drawing.Size(15, 14);
            this.phoneCheckBox4.TabIndex = 5;
            this.phoneCheckBox4.UseVisualStyleBackColor = true;
            // 
            // phoneCheckBox5
            // 
            this.phoneCheckBox5.AutoSize = true;
            this.phoneCheckBox5.Location = new System.Drawing.Point(316, 4);
            this.phoneCheckBox5.Name = "phoneCheckBox5";
            this.phoneCheckBox5.Size = new System.Drawing.Size(15, 14);
            this.phoneCheckBox5.TabIndex = 6;
            this.phoneCheckBox5.UseVisualStyleBackColor = true;
            // 
            // phoneCheckBox6
            // 
            this.phoneCheckBox6.AutoSize = true;
            this.phoneCheckBox6.Location = new System.Drawing.Point(346, 4);
            this.phoneCheckBox6.Name = "phoneCheckBox6";
            this.phoneCheckBox6.Size = new System.Drawing.Size(15, 14);
            this.phoneCheckBox6.TabIndex = 7;
            this.phoneCheckBox6.UseVisualStyleBackColor = true;
            // 
            // phoneCheckBox7
            // 
            this.phoneCheckBox7.AutoSize = true;
            this.phoneCheckBox7.Location = new System.Drawing.Point(396, 4);
            this.phoneCheckBox7.Name = "phoneCheckBox7";
            this.phoneCheckBox7.Size = new System.Drawing.Size(15, 14);
            this.phoneCheckBox7.TabIndex = 8;
            this.phoneCheckBox7.UseVisualStyleBackColor = true;
            // 
            // phoneCheckBox8
            // 
            this.phoneCheckBox8.AutoSize = true;
            this.phoneCheckBox8.Location = new System.Drawing.Point(426, 4);
            this.phoneCheckBox8.Name = "phoneCheckBox8";
            this.phoneCheckBox8.Size = new System.Drawing.Size(15, 14);
            this.phoneCheckBox8.TabIndex = 9;
            this.phoneCheckBox8.UseVisualStyleBackColor = true;
            // 
            // phoneCheckBox9
            // 
            this.phoneCheckBox9.AutoSize = true;
            this.phoneCheckBox9.Location = new System.Drawing.Point(456, 4);
            this.phoneCheckBox9.Name = "phoneCheckBox9";
            this.phoneCheckBox9.Size = new System.Drawing.Size(15, 14);
            this.phoneCheckBox9.TabIndex = 10;
            this.phoneCheckBox9.UseVisualStyleBackColor = true;
            // 
            // phoneCheckBox10
            // 
            this.phoneCheckBox10.AutoSize = true;
            this.phoneCheckBox10.Location = new System.Drawing.Point(486, 4);
            this.phoneCheckBox10.Name = "phoneCheckBox10";
            this.phoneCheckBox10.Size = new System.Drawing.Size(15, 14);
            this.phoneCheckBox10.TabIndex = 11;
            this.phoneCheckBox10.UseVisualStyleBackColor = true;
            // 
            // phoneCheckBox11
            // 
            this.phoneCheckBox11.AutoSize = true;
            this.phoneCheckBox11.Location = new System.Drawing.Point(516, 4);
            this.phoneCheckBox11.Name = "phoneCheckBox11";
            this.phoneCheckBox11.Size = new System.Drawing.Size(15, 14);
            this.phoneCheckBox11.TabIndex = 12;
            this.phoneCheckBox11.UseVisualStyleBackColor = true;
            // 
            // phoneCheckBox12
            // 
            this.phoneCheckBox12.AutoSize = true;
            this.phoneCheckBox12.Location = new System.Drawing.Point(546, 4);
            this.phoneCheckBox12.Name = "phoneCheckBox12";
            this.phoneCheckBox12.Size = new System.Drawing.Size(15, 14);
            this.phoneCheckBox12.TabIndex = 13;
            this.phoneCheckBox12.UseVisualStyleBackColor = true;
            // 
            // PhoneLineControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.phoneCheckBox12);
            this.Controls.Add(this.phoneCheckBox11);
            this.Controls.Add(this.phoneCheckBox10);
            this.Controls.Add(this.phoneCheckBox9);
            this.Controls.Add(this.phoneCheckBox8);
            this.Controls.Add(this.phoneCheckBox7);
            this.Controls.Add(this.phoneCheckBox6);
            this.Controls.Add(this.phoneCheckBox5);
            this.Controls.Add(this.phoneCheckBox4);
            this.Controls.Add(this.phoneCheckBox3);
            this.Controls.Add(this.phoneCheckBox2);
            this.Controls.Add(this.phoneCheckBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.phoneLabel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.Name = "PhoneLineControl";
            this.Size = new System.Drawing.Size(576, 22);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label phoneLabel1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.CheckBox phoneCheckBox1;
        private System.Windows.Forms.CheckBox phoneCheckBox2;
        private System.Windows.Forms.CheckBox phoneCheckBox3;
        private System.Windows.Forms.CheckBox phoneCheckBox4;
        private System.Windows.Forms.CheckBox phoneCheckBox5;
        private System.Windows.Forms.CheckBox phoneCheckBox6;
        private System.Windows.Forms.CheckBox phoneCheckBox7;
        private System.Windows.Forms.CheckBox phoneCheckBox8;
        private System.Windows.Forms.CheckBox phoneCheckBox9;
        private System.Windows.Forms.CheckBox phoneCheckBox10;
        private System.Windows.Forms.CheckBox phoneCheckBox11;
        private System.Windows.Forms.CheckBox phoneCheckBox12;
    }
}
