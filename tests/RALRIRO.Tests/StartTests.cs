/*
 * Starts the main form once and checks its title, its seven tabs and five top menu items, and that
 * the icon and three panel background images loaded.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace RALRIRO.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTabsMenusAndResources()
        {
            using (Harness h = new Harness())
            {
                Form1 form = h.Start();
                Assert.Equal("RC Gear Sequencer", form.Text);
                Assert.Equal(7, h.Get<TabControl>("tabControl1").TabPages.Count);
                Assert.Equal(5, h.Get<MenuStrip>("menuStrip1").Items.Count);
                Assert.NotNull(form.Icon);
                Assert.NotNull(h.Get<Panel>("panel1").BackgroundImage);
                Assert.NotNull(h.Get<Panel>("pErrorNG").BackgroundImage);
                Assert.NotNull(h.Get<Panel>("panel4").BackgroundImage);
            }
        }
    }
}
