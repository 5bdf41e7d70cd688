namespace Obsalin
{
    partial class FrmIndonetworkCoIdSetting
    {
		private System.ComponentModel.IContainer components = null;
		private Sunny.UI.UITabControl Tab1;
		private System.Windows.Forms.TabPage TabOptions;
		private System.Windows.Forms.TabPage TabFilters;
		private Sunny.UI.UITextBox FilterUrls;
		private Sunny.UI.UILabel LblFilterUrls;
		private Sunny.UI.UILabel LblSecond1;
		private Sunny.UI.UITextBox IntervalListMin;
		private Sunny.UI.UILabel LblIntervalList;
		private Sunny.UI.UILabel uiLabel11;
		private Sunny.UI.UITextBox IntervalListMax;
		private Sunny.UI.UILabel uiLabel7;
		private Sunny.UI.UITextBox IntervalNextPageMax;
		private Sunny.UI.UILabel LblSecond2;
		private Sunny.UI.UITextBox IntervalNextPageMin;
		private Sunny.UI.UILabel LblIntervalNextPage;
		private Sunny.UI.UILabel uiLabel1;
		private Sunny.UI.UITextBox IntervalDetailMax;
		private Sunny.UI.UILabel LblSecond3;
		private Sunny.UI.UITextBox IntervalDetailMin;
		private Sunny.UI.UILabel LblIntervalDetail;
		private Sunny.UI.UISymbolButton BtnReset;
		private Sunny.UI.UITextBox Password;
		private Sunny.UI.UILabel LblPassword;
		private Sunny.UI.UITextBox Username;
		private Sunny.UI.UILabel LblUsername;
		private Sunny.UI.UILabel LblLogin;
		private Sunny.UI.UILabel LblInterval;
		private Sunny.UI.UILabel LblOptions;
		private Sunny.UI.UICheckBox IsSaveOnlyHasPhone;
		private Sunny.UI.UILabel FilterPhoneInitialInfo;
		private Sunny.UI.UITextBox FilterPhoneInitial;
		private Sunny.UI.UILabel LblPhoneFormat;
		private Sunny.UI.UILabel LblFilterPhoneInitial;
		private Sunny.UI.UIComboBox PhoneFormat;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
