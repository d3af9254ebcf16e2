namespace VisualConfigurator.Forms {
  using NorraLio.Lib.LocalizableControls.NewStyleControls;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Windows.Forms.Metro;

  public partial class BasicConfigurationForm {
    // Required designer variable.
    private IContainer components = null;
    private System.Windows.Forms.Metro.StatusStrip statusStrip1;
    private NewStyleButton btnFinish;
    private VisualConfigurator.UserControls.BaseMt4ConfigurationControl baseMt4ConfigurationControl1;
    private Panel panel1;
    private Panel panel2;
    private FlowLayoutPanel flowLayoutPanel1;
    private NewStyleRadioButton rbDefaultSettings;
    private NewStyleHelpIcon hlpIcnDefaultSettings;
    private FlowLayoutPanel flowLayoutPanel3;
    private NewStyleRadioButton rbLoadSettings;
    private NewStyleHelpIcon hlpIcnLoadSettings;
    private FlowLayoutPanel panelLoad;
    private NewStyleLabel lblLoadFrom;
    private NewStyleComboBox cbSource;
    private FlowLayoutPanel flowLayoutPanel2;
    private NewStyleRadioButton rbCustomSettings;
    private NewStyleHelpIcon hlpIcnCustomSettings;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.statusStrip1 = new System.Windows.Forms.Metro.StatusStrip(this.components);
      this.panel1 = new System.Windows.Forms.Panel();
      this.btnFinish = new NewStyleButton();
      panel2 = new Panel();
      flowLayoutPanel1 = new FlowLayoutPanel();
      rbDefaultSettings = new NewStyleRadioButton();
      hlpIcnDefaultSettings = new NewStyleHelpIcon();
      flowLayoutPanel3 = new FlowLayoutPanel();
      rbLoadSettings = new NewStyleRadioButton();
      hlpIcnLoadSettings = new NewStyleHelpIcon();
      panelLoad = new FlowLayoutPanel();
      lblLoadFrom = new NewStyleLabel();
      cbSource = new NewStyleComboBox();
      flowLayoutPanel2 = new FlowLayoutPanel();
      rbCustomSettings = new NewStyleRadioButton();
      hlpIcnCustomSettings = new NewStyleHelpIcon();
      this.baseMt4ConfigurationControl1 = new VisualConfigurator.UserControls.BaseMt4ConfigurationControl();
      this.panel1.SuspendLayout();
      panel2.SuspendLayout();
      flowLayoutPanel1.SuspendLayout();
      flowLayoutPanel3.SuspendLayout();
      this.panelLoad.SuspendLayout();
      flowLayoutPanel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // statusStrip1
      // 
      this.statusStrip1.BackColor = System.Drawing.Color.Gray;
      this.statusStrip1.Location = new System.Drawing.Point(2, 478);
      this.statusStrip1.Name = "statusStrip1";
      this.statusStrip1.Size = new System.Drawing.Size(728, 22);
      this.statusStrip1.SizingGrip = false;
      this.statusStrip1.TabIndex = 0;
      this.statusStrip1.Text = "statusStrip1";
      //
      // panel1
      //
      this.panel1.Controls.Add(panel2);
      this.panel1.Location = new System.Drawing.Point(40, 217);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(664, 164);
      this.panel1.TabIndex = 20;
      // 
      // btnFinish
      // 
      this.btnFinish.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.btnFinish.BackColor = System.Drawing.Color.WhiteSmoke;
      this.btnFinish.BackgroundColorHover = System.Drawing.Color.WhiteSmoke;
      this.btnFinish.BackgroundColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
      this.btnFinish.BackgroundColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
      this.btnFinish.BaseText = "Finish";
      this.btnFinish.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
      this.btnFinish.DefaultValue = "Finish";
      this.btnFinish.DrawBorders = true;
      this.btnFinish.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.btnFinish.ForeColor = System.Drawing.Color.Black;
      this.btnFinish.LocalizeID = 457;
      this.btnFinish.Location = new System.Drawing.Point(565, 441);
      this.btnFinish.Name = "btnFinish";
      this.btnFinish.Size = new System.Drawing.Size(139, 23);
      this.btnFinish.TabIndex = 18;
      this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
      // 
      // panel2
      // 
      panel2.Controls.Add(flowLayoutPanel1);
      panel2.Controls.Add(flowLayoutPanel3);
      panel2.Controls.Add(flowLayoutPanel2);
      panel2.Location = new System.Drawing.Point(3, 3);
      panel2.Name = "panel2";
      panel2.Size = new System.Drawing.Size(651, 156);
      panel2.TabIndex = 4;
      // 
      // flowLayoutPanel1
      // 
      flowLayoutPanel1.Controls.Add(rbDefaultSettings);
      flowLayoutPanel1.Controls.Add(hlpIcnDefaultSettings);
      flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
      flowLayoutPanel1.Name = "flowLayoutPanel1";
      flowLayoutPanel1.Size = new System.Drawing.Size(651, 31);
      flowLayoutPanel1.TabIndex = 0;
      // 
      // rbDefaultSettings
      // 
      this.rbDefaultSettings.AutoSize = true;
      this.rbDefaultSettings.BaseText = "Use all default copying settigns";
      this.rbDefaultSettings.Checked = true;
      this.rbDefaultSettings.DefaultValue = "Use all default copying settigns";
      this.rbDefaultSettings.Font = new System.Drawing.Font("Segoe UI", 11F);
      this.rbDefaultSettings.GroupName = "1";
      this.rbDefaultSettings.LocalizeID = 364;
      this.rbDefaultSettings.Location = new System.Drawing.Point(3, 3);
      this.rbDefaultSettings.Name = "rbDefaultSettings";
      this.rbDefaultSettings.Size = new System.Drawing.Size(234, 24);
      this.rbDefaultSettings.TabIndex = 1;
      this.rbDefaultSettings.TabStop = true;
      this.rbDefaultSettings.UseVisualStyleBackColor = true;
      // 
      // hlpIcnDefaultSettings
      // 
      this.hlpIcnDefaultSettings.Anchor = ((AnchorStyles)(AnchorStyles.Left));
      this.hlpIcnDefaultSettings.BaseText = "Choosing this parameter you will have the settings which are used most of the time" +
          " and are sufficient for a normal copying process.";
      this.hlpIcnDefaultSettings.DefaultValue = "Choosing this parameter you will have the settings which are used most of the time" +
          " and are sufficient for a normal copying process.";
      this.hlpIcnDefaultSettings.LocalizeID = 369;
      this.hlpIcnDefaultSettings.Location = new System.Drawing.Point(240, 1);
      this.hlpIcnDefaultSettings.Margin = new System.Windows.Forms.Padding(0);
      this.hlpIcnDefaultSettings.MaximumSize = new System.Drawing.Size(27, 27);
      this.hlpIcnDefaultSettings.MinimumSize = new System.Drawing.Size(27, 27);
      this.hlpIcnDefaultSettings.Name = "hlpIcnDefaultSettings";
      this.hlpIcnDefaultSettings.ShowDefaultMessage = true;
      this.hlpIcnDefaultSettings.Size = new System.Drawing.Size(27, 27);
      this.hlpIcnDefaultSettings.TabIndex = 4;
      this.hlpIcnDefaultSettings.TooltipMessage = "Choosing this parameter you will have the settings which are used most of the time" +
          " and are sufficient for a normal copying process.";
      // 
      // flowLayoutPanel3
      // 
      flowLayoutPanel3.Controls.Add(rbLoadSettings);
      flowLayoutPanel3.Controls.Add(hlpIcnLoadSettings);
      flowLayoutPanel3.Controls.Add(this.panelLoad);
      flowLayoutPanel3.Location = new System.Drawing.Point(3, 77);
      flowLayoutPanel3.Name = "flowLayoutPanel3";
      flowLayoutPanel3.Size = new System.Drawing.Size(651, 72);
      flowLayoutPanel3.TabIndex = 2;
      // 
      // rbLoadSettings
      // 
      this.rbLoadSettings.AutoSize = true;
      this.rbLoadSettings.BaseText = "Load copying settings from other account";
      this.rbLoadSettings.DefaultValue = "Load copying settings from other account";
      this.rbLoadSettings.Font = new System.Drawing.Font("Segoe UI", 11F);
      this.rbLoadSettings.GroupName = "1";
      this.rbLoadSettings.LocalizeID = 366;
      this.rbLoadSettings.Location = new System.Drawing.Point(3, 3);
      this.rbLoadSettings.Name = "rbLoadSettings";
      this.rbLoadSettings.Size = new System.Drawing.Size(303, 24);
      this.rbLoadSettings.TabIndex = 10;
      this.rbLoadSettings.UseVisualStyleBackColor = true;
      this.rbLoadSettings.CheckedChanged += new System.EventHandler(this.rbLoadSettings_CheckedChanged);
      // 
      // hlpIcnLoadSettings
      // 
      this.hlpIcnLoadSettings.BaseText = "Choosing this parameter you will need to select from a dropdown menu the name of " +
          "the MT4 terminal from which all the settings will be copied into this new item.";
      this.hlpIcnLoadSettings.DefaultValue = "Choosing this parameter you will need to select from a dropdown menu the name of " +
          "the MT4 terminal from which all the settings will be copied into this new item.";
      this.hlpIcnLoadSettings.LocalizeID = 371;
      this.hlpIcnLoadSettings.Location = new System.Drawing.Point(309, 0);
      this.hlpIcnLoadSettings.Margin = new System.Windows.Forms.Padding(0);
      this.hlpIcnLoadSettings.MaximumSize = new System.Drawing.Size(27, 27);
      this.hlpIcnLoadSettings.MinimumSize = new System.Drawing.Size(27, 27);
      this.hlpIcnLoadSettings.Name = "hlpIcnLoadSettings";
      this.hlpIcnLoadSettings.ShowDefaultMessage = true;
      this.hlpIcnLoadSettings.Size = new System.Drawing.Size(27, 27);
      this.hlpIcnLoadSettings.TabIndex = 11;
      this.hlpIcnLoadSettings.TooltipMessage = "Choosing this parameter you will need to select from a dropdown menu the name of " +
          "the MT4 terminal from which all the settings will be copied into this new item.";
      // 
      // panelLoad
      // 
      this.panelLoad.Controls.Add(lblLoadFrom);
      this.panelLoad.Controls.Add(cbSource);
      this.panelLoad.Location = new System.Drawing.Point(3, 33);
      this.panelLoad.Name = "panelLoad";
      this.panelLoad.Size = new System.Drawing.Size(618, 30);
      this.panelLoad.TabIndex = 12;
      this.panelLoad.Visible = false;
      // 
      // lblLoadFrom
      // 
      lblLoadFrom.AutoSize = true;
      lblLoadFrom.BaseText = "Load copying settings from:";
      lblLoadFrom.DefaultValue = "Load copying settings from:";
      lblLoadFrom.Font = new System.Drawing.Font("Segoe UI", 11F);
      lblLoadFrom.LocalizeID = 367;
      lblLoadFrom.Location = new System.Drawing.Point(3, 0);
      lblLoadFrom.Name = "lblLoadFrom";
      lblLoadFrom.Size = new System.Drawing.Size(193, 20);
      lblLoadFrom.TabIndex = 8;
      // 
      // cbSource
      // 
      cbSource.BaseText = "";
      cbSource.DefaultValue = " ";
      cbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      cbSource.LocalizeID = -1;
      cbSource.Location = new System.Drawing.Point(202, 3);
      cbSource.Name = "cbSource";
      cbSource.Size = new System.Drawing.Size(288, 21);
      cbSource.TabIndex = 9;
      // 
      // flowLayoutPanel2
      // 
      flowLayoutPanel2.Controls.Add(rbCustomSettings);
      flowLayoutPanel2.Controls.Add(hlpIcnCustomSettings);
      flowLayoutPanel2.Location = new System.Drawing.Point(3, 36);
      flowLayoutPanel2.Name = "flowLayoutPanel2";
      flowLayoutPanel2.Size = new System.Drawing.Size(651, 34);
      flowLayoutPanel2.TabIndex = 1;
      // 
      // rbCustomSettings
      // 
      this.rbCustomSettings.AutoSize = true;
      this.rbCustomSettings.BaseText = "Configure custom copying settings (Lot management, filters, SL\\TP management, e" +
          "tc...)";
      this.rbCustomSettings.DefaultValue = "Configure custom copying settings (Lot management, filters, SL\\TP management, e" +
          "tc...)";
      this.rbCustomSettings.Font = new System.Drawing.Font("Segoe UI", 11F);
      this.rbCustomSettings.GroupName = "1";
      this.rbCustomSettings.LocalizeID = 365;
      this.rbCustomSettings.Location = new System.Drawing.Point(3, 3);
      this.rbCustomSettings.Name = "rbCustomSettings";
      this.rbCustomSettings.Size = new System.Drawing.Size(599, 24);
      this.rbCustomSettings.TabIndex = 5;
      this.rbCustomSettings.UseVisualStyleBackColor = true;
      // 
      // hlpIcnCustomSettings
      // 
      this.hlpIcnCustomSettings.BaseText = "Choosing this parameter you will be able to adjust the necessary settings of copy" +
          "ing process, like Lot/risk management, Filters, etc..";
      this.hlpIcnCustomSettings.DefaultValue = "Choosing this parameter you will be able to adjust the necessary settings of copy" +
          "ing process, like Lot/risk management, Filters, etc..";
      this.hlpIcnCustomSettings.LocalizeID = 370;
      this.hlpIcnCustomSettings.Location = new System.Drawing.Point(605, 0);
      this.hlpIcnCustomSettings.Margin = new System.Windows.Forms.Padding(0);
      this.hlpIcnCustomSettings.MaximumSize = new System.Drawing.Size(27, 27);
      this.hlpIcnCustomSettings.MinimumSize = new System.Drawing.Size(27, 27);
      this.hlpIcnCustomSettings.Name = "hlpIcnCustomSettings";
      this.hlpIcnCustomSettings.ShowDefaultMessage = true;
      this.hlpIcnCustomSettings.Size = new System.Drawing.Size(27, 27);
      this.hlpIcnCustomSettings.TabIndex = 6;
      this.hlpIcnCustomSettings.TooltipMessage = "Choosing this parameter you will be able to adjust the necessary settings of copy" +
          "ing process, like Lot/risk management, Filters, etc..";
      // 
      // baseMt4ConfigurationControl1
      // 
      this.baseMt4ConfigurationControl1.AccountName = "";
      this.baseMt4ConfigurationControl1.Location = new System.Drawing.Point(40, 44);
      this.baseMt4ConfigurationControl1.MtPath = "";
      this.baseMt4ConfigurationControl1.Name = "baseMt4ConfigurationControl1";
      this.baseMt4ConfigurationControl1.Size = new System.Drawing.Size(664, 146);
      this.baseMt4ConfigurationControl1.TabIndex = 19;
      // 
      // BasicConfigurationForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(732, 502);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.baseMt4ConfigurationControl1);
      this.Controls.Add(this.btnFinish);
      this.Controls.Add(this.statusStrip1);
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(732, 502);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(732, 502);
      this.Name = "BasicConfigurationForm";
      this.Padding = new System.Windows.Forms.Padding(2);
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.SizingGrip = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "MT4 configuration";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BasicConfigurationForm_FormClosing);
      this.Load += new System.EventHandler(this.BasicConfigurationForm_Load);
      this.Controls.SetChildIndex(this.statusStrip1, 0);
      this.Controls.SetChildIndex(this.btnFinish, 0);
      this.Controls.SetChildIndex(this.baseMt4ConfigurationControl1, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.panel1.ResumeLayout(false);
      panel2.ResumeLayout(false);
      flowLayoutPanel1.ResumeLayout(false);
      flowLayoutPanel1.PerformLayout();
      flowLayoutPanel3.ResumeLayout(false);
      flowLayoutPanel3.PerformLayout();
      this.panelLoad.ResumeLayout(false);
      this.panelLoad.PerformLayout();
      flowLayoutPanel2.ResumeLayout(false);
      flowLayoutPanel2.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
