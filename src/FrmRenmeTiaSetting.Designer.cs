namespace Obsalin
{
    partial class FrmRenmeTiaSetting
    {
        private void InitializeComponent()
        {
            this.Tab1 = new Sunny.UI.UITabControl();
            this.TabOptions = new System.Windows.Forms.TabPage();
            this.TabFilters = new System.Windows.Forms.TabPage();
            this.LblLogin = new Sunny.UI.UILabel();
            this.LblUsername = new Sunny.UI.UILabel();
            this.Username = new Sunny.UI.UITextBox();
            this.LblPassword = new Sunny.UI.UILabel();
            this.Password = new Sunny.UI.UITextBox();
            this.LblOptions = new Sunny.UI.UILabel();
            this.LblPhoneFormat = new Sunny.UI.UILabel();
            this.PhoneFormat = new Sunny.UI.UIComboBox();
            this.LblFilterPhoneInitial = new Sunny.UI.UILabel();
            this.FilterPhoneInitial = new Sunny.UI.UITextBox();
            this.FilterPhoneInitialInfo = new Sunny.UI.UILabel();
            this.IsSaveOnlyHasPhone = new Sunny.UI.UICheckBox();
            this.LblInterval = new Sunny.UI.UILabel();
            this.LblIntervalList = new Sunny.UI.UILabel();
            this.IntervalListMin = new Sunny.UI.UITextBox();
            this.uiLabel11 = new Sunny.UI.UILabel();
            this.IntervalListMax = new Sunny.UI.UITextBox();
            this.LblSecond1 = new Sunny.UI.UILabel();
            this.LblIntervalNextPage = new Sunny.UI.UILabel();
            this.IntervalNextPageMin = new Sunny.UI.UITextBox();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.IntervalNextPageMax = new Sunny.UI.UITextBox();
            this.LblSecond2 = new Sunny.UI.UILabel();
            this.LblIntervalDetail = new Sunny.UI.UILabel();
            this.IntervalDetailMin = new Sunny.UI.UITextBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.IntervalDetailMax = new Sunny.UI.UITextBox();
            this.LblSecond3 = new Sunny.UI.UILabel();
            this.BtnReset = new Sunny.UI.UISymbolButton();
            this.LblFilterUrls = new Sunny.UI.UILabel();
            this.FilterUrls = new Sunny.UI.UITextBox();
            this.Tab1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblLogin
            // 
            this.LblLogin.AutoSize = true;
            this.LblLogin.Location = new System.Drawing.Point(15, 12);
            this.LblLogin.Name = "LblLogin";
            // 
            // LblUsername
            // 
            this.LblUsername.AutoSize = true;
            this.LblUsername.Location = new System.Drawing.Point(30, 42);
            this.LblUsername.Name = "LblUsername";
            // 
            // Username
            // 
            this.Username.Location = new System.Drawing.Point(170, 40);
            this.Username.Name = "Username";
            this.Username.Size = new System.Drawing.Size(200, 25);
            // 
            // LblPassword
            // 
            this.LblPassword.AutoSize = true;
            this.LblPassword.Location = new System.Drawing.Point(30, 74);
            this.LblPassword.Name = "LblPassword";
            // 
            // Password
            // 
            this.Password.Location = new System.Drawing.Point(170, 72);
            this.Password.Name = "Password";
            this.Password.Size = new System.Drawing.Size(200, 25);
            this.Password.PasswordChar = '*';
            // 
            // LblOptions
            // 
            this.LblOptions.AutoSize = true;
            this.LblOptions.Location = new System.Drawing.Point(15, 108);
            this.LblOptions.Name = "LblOptions";
            // 
            // LblPhoneFormat
            // 
            this.LblPhoneFormat.AutoSize = true;
            this.LblPhoneFormat.Location = new System.Drawing.Point(30, 138);
            this.LblPhoneFormat.Name = "LblPhoneFormat";
            this.LblPhoneFormat.Text = "Phone format";
            // 
            // PhoneFormat
            // 
            this.PhoneFormat.Location = new System.Drawing.Point(170, 136);
            this.PhoneFormat.Name = "PhoneFormat";
            this.PhoneFormat.Size = new System.Drawing.Size(200, 25);
            this.PhoneFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PhoneFormat.Items.AddRange(new object[] { "{0}number", "{62}number", "{+62}number" });
            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);
            // 
            // LblFilterPhoneInitial
            // 
            this.LblFilterPhoneInitial.AutoSize = true;
            this.LblFilterPhoneInitial.Location = new System.Drawing.Point(30, 170);
            this.LblFilterPhoneInitial.Name = "LblFilterPhoneInitial";
            this.LblFilterPhoneInitial.Text = "Phone initial";
            // 
            // FilterPhoneInitial
            // 
            this.FilterPhoneInitial.Location = new System.Drawing.Point(170, 168);
            this.FilterPhoneInitial.Name = "FilterPhoneInitial";
            this.FilterPhoneInitial.Size = new System.Drawing.Size(200, 25);
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);
            // 
            // FilterPhoneInitialInfo
            // 
            this.FilterPhoneInitialInfo.AutoSize = true;
            this.FilterPhoneInitialInfo.Location = new System.Drawing.Point(170, 196);
            this.FilterPhoneInitialInfo.Name = "FilterPhoneInitialInfo";
            // 
            // IsSaveOnlyHasPhone
            // 
            this.IsSaveOnlyHasPhone.AutoSize = true;
            this.IsSaveOnlyHasPhone.Location = new System.Drawing.Point(30, 220);
            this.IsSaveOnlyHasPhone.Name = "IsSaveOnlyHasPhone";
            this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
            // 
            // LblInterval
            // 
            this.LblInterval.AutoSize = true;
            this.LblInterval.Location = new System.Drawing.Point(15, 254);
            this.LblInterval.Name = "LblInterval";
            // 
            // LblIntervalList
            // 
            this.LblIntervalList.AutoSize = true;
            this.LblIntervalList.Location = new System.Drawing.Point(30, 286);
            this.LblIntervalList.Name = "LblIntervalList";
            // 
            // IntervalListMin
            // 
            this.IntervalListMin.Location = new System.Drawing.Point(170, 284);
            this.IntervalListMin.Name = "IntervalListMin";
            this.IntervalListMin.Size = new System.Drawing.Size(60, 25);
            // 
            // uiLabel11
            // 
            this.uiLabel11.AutoSize = true;
            this.uiLabel11.Location = new System.Drawing.Point(238, 286);
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Text = "-";
            // 
            // IntervalListMax
            // 
            this.IntervalListMax.Location = new System.Drawing.Point(255, 284);
            this.IntervalListMax.Name = "IntervalListMax";
            this.IntervalListMax.Size = new System.Drawing.Size(60, 25);
            // 
            // LblSecond1
            // 
            this.LblSecond1.AutoSize = true;
            this.LblSecond1.Location = new System.Drawing.Point(323, 286);
            this.LblSecond1.Name = "LblSecond1";
            // 
            // LblIntervalNextPage
            // 
            this.LblIntervalNextPage.AutoSize = true;
            this.LblIntervalNextPage.Location = new System.Drawing.Point(30, 318);
            this.LblIntervalNextPage.Name = "LblIntervalNextPage";
            // 
            // IntervalNextPageMin
            // 
            this.IntervalNextPageMin.Location = new System.Drawing.Point(170, 316);
            this.IntervalNextPageMin.Name = "IntervalNextPageMin";
            this.IntervalNextPageMin.Size = new System.Drawing.Size(60, 25);
            // 
            // uiLabel7
            // 
            this.uiLabel7.AutoSize = true;
            this.uiLabel7.Location = new System.Drawing.Point(238, 318);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Text = "-";
            // 
            // IntervalNextPageMax
            // 
            this.IntervalNextPageMax.Location = new System.Drawing.Point(255, 316);
            this.IntervalNextPageMax.Name = "IntervalNextPageMax";
            this.IntervalNextPageMax.Size = new System.Drawing.Size(60, 25);
            // 
            // LblSecond2
            // 
            this.LblSecond2.AutoSize = true;
            this.LblSecond2.Location = new System.Drawing.Point(323, 318);
            this.LblSecond2.Name = "LblSecond2";
            // 
            // LblIntervalDetail
            // 
            this.LblIntervalDetail.AutoSize = true;
            this.LblIntervalDetail.Location = new System.Drawing.Point(30, 350);
            this.LblIntervalDetail.Name = "LblIntervalDetail";
            // 
            // IntervalDetailMin
            // 
            this.IntervalDetailMin.Location = new System.Drawing.Point(170, 348);
            this.IntervalDetailMin.Name = "IntervalDetailMin";
            this.IntervalDetailMin.Size = new System.Drawing.Size(60, 25);
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = true;
            this.uiLabel1.Location = new System.Drawing.Point(238, 350);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Text = "-";
            // 
            // IntervalDetailMax
            // 
            this.IntervalDetailMax.Location = new System.Drawing.Point(255, 348);
            this.IntervalDetailMax.Name = "IntervalDetailMax";
            this.IntervalDetailMax.Size = new System.Drawing.Size(60, 25);
            // 
            // LblSecond3
            // 
            this.LblSecond3.AutoSize = true;
            this.LblSecond3.Location = new System.Drawing.Point(323, 350);
            this.LblSecond3.Name = "LblSecond3";
            // 
            // BtnReset
            // 
            this.BtnReset.Location = new System.Drawing.Point(30, 390);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new System.Drawing.Size(130, 25);
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // 
            // LblFilterUrls
            // 
            this.LblFilterUrls.AutoSize = true;
            this.LblFilterUrls.Location = new System.Drawing.Point(10, 10);
            this.LblFilterUrls.Name = "LblFilterUrls";
            // 
            // FilterUrls
            // 
            this.FilterUrls.Location = new System.Drawing.Point(10, 35);
            this.FilterUrls.Name = "FilterUrls";
            this.FilterUrls.Size = new System.Drawing.Size(550, 25);
            this.FilterUrls.Multiline = true;
            this.FilterUrls.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.FilterUrls.Height = 330;
            // 
            // TabOptions
            // 
            this.TabOptions.Controls.Add(this.LblLogin);
            this.TabOptions.Controls.Add(this.LblUsername);
            this.TabOptions.Controls.Add(this.Username);
            this.TabOptions.Controls.Add(this.LblPassword);
            this.TabOptions.Controls.Add(this.Password);
            this.TabOptions.Controls.Add(this.LblOptions);
            this.TabOptions.Controls.Add(this.LblPhoneFormat);
            this.TabOptions.Controls.Add(this.PhoneFormat);
            this.TabOptions.Controls.Add(this.LblFilterPhoneInitial);
            this.TabOptions.Controls.Add(this.FilterPhoneInitial);
            this.TabOptions.Controls.Add(this.FilterPhoneInitialInfo);
            this.TabOptions.Controls.Add(this.IsSaveOnlyHasPhone);
            this.TabOptions.Controls.Add(this.LblInterval);
            this.TabOptions.Controls.Add(this.LblIntervalList);
            this.TabOptions.Controls.Add(this.IntervalListMin);
            this.TabOptions.Controls.Add(this.uiLabel11);
            this.TabOptions.Controls.Add(this.IntervalListMax);
            this.TabOptions.Controls.Add(this.LblSecond1);
            this.TabOptions.Controls.Add(this.LblIntervalNextPage);
            this.TabOptions.Controls.Add(this.IntervalNextPageMin);
            this.TabOptions.Controls.Add(this.uiLabel7);
            this.TabOptions.Controls.Add(this.IntervalNextPageMax);
            this.TabOptions.Controls.Add(this.LblSecond2);
            this.TabOptions.Controls.Add(this.LblIntervalDetail);
            this.TabOptions.Controls.Add(this.IntervalDetailMin);
            this.TabOptions.Controls.Add(this.uiLabel1);
            this.TabOptions.Controls.Add(this.IntervalDetailMax);
            this.TabOptions.Controls.Add(this.LblSecond3);
            this.TabOptions.Controls.Add(this.BtnReset);
            this.TabOptions.Name = "TabOptions";
            // 
            // TabFilters
            // 
            this.TabFilters.Controls.Add(this.LblFilterUrls);
            this.TabFilters.Controls.Add(this.FilterUrls);
            this.TabFilters.Name = "TabFilters";
            // 
            // Tab1
            // 
            this.Tab1.Controls.Add(this.TabOptions);
            this.Tab1.Controls.Add(this.TabFilters);
            this.Tab1.Location = new System.Drawing.Point(0, 0);
            this.Tab1.Name = "Tab1";
            this.Tab1.Size = new System.Drawing.Size(580, 470);
            // 
            // FrmRenmeTiaSetting
            // 
            this.ClientSize = new System.Drawing.Size(580, 515);
            this.Controls.Add(this.Tab1);
            this.Name = "FrmRenmeTiaSetting";
            this.Load += new System.EventHandler(this.FrmRenmeTiaSetting_Load);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.Tab1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
