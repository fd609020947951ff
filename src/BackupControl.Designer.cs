namespace FlightSimTools
{
    partial class BackupControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            listBox1 = new ListBox();
            listBox2 = new ListBox();
            label3 = new Label();
            panel1 = new Panel();
            button2 = new Button();
            button1 = new Button();
            panel2 = new Panel();
            label4 = new Label();
            textBox1 = new TextBox();
            button4 = new Button();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Lucida Console", 15.75F, FontStyle.Bold, GraphicsUnit.Point);
            label1.Location = new Point(20, 20);
            label1.Name = "label1";
            label1.Size = new Size(388, 21);
            label1.TabIndex = 0;
            label1.Text = "Backup and restore profiles";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Lucida Console", 15.75F, FontStyle.Bold, GraphicsUnit.Point);
            label2.Location = new Point(24, 71);
            label2.Name = "label2";
            label2.Size = new Size(108, 21);
            label2.TabIndex = 2;
            label2.Text = "Backups";
            // 
            // listBox1
            // 
            listBox1.FormattingEnabled = true;
            listBox1.ItemHeight = 15;
            listBox1.Location = new Point(24, 105);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(334, 244);
            listBox1.TabIndex = 3;
            listBox1.SelectedIndexChanged += listBox1_SelectedIndexChanged;
            // 
            // listBox2
            // 
            listBox2.FormattingEnabled = true;
            listBox2.ItemHeight = 15;
            listBox2.Location = new Point(419, 102);
            listBox2.Name = "listBox2";
            listBox2.Size = new Size(335, 244);
            listBox2.TabIndex = 4;
            listBox2.SelectedIndexChanged += listBox2_SelectedIndexChanged;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Lucida Console", 15.75F, FontStyle.Bold, GraphicsUnit.Point);
            label3.Location = new Point(419, 71);
            label3.Name = "label3";
            label3.Size = new Size(122, 21);
            label3.TabIndex = 5;
            label3.Text = "Profiles";
            // 
            // panel1
            // 
            panel1.Controls.Add(button2);
            panel1.Controls.Add(button1);
            panel1.Location = new Point(23, 364);
            panel1.Name = "panel1";
            panel1.Size = new Size(335, 50);
            panel1.TabIndex = 6;
            panel1.Visible = false;
            // 
            // button2
            // 
            button2.Location = new Point(207, 3);
            button2.Name = "button2";
            button2.Size = new Size(128, 44);
            button2.TabIndex = 1;
            button2.Text = "Delete Backup";
            button2.UseVisualStyleBackColor = true;
            button2.Click += button2_Click;
            // 
            // button1
            // 
            button1.Location = new Point(3, 3);
            button1.Name = "button1";
            button1.Size = new Size(128, 44);
            button1.TabIndex = 0;
            button1.Text = "Restore Backup";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // panel2
            // 
            panel2.Controls.Add(label4);
            panel2.Controls.Add(textBox1);
            panel2.Controls.Add(button4);
            panel2.Location = new Point(419, 361);
            panel2.Name = "panel2";
            panel2.Size = new Size(335, 86);
            panel2.TabIndex = 7;
            panel2.Visible = false;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Lucida Console", 12F, FontStyle.Regular, GraphicsUnit.Point);
            label4.Location = new Point(10, 6);
            label4.Name = "label4";
            label4.Size = new Size(117, 16);
            label4.TabIndex = 6;
            label4.Text = "Backup Name";
            // 
            // textBox1
            // 
            textBox1.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
            textBox1.Location = new Point(10, 24);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(188, 29);
            textBox1.TabIndex = 1;
            textBox1.Text = "NewBackup";
            // 
            // button4
            // 
            button4.Location = new Point(204, 9);
            button4.Name = "button4";
            button4.Size = new Size(128, 44);
            button4.TabIndex = 0;
            button4.Text = "Create New Backup";
            button4.UseVisualStyleBackColor = true;
            button4.Click += button4_Click;
            // 
            // BackupControl
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(label3);
            Controls.Add(listBox2);
            Controls.Add(listBox1);
            Controls.Add(label2);
            Controls.Add(label1);
            Name = "BackupControl";
            Size = new Size(957, 552);
            Load += BackupControl_Load;
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label label1;
        private Label label2;
        private ListBox listBox1;
        private ListBox listBox2;
        private Label label3;
        private Panel panel1;
        private Button button2;
        private Button button1;
        private Panel panel2;
        private Button button4;
        private Label label4;
        private TextBox textBox1;
    }
}
