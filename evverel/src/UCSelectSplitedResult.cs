/*
 * An empty user control that only creates its component container and uses font-based scaling, and
 * releases that container on dispose.
 */
using System.Windows.Forms;

namespace evverel
{
    public class UCSelectSplitedResult : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public UCSelectSplitedResult()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose, never from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
