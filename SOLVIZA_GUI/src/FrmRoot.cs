/*
 * A base form holding a status strip with one label, which SetStatusStripText sets and repaints at
 * once; the constructor builds the controls, so the label exists before any call. The form also
 * enables a modal dialog again when it becomes visible and disposes its designer components.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SOLVIZA_GUI
{
    public class FrmRoot : Form
    {
        private System.Windows.Forms.StatusStrip statusStripFrmRoot;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelFrmRoot;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public FrmRoot() 
        {
            InitializeComponent();

        }

        internal void SetStatusStripText(string message)
        {
            toolStripStatusLabelFrmRoot.Text = message;
            // Refresh repaints at once, so the new text shows even if the caller keeps the UI
            // thread busy afterwards.
            this.Refresh();
        }

        /// <summary>
        /// Builder shows and hides a form to fill its grids before ShowDialog; Mono then leaves the
        /// dialog itself disabled, so a modal form that becomes visible is enabled again.
        /// </summary>
        protected override void OnVisibleChanged(System.EventArgs e)
        {
            if (Visible && Modal) Enabled = true;
            base.OnVisibleChanged(e);
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRoot));
            this.statusStripFrmRoot = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelFrmRoot = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStripFrmRoot.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStripFrmRoot
            // 
            this.statusStripFrmRoot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelFrmRoot});
            this.statusStripFrmRoot.Location = new System.Drawing.Point(0, 84);
            this.statusStripFrmRoot.Name = "statusStripFrmRoot";
            this.statusStripFrmRoot.Size = new System.Drawing.Size(296, 22);
            this.statusStripFrmRoot.TabIndex = 0;
            this.statusStripFrmRoot.Text = "statusStrip1";
            // 
            // toolStripStatusLabelFrmRoot
            // 
            this.toolStripStatusLabelFrmRoot.Name = "toolStripStatusLabelFrmRoot";
            this.toolStripStatusLabelFrmRoot.Size = new System.Drawing.Size(0, 17);
            // 
            // FrmRoot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(296, 106);
            this.Controls.Add(this.statusStripFrmRoot);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmRoot";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form Template";
            this.statusStripFrmRoot.ResumeLayout(false);
            this.statusStripFrmRoot.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
