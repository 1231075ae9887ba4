/*
 * Collects media addresses from a blog's pages on tumblr.com and offers them for copying, export
 * and HTML preview. A start click checks the inputs and runs StartWork on a new thread. StartWork
 * clears the lists, builds a SmartThreadPool and queues one getMediasList item per page. Those
 * items fetch and regex-scan each page, add video and image addresses to VideoList, ImgList and
 * the list views, and queue getImgRealAdds for each photoset frame they find. Worker code touches
 * controls only through Invoke, by way of MSG, addNewItem and BeginOrStopWork. StopWork cancels
 * the pool and aborts the starting thread, and disPlayCode picks which of the three stacked list
 * views the context-menu actions read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Amib.Threading;
using CCWin;
using CCWin.SkinControl;
using HttpCodeLib;
using CCWin.SkinClass;
using Microsoft.VisualBasic;
namespace tumblr_videos
{
    public partial class Form1 : Skin_DevExpress
    {
        /// <summary>
        /// Built anew by each StartWork and GetOneVideo call and shut down by StopWork. FormClosing
        /// disposes whichever instance is current.
        /// </summary>
        public SmartThreadPool TPool;
        /// <summary>
        /// dateStart is set when collection begins and dateStop when it ends or is stopped. Their
        /// difference gives the run time in whole seconds shown in the summary box.
        /// </summary>
        public DateTime dateStart;
        public DateTime dateStop;
        /// <summary>
        /// tStart holds the thread running StartWork or GetOneVideo, which StopWork aborts. tStop
        /// holds the thread running StopWork.
        /// </summary>
        public Thread tStart;
        public Thread tStop;
        /// <summary>
        /// startPage and PageNumAll are copied from the numeric boxes on start. PageNumNow is the
        /// page most recently queued.
        /// </summary>
        public int startPage;
        public int PageNumAll;
        public int PageNumNow;
        public int MaxThreads;
        /// <summary>
        /// Shared by every work item: Error marks that any item failed, and ErrorMessage collects
        /// one line per failure under a lock on itself, to be put on the clipboard when the run
        /// ends.
        /// </summary>
        public StringBuilder ErrorMessage;
        public bool Error;
        public string bolgName;
        /// <summary>
        /// Index into ListViewArr: 0 shows every address, 1 only videos, 2 only images.
        /// </summary>
        public int disPlayCode = 0;
        /// <summary>
        /// Filled in Form1_Load in the same order as the disPlayCode values, so
        /// ListViewArr[disPlayCode] is the list currently visible.
        /// </summary>
        private SkinListView[] ListViewArr = new SkinListView[3];
    
        public Form1()
        {
            InitializeComponent();
        }
    
        private void Form1_Load(object sender, EventArgs e)
        {
            // The order of these three assignments must match the codes the display menu handlers
            // store in disPlayCode.
            ListViewArr[0] = listView_All;
            ListViewArr[1] = listView_Video;
            ListViewArr[2] = listView_Pic;
            // Tag holds the default window title, which the code shows again through MSG after a
            // run and when the combined view is chosen.
            this.Tag = "Tumblr Medias Collection V2.0";
            // Stacks the video and picture views exactly over the combined view, so showing one
            // and hiding the others swaps the list in place.
            listView_Video.Location = listView_Pic.Location = listView_All.Location;
            MSG(this.Tag.ToString());
            // The button's Tag is a format string with one slot, filled with a start or a stop
            // word according to Working; BeginOrStopWork fills it the same way.
            BtnStart.Text = string.Format(BtnStart.Tag.ToString(), Working ? "结束" : "开始");
        }
    
        private void BtnStart_Click(object sender, EventArgs e)
        {
            // Working decides whether this click starts or stops a run, so one button serves both.
            if (!Working)
            {
                // Trimming writes back into the box, so the name used in the page URLs matches
                // what the user sees; a name of only spaces becomes empty and is refused.
                BolgNameBox.Text = BolgNameBox.Text.Trim();
                bolgName = BolgNameBox.Text;
                if (string.IsNullOrEmpty(bolgName))
                {
                    MessageBox.Show("请输入博客名!!!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // The numeric boxes hold decimals; Convert.ToInt32 turns them into the integer
                    // page counters used to build URLs.
                    startPage = Convert.ToInt32(StartPage.Value);
                    if (startPage < 1)
                    {
                        MessageBox.Show("开始页数必须大于1!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        PageNumAll = Convert.ToInt32(PageNum.Value);
                        if (!(PageNumAll > 0))
                        {
                            MessageBox.Show("采集页数必须大于0", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // StartWork runs on its own thread because it waits in a polling loop
                            // until the pool is idle. On the UI thread that loop would freeze the
                            // form, and the Invoke calls made by the workers would wait on it.
                            tStart = new Thread(StartWork);
                            tStart.Start();
                        }
                    }
                }
            }
            else
            {
                // StopWork also waits in a loop, so it too runs off the UI thread.
                tStop = new Thread(StopWork);
                tStop.Start();
            }
        }
    
        /// <summary>
        /// Working is read by BtnStart_Click to choose between start and stop. getVideoOne is
        /// raised by getVideoRealAdds when it finishes, whether it succeeds or fails, to end the
        /// wait in GetOneVideo.
        /// </summary>
        public bool Working = false;
        public bool getVideoOne = false;
    
        public void StopWork()
        {
            // Invoke runs the change on the UI thread and blocks until it is done; every control
            // change made from the other threads here goes this way.
            BtnStart.Invoke(new MethodInvoker(() =>
            {
                BtnStart.Text = "停止中";
            }
                                                ));
            // Cancel drops queued work items and Shutdown ends the workers; tStart is aborted next
            // so StartWork cannot report a normal finish after this. TPool is still null when stop
            // comes before StartWork has built the first pool.
            if (TPool != null)
            {
                TPool.Cancel();
                TPool.Shutdown();
            }
            if (tStart != null) 
            {
                tStart.Abort();
            }
            // Checks every 10 ms until the pool reports it is shutting down and the aborted thread
            // has ended, so the counts below are read once collection has wound down.
            while ((TPool != null && !TPool.IsShuttingdown)||tStart.IsAlive)
            {
                Thread.Sleep(10);
            }
            dateStop = DateTime.Now;
            // Convert.ToInt32 rounds the seconds to the nearest integer, halves to even: 12.5
            // seconds show as 12 and 13.5 as 14.
            int runtime = Convert.ToInt32((dateStop - dateStart).TotalSeconds);
            // Clearing Working before BeginOrStopWork lets the next click on the button start a
            // new run.
            Working = false;
            BeginOrStopWork(Working);
            MSG(this.Tag.ToString());
            // The counts come from VideoList and ImgList rather than from the views, so they cover
            // every address added by any work item.
            MessageBox.Show(string.Format("采集已停止,右键单击列表进行操作!\r\n视频:{0}个,图片:{1}张,耗时:{2}秒", VideoList.Count, ImgList.Count, runtime));
            if (Error)
            {
                // The clipboard is reached through the UI thread because it needs a
                // single-threaded apartment, which a thread made with new Thread is not by
                // default.
                this.Invoke(new MethodInvoker(() =>
                {
                    Clipboard.SetText(ErrorMessage.ToString());
                }
                                         ));
                MessageBox.Show("发现采集过程中有异常!异常信息已经复制好了,快发给作者吧~~!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    
        public void StartWork()
        {
            try
            {
                dateStart = DateTime.Now;
                // Setting Working and disabling the inputs first keeps the blog name, pages and
                // thread count fixed while items are queued from them.
                Working = true;
                BeginOrStopWork(Working);
                // Read once per run; the pool below runs at most this many items at a time.
                MaxThreads = Convert.ToInt32(MaxThreadbox.Value);
                Error = false;
                ErrorMessage = new StringBuilder();
                // Both address lists and all three views are emptied, so each run shows only its
                // own results; the lists are plain List<string> values shared with the work items.
                VideoList.Clear();
                ImgList.Clear();
                listView_All.Invoke(new MethodInvoker(() =>
                {
                    listView_All.Items.Clear();
                }
                                              ));
                listView_Video.Invoke(new MethodInvoker(() =>
                {
                    listView_Video.Items.Clear();
                }
                                           ));
                listView_Pic.Invoke(new MethodInvoker(() =>
                {
                    listView_Pic.Items.Clear();
                }
                                          ));
                // A fresh pool per run; its MaxThreads caps how many pages and photoset frames are
                // fetched at once.
                TPool = new SmartThreadPool();
                TPool.MaxThreads = MaxThreads;
                TPool.Start();
                // Queues pages startPage through startPage + PageNumAll - 1; with start page 3 and
                // 2 pages, items for pages 3 and 4 are queued.
                for (int i = 0; i < PageNumAll; i++)
                {
                    PageNumNow = startPage + i;
                    // Each item gets its own BolgInfo carrying the name, the page and the two
                    // checkbox choices as read now, so the items do not depend on the controls
                    // once queued.
                    BolgInfo bolgInfo = new BolgInfo();
                    bolgInfo.name = bolgName;
                    bolgInfo.page = PageNumNow;
                    bolgInfo.GetVideo = checkbox_video.Checked;
                    bolgInfo.GetImg = checkbox_img.Checked;
                    // QueueWorkItem returns at once; getMediasList later runs on a pool thread
                    // with this BolgInfo as its argument.
                    TPool.QueueWorkItem(getMediasList, bolgInfo);
                    MSG(string.Format("页面视频采集加入线程,当前页:{0}", PageNumNow));
                }
                // IsIdle stays false while photoset items are pending, because each page item
                // queues them before it returns, so this wait also covers them; meanwhile the
                // title shows the active and waiting counts.
                while (!TPool.IsIdle)
                {
                    MSG(string.Format("当前进行中的线程:{0},等待执行的线程:{1}", TPool.ActiveThreads, TPool.WaitingCallbacks));
                    Thread.Sleep(10);
                }
                dateStop = DateTime.Now;
                int runtime = Convert.ToInt32((dateStop - dateStart).TotalSeconds);
                Working = false;
                // Picks the title for the current display mode, the same text ChangeDisPlay sets,
                // so after a run the title still tells which list is visible.
                switch (disPlayCode)
                {
                    case 0:
                        {
                            MSG(this.Tag.ToString());
                        }
                        break;
                    case 1:
                        {
                            MSG("当前显示模式为:仅显示视频,如需更改,请点击右键菜单---显示模式");
                        }
                        break;
                    case 2:
                        {
                            MSG("当前显示模式为:仅显示图片,如需更改,请点击右键菜单---显示模式");
                        }
                        break;
                }
                BeginOrStopWork(Working);
                MessageBox.Show(string.Format("采集完毕啦,右键单击列表进行操作!\r\n视频:{0}个,图片:{1}张,耗时:{2}秒", VideoList.Count, ImgList.Count, runtime));
                if (Error)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        Clipboard.SetText(ErrorMessage.ToString());
                    }
                                             ));
                    MessageBox.Show("发现采集过程中有异常!异常信息已经复制好了,快发给作者吧~~!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Nothing caught while StopWork aborts this thread is recorded, as the abort may
                // come wrapped in another exception; only other errors are.
                if ((Thread.CurrentThread.ThreadState & ThreadState.AbortRequested) == 0)
                {
                    Error = true;
                    lock (ErrorMessage)
                    {
                        ErrorMessage.AppendLine("主线程错误:" + ex.Message);
                    }
                }
                // A failure in this thread still clears Working and re-enables the inputs, so a
                // new run can be started.
                Working = false;
                BeginOrStopWork(Working);
            }
        }
    
        /// <summary>
        /// working is true while collecting: inputs, list views and the more-button are disabled, and
        /// the start button text becomes the stop label.
        /// </summary>
        public void BeginOrStopWork(bool working)
        {
            // Each control is switched through its own Invoke; with working true the blog name,
            // checkboxes, page and thread boxes, all three views and the more-button are disabled.
            BolgNameBox.Invoke(new MethodInvoker(() =>
            {
                BolgNameBox.Enabled = !working;
            }
                                               ));
            checkbox_img.Invoke(new MethodInvoker(() =>
            {
                checkbox_img.Enabled = !working;
            }
                                                ));
    
            checkbox_video.Invoke(new MethodInvoker(() =>
            {
                checkbox_video.Enabled = !working;
            }
                                                  ));
    
            StartPage.Invoke(new MethodInvoker(() =>
            {
                StartPage.Enabled = !working;
            }
                                             ));
            PageNum.Invoke(new MethodInvoker(() =>
            {
                PageNum.Enabled = !working;
            }
                                           ));
            MaxThreadbox.Invoke(new MethodInvoker(() =>
            {
                MaxThreadbox.Enabled = !working;
            }
                                                ));
            listView_All.Invoke(new MethodInvoker(() =>
            {
                listView_All.Enabled = !working;
            }
                                                ));
            listView_Video.Invoke(new MethodInvoker(() =>
            {
                listView_Video.Enabled = !working;
            }
                                          ));
            listView_Pic.Invoke(new MethodInvoker(() =>
            {
                listView_Pic.Enabled = !working;
            }
                                          ));
            BtnMore.Invoke(new MethodInvoker(() =>
            {
                BtnMore.Enabled = !working;
            }
                                           ));
            BtnStart.Invoke(new MethodInvoker(() =>
            {
                // Same format as in Form1_Load, with the word chosen from the new state passed in.
                BtnStart.Text = string.Format(BtnStart.Tag.ToString(), !working ? "开始" : "结束");
            }
                                            ));
        }
    
        /// <summary>
        /// Sets the window title from any thread; Invoke blocks the caller until the UI thread has
        /// applied it. Progress, mode hints and the default title all reach the user this way.
        /// </summary>
        public void MSG(string str)
        {
            this.Invoke(new MethodInvoker(() =>
            {
                this.Text = str;
            }
                        ));
        }
    
        /// <summary>
        /// Pool threads append to these under a lock on the list itself; the list views hold the
        /// same addresses for display.
        /// </summary>
        public List<string> VideoList = new List<string>();
        public List<string> ImgList = new List<string>();
    
        /// <summary>
        /// Work item for one video page URL passed as object: fetches it, finds the embedded
        /// video_file source, turns its code into an mp4 address and adds that to VideoList, the
        /// combined view and the video view. Returns the input on success and "0" on failure.
        /// </summary>
        public object getVideoRealAdds(object str)
        {
            string url = str as string;
            try 
            {
                    XJHTTP http=new XJHTTP();
                    // Makes up to five more requests while the body is empty or the status is not
                    // OK, at most six in all; after that it parses whatever the last response
                    // held.
                    HttpResults hr = http.GetHtml(url);
                    int count=0;
                    while (string.IsNullOrEmpty(hr.Html) || hr.StatusCode != HttpStatusCode.OK)
                    {
                        if (count<5)
                        {
                            hr = http.GetHtml(url);
                            count++;
                        }
                        else
                        {
                            break;
                        }
                    }
                // Captures the part of the video_file source after "tumblr_" up to the closing
                // quote; only the first match is used.
                string html_video_re = "src=\"https://www.tumblr.com/video_file/\\d+/tumblr_(.*?)\"";
                Regex reg_video_re = new Regex(html_video_re);
                MatchCollection match_video_re = reg_video_re.Matches(hr.Html);
                string mediaAddress_video_re = string.Empty;
                if (match_video_re.Count > 0)
                {
                    string realCode = match_video_re[0].Groups[1].Value;
                    if (!string.IsNullOrEmpty(realCode))
                    {
                        if (realCode.Substring(realCode.Length - 4) == "/480") 
                        {
                            realCode = realCode.Substring(0, realCode.Length - 4);
                        }
                        mediaAddress_video_re = string.Format("https://vt.tumblr.com/tumblr_{0}.mp4", realCode);
                        lock (VideoList)
                        {
                            VideoList.Add(mediaAddress_video_re);
                        }
                        addNewItem(mediaAddress_video_re, "Mp4", listView_All);
                        addNewItem(mediaAddress_video_re, "Mp4", listView_Video);
                    }
                }
                // Raised on this path and in the catch below, so the wait loop in GetOneVideo ends
                // either way.
                getVideoOne = true;
                return str;
            }
            catch (Exception ex)
            {
                getVideoOne = true;
                // A failure raised while StopWork aborts this thread is not recorded as an error.
                if ((Thread.CurrentThread.ThreadState & ThreadState.AbortRequested) == 0)
                {
                    Error = true;
                    lock (ErrorMessage)
                    {
                        ErrorMessage.AppendLine(string.Format("视频解析线程错误:{0},视频地址为:{1}", ex.Message, url));
                    }
                }
                return "0";
            }
        }
    
        /// <summary>
        /// Work item for one photoset frame URL queued by getMediasList: fetches the frame and adds
        /// every linked image to ImgList, the combined view and the image view, with its file
        /// extension as the type. Returns the input, or "0" on failure.
        /// </summary>
        public object getImgRealAdds(object str)
        {
            string url = str as string;
            try
            {
                XJHTTP http = new XJHTTP();
                HttpResults hr = http.GetHtml(url);
                int count = 0;
                // Only the status is checked here, not an empty body: at most six requests, then
                // the last response is parsed either way.
                while (hr.StatusCode != HttpStatusCode.OK)
                {
                    if (count < 5)
                    {
                        hr = http.GetHtml(url);
                        count++;
                    }
                    else
                    {
                        break;
                    }
                }
                // Group 1 is the whole image address and group 2 its extension, png, jpg or gif,
                // which fills the type column.
                string htmlImg = "href=\"(https{0,1}://\\d+\\.media\\.tumblr\\.com/.*?/tumblr_.*?_\\d+\\.(png|jpg|gif))\"";
                Regex reg = new Regex(htmlImg);
                MatchCollection mc = reg.Matches(hr.Html);
    
                if (mc.Count > 0)
                {
                    for (int j = 0; j < mc.Count; j++)
                    {
                        string mediaAddress = mc[j].Groups[1].Value;
                        string style = mc[j].Groups[2].Value;
                        lock (ImgList)
                        {
                            ImgList.Add(mediaAddress);
                        }
                        addNewItem(mediaAddress, style, listView_All);
                        addNewItem(mediaAddress, style, listView_Pic);
                    }
                }
                return str;
            }
            catch (Exception ex)
            {
                if ((Thread.CurrentThread.ThreadState & ThreadState.AbortRequested) == 0)
                {
                    Error = true;
                    lock (ErrorMessage)
                    {
                        // The frame address is logged with "/false" removed from it.
                        ErrorMessage.AppendLine(string.Format("图片解析线程错误:{0},图片列表地址为:{1}", ex.Message, url.Replace("/false", "")));
                    }
                }
                return "0";
            }
        }
    
        /// <summary>
        /// Builds one row with an empty first cell, the address and the type. The designer gives
        /// the first column zero width, so SubItems[1] is the address every menu action reads and
        /// SubItems[2] the type. The row is added on the UI thread through Invoke; listView arrives
        /// as object and is cast to SkinListView.
        /// </summary>
        public void addNewItem(string adds, string style, object listView)
        {
            SkinListView showListView = (SkinListView)listView;
            ListViewItem item = new ListViewItem();
            item.Text = "";
            item.SubItems.Add(adds);
            item.SubItems.Add(style);
            showListView.Invoke(new MethodInvoker(() =>
            {
                showListView.Items.Add(item);
            }
                     ));
        }
    
        /// <summary>
        /// Work item for one blog page: takes a BolgInfo, fetches the page and scans it for video
        /// thumbnails and, for images, photoset frames and single pictures, as the checkbox choices
        /// in the BolgInfo allow. Returns the page number, or "0" on failure.
        /// </summary>
        public object getMediasList(object obj)
        {
            BolgInfo bolgInfo = obj as BolgInfo;
            try
            {
                string pageUrl = string.Format("http://{0}.tumblr.com/page/{1}", bolgInfo.name, bolgInfo.page);
                XJHTTP http = new XJHTTP();
                HttpResults hr = http.GetHtml(pageUrl);
                int count = 0;
                // Retries on status only, up to five more times, so each page costs at most six
                // requests.
                while (hr.StatusCode != HttpStatusCode.OK)
                {
                    if (count < 5)
                    {
                        hr= http.GetHtml(pageUrl);
                        count++;
                    }
                    else
                    {
                        break;
                    }
                }
                // A page that never returned OK, after all retries, is skipped; one that the final
                // retry loaded is parsed.
                if (hr.StatusCode == HttpStatusCode.OK)
                {
                    if (bolgInfo.GetVideo)
                    {
                        ////视频地址的正则表达式
                        string html_video = "https{0,1}://media\\.tumblr\\.com/tumblr_([a-zA-Z0-9]*?)_frame\\d+\\.jpg";
                        Regex reg_video = new Regex(html_video);
                        MatchCollection match_video = reg_video.Matches(hr.Html);
    
                        System.Diagnostics.Debug.WriteLine(string.Format("找到视频: {0} ", match_video.Count));
                        // Every match is added, so a page that shows the same thumbnail twice adds
                        // its address twice.
                        for (int j = 0; j < match_video.Count; j++)
                        {
                            string realCode = match_video[j].Groups[1].Value;
                            string mediaAddress_video = string.Format("https://vt.tumblr.com/tumblr_{0}.mp4",realCode);
                            lock (VideoList)
                            {
                                VideoList.Add(mediaAddress_video);
                            }
                            addNewItem(mediaAddress_video, "Mp4", listView_All);
                            addNewItem(mediaAddress_video, "Mp4", listView_Video);
                        }
                    }
    
    
    
                    if (bolgInfo.GetImg)
                    {
                        ////图片列表的正则表达式
                        string html_img_list = "src=\"(https{0,1}://.*?\\.tumblr\\.com/post/\\d+/photoset_iframe/.*?/tumblr_.*?/\\d+/false)\"";
                        // Captures the whole photoset frame address, which ends in "/false".
                        Regex Img_list_reg = new Regex(html_img_list);
                        MatchCollection Img_list_match = Img_list_reg.Matches(hr.Html);
    
                        System.Diagnostics.Debug.WriteLine(string.Format("找到图片列表: {0} ", Img_list_match.Count));
                        for (int j = 0; j < Img_list_match.Count; j++)
                        {
                            string mediaAddress_img_list = Img_list_match[j].Groups[1].Value;
                            // Frames are fetched by separate work items on the same pool, so they
                            // share the MaxThreads cap and are covered by the idle wait in
                            // StartWork.
                            TPool.QueueWorkItem(getImgRealAdds, mediaAddress_img_list);
                        }
    
                        ////正常的大图片的正则表达式
                        string html_img = "<img src=\"(https{0,1}://\\d+\\.media\\.tumblr\\.com/.*?/tumblr_.*?_(\\d+)\\.(png|jpg|gif))\"";
                        // Group 2 is the size number before the extension and group 3 the
                        // extension.
                        Regex reg_img = new Regex(html_img);
                        MatchCollection match = reg_img.Matches(hr.Html);
    
                        System.Diagnostics.Debug.WriteLine(string.Format("找到单张图片: {0} ", match.Count));
                        for (int j = 0; j < match.Count; j++)
                        {
                            string mediaAddress = match[j].Groups[1].Value;
                            string size = match[j].Groups[2].Value;
                            string style = match[j].Groups[3].Value;
                            // Pictures of size 120 are skipped: an address ending in _120.jpg is
                            // dropped while one ending in _500.jpg is kept.
                            if (size != "120")
                            {
                                lock (ImgList)
                                {
                                    ImgList.Add(mediaAddress);
                                }
                                addNewItem(mediaAddress, style, listView_All);
                                addNewItem(mediaAddress, style, listView_Pic);
                            }
                        }
                    }
                }
                // The page number is returned as an object; the failure path returns the string
                // "0" instead.
                return bolgInfo.page;   
            }
            catch (Exception ex)
            {
                if ((Thread.CurrentThread.ThreadState & ThreadState.AbortRequested) == 0)
                {
                    Error = true;
                    lock (ErrorMessage)
                    {
                        ErrorMessage.AppendLine(string.Format("页面解析线程错误:{0},页面序号为:{1}", ex.Message, bolgInfo.page));
                    }
                }
                return "0";
            }
        }
    
        #region 菜单事件
        /// <summary>
        /// The menu handlers read ListViewArr[disPlayCode], so they act on whichever list is
        /// visible; MultiSelect is off, so at most one row is selected.
        /// </summary>
        private void Menu_CopyOne_Click(object sender, EventArgs e)
        {
            if (ListViewArr[disPlayCode].SelectedItems.Count > 0)
            {
                Clipboard.SetText(ListViewArr[disPlayCode].SelectedItems[0].SubItems[1].Text);
            }
            else
            {
                MessageBox.Show("先选择一项,再点击复制!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    
        private void Menu_CopyAll_Click(object sender, EventArgs e)
        {
            if (ListViewArr[disPlayCode].Items.Count > 0)
            {
                string copyStr = string.Empty;
                for (int i = 0; i < ListViewArr[disPlayCode].Items.Count; i++)
                {
                    // Each address is followed by CRLF, the last one too: rows "a" and "b" give
                    // "a\r\nb\r\n".
                    copyStr = copyStr + ListViewArr[disPlayCode].Items[i].SubItems[1].Text + "\r\n";
                }
                Clipboard.SetText(copyStr);
            }
            else
            {
                MessageBox.Show("列表内并无项目!!!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    
        private void Menu_ClearAll_Click(object sender, EventArgs e)
        {
            // The confirmation box and the clearing run on a separate thread; its control changes
            // go through Invoke.
            Thread tClearAll = new Thread(ClearAll);
            tClearAll.Start();
        }
    
        /// <summary>
        /// Runs on its own thread; like the other off-thread code, it clears the list views through
        /// Invoke.
        /// </summary>
        public void ClearAll()
        {
            if (MessageBox.Show("确定清除全部项目么?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                Menu_ListBox.Invoke(new MethodInvoker(() =>
                {
                    // The menu item stays disabled until the address lists and the title are reset
                    // below.
                    Menu_ClearAll.Enabled = false;
                    listView_All.Items.Clear();
                    listView_Video.Items.Clear();
                    listView_Pic.Items.Clear();
                }
                                      ));
                // These are the same lists the work items append to, and they are cleared outside
                // the UI thread.
                VideoList.Clear();
                ImgList.Clear();
                MSG(this.Tag.ToString());
                Menu_ListBox.Invoke(new MethodInvoker(() =>
                {
                    Menu_ClearAll.Enabled = true;
                }
                      ));
            }
        }
    
        /// <summary>
        /// Each display handler acts only when the mode changes, and stores the new code before
        /// calling ChangeDisPlay, so the menu actions follow the list that becomes visible.
        /// </summary>
        private void MenuDisplay_All_Click(object sender, EventArgs e)
        {
            if (disPlayCode != 0)
            {
                disPlayCode = 0;
                ChangeDisPlay(disPlayCode);
            }
        }
       
        private void MenuDisplay_Video_Click(object sender, EventArgs e)
        {
            if (disPlayCode != 1)
            {
                disPlayCode = 1;
                ChangeDisPlay(disPlayCode);
            }
        }
    
        private void MenuDisplay_Pic_Click(object sender, EventArgs e)
        {
            if (disPlayCode != 2)
            {
                disPlayCode = 2;
                ChangeDisPlay(disPlayCode);
            }
        }
    
        /// <summary>
        /// Sets the check marks, the visibility of the three stacked views and the title; codes 0
        /// to 2 each leave exactly one view visible, and any other value changes nothing. The menu
        /// handlers call it on the UI thread, so it sets Text directly rather than through MSG.
        /// </summary>
        public void ChangeDisPlay(int codeNum)
        {
            switch (codeNum)
            {
                case 0:
                    {
                        MenuDisplay_All.Checked = true;
                        MenuDisplay_Pic.Checked = false;
                        MenuDisplay_Video.Checked = false;
                        listView_All.Visible = true;
                        listView_Pic.Visible = false;
                        listView_Video.Visible = false;
                        this.Text = this.Tag.ToString();
                    }
                    break;
                case 1:
                    {
                        MenuDisplay_All.Checked = false;
                        MenuDisplay_Pic.Checked = false;
                        MenuDisplay_Video.Checked = true;
                        listView_All.Visible = false;
                        listView_Pic.Visible = false;
                        listView_Video.Visible = true;
                        this.Text = "当前显示模式为:仅显示视频,如需更改,请点击右键菜单---显示模式";
                    }
                    break;
                case 2:
                    {
                        MenuDisplay_All.Checked = false;
                        MenuDisplay_Pic.Checked = true;
                        MenuDisplay_Video.Checked = false;
                        listView_All.Visible = false;
                        listView_Pic.Visible = true;
                        listView_Video.Visible = false;
                        this.Text = "当前显示模式为:仅显示图片,如需更改,请点击右键菜单---显示模式";
                    }
                    break;
            }
        }
    
        /// <summary>
        /// Writes the visible list's addresses to a chosen text file, one per line; an empty list
        /// only shows a message.
        /// </summary>
        private void Menu_WriteToFile_Click(object sender, EventArgs e)
        {
            if (ListViewArr[disPlayCode].Items.Count > 0)
            {
                // The dialog opens on the desktop and offers only .txt files.
                SaveFileDialog saveDialog = new SaveFileDialog();
                saveDialog.Filter = "文本文档(*.txt)|*.txt";
                saveDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    // File.CreateText overwrites an existing file, so the export replaces rather
                    // than appends. The using block closes the file also when a write throws.
                    using (StreamWriter sw = File.CreateText(saveDialog.FileName))
                    {
                        for (int i = 0; i < ListViewArr[disPlayCode].Items.Count; i++)
                        {
                            sw.WriteLine(ListViewArr[disPlayCode].Items[i].SubItems[1].Text);
                        }
                        sw.Close();
                    }
                    MessageBox.Show("保存完毕!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("列表内并无项目!!!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    
        /// <summary>
        /// Hands the selected address to explorer.exe, which opens it with the system's default
        /// handler; with no selection nothing happens.
        /// </summary>
        public void listViewDoubleClick()
        {
            if (ListViewArr[disPlayCode].SelectedItems.Count > 0)
            {
                System.Diagnostics.Process.Start("explorer.exe", ListViewArr[disPlayCode].SelectedItems[0].SubItems[1].Text);
            }
        }
        /// <summary>
        /// The double-click handlers of all three views and the open-in-browser menu item share
        /// listViewDoubleClick.
        /// </summary>
        private void ListBox_DoubleClick(object sender, EventArgs e)
        {
            listViewDoubleClick();
        }
    
        private void listBox_Video_DoubleClick(object sender, EventArgs e)
        {
            listViewDoubleClick();
        }
    
        private void listBox_Pic_DoubleClick(object sender, EventArgs e)
        {
            listViewDoubleClick();
        }
        private void Menu_OpenInBrowser_Click(object sender, EventArgs e)
        {
            listViewDoubleClick();
        }
        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The about form is shown modally, blocking the main form until it closes.
            Tumblr_Medias_Collection.About frmAbout = new Tumblr_Medias_Collection.About();
            frmAbout.ShowDialog();
        }
    
    
        /// <summary>
        /// Writes the video view to HTML under the HTML folder beside the program. ToFileTime is a
        /// count of 100-nanosecond ticks, so each click gets a new file name, and the page's
        /// relative css and js links resolve inside that folder.
        /// </summary>
        private void Menu_VideoPreview_Click(object sender, EventArgs e)
        {
            if (listView_Video.Items.Count > 0)
            {
                string FilePath = Application.StartupPath + "\\HTML\\Video-"+DateTime.Now.ToFileTime().ToString()+".HTML";
                // The file is opened only if WriteToHtml reports success.
                if (WriteToHtml(FilePath, listView_Video, true))
                {
                    System.Diagnostics.Process.Start("explorer.exe", FilePath);
                }
            }
            else
            {
                MessageBox.Show("列表内并无视频项目!!!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads listView_Pic whatever the display mode, so the preview always covers every image
        /// found.
        /// </summary>
        private void Menu_PicPreview_Click(object sender, EventArgs e)
        {
            if (listView_Pic.Items.Count > 0)
            {
                string FilePath = Application.StartupPath + "\\HTML\\Pic-" + DateTime.Now.ToFileTime().ToString() + ".HTML";
                if (WriteToHtml(FilePath,listView_Pic, false))
                {
                    System.Diagnostics.Process.Start("explorer.exe", FilePath);
                }
            }
            else
            {
                MessageBox.Show("列表内并无图片项目!!!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// isVideo chooses the layout: true builds video thumbnails, false builds direct image tags.
        /// Returns false after showing the error.
        /// </summary>
        public bool WriteToHtml(string FilePath, SkinListView itemsList,bool isVideo)
        {
            try
            {
                // The page is built whole in memory first, so nothing is written unless building
                // succeeds.
                StringBuilder htmlContent = new StringBuilder();
                htmlContent.AppendLine("<!DOCTYPE html>");
                htmlContent.AppendLine("<html>");
                htmlContent.AppendLine("<head>");
                htmlContent.AppendLine("  <meta charset=\"UTF-8\">");
                if (isVideo)
                {
                    htmlContent.AppendLine("  <title>Select Your Videos</title>");
                }
                else 
                {
                    htmlContent.AppendLine("  <title>Select Your Pictures</title>");
                }
                htmlContent.AppendLine("    <link rel=\"stylesheet\" href=\"css/style.css\" media=\"screen\" type=\"text/css\" />");
                htmlContent.AppendLine("</head>");
                htmlContent.AppendLine("<body>");
                htmlContent.AppendLine(isVideo?"<p class=\"p1\">选择你要下载的视频</p>":"<p class=\"p1\">选择你要下载的图片</p>");
                htmlContent.AppendLine("  <div class=\"clearfix\">");
                htmlContent.AppendLine("  <button class=\"select\">&nbsp;</button>");
                htmlContent.AppendLine("  <button class=\"send\" data-counter=\"0\">&#10004;</button>");
                htmlContent.AppendLine("</div>");
                htmlContent.AppendLine("<div style=\"text-align:center;clear: both\">");
                htmlContent.AppendLine("</div>");
                htmlContent.AppendLine("<ul>");
                if (isVideo)
                {
                    for (int i = 0; i < itemsList.Items.Count; i++)
                    {
                        string videoUrl = itemsList.Items[i].SubItems[1].Text;
                        string videoName = videoUrl.Replace("https://vt.tumblr.com/tumblr_", "").Replace(".mp4", "");
                        string thumbnailUrl = string.Format("http://media.tumblr.com/tumblr_{0}_frame1.jpg", videoName);
                        htmlContent.AppendLine(string.Format("<li><img src =\"{0}\" alt=\"{1}\" /></li>", thumbnailUrl, videoUrl));
                    }
                }
                else
                {
                    for (int i = 0; i < itemsList.Items.Count; i++)
                    {
                        string imgUrl = itemsList.Items[i].SubItems[1].Text;
                        // The image address serves as both source and alt text.
                        htmlContent.AppendLine(string.Format("<li><img src =\"{0}\" alt=\"{1}\" /></li>", imgUrl,imgUrl));
                    }
                }
                htmlContent.AppendLine("</ul>");
                htmlContent.AppendLine("  <script src='js/jquery.js'></script>");
                htmlContent.AppendLine("  <script src=\"js/clipboard.min.js\"></script>");
                htmlContent.AppendLine("  <script src=\"js/index.js\"></script>");
                htmlContent.AppendLine("</body>");
                htmlContent.AppendLine("</html>");

                // FileMode.Append would add to an existing file, but the timestamped name means a
                // new file in practice. The using blocks close the file also when a write throws.
                using (FileStream fs = new FileStream(FilePath, FileMode.Append))
                using (StreamWriter sw = new StreamWriter(fs, Encoding.UTF8))
                {
                    sw.Write(htmlContent.ToString());
                    sw.Close();
                    fs.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                // The error is shown here and false returned, so the callers skip opening the
                // file.
                MessageBox.Show("写出文件失败,异常信息:" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion
    
        /// <summary>
        /// Shows the menu under the start button in screen coordinates: form position plus button
        /// position, plus the gap between outer and client height for title bar and borders, plus
        /// 24 for the button height. A form at (100, 200) with 30 pixels of frame gives (691, 287).
        /// </summary>
        private void BtnMore_Click(object sender, EventArgs e)
        {
            MenuMore.Show(this.Location.X + BtnStart.Location.X, this.Location.Y + BtnStart.Location.Y + (this.Height - this.ClientRectangle.Height) + 24);
        }
    
        private void 单个视频解析ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stored in tStart so the start button, which shows the stop word while Working, can
            // abort it through StopWork.
            tStart = new Thread(GetOneVideo);
            tStart.Start();
        }
    
        public void GetOneVideo()
        {
            try
            {
                // InputBox from Microsoft.VisualBasic blocks this thread until the user answers;
                // cancelling returns an empty string.
                string videoUrl = Interaction.InputBox("请输入视频地址,例如:https://www.tumblr.com/video/bolgname/142952581988/700/", "提示", "", 100, 100);
                // Lower-casing makes the prefix check case-insensitive; only addresses starting
                // with the video path are parsed.
                if (videoUrl.ToLower().StartsWith("https://www.tumblr.com/video/"))
                {
                    Working = true;
                    getVideoOne = false;
                    // A fresh pool with its default limits runs the single video item.
                    TPool = new SmartThreadPool();
                    TPool.Start();
                    TPool.QueueWorkItem(getVideoRealAdds, videoUrl);
                    BeginOrStopWork(Working);
                    // Checks every 10 ms; getVideoRealAdds raises the flag on both success and
                    // failure.
                    while (!getVideoOne)
                    {
                        MSG("解析中,请稍等!");
                        Thread.Sleep(10);
                    }
                    MSG(this.Tag.ToString());
                    Working = false;
                    BeginOrStopWork(Working);
                    MessageBox.Show("解析完毕,点击表项进行操作!!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // An empty answer, as from cancelling, closes quietly without a message.
                    if (!string.IsNullOrEmpty(videoUrl))
                    {
                        MessageBox.Show("请输入正确的视频地址!!\r\n例如:https://www.tumblr.com/video/bolgname/142952581988/700/", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("出错啦~~错误信息:" + ex.Message);
            }
        }
    
        private void checkbox_img_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxChange();
        }
    
        private void checkbox_video_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxChange();
        }
    
        /// <summary>
        /// When both boxes end up unchecked, a message is shown and both are checked again. Setting
        /// Checked raises CheckedChanged once more, but with both checked no second message
        /// follows.
        /// </summary>
        public void checkBoxChange()
        {
            if (!checkbox_img.Checked && !checkbox_video.Checked)
            {
                MessageBox.Show("大爷,你想干啥?都不采集你玩我呢?", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                checkbox_video.Checked = checkbox_img.Checked = true;
            }
        }
    
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A pool exists only after the first run or single-video parse, hence the null check.
            if (TPool != null)
            {
                TPool.Dispose();
            }
        }
    }
}
