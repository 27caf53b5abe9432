namespace PellaRel.Forms
{
    partial class RenderControl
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
            this.SuspendLayout();
            // 
            // RenderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(14F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.Name = "RenderControl";
            this.Size = new System.Drawing.Size(1855, 1196);
            this.Load += new System.EventHandler(this.RenderControl_Load);
            this.SizeChanged += new System.EventHandler(this.RenderControl_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.RenderControl_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RenderControl_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.RenderControl_KeyUp);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.RenderControl_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.RenderControl_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.RenderControl_MouseUp);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.RenderControl_MouseWheel);
            this.ResumeLayout(false);
        }
    }
}
