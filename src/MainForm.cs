/*
 * Runs the main window of a Hyper-V configuration tool. It starts one background WorkerThread per
 * stored host, lists hosts and their virtual machines in an owner-drawn tree, and applies power,
 * boot-order, CPU, RAM and virtual-hard-disk changes through WMI management objects. Workers
 * report through events, and this form moves those reports onto the UI thread with BeginInvoke or
 * Invoke before it touches the tree or the panels. workerHash and threadHash, both keyed by host
 * name, are shared state: connect, delete, refresh and shutdown code change them together with
 * GeneralUtil.vmHostList. A configuration change takes two steps: a state-change request, whose
 * job IsJobCompleted polls on its own thread, and then doActionOnCompletion, which applies the
 * chosen change and refreshes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Net.Cache;
using System.Net.Sockets;
using System.Net;
using System.Runtime.InteropServices;
using System.Management;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Reflection;

namespace MSVMConfigTool
{
    /// <summary>
    /// A borderless form that draws its own header, minimize, help and close buttons, and its own
    /// status bar. Window dragging and the system menu are rebuilt with user32 calls, because the
    /// form has no caption of its own.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// The designer container, which owns toolTip1. Dispose releases it before the base class
        /// disposes the controls.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private SplitContainer splitContainer1;
        private HostGUIComponent hostGUIComponent1;
        /// <summary>
        /// Set by doActionOnCompletion from the VM's HostName before changeBootOrder,
        /// modifyCPUCount or modifyRAM run. Those three search this string to choose between the
        /// older and newer WMI method names, so it must be set first.
        /// </summary>
        private String hostName="";
        /// <summary>
        /// Reference point for TopHeadingPanel_MouseMove, which moves the form by the pointer's
        /// offset from it.
        /// </summary>
        private System.Drawing.Point curPos = new System.Drawing.Point();
        /// <summary>
        /// Corner flags and radii. In this file they are read and written only through the
        /// TopLeftRound, TopLeftCircleRadius and matching properties further down.
        /// </summary>
        private bool topLeftRound = true;
        private bool topRightRound = true;
        private bool bottomLeftRound = true;
        private bool bottomRightRound = true;
        private short topLeftCircleRadius = 10;
        private short topRightCircleRadius = 10;
        private short bottomLeftCircleRadius = 10;
        private short bottomRightCircleRadius = 10;
        private PictureBox pic_refresh;
        private Panel treeHolderTablePanel;
        private ToolTip toolTip1;
        private TreeView vmConfigTree;
        private PowerPanel powerPanel1;
        
        private CPUPanel cpuPanel1;
        private RAMPanel ramPanel1;
        private BootOrderPanel bootOrderPanel1;
        private HardDiskPanel hardDiskPanel1;
        /// <summary>
        /// Receives the five setting panels through setPanels in the constructor. It is brought to
        /// the front of Panel2 whenever a VM node is selected.
        /// </summary>
        private ConfigPanel configPanel;
        private RoundedBorderGradientLabel roundedBorderGradientLabel3;
       
        private RoundedBorderGradientLabel roundedBorderGradientLabel4;
        private RoundedBorderTableLayoutPanel treeHolderTablePanel2;
       
        /// <summary>
        /// Top-level nodes are hosts tagged with VMHostDetails, and their children are VMs tagged
        /// with VMData. Many handlers cast Tag and Parent.Tag on that assumption.
        /// </summary>
        private CustomTreeView hostVMTree;
        /// <summary>
        /// Edits the host list. Its connect, cancel and close events come back to
        /// SettingsConnectClicked, SettingsCancelClicked and SettingsCloseClicked, and its
        /// updateStatus event goes to updateStatusText.
        /// </summary>
        private ServerSettingsPanel serverSettingsPanel;
        private Panel MainFormbottomPanel;
     
      
        private Label label1;
       
        private LinkLabel FeedBackTitleLabel;
        private LinkLabel SupportTitleLabel;
        private PictureBox BottomRightPictbox;
        private Panel HeaderPanel;
        private Panel MainButtonsPanel;
        private Label communityLabel;
        private PictureBox RefreshButtonPictBox;
        private Label SettingsTitle;
        private Label HeaderTitleLabel;
        private Panel ControlButtonsPanel;
        private PictureBox MinimizeButtonPictBox;
        private PictureBox HelpButtonPictBox;
        private PictureBox CloseButtonPictBox;
        private Panel bottomHolderPanel;
        private PictureBox BottomPictBox;
        private Panel moreFreeToolsPanel;
        private Button monitorMoreServersButton;
        private LinkLabel linkLabel2;
        private Label configure_VM_Label;
        private Panel themePanel;
        private PictureBox pic_themeArrow;
        /// <summary>
        /// Replaced on every click of the theme button. A Windows Forms timer ticks on the UI
        /// thread, so TimerEventProcessor may hide the panel directly.
        /// </summary>
        private System.Windows.Forms.Timer themePanelTimer;
        /// <summary>
        /// These two values are sent together after ReleaseCapture. Windows then treats a press on
        /// the custom header as a press on a title bar and runs its own window-move loop.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        /// <summary>
        /// GetSystemMenu, GetMenuItemID, EnableMenuItem and TrackPopupMenu are used by
        /// MainForm_MouseClick to show the window's system menu on a right click.
        /// </summary>
        [DllImportAttribute("User32.DLL", EntryPoint = "GetSystemMenu")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);
        [DllImportAttribute("User32.DLL", EntryPoint = "TrackPopupMenu")]
        public static extern int TrackPopupMenu(IntPtr hMenu, uint uFlags, int x, int y, int nReserved, IntPtr hWnd, IntPtr prcRect);
        [DllImportAttribute("User32.DLL", EntryPoint = "EnableMenuItem")]
        private static extern uint EnableMenuItem(IntPtr hMenu, uint itemId, uint uEnable);
        /// <summary>
        /// A synchronous send. In this file it is used only to start a drag from MainForm_MouseDown
        /// and TopHeadingPanel_MouseDown.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);
        [DllImportAttribute("User32.DLL", EntryPoint = "GetMenuItemID")]
        private static extern uint GetMenuItemID(IntPtr hMenu, int pos);
        [DllImport("user32.dll", SetLastError = true)]
        static extern int PostMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);
      
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        /// <summary>
        /// Disposes the designer container, which holds toolTip1. The base call then disposes the
        /// child controls through the Controls tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout: a 540 by 618 borderless form with the header at the top, the
        /// split container starting at y 82, and the status-bar holder at y 560. Layout is
        /// suspended on each container first and resumed at the end, so the settings take effect as
        /// one batch. Panel2 holds serverSettingsPanel, configPanel and hostGUIComponent1 at the
        /// same spot, and the one at child index 0 is the one seen. The five setting panels are
        /// created here but added to no container; the constructor hands them to configPanel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeHolderTablePanel = new System.Windows.Forms.Panel();
            this.moreFreeToolsPanel = new System.Windows.Forms.Panel();
            this.monitorMoreServersButton = new System.Windows.Forms.Button();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.hostVMTree = new CustomTreeView();
            this.serverSettingsPanel = new ServerSettingsPanel();
            this.configPanel = new ConfigPanel();
            this.hostGUIComponent1 = new HostGUIComponent();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pic_refresh = new System.Windows.Forms.PictureBox();
            this.pic_theme = new System.Windows.Forms.PictureBox();
            this.MinimizeButtonPictBox = new System.Windows.Forms.PictureBox();
            this.HelpButtonPictBox = new System.Windows.Forms.PictureBox();
            this.CloseButtonPictBox = new System.Windows.Forms.PictureBox();
            this.MainFormbottomPanel = new System.Windows.Forms.Panel();
            this.rbl_StatusText = new System.Windows.Forms.Label();
            this.SupportTitleLabel = new System.Windows.Forms.LinkLabel();
            this.FeedBackTitleLabel = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.BottomRightPictbox = new System.Windows.Forms.PictureBox();
            this.HeaderPanel = new System.Windows.Forms.Panel();
            this.MainButtonsPanel = new System.Windows.Forms.Panel();
            this.configure_VM_Label = new System.Windows.Forms.Label();
            this.communityLabel = new System.Windows.Forms.Label();
            this.RefreshButtonPictBox = new System.Windows.Forms.PictureBox();
            this.SettingsTitle = new System.Windows.Forms.Label();
            this.HeaderTitleLabel = new System.Windows.Forms.Label();
            this.ControlButtonsPanel = new System.Windows.Forms.Panel();
            this.themeTtableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.colorButton9 = new System.Windows.Forms.Button();
            this.colorButton8 = new System.Windows.Forms.Button();
            this.colorButton7 = new System.Windows.Forms.Button();
            this.colorButton6 = new System.Windows.Forms.Button();
            this.colorButton5 = new System.Windows.Forms.Button();
            this.colorButton4 = new System.Windows.Forms.Button();
            this.colorButton3 = new System.Windows.Forms.Button();
            this.colorButton2 = new System.Windows.Forms.Button();
            this.colorButton1 = new System.Windows.Forms.Button();
            this.bottomHolderPanel = new System.Windows.Forms.Panel();
            this.BottomPictBox = new System.Windows.Forms.PictureBox();
            this.themePanel = new System.Windows.Forms.Panel();
            this.pic_themeArrow = new System.Windows.Forms.PictureBox();
            this.ramPanel1 = new RAMPanel();
            this.powerPanel1 = new PowerPanel();
            this.cpuPanel1 = new CPUPanel();
            this.hardDiskPanel1 = new HardDiskPanel();
            this.bootOrderPanel1 = new BootOrderPanel();
            this.treeHolderTablePanel2 = new RoundedBorderTableLayoutPanel();
            this.roundedBorderGradientLabel3 = new RoundedBorderGradientLabel();
            this.roundedBorderGradientLabel4 = new RoundedBorderGradientLabel();
            this.vmConfigTree = new System.Windows.Forms.TreeView();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.treeHolderTablePanel.SuspendLayout();
            this.moreFreeToolsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_refresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_theme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinimizeButtonPictBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpButtonPictBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseButtonPictBox)).BeginInit();
            this.MainFormbottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRightPictbox)).BeginInit();
            this.HeaderPanel.SuspendLayout();
            this.MainButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RefreshButtonPictBox)).BeginInit();
            this.ControlButtonsPanel.SuspendLayout();
            this.themeTtableLayout.SuspendLayout();
            this.bottomHolderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BottomPictBox)).BeginInit();
            this.themePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_themeArrow)).BeginInit();
            this.treeHolderTablePanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(2, 82);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.splitContainer1.Panel1.Controls.Add(this.treeHolderTablePanel);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(4, 3, 3, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.splitContainer1.Panel2.Controls.Add(this.serverSettingsPanel);
            this.splitContainer1.Panel2.Controls.Add(this.configPanel);
            this.splitContainer1.Panel2.Controls.Add(this.hostGUIComponent1);
            this.splitContainer1.Size = new System.Drawing.Size(535, 477);
            this.splitContainer1.SplitterDistance = 202;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 2;
            // 
            // treeHolderTablePanel
            // 
            this.treeHolderTablePanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.treeHolderTablePanel.Controls.Add(this.moreFreeToolsPanel);
            this.treeHolderTablePanel.Controls.Add(this.hostVMTree);
            this.treeHolderTablePanel.Location = new System.Drawing.Point(3, 0);
            this.treeHolderTablePanel.Margin = new System.Windows.Forms.Padding(0);
            this.treeHolderTablePanel.Name = "treeHolderTablePanel";
            this.treeHolderTablePanel.Size = new System.Drawing.Size(200, 477);
            this.treeHolderTablePanel.TabIndex = 2;
            // 
            // moreFreeToolsPanel
            // 
            this.moreFreeToolsPanel.BackColor = System.Drawing.Color.FromArgb(218, 216, 217);
            this.moreFreeToolsPanel.Controls.Add(this.monitorMoreServersButton);
            this.moreFreeToolsPanel.Controls.Add(this.linkLabel2);
            this.moreFreeToolsPanel.Location = new System.Drawing.Point(-3, 422);
            this.moreFreeToolsPanel.Name = "moreFreeToolsPanel";
            this.moreFreeToolsPanel.Size = new System.Drawing.Size(207, 54);
            this.moreFreeToolsPanel.TabIndex = 24;
            // 
            // monitorMoreServersButton
            // 
            this.monitorMoreServersButton.BackColor = System.Drawing.Color.Transparent;
            this.monitorMoreServersButton.FlatAppearance.BorderSize = 0;
            this.monitorMoreServersButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.monitorMoreServersButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.monitorMoreServersButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.monitorMoreServersButton.Image = ((System.Drawing.Image)(resources.GetObject("monitorMoreServersButton.Image")));
            this.monitorMoreServersButton.Location = new System.Drawing.Point(43, 18);
            this.monitorMoreServersButton.Name = "monitorMoreServersButton";
            this.monitorMoreServersButton.Size = new System.Drawing.Size(16, 16);
            this.monitorMoreServersButton.TabIndex = 41;
            this.monitorMoreServersButton.UseVisualStyleBackColor = true;
            // 
            // linkLabel2
            // 
            this.linkLabel2.ActiveLinkColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.DisabledLinkColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.linkLabel2.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel2.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.linkLabel2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel2.LinkColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.linkLabel2.Location = new System.Drawing.Point(63, 18);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(106, 17);
            this.linkLabel2.TabIndex = 38;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "More Free Tools";
            this.linkLabel2.VisitedLinkColor = System.Drawing.Color.White;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // hostVMTree
            // 
            this.hostVMTree.BackColor = System.Drawing.Color.WhiteSmoke;
            this.hostVMTree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hostVMTree.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.hostVMTree.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.hostVMTree.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hostVMTree.ForeColor = System.Drawing.SystemColors.ControlText;
            this.hostVMTree.ItemHeight = 23;
            this.hostVMTree.Location = new System.Drawing.Point(0, 4);
            this.hostVMTree.Margin = new System.Windows.Forms.Padding(0);
            this.hostVMTree.Name = "hostVMTree";
            this.hostVMTree.ShowNodeToolTips = true;
            this.hostVMTree.Size = new System.Drawing.Size(197, 415);
            this.hostVMTree.TabIndex = 2;
            this.hostVMTree.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.hostVMTree_DrawNode);
            this.hostVMTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.hostVMTree_AfterSelect);
            this.hostVMTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.hostVMTree_NodeMouseClick);
            this.hostVMTree.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.hostVMTree_NodeMouseDoubleClick);
            // 
            // serverSettingsPanel
            // 
            this.serverSettingsPanel.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.serverSettingsPanel.BottomLeftCircleRadius = 1;
            this.serverSettingsPanel.BottomLeftRound = true;
            this.serverSettingsPanel.BottomRightCircleRadius = 1;
            this.serverSettingsPanel.BottomRightRound = true;
            this.serverSettingsPanel.Location = new System.Drawing.Point(3, 1);
            this.serverSettingsPanel.Name = "serverSettingsPanel";
            this.serverSettingsPanel.Size = new System.Drawing.Size(329, 473);
            this.serverSettingsPanel.TabIndex = 2;
            this.serverSettingsPanel.TopLeftCircleRadius = 1;
            this.serverSettingsPanel.TopLeftRound = true;
            this.serverSettingsPanel.TopRightCircleRadius = 1;
            this.serverSettingsPanel.TopRightRound = true;
            // 
            // configPanel
            // 
            this.configPanel.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.configPanel.BottomLeftCircleRadius = 1;
            this.configPanel.BottomLeftRound = true;
            this.configPanel.BottomRightCircleRadius = 1;
            this.configPanel.BottomRightRound = true;
            this.configPanel.Location = new System.Drawing.Point(3, 1);
            this.configPanel.Name = "configPanel";
            this.configPanel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.configPanel.Size = new System.Drawing.Size(329, 475);
            this.configPanel.TabIndex = 1;
            this.configPanel.TopLeftCircleRadius = 1;
            this.configPanel.TopLeftRound = true;
            this.configPanel.TopRightCircleRadius = 1;
            this.configPanel.TopRightRound = true;
            this.configPanel.Load += new System.EventHandler(this.configPanel_Load);
            // 
            // hostGUIComponent1
            // 
            this.hostGUIComponent1.BackColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.hostGUIComponent1.Location = new System.Drawing.Point(3, 1);
            this.hostGUIComponent1.Margin = new System.Windows.Forms.Padding(0);
            this.hostGUIComponent1.Name = "hostGUIComponent1";
            this.hostGUIComponent1.Size = new System.Drawing.Size(329, 475);
            this.hostGUIComponent1.TabIndex = 1;
            this.hostGUIComponent1.Load += new System.EventHandler(this.hostGUIComponent1_Load);
            this.hostGUIComponent1.Click += new System.EventHandler(this.hostGUIComponent1_Click);
            // 
            // pic_refresh
            // 
            this.pic_refresh.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pic_refresh.BackColor = System.Drawing.Color.Transparent;
            this.pic_refresh.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pic_refresh.Image = global::MSVMConfigTool.Properties.Resources.RefNormal;
            this.pic_refresh.Location = new System.Drawing.Point(512, 8);
            this.pic_refresh.Name = "pic_refresh";
            this.pic_refresh.Size = new System.Drawing.Size(16, 16);
            this.pic_refresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_refresh.TabIndex = 4;
            this.pic_refresh.TabStop = false;
            this.toolTip1.SetToolTip(this.pic_refresh, "Click to refresh the values");
            this.pic_refresh.Click += new System.EventHandler(this.pic_refresh_Click);
            this.pic_refresh.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_refresh_MouseDown);
            this.pic_refresh.MouseEnter += new System.EventHandler(this.pic_refresh_MouseEnter);
            this.pic_refresh.MouseLeave += new System.EventHandler(this.pic_refresh_MouseLeave);
            this.pic_refresh.MouseHover += new System.EventHandler(this.pic_refresh_MouseHover);
            this.pic_refresh.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_refresh_MouseUp);
            // 
            // pic_theme
            // 
            this.pic_theme.BackColor = System.Drawing.Color.Transparent;
            this.pic_theme.BackgroundImage = global::MSVMConfigTool.Properties.Resources.theme_23x22;
            this.pic_theme.Location = new System.Drawing.Point(61, 0);
            this.pic_theme.Name = "pic_theme";
            this.pic_theme.Size = new System.Drawing.Size(23, 22);
            this.pic_theme.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_theme.TabIndex = 7;
            this.pic_theme.TabStop = false;
            this.toolTip1.SetToolTip(this.pic_theme, "Theme");
            this.pic_theme.Click += new System.EventHandler(this.pic_theme_Click);
            // 
            // MinimizeButtonPictBox
            // 
            this.MinimizeButtonPictBox.Image = global::MSVMConfigTool.Properties.Resources.min_default;
            this.MinimizeButtonPictBox.Location = new System.Drawing.Point(129, 0);
            this.MinimizeButtonPictBox.Name = "MinimizeButtonPictBox";
            this.MinimizeButtonPictBox.Size = new System.Drawing.Size(24, 29);
            this.MinimizeButtonPictBox.TabIndex = 2;
            this.MinimizeButtonPictBox.TabStop = false;
            this.toolTip1.SetToolTip(this.MinimizeButtonPictBox, "Minimize");
            this.MinimizeButtonPictBox.Click += new System.EventHandler(this.MinimizeButtonPictBox_Click);
            this.MinimizeButtonPictBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MinimizeButtonPictBox_MouseDown);
            this.MinimizeButtonPictBox.MouseEnter += new System.EventHandler(this.MinimizeButtonPictBox_MouseEnter);
            this.MinimizeButtonPictBox.MouseLeave += new System.EventHandler(this.MinimizeButtonPictBox_MouseLeave);
            // 
            // HelpButtonPictBox
            // 
            this.HelpButtonPictBox.Image = global::MSVMConfigTool.Properties.Resources.help_default;
            this.HelpButtonPictBox.Location = new System.Drawing.Point(105, 0);
            this.HelpButtonPictBox.Name = "HelpButtonPictBox";
            this.HelpButtonPictBox.Size = new System.Drawing.Size(24, 29);
            this.HelpButtonPictBox.TabIndex = 2;
            this.HelpButtonPictBox.TabStop = false;
            this.HelpButtonPictBox.Tag = "";
            this.toolTip1.SetToolTip(this.HelpButtonPictBox, "Help");
            this.HelpButtonPictBox.Click += new System.EventHandler(this.HelpButtonPictBox_Click);
            this.HelpButtonPictBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HelpButtonPictBox_MouseDown);
            this.HelpButtonPictBox.MouseEnter += new System.EventHandler(this.HelpButtonPictBox_MouseEnter);
            this.HelpButtonPictBox.MouseLeave += new System.EventHandler(this.HelpButtonPictBox_MouseLeave);
            // 
            // CloseButtonPictBox
            // 
            this.CloseButtonPictBox.Image = global::MSVMConfigTool.Properties.Resources.close_default;
            this.CloseButtonPictBox.Location = new System.Drawing.Point(152, 0);
            this.CloseButtonPictBox.Name = "CloseButtonPictBox";
            this.CloseButtonPictBox.Size = new System.Drawing.Size(24, 29);
            this.CloseButtonPictBox.TabIndex = 1;
            this.CloseButtonPictBox.TabStop = false;
            this.toolTip1.SetToolTip(this.CloseButtonPictBox, "Close");
            this.CloseButtonPictBox.Click += new System.EventHandler(this.CloseButtonPictBox_Click);
            this.CloseButtonPictBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CloseButtonPictBox_MouseDown);
            this.CloseButtonPictBox.MouseEnter += new System.EventHandler(this.CloseButtonPictBox_MouseEnter);
            this.CloseButtonPictBox.MouseLeave += new System.EventHandler(this.CloseButtonPictBox_MouseLeave);
            // 
            // MainFormbottomPanel
            // 
            this.MainFormbottomPanel.BackColor = System.Drawing.Color.FromArgb(59, 60, 60);
            this.MainFormbottomPanel.Controls.Add(this.rbl_StatusText);
            this.MainFormbottomPanel.Controls.Add(this.SupportTitleLabel);
            this.MainFormbottomPanel.Controls.Add(this.FeedBackTitleLabel);
            this.MainFormbottomPanel.Controls.Add(this.label1);
            this.MainFormbottomPanel.Controls.Add(this.BottomRightPictbox);
            this.MainFormbottomPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MainFormbottomPanel.Location = new System.Drawing.Point(0, 0);
            this.MainFormbottomPanel.Margin = new System.Windows.Forms.Padding(0);
            this.MainFormbottomPanel.Name = "MainFormbottomPanel";
            this.MainFormbottomPanel.Size = new System.Drawing.Size(540, 55);
            this.MainFormbottomPanel.TabIndex = 1;
            // 
            // rbl_StatusText
            // 
            this.rbl_StatusText.AutoSize = true;
            this.rbl_StatusText.BackColor = System.Drawing.Color.Transparent;
            this.rbl_StatusText.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rbl_StatusText.Location = new System.Drawing.Point(7, 40);
            this.rbl_StatusText.Name = "rbl_StatusText";
            this.rbl_StatusText.Size = new System.Drawing.Size(0, 13);
            this.rbl_StatusText.TabIndex = 1;
            // 
            // SupportTitleLabel
            // 
            this.SupportTitleLabel.ActiveLinkColor = System.Drawing.Color.White;
            this.SupportTitleLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SupportTitleLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.SupportTitleLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.SupportTitleLabel.LinkColor = System.Drawing.Color.White;
            this.SupportTitleLabel.Location = new System.Drawing.Point(0, 2);
            this.SupportTitleLabel.Name = "SupportTitleLabel";
            this.SupportTitleLabel.Size = new System.Drawing.Size(55, 26);
            this.SupportTitleLabel.TabIndex = 15;
            this.SupportTitleLabel.TabStop = true;
            this.SupportTitleLabel.Text = "Support";
            this.SupportTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SupportTitleLabel.VisitedLinkColor = System.Drawing.Color.White;
            this.SupportTitleLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SupportTitleLabel_LinkClicked);
            // 
            // FeedBackTitleLabel
            // 
            this.FeedBackTitleLabel.ActiveLinkColor = System.Drawing.Color.White;
            this.FeedBackTitleLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FeedBackTitleLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.FeedBackTitleLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FeedBackTitleLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.FeedBackTitleLabel.LinkColor = System.Drawing.Color.White;
            this.FeedBackTitleLabel.Location = new System.Drawing.Point(75, 2);
            this.FeedBackTitleLabel.Name = "FeedBackTitleLabel";
            this.FeedBackTitleLabel.Size = new System.Drawing.Size(80, 26);
            this.FeedBackTitleLabel.TabIndex = 14;
            this.FeedBackTitleLabel.TabStop = true;
            this.FeedBackTitleLabel.Text = "Feedback";
            this.FeedBackTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FeedBackTitleLabel.VisitedLinkColor = System.Drawing.Color.White;
            this.FeedBackTitleLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FeedBackTitleLabel_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(58, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = ": :";
            // 
            // BottomRightPictbox
            // 
            this.BottomRightPictbox.BackColor = System.Drawing.Color.Transparent;
            this.BottomRightPictbox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BottomRightPictbox.Image = global::MSVMConfigTool.Properties.Resources.bottom_right;
            this.BottomRightPictbox.InitialImage = null;
            this.BottomRightPictbox.Location = new System.Drawing.Point(419, 1);
            this.BottomRightPictbox.Name = "BottomRightPictbox";
            this.BottomRightPictbox.Size = new System.Drawing.Size(120, 57);
            this.BottomRightPictbox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.BottomRightPictbox.TabIndex = 17;
            this.BottomRightPictbox.TabStop = false;
            this.BottomRightPictbox.Click += new System.EventHandler(this.BottomRightPictbox_Click);
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(60, 112, 172);
            this.HeaderPanel.Controls.Add(this.MainButtonsPanel);
            this.HeaderPanel.Controls.Add(this.HeaderTitleLabel);
            this.HeaderPanel.Controls.Add(this.ControlButtonsPanel);
            this.HeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.Size = new System.Drawing.Size(540, 80);
            this.HeaderPanel.TabIndex = 3;
            this.HeaderPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TopHeadingPanel_MouseDown);
            this.HeaderPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TopHeadingPanel_MouseMove);
            // 
            // MainButtonsPanel
            // 
            this.MainButtonsPanel.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.MainButtonsPanel.Controls.Add(this.configure_VM_Label);
            this.MainButtonsPanel.Controls.Add(this.pic_refresh);
            this.MainButtonsPanel.Controls.Add(this.communityLabel);
            this.MainButtonsPanel.Controls.Add(this.RefreshButtonPictBox);
            this.MainButtonsPanel.Controls.Add(this.SettingsTitle);
            this.MainButtonsPanel.Location = new System.Drawing.Point(0, 48);
            this.MainButtonsPanel.Name = "MainButtonsPanel";
            this.MainButtonsPanel.Size = new System.Drawing.Size(540, 32);
            this.MainButtonsPanel.TabIndex = 2;
            this.MainButtonsPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.MainButtonsPanel_Paint);
            // 
            // configure_VM_Label
            // 
            this.configure_VM_Label.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.configure_VM_Label.ForeColor = System.Drawing.Color.White;
            this.configure_VM_Label.Image = global::MSVMConfigTool.Properties.Resources.settingTitle;
            this.configure_VM_Label.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.configure_VM_Label.Location = new System.Drawing.Point(115, 4);
            this.configure_VM_Label.Name = "configure_VM_Label";
            this.configure_VM_Label.Size = new System.Drawing.Size(110, 26);
            this.configure_VM_Label.TabIndex = 7;
            this.configure_VM_Label.Text = "       Configure VM";
            this.configure_VM_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.configure_VM_Label.Click += new System.EventHandler(this.configure_VM_Label_Click);
            // 
            // communityLabel
            // 
            this.communityLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.communityLabel.ForeColor = System.Drawing.Color.White;
            this.communityLabel.Image = ((System.Drawing.Image)(resources.GetObject("communityLabel.Image")));
            this.communityLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.communityLabel.Location = new System.Drawing.Point(235, 4);
            this.communityLabel.Name = "communityLabel";
            this.communityLabel.Size = new System.Drawing.Size(105, 26);
            this.communityLabel.TabIndex = 6;
            this.communityLabel.Text = "       Community";
            this.communityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.communityLabel.Click += new System.EventHandler(this.communityLabel_Click);
            // 
            // RefreshButtonPictBox
            // 
            this.RefreshButtonPictBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RefreshButtonPictBox.Location = new System.Drawing.Point(618, 2);
            this.RefreshButtonPictBox.Name = "RefreshButtonPictBox";
            this.RefreshButtonPictBox.Size = new System.Drawing.Size(24, 29);
            this.RefreshButtonPictBox.TabIndex = 3;
            this.RefreshButtonPictBox.TabStop = false;
            this.RefreshButtonPictBox.Tag = "";
            // 
            // SettingsTitle
            // 
            this.SettingsTitle.BackColor = System.Drawing.Color.Transparent;
            this.SettingsTitle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.SettingsTitle.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.SettingsTitle.Image = global::MSVMConfigTool.Properties.Resources.add_server_click_28x28;
            this.SettingsTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsTitle.Location = new System.Drawing.Point(10, 4);
            this.SettingsTitle.Name = "SettingsTitle";
            this.SettingsTitle.Size = new System.Drawing.Size(88, 26);
            this.SettingsTitle.TabIndex = 2;
            this.SettingsTitle.Text = "       Add Server";
            this.SettingsTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsTitle.Click += new System.EventHandler(this.SettingsTitle_Click);
            // 
            // HeaderTitleLabel
            // 
            this.HeaderTitleLabel.AutoSize = true;
            this.HeaderTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.HeaderTitleLabel.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeaderTitleLabel.ForeColor = System.Drawing.Color.White;
            this.HeaderTitleLabel.Location = new System.Drawing.Point(5, 10);
            this.HeaderTitleLabel.Name = "HeaderTitleLabel";
            this.HeaderTitleLabel.Size = new System.Drawing.Size(279, 25);
            this.HeaderTitleLabel.TabIndex = 1;
            this.HeaderTitleLabel.Text = "Free HyperV Configuration Tool";
            this.HeaderTitleLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TopHeadingPanel_MouseDown);
            this.HeaderTitleLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TopHeadingPanel_MouseMove);
            // 
            // ControlButtonsPanel
            // 
            this.ControlButtonsPanel.BackColor = System.Drawing.Color.Transparent;
            this.ControlButtonsPanel.Controls.Add(this.pic_theme);
            this.ControlButtonsPanel.Controls.Add(this.MinimizeButtonPictBox);
            this.ControlButtonsPanel.Controls.Add(this.HelpButtonPictBox);
            this.ControlButtonsPanel.Controls.Add(this.CloseButtonPictBox);
            this.ControlButtonsPanel.Location = new System.Drawing.Point(354, 12);
            this.ControlButtonsPanel.Name = "ControlButtonsPanel";
            this.ControlButtonsPanel.Size = new System.Drawing.Size(180, 29);
            this.ControlButtonsPanel.TabIndex = 0;
            this.ControlButtonsPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TopHeadingPanel_MouseDown);
            this.ControlButtonsPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TopHeadingPanel_MouseMove);
            // 
            // themeTtableLayout
            // 
            this.themeTtableLayout.BackColor = System.Drawing.Color.White;
            this.themeTtableLayout.ColumnCount = 3;
            this.themeTtableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.themeTtableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.themeTtableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.themeTtableLayout.Controls.Add(this.colorButton9, 2, 2);
            this.themeTtableLayout.Controls.Add(this.colorButton8, 1, 2);
            this.themeTtableLayout.Controls.Add(this.colorButton7, 0, 2);
            this.themeTtableLayout.Controls.Add(this.colorButton6, 2, 1);
            this.themeTtableLayout.Controls.Add(this.colorButton5, 1, 1);
            this.themeTtableLayout.Controls.Add(this.colorButton4, 0, 1);
            this.themeTtableLayout.Controls.Add(this.colorButton3, 2, 0);
            this.themeTtableLayout.Controls.Add(this.colorButton2, 1, 0);
            this.themeTtableLayout.Controls.Add(this.colorButton1, 0, 0);
            this.themeTtableLayout.Location = new System.Drawing.Point(0, 8);
            this.themeTtableLayout.Margin = new System.Windows.Forms.Padding(0);
            this.themeTtableLayout.Name = "themeTtableLayout";
            this.themeTtableLayout.RowCount = 3;
            this.themeTtableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.themeTtableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.themeTtableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.themeTtableLayout.Size = new System.Drawing.Size(72, 72);
            this.themeTtableLayout.TabIndex = 0;
            // 
            // colorButton9
            // 
            this.colorButton9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.colorButton9.BackColor = System.Drawing.Color.FromArgb(46, 119, 105);
            this.colorButton9.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.colorButton9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colorButton9.Location = new System.Drawing.Point(49, 49);
            this.colorButton9.Margin = new System.Windows.Forms.Padding(1, 1, 4, 4);
            this.colorButton9.Name = "colorButton9";
            this.colorButton9.Size = new System.Drawing.Size(18, 18);
            this.colorButton9.TabIndex = 8;
            this.colorButton9.UseVisualStyleBackColor = false;
            this.colorButton9.Click += new System.EventHandler(this.colorButton9_Click);
            // 
            // colorButton8
            // 
            this.colorButton8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.colorButton8.BackColor = System.Drawing.Color.FromArgb(236, 145, 0);
            this.colorButton8.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.colorButton8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colorButton8.Location = new System.Drawing.Point(27, 49);
            this.colorButton8.Margin = new System.Windows.Forms.Padding(1, 1, 1, 4);
            this.colorButton8.Name = "colorButton8";
            this.colorButton8.Size = new System.Drawing.Size(18, 18);
            this.colorButton8.TabIndex = 7;
            this.colorButton8.UseVisualStyleBackColor = false;
            this.colorButton8.Click += new System.EventHandler(this.colorButton8_Click);
            // 
            // colorButton7
            // 
            this.colorButton7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.colorButton7.BackColor = System.Drawing.Color.Black;
            this.colorButton7.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.colorButton7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colorButton7.Location = new System.Drawing.Point(4, 49);
            this.colorButton7.Margin = new System.Windows.Forms.Padding(4, 1, 1, 4);
            this.colorButton7.Name = "colorButton7";
            this.colorButton7.Size = new System.Drawing.Size(18, 18);
            this.colorButton7.TabIndex = 6;
            this.colorButton7.UseVisualStyleBackColor = false;
            this.colorButton7.Click += new System.EventHandler(this.colorButton7_Click);
            // 
            // colorButton6
            // 
            this.colorButton6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.colorButton6.BackColor = System.Drawing.Color.Gray;
            this.colorButton6.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.colorButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colorButton6.Location = new System.Drawing.Point(49, 27);
            this.colorButton6.Margin = new System.Windows.Forms.Padding(1, 1, 4, 1);
            this.colorButton6.Name = "colorButton6";
            this.colorButton6.Size = new System.Drawing.Size(18, 18);
            this.colorButton6.TabIndex = 5;
            this.colorButton6.UseVisualStyleBackColor = false;
            this.colorButton6.Click += new System.EventHandler(this.colorButton6_Click);
            // 
            // colorButton5
            // 
            this.colorButton5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.colorButton5.BackColor = System.Drawing.Color.FromArgb(106, 172, 188);
            this.colorButton5.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.colorButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colorButton5.Location = new System.Drawing.Point(27, 27);
            this.colorButton5.Margin = new System.Windows.Forms.Padding(1);
            this.colorButton5.Name = "colorButton5";
            this.colorButton5.Size = new System.Drawing.Size(18, 18);
            this.colorButton5.TabIndex = 4;
            this.colorButton5.UseVisualStyleBackColor = false;
            this.colorButton5.Click += new System.EventHandler(this.colorButton5_Click);
            // 
            // colorButton4
            // 
            this.colorButton4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.colorButton4.BackColor = System.Drawing.Color.FromArgb(74, 74, 108);
            this.colorButton4.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.colorButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colorButton4.Location = new System.Drawing.Point(4, 27);
            this.colorButton4.Margin = new System.Windows.Forms.Padding(4, 1, 1, 1);
            this.colorButton4.Name = "colorButton4";
            this.colorButton4.Size = new System.Drawing.Size(18, 18);
            this.colorButton4.TabIndex = 3;
            this.colorButton4.UseVisualStyleBackColor = false;
            this.colorButton4.Click += new System.EventHandler(this.colorButton4_Click);
            // 
            // colorButton3
            // 
            this.colorButton3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.colorButton3.BackColor = System.Drawing.Color.FromArgb(239, 136, 101);
            this.colorButton3.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.colorButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colorButton3.Location = new System.Drawing.Point(49, 4);
            this.colorButton3.Margin = new System.Windows.Forms.Padding(1, 4, 4, 1);
            this.colorButton3.Name = "colorButton3";
            this.colorButton3.Size = new System.Drawing.Size(18, 18);
            this.colorButton3.TabIndex = 2;
            this.colorButton3.UseVisualStyleBackColor = false;
            this.colorButton3.Click += new System.EventHandler(this.colorButton3_Click);
            // 
            // colorButton2
            // 
            this.colorButton2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.colorButton2.BackColor = System.Drawing.Color.FromArgb(60, 112, 172);
            this.colorButton2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.colorButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colorButton2.Location = new System.Drawing.Point(27, 4);
            this.colorButton2.Margin = new System.Windows.Forms.Padding(1, 4, 1, 1);
            this.colorButton2.Name = "colorButton2";
            this.colorButton2.Size = new System.Drawing.Size(18, 18);
            this.colorButton2.TabIndex = 1;
            this.colorButton2.UseVisualStyleBackColor = false;
            this.colorButton2.Click += new System.EventHandler(this.colorButton2_Click);
            // 
            // colorButton1
            // 
            this.colorButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.colorButton1.BackColor = System.Drawing.Color.FromArgb(131, 176, 95);
            this.colorButton1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.colorButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colorButton1.Location = new System.Drawing.Point(4, 4);
            this.colorButton1.Margin = new System.Windows.Forms.Padding(4, 4, 1, 1);
            this.colorButton1.Name = "colorButton1";
            this.colorButton1.Size = new System.Drawing.Size(18, 18);
            this.colorButton1.TabIndex = 0;
            this.colorButton1.UseVisualStyleBackColor = false;
            this.colorButton1.Click += new System.EventHandler(this.colorButton1_Click);
            // 
            // bottomHolderPanel
            // 
            this.bottomHolderPanel.BackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.bottomHolderPanel.Controls.Add(this.BottomPictBox);
            this.bottomHolderPanel.Controls.Add(this.MainFormbottomPanel);
            this.bottomHolderPanel.Location = new System.Drawing.Point(0, 560);
            this.bottomHolderPanel.Name = "bottomHolderPanel";
            this.bottomHolderPanel.Size = new System.Drawing.Size(540, 62);
            this.bottomHolderPanel.TabIndex = 4;
            // 
            // BottomPictBox
            // 
            this.BottomPictBox.Image = global::MSVMConfigTool.Properties.Resources.bottom_line;
            this.BottomPictBox.Location = new System.Drawing.Point(107, 55);
            this.BottomPictBox.Name = "BottomPictBox";
            this.BottomPictBox.Size = new System.Drawing.Size(400, 3);
            this.BottomPictBox.TabIndex = 2;
            this.BottomPictBox.TabStop = false;
            // 
            // themePanel
            // 
            this.themePanel.BackColor = System.Drawing.Color.FromArgb(60, 112, 172);
            this.themePanel.Controls.Add(this.themeTtableLayout);
            this.themePanel.Controls.Add(this.pic_themeArrow);
            this.themePanel.Location = new System.Drawing.Point(380, 36);
            this.themePanel.Margin = new System.Windows.Forms.Padding(0);
            this.themePanel.Name = "themePanel";
            this.themePanel.Size = new System.Drawing.Size(72, 79);
            this.themePanel.TabIndex = 8;
            this.themePanel.Visible = false;
            // 
            // pic_themeArrow
            // 
            this.pic_themeArrow.Image = global::MSVMConfigTool.Properties.Resources.theme_tip_arrow_9x7;
            this.pic_themeArrow.Location = new System.Drawing.Point(42, 0);
            this.pic_themeArrow.Margin = new System.Windows.Forms.Padding(0);
            this.pic_themeArrow.Name = "pic_themeArrow";
            this.pic_themeArrow.Size = new System.Drawing.Size(9, 7);
            this.pic_themeArrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_themeArrow.TabIndex = 1;
            this.pic_themeArrow.TabStop = false;
            // 
            // ramPanel1
            // 
            this.ramPanel1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.ramPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ramPanel1.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.ramPanel1.Location = new System.Drawing.Point(0, 0);
            this.ramPanel1.Name = "ramPanel1";
            this.ramPanel1.Size = new System.Drawing.Size(298, 431);
            this.ramPanel1.TabIndex = 2;
            // 
            // powerPanel1
            // 
            this.powerPanel1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.powerPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.powerPanel1.ForeColor = System.Drawing.Color.FromArgb(82, 189, 235);
            this.powerPanel1.Location = new System.Drawing.Point(0, 0);
            this.powerPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.powerPanel1.Name = "powerPanel1";
            this.powerPanel1.Size = new System.Drawing.Size(298, 431);
            this.powerPanel1.TabIndex = 1;
            // 
            // cpuPanel1
            // 
            this.cpuPanel1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.cpuPanel1.ForeColor = System.Drawing.Color.FromArgb(82, 189, 235);
            this.cpuPanel1.Location = new System.Drawing.Point(0, 0);
            this.cpuPanel1.Name = "cpuPanel1";
            this.cpuPanel1.Size = new System.Drawing.Size(300, 430);
            this.cpuPanel1.TabIndex = 0;
            // 
            // hardDiskPanel1
            // 
            this.hardDiskPanel1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.hardDiskPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hardDiskPanel1.Location = new System.Drawing.Point(0, 0);
            this.hardDiskPanel1.Name = "hardDiskPanel1";
            this.hardDiskPanel1.Size = new System.Drawing.Size(298, 431);
            this.hardDiskPanel1.TabIndex = 5;
            // 
            // bootOrderPanel1
            // 
            this.bootOrderPanel1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.bootOrderPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bootOrderPanel1.ForeColor = System.Drawing.Color.FromArgb(82, 189, 235);
            this.bootOrderPanel1.Location = new System.Drawing.Point(0, 0);
            this.bootOrderPanel1.Name = "bootOrderPanel1";
            this.bootOrderPanel1.Size = new System.Drawing.Size(298, 431);
            this.bootOrderPanel1.TabIndex = 4;
            // 
            // treeHolderTablePanel2
            // 
            this.treeHolderTablePanel2.BottomColor = System.Drawing.SystemColors.Control;
            this.treeHolderTablePanel2.BottomLeftCircleRadius = 10;
            this.treeHolderTablePanel2.BottomLeftRound = true;
            this.treeHolderTablePanel2.BottomRightCircleRadius = 10;
            this.treeHolderTablePanel2.BottomRightRound = true;
            this.treeHolderTablePanel2.ColumnCount = 1;
            this.treeHolderTablePanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.treeHolderTablePanel2.Controls.Add(this.roundedBorderGradientLabel3, 0, 0);
            this.treeHolderTablePanel2.Controls.Add(this.roundedBorderGradientLabel4, 0, 1);
            this.treeHolderTablePanel2.Controls.Add(this.vmConfigTree, 0, 2);
            this.treeHolderTablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeHolderTablePanel2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeHolderTablePanel2.GradientModeEnabled = false;
            this.treeHolderTablePanel2.Location = new System.Drawing.Point(4, 3);
            this.treeHolderTablePanel2.Margin = new System.Windows.Forms.Padding(0);
            this.treeHolderTablePanel2.Name = "treeHolderTablePanel2";
            this.treeHolderTablePanel2.RowCount = 3;
            this.treeHolderTablePanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.treeHolderTablePanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.treeHolderTablePanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.treeHolderTablePanel2.Size = new System.Drawing.Size(195, 471);
            this.treeHolderTablePanel2.TabIndex = 2;
            this.treeHolderTablePanel2.TopColor = System.Drawing.SystemColors.Control;
            this.treeHolderTablePanel2.TopLeftCircleRadius = 10;
            this.treeHolderTablePanel2.TopLeftRound = true;
            this.treeHolderTablePanel2.TopRightCircleRadius = 10;
            this.treeHolderTablePanel2.TopRightRound = true;
            // 
            // roundedBorderGradientLabel3
            // 
            this.roundedBorderGradientLabel3.AutoSize = true;
            this.roundedBorderGradientLabel3.backColor = System.Drawing.SystemColors.Control;
            this.roundedBorderGradientLabel3.BackColor = System.Drawing.SystemColors.Control;
            this.roundedBorderGradientLabel3.BottomColor = System.Drawing.Color.FromArgb(7, 90, 122);
            this.roundedBorderGradientLabel3.BottomLeftCircleRadius = 5;
            this.roundedBorderGradientLabel3.BottomLeftRound = false;
            this.roundedBorderGradientLabel3.BottomRightCircleRadius = 5;
            this.roundedBorderGradientLabel3.BottomRightRound = false;
            this.roundedBorderGradientLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundedBorderGradientLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundedBorderGradientLabel3.ForeColor = System.Drawing.Color.LightGray;
            this.roundedBorderGradientLabel3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderGradientLabel3.Location = new System.Drawing.Point(0, 0);
            this.roundedBorderGradientLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.roundedBorderGradientLabel3.Name = "roundedBorderGradientLabel3";
            this.roundedBorderGradientLabel3.Size = new System.Drawing.Size(195, 30);
            this.roundedBorderGradientLabel3.TabIndex = 1;
            this.roundedBorderGradientLabel3.Text = "Hosts";
            this.roundedBorderGradientLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.roundedBorderGradientLabel3.TopColor = System.Drawing.Color.FromArgb(32, 146, 208);
            this.roundedBorderGradientLabel3.TopLeftCircleRadius = 5;
            this.roundedBorderGradientLabel3.TopLeftRound = true;
            this.roundedBorderGradientLabel3.TopRightCircleRadius = 5;
            this.roundedBorderGradientLabel3.TopRightRound = true;
            this.roundedBorderGradientLabel3.Click += new System.EventHandler(this.switchToMainView);
            // 
            // roundedBorderGradientLabel4
            // 
            this.roundedBorderGradientLabel4.AutoSize = true;
            this.roundedBorderGradientLabel4.backColor = System.Drawing.SystemColors.Control;
            this.roundedBorderGradientLabel4.BackColor = System.Drawing.SystemColors.Control;
            this.roundedBorderGradientLabel4.BottomColor = System.Drawing.Color.FromArgb(7, 90, 122);
            this.roundedBorderGradientLabel4.BottomLeftCircleRadius = 5;
            this.roundedBorderGradientLabel4.BottomLeftRound = false;
            this.roundedBorderGradientLabel4.BottomRightCircleRadius = 5;
            this.roundedBorderGradientLabel4.BottomRightRound = false;
            this.roundedBorderGradientLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundedBorderGradientLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundedBorderGradientLabel4.ForeColor = System.Drawing.Color.LightGray;
            this.roundedBorderGradientLabel4.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderGradientLabel4.Location = new System.Drawing.Point(0, 30);
            this.roundedBorderGradientLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.roundedBorderGradientLabel4.Name = "roundedBorderGradientLabel4";
            this.roundedBorderGradientLabel4.Size = new System.Drawing.Size(195, 30);
            this.roundedBorderGradientLabel4.TabIndex = 1;
            this.roundedBorderGradientLabel4.Text = "Configure";
            this.roundedBorderGradientLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.roundedBorderGradientLabel4.TopColor = System.Drawing.Color.FromArgb(32, 146, 208);
            this.roundedBorderGradientLabel4.TopLeftCircleRadius = 5;
            this.roundedBorderGradientLabel4.TopLeftRound = true;
            this.roundedBorderGradientLabel4.TopRightCircleRadius = 5;
            this.roundedBorderGradientLabel4.TopRightRound = true;
            this.roundedBorderGradientLabel4.Click += new System.EventHandler(this.switchToConfigView);
            // 
            // vmConfigTree
            // 
            this.vmConfigTree.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.vmConfigTree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vmConfigTree.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.vmConfigTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vmConfigTree.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.vmConfigTree.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vmConfigTree.ForeColor = System.Drawing.Color.White;
            this.vmConfigTree.ItemHeight = 35;
            this.vmConfigTree.LineColor = System.Drawing.Color.Empty;
            this.vmConfigTree.Location = new System.Drawing.Point(0, 60);
            this.vmConfigTree.Margin = new System.Windows.Forms.Padding(0);
            this.vmConfigTree.Name = "vmConfigTree";
            this.vmConfigTree.Size = new System.Drawing.Size(195, 411);
            this.vmConfigTree.TabIndex = 2;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.ClientSize = new System.Drawing.Size(540, 618);
            this.Controls.Add(this.themePanel);
            this.Controls.Add(this.bottomHolderPanel);
            this.Controls.Add(this.HeaderPanel);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hyper V Configuration Tool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseUp);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.treeHolderTablePanel.ResumeLayout(false);
            this.moreFreeToolsPanel.ResumeLayout(false);
            this.moreFreeToolsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_refresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_theme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinimizeButtonPictBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpButtonPictBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseButtonPictBox)).EndInit();
            this.MainFormbottomPanel.ResumeLayout(false);
            this.MainFormbottomPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRightPictbox)).EndInit();
            this.HeaderPanel.ResumeLayout(false);
            this.HeaderPanel.PerformLayout();
            this.MainButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RefreshButtonPictBox)).EndInit();
            this.ControlButtonsPanel.ResumeLayout(false);
            this.ControlButtonsPanel.PerformLayout();
            this.themeTtableLayout.ResumeLayout(false);
            this.bottomHolderPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BottomPictBox)).EndInit();
            this.themePanel.ResumeLayout(false);
            this.themePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_themeArrow)).EndInit();
            this.treeHolderTablePanel2.ResumeLayout(false);
            this.treeHolderTablePanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Maps host name to WorkerThread. threadHash maps the same key to the Thread running that
        /// worker. Every path that adds or drops a host changes both tables, and connectToDevice
        /// creates both anew.
        /// </summary>
        public Hashtable workerHash = null;
        public Hashtable threadHash = null;
        /// <summary>
        /// Built on the first right click in handleRightClickedEvent, so the menu-item Click
        /// handlers are attached only once. Later right clicks only refill its item list.
        /// </summary>
        private ContextMenu treeMenu=null;
        /// <summary>
        /// The confirmation dialog for deleting a host. Its applyConfig event, wired in the
        /// constructor, calls AcceptedWarning.
        /// </summary>
        private WarningMessageDialogBox WD = new WarningMessageDialogBox();
        /// <summary>
        /// A one-shot timer that updateStatusText creates on first use and pushes 30 seconds ahead
        /// on each message. The close paths set it to fire after 1 ms.
        /// </summary>
        System.Threading.Timer progressRemoveTimer = null;
       
        bool isMouseDown = false;
        System.Drawing.Pen p = new System.Drawing.Pen(Color.FromArgb(6, 150, 221));
        private TableLayoutPanel themeTtableLayout;
        private Button colorButton9;
        private Button colorButton8;
        private Button colorButton7;
        private Button colorButton6;
        private Button colorButton5;
        private Button colorButton4;
        private Button colorButton3;
        private Button colorButton2;
        private Button colorButton1;
        private PictureBox pic_theme;
      
       
        /// <summary>
        /// Context-menu items shared across right clicks. handleRightClickedEvent picks the ones
        /// that match the VM's power state. createSnapshotMenu and listSnapshotMenu sit under
        /// snapshotMenu.
        /// </summary>
        private MenuItem switchOffMenu=new MenuItem("Switch Off");
        private MenuItem switchOnMenu = new MenuItem("Switch On");
        private MenuItem pauseVMMenu = new MenuItem("Pause");
        private MenuItem resumeVMMenu = new MenuItem("Resume");
        private MenuItem snapshotMenu = new MenuItem("SnapShot");
        private MenuItem createSnapshotMenu = new MenuItem("Create");
        private MenuItem listSnapshotMenu = new MenuItem("List");
       private Label rbl_StatusText;
       
       

        /// <summary>
        /// Steps run in a fixed order: controls first, then the message window and the window
        /// handle, then connectToDevice starts the host workers. Panel events and the theme come
        /// after that. The workers' results are posted with BeginInvoke, so they are handled only
        /// once the message loop runs.
        /// </summary>
        public MainForm()
        {
            // Turned off so that worker threads may set control properties directly, as
            // refreshData does with pic_refresh.Enabled before it posts its work. Status text and
            // tree changes still go through Invoke or BeginInvoke.
            Control.CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
           // The saved theme color is read here and applied by ChangeTheme at the end of the
           // constructor. ChangeTheme writes the same values back to GeneralUtil.
           uint redColor = GeneralUtil.colorRed;
           uint greenColor = GeneralUtil.colorGreen;
           uint blueColor = GeneralUtil.colorBlue;
            // Index 0 puts the status-bar holder at the top of the form's z-order. The data
            // handlers repeat this call each time.
            this.Controls.SetChildIndex(this.bottomHolderPanel, 0);
            this.MaximizeBox = false;
            this.DoubleBuffered = true;
          
            // The message box belongs to the thread that first asks for it: this one, before any worker starts.
            MessageWindow.getInstance();
            // Workers marshal their results through this form's handle (InvokeRequired, BeginInvoke), so it exists before they start.
            CreateHandle();
            // Workers for every stored host start here. Each runs on its own thread and reports
            // through the events wired in connectToDevice.
            connectToDevice();
            // Stays disabled until a host's data arrives. populateDataEventHandler and refreshData
            // enable it.
            pic_refresh.Enabled = false;
           // Until a host is loaded, the settings view is the one Panel2 shows.
           splitContainer1.Panel2.Controls.SetChildIndex(this.serverSettingsPanel, 0);
           // WD passes 1 to AcceptedWarning when the user confirms a host deletion.
           WD.applyConfig +=AcceptedWarning;
           WD.hideSecondLine();
            
            // The settings panels report Apply through applyConfiguration and Cancel through
            // cancelConfiguration, which reloads the selection. doActionOnCompletion maps
            // configTag 1 to 4 to boot order, CPU, RAM and hard disk.
            powerPanel1.applyButtonClicked +=applyPowerToVM;
            ramPanel1.applyConfiguration += applyConfiguration;
           bootOrderPanel1.applyConfiguration += applyConfiguration;
           cpuPanel1.applyConfiguration += applyConfiguration;
            hardDiskPanel1.applyConfiguration += applyConfiguration;
            // The hard-disk panel has its credentials checked first. validateScope applies tag 4
            // only after the scope connects.
            hardDiskPanel1.validateScope += validateScope;
            powerPanel1.cancelConfiguration += cancelConfiguration;
            ramPanel1.cancelConfiguration += cancelConfiguration;
            bootOrderPanel1.cancelConfiguration += cancelConfiguration;
            cpuPanel1.cancelConfiguration += cancelConfiguration;
            serverSettingsPanel.connectClicked += SettingsConnectClicked;
            serverSettingsPanel.cancelClicked += SettingsCancelClicked;
            serverSettingsPanel.closeClicked += SettingsCloseClicked;
            serverSettingsPanel.updateStatus += updateStatusText;
            // configPanel gets all five setting panels in one table, keyed by these strings.
            Hashtable panelHash = new Hashtable();
            panelHash.Add("RAMPANEL", ramPanel1);
            panelHash.Add("BOOTORDERPANEL", bootOrderPanel1);
            panelHash.Add("POWERPANEL", powerPanel1);
            panelHash.Add("CPUPANEL", cpuPanel1);
            panelHash.Add("HARDDISKPANEL", hardDiskPanel1);
            configPanel.setPanels(panelHash);
            ChangeTheme((int)redColor, (int)greenColor, (int)blueColor);
            // When Program.readSuccess is set, the settings panel stays disabled until
            // populateDataEventHandler or connectionFailed enables it again.
            if (Program.readSuccess)
            {
                serverSettingsPanel.Enabled = false;
            }
        }

        /// <summary>
        /// Starts one background thread per entry in the stored host list. Each thread runs
        /// WorkerThread.startBackgroundWork against the root\\Virtualization namespace. All of a
        /// worker's events are wired before its thread starts, so no early report is missed. Worker
        /// and thread are stored under the host's HostName, the key every later lookup uses.
        /// </summary>
        public void connectToDevice()
        {
            Hashtable devices = GeneralUtil.getVMHostList();
            // With no stored hosts both tables are still created, so later code that reads them
            // finds empty tables. The settings view is then shown so the user can add a host.
            if (devices.Count == 0)
            {
                updateStatusText("Connect :: Host details are required . . ");
                threadHash = new Hashtable();
                workerHash = new Hashtable();
                splitContainer1.Panel2.Controls.SetChildIndex(this.serverSettingsPanel, 0);
                return;
            }
            threadHash = new Hashtable();
            workerHash = new Hashtable();
            ICollection keys = devices.Keys;
            foreach (String hostName in keys)
            {
                VMHostDetails hostDetails = (VMHostDetails)devices[hostName];
                // A null entry is skipped instead of stopping the whole list.
                if (hostDetails == null)
                {
                    continue;
                }
                try
                {
                    WorkerThread worker = new WorkerThread();
                    worker.setHostName(hostDetails.HostName);
                    worker.setNameSpace("root\\Virtualization");
                    // The domain is set only when it has non-blank text. Null or blank leaves the
                    // worker without one.
                    if (null != hostDetails.DomainName && hostDetails.DomainName.Trim().Length != 0)
                    {
                        worker.setDomainName(hostDetails.DomainName);
                    }
                    worker.setUserCredentials(hostDetails.UserName, hostDetails.Password);
                    worker.updateStatus += new WorkerThread.updateStatusMessage(updateStatusText);
                    worker.connectionInit += new WorkerThread.ConnectionInitiated(connectionToDeviceInitiated);
                    worker.connSucc += new WorkerThread.ConnectionSuccess(connectionSuccess);
                    worker.connFail += new WorkerThread.ConnectionFailed(connectionFailed);
                    worker.dataRetrStart += new WorkerThread.DataRetrievalStarted(dataRetrievalStarted);
                    worker.dataRetrCompl += new WorkerThread.DataRetrievalCompleted(populateData);
                    worker.dataRefreshed += new WorkerThread.DataRefreshed(refreshData);
                    Thread newThread = new Thread(worker.startBackgroundWork);
                    newThread.Start();
                    // HostName must be unique among the stored hosts. Hashtable.Add throws on a
                    // repeated key, and the catch below then shows a connection error.
                    threadHash.Add(hostDetails.HostName, newThread);
                    workerHash.Add(hostDetails.HostName, worker);
                   

                }
                catch (Exception exp)
                {
                    MessageWindow.getInstance().ShowMessage("Could not connect to host :: " + hostDetails.HostName + " Error :: " + exp.Message);
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread, posted by dataRetrievalStarted. It disables refresh while a
        /// host's data is being read and names that host in the status line.
        /// </summary>
        public void dataRetrievalStartedHandler(Object sender, EventArgs e)
        {
            VMHostDetails vmhd = (VMHostDetails)sender;
            pic_refresh.Enabled = false;
            this.Controls.SetChildIndex(this.bottomHolderPanel, 0);
            updateStatusText("Retrieving data for Host " + vmhd.HostName + ". . .");
        }

        /// <summary>
        /// Called by a worker. Only a call from another thread is forwarded, and BeginInvoke lets
        /// the worker go on without waiting for the UI.
        /// </summary>
        public void dataRetrievalStarted(VMHostDetails vmhd)
        {
            if (this.InvokeRequired)
            { 
                this.BeginInvoke(new EventHandler(dataRetrievalStartedHandler), new object[] { vmhd,EventArgs.Empty});
            }
        }


        /// <summary>
        /// Builds the tree node for a host the first time its data arrives. The host node carries
        /// the VMHostDetails and each child carries its VMData. Long names are cut with
        /// getStringAfterTruncating, and the full name becomes the tool tip. Each call appends one
        /// top-level node. refreshDataEventHandler, not this method, updates a host that is already
        /// in the tree.
        /// </summary>
        public void populateDataEventHandler(Object sender,EventArgs e)
        {
            VMHostDetails vmhd = (VMHostDetails)sender;
            TreeNode treeNode = new TreeNode();
            // Host names are fitted to the full tree width, and VM names get 50 pixels less.
            String tempString = getStringAfterTruncating(vmhd.Name, hostVMTree.Font, hostVMTree.Width);
            treeNode.Text = tempString;
            if (String.Compare(tempString, vmhd.Name) != 0)
            {
                treeNode.ToolTipText = vmhd.Name;
            }
            
            treeNode.Tag = vmhd;
            pic_refresh.Enabled = true;
            this.Controls.SetChildIndex(this.bottomHolderPanel, 0);
            foreach (VMData vd in vmhd.VmList)
            {
                TreeNode childNode = new TreeNode();
                String procString = getStringAfterTruncating(vd.GuestOSName, hostVMTree.Font , hostVMTree.Width - 50);
                childNode.Text = procString;
                if (String.Compare(procString, vd.GuestOSName) != 0)
                {
                    childNode.ToolTipText = vd.GuestOSName;
                }
                treeNode.Nodes.Add(childNode);
                childNode.Tag = vd;
                // Clearing firstTime marks the VM as already in the tree, so
                // refreshDataEventHandler will not add it a second time.
                if (vd.firstTime)
                {
                    vd.firstTime = false;
                }
            }
            vmhd.firstTime = false;

            // BeginUpdate and EndUpdate hold back repainting while the node is added.
            hostVMTree.BeginUpdate();
            hostVMTree.Nodes.Add(treeNode);
            hostVMTree.EndUpdate();
            // Selecting the new node raises AfterSelect, which brings the host view forward with
            // this host's data.
            hostVMTree.SelectedNode = treeNode;
            treeNode.ExpandAll();
            // Re-enables the settings panel that the constructor or SettingsConnectClicked
            // disabled.
            serverSettingsPanel.Enabled = true;
            
        }

        /// <summary>
        /// Calls from a worker are forwarded to populateDataEventHandler. A call already on the UI
        /// thread instead rebuilds the whole tree under one untagged "Hosts" node with untagged VM
        /// children, which hostVMTree_DrawNode draws as plain white text.
        /// </summary>
        public void populateData(VMHostDetails vmhd)
        {
            if (this.InvokeRequired)
            {
               this.BeginInvoke(new EventHandler(populateDataEventHandler),new object[] {vmhd, EventArgs.Empty} );
               
            }
            else
            {

                hostVMTree.Nodes.Clear();
                TreeNode parentNode = new TreeNode("Hosts");
                hostVMTree.BeginUpdate();
                hostVMTree.Nodes.Add(parentNode);
                foreach (VMData vd in vmhd.VmList)
                {
                    TreeNode childNode = new TreeNode();
                    String procString = getStringAfterTruncating(vd.GuestOSName, hostVMTree.Font, hostVMTree.Width-100);
                    childNode.Text = procString;
                    if (String.Compare(procString, vd.GuestOSName) != 0)
                    {
                        childNode.ToolTipText = vd.GuestOSName;
                    }
                    parentNode.Nodes.Add(childNode);
                   
                }

                hostVMTree.EndUpdate();
                serverSettingsPanel.Enabled = true;
            }
        }

        /// <summary>
        /// Merges a later reading of a host into its existing tree node. VMs flagged firstTime are
        /// added if no child has the same Name. When anyRemovedNodes is set, children whose Name is
        /// missing from the new list are removed. The view for the current selection is then
        /// reloaded from the new data.
        /// </summary>
        public void refreshDataEventHandler(Object sender,EventArgs e)
        {
            VMHostDetails vmhd = (VMHostDetails)sender;
            updateStatusText("Rendering data obtained from host : " + vmhd.HostName);
            VMHostDetails previousVMhd = null;

            TreeNode parentNode = null;
            // The host's node is found by comparing the trimmed IPAddress of each node's tag, not
            // the host name.
            foreach(TreeNode node in hostVMTree.Nodes)
            {
                previousVMhd = (VMHostDetails)node.Tag;
                parentNode = node;
                if (previousVMhd.IPAddress.Trim().Equals(vmhd.IPAddress.Trim()))
                    break;
            }


            foreach (VMData vd in vmhd.VmList)
            {
                System.Diagnostics.Debug.WriteLine("VMData :: " + vd.GuestOSName +"firstTime :: "+ vd.firstTime);
                // Only VMs the worker flagged firstTime are checked. The flag is cleared first, so
                // the next refresh treats the VM as known even when it was already in the tree.
                if (vd.firstTime)
                {
                    vd.firstTime = false;
                   // The match is by VMData.Name, not by display text, so a truncated or renamed
                   // label does not cause a duplicate.
                   VMData origVD =isVMPresentInTree(parentNode, vd);
                    if (null == origVD)
                    {
                        TreeNode childNode = new TreeNode();
                        String procString = getStringAfterTruncating(vd.GuestOSName, hostVMTree.Font, hostVMTree.Width-100);
                        childNode.Text = procString;
                        if (String.Compare(procString, vd.GuestOSName) != 0)
                        {
                            childNode.ToolTipText = vd.GuestOSName;
                        }
                        childNode.Tag = vd;
                        parentNode.Nodes.Add(childNode);
                    }
                    
                   
                }
            }
            if (vmhd.anyRemovedNodes)
            {
                System.Diagnostics.Debug.WriteLine(" MainForm :: Number of nodes in vmhd : "+vmhd.VmList.Count+"  :: nodes in parentNode: "+parentNode.Nodes.Count);
                // A copy is walked, as removing from Nodes while walking it skips the next node.
                foreach (TreeNode node in new ArrayList(parentNode.Nodes))
                {
                    bool isAvailable = false;
                    VMData vd = (VMData)node.Tag;
                    foreach (VMData vmdata in vmhd.VmList)
                    {
                        if (vd.Name.Equals(vmdata.Name))
                        {
                            isAvailable = true;
                        }
                    }
                    System.Diagnostics.Debug.WriteLine("VMData :: " + vd.GuestOSName + " :: isAvailable :: " + isAvailable);
                    if(!isAvailable)
                    {
                        parentNode.Nodes.Remove(node);
                    }
                }
                
            }
            // Reset so the next refresh skips the removal pass unless the worker sets the flag
            // again.
            vmhd.anyRemovedNodes = false;
            // HideSelection false keeps the selected row highlighted when the tree loses focus.
            // Invalidate(true) redraws every row, so status dots and icons follow the new
            // readings.
            hostVMTree.HideSelection = false;
          
            TreeNode treeNode = hostVMTree.SelectedNode;
           
            hostVMTree.SelectedNode = treeNode;
            hostVMTree.Invalidate(true);
            if (null == treeNode)
            {
                return;
            }

          
           
            // A host selection reloads the host view. A VM selection reloads every settings panel
            // and the status line from the refreshed VMData.
            if (treeNode.Tag is VMHostDetails)
            {

                vmhd = (VMHostDetails)treeNode.Tag;
               
                hostGUIComponent1.populateDataInGUI(vmhd);
            }
            else if (treeNode.Tag is VMData)
            {

                VMData vd = (VMData)treeNode.Tag;
                // A VMData node is added only under a host node, whose tag holds the
                // VMHostDetails.
                VMHostDetails hostVmhd = (VMHostDetails)(treeNode.Parent).Tag;

               

                populateScreensWithLatestValuesFromDevice(hostVmhd, vd);
                populateVMGuiComponent(vd);
            }

            
        }

        /// <summary>
        /// Searches the host's children in order by VMData.Name. It returns the tag already in the
        /// tree, or null when no child matches, for example a VM that appeared on the host since
        /// the last reading.
        /// </summary>
        private VMData isVMPresentInTree(TreeNode parentNode, VMData vd)
        {
            foreach (TreeNode node in parentNode.Nodes)
            {
                VMData tempVd = (VMData)node.Tag;
                if (tempVd.Name.Equals(vd.Name))
                {
                    return tempVd;
                }
                
            }
            return null;
        }

        /// <summary>
        /// Called on a worker thread after each refresh. It re-enables the refresh button and posts
        /// the merge to the UI thread without waiting for it.
        /// </summary>
        public void refreshData(VMHostDetails vmhd)
        {
            pic_refresh.Enabled = true;
           if (this.InvokeRequired)
           {
               this.BeginInvoke(new EventHandler(refreshDataEventHandler), new object[] { vmhd, EventArgs.Empty });


           }

        }

        /// <summary>
        /// Reports a failed connection and removes the failing host's thread from threadHash, so
        /// killAllThreads no longer aborts it. It also reopens the settings pane.
        /// </summary>
        public void connectionFailed(String errorMessage)
        {
          
            updateStatusText("Connection to device failed ");
          
            // Called on the failed host's worker thread; its entry is removed on the UI thread,
            // which also reads threadHash. The break is needed because removing from a Hashtable
            // while enumerating its Keys makes the next MoveNext throw.
            Thread failedThread = Thread.CurrentThread;
            // The settings pane, disabled while a host connects, opens again so the host can be corrected.
            this.BeginInvoke(new MethodInvoker(delegate {
                foreach (String host in threadHash.Keys)
                {
                    if (threadHash[host] == failedThread)
                    {
                        threadHash.Remove(host);
                        break;
                    }
                }
                serverSettingsPanel.Enabled = true; }));
            // The message box is shown from the worker thread, while the cleanup above is only
            // queued for the UI thread.
            MessageWindow.getInstance().ShowMessage(errorMessage);
        }

        public void connectionSuccess(String hostName)
        {
            updateStatusText("Successfully obtained connection to " + hostName);
        }

        public void connectionToDeviceInitiated(String hostName)
        {
            updateStatusText("Trying to connect :: " + hostName);
        }

        /// <summary>
        /// Timer callback on a thread-pool thread. It only stops the timer and leaves the last
        /// status text in place.
        /// </summary>
        public void changeToLinkLabel(Object state)
        {
            progressRemoveTimer.Change(-1, -1);
        }

        public delegate void SetTextCallback(string str);
        /// <summary>
        /// Shows a message in the status label and restarts the 30-second one-shot timer. A call
        /// from another thread goes through Invoke, so the calling worker waits until the UI thread
        /// has set the text. A null message throws at Contains.
        /// </summary>
        public void updateStatusText(string statusMessage)
        {
            if (rbl_StatusText.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(updateStatusText);
                this.Invoke(d, new object[] { statusMessage });
            }
            else
            {
                if (!statusMessage.Contains(Environment.NewLine) && !(statusMessage.Trim().Length > 70))
                {
                   
                    rbl_StatusText.Text = statusMessage;
                }
                else
                {
                   
                    rbl_StatusText.Text = statusMessage;
                }
                if (null == progressRemoveTimer)
                {
                    // Created once with no due time. The Change call below is what arms it.
                    progressRemoveTimer = new System.Threading.Timer(new TimerCallback(changeToLinkLabel));
                }
                // The timer is due in 30000 ms with a period of -1, so it fires once. Each new
                // message pushes it back: messages at 0 s and 20 s make it fire at 50 s.
                progressRemoveTimer.Change(30000, -1);
            }
            

            
        }

        void hideHelpForm()
        {
        }
  
    
        /// <summary>
        /// Only the top 30 pixels of the form's own surface start a drag. ReleaseCapture frees the
        /// mouse so the sent message can begin Windows' move loop.
        /// </summary>
        private void MainForm_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Y <= 30)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }

        }
        private void MainForm_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {

        }
        private void MainForm_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            
        }
        /// <summary>
        /// A right click opens the window's system menu at the pointer, and the chosen command is
        /// carried out here. TPM_RETURNCMD makes TrackPopupMenu return the command instead of
        /// posting it to the window.
        /// </summary>
        private void MainForm_MouseClick(object sender, MouseEventArgs me)
        {
            if (me.Button == MouseButtons.Right)
            {
                int x = 0;
                int y = 0;
                IntPtr sysMenuHandle = GetSystemMenu(this.Handle, false);
                uint revertId = GetMenuItemID(sysMenuHandle, 4);
                uint maximizeId = GetMenuItemID(sysMenuHandle, 4);
                uint minimizeId = GetMenuItemID(sysMenuHandle, 3);
                // Flag 1 greys Maximize at menu position 4 and flag 0 enables Minimize at position
                // 3. These positions depend on the system menu's item order.
                EnableMenuItem(sysMenuHandle, maximizeId, 1);
                EnableMenuItem(sysMenuHandle, minimizeId, 0);
                uint TPM_RETURNCMD = 0x0100;
                // With no border, client and window coordinates differ only by the form's Left and
                // Top. A click at (10, 20) on a form at (300, 200) opens the menu at (310, 220).
                int command = TrackPopupMenu(sysMenuHandle, TPM_RETURNCMD, this.Left + me.X + x, this.Top + me.Y + y, 0, this.Handle, (IntPtr)0);

                // Only the low 16 bits hold the command. 0xF060 stops the host threads and closes,
                // 0xF020 minimizes, and both 0xF030 and 0xF120 leave the window Normal.
                switch ((command & 0xFFFF))
                {
                    case 0xF060:
                        killAllThreads();
                        this.Close();
                        break;
                    case 0xF030:
                        this.WindowState = FormWindowState.Normal;
                        break;
                    case 0xF020:
                        this.WindowState = FormWindowState.Minimized;
                        break;
                    case 0xF120:
                        this.WindowState = FormWindowState.Normal;
                        break;
                }
            }
        }


        /// <summary>
        /// Never cancels a close. The paths that close the form call killAllThreads themselves
        /// before Close.
        /// </summary>
        private void MainForm_FormClosing(Object sender, FormClosingEventArgs me)
        {
            me.Cancel = false;
        }

       
        
        /// <summary>
        /// Called by WD with 1 when the deletion is confirmed, and acts on the host node that was
        /// clicked, which hostVMTree_NodeMouseClick made the selection. The host is dropped from
        /// workerHash, threadHash and GeneralUtil.vmHostList before its thread is aborted. The
        /// reduced list is written out after the node is removed.
        /// </summary>
        public void AcceptedWarning(int i)
        {
            if (i == 1)
            {
                // The tag is cast to VMHostDetails, so the selected node must be a top-level host
                // node, as hostVMTree_NodeMouseClick requires before it shows WD.
                TreeNode rootNode = hostVMTree.SelectedNode;
                VMHostDetails hostDetailsOfNode = (VMHostDetails)rootNode.Tag;
                updateStatusText("Stopping Worker Thread for the host : "+hostDetailsOfNode.HostName);
                try
                {
                   
                    String hostName = hostDetailsOfNode.HostName;
                    workerHash.Remove(hostName);
                    Thread thrd = (Thread)threadHash[hostName];
                    threadHash.Remove(hostName);
                    GeneralUtil.vmHostList.Remove(hostName);
                    try
                    {
                        thrd.Abort();
                    }
                    catch (ThreadAbortException exp)
                    {
                        MessageWindow.getInstance().ShowMessage("Thread has caused Thread Abort Exception : "+exp.Message+exp.StackTrace);
                    }
                     
                    rootNode.Remove();
                    updateStatusText("Connect :: Host details are required . .");
                    // Saves GeneralUtil.vmHostList, from which the host was removed above.
                    GeneralUtil.writeToFile(GeneralUtil.vmHostList);
                    // Brings the settings view forward and clears its first host's fields.
                    splitContainer1.Panel2.Controls.SetChildIndex(this.serverSettingsPanel, 0);
                    serverSettingsPanel.clearHost1Settings();
                }
                catch (Exception)
                {
                    Console.WriteLine("Exception has occurred while trying to delete host : " + hostDetailsOfNode.HostName);
                }
            }
        }


        
        /// <summary>
        /// Plain accessors over the corner fields. A setter only stores the value; nothing in this
        /// file repaints when one changes.
        /// </summary>
        public short TopLeftCircleRadius
        {
            get
            {
                return topLeftCircleRadius;
            }
            set
            {
                topLeftCircleRadius = value;
            }
        }

        public short TopRightCircleRadius
        {
            get
            {
                return topRightCircleRadius;
            }
            set
            {
                topRightCircleRadius = value;
            }
        }

        public short BottomLeftCircleRadius
        {
            get
            {
                return bottomLeftCircleRadius;
            }
            set
            {
                bottomLeftCircleRadius = value;
            }
        }

        public short BottomRightCircleRadius
        {
            get
            {
                return bottomRightCircleRadius;
            }
            set
            {
                bottomRightCircleRadius = value;
            }
        }

        public bool TopLeftRound
        {
            get
            {
                return topLeftRound;
            }
            set
            {
                topLeftRound = value;
            }
        }

        public bool TopRightRound
        {
            get
            {
                return topRightRound;
            }

            set
            {
                topRightRound = value;
            }
        }

        public bool BottomLeftRound
        {
            get
            {
                return bottomLeftRound;
            }

            set
            {
                bottomLeftRound = value;
            }
        }

        public bool BottomRightRound
        {
            get
            {
                return bottomRightRound;
            }

            set
            {
                bottomRightRound = value;
            }
        }

        






        public void getTipsoftheday()
        {
            
                
        }
      

        /// <summary>
        /// Adds WS_SYSMENU to the window style, so the borderless form still has a system menu for
        /// MainForm_MouseClick to show.
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams { get { System.Windows.Forms.CreateParams cp = base.CreateParams; cp.Style |= 0x00080000; return cp; } }
        //WS_SYSMENU
        
        protected override void WndProc(ref Message m)
        {
            // 0xF030 is passed on and then undone by setting Normal, so a maximize request does
            // not leave the form maximized. 0xF060 is handled here: host threads are aborted
            // before Close, and the message is not passed to the base.
            if (m.Msg == 0x0112) // WM_SYSCOMMAND
            {
                switch ((int)m.WParam)
                {
                    case 0xF030:
                        base.WndProc(ref m);
                        this.WindowState = FormWindowState.Normal;
                        return;
                    case 0xF060:
                        killAllThreads();
                        this.Close();
                        return;
                }
            }
            base.WndProc(ref m);
            
        }
            
         
        /// <summary>
        /// Overridden without calling the base, so the form's Paint event is not raised. The
        /// background and the child controls still paint themselves.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
        }

        public void populateVMGuiComponent(VMHostDetails vmhd)
        {
        }

        /// <summary>
        /// Writes the VM's power state to the status line: 2 on, 3 off, 9 or 32768 paused, 6 or
        /// 32769 suspended. Each pair matches the codes that performStateChangeOnVM swaps for older
        /// hosts. 4, 5 and any other value leave the status line as it is.
        /// </summary>
        public void populateVMGuiComponent(VMData vd)
        {
            switch (vd.PowerState)
            {
                case 2:
                    updateStatusText(vd.GuestOSName + " is Powered On ");
                    break;
                case 3:
                    updateStatusText(vd.GuestOSName + " is Powered Off ");
                    break;
                case 9:
                case 32768:
                    updateStatusText(vd.GuestOSName + " is Paused ");
                    break;
                case 6:
                case 32769:
                    updateStatusText(vd.GuestOSName + " is Suspended ");
                    break;
                case 4:
                    break;
                case 5:
                    break;

            }
        }


      

        public void showGlassPane()
        {
          
        }
       
        public void hideGlassPane()
        {
          
        }
       
       

        /// <summary>
        /// Brings forward the Panel2 view that fits the node's kind. Cancel, settings and
        /// view-switch paths also call it with a new event object, to reload the panels from the
        /// stored VMData. An untagged node changes nothing.
        /// </summary>
        private void hostVMTree_AfterSelect(Object sender, TreeViewEventArgs e)
        {

            TreeNode treeNode = e.Node;

            
            if (treeNode.Tag is VMData)
            {
                
                VMData vd = (VMData)e.Node.Tag;
               
                TreeNode parentNode = treeNode.Parent;
                VMHostDetails vmhd = (VMHostDetails)parentNode.Tag;


                // The panels are filled before configPanel is raised, so it appears already
                // showing the new VM's values.
                populateScreensWithLatestValuesFromDevice(vmhd, vd); 
                splitContainer1.Panel2.Controls.SetChildIndex(this.configPanel, 0);
                populateVMGuiComponent(vd);
               
            }
            else if (treeNode.Tag is VMHostDetails)
            {
                VMHostDetails vmhd = (VMHostDetails)treeNode.Tag;
                splitContainer1.Panel2.Controls.SetChildIndex(this.hostGUIComponent1, 0);
                hostGUIComponent1.populateDataInGUI(vmhd);
                vmConfigBool = false;

            }

        }

        /// <summary>
        /// Pushes one VM's stored readings into the five setting panels. The RAM panel takes a
        /// table because it also needs the host's service-pack fields; the other panels take the
        /// host and VM directly.
        /// </summary>
        private void populateScreensWithLatestValuesFromDevice(VMHostDetails vmhd,VMData vd)
        {
            Hashtable ht = new Hashtable();
            ht.Add("VMData", vd);
            ht.Add("VMHostDetails", vmhd);
            ht.Add("isServicePackInstalled", vmhd.isServicePackInstalled);
            ht.Add("ServicePackMajorVersion", vmhd.ServicPackMajorVersion);
            ht.Add("ServicePackMinorVersion", vmhd.ServicePackMinorVersion);

            powerPanel1.setPower(vd);
            bootOrderPanel1.setBootOrder(vd.bootOrder, vmhd, vd);
            ramPanel1.setValues(ht);
            cpuPanel1.setCPUData(vmhd,vd);
            hardDiskPanel1.setHardDiskValues(vmhd, vd);
        }

        /// <summary>
        /// The same shutdown order as CloseButtonPictBox_Click, without writing the host list
        /// afterwards.
        /// </summary>
        private void pic_Close_MouseClick(object sender, MouseEventArgs e)
        {
            progressRemoveTimer.Change(1, -1);
            killAllThreads();
            Application.Exit();
            this.Close();
        }

        /// <summary>
        /// Aborts every recorded host thread, then empties threadHash. Keys are collected during
        /// the walk and removed afterwards, because changing a Hashtable while enumerating its Keys
        /// throws. Each key is recorded before Abort, so a thread whose Abort throws is still
        /// dropped. workerHash is not changed.
        /// </summary>
        private void killAllThreads()
        {

            ArrayList keysList = new ArrayList();
            if (null != threadHash)
            {
                foreach (String key in threadHash.Keys)
                {
                    try
                    {
                        Thread thrd = (Thread)threadHash[key];
                        keysList.Add(key);
                        thrd.Abort();
                    }
                    catch (Exception exp)
                    {
                        Debug.WriteLine("Exception while Closing the MainForm, Exception :" + exp.Message);
                    }

                }
            }
            foreach (String key in keysList)
            {
                threadHash.Remove(key);
            }
        }

        
        /// <summary>
        /// Compares the stored host table with the edited one; both are keyed by host name. A host
        /// whose user name or password differs goes into both changedHosts and newHosts. A host
        /// only in the new table goes into newHosts, and one only in the old table into deleted;
        /// unchanged hosts appear in none. For example, old {A, B} and new {B with a new password,
        /// C} give newHosts [B, C], changedHosts [B] and deleted [A].
        /// </summary>
        public Hashtable identifyChanges(Hashtable oldDetails, Hashtable newDetails)
        {
            ArrayList changedHosts = new ArrayList();
            ArrayList newHosts = new ArrayList();
            ArrayList deletedHosts = new ArrayList();
            Hashtable retTable = new Hashtable();

            ICollection keySet = oldDetails.Keys;

            // An empty new table returns at once with every old key under "deleted". That entry is
            // present even when its list is empty, while the general case adds only non-empty
            // lists.
            if (newDetails.Count == 0)
            {
                foreach (string key in keySet)
                {
                    deletedHosts.Add(key);
                }
                retTable.Add("deleted", deletedHosts);
                return retTable;
            }

            ICollection newKeySet = newDetails.Keys;

            foreach (string key in newKeySet)
            {
                String newKey = key;
                VMHostDetails newHost = (VMHostDetails)newDetails[newKey];
                
                if (oldDetails.ContainsKey(newKey))
                {
                    VMHostDetails oldHost = (VMHostDetails)oldDetails[newKey];
                    // The domain name is not compared, so a change of domain alone leaves a host
                    // unchanged.
                    if (!(oldHost.UserName.Equals(newHost.UserName) && oldHost.Password.Equals(newHost.Password)))
                    {
                        changedHosts.Add(newKey);
                        newHosts.Add(newKey);
                    }
                    else
                    {
                        continue;
                    }
                }
                else
                {
                    newHosts.Add(newKey);
                }
            }

            ICollection oldKeySet = oldDetails.Keys;
            foreach (String key in oldKeySet)
            {
                if (!newDetails.ContainsKey(key))
                {
                    deletedHosts.Add(key);
                }
            }
            if (newHosts.Count > 0)
            {
                retTable.Add("newHosts", newHosts);
            }
            if (changedHosts.Count > 0)
            {
                retTable.Add("changedHosts", changedHosts);
            }
            if (deletedHosts.Count > 0)
            {
                retTable.Add("deleted", deletedHosts);
            }

            return retTable;

        }

        /// <summary>
        /// Leaves the settings view. With no host in the tree, the only choice offered is to close
        /// the application. Otherwise the view for the selection comes back, and a VM's panels are
        /// reloaded first. The work runs on the UI thread and is posted there when called from
        /// elsewhere.
        /// </summary>
        public void SettingsCloseClicked()
        {
            
            MethodInvoker mi = new MethodInvoker(delegate()
            {
                if (hostVMTree == null || hostVMTree.Nodes.Count == 0)
                {
                    DialogResult dr = MessageBox.Show("Do you want to close the application ? ", "Confirm", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        killAllThreads();
                        this.Close();
                    }
                    return;
                }
                TreeNode treeNode = hostVMTree.SelectedNode;
                if (treeNode.Tag is VMData)
                {
                    VMData vd = (VMData)treeNode.Tag;

                    TreeNode parentNode = treeNode.Parent;
                    VMHostDetails vmhd = (VMHostDetails)parentNode.Tag;




                    populateScreensWithLatestValuesFromDevice(vmhd, vd);
                    splitContainer1.Panel2.Controls.SetChildIndex(this.configPanel, 0);

                }
                else
                {
                    splitContainer1.Panel2.Controls.SetChildIndex(this.hostGUIComponent1, 0);
                }

            });
            if (this.InvokeRequired)
            {
                this.BeginInvoke(mi);
            }
            else
            {
                mi.Invoke();
            }
        }

        /// <summary>
        /// Reloads the selection's view at once, on the caller's thread. Then, on the UI thread, it
        /// acts only if the settings panel reports a cancel; with no hosts it explains how to close
        /// instead of leaving the settings view.
        /// </summary>
        public void SettingsCancelClicked()
        {
            if (null!= hostVMTree && hostVMTree.Nodes.Count != 0)
            {
                hostVMTree_AfterSelect(hostVMTree, new TreeViewEventArgs(hostVMTree.SelectedNode));
            }
            
            MethodInvoker mi = new MethodInvoker(delegate()
            {
                if (!serverSettingsPanel.isCancelled())
                {
                    return;
                }
                if (hostVMTree == null || hostVMTree.Nodes.Count == 0)
                {
                    MessageWindow.getInstance().ShowMessage("To close the tool click on the 'X' in the top right corner ");
                    return;
                }
                TreeNode treeNode = hostVMTree.SelectedNode;
                if (treeNode.Tag is VMData)
                {
                    splitContainer1.Panel2.Controls.SetChildIndex(this.configPanel, 0);
                }
                else
                {
                    splitContainer1.Panel2.Controls.SetChildIndex(this.hostGUIComponent1, 0);
                }
                this.Invalidate();


            });
            if (this.InvokeRequired)
            {
                this.BeginInvoke(mi);
            }
            else
            {
                mi.Invoke();
            }
        }

        /// <summary>
        /// Applies an edited host list. It compares the list with the stored one through
        /// identifyChanges, saves it, stops deleted or re-credentialed hosts, and starts a worker
        /// for each new or re-credentialed host. The settings panel is disabled at once and enabled
        /// again by populateDataEventHandler, connectionFailed or the catch here. The work runs on
        /// the UI thread, so the tree and the hashtables change only there.
        /// </summary>
        public void SettingsConnectClicked()
        {
            serverSettingsPanel.Enabled = false;
            MethodInvoker mi = new MethodInvoker(delegate()
            {
                try
                {
                    
                ServerSettingsPanel sspObj = serverSettingsPanel;
                sspObj.enableCancelButton(false);
                // The stored list is read before writeToFile below saves the edited one, so the
                // comparison is against the hosts currently in use.
                Hashtable ht = identifyChanges(GeneralUtil.getVMHostList(), sspObj.getVMHostList());
                ArrayList deletedHosts = null,changedHosts=null,newHosts=null;
                if (ht.ContainsKey("deleted"))
                {
                    deletedHosts = (ArrayList)ht["deleted"];
                }
                if (ht.ContainsKey("changedHosts"))
                {
                    changedHosts = (ArrayList)ht["changedHosts"];
            }
                
                if (ht.ContainsKey("newHosts"))
                {
                    newHosts= (ArrayList)ht["newHosts"];
                }

                Hashtable newHostedSet = sspObj.getVMHostList();

                // With no hosts left, the host view is cleared.
                if (newHostedSet.Count == 0)
                {
                    hostGUIComponent1.clearHostGUIData();
                }

               
                
            
            
                updateStatusText("Updating new Host details  . . .");
                GeneralUtil.writeToFile(sspObj.getVMHostList());
             
            
           
            
          
                if (ht.ContainsKey("deleted"))
                {
                    Debug.WriteLine("Inside deleted  . . . Node Count " + hostVMTree.Nodes.Count);
                    ArrayList deletedNodes = (ArrayList)ht["deleted"];
                    foreach (String str in deletedNodes)
                    {
                        updateStatusText("Aborting Thread : " + str);
                        if (null == hostVMTree.Nodes || hostVMTree.Nodes.Count == 0)
                        {
                            continue;
                        }
                        // Deletion handles a tree with two host nodes or with one. With two, the
                        // named host's node is removed and the other one selected, and the host's
                        // worker, thread and list entry are dropped. With one, this happens only
                        // when that node's host matches.
                        if (hostVMTree.Nodes.Count == 2)
                        {
                            TreeNode node1 = hostVMTree.Nodes[0];
                            TreeNode node2 = hostVMTree.Nodes[1];
                            VMHostDetails details1 = (VMHostDetails)node1.Tag;
                            VMHostDetails details2 = (VMHostDetails)node2.Tag;
                            if (details1.HostName.Equals(str))
                            {
                                node1.Remove();
                                hostVMTree.SelectedNode = node2;
                            }
                            else if (details2.HostName.Equals(str))
                            {
                                node2.Remove();
                                hostVMTree.SelectedNode = node1;
                            }

                            workerHash.Remove(str);
                            try
                            {
                                updateStatusText("Aborting Worker Thread for host : " + str);
                                Thread thrd = (Thread)threadHash[str];
                                threadHash.Remove(str);
                                GeneralUtil.vmHostList.Remove(str);
                                // Only a live thread is aborted. A thread that has already ended,
                                // or a missing entry, is passed over.
                                if (null != thrd && thrd.IsAlive)
                                {
                                    thrd.Abort();
                                }

                            }
                            catch (Exception exp)
                            {

                                Debug.WriteLine(exp.Message);
                            }
                        }
                        else if (hostVMTree.Nodes.Count == 1)
                        {
                            TreeNode node = hostVMTree.Nodes[0];
                            VMHostDetails details = (VMHostDetails)node.Tag;
                            Debug.WriteLine("HostName in Tree : " + details.HostName + " == " + str);
                            if (details.HostName.Equals(str))
                            {
                                workerHash.Remove(str);
                               
                                node.Remove();
                                Thread thrd = (Thread)threadHash[str];
                                threadHash.Remove(str);
                                GeneralUtil.vmHostList.Remove(str);
                                if (null != thrd && thrd.IsAlive)
                                {
                                    thrd.Abort();
                                }
                                
                            }
                        }
                    }
                }

                // Hosts with new credentials go through the same removal, so their old worker is
                // stopped before the newHosts loop below starts a new one.
                if (ht.ContainsKey("changedHosts"))
                {
                    ArrayList changedHostsArray = (ArrayList)ht["changedHosts"];
                    foreach (String str in changedHostsArray)
                    {
                        updateStatusText("Aborting Thread : " + str);

                        if (null == hostVMTree.Nodes || hostVMTree.Nodes.Count == 0)
                        {
                            continue;
                        }
                        if (hostVMTree.Nodes.Count == 2)
                        {
                            TreeNode node1 = hostVMTree.Nodes[0];
                            TreeNode node2 = hostVMTree.Nodes[1];
                            VMHostDetails details1 = (VMHostDetails)node1.Tag;
                            VMHostDetails details2 = (VMHostDetails)node2.Tag;
                            if (details1.HostName.Equals(str))
                            {
                                node1.Remove();
                                hostVMTree.SelectedNode = node2;
                            }
                            else if (details2.HostName.Equals(str))
                            {
                                node2.Remove();
                                hostVMTree.SelectedNode = node1;
                            }

                            workerHash.Remove(str);
                            try
                            {
                                updateStatusText("Aborting Worker Thread for host : " + str);
                                Thread thrd = (Thread)threadHash[str];
                                threadHash.Remove(str);
                                GeneralUtil.vmHostList.Remove(str);
                                if (null != thrd && thrd.IsAlive)
                                {
                                    thrd.Abort();
                                }
                                

                            }
                           
                            catch (Exception exp)
                            {

                                Debug.WriteLine(exp.Message);
                            }
                        }
                        else if (hostVMTree.Nodes.Count == 1)
                        {
                            TreeNode node = hostVMTree.Nodes[0];
                            VMHostDetails details = (VMHostDetails)node.Tag;
                            if (details.HostName.Equals(str))
                            {
                                workerHash.Remove(str);

                                node.Remove();
                                Thread thrd = (Thread)threadHash[str];
                                threadHash.Remove(str);
                                GeneralUtil.vmHostList.Remove(str);
                                if (null != thrd && thrd.IsAlive)
                                {
                                    thrd.Abort();
                                }
                                
                            }
                        }
                        else if (hostVMTree.Nodes.Count == 0)
                        {
                            GeneralUtil.vmHostList.Remove(str);
                        }
                    }
                }
                // Runs after the deleted and changed loops on purpose. A host with new credentials
                // is listed in both changedHosts and newHosts. The loops above drop its old entries
                // only when it has a node in the tree; a host whose connection failed has none, so
                // its entries are replaced here rather than added.
                if (ht.ContainsKey("newHosts"))
                {
                    ArrayList newHostsList = (ArrayList)ht["newHosts"];
                    foreach (String str in newHostsList)
                    {
                        // The details come from the edited table, so the new worker connects with
                        // the new credentials.
                        VMHostDetails hostDetails = (VMHostDetails)newHostedSet[str];
                        updateStatusText("Creating GUI for new Thread " + str);
                        WorkerThread worker = new WorkerThread();
                        worker.setHostName(hostDetails.HostName);
                        worker.setNameSpace("root\\Virtualization");
                        worker.setUserCredentials(hostDetails.UserName, hostDetails.Password);
                        if (null != hostDetails.DomainName && hostDetails.DomainName.Trim().Length != 0)
                        {
                            worker.setDomainName(hostDetails.DomainName);
                        }
                        worker.updateStatus += new WorkerThread.updateStatusMessage(updateStatusText);
                        worker.connectionInit += new WorkerThread.ConnectionInitiated(connectionToDeviceInitiated);
                        worker.connSucc += new WorkerThread.ConnectionSuccess(connectionSuccess);
                        worker.connFail += new WorkerThread.ConnectionFailed(connectionFailed);
                        worker.dataRetrStart += new WorkerThread.DataRetrievalStarted(dataRetrievalStarted);
                        worker.dataRetrCompl += new WorkerThread.DataRetrievalCompleted(populateData);
                        worker.dataRefreshed += new WorkerThread.DataRefreshed(refreshData);

                        Thread thrd = new Thread(worker.startBackgroundWork);
                        thrd.Start();
                        threadHash[hostDetails.HostName] = thrd;
                        workerHash[hostDetails.HostName] = worker;
                        // GeneralUtil.vmHostList gets the new details as well; AcceptedWarning and
                        // CloseButtonPictBox_Click write this list out.
                        GeneralUtil.vmHostList[str] = hostDetails;


                    }
                }
                }catch(Exception){
					// Any failure re-enables the settings panel so the user can edit again. The
					// error itself is not shown.
					serverSettingsPanel.Enabled = true;
				}
            });
            if (this.InvokeRequired)
            {
                this.BeginInvoke(mi);
            }
            else
            {
                mi.Invoke();
            }

        }

        /// <summary>
        /// Does the same as SettingsTitle_Click: reset the panel's cancel state, enable Cancel,
        /// fill the panel with the stored hosts and bring it forward.
        /// </summary>
        private void glbl_SettingsLabel_Click(object sender, EventArgs e)
        {
            this.serverSettingsPanel.renewCancel();
            this.serverSettingsPanel.enableCancelButton(true);
            this.serverSettingsPanel.populateDetails(GeneralUtil.getVMHostList());
            splitContainer1.Panel2.Controls.SetChildIndex(this.serverSettingsPanel, 0);
        }

        /// <summary>
        /// Hover styling for a GradientLabel sender: underlined while the pointer is over it,
        /// regular again on leave, with the link color restored.
        /// </summary>
        private void glbl_SettingsLabel_MouseHover(object sender, EventArgs e)
        {
            GradientLabel label = (GradientLabel)sender;
            label.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, GraphicsUnit.Point, 0);
        }

        private void glbl_SettingsLabel_MouseEnter(object sender, EventArgs e)
        {
            GradientLabel label = (GradientLabel)sender;
            label.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, GraphicsUnit.Point, 0);

        }

        private void glbl_SettingsLabel_MouseLeave(object sender, EventArgs e)
        {
            GradientLabel label = (GradientLabel)sender;
            label.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            label.ForeColor = System.Drawing.Color.FromArgb(82, 189, 235);
        }

        private void glbl_SettingsLabel_MouseUp(object sender, MouseEventArgs e)
        {
            GradientLabel label = (GradientLabel)sender;
            label.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, GraphicsUnit.Point, 0);
            label.ForeColor = System.Drawing.Color.FromArgb(82, 189, 235);
        }

        private void glbl_SettingsLabel_MouseDown(object sender, MouseEventArgs e)
        {
            GradientLabel label = (GradientLabel)sender;
            label.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, GraphicsUnit.Point, 0);

        }

        /// <summary>
        /// Opens the download page through Help.ShowHelp with no parent control.
        /// </summary>
        private void glbl_DownloadLabel_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Help.ShowHelp(null, "http://www.vendor.example/free-software-download.html?plink=hvct");
        }

        /// <summary>
        /// Draws every row itself, since the tree uses OwnerDrawAll. Rows are told apart by Tag.
        /// Untagged rows are plain white text. VM rows get a colored status dot and indented text.
        /// Host rows get a status icon, their name and a delete icon at the right.
        /// </summary>
        private void hostVMTree_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            e.DrawDefault = false;
            
                TreeNode treeNode = e.Node;
                Graphics g = e.Graphics;
                if (treeNode.Tag == null)
            {
                Rectangle parentRect = new Rectangle(new Point(e.Bounds.X, e.Bounds.Y), new System.Drawing.Size(hostVMTree.Width, e.Bounds.Height));
                g.DrawString(e.Node.Text,e.Node.TreeView.Font , System.Drawing.Brushes.White,parentRect);
                   return;
                }

            else if(treeNode.Tag is VMData)
            {
                VMData vm = (VMData)treeNode.Tag;
                // A VM row's area starts at x 0 and is 15 pixels high, whatever the node's indent.
                // Text starts 45 pixels in, to the right of the dot drawn at x 23.
                Rectangle vmRect = new Rectangle(new Point(0, treeNode.Bounds.Y), new System.Drawing.Size(hostVMTree.Width, 15));
                System.Console.WriteLine("vmRect Bounds: " + vmRect.Width+"::"+vmRect.Height);
                Rectangle textBounds = new Rectangle(new Point(vmRect.X +45 , vmRect.Y), new System.Drawing.Size(vmRect.Width -45, vmRect.Height));


                int status=0;
                status = isWarningOrCriticalVM(vm);
                // Only a running VM (PowerState 2) shows its load color: 1 orange, 2 red, anything
                // else green. Every other state gets a gray dot.
                if (vm.PowerState==2)
                {
                    if (status == 1)
                    {
                        g.DrawImage(MSVMConfigTool.Properties.Resources.orange_9x9,new  System.Drawing.Point(23,e.Bounds.Y+5));
                    }
                    else if (status == 2)
                    {
                        g.DrawImage(MSVMConfigTool.Properties.Resources.red_9x9, new System.Drawing.Point(23, e.Bounds.Y + 5));
                    }
                    else
                    {
                        g.DrawImage(MSVMConfigTool.Properties.Resources.green_9x9, new System.Drawing.Point(23, e.Bounds.Y + 5));
                    }
                    
                    
                }
                else
                {
                    g.DrawImage(MSVMConfigTool.Properties.Resources.gray_9x9,new System.Drawing.Point(23, e.Bounds.Y + 5));
                }
                if (e.Node.IsSelected)
                {
                   
                    LinearGradientBrush brush = new LinearGradientBrush(vmRect,
                        Color.FromArgb(255, 245, 200),
                        Color.FromArgb(255, 245, 200),
                      LinearGradientMode.Vertical);


                    // The selection is a flat fill from x 41. Both brush colors are the same, so
                    // the gradient brush paints a single color. All four corner flags are false,
                    // so getGraphicsPath gives square corners.
                    fillRoundedRectangle(g, brush, 41, vmRect.Y, vmRect.Width - 41, vmRect.Height, 2, false, false, false, false);
                   
                   System.Drawing.Font newFont = new System.Drawing.Font(e.Node.TreeView.Font, System.Drawing.FontStyle.Bold);
                    g.DrawString(e.Node.Text, newFont, new SolidBrush(Color.FromArgb(60, 60, 60)), textBounds);

                }
                else
                {
                    g.DrawString(e.Node.Text, e.Node.TreeView.Font, new SolidBrush(Color.FromArgb(60, 60, 60)), textBounds);
                }


                return;
            }
            else if (treeNode.Tag is VMHostDetails)
            {
                VMHostDetails vmhd = (VMHostDetails)treeNode.Tag;
                Rectangle hostRect = new Rectangle(new Point(e.Bounds.X, e.Bounds.Y), new System.Drawing.Size(hostVMTree.Width, e.Bounds.Height));
                int status = 0;
                // The host's icon follows the worst VM status from isWarningOrCriticalHost, with 1
                // and 2 meaning the same as for the VM dot.
                status = isWarningOrCriticalHost(vmhd);
                if (status == 1)
                {

                    g.DrawImage(MSVMConfigTool.Properties.Resources.Hyper_O_17, new System.Drawing.Point(3, e.Bounds.Y+3));
                }
                else if (status == 2)
                {
                    g.DrawImage(MSVMConfigTool.Properties.Resources.Hyper_R_17, new System.Drawing.Point(3, e.Bounds.Y+3));
                }
                else
                {
                    g.DrawImage(MSVMConfigTool.Properties.Resources.Hyper_G_17, new System.Drawing.Point(3, e.Bounds.Y+3));
                }
                if (e.Node.IsSelected)
                {
                    
                    LinearGradientBrush brush = new LinearGradientBrush(hostRect,
                        Color.FromArgb(255, 245, 200),
                        Color.FromArgb(255, 245, 200),
                        LinearGradientMode.Vertical);
                    fillRoundedRectangle(g, brush, 21, hostRect.Y, hostRect.Width - 21, hostRect.Height, 2, false, false, false, false);
                    Rectangle textBounds = new Rectangle(new Point(hostRect.X + 21, hostRect.Y), new System.Drawing.Size(hostRect.Width - 21, hostRect.Height));
                    System.Drawing.Font newFont = new System.Drawing.Font(e.Node.TreeView.Font, System.Drawing.FontStyle.Bold);

                    // The selection fill is painted twice, the second time 2 pixels lower. The
                    // text is drawn 3 pixels below the row top.
                    fillRoundedRectangle(g, brush, 21, hostRect.Y + 2, hostRect.Width - 21, hostRect.Height - 2, 2, false, false, false, false);
                    Rectangle textBounds1 = new Rectangle(new Point(hostRect.X + 21, hostRect.Y + 3), new System.Drawing.Size(hostRect.Width - 21, hostRect.Height));
                    System.Drawing.Font boldFont = new System.Drawing.Font(e.Node.TreeView.Font, System.Drawing.FontStyle.Bold);
                    g.DrawString(e.Node.Text, boldFont, new SolidBrush(Color.FromArgb(60, 60, 60)), textBounds1);

                }
                else
                {
                    Rectangle textBounds = new Rectangle(new Point(hostRect.X + 21, hostRect.Y + 3), new System.Drawing.Size(hostRect.Width - 21, hostRect.Height));
                    g.DrawString(e.Node.Text, e.Node.TreeView.Font, new SolidBrush(Color.FromArgb(60, 60, 60)), textBounds);
                }

                // The delete icon sits 20 pixels from the right edge of the row and 1 pixel down.
                // hostVMTree_NodeMouseClick hit-tests this area.
                g.DrawImage(MSVMConfigTool.Properties.Resources.host_delete_icon, new System.Drawing.Point(e.Bounds.Width-20, e.Bounds.Y +1));
                
            }

           
        }

       


        /// <summary>
        /// Fits a string into a pixel width by dropping trailing characters and adding "...". Once
        /// the text is too wide, one character goes and the limit shrinks by 6 pixels to leave room
        /// for the dots; then characters go one at a time until the rest fits. With a 100-pixel
        /// limit and a 130-pixel name, the text is cut until it measures 94 pixels or less, then
        /// "..." is added. A string that already fits, empty included, comes back unchanged.
        /// </summary>
        public String getStringAfterTruncating(String tempString, System.Drawing.Font userFont, int truncateToWidth)
        {
            System.Console.WriteLine("tempstring: " + tempString + " ;; truncateWidth: " + truncateToWidth);
            System.Drawing.SizeF textSize = System.Windows.Forms.TextRenderer.MeasureText(tempString, userFont);
            if (textSize.Width > truncateToWidth)
            {
                tempString = tempString.Substring(0, tempString.Length - 1);
                truncateToWidth = truncateToWidth - 6;
                textSize = System.Windows.Forms.TextRenderer.MeasureText(tempString, userFont);
                while (textSize.Width > truncateToWidth)
                {
                    tempString = tempString.Substring(0, tempString.Length - 1);
                    textSize = System.Windows.Forms.TextRenderer.MeasureText(tempString, userFont);
                }
                tempString = tempString + "...";
                return tempString;
            }
            else
                return tempString;
        }

        /// <summary>
        /// Returns the worst status over the host's VMs. It stops at the first 2 and otherwise
        /// keeps the highest seen, so statuses 0, 1, 0 give 1. A host with no VMs gives 0.
        /// </summary>
        public int isWarningOrCriticalHost(VMHostDetails vmhd)
        {

            int retValue = 0;
            int status = 0;
            foreach (VMData vd in vmhd.VmList)
            {
                status = isWarningOrCriticalVM(vd);
                if (status == 2)
                {
                    return status;
                }
                else
                {
                    if (status > retValue)
                    {
                        retValue = status;
                    }
                    else
                        continue;
                }
            }
            return retValue;
        }

        /// <summary>
        /// Averages CPU usage over the VM's cores with integer division: cores at 30 and 45 give
        /// 37. A VM with no cores returns before the division, so a zero count is never a divisor.
        /// </summary>
        public int isWarningOrCriticalVM(VMData vd)
        {
            int retValue = 0;
            int count = 0;
            int coreAverage = 0;
            foreach (CPUCore core in vd.cpuData.CpuList.Values)
            {
                
                count++;
                 coreAverage+=core.CpuUsage;
            }
            if (coreAverage == 0 && count == 0)
            {
                return retValue;
            }
            if (count == 0)
            {
                return retValue;
            }
            coreAverage = coreAverage / count;
            System.Console.WriteLine("Computed Core Average : "+coreAverage+" Core COunt : "+count);

            return retValue;
        } 

        /// <summary>
        /// The outline and fill helpers share getGraphicsPath and dispose the path after drawing.
        /// The caller still owns the pen or brush.
        /// </summary>
        public void drawRoundedRectangle(System.Drawing.Graphics g, System.Drawing.Pen p, int x, int y,
            int width, int height, int radius, bool tl, bool tr, bool bl, bool br)
        {
            System.Drawing.Drawing2D.GraphicsPath gp = getGraphicsPath(g, x, y, width, height, radius, tl, tr, bl, br);
            g.DrawPath(p, gp);
            gp.Dispose();
        }

        public void fillRoundedRectangle(System.Drawing.Graphics g, System.Drawing.Brush b, int x, int y,
            int width, int height, int radius, bool tl, bool tr, bool bl, bool br)
        {
            System.Drawing.Drawing2D.GraphicsPath gp = getGraphicsPath(g, x, y, width, height, radius, tl, tr, bl, br);
            g.FillPath(b, gp);
            gp.Dispose();
        }

        /// <summary>
        /// Builds a closed outline, starting along the top edge. A corner whose flag is true
        /// becomes an arc; otherwise two straight segments make a square corner. Arcs use a square
        /// of side 2 × radius, except at bottom right, where the square is 5 pixels larger: radius
        /// 2 gives a 4-pixel square at the other corners and a 9-pixel one there. CloseFigure joins
        /// the last point back to the first.
        /// </summary>
        public System.Drawing.Drawing2D.GraphicsPath getGraphicsPath(System.Drawing.Graphics g, int x, int y,
            int width, int height, int radius, bool tl, bool tr, bool bl, bool br)
        {
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();

            // Straight edges start radius in from the left but stop 2 × radius short on the right.
            // With radius 2 at x 41 and width 100, the top edge runs from 43 to 137.
            gp.AddLine(x + radius, y, x + width - (radius * 2), y); // Line #0

            if (tr)
            {
                gp.AddArc(x + width - (radius * 2), y, radius * 2, radius * 2, 270, 90);  // Line #1 - Top Right Corner
            }
            else
            {
                gp.AddLine(x + width - (radius * 2), y, x + width, y);
                gp.AddLine(x + width, y, x + width, y + radius);
            }
            gp.AddLine(x + width, y + radius, x + width, y + height - (radius * 2)); // Line #2

            if (br)
            {
                gp.AddArc(x + width - ((radius * 2) + 5), y + height - ((radius * 2) + 5), (radius * 2) + 5, (radius * 2) + 5, 0, 90);  // Line #3 - Bottom Right Corner
            }
            else
            {
                gp.AddLine(x + width, y + height - (radius * 2), x + width, y + height);
                gp.AddLine(x + width, y + height, x + width - (radius * 2), y + height);
            }
            gp.AddLine(x + width - (radius * 2), y + height, x + radius, y + height); // Line #4

            if (bl)
            {
                gp.AddArc(x, y + height - (radius * 2), radius * 2, radius * 2, 90, 90); // Line #5 - Bottom Left Corner
            }
            else
            {
                gp.AddLine(x + radius, y + height, x, y + height);
                gp.AddLine(x, y + height, x, y + height - (radius * 2));
            }
            gp.AddLine(x, y + height - (radius * 2), x, y + radius); // Line #6

            if (tl)
            {
                gp.AddArc(x, y, radius * 2, radius * 2, 180, 90); // Line #7 - Top Left Corner
            }
            else
            {
                gp.AddLine(x, y + radius, x, y);
                gp.AddLine(x, y, x + radius, y);
            }
            gp.CloseFigure();

            return gp;
        }



        /// <summary>
        /// Selects the clicked node first, so the delete dialog and the context menu act on it. A
        /// left click on a top-level node, at x 180 or more and 2 to 16 pixels below the row top,
        /// opens the delete confirmation. Any other left click does nothing more. A right click
        /// opens the power menu.
        /// </summary>
        private void hostVMTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            hostVMTree.SelectedNode = e.Node;
            if (e.Button == MouseButtons.Left)
            {
                // e.Y is measured from the tree's top, so the row's top is subtracted. A click at
                // y 50 on a row starting at 46 gives 4, which falls inside the icon band.
                int yPos = e.Y - e.Node.Bounds.Top;
                if (e.X >= 180 && (yPos >= 2 && yPos <= 16))
                {
                    if (e.Node.Level == 0)
                    {
                        WD.setWarningText("Delete Host", "Do you want to delete this host ? ");
                        WD.secondShow = false;
                        WD.ShowDialog();
                    }
                }
                return;
            }
            if (e.Button == MouseButtons.Right)
                handleRightClickedEvent(sender, e);


        }

        /// <summary>
        /// The menu handlers act on the selected node, which NodeMouseClick set to the
        /// right-clicked one. They pass a target state to performStateChangeOnVM: 3 to switch off,
        /// 2 to switch on or resume, 32768 to pause.
        /// </summary>
        private void switchOffVM(Object sender, EventArgs e)
        {
            TreeNode treeNode = hostVMTree.SelectedNode;
            VMData vd = (VMData)treeNode.Tag;
            updateStatusText("Switch Off VM : " + vd.Name);
            performStateChangeOnVM(vd, 3);
        }

        private void switchOnVM(Object sender, EventArgs e)
        {
            TreeNode treeNode = hostVMTree.SelectedNode;
            VMData vd = (VMData)treeNode.Tag;
            updateStatusText("Switch On VM : " + vd.Name);
            performStateChangeOnVM(vd, 2);
        }

        private void pauseVM(Object sender, EventArgs e)
        {
            TreeNode treeNode = hostVMTree.SelectedNode;
            VMData vd = (VMData)treeNode.Tag;
            updateStatusText("Pause VM : " + vd.Name);
            performStateChangeOnVM(vd, 32768);
        }

        private void resumeVM(Object sender, EventArgs e)
        {
            TreeNode treeNode = hostVMTree.SelectedNode;
            VMData vd = (VMData)treeNode.Tag;
            updateStatusText("Resume VM : " + vd.Name);
            performStateChangeOnVM(vd, 2);
        }

        /// <summary>
        /// Asks the host's virtual system management service, taken from the host's worker, to
        /// snapshot the VM. The VM's stored management object is passed as SourceSystem.
        /// </summary>
        private void createSnapShot(Object sender, EventArgs e)
        {

            
            TreeNode treeNode = hostVMTree.SelectedNode;
            VMData vd = (VMData)treeNode.Tag;
            updateStatusText("CreateSnapshot : " + vd.Name);
            System.Management.ManagementObject VM = vd.VmRef;
            TreeNode parentNode = treeNode.Parent;
            VMHostDetails vmhd = (VMHostDetails)parentNode.Tag;
            WorkerThread worker = (WorkerThread)workerHash[vmhd.HostName];
            System.Management.ManagementObject vsms = worker.getVirtualSystemManagementService();
            ManagementBaseObject inParams =vsms.GetMethodParameters("CreateVirtualSystemSnapshot");
            inParams["SourceSystem"] = VM;
            ManagementBaseObject outParams = vsms.InvokeMethod("CreateVirtualSystemSnapshot", inParams, null);
            uint errorCode = (uint)outParams["ReturnValue"]; 
        }

        /// <summary>
        /// Rebuilds the selected VM's snapshot hierarchy from the flat list the worker returns, and
        /// prints it to the console. Each snapshot, and each parent a snapshot names, gets one node
        /// in createdNodes keyed by its identifier. A child can therefore be attached whether its
        /// parent comes before or after it in the list. The snapshot without a parent is also
        /// stored under "rootNode", and printing starts from there.
        /// </summary>
        public void getSnapShotsAsTree(Object sender, EventArgs ea)
        {

           
            ArrayList vmSnapshots = null;
            try
            {
                TreeNode treeNode = hostVMTree.SelectedNode;
                TreeNode parentNode = treeNode.Parent;
                VMHostDetails vmhd = (VMHostDetails)parentNode.Tag;
                VMData vmData = (VMData)treeNode.Tag;
                WorkerThread worker = (WorkerThread)workerHash[vmhd.HostName];
                System.Management.ManagementObjectCollection snapShots = worker.getSnapshotsForVirtualMachine(vmhd, vmData);

                Hashtable createdNodes = new Hashtable();
                Hashtable hierarchy = new Hashtable();
                foreach (ManagementObject mo in snapShots)
                {
                    System.Windows.Forms.TreeNode currentNode = null;
                    System.Windows.Forms.TreeNode parentNode1 = null;
                    String instanceID = mo["InstanceID"].ToString();
                    String parent = (string)mo["Parent"];
                    // IndexOf + 10 also skips the ten characters of "Microsoft:", keeping only the
                    // identifier after it.
                    instanceID = instanceID.Substring(instanceID.IndexOf("Microsoft:") + 10);
                   
                    
                    if (createdNodes.Contains(instanceID))
                    {
                        currentNode = (System.Windows.Forms.TreeNode)createdNodes[instanceID];
                    }
                    else
                    {
                        currentNode = new System.Windows.Forms.TreeNode(instanceID);
                        createdNodes.Add(instanceID, currentNode);
                    }
                       

                    if (null != parent&& parent.Length!=0)
                    {
                       // The parent reference is cut the same way and also loses its last
                       // character. For example, a reference ending in Microsoft:ABC followed by
                       // one closing character yields ABC.
                       parent = parent.Substring(parent.IndexOf("Microsoft:") + 10,parent.Length - (parent.IndexOf("Microsoft:") + 11));
                       if (createdNodes.Contains(parent))
                       {
                           parentNode1 = (System.Windows.Forms.TreeNode)createdNodes[parent];
                           parentNode1.Nodes.Add(currentNode);
                       }
                       else
                       {
                           parentNode1 = new System.Windows.Forms.TreeNode(parent);
                           parentNode1.Nodes.Add(currentNode);
                           createdNodes.Add(parent, parentNode1);
                    }

                    }
                    else
                    {
                        if (createdNodes.Contains(instanceID))
                        {
                            System.Windows.Forms.TreeNode rootNode = (System.Windows.Forms.TreeNode)createdNodes[instanceID];
                            createdNodes.Add("rootNode", rootNode);
                        }
                    }
                }

                // When no snapshot lacks a parent, this lookup gives null, and the exception
                // raised while printing is written out by the catch below.
                printTreeNodes((System.Windows.Forms.TreeNode)createdNodes["rootNode"]);
                
                
            }
            catch (Exception exp)
            {
                Console.WriteLine("Exception  Message " + exp.Message + "::  " + exp.StackTrace);
            }

            

        }

        /// <summary>
        /// Prints every descendant depth-first, each node before its children.
        /// </summary>
        public void printTreeNodes(System.Windows.Forms.TreeNode n)
        {
            if (n.Nodes.Count == 0)
            {

                return;
            }
            foreach (System.Windows.Forms.TreeNode node in n.Nodes)
            {
                Console.WriteLine("*************Node Name :: " + node + "  Child Node Count == " + node.Nodes.Count);
                printTreeNodes(node);
            }
        }

        /// <summary>
        /// Discards unsaved edits in the setting panels by re-running the selection handler, which
        /// refills them from the selected node's stored VMData.
        /// </summary>
        public void cancelConfiguration()
        {
            hostVMTree_AfterSelect(hostVMTree,new TreeViewEventArgs(hostVMTree.SelectedNode));
        }

        /// <summary>
        /// Locks or unlocks the whole window while a change runs. applyConfiguration and
        /// applyPowerToVM lock it at their start. IsJobCompleted, doActionOnCompletion and the
        /// catch blocks of the apply paths unlock it.
        /// </summary>
        public void EnableAllCancelAndRefreshButtons(bool enable)
        {
            this.hostVMTree.Enabled = enable;
            configPanel.EnableAllControls(enable);
            splitContainer1.Panel1.Enabled = enable;
            splitContainer1.Panel2.Enabled = enable;
            pic_refresh.Enabled = enable;
        }

        /// <summary>
        /// Checks the given credentials by connecting the worker's scope. On success the
        /// hardDiskPanel1.credentialsDialog is closed and the hard-disk change (configTag 4) is applied. A
        /// failed connection shows the error and applies nothing.
        /// </summary>
        public void validateScope(VMHostDetails vmhd,VMData vd,string userName, string passWord)
         {
            WorkerThread worker = (WorkerThread)workerHash[vmhd.HostName];
            System.Management.ManagementScope scope = null;
            // An OS string containing 2008, or 2012 without 2012 R2, selects virtualScope; any
            // other string, such as one with 2012 R2, selects virtualScope12R2. applyConfiguration
            // and performStateChangeOnVM choose the scope the same way.
            if (worker.osNameFlag.IndexOf("2008") != -1 || ((worker.osNameFlag.IndexOf("2012") != -1) && (worker.osNameFlag.IndexOf("2012 R2") == -1)))
            {
                scope = worker.virtualScope;
            }
            else
            {
                scope = worker.virtualScope12R2;
            }
                    // The credentials go into the options of the worker's own scope object, so
                    // they stay in place for later calls through that scope.
                    scope.Options.Username = userName;
                    scope.Options.Password = passWord;
                    try
                    {
                        scope.Connect();
                        hardDiskPanel1.credentialsDialog.Close();
                        applyConfiguration(vmhd,vd,4);
                       
                    }
                    catch (Exception exp)
                    {
                        MessageWindow.getInstance().ShowMessage("Could Not apply Configuration :" + exp.Message);
                    }




        }


        /// <summary>
        /// Starts a change on one VM. The VM is looked up by Name in the chosen scope and its
        /// EnabledState is read. A VM not in state 3 is only switched off, with configTag 0, and
        /// the user is asked to apply again. A VM already in state 3 has the change made at once by
        /// doActionOnCompletion with the given configTag. Everything the later steps need travels
        /// in one Hashtable.
        /// </summary>
        public void applyConfiguration(VMHostDetails vmhd,VMData vd, int configTag)
        {
            try
            {
                EnableAllCancelAndRefreshButtons(false);
                
                
                
                updateStatusText("Configuring VM . . . " + vd.Name);
                WorkerThread worker = (WorkerThread)workerHash[vmhd.HostName];
                ManagementScope scope=null;
                if (worker.osNameFlag.IndexOf("2008") != -1 || ((worker.osNameFlag.IndexOf("2012") != -1) && (worker.osNameFlag.IndexOf("2012 R2") == -1)))
                {
                    scope = worker.virtualScope;
                }
                else
                {
                    scope = worker.virtualScope12R2;
                }
                // The first matching Msvm_ComputerSystem is used. With no match vmRef stays null,
                // reading its properties throws, and the catch unlocks the window.
                ObjectQuery query = new ObjectQuery("select * from Msvm_ComputerSystem where Name=\'" + vd.Name + "\'");
                ManagementObjectSearcher search = new ManagementObjectSearcher(scope, query);

                ManagementObject vmRef = null;
                foreach (ManagementObject mo in search.Get())
                {
                    vmRef = mo;
                    break;
                }
                PropertyDataCollection properties = vmRef.Properties;
                int enabledState = Convert.ToInt32(properties["EnabledState"].Value.ToString());
               ManagementObject vsms = getVirtualSystemManagementService(scope);

               // doActionOnCompletion later reads vsms, vmhd, vd, vmRef and virtualscope, and uses
               // screen "all" to pick its branch. configTag is added by
               // performStateChangeOnVMForConfig.
               Hashtable ht = new Hashtable();
               ht.Add("vmhd", vmhd);
               ht.Add("vd", vd);
               ht.Add("operation", "Configuration");
                ht.Add("screen","all");
                ht.Add("powerstate", powerPanel1.getSelectedPowerState());
				ht.Add("vsms", vsms);
                ht.Add("notify","false");
                ht.Add("virtualscope", scope);
                ht.Add("vmRef", vmRef);
                

                if (3 != enabledState)
                {
                    updateStatusText("Switching off the VM for applying configuration . . .");
                    performStateChangeOnVMForConfig(vd, 3, ht);
                }
                else
                {
                    doActionOnCompletion(ht, configTag);
                }



               
               
                
                
                
            }
            catch (Exception exp)
            {
                EnableAllCancelAndRefreshButtons(true);
                MessageWindow.getInstance().ShowMessage("Exception while executing applyConfiguration boot order " + exp.Message + exp.StackTrace);
            }
        }

        /// <summary>
        /// Sets the processor count on the VM's processor settings and submits them. The settings
        /// object is found through its association with the VM's system settings, whose InstanceID
        /// is the VM's Name with a Microsoft: prefix. When several come back, the last one is used.
        /// The settings are sent as embedded-instance text, in a one-element array.
        /// </summary>
        public void modifyCPUCount(ManagementObject vsms, ManagementScope scope, ManagementObject vmRef, int cpuCount ,VMData vd,VMHostDetails vmhd)
        {
            try
            {
                updateStatusText("Applying cpu count changes . . ");
                PropertyDataCollection properties = vmRef.Properties;
                ObjectQuery query = new ObjectQuery("associators of {Msvm_VirtualSystemSettingData.InstanceID='Microsoft:" + properties["Name"].Value.ToString() + "'} WHERE ResultClass=Msvm_ProcessorSettingData");
                ManagementObjectSearcher search = new ManagementObjectSearcher(scope, query);
                ManagementObject processorSettingData = null;
                foreach (ManagementObject mo in search.Get())
                {
                    processorSettingData = mo;
                    PropertyDataCollection eProperties = mo.Properties;
                    System.Console.WriteLine("AllocationUnits :: " + eProperties["AllocationUnits"].Value.ToString());
                    System.Console.WriteLine("VirtualQuantity :: " + eProperties["VirtualQuantity"].Value.ToString());

                }
                processorSettingData["VirtualQuantity"] = cpuCount.ToString();
                ManagementBaseObject inParams;
                ManagementBaseObject outParams;

                String[] arrayValues;
                // Method and parameter names depend on hostName, which doActionOnCompletion sets
                // from the VM's HostName. Older hosts use ModifyVirtualSystemResources and also
                // pass the VM's path; other hosts use ModifyResourceSettings.
                if (hostName.IndexOf("2008") != -1 || (((hostName.IndexOf("2012") != -1) && (hostName.IndexOf("2012 R2")) == -1)))
                {
                    inParams = vsms.GetMethodParameters("ModifyVirtualSystemResources");
                    arrayValues = new String[1];
                    arrayValues[0] = processorSettingData.GetText(System.Management.TextFormat.CimDtd20);
                    inParams["ComputerSystem"] = vmRef.Path.Path;
                    inParams["ResourceSettingData"] = arrayValues;
                    outParams = vsms.InvokeMethod("ModifyVirtualSystemResources", inParams, null);
                }
                else
                {
                    inParams = vsms.GetMethodParameters("ModifyResourceSettings");
                    arrayValues = new String[1];
                    arrayValues[0] = processorSettingData.GetText(System.Management.TextFormat.CimDtd20);
                    inParams["ResourceSettings"] = arrayValues;
                    outParams = vsms.InvokeMethod("ModifyResourceSettings", inParams, null);
                }


               
                // Started is reported as success without waiting for the job. Only Completed reads
                // the count back from the host and refreshes the CPU panel.
                if ((uint)outParams["ReturnValue"] == ReturnCode.Started)
                {
                    updateStatusText("CPU Count is successfully updated ");
                    Console.WriteLine("Modifying CPU started . . .  ");
                }
                else if ((uint)outParams["ReturnValue"] == ReturnCode.Completed)
                {
                    Console.WriteLine("CPU Count was modified successfully.");
                    updateStatusText("CPU Count was modified successfully.");
                    try
                    {
                        query = new ObjectQuery("associators of {Msvm_VirtualSystemSettingData.InstanceID='Microsoft:" + vd.Name + "'} WHERE ResultClass=Msvm_ProcessorSettingData");
                        search = new ManagementObjectSearcher(scope, query);
                        ManagementObject processorSettingData1 = null;
                        foreach (ManagementObject mo in search.Get())
                        {
                            processorSettingData1 = mo;
                            PropertyDataCollection eProperties = mo.Properties;
                            System.Console.WriteLine("VirtualQuantity :: " + eProperties["VirtualQuantity"].Value.ToString());
                            vd.cpuData.processorCount = Convert.ToInt32(eProperties["VirtualQuantity"].Value.ToString());

                        }
                        cpuPanel1.setCPUData(vmhd,vd);
                        MessageWindow.getInstance().ShowMessage("CPU Count was modified successfully.");
                    }
                    catch (Exception exp)
                    {
                        Console.WriteLine("Error while trying to fill details of CPU from Msvm_ProcessorSettingData : " + exp.Message + exp.StackTrace);
                        updateStatusText("GVSD1823 : " + exp.Message);
                    }
                  
                    

                }
                else
                {
                    System.Console.WriteLine("Modify SyntheticNic failed with error : {0}", outParams["ReturnValue"]);
                   MessageWindow.getInstance().ShowMessage("Error Message while modifying CPU.");
                }


            }
            catch (Exception exp)
            {
                MessageWindow.getInstance().ShowMessage("Error Message while modifying CPU :: " + exp.Message + exp.StackTrace);

            }
        }
        
        /// <summary>
        /// Returns the last Msvm_VirtualSystemManagementService found in the scope, or null when
        /// the query finds none.
        /// </summary>
        public ManagementObject getVirtualSystemManagementService(ManagementScope scope)
        {
            ObjectQuery query = new ObjectQuery("SELECT * FROM Msvm_VirtualSystemManagementService");
            ManagementObjectSearcher search = new ManagementObjectSearcher(scope, query);

            ManagementObjectCollection vsmsVMs = search.Get();
            ManagementObject vsms = null;
            foreach (ManagementObject vsmsvm in vsmsVMs)
            {
                vsms = vsmsvm;


            }
            return vsms;
        }

        /// <summary>
        /// Writes the new boot order into the VM's system settings and submits them. Older hosts
        /// use ModifyVirtualSystem and others ModifySystemSettings, chosen from hostName as in
        /// modifyCPUCount. On Completed, the order is read back into vd.bootOrder and shown in the
        /// panel.
        /// </summary>
        public void changeBootOrder(ManagementObject vsms, ManagementScope scope, ManagementObject vmRef, short[] bootOrder, VMData vd, VMHostDetails vmhd)
        {
            try
            {
                updateStatusText("Applying boot Order changes . . .");
                PropertyDataCollection properties = vmRef.Properties;



                ObjectQuery query = new ObjectQuery("select * from Msvm_VirtualSystemSettingData where InstanceID='Microsoft:" + vmRef["Name"].ToString() + "'");
                ManagementObjectSearcher search = new ManagementObjectSearcher(scope, query);
                ManagementObject vmSettingData = null;
                foreach (ManagementObject wmiSettData in search.Get())
                {
                    vmSettingData = wmiSettData;
                }
                PropertyDataCollection settingData = null;

                vmSettingData["BootOrder"] = bootOrder;
                ManagementBaseObject inParams;
                ManagementBaseObject outParams;

                if (hostName.IndexOf("2008") != -1 || (((hostName.IndexOf("2012") != -1) && (hostName.IndexOf("2012 R2")) == -1)))
                {
                    inParams = vsms.GetMethodParameters("ModifyVirtualSystem");
                    inParams["ComputerSystem"] = vmRef.Path.Path;
                    inParams["SystemSettingData"] = vmSettingData.GetText(System.Management.TextFormat.CimDtd20);
                    outParams = vsms.InvokeMethod("ModifyVirtualSystem", inParams, null);
                }
                else
                {
                    inParams = vsms.GetMethodParameters("ModifySystemSettings");
                    inParams["SystemSettings"] = vmSettingData.GetText(System.Management.TextFormat.CimDtd20);
                    outParams = vsms.InvokeMethod("ModifySystemSettings", inParams, null);
                }


               


                if ((uint)outParams["ReturnValue"] == ReturnCode.Started)
                {
                    Console.WriteLine("Modifying Boot Order started . . .  ");
                    updateStatusText("Boot order is successfully updated ");
                }
                else if ((uint)outParams["ReturnValue"] == ReturnCode.Completed)
                {
                    Console.WriteLine("Boot Order was modified successfully.");
                    updateStatusText("Boot order is successfully updated ");
                    try
                    {
                        query = new ObjectQuery("select * from Msvm_VirtualSystemSettingData where InstanceID='Microsoft:" + vd.Name + "'");
                        search = new ManagementObjectSearcher(scope, query);
                        settingData = null;
                        foreach (ManagementObject wmiSettData in search.Get())
                        {
                            settingData = wmiSettData.Properties;
                            bootOrder = (short[])(settingData["BootOrder"].Value);
                            vd.bootOrder = bootOrder;
                        }
                        bootOrderPanel1.setBootOrder(bootOrder, vmhd, vd);
                        MessageWindow.getInstance().ShowMessage("Boot Order was Changed Successfully");
                       
                    }
                    catch (Exception exp)
                    {
                        Console.WriteLine("getBootOrder :: ..  . . error " + exp.Message + exp.StackTrace);
                        updateStatusText("GBO1527 : "+ exp.Message);
                        Thread.Sleep(400);
                    }
                }
                else
                {
                    Console.WriteLine("Modify Boot Order failed with error : {0}", outParams["ReturnValue"]);
                }
            }
            catch (Exception exp)
            {
                
                Console.WriteLine("changeBootOrder failed with the following exception : " + exp.Message+"\n"+exp.StackTrace);
                MessageWindow.getInstance().ShowMessage("changeBootOrder failed with the following exception : " + exp.Message+exp.StackTrace);
            }


        }

        /// <summary>
        /// Applies the RAM panel's values to the VM's memory settings. ht is the panel's own table;
        /// it supplies the host and VM objects and AllocationPlan, VirtualQuantity, Limit and
        /// TargetMemoryBuffer. On a host with the service pack, Flexible turns dynamic memory on
        /// with limit and buffer, and any other plan turns it off. Without the service pack only
        /// VirtualQuantity is set.
        /// </summary>
        public void modifyRAM(ManagementObject vsms, ManagementScope scope, ManagementObject vmRef, Hashtable ht)
        {
            try
            {
                updateStatusText("Apply RAM changes ");
                PropertyDataCollection properties = vmRef.Properties;
                ObjectQuery query = new ObjectQuery("associators of {Msvm_VirtualSystemSettingData.InstanceID='Microsoft:" + properties["Name"].Value.ToString() + "'} WHERE ResultClass=Msvm_MemorySettingData");
                ManagementObjectSearcher search = new ManagementObjectSearcher(scope, query);
                ManagementObject memSettingData = null;
                foreach (ManagementObject mo in search.Get())
                {
                    memSettingData = mo;
                    PropertyDataCollection eProperties = mo.Properties;
                    System.Console.WriteLine("AllocationUnits :: " + eProperties["AllocationUnits"].Value.ToString());
                    System.Console.WriteLine("VirtualQuantity :: " + eProperties["VirtualQuantity"].Value.ToString());
                   
                }


                VMHostDetails vmhd = (VMHostDetails)ht["VMHostDetails"] ;
                VMData vd =(VMData) ht["VMData"];
                if(vmhd.isServicePackInstalled)
                {
                    // AllocationPlan is read only on hosts with the service pack, so without it
                    // the key need not be present.
                    string allocationPlan =ht["AllocationPlan"].ToString();
                    if (allocationPlan.Equals("Flexible"))
                    {
                        memSettingData["DynamicMemoryEnabled"] = true;
                        memSettingData["VirtualQuantity"] = ht["VirtualQuantity"].ToString();
                        memSettingData["Limit"] = ht["Limit"].ToString();
                        memSettingData["TargetMemoryBuffer"] = ht["TargetMemoryBuffer"].ToString();
                    }
                    else
                    {
                        memSettingData["DynamicMemoryEnabled"] = false;
                        memSettingData["VirtualQuantity"] = ht["VirtualQuantity"].ToString();
                    }
                }
                else
                {
                    memSettingData["VirtualQuantity"] = ht["VirtualQuantity"].ToString();
                
                    
                }
                

               
                
                memSettingData["VirtualQuantity"] = ht["VirtualQuantity"].ToString();


                ManagementBaseObject inParams;
                ManagementBaseObject outParams;
                String[] arrayValues;
                if (hostName.IndexOf("2008") != -1 || (((hostName.IndexOf("2012") != -1) && (hostName.IndexOf("2012 R2")) == -1)))
                {
                    inParams = vsms.GetMethodParameters("ModifyVirtualSystemResources");
                    arrayValues = new String[1];
                    arrayValues[0] = memSettingData.GetText(System.Management.TextFormat.CimDtd20);
                    inParams["ComputerSystem"] = vmRef.Path.Path;
                    inParams["ResourceSettingData"] = arrayValues;
                    outParams = vsms.InvokeMethod("ModifyVirtualSystemResources", inParams, null);
                }
                else
                {
                    inParams = vsms.GetMethodParameters("ModifyResourceSettings");
                    arrayValues = new String[1];
                    arrayValues[0] = memSettingData.GetText(System.Management.TextFormat.CimDtd20);
                    inParams["ResourceSettings"] = arrayValues;
                    outParams = vsms.InvokeMethod("ModifyResourceSettings", inParams, null);
                }


               
                if ((uint)outParams["ReturnValue"] == ReturnCode.Started)
                {
                    Console.WriteLine("Modifying RAM started . . .  ");
                    updateStatusText("Modifying RAM started . . .  ");
                }
                else if ((uint)outParams["ReturnValue"] == ReturnCode.Completed)
                {
                    Console.WriteLine("RAM was modified successfully.");
                    updateStatusText("RAM changes is successfully updated ");
                    try
                    {
                         query = new ObjectQuery("associators of {Msvm_VirtualSystemSettingData.InstanceID='Microsoft:" + vd.Name + "'} WHERE ResultClass=Msvm_MemorySettingData");

                        ManagementObjectSearcher search1 = null;
                        // The memory entry is found in vd.memoryData.MemoryList by GuestOSName,
                        // and each returned settings object overwrites it. Dynamic-memory fields
                        // are copied only when the service pack is installed.
                        VMMemory vmMemOb =(VMMemory) vd.memoryData.MemoryList[vd.GuestOSName];
                        search1 = new ManagementObjectSearcher(scope, query);
                        
                        foreach (ManagementObject mo in search1.Get())
                        {
                            PropertyDataCollection properties1 = mo.Properties;
                            if(vmhd.isServicePackInstalled)
                            {
                                vmMemOb.DynamicMemoryEnabled =Convert.ToBoolean(properties1["DynamicMemoryEnabled"].Value.ToString());
                                vmMemOb.AllocationUnits = properties1["AllocationUnits"].Value.ToString();
                                vmMemOb.Limit = Convert.ToInt64(properties1["Limit"].Value.ToString());
                                vmMemOb.TargetMemoryBuffer = Convert.ToInt32(properties1["TargetMemoryBuffer"].Value.ToString());
                                vmMemOb.VirtualQuantity = Convert.ToInt64(properties1["VirtualQuantity"].Value.ToString());
                                vmMemOb.Weight = Convert.ToInt32(properties1["Weight"].Value.ToString());

                            }
                            else
                            {
                                vmMemOb.AllocationUnits = properties1["AllocationUnits"].Value.ToString();
                                vmMemOb.VirtualQuantity = Convert.ToInt64(properties1["VirtualQuantity"].Value.ToString());


                            }
                                
                               

                            

                        }
                        // The panel is handed back the same table it produced through getValues.
                        ramPanel1.setValues(ht);
                        MessageWindow.getInstance().ShowMessage("Configuration of RAM applied Successfully.");
                    }
                    catch (Exception exp)
                    {

                        updateStatusText("VSDE54923 : " + exp.Message);
                        Thread.Sleep(300);
                    }

                }
                else
                {
                    MessageWindow.getInstance().ShowMessage("Configuration of RAM failed with return value "+outParams["ReturnValue"]);
                    Console.WriteLine("Modify RAM failed with error : {0}", outParams["ReturnValue"]);
                }


            }
            catch (Exception exp)
            {


                MessageWindow.getInstance().ShowMessage("Error Message while getting RAM \n" + exp.Message);
            }
        }


        /// <summary>
        /// Handles Apply on the power panel. -1 means no state was chosen, so the window is
        /// unlocked again and nothing is sent. Otherwise the selected VM's state change runs on the
        /// UI thread.
        /// </summary>
        public void applyPowerToVM(int targetState)
        {
            EnableAllCancelAndRefreshButtons(false);
            TreeNode treeNode = hostVMTree.SelectedNode;
            VMData vd = (VMData)(treeNode.Tag);
            if (targetState == -1)
            {
                EnableAllCancelAndRefreshButtons(true);
                return;
            }
            if (this.InvokeRequired)
            {

                PowerOperationDelegate d = new PowerOperationDelegate(performStateChangeOnVM);
                this.BeginInvoke(d, new object[] { vd, targetState });
            }
            else
            {
                performStateChangeOnVM(vd, targetState);
            }
        }
        /// <summary>
        /// Signature that lets applyPowerToVM post performStateChangeOnVM to the UI thread.
        /// </summary>
        private delegate void PowerOperationDelegate(VMData vd, int ts);


        /// <summary>
        /// Runs on the thread its caller starts. doActionOnCompletion and the final enabling of
        /// the controls are invoked on the UI thread. It polls every 100 ms with a budget of
        /// 180000 ms, so at most 1800 polls: about three minutes plus the time each Get takes. A
        /// change that completed at once (ReturnValue 0) has no job and is not polled.
        /// </summary>
        public void IsJobCompleted(object argArray)
        {
            try
            {
                // argArray is { { outParams, scope }, ht }, as built by performStateChangeOnVM and
                // performStateChangeOnVMForConfig.
                object[] argArray1 = (object[])argArray;
                object[] jobInfo = (object[])(argArray1[0]);
                Hashtable ht = (Hashtable)(argArray1[1]);
                ManagementBaseObject outParams = (ManagementBaseObject)(jobInfo[0]);
                ManagementScope scope = (ManagementScope)(jobInfo[1]);
                string jobPath = (string)outParams["Job"];

                int timeConsumed = 180000;
                // An immediate completion counts as 100 percent, so no job object is fetched and
                // the loop does not run.
                int currentPercentComplete = ((uint)outParams["ReturnValue"] == ReturnCode.Completed) ? 100 : 0;
                ManagementObject jobOb = null;
                if (currentPercentComplete < 100)
                {
                    jobOb = new ManagementObject(scope, new ManagementPath(jobPath), null);
                    jobOb.Get();
                }
                int sameValueCount = 0;
                while ((currentPercentComplete < 100) && (timeConsumed > 0))
                {
                    System.Threading.Thread.Sleep(100);
                    jobOb.Get();
                    System.Console.WriteLine("In progress0... {0}% completed.", jobOb["PercentComplete"] + " Milli seconds Remaining : " + timeConsumed);
                    timeConsumed = timeConsumed - 100;

                    // sameValueCount counts polls in a row with no change in progress. After 21
                    // such polls, about 2 seconds, the status line switches to a wait message.
                    if (currentPercentComplete == Convert.ToInt32(jobOb["PercentComplete"]))
                    {
                        sameValueCount++;
                    }
                    else
                        sameValueCount = 0;
                    if (sameValueCount > 20)
                    {
                        updateStatusText("Please wait . . . Attempting to change configuration");
                    }
                    else
                        updateStatusText("In Progress . . . " + jobOb["PercentComplete"] + " completed");
                    currentPercentComplete = Convert.ToInt32(jobOb["PercentComplete"]);
                }
                if (currentPercentComplete == 100)
                {
                    ht.Add("status", "Success");
                    long configTag = Convert.ToInt64(ht["configTag"]);
                    // ht gains a "status" entry, and doActionOnCompletion runs on the UI thread
                    // through Invoke, which blocks this thread until it returns.
                    this.Invoke(new MethodInvoker(delegate { doActionOnCompletion(ht,(int)configTag); }));
                }
                else
                {
                    // On timeout doActionOnCompletion is not called, but the window is still
                    // unlocked below.
                    updateStatusText("Failed: Configuration change attempt has timed out");
                }

            }
            catch (Exception exp)
            {
                Console.WriteLine("Job Completion status has timed out : " + exp.Message);
            }
            // Reached after success, timeout or a caught exception, so this path unlocks the
            // window in each of those cases.
            this.Invoke(new MethodInvoker(delegate { EnableAllCancelAndRefreshButtons(true); }));
        }

        /// <summary>
        /// The second step of a change, run on the UI thread. For the power panel it stores the new
        /// state in the VM held under "vm", shows it and refreshes. For "all" it sets hostName and
        /// dispatches on configTag: 1 boot order, 2 CPU count, 3 RAM, 4 hard-disk expand or
        /// convert. The new values are read from the panels at this moment. Tag 0, used after a
        /// switch-off, matches no case and only refreshes.
        /// </summary>
        public void doActionOnCompletion(Hashtable ht,int configTag)
        {
            string screen = ht["screen"].ToString();
            if(screen.ToLower().Equals("powerpanel"))
            {
                // powerstate is an int here because performStateChangeOnVM stores targetState.
                // screen is compared after ToLower, so "powerPanel" matches.
                int powerState = (int)ht["powerstate"] ;
                VMData vdData = (VMData)ht["vm"]; 
                vdData.PowerState = powerState;
                powerPanel1.setPower(vdData);
                refresh_ButtonClick();
                MessageWindow.getInstance().ShowMessage("Successfully modified power state");
            }
            else if (screen.Equals("all"))
            {
                
                try
                {
                    ManagementObject vsms = (ManagementObject)ht["vsms"];
                    VMHostDetails vmhd = (VMHostDetails)ht["vmhd"];
                    VMData vd = (VMData)ht["vd"];
                    // Must come before the calls below, which choose old or new WMI method names
                    // from hostName.
                    hostName = vd.HostName;
                    ManagementObject vmRef = (ManagementObject)ht["vmRef"];
                    ManagementScope scope = (ManagementScope)ht["virtualscope"];
                    short[] bootOrder = bootOrderPanel1.getBootOrder();
                    switch (configTag)
                    {
                        case 1:
                            changeBootOrder(vsms, scope, vmRef, bootOrder, vd, vmhd);
                            break;
                        case 2:
                            int cpuCount = cpuPanel1.getCPUData();
                            modifyCPUCount(vsms, scope, vmRef, cpuCount, vd, vmhd);
                            break;
                        case 3:
                            modifyRAM(vsms, scope, vmRef, ramPanel1.getValues());
                            break;
						case 4:
                            if (vd.HardDiskData.ForExtend)
                                ExpandVirtualHardDisk(vd.HardDiskData, scope , vd ,vmhd);
                            else
                                ConvertVirtualHardDisk(vd.HardDiskData, scope , vd);
							break;
                    }
                    refresh_ButtonClick();
                }
                catch (Exception ex)
                {
                    EnableAllCancelAndRefreshButtons(true);
                    MessageWindow.getInstance().ShowMessage("Exception while trying to apply configuration " + ex.Message + ex.StackTrace);
                }
            }
            EnableAllCancelAndRefreshButtons(true);
        }

        /// <summary>
        /// Type codes for the older ConvertVirtualHardDisk call, which passes Dynamic.
        /// </summary>
        enum DiskType { Fixed = 2, Dynamic = 3, PhysicalDrive = 5 };

        public enum VirtualHardDiskType
        {
            Fixed = 2,
            Dynamic = 3,
            Differencing = 4
        }

        /// <summary>
        /// ConvertVirtualHardDisk uses these values of VmHardDiskFormat to pick the copy's
        /// extension: 0 none, 2 .Vhd, 3 .Vhdx.
        /// </summary>
        public enum VirtualHardDiskFormat
        {
            Unknown = 0,
            Vhd = 2,
            Vhdx = 3
        }

        /// <summary>
        /// Copies the VM's disk to a new file in the same folder, named from NewBackUpName. Older
        /// hosts pass source and destination paths with type Dynamic. Other hosts pass a new
        /// Msvm_VirtualHardDiskSettingData instance as text, carrying the destination path and the
        /// disk's current type, format and size. When the service returns Started,
        /// Utility.JobCompleted is waited on before the result is reported.
        /// </summary>
        public void ConvertVirtualHardDisk(VMHardDiskData vmhdd, ManagementScope scope , VMData vd)
        {
            ManagementObject ImageManagementService = Utility.GetServiceObject(scope, "Msvm_ImageManagementService");
            ManagementPath mPath = new ManagementPath("Msvm_VirtualHardDiskSettingData");
            updateStatusText("Backing Up the Virtual Hard Disk..." + vd.GuestOSName);
            // The folder is the location up to the file name, and the new name is NewBackUpName
            // before its first dot. With location D:\VMs\disk1.vhdx, file name disk1.vhdx, backup
            // name backup.vhdx and format 3, the result is D:\VMs\backup.Vhdx. Any other format
            // leaves only the folder.
            string destinationPath = vmhdd.VmHardDiskLocation.Substring(0, vmhdd.VmHardDiskLocation.IndexOf(vmhdd.VmHardDiskFileName));
            string[] strArr = vmhdd.NewBackUpName.Split('.');
            switch (vmhdd.VmHardDiskFormat)
            {
                case 0:
                    destinationPath = destinationPath + strArr[0];
                    break;
                case 2:
                    destinationPath = destinationPath + strArr[0] + ".Vhd";
                    break;
                case 3:
                    destinationPath = destinationPath + strArr[0] + ".Vhdx";
                    break;
            }            
            ManagementBaseObject inParams;
            if (vd.HostName.IndexOf("2008") != -1 || (((vd.HostName.IndexOf("2012") != -1) && (vd.HostName.IndexOf("2012 R2")) == -1)))
            {
                // On these hosts the copy is made as a dynamic disk.
                inParams = ImageManagementService.GetMethodParameters("ConvertVirtualHardDisk");
                inParams["SourcePath"] = vmhdd.VmHardDiskLocation;
                inParams["DestinationPath"] = destinationPath;
                // Parsing "Dynamic" without regard to case gives DiskType.Dynamic, whose value is
                // 3.
                DiskType diskType = (DiskType)Enum.Parse(typeof(DiskType), "Dynamic", true);
                inParams["Type"] = diskType;
                ManagementBaseObject outParams = ImageManagementService.InvokeMethod("ConvertVirtualHardDisk", inParams, null);
                uint errorCode = (uint)outParams["ReturnValue"];
                if ((uint)outParams["ReturnValue"] == ReturnCode.Started)
                {
                    MessageWindow.getInstance().ShowMessage("This will take few minutes \n Please wait......");
                    if (Utility.JobCompleted(outParams, scope))
                    {
                        Console.WriteLine("{0} was converted successfully.", inParams["SourcePath"]);
                        updateStatusText(inParams["SourcePath"] + " was converted successfully.");
                    }
                    else
                    {
                        Console.WriteLine("Unable to convert ", inParams["SourcePath"]);
                        updateStatusText("Unable to convert "+inParams["SourcePath"]);
                    }
                }
                else
                {
                    updateStatusText("Unable to convert " + inParams["SourcePath"] + ". " + errorCode);                    
                }
                outParams.Dispose();
            }
            else
            {
                ManagementClass mgmtObj = new ManagementClass(scope, mPath, null);
                ManagementObject moCreateVhd = mgmtObj.CreateInstance();
                moCreateVhd["Path"] = destinationPath;
                moCreateVhd["Type"] = vmhdd.VmHardDiskType;               
                moCreateVhd["Format"] = vmhdd.VmHardDiskFormat;
                moCreateVhd["ParentPath"] = null;
                // VmHardDiskSize is already in bytes, as the expand path reads it.
                moCreateVhd["MaxInternalSize"] = vmhdd.VmHardDiskSize;
                moCreateVhd["BlockSize"] = 0;
                moCreateVhd["LogicalSectorSize"] = 0;
                moCreateVhd["PhysicalSectorSize"] = 0;
                inParams = ImageManagementService.GetMethodParameters("ConvertVirtualHardDisk");
                inParams["SourcePath"] = vmhdd.VmHardDiskLocation;
                inParams["VirtualDiskSettingData"] = moCreateVhd.GetText(TextFormat.WmiDtd20);
                ManagementBaseObject outParams = ImageManagementService.InvokeMethod("ConvertVirtualHardDisk", inParams, null);
                uint errorCode = (uint)outParams["ReturnValue"];
                if (ReturnCode.Completed == errorCode)
                {
                    Console.WriteLine("{0} was converted successfully.", inParams["SourcePath"]);
                }
                else if (ReturnCode.Started == errorCode)
                {
                    MessageWindow.getInstance().ShowMessage("This will take few minutes \n Please wait......");
                    if (Utility.JobCompleted(outParams, scope))
                    {
                        Debug.WriteLine("{0} was converted successfully." + inParams["SourcePath"]);
                        updateStatusText(inParams["SourcePath"] + " was converted successfully.");
                    }
                    else
                    {
                        Debug.WriteLine("Unable to convert {0}" + inParams["SourcePath"]);
                        updateStatusText("Unable to convert {0}." + inParams["SourcePath"]);
                    }
                }
                else
                {
                    Console.WriteLine("ConvertVirtualHardDisk failed with error code {0}.", errorCode);
                    updateStatusText("Unable to convert {0}." + errorCode);
                }
                outParams.Dispose();
            }
            inParams.Dispose();
            ImageManagementService.Dispose();
        }

        /// <summary>
        /// Bytes in one gibibyte (2^30). Disk sizes given in whole gigabytes are converted with it.
        /// </summary>
        private const ulong Size1G = 1073741824UL;
        /// <summary>
        /// Reads one disk's settings from the image management service and copies size, file name,
        /// format, path and type into vd.HardDiskData, returning the size in bytes. The settings
        /// come back as XML text, and each value is cut out by string search. The result is 0 when
        /// the call only started a job or the text could not be cut.
        /// </summary>
        private ulong GetVirtualHardDiskSettingData(string vhdPath, ManagementScope scope ,VMData vd)
        {
            ManagementObject ImageManagementService = Utility.GetServiceObject(scope, "Msvm_ImageManagementService");
            ManagementBaseObject inParams = ImageManagementService.GetMethodParameters("GetVirtualHardDiskSettingData");
            inParams["Path"] = vhdPath;
            ManagementBaseObject outParams = ImageManagementService.InvokeMethod("GetVirtualHardDiskSettingData", inParams, null);
            ulong diskSize = 0;
            try
            {
                if ((uint)outParams["ReturnValue"] == ReturnCode.Started)
                {
                    if (Utility.JobCompleted(outParams, scope))
                    {
                        Console.WriteLine("GetVirtualHardDiskSettingData was successful.");
                    }
                    else
                    {
                        Console.WriteLine("GetVirtualHardDiskSettingData was not successful.");
                    }
                }
                else if ((uint)outParams["ReturnValue"] == ReturnCode.Completed)
                {
                    string vhdSettingData = outParams["SettingData"].ToString();
                    System.Diagnostics.Debug.WriteLine(vhdSettingData);
                    string vhdMaxIntSize = null;
                    // For each property, the text from its quoted name onward is searched for the
                    // first <VALUE> and </VALUE>; 7 is the length of <VALUE>. MaxInternalSize is
                    // searched only within the next 80 characters. A fragment ending in
                    // <VALUE>42949672960</VALUE> gives 42949672960.
                    vhdMaxIntSize = vhdSettingData.Substring(vhdSettingData.IndexOf("\"MaxInternalSize\""), 80);
                    vhdMaxIntSize = vhdMaxIntSize.Substring(vhdMaxIntSize.IndexOf("<VALUE>") + 7, vhdMaxIntSize.IndexOf("</VALUE>") - vhdMaxIntSize.IndexOf("<VALUE>") - 7);
                    diskSize = Convert.ToUInt64(vhdMaxIntSize);
                    vd.HardDiskData.VmHardDiskSize = diskSize;

                    string vhdName = vhdSettingData.Substring(vhdSettingData.IndexOf("\"ElementName\""));
                    vhdName = vhdName.Substring(vhdName.IndexOf("<VALUE>") + 7, vhdName.IndexOf("</VALUE>") - vhdName.IndexOf("<VALUE>") - 7);
                    vd.HardDiskData.VmHardDiskFileName = vhdName;
                    System.Diagnostics.Debug.WriteLine("diskName   == " + vhdName);

                    string vhdFormat = vhdSettingData.Substring(vhdSettingData.IndexOf("\"Format\""));
                    vhdFormat = vhdFormat.Substring(vhdFormat.IndexOf("<VALUE>") + 7, vhdFormat.IndexOf("</VALUE>") - vhdFormat.IndexOf("<VALUE>") - 7);
                    int diskFormat = Convert.ToInt32(vhdFormat);
                    vd.HardDiskData.VmHardDiskFormat = diskFormat;
                    System.Diagnostics.Debug.WriteLine("Format   == " + vhdFormat);

                    string vhdLocation = vhdSettingData.Substring(vhdSettingData.IndexOf("\"Path\""));
                    vhdLocation = vhdLocation.Substring(vhdLocation.IndexOf("<VALUE>") + 7, vhdLocation.IndexOf("</VALUE>") - vhdLocation.IndexOf("<VALUE>") - 7);
                    vd.HardDiskData.VmHardDiskLocation = vhdLocation;
                    System.Diagnostics.Debug.WriteLine("Location   == " + vhdLocation);
                    string vhdType = vhdSettingData.Substring(vhdSettingData.IndexOf("\"Type\""));
                    vhdType = vhdType.Substring(vhdType.IndexOf("<VALUE>") + 7, vhdType.IndexOf("</VALUE>") - vhdType.IndexOf("<VALUE>") - 7);
                    int diskType = Convert.ToInt32(vhdType);
                    vd.HardDiskData.VmHardDiskType = diskType;
                    System.Diagnostics.Debug.WriteLine("Type   == " + vhdType);

                    System.Diagnostics.Debug.WriteLine("diskStateString   == " + diskSize);
                }
            }
            catch (Exception ex)
            {
                updateStatusText("GVHSD4198227 : " + ex.Message);
                Thread.Sleep(400);
            }
            return diskSize;
        }

        /// <summary>
        /// Grows the disk to VmExpandableSize gigabytes. Older hosts use ExpandVirtualHardDisk and
        /// others ResizeVirtualHardDisk. Nothing is sent unless the new size is larger than the
        /// current size in whole gigabytes.
        /// </summary>
        public void ExpandVirtualHardDisk(VMHardDiskData vmhdd, ManagementScope scope ,VMData vd ,VMHostDetails vmhd)
        {
            string resizeMethod = "ResizeVirtualHardDisk";
            if (vd.HostName.IndexOf("2008") != -1 || (((vd.HostName.IndexOf("2012") != -1) && (vd.HostName.IndexOf("2012 R2")) == -1)))
            {
                resizeMethod = "ExpandVirtualHardDisk";
            }
            else
            {
                resizeMethod = "ResizeVirtualHardDisk";
            }
            updateStatusText("Expanding Virtual Hard Disk... ");
            // The current size is divided by Size1G with integer division. A 42949672960-byte disk
            // counts as 40, so a request for 50 goes ahead and becomes 53687091200 bytes, while a
            // request for 40 returns at once.
            if (!(vmhdd.VmExpandableSize > vmhdd.VmHardDiskSize / Size1G))
            {
                return;
            }
            ManagementObject ImageManagementService = Utility.GetServiceObject(scope, "Msvm_ImageManagementService");            
            ManagementBaseObject inParams = ImageManagementService.GetMethodParameters(resizeMethod);
            inParams["Path"] = vmhdd.VmHardDiskLocation;
            inParams["MaxInternalSize"] = vmhdd.VmExpandableSize * Size1G;
            ManagementBaseObject outParams = ImageManagementService.InvokeMethod(resizeMethod, inParams, null);
            // Only Started is followed up: the job is waited on, and on success the panel is
            // refreshed and a message shown.
            if ((uint)outParams["ReturnValue"] == ReturnCode.Started)
            {
                if (Utility.JobCompleted(outParams, scope))
                {                    
                    updateStatusText("Expanded successfully." + inParams["Path"]);
                    System.Console.WriteLine("{0} was expanded successfully.", inParams["Path"]);
                    hardDiskPanel1.setHardDiskValues(vmhd, vd);
                    MessageWindow.getInstance().ShowMessage("Virtual Hard Disk was Expanded Successfully");
                }
                else
                {                    
                    MessageWindow.getInstance().ShowMessage("Unable to expand " + inParams["Path"]);
                    updateStatusText("Unable to expand {0}" + inParams["Path"]);
                    System.Console.WriteLine("Unable to expand {0}", inParams["Path"]);
                }
            }
            inParams.Dispose();
            outParams.Dispose();
            ImageManagementService.Dispose();
        }

       

      

        /// <summary>
        /// Switches the VM to the target state through its stored management object, then polls the
        /// job on a new thread with configTag 0. IsJobCompleted therefore only refreshes and
        /// unlocks the window when done. The message to the user appears right away, before the job
        /// finishes.
        /// </summary>
        private void performStateChangeOnVMForConfig(VMData vd, int targetState, Hashtable ht)
        {
            try
            {
				ManagementObject vmRef = vd.VmRef;
                ManagementBaseObject inParams = vmRef.GetMethodParameters("RequestStateChange");
                // RequestedState is passed as a 16-bit value here, while performStateChangeOnVM
                // passes an int.
                inParams["RequestedState"] = Convert.ToInt16(targetState);

                ManagementBaseObject outParams = vmRef.InvokeMethod("RequestStateChange", inParams, null);
                ManagementScope scope = (ManagementScope)ht["virtualscope"];
                ht.Add("configTag", 0);
                object[] jobInfo = new object[] { outParams, scope };
                object[] argArray = new object[] { jobInfo,ht };
                // The poller starts before ReturnValue is checked below; it handles an immediate
                // completion itself.
                Thread thrd = new Thread(IsJobCompleted);
                thrd.Start(argArray);

                if ((uint)outParams["ReturnValue"] == ReturnCode.Started)
                {

                    Console.WriteLine("Configuration Operation Started ");
                    updateStatusText("Configuration Operation Started ");
                    MessageWindow.getInstance().ShowMessage("VM powered off. Perform the configuration change now");
                }
                else if ((uint)outParams["ReturnValue"] == ReturnCode.Completed)
                {
                    Console.WriteLine("State of Virtual machine was changed successfully.", vd.Name);
                    updateStatusText("State of Virtual machine was changed successfully");
                    MessageWindow.getInstance().ShowMessage("VM powered off. Perform the configuration change now");
                }
            }
            catch (Exception exp)
            {
                EnableAllCancelAndRefreshButtons(true);
                MessageWindow.getInstance().ShowMessage("There was a problem performing the operation . . . "+exp.Message+exp.StackTrace);
            }
        }

        /// <summary>
        /// Sends a power change for a VM and hands the job to IsJobCompleted with screen
        /// "powerPanel". The host comes from the selected node's parent, so the selected node must
        /// be a VM node.
        /// </summary>
        private void performStateChangeOnVM(VMData vd, int targetState)
        {
            try
            {
                
                TreeNode treeNode = hostVMTree.SelectedNode;
                TreeNode parentNode=treeNode.Parent;
                VMHostDetails vmhd = (VMHostDetails)parentNode.Tag;
                WorkerThread worker = (WorkerThread)workerHash[vmhd.HostName];

                // On hosts that match the older OS check, 32768 is sent as 9 and 32769 as 6.
                // populateVMGuiComponent reads both codes of each pair the same way.
                if (worker.osNameFlag.IndexOf("2008") != -1 || ((worker.osNameFlag.IndexOf("2012") != -1) && (worker.osNameFlag.IndexOf("2012 R2") == -1)))
                {
                    switch (targetState)
                    {
                        case 32768:
                            targetState = 9;
                            break;
                        case 32769:
                            targetState = 6;
                            break;
                    }
                }
                ManagementObject vmRef = vd.VmRef;
                ManagementBaseObject inParams = vmRef.GetMethodParameters("RequestStateChange");
                inParams["RequestedState"] = targetState;
                ManagementBaseObject outParams = vmRef.InvokeMethod("RequestStateChange", inParams, null);
                ManagementScope scope=null;
                if (worker.osNameFlag.IndexOf("2008") != -1 || ((worker.osNameFlag.IndexOf("2012") != -1) && (worker.osNameFlag.IndexOf("2012 R2") == -1)))
                {
                    scope = worker.virtualScope;
                }
                else
                {
                    scope = worker.virtualScope12R2;
                }
                object[] jobInfo = new object[] { outParams, scope };
                Hashtable ht = new Hashtable();
                ht.Add("host", vmhd);
                ht.Add("vm", vd);
                ht.Add("operation", "Configuration");
                ht.Add("screen","powerPanel");
                ht.Add("powerstate", targetState);
                ht.Add("notify", "false");
                ht.Add("virtualscope", scope);
                ht.Add("configTag", 0);
                object[] argArray = new object[] { jobInfo, ht };
                Thread thrd = new Thread(IsJobCompleted);
                thrd.Start(argArray);
                if ((uint)outParams["ReturnValue"] == ReturnCode.Started)
                {

                    Console.WriteLine("Configuration Operation Started ");
                    updateStatusText("Configuration Operation Started ");
                }
                else if ((uint)outParams["ReturnValue"] == ReturnCode.Completed)
                {
                    Console.WriteLine("State of Virtual machine was changed successfully.", vd.Name);
                    updateStatusText("State of Virtual machine was changed successfully");
                }
            }
            catch (Exception)
            {
                EnableAllCancelAndRefreshButtons(true);
                updateStatusText("There was a problem performing the operation . . . ");
            }
        }

        /// <summary>
        /// Shows a power menu for VM nodes only, built from the VM's PowerState: 2 offers Pause,
        /// Switch Off and the snapshot submenu, 3 offers Switch On, and 32768 or 32769 offer
        /// Resume. The menu and its handlers are set up on the first call only.
        /// </summary>
        void handleRightClickedEvent(object sender,TreeNodeMouseClickEventArgs e)
        {

            if (null == treeMenu)
            {
                treeMenu = new ContextMenu();
                switchOffMenu.Click += new System.EventHandler(switchOffVM);
                switchOnMenu.Click += new EventHandler(switchOnVM);
                pauseVMMenu.Click += new EventHandler(pauseVM);
                resumeVMMenu.Click += new EventHandler(resumeVM);
                snapshotMenu.MenuItems.Add(createSnapshotMenu);
                snapshotMenu.MenuItems.Add(listSnapshotMenu);
                createSnapshotMenu.Click += new EventHandler(createSnapShot);
                listSnapshotMenu.Click += new EventHandler(getSnapShotsAsTree);
                
            }
            if (e.Node.Tag is VMData)
            {
                VMData vd = (VMData)(e.Node.Tag);
                if (vd.PowerState == 2)
                {
                    treeMenu.MenuItems.Clear();
                    treeMenu.MenuItems.Add(pauseVMMenu);
                    treeMenu.MenuItems.Add(switchOffMenu);
                    treeMenu.MenuItems.Add(snapshotMenu);
                }
                else if (vd.PowerState == 3)
                {
                    treeMenu.MenuItems.Clear();
                    treeMenu.MenuItems.Add(switchOnMenu);

                }
                else if(vd.PowerState==32768)
                {
                    treeMenu.MenuItems.Clear();
                    treeMenu.MenuItems.Add(resumeVMMenu);
                }
                else if(vd.PowerState==32769)
                {
                    treeMenu.MenuItems.Clear();
                    treeMenu.MenuItems.Add(resumeVMMenu);
                }

                treeMenu.Show(hostVMTree, new System.Drawing.Point(e.X, e.Y));
            }
           
        }


        private void pic_help_MouseClick(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.Help.ShowHelp(null, "http://www.vendor.example/free-hyper-v-configuration/documents.html");
        }

        private void pic_refresh_Click(object sender, EventArgs e)
        {
            refresh_ButtonClick();
        }
        private void pic_refresh_MouseClick(object sender, MouseEventArgs e)
        {
            refresh_ButtonClick();
        }

        /// <summary>
        /// Asks every idle worker to read its host again. A worker that reports it is waiting has
        /// its thread interrupted, which wakes it from the wait; busy workers are left alone. The
        /// button stays disabled until refreshData enables it.
        /// </summary>
        private void refresh_ButtonClick()
        {
            pic_refresh.Enabled = false;
            this.Controls.SetChildIndex(this.bottomHolderPanel, 0);
            if(null!=workerHash)
            {
                foreach(String str in workerHash.Keys)
                {
                    WorkerThread worker = (WorkerThread)workerHash[str];
                    
                    if (worker.isThreadWaiting())
                    {
                        Thread thrd = (Thread)threadHash[str];
                        thrd.Interrupt();
                    }

                }
            }

        }


        /// <summary>
        /// The press, hover and normal images are swapped on the mouse events. MouseUp goes back to
        /// the hover image.
        /// </summary>
        private void pic_refresh_MouseDown(object sender, MouseEventArgs e)
        {
            pic_refresh.Image = MSVMConfigTool.Properties.Resources.RefPress;
        }

        private void pic_refresh_MouseEnter(object sender, EventArgs e)
        {
            pic_refresh.Image = MSVMConfigTool.Properties.Resources.RefHot;
        }

        private void pic_refresh_MouseHover(object sender, EventArgs e)
        {
            pic_refresh.Image = MSVMConfigTool.Properties.Resources.RefHot;
        }

        private void pic_refresh_MouseLeave(object sender, EventArgs e)
        {
            pic_refresh.Image = MSVMConfigTool.Properties.Resources.RefNormal;
            
        }

        private void pic_refresh_MouseUp(object sender, MouseEventArgs e)
        {
            pic_refresh.Image = MSVMConfigTool.Properties.Resources.RefHot;
        }

        /// <summary>
        /// A double click toggles a node: an expanded node collapses, and a collapsed one expands
        /// along with all its descendants.
        /// </summary>
        private void hostVMTree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.IsExpanded)
            {
                e.Node.Collapse();
            }
            else
            {
                e.Node.ExpandAll();
            }
        }

        private void melogo_MouseClick(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.Help.ShowHelp(null, "http://www.vendor.example/products/opmanager?plink=hvct");
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            getTipsoftheday();
        }

        bool vmConfigBool = false;
        /// <summary>
        /// Builds a fixed four-item tree for the selected VM in vmConfigTree. The selected node's
        /// tag is cast to VMData, so it must be a VM node.
        /// </summary>
        public void populateConfigTree()
        {
            vmConfigTree.Nodes.Clear();
            TreeNode treeNode=hostVMTree.SelectedNode;
            VMData vmData=(VMData)treeNode.Tag;
            TreeNode topNode = new TreeNode(vmData.GuestOSName);
            topNode.Tag = vmData;
            TreeNode powerNode = new TreeNode("Power Operations");
            TreeNode bootOrderNode = new TreeNode("Boot Order");
            TreeNode cpuNode = new TreeNode("CPU");
            TreeNode ramNode = new TreeNode("RAM");
            topNode.Nodes.Add(powerNode);
            topNode.Nodes.Add(bootOrderNode);
            topNode.Nodes.Add(cpuNode);
            topNode.Nodes.Add(ramNode);
            vmConfigTree.Nodes.Add(topNode);
            topNode.ExpandAll();

        }
        private void glbl_ConfigureVM_Click(object sender, EventArgs e)
        {
            switchToMainView(sender, e);
            
        }

        private void glbl_ConfigureVM_MouseDown(object sender, MouseEventArgs e)
        {
            
        }

        private void glbl_ConfigureVM_MouseEnter(object sender, EventArgs e)
        {
            GradientLabel label = (GradientLabel)sender;
            label.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, GraphicsUnit.Point, 0);
        }

        private void glbl_ConfigureVM_MouseHover(object sender, EventArgs e)
        {
            GradientLabel label = (GradientLabel)sender;
            label.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, GraphicsUnit.Point, 0);
        }

        private void glbl_ConfigureVM_MouseLeave(object sender, EventArgs e)
        {
            GradientLabel label = (GradientLabel)sender;
            label.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, 0);

        }

        private void glbl_ConfigureVM_MouseUp(object sender, MouseEventArgs e)
        {

        }

        private void roundedBorderGradientLabel4_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1.Controls.SetChildIndex(this.treeHolderTablePanel, 0);
        }

        /// <summary>
        /// Handler for the "Hosts" label. It sets vmConfigBool and then calls switchToConfigView,
        /// which clears it again.
        /// </summary>
        private void switchToMainView(object sender, EventArgs e)
        {
            vmConfigBool = true;
            switchToConfigView(null, null);
        }

        /// <summary>
        /// Needs a VM node selected; otherwise it only shows a message. It raises the tree holder
        /// in Panel1 and re-runs the selection handler to show the VM's panels.
        /// </summary>
        private void switchToConfigView(object sender, EventArgs e)
        {
            if (null == hostVMTree.SelectedNode || hostVMTree.SelectedNode.Tag is VMHostDetails)
            {
                MessageWindow.getInstance().ShowMessage("Please select a Virtual Machine to configure ... ");
                return;
            }
            TreeNode previousSelectedNode = hostVMTree.SelectedNode;
            hostVMTree.SelectedNode = previousSelectedNode;
            splitContainer1.Panel1.Controls.SetChildIndex(this.treeHolderTablePanel, 0);
            vmConfigBool = false;
            hostVMTree_AfterSelect(hostVMTree, new TreeViewEventArgs(previousSelectedNode));
        }


        private void rbl_treeConfigure_Click(object sender, EventArgs e)
        {
            switchToConfigView(sender, e);

        }

        private void treeHostsLabel_Click(object sender, EventArgs e)
        {

        }


        private void hostGUIComponent1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Moves the form by the pointer's offset from curPos while isMouseDown is set. Both
        /// branches add the same signed difference: e.X 15 with curPos.X 10 moves the form right by
        /// 5.
        /// </summary>
        private void TopHeadingPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown == true)
            {
                if (e.X > curPos.X)
                {
                    this.Left = this.Left + (e.X - curPos.X);
                }
                else
                {
                    this.Left = this.Left - (curPos.X - e.X);
                }
                if (e.Y > curPos.Y)
                {
                    this.Top = this.Top + (e.Y - curPos.Y);
                }
                else
                {
                    this.Top = this.Top - (curPos.Y - e.Y);
                }
            }
        }
        /// <summary>
        /// Same title-bar drag as MainForm_MouseDown.
        /// </summary>
        private void TopHeadingPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {

                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// Starts the default mail handler with a prefilled subject. A Win32Exception from a
        /// missing handler is ignored.
        /// </summary>
        private void SupportTitleLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
			try
            {
                System.Diagnostics.Process.Start("mailto:support@vendor.example?subject=Free Hyper V Configuration Support");
            }
            catch (System.ComponentModel.Win32Exception)
            {
            }
			
			

        }

        /// <summary>
        /// Opens the feedback page in the default browser. If launch fails, the user is shown an
        /// address to write to instead.
        /// </summary>
        private void FeedBackTitleLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor.example/free-hyper-v-configuration/feedback.html?plink=hvct");
            }
            catch (System.ComponentModel.Win32Exception)
            {
                MessageWindow.getInstance().ShowMessage("Error in launching the browser \r\n Please send your feedback to support@vendor.example");
            }
        }

        /// <summary>
        /// Opens the tools page in the default browser and shows a message if launch fails.
        /// </summary>
        private void BottomRightPictbox_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor.example/free-tools.html?plink=hvct");
            }
            catch (System.ComponentModel.Win32Exception)
            {
                MessageWindow.getInstance().ShowMessage("Error in launching the browser");
            }
        }

        /// <summary>
        /// Opens the settings view with the stored hosts. renewCancel and enableCancelButton(true)
        /// run before populateDetails fills the panel, and the panel is then brought to the front
        /// of Panel2.
        /// </summary>
        private void SettingsTitle_Click(object sender, EventArgs e)
        {
            this.serverSettingsPanel.renewCancel();
            this.serverSettingsPanel.enableCancelButton(true);
            this.serverSettingsPanel.populateDetails(GeneralUtil.getVMHostList());
            splitContainer1.Panel2.Controls.SetChildIndex(this.serverSettingsPanel, 0);
        }

        /// <summary>
        /// Shuts down in order: the status timer is set to fire after 1 ms, host threads are
        /// aborted, then Application.Exit and Close are called. Both return, so the host list is
        /// written last, after the window has closed.
        /// </summary>
        private void CloseButtonPictBox_Click(object sender, EventArgs e)
        {

            CloseButtonPictBox.Image = global::MSVMConfigTool.Properties.Resources.close_click;
            progressRemoveTimer.Change(1, -1);
            killAllThreads();
            Application.Exit();
            this.Close();
            GeneralUtil.writeToFile(GeneralUtil.vmHostList);
        }

        private void HelpButtonPictBox_MouseDown(object sender, MouseEventArgs e)
        {
            HelpButtonPictBox.Image = global::MSVMConfigTool.Properties.Resources.help_click;
        }

        private void HelpButtonPictBox_MouseEnter(object sender, EventArgs e)
        {
            HelpButtonPictBox.Image = global::MSVMConfigTool.Properties.Resources.help_rollover;
        }

        private void HelpButtonPictBox_MouseLeave(object sender, EventArgs e)
        {
            HelpButtonPictBox.Image = global::MSVMConfigTool.Properties.Resources.help_default;
        }

        private void MinimizeButtonPictBox_MouseDown(object sender, MouseEventArgs e)
        {
            MinimizeButtonPictBox.Image = global::MSVMConfigTool.Properties.Resources.min_click;
        }

        private void MinimizeButtonPictBox_MouseEnter(object sender, EventArgs e)
        {
            MinimizeButtonPictBox.Image = global::MSVMConfigTool.Properties.Resources.min_rollover;
        }

        private void MinimizeButtonPictBox_MouseLeave(object sender, EventArgs e)
        {
            MinimizeButtonPictBox.Image = global::MSVMConfigTool.Properties.Resources.min_default;
        }

        private void CloseButtonPictBox_MouseDown(object sender, MouseEventArgs e)
        {
            CloseButtonPictBox.Image = global::MSVMConfigTool.Properties.Resources.close_click;
        }

        private void CloseButtonPictBox_MouseEnter(object sender, EventArgs e)
        {
            CloseButtonPictBox.Image = global::MSVMConfigTool.Properties.Resources.close_rollover;
        }

        private void CloseButtonPictBox_MouseLeave(object sender, EventArgs e)
        {
            CloseButtonPictBox.Image = global::MSVMConfigTool.Properties.Resources.close_default;
        }

        private void HelpButtonPictBox_Click(object sender, EventArgs e)
        {
            HelpButtonPictBox.Image = global::MSVMConfigTool.Properties.Resources.help_click;
            System.Windows.Forms.Help.ShowHelp(null, "http://www.vendor.example/free-hyper-v-configuration/documents.html?plink=hvct");
            
            
        }

        /// <summary>
        /// Shows the pressed image, then minimizes the borderless window directly.
        /// </summary>
        private void MinimizeButtonPictBox_Click(object sender, EventArgs e)
        {
            MinimizeButtonPictBox.Image = global::MSVMConfigTool.Properties.Resources.min_click;
            this.WindowState = FormWindowState.Minimized; 
        }

        private void communityLabel_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://community.vendor.example/?plink=hvct");
            }
            catch (System.ComponentModel.Win32Exception)
            {
                MessageWindow.getInstance().ShowMessage("Error in launching the browser on click of community button");
            }
        }

        private void MainButtonsPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void configPanel_Load(object sender, EventArgs e)
        {

        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Windows.Forms.Help.ShowHelp(null, "http://www.vendor.example/free-tools.html?plink=hvct");
        }

        private void hostGUIComponent1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the color picker on top and starts a fresh 3-second timer that hides it. An
        /// earlier timer is disposed first, so only the latest click's timer can hide the panel.
        /// </summary>
        private void pic_theme_Click(object sender, EventArgs e)
        {
            themePanel.BringToFront();
            themePanel.Visible = true;
            if (themePanelTimer != null) themePanelTimer.Dispose();
            themePanelTimer = new System.Windows.Forms.Timer();
            themePanelTimer.Interval = 3000;
            themePanelTimer.Tick += new EventHandler(TimerEventProcessor);
            themePanelTimer.Start();
        }

        /// <summary>
        /// Hides the picker and stops the timer, so it does not tick again.
        /// </summary>
        private void TimerEventProcessor(Object myObject, EventArgs myEventArgs)
        {
            themePanel.SendToBack();
            themePanel.Visible = false;
            themePanelTimer.Stop();
        }

        /// <summary>
        /// Applies one color to the header, the config buttons, the message window, the warning
        /// dialog and the picker panel, then hides the picker. The color is stored in GeneralUtil,
        /// which the constructor reads at start-up. Components are cast to byte, so values wrap:
        /// 300 becomes 44.
        /// </summary>
        public void ChangeTheme(int r,int g ,int b)
        {
            this.HeaderPanel.BackColor = Color.FromArgb((byte)r, (byte)g, (byte)b);
            configPanel.changeButtonColors(r, g, b);
            MessageWindow.getInstance().setButtonColor(r, g, b);
            MessageWindow.getInstance().setBackGroundColorForPanel(r,g,b);
            WD.setThemeColor(r, g, b);
            themePanel.BackColor= Color.FromArgb((byte)r, (byte)g, (byte)b);
            themePanel.SendToBack();
            themePanel.Visible = false;
            GeneralUtil.colorRed = Convert.ToUInt32(r);
            GeneralUtil.colorGreen = Convert.ToUInt32(g); ;
            GeneralUtil.colorBlue = Convert.ToUInt32(b);
            
        }
       

        

        /// <summary>
        /// Each color button passes the same RGB that InitializeComponent gave it as BackColor.
        /// </summary>
        private void colorButton1_Click(object sender, EventArgs e)
        {
            ChangeTheme(131,176,95);
        }

        private void colorButton2_Click(object sender, EventArgs e)
        {
            ChangeTheme(60, 112, 172);
        }

        private void colorButton3_Click(object sender, EventArgs e)
        {
            ChangeTheme(239, 136, 101);
        }

        private void colorButton4_Click(object sender, EventArgs e)
        {
            ChangeTheme(74, 74, 108);
        }

        private void colorButton5_Click(object sender, EventArgs e)
        {
            ChangeTheme(106, 172, 188);
        }

        private void colorButton6_Click(object sender, EventArgs e)
        {
            ChangeTheme(128, 128, 128);
        }

        private void colorButton7_Click(object sender, EventArgs e)
        {
            ChangeTheme(0, 0, 0);
        }

        private void colorButton8_Click(object sender, EventArgs e)
        {
            ChangeTheme(236,145,0);
        }

        private void colorButton9_Click(object sender, EventArgs e)
        {
            ChangeTheme(46, 119, 105);
        }

        /// <summary>
        /// Brings configPanel forward for the current selection. With no hosts in the tree it only
        /// shows a message.
        /// </summary>
        private void configure_VM_Label_Click(object sender, EventArgs e)
        {
            try{
            if (null == hostVMTree || hostVMTree.Nodes.Count == 0)
            {
                MessageWindow.getInstance().ShowMessage("Connect to Hyper-v Enabled Machine and Try again ");
                return;
            }
                    configPanel.BringToFront();
               // With a host node selected, its first VM, if it has one, is selected instead. With
               // no selection at all this throws NullReferenceException, which is swallowed.
               if (hostVMTree.SelectedNode.Level == 0 && hostVMTree.SelectedNode.Nodes.Count > 0)
                   hostVMTree.SelectedNode = hostVMTree.SelectedNode.Nodes[0];
               
              }catch(NullReferenceException){}
        }


        
    }
}
