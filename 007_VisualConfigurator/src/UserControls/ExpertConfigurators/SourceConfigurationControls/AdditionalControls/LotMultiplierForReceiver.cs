/*
 * Provides one settings row where the user sets a decimal lot multiplier for a single receiver
 * account. A label next to it names that account. Assigning ReceiverName rewrites the label.
 * LotMultiplier converts between Double and the numeric box's decimal value. Clicks on either
 * label or on the surrounding panel all raise DefocusNumeric.
 */
using System;
using System.Windows.Forms;

namespace VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls.AdditionalControls
{
    public partial class LotMultiplierForReceiver : UserControl
    {
        public delegate void DeFocusNumericUpDown();

        public event DeFocusNumericUpDown DefocusNumeric;

        protected virtual void OnDefocus()
        {
            // Copying the event to a local first means the null check and the call use the same
            // handler list, even if a subscriber detaches in between.
            DeFocusNumericUpDown eventHandler = DefocusNumeric;
            if (eventHandler != null)
            {
                eventHandler();
            }
        }

        private string receiverName = "receiver 1";

        /// <summary>Конструктор контрола для настройки множителя лотов на основе номера счета для копирования.</summary>
        public LotMultiplierForReceiver()
        {
            InitializeComponent();
        }

        public Guid ReceiverGuid { get; set; }

        /// <summary>Назавние аккаунта для копирования.</summary>
        public string ReceiverName
        {
            get { return receiverName; }

            set
            {
                receiverName = value;
                RefreshLabelWithReceiverName();
            }
        }

        /// <summary>Устанавливает с учетом локализации текст на лейбле с указанием какому аккаунту относится настройка множителя.</summary>
        private void RefreshLabelWithReceiverName()
        {
            var displayReceiverName = receiverName;
            if (!String.IsNullOrEmpty(receiverName))
            {
                // Names of 25 or more characters are cut to their first 22 characters plus "...".
                // A 30-character name shows as 25 characters, while a 24-character name stays
                // whole.
                if (receiverName.Length >= 25)
                {
                    displayReceiverName = receiverName.Substring(0, 22) + "...";
                }
            }
            
            // A null or empty name leaves empty quotes in the label.
            lbForReceiverAccount.BaseText = String.Format("for <b>\"{0}\"</b> Reciver account", displayReceiverName);
        }

        /// <summary>Множдитель лота.</summary>
        public Double LotMultiplier
        {
            get { return (Double)nudLotMultiplier.Value; }

            set
            {
                // Zero is treated as unset and shows as 1. Other values outside the box's 0.01–999
                // range make NumericUpDown throw ArgumentOutOfRangeException.
                if (value == 0)
                {
                    nudLotMultiplier.Value = 1;
                }
                else
                {
                    nudLotMultiplier.Value = (decimal)value;
                }
            }
        }

        private void lbForReceiverAccount_Click(object sender, EventArgs e)
        {
            this.OnDefocus();
        }

        private void newStyleLabel1_Click(object sender, EventArgs e)
        {
            this.OnDefocus();
        }

        private void flowLayoutPanel1_Click(object sender, EventArgs e)
        {
            this.OnDefocus();
        }
    }
}
