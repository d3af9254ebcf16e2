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
            this.mtLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.mtLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pbSettings
            // 
            this.pbSettings.Click += new System.EventHandler(this.BtnChangeParamsClick);
            // 
            // mtLogo
            // 
            this.mtLogo.Location = new System.Drawing.Point(3, 32);
            this.mtLogo.Size = new System.Drawing.Size(46, 32);
            this.mtLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.mainPanel.Controls.Add(this.mtLogo);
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

        private System.Windows.Forms.PictureBox mtLogo;
    }
}
