/*
 * Builds an empty Windows Forms window whose only owned resource is its component container. The
 * container is released in Dispose.
 */
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;



namespace DeclarationChecker
{
    public class AProductAppendForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        public AProductAppendForm()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Disposes the container only on an explicit dispose, then lets the base form release its
        /// own handles.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "AProductAppendForm";
        }

    }
}
