namespace Obsalin
{
    partial class FrmExpatriatesComEgyptSetting
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            this.LblPhoneFormat = new Sunny.UI.UILabel();
            this.PhoneFormat = new Sunny.UI.UIComboBox();
            this.LblFilterPhoneInitial = new Sunny.UI.UILabel();
            this.FilterPhoneInitial = new Sunny.UI.UITextBox();
            this.FilterPhoneInitialInfo = new Sunny.UI.UILabel();
            this.LblFilterUrls = new Sunny.UI.UILabel();
            this.FilterUrls = new Sunny.UI.UITextBox();
            this.Tab1.SuspendLayout();
            this.TabOptions.SuspendLayout();
            this.TabFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tab1
            // 
            this.Tab1.Controls.Add(this.TabOptions);
            this.Tab1.Controls.Add(this.TabFilters);
            this.Tab1.Location = new System.Drawing.Point(0, 0);
            this.Tab1.Size = new System.Drawing.Size(600, 384);
            // 
            // TabOptions
            // 
            this.TabOptions.Controls.Add(this.LblLogin);
            this.TabOptions.Controls.Add(this.LblUsername);
            this.TabOptions.Controls.Add(this.Username);
            this.TabOptions.Controls.Add(this.LblPassword);
            this.TabOptions.Controls.Add(this.Password);
            this.TabOptions.Controls.Add(this.LblOptions);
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
            // 
            // TabFilters
            // 
            this.TabFilters.Controls.Add(this.LblPhoneFormat);
            this.TabFilters.Controls.Add(this.PhoneFormat);
            this.TabFilters.Controls.Add(this.LblFilterPhoneInitial);
            this.TabFilters.Controls.Add(this.FilterPhoneInitial);
            this.TabFilters.Controls.Add(this.FilterPhoneInitialInfo);
            this.TabFilters.Controls.Add(this.LblFilterUrls);
            this.TabFilters.Controls.Add(this.FilterUrls);
            // 
            // LblLogin
            // 
            this.LblLogin.Location = new System.Drawing.Point(15, 12);
            this.LblLogin.Size = new System.Drawing.Size(200, 23);
            // 
            // LblUsername
            // 
            this.LblUsername.Location = new System.Drawing.Point(35, 42);
            this.LblUsername.Size = new System.Drawing.Size(120, 23);
            // 
            // Username
            // 
            this.Username.Location = new System.Drawing.Point(160, 40);
            this.Username.Size = new System.Drawing.Size(250, 23);
            // 
            // LblPassword
            // 
            this.LblPassword.Location = new System.Drawing.Point(35, 72);
            this.LblPassword.Size = new System.Drawing.Size(120, 23);
            // 
            // Password
            // 
            this.Password.Location = new System.Drawing.Point(160, 70);
            this.Password.PasswordChar = '*';
            this.Password.Size = new System.Drawing.Size(250, 23);
            // 
            // LblOptions
            // 
            this.LblOptions.Location = new System.Drawing.Point(15, 108);
            this.LblOptions.Size = new System.Drawing.Size(200, 23);
            // 
            // IsSaveOnlyHasPhone
            // 
            this.IsSaveOnlyHasPhone.Location = new System.Drawing.Point(35, 136);
            this.IsSaveOnlyHasPhone.Size = new System.Drawing.Size(500, 23);
            this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
            // 
            // LblInterval
            // 
            this.LblInterval.Location = new System.Drawing.Point(15, 172);
            this.LblInterval.Size = new System.Drawing.Size(200, 23);
            // 
            // LblIntervalList
            // 
            this.LblIntervalList.Location = new System.Drawing.Point(35, 202);
            this.LblIntervalList.Size = new System.Drawing.Size(160, 23);
            // 
            // IntervalListMin
            // 
            this.IntervalListMin.Location = new System.Drawing.Point(200, 200);
            this.IntervalListMin.Size = new System.Drawing.Size(50, 23);
            // 
            // uiLabel11
            // 
            this.uiLabel11.Location = new System.Drawing.Point(255, 202);
            this.uiLabel11.Size = new System.Drawing.Size(15, 23);
            this.uiLabel11.Text = "-";
            // 
            // IntervalListMax
            // 
            this.IntervalListMax.Location = new System.Drawing.Point(275, 200);
            this.IntervalListMax.Size = new System.Drawing.Size(50, 23);
            // 
            // LblSecond1
            // 
            this.LblSecond1.Location = new System.Drawing.Point(335, 202);
            this.LblSecond1.Size = new System.Drawing.Size(100, 23);
            // 
            // LblIntervalNextPage
            // 
            this.LblIntervalNextPage.Location = new System.Drawing.Point(35, 232);
            this.LblIntervalNextPage.Size = new System.Drawing.Size(160, 23);
            // 
            // IntervalNextPageMin
            // 
            this.IntervalNextPageMin.Location = new System.Drawing.Point(200, 230);
            this.IntervalNextPageMin.Size = new System.Drawing.Size(50, 23);
            // 
            // uiLabel7
            // 
            this.uiLabel7.Location = new System.Drawing.Point(255, 232);
            this.uiLabel7.Size = new System.Drawing.Size(15, 23);
            this.uiLabel7.Text = "-";
            // 
            // IntervalNextPageMax
            // 
            this.IntervalNextPageMax.Location = new System.Drawing.Point(275, 230);
            this.IntervalNextPageMax.Size = new System.Drawing.Size(50, 23);
            // 
            // LblSecond2
            // 
            this.LblSecond2.Location = new System.Drawing.Point(335, 232);
            this.LblSecond2.Size = new System.Drawing.Size(100, 23);
            // 
            // LblIntervalDetail
            // 
            this.LblIntervalDetail.Location = new System.Drawing.Point(35, 262);
            this.LblIntervalDetail.Size = new System.Drawing.Size(160, 23);
            // 
            // IntervalDetailMin
            // 
            this.IntervalDetailMin.Location = new System.Drawing.Point(200, 260);
            this.IntervalDetailMin.Size = new System.Drawing.Size(50, 23);
            // 
            // uiLabel1
            // 
            this.uiLabel1.Location = new System.Drawing.Point(255, 262);
            this.uiLabel1.Size = new System.Drawing.Size(15, 23);
            this.uiLabel1.Text = "-";
            // 
            // IntervalDetailMax
            // 
            this.IntervalDetailMax.Location = new System.Drawing.Point(275, 260);
            this.IntervalDetailMax.Size = new System.Drawing.Size(50, 23);
            // 
            // LblSecond3
            // 
            this.LblSecond3.Location = new System.Drawing.Point(335, 262);
            this.LblSecond3.Size = new System.Drawing.Size(100, 23);
            // 
            // BtnReset
            // 
            this.BtnReset.Location = new System.Drawing.Point(35, 302);
            this.BtnReset.Size = new System.Drawing.Size(160, 30);
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // 
            // LblPhoneFormat
            // 
            this.LblPhoneFormat.Location = new System.Drawing.Point(15, 17);
            this.LblPhoneFormat.Size = new System.Drawing.Size(140, 23);
            this.LblPhoneFormat.Text = "Phone format";
            // 
            // PhoneFormat
            // 
            this.PhoneFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PhoneFormat.Items.AddRange(new object[] {
            "+20xxxxxxxxxx",
            "0xxxxxxxxxx",
            "20xxxxxxxxxx"});
            this.PhoneFormat.Location = new System.Drawing.Point(160, 15);
            this.PhoneFormat.Size = new System.Drawing.Size(250, 23);
            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);
            // 
            // LblFilterPhoneInitial
            // 
            this.LblFilterPhoneInitial.Location = new System.Drawing.Point(15, 52);
            this.LblFilterPhoneInitial.Size = new System.Drawing.Size(140, 23);
            this.LblFilterPhoneInitial.Text = "Phone initials";
            // 
            // FilterPhoneInitial
            // 
            this.FilterPhoneInitial.Location = new System.Drawing.Point(160, 50);
            this.FilterPhoneInitial.Size = new System.Drawing.Size(250, 23);
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);
            // 
            // FilterPhoneInitialInfo
            // 
            this.FilterPhoneInitialInfo.Location = new System.Drawing.Point(160, 78);
            this.FilterPhoneInitialInfo.Size = new System.Drawing.Size(420, 40);
            // 
            // LblFilterUrls
            // 
            this.LblFilterUrls.Location = new System.Drawing.Point(15, 125);
            this.LblFilterUrls.Size = new System.Drawing.Size(400, 23);
            // 
            // FilterUrls
            // 
            this.FilterUrls.Location = new System.Drawing.Point(15, 150);
            this.FilterUrls.Multiline = true;
            this.FilterUrls.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.FilterUrls.Size = new System.Drawing.Size(565, 195);
            // 
            // FrmExpatriatesComEgyptSetting
            // 
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.Tab1);
            this.Load += new System.EventHandler(this.FrmExpatriatesComEgyptSetting_Load);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.Tab1.ResumeLayout(false);
            this.TabOptions.ResumeLayout(false);
            this.TabFilters.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
