using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.SalesForms
{
    // the speed-menu layout of the sales screen (Switch to Speed Menu): the same document, tiles and keys,
    // and beside them the workstation's speed menu: a tab a page, a button an item that rings it up
    public class xSpeedMenu : xSalesScreen
    {
        public xSpeedMenu()
        {
            // the screen's own controls are anchored to its whole width: a panel that fills what the pages leave holds them
            var screen = new Panel { Size = Size };
            screen.Controls.AddRange(Controls.Cast<Control>().ToArray());
            screen.Dock = DockStyle.Fill;
            var pages = new XtraTabControl { Dock = DockStyle.Right, Width = 420 };
            Controls.Add(screen);
            Controls.Add(pages);
            if (!cCompany.SpeedMenuAssigned) return;
            foreach (var page in cSpeedPage.getCurrentMenu().OrderBy(p => p.Sequence))
            {
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
                foreach (var item in page.SpeedPageItems.OrderBy(i => i.Sequence))
                {
                    var button = new SimpleButton { Text = item.Caption, Width = 124, Height = 80 };
                    string sku = item.Sku;
                    button.Click += (s, e) => RingUp(sku);
                    buttons.Controls.Add(button);
                }
                var tab = new XtraTabPage { Text = page.Caption };
                tab.Controls.Add(buttons);
                pages.TabPages.Add(tab);
            }
        }
    }
}
