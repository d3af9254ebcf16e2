namespace VisualConfigurator.Forms.VisualExperts
{
    public partial class VisualProcessor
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
            ((System.ComponentModel.ISupportInitialize)(this.mtLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // btnChangeParams
            // 
            this.btnChangeParams.Click += new System.EventHandler(this.BtnChangeParamsClick);
            // 
            // lblMt
            // 
            this.lblMt.Text = "Slave ";
            this.lblMt.TextChanged += new System.EventHandler(this.lblMt_TextChanged);
            // 
            // VisualProcessor
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "VisualProcessor";
            ((System.ComponentModel.ISupportInitialize)(this.mtLogo)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
