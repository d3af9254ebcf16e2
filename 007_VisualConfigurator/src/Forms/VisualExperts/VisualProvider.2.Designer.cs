namespace VisualConfigurator.Forms.VisualExperts
{
    partial class VisualProvider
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
            this.lblMt.Text = "Master ";
            // 
            // VisualProvider
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "VisualProvider";
            ((System.ComponentModel.ISupportInitialize)(this.mtLogo)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
