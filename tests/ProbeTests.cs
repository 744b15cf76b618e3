using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace 遺失物管理プログラム.Tests
{
    public class ProbeTests
    {
        public ProbeTests() { Env.Reset(); }

        [Fact]
        public void Probe()
        {
            var f = new frmEntry();
            f.Show();
            Application.DoEvents();
            Assert.Equal("00001", Env.Get<TextBox>(f, "txt_AutoNo").Text);
            using (var d = new Dialogs().Answer())
            {
                Messages.ShowMessage("M015", "3");
                Assert.Equal(0, d.Pending);
                Assert.Contains("3件", d.Seen[0]);
            }
            f.Close();
        }
    }
}
