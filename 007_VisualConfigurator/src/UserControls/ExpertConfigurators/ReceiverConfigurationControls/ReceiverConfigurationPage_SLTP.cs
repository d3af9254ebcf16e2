/*
 * Maps the receiver's SL/TP settings onto radio choices: same distance as the source, or an
 * adjusted mode offering no SL/TP, exact source prices, or fixed pips. SetData turns the stored
 * flags and pip counts into a choice. GetData writes the checked choice back and zeroes the fields
 * it does not use.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VisualConfigurator.SerializeData;

namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls
{
	public partial class ReceiverConfigurationPage_SLTP : ReceiverConfigurationPageBase, IEaConfigurationPage
	{
		public ReceiverConfigurationPage_SLTP()
		{
			InitializeComponent();
			this.SetColorNup();
		}

		private void SetColorNup()
		{
			// A zero value is tinted LavenderBlush and any other value white; after the
			// constructor, only the pip boxes' events refresh this.
			nupFixedSL.BackColor = nupFixedSL.Value == 0 ? Color.LavenderBlush : Color.White;
			nupFixedTP.BackColor = nupFixedTP.Value == 0 ? Color.LavenderBlush : Color.White;
		}

		private void fixedSLTPValuesInteraction(object sender, EventArgs e)
		{
			this.rbSetFixed.Checked = true;
			SetColorNup();
		}

		private void rbAdjustSLTP_CheckedChanged(object sender, EventArgs e)
		{
			this.gbSLTPDetails.Visible = rbAdjustSLTP.Checked;
		}

		#region IEaConfigurationPage Members

		public void SetData(ExpertData data)
		{
			var csData = data as ReceiverData;
			if (csData == null)
				return;

			// Same-distance mode needs all four conditions; AddPipsToSLTP true with StopLossPips
			// 20 falls through to the fixed option.
			if (csData.Ignore_SL_TP_ForMarketOrders == false && csData.AddPipsToSLTP == true
				&& csData.StopLossPips == 0 && csData.TakeProfitPips == 0)
			{
				this.rbSamePipsDifference.Checked = true;
			}
			else
			{
				this.rbAdjustSLTP.Checked = true;

				if (csData.Ignore_SL_TP_ForMarketOrders == true)
				{
					this.rbIgnoreSLTP.Checked = true;
				}
				else if (csData.StopLossPips > 0 || csData.TakeProfitPips > 0)
				{
					this.rbSetFixed.Checked = true;

					// These assignments raise ValueChanged, which refreshes the tint; a value
					// above the Maximum of 1000 throws.
					this.nupFixedSL.Value = csData.StopLossPips;
					this.nupFixedTP.Value = csData.TakeProfitPips;
				}
				else
				{
					this.rbPlaceAtExactPrices.Checked = true;
				}
			}
		}

		public ExpertData GetData(ExpertData data)
		{
			var csData = data as ReceiverData ?? new ReceiverData(true);

			if (this.rbSamePipsDifference.Checked)
			{
				csData.Ignore_SL_TP_ForMarketOrders = false;
				csData.AddPipsToSLTP = true;

				csData.StopLossPips = 0;
				csData.AddPipsSLTP = 0;
				csData.TakeProfitPips = 0;
			}

			else if (this.rbIgnoreSLTP.Checked)
			{
				csData.Ignore_SL_TP_ForMarketOrders = true;

				csData.StopLossPips = 0;
				csData.TakeProfitPips = 0;
				csData.AddPipsSLTP = 0;
				csData.AddPipsToSLTP = false;
			}

			else if (this.rbPlaceAtExactPrices.Checked)
			{
				csData.Ignore_SL_TP_ForMarketOrders = false;
				csData.AddPipsToSLTP = false;

				csData.StopLossPips = 0;
				csData.AddPipsSLTP = 0;
				csData.TakeProfitPips = 0;
			}

			else
			{
				// Also reached when Adjust is chosen with no detail option checked; then SL 0 and
				// TP 0 read back in SetData as exact prices.
				csData.Ignore_SL_TP_ForMarketOrders = false;
				csData.AddPipsSLTP = 0;
				csData.AddPipsToSLTP = false;

				csData.StopLossPips = (int)this.nupFixedSL.Value;
				csData.TakeProfitPips = (int)this.nupFixedTP.Value;
			}
			return csData;
		}

		public bool ValidateData(out string reason)
		{
			reason = string.Empty;
			return true;
		}

		#endregion
	}
}
