namespace VisualConfigurator.Forms
{
	partial class RegistrationForm
	{
		private System.ComponentModel.IContainer components;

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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegistrationForm));
			this.statusStrip1 = new System.Windows.Forms.Metro.StatusStrip(this.components);
			this.ucProductActivation1 = new VisualConfigurator.UserControls.UcProductActivation();
			this.SuspendLayout();
			// 
			// statusStrip1
			// 
			this.statusStrip1.BackColor = System.Drawing.Color.Gray;
			resources.ApplyResources(this.statusStrip1, "statusStrip1");
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.SizingGrip = false;
			// 
			// ucProductActivation1
			// 
			resources.ApplyResources(this.ucProductActivation1, "ucProductActivation1");
			this.ucProductActivation1.Name = "ucProductActivation1";
			// 
			// RegistrationForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ucProductActivation1);
			this.Controls.Add(this.statusStrip1);
			this.MaximizeBox = false;
			this.Name = "RegistrationForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.SizingGrip = false;
			this.Controls.SetChildIndex(this.statusStrip1, 0);
			this.Controls.SetChildIndex(this.ucProductActivation1, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private VisualConfigurator.UserControls.UcProductActivation ucProductActivation1;
		private System.Windows.Forms.Metro.StatusStrip statusStrip1;
	}
}
