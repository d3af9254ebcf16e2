using NorraLio.Lib.LocalizableControls.NewStyleControls;

namespace VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls.AdditionalControls
{
    partial class LotMultiplierForReceiver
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
            this.lbForReceiverAccount = new NewStyleLabel();
            this.nudLotMultiplier = new NewStyleNumericUpDown();
            this.newStyleLabel1 = new NewStyleLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.nudLotMultiplier)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbForReceiverAccount
            // 
            this.lbForReceiverAccount.AutoSize = true;
            this.lbForReceiverAccount.BaseText = "for <b>\"<receiver1 name>\"</b>  Receiver account";
            this.lbForReceiverAccount.DefaultValue = "for <b>\"<receiver1 name>\"</b>  Receiver account";
            this.lbForReceiverAccount.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbForReceiverAccount.LocalizeID = 400;
            this.lbForReceiverAccount.Location = new System.Drawing.Point(227, 5);
            this.lbForReceiverAccount.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lbForReceiverAccount.Name = "lbForReceiverAccount";
            this.lbForReceiverAccount.Size = new System.Drawing.Size(368, 21);
            this.lbForReceiverAccount.TabIndex = 4;
            this.lbForReceiverAccount.Click += new System.EventHandler(this.lbForReceiverAccount_Click);
            // 
            // nudLotMultiplier
            // 
            this.nudLotMultiplier.DecimalPlaces = 2;
            this.nudLotMultiplier.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nudLotMultiplier.Increment = 0.01m;
            this.nudLotMultiplier.Location = new System.Drawing.Point(161, 3);
            this.nudLotMultiplier.Maximum = 999m;
            this.nudLotMultiplier.Minimum = 0.01m;
            this.nudLotMultiplier.Name = "nudLotMultiplier";
            this.nudLotMultiplier.Size = new System.Drawing.Size(60, 29);
            this.nudLotMultiplier.TabIndex = 3;
            this.nudLotMultiplier.Value = 1m;
            // 
            // newStyleLabel1
            // 
            this.newStyleLabel1.AutoSize = true;
            this.newStyleLabel1.BaseText = "Multiply every lot by";
            this.newStyleLabel1.DefaultValue = "Multiply every lot by";
            this.newStyleLabel1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newStyleLabel1.LocalizeID = 467;
            this.newStyleLabel1.Location = new System.Drawing.Point(3, 5);
            this.newStyleLabel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.newStyleLabel1.Name = "newStyleLabel1";
            this.newStyleLabel1.Size = new System.Drawing.Size(152, 21);
            this.newStyleLabel1.TabIndex = 0;
            this.newStyleLabel1.Click += new System.EventHandler(this.newStyleLabel1_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.newStyleLabel1);
            this.flowLayoutPanel1.Controls.Add(this.nudLotMultiplier);
            this.flowLayoutPanel1.Controls.Add(this.lbForReceiverAccount);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(637, 42);
            this.flowLayoutPanel1.TabIndex = 5;
            this.flowLayoutPanel1.Click += new System.EventHandler(this.flowLayoutPanel1_Click);
            // 
            // LotMultiplierForReceiver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "LotMultiplierForReceiver";
            this.Size = new System.Drawing.Size(637, 42);
            ((System.ComponentModel.ISupportInitialize)(this.nudLotMultiplier)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private NewStyleLabel newStyleLabel1;
        private NewStyleNumericUpDown nudLotMultiplier;
        private NewStyleLabel lbForReceiverAccount;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
