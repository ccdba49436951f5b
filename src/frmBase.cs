/*
 * Fixed-size dialog, centred on screen, with a white header panel docked at the top that holds a
 * bold label.
 */
namespace FacilProxy
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmBase : Form
    {
        public Panel panel1;
        public Label label4;

        public frmBase()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.label4 = new Label();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x1b7, 0x58);
            this.panel1.TabIndex = 0;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            this.label4.Location = new Point(12, 0x23);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x2b, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "label4";
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1b7, 0x158);
            base.Controls.Add(this.panel1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.Name = "frmBase";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
