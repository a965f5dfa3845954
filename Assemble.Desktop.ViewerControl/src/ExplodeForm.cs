/*
 * Puts up a small fixed tool window whose slider, from 0 to 100, hands each new value straight to
 * the view control given by the caller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Assemble.Desktop.ViewerControl
{
    public class ExplodeForm : Form
    {
        private HoopsViewControl _control;
        private IContainer components;
        private TrackBar ExplodeBar;

        public ExplodeForm(HoopsViewControl control)
        {
            _control = control;
            InitializeComponent();
            // Subscribe only after InitializeComponent, since ExplodeBar is null until it runs.
            ExplodeBar.ValueChanged += new EventHandler(ExplodeBar_ValueChanged);
        }

        private void ExplodeBar_ValueChanged(object sender, EventArgs e)
        {
            // Runs for every step of a drag, passing the whole number unscaled.
            _control.SetExplodeMagnitude(ExplodeBar.Value);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ExplodeBar = new TrackBar();
            ((ISupportInitialize)this.ExplodeBar).BeginInit();
            this.SuspendLayout();
            // 
            // ExplodeBar
            // 
            this.ExplodeBar.AutoSize = false;
            this.ExplodeBar.Location = new Point(8, 21);
            this.ExplodeBar.Maximum = 100;
            this.ExplodeBar.Name = "ExplodeBar";
            this.ExplodeBar.Size = new Size(254, 20);
            this.ExplodeBar.TabIndex = 0;
            this.ExplodeBar.TickStyle = TickStyle.None;
            // 
            // ExplodeForm
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new Size(278, 62);
            this.ControlBox = false;
            this.Controls.Add(this.ExplodeBar);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "ExplodeForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Explode";
            ((ISupportInitialize)this.ExplodeBar).EndInit();
            this.ResumeLayout(false);
        }
    }
}
