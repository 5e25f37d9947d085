/*
 * Drives the settings dialog through xUnit. Each test builds a fresh session, opens the form
 * modeless so that Load fills the controls, and reaches the private designer fields by reflection.
 * It then checks what the form writes back to the session's settings. Some handlers write as soon
 * as a control changes; OK writes the rest and stamps the update time, or leaves the dialog open
 * when an interval cannot be read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Obsalin;
using Sunny.UI;
using Xunit;
using static Module1;

public class FrmExpatriatesComEgyptSettingTests
{
    /// <summary>
    /// A new session with default settings for each test, so values set in one test never reach
    /// another.
    /// </summary>
    private static AppSession NewSession()
    {
        return new AppSession("expatriates-com-egypt", "expatriates.com Egypt", new AppSettings());
    }

    /// <summary>
    /// Show, not ShowDialog, so the test keeps running; showing the form raises Load, which fills
    /// the controls from the session.
    /// </summary>
    private static FrmExpatriatesComEgyptSetting Open(AppSession session)
    {
        var form = new FrmExpatriatesComEgyptSetting(session);
        form.Show();
        return form;
    }

    /// <summary>
    /// Reads a non-public instance field by name; a wrong name gives a null FieldInfo and so a
    /// NullReferenceException.
    /// </summary>
    private static T Get<T>(Form form, string name)
    {
        return (T)typeof(FrmExpatriatesComEgyptSetting).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    private static Control Field(Form form, string name)
    {
        return Get<Control>(form, name);
    }

    /// <summary>
    /// Clicks the protected OK button from UIEditForm: the form's OK handler runs first, then the
    /// button closes the modeless form unless the handler set the result back to None.
    /// </summary>
    private static void ClickOK(Form form)
    {
        ((Button)typeof(UIEditForm).GetField("btnOK", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
    }

    [Fact]
    public void OpenShowsTextsAndSettings()
    {
        var session = NewSession();
        var cfg = session.Cfg;
        cfg.Username = "ahmed";
        // Stored passwords are encrypted with the RSA key container, so the form must decrypt this
        // one to show the plain text asserted below.
        cfg.Password = "s3cret".EncryptRSA(SERT("╄║╇╖╤┄┆║┇╹╜╣╼╾┄╡╆╜╨╾", 1492985136));
        cfg.IsSaveOnlyHasPhone = true;
        cfg.IntervalListMin = 2; cfg.IntervalListMax = 3; cfg.IntervalNextPageMin = 4;
        cfg.IntervalNextPageMax = 6; cfg.IntervalDetailMin = 7; cfg.IntervalDetailMax = 9;
        cfg.FilterUrls = "https://example.com/a";
        cfg.PhoneFormat = "0xxxxxxxxxx";
        using (var form = Open(session))
        {
            var ct = BaseConfig<CT>.Current;
            Assert.Equal(ct.Filters, Get<TabPage>(form, "TabFilters").Text);
            Assert.Equal(ct.Username, Field(form, "LblUsername").Text);
            Assert.Equal(ct.FilterBlockedUrls, Field(form, "LblFilterUrls").Text);
            Assert.Equal(ct.ResetDefault, Field(form, "BtnReset").Text);
            Assert.Equal("ahmed", Field(form, "Username").Text);
            Assert.Equal("s3cret", Field(form, "Password").Text);
            Assert.True(Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
            Assert.Equal(new[] { "2", "3", "4", "6", "7", "9" }, new[] { "IntervalListMin", "IntervalListMax",
                "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax" }.Select(n => Field(form, n).Text));
            Assert.Equal("https://example.com/a", Field(form, "FilterUrls").Text);
            // Index 1 because "0xxxxxxxxxx" is the second item in the designer's list.
            Assert.Equal(1, Get<ComboBox>(form, "PhoneFormat").SelectedIndex);
        }
    }

    [Fact]
    public void OKSavesTheFieldsAndThePasswordEncrypted()
    {
        var session = NewSession();
        // A known old value, so the assertion below proves that OK stamped a new update time.
        session.LastUpdate = DateTime.MinValue;
        string phoneFormat;
        using (var form = Open(session))
        {
            Field(form, "Username").Text = "ahmed";
            Field(form, "Password").Text = "s3cret";
            Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
            Field(form, "IntervalListMin").Text = "2";
            Field(form, "IntervalNextPageMax").Text = "8";
            Field(form, "IntervalDetailMax").Text = "12";
            Field(form, "FilterUrls").Text = "https://example.com/a";
            Get<ComboBox>(form, "PhoneFormat").SelectedIndex = 0;
            Field(form, "FilterPhoneInitial").Text = "10";
            // Read before the click, since the form is disposed when the using block ends.
            phoneFormat = Field(form, "PhoneFormat").Text;
            ClickOK(form);
        }
        var cfg = session.Cfg;
        Assert.Equal("ahmed", cfg.Username);
        Assert.NotEqual("s3cret", cfg.Password);
        Assert.True(cfg.IsSaveOnlyHasPhone);
        // Untouched boxes keep what Load put in them from the fresh settings, hence the 5, 1 and 1
        // between the typed 2, 8 and 12.
        Assert.Equal(new[] { 2, 5, 1, 8, 1, 12 }, new[] { cfg.IntervalListMin, cfg.IntervalListMax,
            cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax });
        Assert.Equal("https://example.com/a", cfg.FilterUrls);
        Assert.Equal(phoneFormat, cfg.PhoneFormat);
        Assert.Equal("10", cfg.FilterPhoneInitial);
        Assert.NotEqual(DateTime.MinValue, session.LastUpdate);
        // The stored value differs from the plain text, yet reopening shows it decrypted, proving
        // the round trip.
        using (var form = Open(session))
            Assert.Equal("s3cret", Field(form, "Password").Text);
    }

    [Fact]
    public void OKWithAWordInAnIntervalKeepsTheDialogOpen()
    {
        var session = NewSession();
        var output = new StringWriter();
        var console = Console.Out;
        // App.Debug writes to the console, so output is captured here and restored in finally even
        // when an assertion fails.
        Console.SetOut(output);
        try
        {
            using (var form = Open(session))
            {
                Field(form, "Username").Text = "ahmed";
                Field(form, "IntervalListMax").Text = "9";
                Field(form, "IntervalNextPageMin").Text = "two";
                Field(form, "IntervalDetailMax").Text = "12";
                ClickOK(form);
                Assert.True(form.Visible);
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
        }
        finally
        {
            Console.SetOut(console);
        }
        // Saving stops at the unreadable interval: the username and list maximum, read before it,
        // are kept, while the next-page minimum and detail maximum after it stay at 1 and 5.
        Assert.Contains(SERT("婎婩婡婨", 1689606663) + ": ", output.ToString());
        Assert.Equal("ahmed", session.Cfg.Username);
        Assert.Equal(9, session.Cfg.IntervalListMax);
        Assert.Equal(1, session.Cfg.IntervalNextPageMin);
        Assert.Equal(5, session.Cfg.IntervalDetailMax);
    }

    [Fact]
    public void ResetPutsTheDefaultsBack()
    {
        var session = NewSession();
        session.Cfg.Username = "ahmed";
        session.Cfg.IntervalDetailMax = 9;
        session.Cfg.FilterUrls = "https://example.com/a";
        using (var form = Open(session))
        {
            Get<Button>(form, "BtnReset").PerformClick();
            var defaults = new AppSettings();
            Assert.Equal(defaults.Username, Field(form, "Username").Text);
            Assert.Equal("" + defaults.IntervalDetailMax, Field(form, "IntervalDetailMax").Text);
            Assert.Equal(defaults.FilterUrls, Field(form, "FilterUrls").Text);
        }
    }

    [Fact]
    public void PhoneInitialsGoIntoTheSettingsAndTheInfo()
    {
        var session = NewSession();
        using (var form = Open(session))
        {
            Get<ComboBox>(form, "PhoneFormat").SelectedIndex = 1;
            // The stored value is expected to keep the first encoded separator but drop the one
            // between 1 and 2, so those digits join into the initial 12.
            Field(form, "FilterPhoneInitial").Text = "10" + SERT("̛", 1447035680) + "1" + SERT("潗", 1870622576) + "2";
            Assert.Equal(Field(form, "PhoneFormat").Text, session.Cfg.PhoneFormat);
            Assert.Equal("10" + SERT("̛", 1447035680) + "12", session.Cfg.FilterPhoneInitial);
            var info = Field(form, "FilterPhoneInitialInfo").Text;
            Assert.Contains("10" + SERT("討討", 1280019062), info);
            Assert.Contains("12" + SERT("討討", 1280019062), info);
            // The info shows each stored initial followed by the same encoded suffix and ends with
            // the shared PhoneInitial text.
            Assert.EndsWith(BaseConfig<CT>.Current.PhoneInitial, info);
        }
    }

    [Fact]
    public void SaveOnlyHasPhoneIsWrittenAtOnce()
    {
        var session = NewSession();
        using (var form = Open(session))
        {
            Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
            // The check box handler writes the setting as soon as it changes, without OK.
            Assert.True(session.Cfg.IsSaveOnlyHasPhone);
        }
    }

    [Fact]
    public void SetDataKeepsTheCallersLists()
    {
        var session = NewSession();
        session.LastUpdate = DateTime.MinValue;
        var results = new List<Lead>();
        var logs = new List<Log>();
        // Adding after the call shows that the session holds the caller's own list objects, not
        // copies.
        session.SetData(results, logs);
        results.Add(new Lead());
        logs.Add(new Log());
        Assert.Single(session.Results);
        Assert.Single(session.Logs);
        Assert.NotEqual(DateTime.MinValue, session.LastUpdate);
    }
}
