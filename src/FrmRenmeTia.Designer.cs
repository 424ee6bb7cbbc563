namespace Obsalin
{
    partial class FrmRenmeTia
    {
        private System.ComponentModel.IContainer components = null;
        private Sunny.UI.UIComboBox Category;
        private Sunny.UI.UITextBox LimitResults;
        private Sunny.UI.UIComboBox SaveToList;
        private Sunny.UI.UISymbolButton BtnAddList;
        private Sunny.UI.UISymbolButton BtnRefreshList;
        private Sunny.UI.UISymbolButton BtnProses;
        private Sunny.UI.UISymbolButton BtnContinue;
        private Sunny.UI.UISymbolButton BtnActions;
        private Sunny.UI.UISymbolButton BtnOtherOptions;
        private Sunny.UI.UISymbolButton BtnExportToExcel;
        private Sunny.UI.UIProcessBar Progres;
        private Sunny.UI.UILabel Waiting;
        private RenmeTia.Browser Browser;
        private System.Windows.Forms.Timer TimerWaiting;
        private System.Windows.Forms.Timer timerSaveSetting;
        private System.Windows.Forms.Timer timerSaveToDb;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Category = new Sunny.UI.UIComboBox();
            this.LimitResults = new Sunny.UI.UITextBox();
            this.SaveToList = new Sunny.UI.UIComboBox();
            this.BtnAddList = new Sunny.UI.UISymbolButton();
            this.BtnRefreshList = new Sunny.UI.UISymbolButton();
            this.BtnProses = new Sunny.UI.UISymbolButton();
            this.BtnContinue = new Sunny.UI.UISymbolButton();
            this.BtnActions = new Sunny.UI.UISymbolButton();
            this.BtnOtherOptions = new Sunny.UI.UISymbolButton();
            this.BtnExportToExcel = new Sunny.UI.UISymbolButton();
            this.Progres = new Sunny.UI.UIProcessBar();
            this.Waiting = new Sunny.UI.UILabel();
            this.Browser = new RenmeTia.Browser();
            this.TimerWaiting = new System.Windows.Forms.Timer(this.components);
            this.timerSaveSetting = new System.Windows.Forms.Timer(this.components);
            this.timerSaveToDb = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // Category
            // 
            this.Category.Location = new System.Drawing.Point(10, 10);
            this.Category.Name = "Category";
            this.Category.Size = new System.Drawing.Size(200, 25);
            // 
            // LimitResults
            // 
            this.LimitResults.Location = new System.Drawing.Point(220, 10);
            this.LimitResults.Name = "LimitResults";
            this.LimitResults.Size = new System.Drawing.Size(60, 25);
            // 
            // SaveToList
            // 
            this.SaveToList.Location = new System.Drawing.Point(290, 10);
            this.SaveToList.Name = "SaveToList";
            this.SaveToList.Size = new System.Drawing.Size(160, 25);
            // 
            // BtnAddList
            // 
            this.BtnAddList.Location = new System.Drawing.Point(460, 8);
            this.BtnAddList.Name = "BtnAddList";
            this.BtnAddList.Size = new System.Drawing.Size(90, 28);
            this.BtnAddList.Text = "Add list";
            // 
            // BtnRefreshList
            // 
            this.BtnRefreshList.Location = new System.Drawing.Point(555, 8);
            this.BtnRefreshList.Name = "BtnRefreshList";
            this.BtnRefreshList.Size = new System.Drawing.Size(90, 28);
            this.BtnRefreshList.Text = "Refresh";
            // 
            // BtnProses
            // 
            this.BtnProses.Location = new System.Drawing.Point(10, 45);
            this.BtnProses.Name = "BtnProses";
            this.BtnProses.Size = new System.Drawing.Size(100, 28);
            this.BtnProses.Text = "Start";
            this.BtnProses.Click += new System.EventHandler(this.BtnProses_Click);
            // 
            // BtnContinue
            // 
            this.BtnContinue.Location = new System.Drawing.Point(115, 45);
            this.BtnContinue.Name = "BtnContinue";
            this.BtnContinue.Size = new System.Drawing.Size(100, 28);
            this.BtnContinue.Text = "Continue";
            // 
            // BtnActions
            // 
            this.BtnActions.Location = new System.Drawing.Point(220, 45);
            this.BtnActions.Name = "BtnActions";
            this.BtnActions.Size = new System.Drawing.Size(100, 28);
            this.BtnActions.Text = "Actions";
            // 
            // BtnOtherOptions
            // 
            this.BtnOtherOptions.Location = new System.Drawing.Point(325, 45);
            this.BtnOtherOptions.Name = "BtnOtherOptions";
            this.BtnOtherOptions.Size = new System.Drawing.Size(100, 28);
            this.BtnOtherOptions.Text = "Options";
            this.BtnOtherOptions.Click += new System.EventHandler(this.BtnOtherOptions_Click);
            // 
            // BtnExportToExcel
            // 
            this.BtnExportToExcel.Location = new System.Drawing.Point(430, 45);
            this.BtnExportToExcel.Name = "BtnExportToExcel";
            this.BtnExportToExcel.Size = new System.Drawing.Size(130, 28);
            this.BtnExportToExcel.Text = "Export to Excel";
            this.BtnExportToExcel.Visible = false;
            // 
            // Progres
            // 
            this.Progres.Location = new System.Drawing.Point(570, 47);
            this.Progres.Name = "Progres";
            this.Progres.Size = new System.Drawing.Size(310, 24);
            this.Progres.Visible = false;
            // 
            // Waiting
            // 
            this.Waiting.AutoSize = true;
            this.Waiting.Location = new System.Drawing.Point(10, 82);
            this.Waiting.Name = "Waiting";
            this.Waiting.Text = "Please wait...";
            // 
            // Browser
            // 
            this.Browser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Browser.Location = new System.Drawing.Point(10, 105);
            this.Browser.Name = "Browser";
            this.Browser.Size = new System.Drawing.Size(870, 485);
            // 
            // TimerWaiting
            // 
            this.TimerWaiting.Enabled = true;
            this.TimerWaiting.Interval = 2000;
            this.TimerWaiting.Tick += new System.EventHandler(this.TimerWaiting_Tick);
            // 
            // timerSaveSetting
            // 
            this.timerSaveSetting.Interval = 5000;
            this.timerSaveSetting.Tick += new System.EventHandler(this.timerSaveSetting_Tick);
            // 
            // timerSaveToDb
            // 
            this.timerSaveToDb.Interval = 60000;
            // 
            // FrmRenmeTia
            // 
            this.ClientSize = new System.Drawing.Size(890, 600);
            this.Controls.Add(this.Category);
            this.Controls.Add(this.LimitResults);
            this.Controls.Add(this.SaveToList);
            this.Controls.Add(this.BtnAddList);
            this.Controls.Add(this.BtnRefreshList);
            this.Controls.Add(this.BtnProses);
            this.Controls.Add(this.BtnContinue);
            this.Controls.Add(this.BtnActions);
            this.Controls.Add(this.BtnOtherOptions);
            this.Controls.Add(this.BtnExportToExcel);
            this.Controls.Add(this.Progres);
            this.Controls.Add(this.Waiting);
            this.Controls.Add(this.Browser);
            this.Name = "FrmRenmeTia";
            this.Text = "Obsalin";
            this.Load += new System.EventHandler(this.FrmRenmeTia_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
