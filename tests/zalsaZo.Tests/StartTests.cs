using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace zalsaZo.Tests
{
    public class StartTests
    {
        [Fact]
        public void ProgramStartsWithTabsCanBrandsAndParameters()
        {
            // Right after start the form must show the GSM / GPRS and CAN tabs, list the Acme
            // brand and hold parameters, with no error logged.
            var tabs = Ui.Get(() => Ui.Form.tabControl1.TabPages.Cast<TabPage>().Select(t => t.Text).ToList());
            Assert.Contains("GSM / GPRS", tabs);
            Assert.Contains("CAN", tabs);
            Assert.Contains("Acme", Ui.Get(() => Ui.Field<ComboBox>("CarBrand").Items.Cast<object>().Select(o => o.ToString()).ToList()));
            Assert.NotEmpty(Ui.Field<List<Parameter>>("Parametry"));
            Assert.Empty(Ui.Errors);
        }
    }
}
