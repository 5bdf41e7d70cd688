using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Newtonsoft.Json;
using Sunny.UI;
using Z.ExtensionMethods;
using AngleSharp.Html.Parser;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;

namespace Obsalin
{
	public partial class FrmIndonetworkCoIdSetting : Sunny.UI.UIEditForm
    {
        #region Properties
        AppSession Session;
        bool SdhInit = false;
        #endregion

        #region Constructor
        public FrmIndonetworkCoIdSetting(AppSession session)
		{
			InitializeComponent();
            Session = session;
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;
            // event
            App.TranslateForms.Add(this);
            //
            TranslateForm();
        }
        #endregion

        #region Event Handlers
        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Session.Cfg.PhoneFormat = this.PhoneFormat.Text;
            if (this.SdhInit == true) this.SetFilterPhoneInitial();
        }
        private void FrmIndonetworkCoIdSetting_Load(object sender, EventArgs e)
        {
            // cfg
            SetCfg(Session.Cfg);
            // fin load
            this.SdhInit = true;
            // filter phone initial
            this.SetFilterPhoneInitial();
        }
        // event handler btnReset_Click
        private void BtnReset_Click(object sender, EventArgs e)
        {
            var cfg = new AppSettings();
            SetCfg(cfg);
        }
        // event handler IsSaveOnlyHasPhone.CheckedChanged
        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            this.Session.Cfg.IsSaveOnlyHasPhone = this.IsSaveOnlyHasPhone.Checked;
        }
        // event handler btnOK.Click
        private void btnOK_Click(object sender, EventArgs e)
        {
            var i = 0;
            try
            {
                this.Session.Cfg.PhoneFormat = this.PhoneFormat.Text;
                this.Session.Cfg.FilterPhoneInitial = this.FilterPhoneInitial.Text;
                //
                i = 2;
                // IntervalList
                if (this.IntervalListMin.Text == "0") this.IntervalListMin.Text = "1";
                if (this.IntervalListMax.Text == "0") this.IntervalListMax.Text = "2";
                // IntervalNextPage
                if (this.IntervalNextPageMin.Text == "0") this.IntervalNextPageMin.Text = "1";
                if (this.IntervalNextPageMax.Text == "0") this.IntervalNextPageMax.Text = "2";
                // IntervalDetail
                if (this.IntervalDetailMin.Text == "0") this.IntervalDetailMin.Text = "1";
                if (this.IntervalDetailMax.Text == "0") this.IntervalDetailMax.Text = "2";
                // filter urls ; remove |
                if (StringHelper.Right(this.FilterUrls.Text, 1) == "|") this.FilterUrls.Text = StringHelper.Left(this.FilterUrls.Text, this.FilterUrls.Text.Length - 1);
                // 
                i = 3;
                // every interval must be a number before anything is saved
                foreach (var t in new[] { this.IntervalListMin, this.IntervalListMax, this.IntervalNextPageMin, this.IntervalNextPageMax, this.IntervalDetailMin, this.IntervalDetailMax }) Convert.ToInt32(t.Text);
                Session.Cfg.Username = this.Username.Text;
                Session.Cfg.Password = this.Password.Text.EncryptRSA("");
                Session.Cfg.IsSaveOnlyHasPhone = this.IsSaveOnlyHasPhone.Checked;
                Session.Cfg.IntervalListMin = Convert.ToInt32(this.IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(this.IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(this.IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(this.IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(this.IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(this.IntervalDetailMax.Text);
                Session.Cfg.FilterUrls = this.FilterUrls.Text;
                Session.LastUpdate = DateTime.Now;
            }
            catch (Exception ex)
            {
                App.Debug(string.Format("{0}: {1}", i, ex.Message), "FrmIndonetwork() btnOK_Click");
                // keep the dialog open and tell the user
                this.DialogResult = DialogResult.None;
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        // event handler FilterPhoneInitial.TextChanged
        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            // group regex
            if (this.SdhInit == true) this.SetFilterPhoneInitial();
        }
        #endregion

        #region Properties
        public void SetCfg(AppSettings cfg)
        {
            this.Username.Text = cfg.Username;
            this.Password.Text = "";
            this.FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            this.PhoneFormat.SelectedIndex = this.PhoneFormat.FindStringExact(cfg.PhoneFormat);
            if (string.IsNullOrEmpty(cfg.Password) == false) this.Password.Text = cfg.Password.DecryptRSA("");
            this.IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            this.IntervalListMin.Text = cfg.IntervalListMin.ToString();
            this.IntervalListMax.Text = cfg.IntervalListMax.ToString();
            this.IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            this.IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            this.IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            this.IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            this.FilterUrls.Text = cfg.FilterUrls;
        }
        // translate
        public void TranslateForm()
        {
            var CT = Sunny.UI.BaseConfig<CT>.Current;
            this.Text = CT.Options;
            TabOptions.Text = CT.Options;
            TabFilters.Text = CT.Filters;
            // Login & Options
            this.LblLogin.Text = CT.Login;
            this.LblUsername.Text = CT.Username;
            this.LblPassword.Text = CT.Password;
            this.LblOptions.Text = CT.Options;
            this.IsSaveOnlyHasPhone.Text = CT.IsSaveOnlyHasPhone;
            this.LblInterval.Text = CT.Interval;
            this.LblIntervalList.Text = CT.GetList;
            this.LblIntervalNextPage.Text = CT.NextPage;
            this.LblIntervalDetail.Text = CT.GetDetail;
            this.LblSecond1.Text = CT.Seconds;
            this.LblSecond2.Text = CT.Seconds;
            this.LblSecond3.Text = CT.Seconds;
            // Filters
            this.LblFilterUrls.Text = CT.FilterBlockedUrls;
            this.BtnReset.Text = CT.ResetDefault;
        }
        #endregion

        #region Methods
        public void SetFilterPhoneInitial()
        {
            var _PhoneInitialResult = "⚠️ ";
            try
            {
                // clear error message
                this.FilterPhoneInitial.Text = this.FilterPhoneInitial.Text.Replace("❌", "");
                // save to cfg
                Session.Cfg.FilterPhoneInitial = this.FilterPhoneInitial.Text;
                //
                if ((string.IsNullOrEmpty(this.PhoneFormat.Text) == false) && (string.IsNullOrEmpty(this.FilterPhoneInitial.Text) == false))
                {
                    // code
                    string g = StringHelper.GetBetween(this.PhoneFormat.Text, "(?<", ">");
                    // validate ini
                    if (string.IsNullOrEmpty(this.FilterPhoneInitial.Text) == false)
                    {
                        var PhoneInitial = this.FilterPhoneInitial.Text.Split(new string[] { "||" }, StringSplitOptions.None);
                        List<string> _GroupMarkup = new List<string>();
                        foreach (var pi in PhoneInitial)
                        {
                            _GroupMarkup.Add(g + pi + ")(\\d*)");
                        }
                        _PhoneInitialResult = string.Join("|", _GroupMarkup);
                    }
                }
            }
            catch (Exception ex)
            {
                App.Debug("SetFilterPhoneInitial(): " + ex.Message, "FrmIndonetwork() SetFilterPhoneInitial");
            }
            this.FilterPhoneInitialInfo.Text = _PhoneInitialResult + " ← " + Sunny.UI.BaseConfig<CT>.Current.PhoneInitial;
        }
        #endregion
    }
}
