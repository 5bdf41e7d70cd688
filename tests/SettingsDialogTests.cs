/*
 * UI tests for the settings dialog: each test opens a fresh dialog on a session whose settings
 * hold a user name, an RSA-encrypted password and one changed interval, then drives controls by
 * name and checks the dialog's text, the settings object and what OK prints. Console output during
 * OK is captured, so an empty string means nothing was reported. Test parallelization is turned
 * off for the assembly, which keeps the swapped Console.Out, the static form list and the shared
 * key container from mixing between tests.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Obsalin;
using Xunit;
using Z.ExtensionMethods;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SettingsDialogTests : IDisposable
{
    /// <summary>
    /// xUnit creates one class instance per test, so each test gets its own session and settings
    /// changes don't carry over.
    /// </summary>
    readonly AppSession session = new AppSession("c", "n", new AppSettings());
    readonly FrmIndonetworkCoIdSetting frm;

    public SettingsDialogTests()
    {
        session.Cfg.Username = "budi";
        // An empty key name selects one fixed key container, so the dialog can decrypt the
        // password and show it as plain text.
        session.Cfg.Password = "rahasia".EncryptRSA("");
        session.Cfg.IntervalDetailMax = 9;
        frm = Open();
    }

    public void Dispose() => frm.Dispose();

    FrmIndonetworkCoIdSetting Open()
    {
        var form = new FrmIndonetworkCoIdSetting(session);
        // Show, unlike ShowDialog, does not block, so the test can read and change the controls
        // while the form is open.
        form.Show();
        return form;
    }

    /// <summary>
    /// Searches the whole control tree by name and takes the first match; an unknown name throws
    /// IndexOutOfRangeException.
    /// </summary>
    T Get<T>(string name, Form form = null) where T : Control => (T)(form ?? frm).Controls.Find(name, true)[0];

    string ClickOk()
    {
        var output = new StringWriter();
        var stdout = Console.Out;
        // Redirected so anything the OK handler writes to the console can be returned; finally
        // restores it even if the click throws.
        Console.SetOut(output);
        try { Get<Button>("btnOK").PerformClick(); }
        finally { Console.SetOut(stdout); }
        return output.ToString();
    }

    [Fact]
    public void Open_RegistersTranslatesAndFillsFromCfg()
    {
        Assert.Contains(frm, App.TranslateForms);
        Assert.Equal(CT.Current.Options, frm.Text);
        Assert.Equal(CT.Current.FilterBlockedUrls, Get<Label>("LblFilterUrls").Text);
        Assert.Equal("budi", Get<TextBox>("Username").Text);
        Assert.Equal("rahasia", Get<TextBox>("Password").Text);
        Assert.Equal("9", Get<TextBox>("IntervalDetailMax").Text);
        Assert.Equal("xxxx-xxxx-xxx", Get<ComboBox>("PhoneFormat").SelectedItem);
        // Expected preview: the initials, then )(\d*), then an arrow and the PhoneInitial text.
        Assert.Equal("6285,6281,6823,6856,6857,6858,628,08)(\\d*) ← " + CT.Current.PhoneInitial, Get<Label>("FilterPhoneInitialInfo").Text);
    }

    [Fact]
    public void PhoneFormat_Change_SetsCfgAndRefreshesPreview()
    {
        var info = Get<Label>("FilterPhoneInitialInfo");
        info.Text = "";
        // Index 1 is expected to be the xxx-xxxx-xxxx format.
        Get<ComboBox>("PhoneFormat").SelectedIndex = 1;
        Assert.Equal("xxx-xxxx-xxxx", session.Cfg.PhoneFormat);
        Assert.StartsWith("6285,", info.Text);
    }

    [Fact]
    public void FilterPhoneInitial_Typing_StripsErrorMarkSavesAndGroups()
    {
        var box = Get<TextBox>("FilterPhoneInitial");
        // The leading ❌ mark is expected to vanish from the box itself, and || to split the
        // initials into separate preview groups.
        box.Text = "❌62||08";
        Assert.Equal("62||08", box.Text);
        Assert.Equal("62||08", session.Cfg.FilterPhoneInitial);
        Assert.StartsWith("62)(\\d*)|08)(\\d*) ← ", Get<Label>("FilterPhoneInitialInfo").Text);
    }

    [Fact]
    public void IsSaveOnlyHasPhone_SetsCfg()
    {
        Get<CheckBox>("IsSaveOnlyHasPhone").Checked = true;
        Assert.True(session.Cfg.IsSaveOnlyHasPhone);
    }

    [Fact]
    public void BtnReset_PutsDefaultsIntoFields()
    {
        Get<TextBox>("FilterUrls").Text = "x";
        // Defaults are expected in the fields afterwards: empty login, a detail maximum of 5, and
        // the default blocked URLs replacing x.
        Get<Button>("BtnReset").PerformClick();
        Assert.Equal("", Get<TextBox>("Username").Text);
        Assert.Equal("", Get<TextBox>("Password").Text);
        Assert.Equal("5", Get<TextBox>("IntervalDetailMax").Text);
        Assert.Equal(new AppSettings().FilterUrls, Get<TextBox>("FilterUrls").Text);
    }

    [Fact]
    public void Ok_WritesFieldsIntoCfgAndPasswordDecryptsOnNextLoad()
    {
        Get<TextBox>("Password").Text = "baru";
        // 0 for both list bounds is expected to be stored as a minimum of 1 and a maximum of 2.
        Get<TextBox>("IntervalListMin").Text = "0";
        Get<TextBox>("IntervalListMax").Text = "0";
        Get<TextBox>("IntervalNextPageMax").Text = "7";
        // The trailing || is expected to be saved as a single |.
        Get<TextBox>("FilterUrls").Text = "a/?,b/?||";
        session.LastUpdate = DateTime.MinValue;
        // An empty capture means OK wrote nothing to the console.
        Assert.Equal("", ClickOk());
        Assert.Equal(1, session.Cfg.IntervalListMin);
        Assert.Equal(2, session.Cfg.IntervalListMax);
        Assert.Equal(7, session.Cfg.IntervalNextPageMax);
        Assert.Equal("a/?,b/?|", session.Cfg.FilterUrls);
        // The password is stored encrypted, so it differs from the typed text; reopening the
        // dialog below must decrypt it back to baru.
        Assert.NotEqual("baru", session.Cfg.Password);
        Assert.NotEqual(DateTime.MinValue, session.LastUpdate);
        using (var again = Open())
            Assert.Equal("baru", Get<TextBox>("Password", again).Text);
    }

    [Fact]
    public void Ok_WithEmptyBlockedUrls_SavesThem()
    {
        // An empty blocked-URL list is expected to be saved as empty, not put back to the default.
        Get<TextBox>("FilterUrls").Text = "";
        Assert.Equal("", ClickOk());
        Assert.Equal("", session.Cfg.FilterUrls);
    }

    [Fact]
    public void Ok_WithIntervalNotANumber_ReportsStepAndThrowsNothing()
    {
        Get<TextBox>("IntervalDetailMin").Text = "abc";
        // ClickOk blocks while the warning is shown modally, so this timer, polling every 50 ms,
        // is what lets the click return.
        using (var timer = new Timer { Interval = 50 })
        {
            // closes the warning
            timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.Modal) { timer.Stop(); f.Close(); return; } };
            timer.Start();
            // The captured report starts with 3, the failing step, followed by a colon.
            Assert.StartsWith("3: ", ClickOk());
        }
        // The unparseable text leaves the default detail minimum of 3 in the settings.
        Assert.Equal(3, session.Cfg.IntervalDetailMin);
    }
}
