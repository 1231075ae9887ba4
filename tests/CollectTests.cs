using System.Windows.Forms;
using Xunit;

namespace tumblr_videos.Tests
{
    /// <summary>
    /// Run under stubs/tumblr_standin.py serving stubs/site, as the README's test command does.
    /// </summary>
    public class CollectTests
    {
        // The arrow button beside 开始采集, then 单个视频解析, then the address in its input box.
        private static void OneVideo(FormHost host, string address)
        {
            host.Click("BtnMore");
            host.Click("单个视频解析ToolStripMenuItem");
            // Answer waits for the input box, types the address into its first text field and
            // presses OK, so the video is parsed before the caller reads the result box.
            host.Answer("OK", address);
        }

        [Fact]
        public void CollectListsVideosAndPicturesAndSkipsMissingPage()
        {
            using (FormHost host = new FormHost())
            {
                // The name is padded with spaces, and the last assertion expects the box to show
                // it trimmed after the run.
                host.Do(() => host.Control<TextBox>("BolgNameBox").Text = " sampleblog ");
                // Two pages are asked for, and whatever the server gives for them, the run must
                // end without setting Error.
                host.Do(() => host.Control<NumericUpDown>("PageNum").Value = 2);
                host.Click("BtnStart");
                // The summary box is taken as the end of the run, so the lists are read only after
                // it has been answered.
                string summary = host.Answer("OK");
                Assert.Contains("视频:2个,图片:3张", summary);
                Assert.False(host.Form.Error);
                Assert.Equal(new[] { "https://vt.tumblr.com/tumblr_o5video1AbC.mp4", "https://vt.tumblr.com/tumblr_o5video2XyZ.mp4" }, host.Form.VideoList.ToArray());
                Assert.Contains("https://66.media.tumblr.com/a1b2c3/tumblr_o7picture1_500.jpg", host.Form.ImgList);
                Assert.Contains("https://66.media.tumblr.com/f1f2f3/tumblr_o6photo1_1280.jpg", host.Form.ImgList);
                Assert.Contains("https://66.media.tumblr.com/f4f5f6/tumblr_o6photo2_1280.png", host.Form.ImgList);
                // listView_All holds both kinds, 2 videos + 3 pictures = 5 rows, while
                // listView_Pic holds only the 3 pictures.
                Assert.Equal(5, host.Get(() => host.Control<ListView>("listView_All").Items.Count));
                Assert.Equal(3, host.Get(() => host.Control<ListView>("listView_Pic").Items.Count));
                Assert.Equal("sampleblog", host.Get(() => host.Control<TextBox>("BolgNameBox").Text));
            }
        }

        [Fact]
        public void CollectWithoutBlogNameIsRefused()
        {
            using (FormHost host = new FormHost())
            {
                // A name of spaces only counts as no name, so the run is refused before it starts
                // and Working stays false.
                host.Do(() => host.Control<TextBox>("BolgNameBox").Text = "   ");
                host.Click("BtnStart");
                Assert.Equal("请输入博客名!!!", host.Answer("OK"));
                Assert.False(host.Form.Working);
            }
        }

        [Fact]
        public void StopEndsRunAndGivesControlsBack()
        {
            using (FormHost host = new FormHost())
            {
                host.Do(() => host.Control<TextBox>("BolgNameBox").Text = "sampleblog");
                // With 5000 pages and one thread the queue stays long, so the run is still going
                // when stop is pressed.
                host.Do(() => host.Control<NumericUpDown>("PageNum").Value = 5000);
                host.Do(() => host.Control<NumericUpDown>("MaxThreadbox").Value = 1);
                host.Click("BtnStart");
                // This waits until the run is under way and the pool has work queued, so the
                // second click lands on a live run.
                FormHost.Until(() => host.Form.Working && host.Form.TPool != null && host.Form.TPool.WaitingCallbacks > 0);
                // The same button, relabeled while the run goes on, stops it; afterwards the pool
                // must be shutting down, tStart must have ended, and the controls must be enabled
                // again.
                host.Click("BtnStart");
                Assert.StartsWith("采集已停止", host.Answer("OK"));
                Assert.False(host.Form.Error);
                Assert.True(host.Form.TPool.IsShuttingdown);
                Assert.False(host.Form.tStart.IsAlive);
                Assert.True(host.Get(() => host.Control<TextBox>("BolgNameBox").Enabled && host.Control<ListView>("listView_All").Enabled));
                Assert.Equal("开始采集", host.Get(() => host.Control<Button>("BtnStart").Text));
            }
        }

        [Fact]
        public void OneVideoCutsSizeFromAddress()
        {
            using (FormHost host = new FormHost())
            {
                // The test expects the trailing "/700/" cut away and the single video address
                // found from the rest.
                OneVideo(host, "https://www.tumblr.com/video/sampleblog/150000000001/700/");
                Assert.StartsWith("解析完毕", host.Answer("OK"));
                Assert.Equal(new[] { "https://vt.tumblr.com/tumblr_o5video3QwE.mp4" }, host.Form.VideoList.ToArray());
                Assert.Equal(1, host.Get(() => host.Control<ListView>("listView_Video").Items.Count));
            }
        }

        [Fact]
        public void OneVideoRefusesOtherAddress()
        {
            using (FormHost host = new FormHost())
            {
                // A post address rather than a /video/ address must be refused with nothing added
                // to VideoList.
                OneVideo(host, "https://sampleblog.tumblr.com/post/150000000001");
                Assert.StartsWith("请输入正确的视频地址", host.Answer("OK"));
                Assert.Empty(host.Form.VideoList);
            }
        }
    }
}
