using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace tumblr_videos
{
    partial class Form1 : CCWin.Skin_DevExpress
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.BolgNameBox = new CCWin.SkinControl.SkinWaterTextBox();
            this.BtnStart = new CCWin.SkinControl.SkinButton();
            this.StartPage = new CCWin.SkinControl.SkinNumericUpDown();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.PageNum = new CCWin.SkinControl.SkinNumericUpDown();
            this.Menu_ListBox = new CCWin.SkinControl.SkinContextMenuStrip();
            this.Menu_OpenInBrowser = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_CopyOne = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_CopyAll = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Preview = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_VideoPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_PicPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_WriteToFile = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_DisPlay = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDisplay_All = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDisplay_Video = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDisplay_Pic = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ClearAll = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MaxThreadbox = new CCWin.SkinControl.SkinNumericUpDown();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.BtnMore = new CCWin.SkinControl.SkinButton();
            this.MenuMore = new CCWin.SkinControl.SkinContextMenuStrip();
            this.单个视频解析ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listView_All = new CCWin.SkinControl.SkinListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.Adds = new System.Windows.Forms.ColumnHeader();
            this.style = new System.Windows.Forms.ColumnHeader();
            this.checkbox_video = new CCWin.SkinControl.SkinCheckBox();
            this.checkbox_img = new CCWin.SkinControl.SkinCheckBox();
            this.listView_Video = new CCWin.SkinControl.SkinListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.listView_Pic = new CCWin.SkinControl.SkinListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.StartPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageNum)).BeginInit();
            this.Menu_ListBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxThreadbox)).BeginInit();
            this.MenuMore.SuspendLayout();
            this.SuspendLayout();
            // 
            // BolgNameBox
            // 
            this.BolgNameBox.Location = new System.Drawing.Point(5, 33);
            this.BolgNameBox.Name = "BolgNameBox";
            this.BolgNameBox.Size = new System.Drawing.Size(136, 21);
            this.BolgNameBox.TabIndex = 1;
            this.BolgNameBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BolgNameBox.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.BolgNameBox.WaterText = "           博客名";
            // 
            // BtnStart
            // 
            this.BtnStart.BackColor = System.Drawing.Color.Transparent;
            this.BtnStart.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.BtnStart.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.BtnStart.DownBack = null;
            this.BtnStart.Location = new System.Drawing.Point(591, 33);
            this.BtnStart.MouseBack = null;
            this.BtnStart.Name = "BtnStart";
            this.BtnStart.NormlBack = null;
            this.BtnStart.Size = new System.Drawing.Size(70, 24);
            this.BtnStart.TabIndex = 2;
            this.BtnStart.Tag = "{0}采集";
            this.BtnStart.Text = "开始采集";
            this.BtnStart.UseVisualStyleBackColor = false;
            this.BtnStart.Click += new System.EventHandler(this.BtnStart_Click);
            // 
            // StartPage
            // 
            this.StartPage.Location = new System.Drawing.Point(312, 34);
            this.StartPage.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.StartPage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.StartPage.Name = "StartPage";
            this.StartPage.Size = new System.Drawing.Size(60, 21);
            this.StartPage.TabIndex = 3;
            this.StartPage.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // skinLabel1
            // 
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel1.Location = new System.Drawing.Point(252, 36);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(59, 17);
            this.skinLabel1.TabIndex = 5;
            this.skinLabel1.Text = "开始页码:";
            // 
            // skinLabel2
            // 
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.BorderColor = System.Drawing.Color.White;
            this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel2.Location = new System.Drawing.Point(378, 36);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(59, 17);
            this.skinLabel2.TabIndex = 6;
            this.skinLabel2.Text = "采集页数:";
            // 
            // PageNum
            // 
            this.PageNum.Location = new System.Drawing.Point(438, 34);
            this.PageNum.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.PageNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PageNum.Name = "PageNum";
            this.PageNum.Size = new System.Drawing.Size(60, 21);
            this.PageNum.TabIndex = 7;
            this.PageNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Menu_ListBox
            // 
            this.Menu_ListBox.Arrow = System.Drawing.Color.Black;
            this.Menu_ListBox.Back = System.Drawing.Color.White;
            this.Menu_ListBox.BackRadius = 4;
            this.Menu_ListBox.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.Menu_ListBox.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.Menu_ListBox.Fore = System.Drawing.Color.Black;
            this.Menu_ListBox.HoverFore = System.Drawing.Color.White;
            this.Menu_ListBox.ItemAnamorphosis = true;
            this.Menu_ListBox.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_ListBox.ItemBorderShow = true;
            this.Menu_ListBox.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_ListBox.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_ListBox.ItemRadius = 4;
            this.Menu_ListBox.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.Menu_ListBox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_OpenInBrowser,
            this.Menu_CopyOne,
            this.Menu_CopyAll,
            this.Menu_DisPlay,
            this.Menu_Preview,
            this.Menu_WriteToFile,
            this.Menu_ClearAll,
            this.关于ToolStripMenuItem});
            this.Menu_ListBox.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_ListBox.Name = "Menu_ListBox";
            this.Menu_ListBox.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.Menu_ListBox.Size = new System.Drawing.Size(161, 180);
            this.Menu_ListBox.SkinAllColor = true;
            this.Menu_ListBox.TitleAnamorphosis = true;
            this.Menu_ListBox.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.Menu_ListBox.TitleRadius = 4;
            this.Menu_ListBox.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // Menu_OpenInBrowser
            // 
            this.Menu_OpenInBrowser.Image = ((System.Drawing.Image)(resources.GetObject("Menu_OpenInBrowser.Image")));
            this.Menu_OpenInBrowser.Name = "Menu_OpenInBrowser";
            this.Menu_OpenInBrowser.Size = new System.Drawing.Size(160, 22);
            this.Menu_OpenInBrowser.Text = "在浏览器中打开";
            this.Menu_OpenInBrowser.Click += new System.EventHandler(this.Menu_OpenInBrowser_Click);
            // 
            // Menu_CopyOne
            // 
            this.Menu_CopyOne.Image = ((System.Drawing.Image)(resources.GetObject("Menu_CopyOne.Image")));
            this.Menu_CopyOne.Name = "Menu_CopyOne";
            this.Menu_CopyOne.Size = new System.Drawing.Size(160, 22);
            this.Menu_CopyOne.Text = "复制地址";
            this.Menu_CopyOne.Click += new System.EventHandler(this.Menu_CopyOne_Click);
            // 
            // Menu_CopyAll
            // 
            this.Menu_CopyAll.Image = ((System.Drawing.Image)(resources.GetObject("Menu_CopyAll.Image")));
            this.Menu_CopyAll.Name = "Menu_CopyAll";
            this.Menu_CopyAll.Size = new System.Drawing.Size(160, 22);
            this.Menu_CopyAll.Text = "复制全部";
            this.Menu_CopyAll.Click += new System.EventHandler(this.Menu_CopyAll_Click);
            // 
            // Menu_Preview
            // 
            this.Menu_Preview.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_VideoPreview,
            this.Menu_PicPreview});
            this.Menu_Preview.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Preview.Image")));
            this.Menu_Preview.Name = "Menu_Preview";
            this.Menu_Preview.Size = new System.Drawing.Size(160, 22);
            this.Menu_Preview.Text = "生成预览页面";
            // 
            // Menu_VideoPreview
            // 
            this.Menu_VideoPreview.Image = ((System.Drawing.Image)(resources.GetObject("Menu_VideoPreview.Image")));
            this.Menu_VideoPreview.Name = "Menu_VideoPreview";
            this.Menu_VideoPreview.Size = new System.Drawing.Size(124, 22);
            this.Menu_VideoPreview.Text = "视频预览";
            this.Menu_VideoPreview.Click += new System.EventHandler(this.Menu_VideoPreview_Click);
            // 
            // Menu_PicPreview
            // 
            this.Menu_PicPreview.Image = ((System.Drawing.Image)(resources.GetObject("Menu_PicPreview.Image")));
            this.Menu_PicPreview.Name = "Menu_PicPreview";
            this.Menu_PicPreview.Size = new System.Drawing.Size(124, 22);
            this.Menu_PicPreview.Text = "图片预览";
            this.Menu_PicPreview.Click += new System.EventHandler(this.Menu_PicPreview_Click);
            // 
            // Menu_WriteToFile
            // 
            this.Menu_WriteToFile.Image = ((System.Drawing.Image)(resources.GetObject("Menu_WriteToFile.Image")));
            this.Menu_WriteToFile.Name = "Menu_WriteToFile";
            this.Menu_WriteToFile.Size = new System.Drawing.Size(160, 22);
            this.Menu_WriteToFile.Text = "导出列表";
            this.Menu_WriteToFile.Click += new System.EventHandler(this.Menu_WriteToFile_Click);
            // 
            // Menu_DisPlay
            // 
            this.Menu_DisPlay.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuDisplay_All,
            this.MenuDisplay_Video,
            this.MenuDisplay_Pic});
            this.Menu_DisPlay.Image = ((System.Drawing.Image)(resources.GetObject("Menu_DisPlay.Image")));
            this.Menu_DisPlay.Name = "Menu_DisPlay";
            this.Menu_DisPlay.Size = new System.Drawing.Size(160, 22);
            this.Menu_DisPlay.Text = "显示模式";
            // 
            // MenuDisplay_All
            // 
            this.MenuDisplay_All.Checked = true;
            this.MenuDisplay_All.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuDisplay_All.Name = "MenuDisplay_All";
            this.MenuDisplay_All.Size = new System.Drawing.Size(152, 22);
            this.MenuDisplay_All.Text = "显示全部";
            this.MenuDisplay_All.Click += new System.EventHandler(this.MenuDisplay_All_Click);
            // 
            // MenuDisplay_Video
            // 
            this.MenuDisplay_Video.Name = "MenuDisplay_Video";
            this.MenuDisplay_Video.Size = new System.Drawing.Size(152, 22);
            this.MenuDisplay_Video.Text = "仅显示视频";
            this.MenuDisplay_Video.Click += new System.EventHandler(this.MenuDisplay_Video_Click);
            // 
            // MenuDisplay_Pic
            // 
            this.MenuDisplay_Pic.Name = "MenuDisplay_Pic";
            this.MenuDisplay_Pic.Size = new System.Drawing.Size(152, 22);
            this.MenuDisplay_Pic.Text = "仅显示图片";
            this.MenuDisplay_Pic.Click += new System.EventHandler(this.MenuDisplay_Pic_Click);
            // 
            // Menu_ClearAll
            // 
            this.Menu_ClearAll.Image = ((System.Drawing.Image)(resources.GetObject("Menu_ClearAll.Image")));
            this.Menu_ClearAll.Name = "Menu_ClearAll";
            this.Menu_ClearAll.Size = new System.Drawing.Size(160, 22);
            this.Menu_ClearAll.Text = "清空列表";
            this.Menu_ClearAll.Click += new System.EventHandler(this.Menu_ClearAll_Click);
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("关于ToolStripMenuItem.Image")));
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.关于ToolStripMenuItem.Text = "关于";
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);
            // 
            // MaxThreadbox
            // 
            this.MaxThreadbox.Location = new System.Drawing.Point(544, 34);
            this.MaxThreadbox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MaxThreadbox.Name = "MaxThreadbox";
            this.MaxThreadbox.Size = new System.Drawing.Size(39, 21);
            this.MaxThreadbox.TabIndex = 10;
            this.MaxThreadbox.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // skinLabel3
            // 
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.BorderColor = System.Drawing.Color.White;
            this.skinLabel3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel3.Location = new System.Drawing.Point(501, 36);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Size = new System.Drawing.Size(47, 17);
            this.skinLabel3.TabIndex = 9;
            this.skinLabel3.Text = "线程数:";
            // 
            // BtnMore
            // 
            this.BtnMore.BackColor = System.Drawing.Color.Transparent;
            this.BtnMore.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.BtnMore.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.BtnMore.DownBack = null;
            this.BtnMore.Font = new System.Drawing.Font("Webdings", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.BtnMore.Location = new System.Drawing.Point(660, 33);
            this.BtnMore.MouseBack = null;
            this.BtnMore.Name = "BtnMore";
            this.BtnMore.NormlBack = null;
            this.BtnMore.Size = new System.Drawing.Size(15, 24);
            this.BtnMore.TabIndex = 11;
            this.BtnMore.Text = "6";
            this.BtnMore.UseVisualStyleBackColor = false;
            this.BtnMore.Click += new System.EventHandler(this.BtnMore_Click);
            // 
            // MenuMore
            // 
            this.MenuMore.Arrow = System.Drawing.Color.Black;
            this.MenuMore.Back = System.Drawing.Color.White;
            this.MenuMore.BackRadius = 4;
            this.MenuMore.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.MenuMore.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.MenuMore.Fore = System.Drawing.Color.Black;
            this.MenuMore.HoverFore = System.Drawing.Color.White;
            this.MenuMore.ItemAnamorphosis = true;
            this.MenuMore.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.MenuMore.ItemBorderShow = true;
            this.MenuMore.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.MenuMore.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.MenuMore.ItemRadius = 4;
            this.MenuMore.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.MenuMore.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.单个视频解析ToolStripMenuItem});
            this.MenuMore.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.MenuMore.Name = "MenuMore";
            this.MenuMore.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.MenuMore.Size = new System.Drawing.Size(149, 26);
            this.MenuMore.SkinAllColor = true;
            this.MenuMore.TitleAnamorphosis = true;
            this.MenuMore.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.MenuMore.TitleRadius = 4;
            this.MenuMore.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // 单个视频解析ToolStripMenuItem
            // 
            this.单个视频解析ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("单个视频解析ToolStripMenuItem.Image")));
            this.单个视频解析ToolStripMenuItem.Name = "单个视频解析ToolStripMenuItem";
            this.单个视频解析ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.单个视频解析ToolStripMenuItem.Text = "单个视频解析";
            this.单个视频解析ToolStripMenuItem.Click += new System.EventHandler(this.单个视频解析ToolStripMenuItem_Click);
            // 
            // listView_All
            // 
            this.listView_All.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.Adds,
            this.style});
            this.listView_All.ContextMenuStrip = this.Menu_ListBox;
            this.listView_All.FullRowSelect = true;
            this.listView_All.HeadColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.listView_All.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_All.Location = new System.Drawing.Point(5, 62);
            this.listView_All.MultiSelect = false;
            this.listView_All.Name = "listView_All";
            this.listView_All.OwnerDraw = true;
            this.listView_All.RowBackColor2 = System.Drawing.Color.White;
            this.listView_All.SelectedColor = System.Drawing.Color.Silver;
            this.listView_All.Size = new System.Drawing.Size(670, 324);
            this.listView_All.TabIndex = 12;
            this.listView_All.UseCompatibleStateImageBehavior = false;
            this.listView_All.View = System.Windows.Forms.View.Details;
            this.listView_All.DoubleClick += new System.EventHandler(this.ListBox_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 0;
            // 
            // Adds
            // 
            this.Adds.Text = "地址";
            this.Adds.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Adds.Width = 585;
            // 
            // style
            // 
            this.style.Text = "类型";
            this.style.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkbox_video
            // 
            this.checkbox_video.AutoSize = true;
            this.checkbox_video.BackColor = System.Drawing.Color.Transparent;
            this.checkbox_video.Checked = true;
            this.checkbox_video.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkbox_video.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.checkbox_video.DownBack = null;
            this.checkbox_video.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkbox_video.Location = new System.Drawing.Point(147, 33);
            this.checkbox_video.MouseBack = null;
            this.checkbox_video.Name = "checkbox_video";
            this.checkbox_video.NormlBack = null;
            this.checkbox_video.SelectedDownBack = null;
            this.checkbox_video.SelectedMouseBack = null;
            this.checkbox_video.SelectedNormlBack = null;
            this.checkbox_video.Size = new System.Drawing.Size(51, 21);
            this.checkbox_video.TabIndex = 13;
            this.checkbox_video.Text = "视频";
            this.checkbox_video.UseVisualStyleBackColor = false;
            this.checkbox_video.CheckedChanged += new System.EventHandler(this.checkbox_video_CheckedChanged);
            // 
            // checkbox_img
            // 
            this.checkbox_img.AutoSize = true;
            this.checkbox_img.BackColor = System.Drawing.Color.Transparent;
            this.checkbox_img.Checked = true;
            this.checkbox_img.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkbox_img.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.checkbox_img.DownBack = null;
            this.checkbox_img.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkbox_img.Location = new System.Drawing.Point(203, 33);
            this.checkbox_img.MouseBack = null;
            this.checkbox_img.Name = "checkbox_img";
            this.checkbox_img.NormlBack = null;
            this.checkbox_img.SelectedDownBack = null;
            this.checkbox_img.SelectedMouseBack = null;
            this.checkbox_img.SelectedNormlBack = null;
            this.checkbox_img.Size = new System.Drawing.Size(51, 21);
            this.checkbox_img.TabIndex = 14;
            this.checkbox_img.Text = "图片";
            this.checkbox_img.UseVisualStyleBackColor = false;
            this.checkbox_img.CheckedChanged += new System.EventHandler(this.checkbox_img_CheckedChanged);
            // 
            // listView_Video
            // 
            this.listView_Video.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listView_Video.ContextMenuStrip = this.Menu_ListBox;
            this.listView_Video.FullRowSelect = true;
            this.listView_Video.HeadColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.listView_Video.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_Video.Location = new System.Drawing.Point(5, 97);
            this.listView_Video.MultiSelect = false;
            this.listView_Video.Name = "listView_Video";
            this.listView_Video.OwnerDraw = true;
            this.listView_Video.RowBackColor2 = System.Drawing.Color.White;
            this.listView_Video.SelectedColor = System.Drawing.Color.Silver;
            this.listView_Video.Size = new System.Drawing.Size(670, 324);
            this.listView_Video.TabIndex = 15;
            this.listView_Video.UseCompatibleStateImageBehavior = false;
            this.listView_Video.View = System.Windows.Forms.View.Details;
            this.listView_Video.Visible = false;
            this.listView_Video.DoubleClick += new System.EventHandler(this.listBox_Video_DoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 0;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "地址";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 585;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "类型";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // listView_Pic
            // 
            this.listView_Pic.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.listView_Pic.ContextMenuStrip = this.Menu_ListBox;
            this.listView_Pic.FullRowSelect = true;
            this.listView_Pic.HeadColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.listView_Pic.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_Pic.Location = new System.Drawing.Point(7, 238);
            this.listView_Pic.MultiSelect = false;
            this.listView_Pic.Name = "listView_Pic";
            this.listView_Pic.OwnerDraw = true;
            this.listView_Pic.RowBackColor2 = System.Drawing.Color.White;
            this.listView_Pic.SelectedColor = System.Drawing.Color.Silver;
            this.listView_Pic.Size = new System.Drawing.Size(670, 324);
            this.listView_Pic.TabIndex = 16;
            this.listView_Pic.UseCompatibleStateImageBehavior = false;
            this.listView_Pic.View = System.Windows.Forms.View.Details;
            this.listView_Pic.Visible = false;
            this.listView_Pic.DoubleClick += new System.EventHandler(this.listBox_Pic_DoubleClick);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Width = 0;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "地址";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader6.Width = 585;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "类型";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(683, 394);
            this.Controls.Add(this.listView_Pic);
            this.Controls.Add(this.listView_Video);
            this.Controls.Add(this.checkbox_img);
            this.Controls.Add(this.checkbox_video);
            this.Controls.Add(this.listView_All);
            this.Controls.Add(this.BtnMore);
            this.Controls.Add(this.BtnStart);
            this.Controls.Add(this.MaxThreadbox);
            this.Controls.Add(this.skinLabel3);
            this.Controls.Add(this.PageNum);
            this.Controls.Add(this.skinLabel2);
            this.Controls.Add(this.skinLabel1);
            this.Controls.Add(this.StartPage);
            this.Controls.Add(this.BolgNameBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.StartPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageNum)).EndInit();
            this.Menu_ListBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MaxThreadbox)).EndInit();
            this.MenuMore.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CCWin.SkinControl.SkinWaterTextBox BolgNameBox;
        private CCWin.SkinControl.SkinButton BtnStart;
        private CCWin.SkinControl.SkinNumericUpDown StartPage;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        private CCWin.SkinControl.SkinNumericUpDown PageNum;
        private CCWin.SkinControl.SkinContextMenuStrip Menu_ListBox;
        private System.Windows.Forms.ToolStripMenuItem Menu_CopyOne;
        private System.Windows.Forms.ToolStripMenuItem Menu_CopyAll;
        private System.Windows.Forms.ToolStripMenuItem Menu_ClearAll;
        private CCWin.SkinControl.SkinNumericUpDown MaxThreadbox;
        private CCWin.SkinControl.SkinLabel skinLabel3;
        private System.Windows.Forms.ToolStripMenuItem Menu_WriteToFile;
        private CCWin.SkinControl.SkinButton BtnMore;
        private CCWin.SkinControl.SkinContextMenuStrip MenuMore;
        private System.Windows.Forms.ToolStripMenuItem 单个视频解析ToolStripMenuItem;
        private CCWin.SkinControl.SkinListView listView_All;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader Adds;
        private System.Windows.Forms.ColumnHeader style;
        private CCWin.SkinControl.SkinCheckBox checkbox_video;
        private CCWin.SkinControl.SkinCheckBox checkbox_img;
        private System.Windows.Forms.ToolStripMenuItem Menu_OpenInBrowser;
        private System.Windows.Forms.ToolStripMenuItem Menu_DisPlay;
        private System.Windows.Forms.ToolStripMenuItem MenuDisplay_All;
        private System.Windows.Forms.ToolStripMenuItem MenuDisplay_Video;
        private System.Windows.Forms.ToolStripMenuItem MenuDisplay_Pic;
        private CCWin.SkinControl.SkinListView listView_Video;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private CCWin.SkinControl.SkinListView listView_Pic;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Menu_Preview;
        private System.Windows.Forms.ToolStripMenuItem Menu_VideoPreview;
        private System.Windows.Forms.ToolStripMenuItem Menu_PicPreview;
    }
}
