/*
 * These tests cover the list view's context menu: display mode, copying, opening in the browser,
 * HTML preview, export, clearing and the about box. Filled puts two videos and a picture straight
 * into the lists through addNewItem, so no collecting run or server is needed. A test that hands
 * an address to another program puts a recording explorer.exe script first on PATH. Export goes to
 * a temp file given through the save dialog.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace tumblr_videos.Tests
{
    public class ListMenuTests
    {
        private const string Video1 = "https://vt.tumblr.com/tumblr_o5video1AbC.mp4";
        private const string Video2 = "https://vt.tumblr.com/tumblr_o5video2XyZ.mp4";
        private const string Picture = "https://66.media.tumblr.com/a1b2c3/tumblr_o7picture1_500.jpg";

        // Fills the lists the way the collecting workers do.
        private static FormHost Filled()
        {
            FormHost host = new FormHost();
            // Each address goes into listView_All and into its own kind's list, so listView_All
            // ends up with Video1, Video2 and Picture at indexes 0, 1 and 2.
            foreach (string video in new[] { Video1, Video2 })
            {
                host.Form.addNewItem(video, "Mp4", host.Control<ListView>("listView_All"));
                host.Form.addNewItem(video, "Mp4", host.Control<ListView>("listView_Video"));
            }
            host.Form.addNewItem(Picture, "jpg", host.Control<ListView>("listView_All"));
            host.Form.addNewItem(Picture, "jpg", host.Control<ListView>("listView_Pic"));
            return host;
        }

        [Fact]
        public void DisplayModeShowsOneKind()
        {
            using (FormHost host = Filled())
            {
                // Each display item must show only its own list and mark the title, and "all" must
                // bring the title back to the plain name.
                host.Click("MenuDisplay_Video");
                Assert.True(host.Get(() => host.Control<ListView>("listView_Video").Visible && !host.Control<ListView>("listView_All").Visible));
                Assert.Contains("仅显示视频", host.Get(() => host.Form.Text));
                host.Click("MenuDisplay_Pic");
                Assert.True(host.Get(() => host.Control<ListView>("listView_Pic").Visible && !host.Control<ListView>("listView_Video").Visible));
                host.Click("MenuDisplay_All");
                Assert.True(host.Get(() => host.Control<ListView>("listView_All").Visible && !host.Control<ListView>("listView_Pic").Visible));
                Assert.Equal("Tumblr Medias Collection V2.0", host.Get(() => host.Form.Text));
            }
        }

        [Fact]
        public void CopyTakesSelectedOrAllOfShownList()
        {
            using (FormHost host = new FormHost())
            {
                // A fresh host has empty lists, so copy-all refuses with a message.
                host.Click("Menu_CopyAll");
                Assert.Equal("列表内并无项目!!!", host.Answer("OK"));
            }
            using (FormHost host = Filled())
            {
                // With no row selected, copy-one refuses.
                host.Click("Menu_CopyOne");
                Assert.Equal("先选择一项,再点击复制!", host.Answer("OK"));
                // Index 2 of listView_All is the picture, the third address added.
                host.Do(() => host.Control<ListView>("listView_All").Items[2].Selected = true);
                host.Click("Menu_CopyOne");
                Assert.Equal(Picture, host.Get(() => Clipboard.GetText()));
                // After switching to the video display, copy-all must take only the shown list,
                // each address followed by CRLF, so there are two lines and not three.
                host.Click("MenuDisplay_Video");
                host.Click("Menu_CopyAll");
                Assert.Equal(Video1 + "\r\n" + Video2 + "\r\n", host.Get(() => Clipboard.GetText()));
            }
        }

        [Fact]
        public void OpenInBrowserHandsAddressToExplorer()
        {
            // An explorer.exe on PATH that writes what it is asked to open into a file beside it.
            string folder = Path.Combine(Path.GetTempPath(), "explorer-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string script = Path.Combine(folder, "explorer.exe");
            string opened = script + ".txt";
            // $0 is the script's own path, so the script writes its first argument to script +
            // ".txt", which is the opened path.
            File.WriteAllText(script, "#!/bin/sh\nprintf '%s' \"$1\" > \"$0.txt\"\n");
            // The script needs the execute bit to be run from PATH, and the ':' separator is the
            // Unix form that the sh script already assumes.
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));
            using (FormHost host = Filled())
            {
                // Index 1 is Video2, so that is the address the script must receive.
                host.Do(() => host.Control<ListView>("listView_All").Items[1].Selected = true);
                host.Click("Menu_OpenInBrowser");
                // The test waits for content as well, because the file can exist before printf has
                // written to it.
                FormHost.Until(() => File.Exists(opened) && File.ReadAllText(opened) != "");
                Assert.Equal(Video2, File.ReadAllText(opened));
            }
        }

        [Fact]
        public void PreviewWritesPagesBesideTheirScripts()
        {
            using (FormHost host = new FormHost())
            {
                // With no videos listed, the preview refuses.
                host.Click("Menu_VideoPreview");
                Assert.Equal("列表内并无视频项目!!!", host.Answer("OK"));
            }
            // Under the test host, Application.StartupPath is the host's folder, so the pages are
            // written under the HTML folder that the build puts beside the exe, as the menu does.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HTML");
            // The test requires these four files in the HTML folder before it writes pages there.
            foreach (string script in new[] { "css/style.css", "js/jquery.js", "js/clipboard.min.js", "js/index.js" })
            {
                Assert.True(File.Exists(Path.Combine(folder, script)), script);
            }
            using (FormHost host = Filled())
            {
                // The pages are named Video- or Pic- plus the current file time, and WriteToHtml
                // is called directly with true for the video list and false for the picture list.
                string videoPage = Path.Combine(folder, "Video-" + DateTime.Now.ToFileTime() + ".HTML");
                string picturePage = Path.Combine(folder, "Pic-" + DateTime.Now.ToFileTime() + ".HTML");
                Assert.True(host.Get(() => host.Form.WriteToHtml(videoPage, host.Control<CCWin.SkinControl.SkinListView>("listView_Video"), true)));
                Assert.True(host.Get(() => host.Form.WriteToHtml(picturePage, host.Control<CCWin.SkinControl.SkinListView>("listView_Pic"), false)));
                string video = File.ReadAllText(videoPage);
                // There is one <li> per video row, so 2.
                Assert.Equal(2, Regex.Matches(video, "<li>").Count);
                // For a video, the thumbnail is a frame address built from its tumblr_ name, for
                // example tumblr_o5video1AbC giving tumblr_o5video1AbC_frame1.jpg, with the video
                // address as alt; a picture uses its own address for both.
                Assert.Contains("<img src =\"http://media.tumblr.com/tumblr_o5video1AbC_frame1.jpg\" alt=\"" + Video1 + "\" />", video);
                Assert.Contains("<img src =\"" + Picture + "\" alt=\"" + Picture + "\" />", File.ReadAllText(picturePage));
            }
        }

        [Fact]
        public void ExportWritesOneAddressALine()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            using (FormHost host = Filled())
            {
                host.Click("Menu_WriteToFile");
                // The save dialog's file field gets the temp path, and pressing Save writes the
                // file before the "saved" box appears.
                host.Answer("Save", file);
                Assert.Equal("保存完毕!", host.Answer("OK"));
                // Export must write listView_All in its order, one address a line.
                Assert.Equal(new[] { Video1, Video2, Picture }, File.ReadAllLines(file));
            }
        }

        [Fact]
        public void ClearEmptiesListsOnlyWhenConfirmed()
        {
            using (FormHost host = Filled())
            {
                // VideoList is given an entry so the test can check that clearing empties it as
                // well as the list views.
                host.Form.VideoList.Add(Video1);
                host.Click("Menu_ClearAll");
                // Answering No must leave all 3 rows in place.
                host.Answer("No");
                Assert.Equal(3, host.Get(() => host.Control<ListView>("listView_All").Items.Count));
                host.Click("Menu_ClearAll");
                Assert.Equal("确定清除全部项目么?", host.Answer("Yes"));
                // The lists may be emptied after the box closes, so the test polls until all three
                // counts add up to 0.
                FormHost.Until(() => host.Get(() => host.Control<ListView>("listView_All").Items.Count + host.Control<ListView>("listView_Video").Items.Count + host.Control<ListView>("listView_Pic").Items.Count) == 0);
                Assert.Empty(host.Form.VideoList);
            }
        }

        [Fact]
        public void AboutOpensDialog()
        {
            using (FormHost host = new FormHost())
            {
                host.Click("关于ToolStripMenuItem");
                // The about box has no message, so Answer returns its title and presses the button
                // text that About sets.
                Assert.Equal("关于", host.Answer("确定"));
            }
        }
    }
}
