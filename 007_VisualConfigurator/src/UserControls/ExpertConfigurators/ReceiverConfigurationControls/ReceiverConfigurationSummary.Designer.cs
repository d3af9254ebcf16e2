using VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls;
namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls
{
    partial class ReceiverConfigurationSummary
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flpAllSummaries = new System.Windows.Forms.FlowLayoutPanel();
            this.summaryMTPath = new SummaryControl();
            this.summaryName = new SummaryControl();
            this.summaryLotManagement = new SummaryControl();
            this.summaryReverseMode = new SummaryControl();
            this.summarySLTP = new SummaryControl();
            this.summaryPriceAdjustments = new SummaryControl();
            this.summaryFiltering = new SummaryControl();
            this.summaryEmergencyStop = new SummaryControl();
            this.summarySlippage = new SummaryControl();
            this.summaryMaxTries = new SummaryControl();
            this.summarySymbolNameMapping = new SummaryControl();
            this.summaryAllowSymbolNameAutoAdjust = new SummaryControl();
            this.summaryPrefix = new SummaryControl();
            this.summarySuffix = new SummaryControl();
            this.summaryShowInfoLabels = new SummaryControl();
            this.summaryWriteAdvancedLogs = new SummaryControl();
            this.summarySounds = new SummaryControl();
            this.summaryComments = new SummaryControl();
            this.flpShowHideDetails = new System.Windows.Forms.FlowLayoutPanel();
            this.lblShowingOnlyCustom = new NorraLio.Lib.LocalizableControls.LocalizableLabel();
            this.linkShowHideAll = new System.Windows.Forms.LinkLabel();
            this.flpAllSummaries.SuspendLayout();
            this.flpShowHideDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpAllSummaries
            // 
            this.flpAllSummaries.AutoScroll = true;
            this.flpAllSummaries.Controls.Add(this.summaryMTPath);
            this.flpAllSummaries.Controls.Add(this.summaryName);
            this.flpAllSummaries.Controls.Add(this.summaryLotManagement);
            this.flpAllSummaries.Controls.Add(this.summaryReverseMode);
            this.flpAllSummaries.Controls.Add(this.summarySLTP);
            this.flpAllSummaries.Controls.Add(this.summaryPriceAdjustments);
            this.flpAllSummaries.Controls.Add(this.summaryFiltering);
            this.flpAllSummaries.Controls.Add(this.summaryEmergencyStop);
            this.flpAllSummaries.Controls.Add(this.summarySlippage);
            this.flpAllSummaries.Controls.Add(this.summaryMaxTries);
            this.flpAllSummaries.Controls.Add(this.summarySymbolNameMapping);
            this.flpAllSummaries.Controls.Add(this.summaryAllowSymbolNameAutoAdjust);
            this.flpAllSummaries.Controls.Add(this.summaryPrefix);
            this.flpAllSummaries.Controls.Add(this.summarySuffix);
            this.flpAllSummaries.Controls.Add(this.summaryShowInfoLabels);
            this.flpAllSummaries.Controls.Add(this.summaryWriteAdvancedLogs);
            this.flpAllSummaries.Controls.Add(this.summarySounds);
            this.flpAllSummaries.Controls.Add(this.summaryComments);
            this.flpAllSummaries.Controls.Add(this.flpShowHideDetails);
            this.flpAllSummaries.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpAllSummaries.Location = new System.Drawing.Point(20, 54);
            this.flpAllSummaries.Name = "flpAllSummaries";
            this.flpAllSummaries.Size = new System.Drawing.Size(746, 507);
            this.flpAllSummaries.TabIndex = 1;
            this.flpAllSummaries.WrapContents = false;
            // 
            // summaryMTPath
            // 
            this.summaryMTPath.AutoSize = true;
            this.summaryMTPath.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summaryMTPath.BackColor = System.Drawing.Color.White;
            this.summaryMTPath.BaseText = "MT4 folder:";
            this.summaryMTPath.DefaultValue = "MT4 folder:";
            this.summaryMTPath.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summaryMTPath.LocalizeID = 450;
            this.summaryMTPath.Location = new System.Drawing.Point(3, 3);
            this.summaryMTPath.MinimumSize = new System.Drawing.Size(639, 30);
            this.summaryMTPath.Name = "summaryMTPath";
            this.summaryMTPath.Size = new System.Drawing.Size(714, 30);
            this.summaryMTPath.TabIndex = 0;
            // 
            // summaryName
            // 
            this.summaryName.AutoSize = true;
            this.summaryName.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summaryName.BackColor = System.Drawing.Color.White;
            this.summaryName.BaseText = "Name of this Receiver:";
            this.summaryName.DefaultValue = "Name of this Receiver:";
            this.summaryName.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summaryName.LocalizeID = 799;
            this.summaryName.Location = new System.Drawing.Point(3, 39);
            this.summaryName.MinimumSize = new System.Drawing.Size(639, 30);
            this.summaryName.Name = "summaryName";
            this.summaryName.Size = new System.Drawing.Size(714, 30);
            this.summaryName.TabIndex = 1;
            // 
            // summaryLotManagement
            // 
            this.summaryLotManagement.AutoSize = true;
            this.summaryLotManagement.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summaryLotManagement.BackColor = System.Drawing.Color.White;
            this.summaryLotManagement.BaseText = "Lot Management:";
            this.summaryLotManagement.DefaultValue = "Lot Management:";
            this.summaryLotManagement.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summaryLotManagement.LocalizeID = 127;
            this.summaryLotManagement.Location = new System.Drawing.Point(3, 75);
            this.summaryLotManagement.MinimumSize = new System.Drawing.Size(639, 30);
            this.summaryLotManagement.Name = "summaryLotManagement";
            this.summaryLotManagement.Size = new System.Drawing.Size(714, 30);
            this.summaryLotManagement.TabIndex = 4;
            // 
            // summaryReverseMode
            // 
            this.summaryReverseMode.AutoSize = true;
            this.summaryReverseMode.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summaryReverseMode.BackColor = System.Drawing.Color.White;
            this.summaryReverseMode.BaseText = "Reversing orders:";
            this.summaryReverseMode.DefaultValue = "Reversing orders:";
            this.summaryReverseMode.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summaryReverseMode.LocalizeID = 800;
            this.summaryReverseMode.Location = new System.Drawing.Point(3, 111);
            this.summaryReverseMode.MinimumSize = new System.Drawing.Size(639, 30);
            this.summaryReverseMode.Name = "summaryReverseMode";
            this.summaryReverseMode.Size = new System.Drawing.Size(714, 30);
            this.summaryReverseMode.TabIndex = 5;
            // 
            // summarySLTP
            // 
            this.summarySLTP.AutoSize = true;
            this.summarySLTP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summarySLTP.BackColor = System.Drawing.Color.White;
            this.summarySLTP.BaseText = "SL / TP management:";
            this.summarySLTP.DefaultValue = "SL / TP management:";
            this.summarySLTP.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summarySLTP.LocalizeID = 533;
            this.summarySLTP.Location = new System.Drawing.Point(3, 147);
            this.summarySLTP.MinimumSize = new System.Drawing.Size(639, 30);
            this.summarySLTP.Name = "summarySLTP";
            this.summarySLTP.Size = new System.Drawing.Size(714, 30);
            this.summarySLTP.TabIndex = 6;
            // 
            // summaryPriceAdjustments
            // 
            this.summaryPriceAdjustments.AutoSize = true;
            this.summaryPriceAdjustments.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summaryPriceAdjustments.BackColor = System.Drawing.Color.White;
            this.summaryPriceAdjustments.BaseText = "Price adjustments:";
            this.summaryPriceAdjustments.DefaultValue = "Price adjustments:";
            this.summaryPriceAdjustments.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summaryPriceAdjustments.LocalizeID = 540;
            this.summaryPriceAdjustments.Location = new System.Drawing.Point(3, 183);
            this.summaryPriceAdjustments.MinimumSize = new System.Drawing.Size(639, 30);
            this.summaryPriceAdjustments.Name = "summaryPriceAdjustments";
            this.summaryPriceAdjustments.Size = new System.Drawing.Size(714, 30);
            this.summaryPriceAdjustments.TabIndex = 7;
            // 
            // summaryFiltering
            // 
            this.summaryFiltering.AutoSize = true;
            this.summaryFiltering.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summaryFiltering.BackColor = System.Drawing.Color.White;
            this.summaryFiltering.BaseText = "Filtering orders:";
            this.summaryFiltering.DefaultValue = "Filtering orders:";
            this.summaryFiltering.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summaryFiltering.LocalizeID = 570;
            this.summaryFiltering.Location = new System.Drawing.Point(3, 219);
            this.summaryFiltering.MinimumSize = new System.Drawing.Size(639, 30);
            this.summaryFiltering.Name = "summaryFiltering";
            this.summaryFiltering.Size = new System.Drawing.Size(714, 30);
            this.summaryFiltering.TabIndex = 8;
            // 
            // summaryEmergencyStop
            // 
            this.summaryEmergencyStop.AutoSize = true;
            this.summaryEmergencyStop.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summaryEmergencyStop.BackColor = System.Drawing.Color.White;
            this.summaryEmergencyStop.BaseText = "Emergency stop:";
            this.summaryEmergencyStop.DefaultValue = "Emergency stop:";
            this.summaryEmergencyStop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summaryEmergencyStop.LocalizeID = 700;
            this.summaryEmergencyStop.Location = new System.Drawing.Point(3, 255);
            this.summaryEmergencyStop.MinimumSize = new System.Drawing.Size(639, 30);
            this.summaryEmergencyStop.Name = "summaryEmergencyStop";
            this.summaryEmergencyStop.Size = new System.Drawing.Size(714, 30);
            this.summaryEmergencyStop.TabIndex = 9;
            // 
            // summarySlippage
            // 
            this.summarySlippage.AutoSize = true;
            this.summarySlippage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summarySlippage.BackColor = System.Drawing.Color.White;
            this.summarySlippage.BaseText = "Slippage:";
            this.summarySlippage.DefaultValue = "Slippage:";
            this.summarySlippage.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summarySlippage.LocalizeID = 652;
            this.summarySlippage.Location = new System.Drawing.Point(3, 291);
            this.summarySlippage.MinimumSize = new System.Drawing.Size(639, 30);
            this.summarySlippage.Name = "summarySlippage";
            this.summarySlippage.Size = new System.Drawing.Size(714, 30);
            this.summarySlippage.TabIndex = 10;
            // 
            // summaryMaxTries
            // 
            this.summaryMaxTries.AutoSize = true;
            this.summaryMaxTries.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summaryMaxTries.BackColor = System.Drawing.Color.White;
            this.summaryMaxTries.BaseText = "Max tries:";
            this.summaryMaxTries.DefaultValue = "Max tries:";
            this.summaryMaxTries.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summaryMaxTries.LocalizeID = 801;
            this.summaryMaxTries.Location = new System.Drawing.Point(3, 327);
            this.summaryMaxTries.MinimumSize = new System.Drawing.Size(639, 30);
            this.summaryMaxTries.Name = "summaryMaxTries";
            this.summaryMaxTries.Size = new System.Drawing.Size(714, 30);
            this.summaryMaxTries.TabIndex = 11;
            // 
            // summarySymbolNameMapping
            // 
            this.summarySymbolNameMapping.AutoSize = true;
            this.summarySymbolNameMapping.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summarySymbolNameMapping.BackColor = System.Drawing.Color.White;
            this.summarySymbolNameMapping.BaseText = "Symbol name mapping:";
            this.summarySymbolNameMapping.DefaultValue = "Symbol name mapping:";
            this.summarySymbolNameMapping.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summarySymbolNameMapping.LocalizeID = 655;
            this.summarySymbolNameMapping.Location = new System.Drawing.Point(3, 363);
            this.summarySymbolNameMapping.MinimumSize = new System.Drawing.Size(639, 30);
            this.summarySymbolNameMapping.Name = "summarySymbolNameMapping";
            this.summarySymbolNameMapping.Size = new System.Drawing.Size(714, 30);
            this.summarySymbolNameMapping.TabIndex = 12;
            // 
            // summaryAllowSymbolNameAutoAdjust
            // 
            this.summaryAllowSymbolNameAutoAdjust.AutoSize = true;
            this.summaryAllowSymbolNameAutoAdjust.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summaryAllowSymbolNameAutoAdjust.BackColor = System.Drawing.Color.White;
            this.summaryAllowSymbolNameAutoAdjust.BaseText = "Allow adjusting symbol name:";
            this.summaryAllowSymbolNameAutoAdjust.DefaultValue = "Allow adjusting symbol name:";
            this.summaryAllowSymbolNameAutoAdjust.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summaryAllowSymbolNameAutoAdjust.LocalizeID = 802;
            this.summaryAllowSymbolNameAutoAdjust.Location = new System.Drawing.Point(3, 399);
            this.summaryAllowSymbolNameAutoAdjust.MinimumSize = new System.Drawing.Size(639, 30);
            this.summaryAllowSymbolNameAutoAdjust.Name = "summaryAllowSymbolNameAutoAdjust";
            this.summaryAllowSymbolNameAutoAdjust.Size = new System.Drawing.Size(714, 30);
            this.summaryAllowSymbolNameAutoAdjust.TabIndex = 13;
            // 
            // summaryPrefix
            // 
            this.summaryPrefix.AutoSize = true;
            this.summaryPrefix.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summaryPrefix.BackColor = System.Drawing.Color.White;
            this.summaryPrefix.BaseText = "Symbol name prefix:";
            this.summaryPrefix.DefaultValue = "Symbol name prefix:";
            this.summaryPrefix.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summaryPrefix.LocalizeID = 803;
            this.summaryPrefix.Location = new System.Drawing.Point(3, 435);
            this.summaryPrefix.MinimumSize = new System.Drawing.Size(639, 30);
            this.summaryPrefix.Name = "summaryPrefix";
            this.summaryPrefix.Size = new System.Drawing.Size(714, 30);
            this.summaryPrefix.TabIndex = 14;
            // 
            // summarySuffix
            // 
            this.summarySuffix.AutoSize = true;
            this.summarySuffix.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summarySuffix.BackColor = System.Drawing.Color.White;
            this.summarySuffix.BaseText = "Symbol name suffix:";
            this.summarySuffix.DefaultValue = "Symbol name suffix:";
            this.summarySuffix.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summarySuffix.LocalizeID = 804;
            this.summarySuffix.Location = new System.Drawing.Point(3, 471);
            this.summarySuffix.MinimumSize = new System.Drawing.Size(639, 30);
            this.summarySuffix.Name = "summarySuffix";
            this.summarySuffix.Size = new System.Drawing.Size(714, 30);
            this.summarySuffix.TabIndex = 15;
            // 
            // summaryShowInfoLabels
            // 
            this.summaryShowInfoLabels.AutoSize = true;
            this.summaryShowInfoLabels.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summaryShowInfoLabels.BackColor = System.Drawing.Color.White;
            this.summaryShowInfoLabels.BaseText = "Show info labels on chart:";
            this.summaryShowInfoLabels.DefaultValue = "Show info labels on chart:";
            this.summaryShowInfoLabels.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summaryShowInfoLabels.LocalizeID = 665;
            this.summaryShowInfoLabels.Location = new System.Drawing.Point(3, 507);
            this.summaryShowInfoLabels.MinimumSize = new System.Drawing.Size(639, 30);
            this.summaryShowInfoLabels.Name = "summaryShowInfoLabels";
            this.summaryShowInfoLabels.Size = new System.Drawing.Size(714, 30);
            this.summaryShowInfoLabels.TabIndex = 16;
            // 
            // summaryWriteAdvancedLogs
            // 
            this.summaryWriteAdvancedLogs.AutoSize = true;
            this.summaryWriteAdvancedLogs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summaryWriteAdvancedLogs.BackColor = System.Drawing.Color.White;
            this.summaryWriteAdvancedLogs.BaseText = "Write advanced logs:";
            this.summaryWriteAdvancedLogs.DefaultValue = "Write advanced logs:";
            this.summaryWriteAdvancedLogs.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summaryWriteAdvancedLogs.LocalizeID = 666;
            this.summaryWriteAdvancedLogs.Location = new System.Drawing.Point(3, 543);
            this.summaryWriteAdvancedLogs.MinimumSize = new System.Drawing.Size(639, 30);
            this.summaryWriteAdvancedLogs.Name = "summaryWriteAdvancedLogs";
            this.summaryWriteAdvancedLogs.Size = new System.Drawing.Size(714, 30);
            this.summaryWriteAdvancedLogs.TabIndex = 17;
            // 
            // summarySounds
            // 
            this.summarySounds.AutoSize = true;
            this.summarySounds.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summarySounds.BackColor = System.Drawing.Color.White;
            this.summarySounds.BaseText = "Event sounds:";
            this.summarySounds.DefaultValue = "Event sounds:";
            this.summarySounds.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summarySounds.LocalizeID = 630;
            this.summarySounds.Location = new System.Drawing.Point(3, 579);
            this.summarySounds.MinimumSize = new System.Drawing.Size(639, 30);
            this.summarySounds.Name = "summarySounds";
            this.summarySounds.Size = new System.Drawing.Size(714, 30);
            this.summarySounds.TabIndex = 18;
            // 
            // summaryComments
            // 
            this.summaryComments.AutoSize = true;
            this.summaryComments.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.summaryComments.BackColor = System.Drawing.Color.White;
            this.summaryComments.BaseText = "Comments management:";
            this.summaryComments.DefaultValue = "Comments management:";
            this.summaryComments.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.summaryComments.LocalizeID = 640;
            this.summaryComments.Location = new System.Drawing.Point(3, 615);
            this.summaryComments.MinimumSize = new System.Drawing.Size(639, 30);
            this.summaryComments.Name = "summaryComments";
            this.summaryComments.Size = new System.Drawing.Size(714, 30);
            this.summaryComments.TabIndex = 19;
            // 
            // flpShowHideDetails
            // 
            this.flpShowHideDetails.Controls.Add(this.lblShowingOnlyCustom);
            this.flpShowHideDetails.Controls.Add(this.linkShowHideAll);
            this.flpShowHideDetails.Location = new System.Drawing.Point(3, 651);
            this.flpShowHideDetails.Name = "flpShowHideDetails";
            this.flpShowHideDetails.Size = new System.Drawing.Size(714, 29);
            this.flpShowHideDetails.TabIndex = 3;
            // 
            // lblShowingOnlyCustom
            // 
            this.lblShowingOnlyCustom.AutoSize = true;
            this.lblShowingOnlyCustom.BaseText = "Showing only customized settings.";
            this.lblShowingOnlyCustom.DefaultValue = "Showing only customized settings.";
            this.lblShowingOnlyCustom.LocalizeID = 455;
            this.lblShowingOnlyCustom.Location = new System.Drawing.Point(3, 0);
            this.lblShowingOnlyCustom.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblShowingOnlyCustom.Name = "lblShowingOnlyCustom";
            this.lblShowingOnlyCustom.Size = new System.Drawing.Size(249, 21);
            this.lblShowingOnlyCustom.TabIndex = 3;
            // 
            // linkShowHideAll
            // 
            this.linkShowHideAll.AutoSize = true;
            this.linkShowHideAll.Location = new System.Drawing.Point(252, 0);
            this.linkShowHideAll.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.linkShowHideAll.Name = "linkShowHideAll";
            this.linkShowHideAll.Size = new System.Drawing.Size(118, 21);
            this.linkShowHideAll.TabIndex = 2;
            this.linkShowHideAll.TabStop = true;
            this.linkShowHideAll.Text = "Show all details";
            this.linkShowHideAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkShowHideAll_LinkClicked);
            // 
            // ReceiverConfigurationSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BaseText = "Summary";
            this.Controls.Add(this.flpAllSummaries);
            this.DefaultValue = "Summary";
            this.Name = "ReceiverConfigurationSummary";
            this.Load += new System.EventHandler(this.ReceiverConfigurationSummary_Load);
            this.Enter += new System.EventHandler(this.ReceiverConfigurationSummary_Enter);
            this.Controls.SetChildIndex(this.flpAllSummaries, 0);
            this.flpAllSummaries.ResumeLayout(false);
            this.flpAllSummaries.PerformLayout();
            this.flpShowHideDetails.ResumeLayout(false);
            this.flpShowHideDetails.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpAllSummaries;
        private SummaryControl summaryMTPath;
        private SummaryControl summaryName;
        private System.Windows.Forms.FlowLayoutPanel flpShowHideDetails;
        private NorraLio.Lib.LocalizableControls.LocalizableLabel lblShowingOnlyCustom;
        private System.Windows.Forms.LinkLabel linkShowHideAll;
        private SummaryControl summaryLotManagement;
        private SummaryControl summaryReverseMode;
        private SummaryControl summarySLTP;
        private SummaryControl summaryPriceAdjustments;
        private SummaryControl summaryFiltering;
        private SummaryControl summaryEmergencyStop;
        private SummaryControl summarySlippage;
        private SummaryControl summaryMaxTries;
        private SummaryControl summarySymbolNameMapping;
        private SummaryControl summaryAllowSymbolNameAutoAdjust;
        private SummaryControl summaryPrefix;
        private SummaryControl summarySuffix;
        private SummaryControl summaryShowInfoLabels;
        private SummaryControl summaryWriteAdvancedLogs;
        private SummaryControl summarySounds;
        private SummaryControl summaryComments;
    }
}
