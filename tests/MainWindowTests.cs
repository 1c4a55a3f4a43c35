/*
 * Starts the program with no device and checks the main window's title and the names and order of
 * the four tab pages of tabControlEX1. It also checks that both the tab control and the form are
 * visible.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowShowsItsFourTabPages()
        {
            using (var app = new App())
            {
                var tabs = app.Field<TabControl>("tabControlEX1");
                Assert.Equal("CLS Control Studio", Ui.Get(() => app.Form.Text));
                Assert.Equal(new[] { "tabPageEX1", "tabPageEX2", "tabPageEX3", "tabPageEX4" },
                    Ui.Get(() => tabs.TabPages.Cast<TabPage>().Select(p => p.Name).ToArray()));
                Assert.True(Ui.Get(() => tabs.Visible && app.Form.Visible));
            }
        }
    }
}
