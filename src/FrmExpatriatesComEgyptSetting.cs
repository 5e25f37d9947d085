/*
 * Settings dialog that shows an AppSession's configuration in its controls, lets the user edit
 * login, request-interval and filter values, and writes them back into Session.Cfg. The Load
 * handler fills the controls through SetCfg and only then sets SdhInit, so the phone-prefix
 * preview built by SetFilterPhoneInitial is refreshed by change events only after loading is done.
 * Some change handlers write into Session.Cfg as soon as they run, while btnOK_Click copies every
 * field. A failure in btnOK_Click is logged, keeps the dialog open and shows the error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;
using static Module1;

namespace Obsalin
{
    public partial class FrmExpatriatesComEgyptSetting : UIEditForm
    {
        #region Visual

        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;
        /// <summary>
        /// Shared session whose Cfg is edited in place, so changes made here are visible to every
        /// other holder of the same AppSession.
        /// </summary>
        private AppSession Session;
        /// <summary>
        /// Guard that stays false until Load has filled the controls, so change events raised
        /// during setup do not rebuild the phone preview.
        /// </summary>
        private bool SdhInit;

        #endregion

        public FrmExpatriatesComEgyptSetting(AppSession session)
        {
            // Set before InitializeComponent because designer setup can raise change events.
            SdhInit = false;

            InitializeComponent();

            Session = session;

            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;

            // Adds the form to App.TranslateForms, then translates once so the labels show the
            // current language at once.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the format straight into the config, so it changes even if the dialog is
            // later cancelled.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmExpatriatesComEgyptSetting_Load(object sender, EventArgs e)
        {
            // Controls are filled first and the guard is set afterwards, then the preview is built
            // once explicitly.
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Loads the defaults of a fresh AppSettings into the controls; Session.Cfg itself is
            // only fully replaced when OK copies them back.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Stage marker for the log message: 0 while copying phone fields, 2 while normalizing
            // texts, 3 while assigning and converting.
            int i = 0;
            try
            {
                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                i = 2;
                // Each interval box whose text equals one SERT value is replaced by another before
                // conversion, so the first value never reaches Convert.ToInt32 as typed.
                if (IntervalListMin.Text == SERT("ۗ", 1271924455)) IntervalListMin.Text = SERT("튤", 1242682005);
                if (IntervalListMax.Text == SERT("掚", 205939626)) IntervalListMax.Text = SERT("闠", 2135922133);
                if (IntervalNextPageMin.Text == SERT("ᾄ", 1114972084)) IntervalNextPageMin.Text = SERT("\uF7BA", 1717565323);
                if (IntervalNextPageMax.Text == SERT("嵺", 1998478666)) IntervalNextPageMax.Text = SERT("ㅔ", 2105684321);
                if (IntervalDetailMin.Text == SERT("졦", 780650582)) IntervalDetailMin.Text = SERT("\uEB15", 1471015716);
                if (IntervalDetailMax.Text == SERT("軐", 495357664)) IntervalDetailMax.Text = SERT("烯", 1981968602);
                // Drops one trailing character from FilterUrls when it equals the SERT value.
                if (FilterUrls.Text.Right(1) == SERT("鯣", 6921119)) FilterUrls.Text = FilterUrls.Text.Left(FilterUrls.Text.Length - 1);

                i = 3;
                Session.Cfg.Username = Username.Text;
                // The password is stored only in the form returned by EncryptRSA with this fixed
                // key string; SetCfg reverses it with the same key.
                Session.Cfg.Password = Password.Text.EncryptRSA(SERT("╄║╇╖╤┄┆║┇╹╜╣╼╾┄╡╆╜╨╾", 1492985136));
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                // Convert.ToInt32 throws on non-numeric or out-of-range text; fields assigned
                // earlier in this block keep their new values when that happens.
                Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Cfg.FilterUrls = FilterUrls.Text;

                // Stamped only when every assignment above succeeded.
                Session.LastUpdate = DateTime.UtcNow;
            }
            catch (Exception ex)
            {
                App.Debug(string.Format(SERT("", 634644168), i, ex.Message), SERT("婎婩婡婨", 1689606663));
                // DialogResult.None stops the OK button from closing the dialog.
                DialogResult = DialogResult.None;
                ShowErrorTip(ex.Message);
            }
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first so that an empty stored password leaves the box blank instead of
            // keeping older text.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when the stored format is not in the list, which leaves
            // no item selected.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            
            if (string.IsNullOrEmpty(cfg.Password) == false) Password.Text = cfg.Password.DecryptRSA(SERT("╄║╇╖╤┄┆║┇╹╜╣╼╾┄╡╆╜╨╾", 1492985136));

            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;

            IntervalListMin.Text = "" + cfg.IntervalListMin;
            IntervalListMax.Text = "" + cfg.IntervalListMax;
            IntervalNextPageMin.Text = "" + cfg.IntervalNextPageMin;
            IntervalNextPageMax.Text = "" + cfg.IntervalNextPageMax;
            IntervalDetailMin.Text = "" + cfg.IntervalDetailMin;
            IntervalDetailMax.Text = "" + cfg.IntervalDetailMax;
            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            // Local variable named like the type; it holds the current translation set used for
            // every label.
            var CT = BaseConfig<CT>.Current;
            Text = CT.Options;
            TabOptions.Text = CT.Options;
            TabFilters.Text = CT.Filters;
            LblLogin.Text = CT.Login;
            LblUsername.Text = CT.Username;
            LblPassword.Text = CT.Password;
            LblOptions.Text = CT.Options;
            IsSaveOnlyHasPhone.Text = CT.IsSaveOnlyHasPhone;
            LblInterval.Text = CT.Interval;
            LblIntervalList.Text = CT.GetList;
            LblIntervalNextPage.Text = CT.NextPage;
            LblIntervalDetail.Text = CT.GetDetail;
            LblSecond1.Text = CT.Seconds;
            LblSecond2.Text = CT.Seconds;
            LblSecond3.Text = CT.Seconds;
            LblFilterUrls.Text = CT.FilterBlockedUrls;
            BtnReset.Text = CT.ResetDefault;
        }

        public void SetFilterPhoneInitial()
        {
            // Fallback preview text, kept when no format or prefix is set or when building the
            // preview fails.
            string sInfo = SERT("", 1508489072);
            try
            {
                //reset invalid
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(SERT("潗", 1870622576), "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (!string.IsNullOrEmpty(PhoneFormat.Text) && string.IsNullOrEmpty(FilterPhoneInitial.Text) == false)
                {
                    var Format = PhoneFormat.Text;
                    // BeginStr is the part of the selected format between two SERT markers, used
                    // as the lead of every preview entry.
                    var BeginStr = Format.GetBetween(SERT("ᶛ", 1749753267), SERT("즏", 501074342));
                    if(!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // Splitting with StringSplitOptions.None keeps empty entries, so a doubled
                        // separator yields an entry that is only BeginStr plus the suffix; input
                        // with three parts gives three preview entries.
                        var phones = FilterPhoneInitial.Text.Split(SERT("̛", 1447035680), StringSplitOptions.None).ToList();
                        var convertToPhones = new List<string>();
                        foreach (string phone in phones) convertToPhones.Add(BeginStr + phone + SERT("討討", 1280019062));

                        sInfo = string.Join(SERT("ᣊᣆ", 1148066022), convertToPhones);
                    }


                }                
            }
            catch(Exception ex)
            {
                // Errors are only logged; the label still gets the fallback text below.
                App.Debug(SERT("", 164923245) + ex.Message, SERT("ǑǦǦǻǦ", 236323220));
            }

            // The label always ends with the translated PhoneInitial text, whether or not a
            // preview was built.
            FilterPhoneInitialInfo.Text = sInfo + SERT("歟歑", 1388538737) + BaseConfig<CT>.Current.PhoneInitial;
        }

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
