using System.Reflection;
using System.Windows.Forms;
using Obsalin;
using Sunny.UI;
using Xunit;

public class FrmExpatriatesComEgyptSettingTests
{
    private static FrmExpatriatesComEgyptSetting Open(AppSession session)
    {
        var form = new FrmExpatriatesComEgyptSetting(session);
        form.Show();
        return form;
    }

    private static T Get<T>(Form form, string name)
    {
        return (T)typeof(FrmExpatriatesComEgyptSetting).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    private static string Text(Form form, string name)
    {
        return Get<Control>(form, name).Text;
    }

    [Fact]
    public void OpenShowsTextsAndSettings()
    {
        var cfg = new AppSettings();
        using (var form = Open(new AppSession("expatriates-com-egypt", "expatriates.com Egypt", cfg)))
        {
            var ct = BaseConfig<CT>.Current;
            Assert.Equal(ct.Filters, Get<TabPage>(form, "TabFilters").Text);
            Assert.Equal(ct.Username, Text(form, "LblUsername"));
            Assert.Equal(ct.FilterBlockedUrls, Text(form, "LblFilterUrls"));
            Assert.Equal(ct.ResetDefault, Text(form, "BtnReset"));
            Assert.Equal("" + cfg.IntervalListMin, Text(form, "IntervalListMin"));
            Assert.Equal("" + cfg.IntervalDetailMax, Text(form, "IntervalDetailMax"));
            Assert.Equal(cfg.FilterPhoneInitial, Text(form, "FilterPhoneInitial"));
            Assert.Equal("", Text(form, "Password"));
        }
    }
}
