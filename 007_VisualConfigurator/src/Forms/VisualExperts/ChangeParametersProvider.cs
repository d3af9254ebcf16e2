/*
 * Edits a master expert's settings in a dialog built on ExpertParametersForm, and chooses which
 * slave experts are linked to it. Construction lays out the designer controls first, then Init
 * hides the lot controls and checks the slaves that ArrowManager already links to this master.
 * Selecting a tab rebuilds the slave list for the chosen terminal folder and keeps the current
 * checks. Saving runs IsValidData first, which rejects a terminal folder that another master
 * already uses, and only then passes the work to the base save.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using NorraLio.Lib.Forms;
using NorraLio.Lib.Localizator;
using VisualConfigurator.Managers;
using VisualConfigurator.SerializeData;

namespace VisualConfigurator.Forms.VisualExperts
{
    public class ChangeParametersProvider : ExpertParametersForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Constructor region
        public ChangeParametersProvider(MasterData expertData, bool firstLaunch = false)			
			: base(expertData, firstLaunch)
        {
            InitializeComponent();
            // Init has to run after InitializeComponent, because the designer code sets Text to a
            // fixed caption and Init replaces it with the localized title.
            Init();
        }
        #endregion

        #region Private Method region
        private void Init()
        {
            Text = Localizator.Instance.GetPhrase(VisualExpertConfiguratorPhrases.EA_Settings, "EA settings");

			lblLot.Visible = false;
			lotManagementUC.Visible = false;            
            
            // The list starts from the slaves ArrowManager already links to this master, so those
            // boxes come up checked.
            FillOpposityListAndCheckSelectedItems(ArrowManager.Instance.GetSlavesDataByMasterData((MasterData)ExpertData));            
        }
        #endregion

        protected override bool IsValidData()
        {
            if (!base.IsValidData())
                return false;                        
            // If another master holds the selected folder, validation stops here, and
            // ContainsThisMt has already shown its own message.
            if (ContainsThisMt()) return false;
            foreach (ExpertData expertData in ArrowManager.Instance.GetSlavesDataByMasterData(ExpertData as MasterData))
            {
                if (ArrowManager.Instance.IsIncorrectSides(mtFolder.SelectedMtFolder, expertData.MtPath)) { }
            }
            return true;
        }

        /// <summary>
        /// Returns true and shows a message when any master other than this form's own uses the
        /// selected terminal folder. The form's own master is removed from the list first, so
        /// keeping its current folder does not count as a clash.
        /// </summary>
        private bool ContainsThisMt()
        {
            var r = ArrowManager.Instance.GetMasters();
            r.Remove(ExpertData);
            foreach (ExpertData masterData in r)
            {
                if (masterData.MtPath == mtFolder.SelectedMtFolder)
                {
                    string text = NorraLio.Lib.Localizator.Localizator.Instance.GetPhrase(VisualExpertConfiguratorPhrases.You_already_have_this_terminal_among_Masters, "You already have this terminal among Masters. Please choose other terminal.");
                    new MagicMB(text).ShowDialog();
                    return true;
                }
            }
            r.Clear();
            return false;
        }

        #region Base class override methods
        /// <summary>
        /// Это также наш вариант события "Click" на кнопке Save, но работа
        /// выполняется только после окончания проверки сохраняемых данных 
        /// через IsValidData
        /// </summary>
        protected override bool SaveData()
        {
            // The result of base.SaveData is not used, so once validation passes this method
            // always reports success.
            if (IsValidData())
            {
                base.SaveData();                                
                return true;
            }
            else
            {
                return false;
            }

        }
        /// <summary>
        /// Добавляет в ArrowManager данные о подключениях мастера и слейвов
        /// </summary>
        /// <param name="checkedExpert"></param>
        protected override void AddArrow(ExpertData checkedExpert)
        {
            // A checked expert on the same terminal folder as the master gets no arrow, so a
            // terminal is never linked to itself.
            if (checkedExpert.MtPath != ExpertData.MtPath)
                ArrowManager.Instance.AddArrowByExpertData(ExpertData,
                    checkedExpert);
        }

        /// <summary>
        /// Runs on each tab selection, as wired in InitializeComponent. The checked items are
        /// copied out first because the list is then refilled for the current terminal folder and
        /// those items are checked again where they still appear.
        /// </summary>
        protected override void OpposityControlsSelected(object sender, TabControlEventArgs e)
        {
            var checkedItems = new List<ExpertData>();
            foreach (object item in clbExpertsList.CheckedItems)
                checkedItems.Add((ExpertData)item);
            FillOpposityListAndCheckSelectedItems(checkedItems);
        }

        protected override void FillOpposityListAndCheckSelectedItems(List<ExpertData> selectedItems)
        {
            var oppositeConfigurators = GetOppositeConfigurators(mtFolder.SelectedMtFolder);
            FillOpposityList(oppositeConfigurators);

            // Null means no selection was passed in, so the stored links for this master are used
            // instead.
            if (selectedItems == null)
            {
                selectedItems = ArrowManager.Instance.GetSlavesDataByMasterData((MasterData)ExpertData);
            }
            // A selected expert that is not in the refilled list is skipped rather than added;
            // matching uses the list's Contains and IndexOf.
            for (int i = 0; i < selectedItems.Count; i++)
            {
                if (clbExpertsList.Items.Contains(selectedItems[i]))
                {
                    int indx = clbExpertsList.Items.IndexOf(selectedItems[i]);
                    clbExpertsList.SetItemChecked(indx,true);
                }
            }            
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.Settings.SuspendLayout();
            this.tpOpposity.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(281, 188);
            // 
            // Settings
            // 
            this.Settings.Selected += new System.Windows.Forms.TabControlEventHandler(this.OpposityControlsSelected);
            // 
            // tpOpposity
            // 
            this.tpOpposity.BaseText = "Slaves accounts";
            this.tpOpposity.DefaultValue = "Slaves accounts";
            this.tpOpposity.LocalizeID = 130;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(362, 188);
            this.btnCancel.Size = new System.Drawing.Size(50, 23);
            // 
            // helpIconAccounts
            // 
            this.helpIconAccounts.TooltipMessage = "Here you can choose Slave accounts which will receive signals from this Master account";
            // 
            // ChangeParametersProvider
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 218);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(432, 253);
            this.Name = "ChangeParametersProvider";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "ChangeParameters";
            this.Settings.ResumeLayout(false);
            this.tpOpposity.ResumeLayout(false);
            this.tpOpposity.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
