/*
 * Checks the main window's state at start, the rule that unchecking both media kinds turns both
 * back on, and that closing the form after starting a run leaves the pool shutting down.
 */
using System.Windows.Forms;
using Xunit;

namespace tumblr_videos.Tests
{
    public class WindowTests
    {
        [Fact]
        public void StartShowsTitleFromTagAndStartButton()
        {
            using (FormHost host = new FormHost())
            {
                Assert.Equal("Tumblr Medias Collection V2.0", host.Get(() => host.Form.Text));
                Assert.Equal("开始采集", host.Get(() => host.Control<Button>("BtnStart").Text));
            }
        }

        [Fact]
        public void UncheckingBothKindsChecksBothAgain()
        {
            using (FormHost host = new FormHost())
            {
                CheckBox video = host.Control<CheckBox>("checkbox_video");
                CheckBox img = host.Control<CheckBox>("checkbox_img");
                host.Do(() => video.Checked = false);
                host.Do(() => img.Checked = false);
                // Unchecking the second kind brings up a box, and after OK both boxes must be
                // checked again.
                Assert.StartsWith("大爷", host.Answer("OK"));
                FormHost.Until(() => host.Get(() => video.Checked && img.Checked));
            }
        }

        [Fact]
        public void ClosingDisposesThePool()
        {
            // The host is not in a using block because Dispose is called here and Form is read
            // afterwards.
            FormHost host = new FormHost();
            host.Do(() => host.Control<TextBox>("BolgNameBox").Text = "sampleblog");
            host.Click("BtnStart");
            // This answers whatever box the run shows, so Dispose can close the form.
            host.Answer("OK");
            host.Dispose();
            FormHost.Until(() => host.Form.IsDisposed);
            Assert.True(host.Form.TPool.IsShuttingdown);
        }
    }
}
