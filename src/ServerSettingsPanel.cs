/*
 * A WinForms control that gathers one Hyper-V host's address, domain, user name and password, plus
 * CPU warning and critical thresholds and a refresh interval, and reports what the user does
 * through its events. A click on the connect image runs ordered checks: field validation, a
 * non-blank host, credentials for remote hosts, reachability and the domain's first character. It
 * then tries a WMI connection to the host's root\virtualization namespace, and only then raises
 * connectClicked. getInstance shares one lazily created instance, and the cancel flag is set by
 * the cancel image and reset by renewCancel. populateDetails loads the host fields and
 * getVMHostList reads them back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Management;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Security.Principal;

namespace MSVMConfigTool
{
    public class ServerSettingsPanel : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Shared instance, created by the first getInstance call; the constructor is public, so
        /// other instances can still be made.
        /// </summary>
        public static ServerSettingsPanel ss = null;
        public delegate void updateStatusMessage(string message);
        /// <summary>
        /// Raised with short status text; it is invoked without a null check, so a handler must be
        /// attached before any connect failure path runs.
        /// </summary>
        public event updateStatusMessage updateStatus;
        public delegate void ConnectClicked();
        /// <summary>
        /// Raised only after every check in connectButton_Click and the WMI connection have
        /// succeeded; like the other events here, it is invoked unguarded.
        /// </summary>
        public event ConnectClicked connectClicked;
        public delegate void CancelClicked();
        public event CancelClicked cancelClicked;
        public delegate void CloseClicked();
        public event CloseClicked closeClicked;

        private bool topLeftRound = true; //Default value
        private bool topRightRound = true; //Default value
        private bool bottomLeftRound = true; //Default value
        private bool bottomRightRound = true; //Default value
        /// <summary>
        /// Each radius is the side of the square that holds that corner's arc, so the straight
        /// edges next to a rounded corner start at half the radius (10 gives 5).
        /// </summary>
        private short topLeftCircleRadius = 10;
        private short topRightCircleRadius = 10;
        private short bottomLeftCircleRadius = 10;
        private short bottomRightCircleRadius = 10;
        /// <summary>
        /// Holds the resolved address from the last connect attempt that got past resolution;
        /// clearHost1Settings empties it.
        /// </summary>
        private string ipAddr1 = "";
        private string ipAddr2 = "";
        /// <summary>
        /// Set by cancelButton_Click and read through isCancelled; stays true until renewCancel is
        /// called.
        /// </summary>
        private bool cancel = false;
        private MyGroupBox host1;
        private TextBoxUserControl tbuc_Domain1;
        private System.Windows.Forms.Label lbl_Domain;
        private TextBoxUserControl passwdTextBox1;
        private TextBoxUserControl userTextBox1;
        private TextBoxUserControl hostTextBox1;
        private System.Windows.Forms.Label passwdLabel1;
        private System.Windows.Forms.Label userLabel1;
        private System.Windows.Forms.Label hostLabel1;
        private MyGroupBox cpuThreshold;
        private TextBoxUserControl refreshTextBox;
        private TextBoxUserControl txt_CpuCrit;
        private TextBoxUserControl txt_CpuWarn;
        private System.Windows.Forms.Label cpuLabel2;
        private System.Windows.Forms.Label cpuLabel1;
        private System.Windows.Forms.Label refreshLabel1;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button connectButton;
        private System.Windows.Forms.Label SettingsLabel;
        private System.Windows.Forms.PictureBox pic_ConnectBtn;
        private System.Windows.Forms.PictureBox pic_CancelBtn;
        private System.Windows.Forms.PictureBox pictureBox2;
        private MyGroupBox myGroupBox1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ServerSettingsPanel()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        public short TopLeftCircleRadius
        {
            get { return topLeftCircleRadius; }
            set { topLeftCircleRadius = value; }
        }
       
        public short TopRightCircleRadius
        {
            get { return topRightCircleRadius; }
            set { topRightCircleRadius = value; }
        }
       
        public short BottomLeftCircleRadius
        {
            get { return bottomLeftCircleRadius; }
            set { bottomLeftCircleRadius = value; }
        }
        public short BottomRightCircleRadius
        {
            get { return bottomRightCircleRadius; }
            set { bottomRightCircleRadius = value; }
        }
        public bool TopLeftRound
        {
            get { return topLeftRound; }
            set { topLeftRound = value; }
        }

        public bool TopRightRound
        {
            get { return topRightRound; }
            set { topRightRound = value; }
        }

        public bool BottomLeftRound
        {
            get { return bottomLeftRound; }
            set { bottomLeftRound = value; }
        }

        public bool BottomRightRound
        {
            get { return bottomRightRound; }
            set { bottomRightRound = value; }
        }
        /// <summary>
        /// Rebuilds the outline on every paint: each rounded corner adds a 90-degree arc in its
        /// radius-sized square, and the edge lines are shortened by half the radius at that end. A
        /// corner that is not rounded keeps its endpoint at the control's corner. With the designer
        /// size 333x475 and radius 10, the top-left arc sits in (0,0,10,10) from 180 to 270 degrees
        /// and the left edge runs from (0,5) to (0,470).
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Pen p = new Pen(Color.Black);
            int height = this.Height;
            int width = this.Width;
            int x1 = 0, y1 = 0;
            int x2 = 0, y2 = this.Height;
            int x3 = 0, y3 = this.Height;
            int x4 = this.Width, y4 = this.Height;
            int x5 = this.Width, y5 = this.Height;
            int x6 = this.Width, y6 = 0;
            int x7 = this.Width, y7 = 0;
            int x8 = 0, y8 = 0;


            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            if (topLeftRound)
            {
                // Integer division, so an odd radius such as 11 offsets the edge by 5, not 5.5.
                y1 = topLeftCircleRadius / 2;
                x8 = topLeftCircleRadius / 2;
            }
            if (bottomLeftRound)
            {
                y2 = height - bottomLeftCircleRadius / 2;
                x3 = bottomLeftCircleRadius / 2;
            }
            if (bottomRightRound)
            {
                x4 = this.Width - bottomRightCircleRadius / 2;
                y5 = this.Height - bottomRightCircleRadius / 2;
            }
            if (topRightRound)
            {
                y6 = topRightCircleRadius / 2;
                x7 = this.Width - topRightCircleRadius / 2;
            }
            // Arcs and lines are added in order around the shape (left edge, bottom, right edge,
            // top), so each segment continues from the end of the previous one.
            if (topLeftRound)
            {
                path.AddArc(new Rectangle(0, 0, topLeftCircleRadius, topLeftCircleRadius), 180, 90);
            }
            path.AddLine(new Point(x1, y1), new Point(x2, y2));
            if (bottomLeftRound)
            {
                path.AddArc(new Rectangle(0, height - bottomLeftCircleRadius, bottomLeftCircleRadius, bottomLeftCircleRadius), 90, 90);
            }
            path.AddLine(new Point(x3, y3), new Point(x4, y4));
            if (bottomRightRound)
            {
                path.AddArc(new Rectangle(width - bottomRightCircleRadius, height - bottomRightCircleRadius, bottomRightCircleRadius, bottomRightCircleRadius), 0, 90);
            }
            path.AddLine(new Point(x5, y5), new Point(x6, y6));
            if (topRightRound)
            {
                path.AddArc(width - topRightCircleRadius, 0, topRightCircleRadius, topRightCircleRadius, 270, 90);
            }
            path.AddLine(new Point(x7, y7), new Point(x8, y8));

            // Closing the figure joins the end of the top edge back to the start of the top-left
            // arc, giving one closed outline for the region.
            path.CloseFigure();            

            RoundedBorderPanel.replaceRegion(this, path);
            path.Dispose();
            p.Dispose();
        }
        /// <summary>
        /// Creates the instance on the first call and returns that same one on every later call.
        /// </summary>
        public static ServerSettingsPanel getInstance()
        {
            if (ss == null)
            {
                ss = new ServerSettingsPanel();
            }
            return ss;
        }
        public bool isCancelled()
        {
            return cancel;
        }
        public void renewCancel()
        {
            cancel = false;
        }
        /// <summary>
        /// Returns the text unchanged when GeneralUtil.isIPAddress accepts it; otherwise it
        /// resolves the name through GeneralUtil.getIpAddress.
        /// </summary>
        private string getIPAddress(string hostName)
        {
            if (GeneralUtil.isIPAddress(hostName))
            {
                return hostName;
            }
            return GeneralUtil.getIpAddress(hostName);
        }
        /// <summary>
        /// Clears host, user, password and the stored address but leaves the domain field as it is.
        /// </summary>
        public void clearHost1Settings()
        {
            hostTextBox1.TextBoxText = "";
            userTextBox1.TextBoxText = "";
            passwdTextBox1.TextBoxText = "";
            ipAddr1 = "";
        }

        /// <summary>
        /// Acts on the picture box wired to cancelButton_Click, which is the visible cancel
        /// control; the Button fields are hidden by the designer.
        /// </summary>
        public void enableCancelButton(bool cEnable)
        {
            pic_CancelBtn.Enabled = cEnable;
        }

        /// <summary>
        /// Each failed check shows a message, usually raises updateStatus, and returns before
        /// connectClicked, so subscribers only hear about fully checked settings.
        /// </summary>
        private void connectButton_Click(object sender, System.EventArgs e)
        {           
            // The designer creates these fields with validation off and cancelButton_Click turns
            // it off again, so it is switched on here before ValidateChildren is asked to check
            // them.
            txt_CpuWarn.CausesValidation = true;
            txt_CpuCrit.CausesValidation = true;
            refreshTextBox.CausesValidation = true;
            bool isvalid;

            // The && chain stops at the first field that fails, so later fields are not validated
            // in that pass.
            isvalid = txt_CpuWarn.ValidateChildren() && txt_CpuCrit.ValidateChildren() && refreshTextBox.ValidateChildren();

            if (!isvalid)
            {
                return;
            }
            // The host text is trimmed in place, so the local-host comparison, name resolution and
            // WMI path all see the trimmed value.
            hostTextBox1.TextBoxText = hostTextBox1.TextBoxText.Trim();
            
            isvalid = txt_CpuWarn.ValidateChildren() && txt_CpuCrit.ValidateChildren() && refreshTextBox.ValidateChildren();
            if (!isvalid)
            {
                return;
            }

            if(hostTextBox1.TextBoxText.Trim().Length == 0)
            {
                updateStatus("Host Details are not Provided");
                MessageWindow.getInstance().ShowMessage("Host details are not provided. Please provide details to connect to a device");
                this.Invalidate(true);
                return;
            }
            /* check whether connection is to the same host itself or not*/
            if (hostTextBox1.TextBoxText.Equals("localhost", StringComparison.OrdinalIgnoreCase) || hostTextBox1.TextBoxText.Equals(System.Environment.MachineName,StringComparison.OrdinalIgnoreCase) || getIPAddress(System.Environment.MachineName).Equals(hostTextBox1.TextBoxText,StringComparison.OrdinalIgnoreCase))
            {
                /* for the localhost it works without username and password */
            }
            else
            {
                // Credentials are needed only for a remote host; the user name must be non-blank
                // after trimming, while the password is not trimmed, so a password of spaces
                // passes.
                if(userTextBox1.TextBoxText.Trim().Length == 0 || passwdTextBox1.TextBoxText.Length == 0)
                {
                    updateStatus("Empty UserName or Password : "+hostTextBox1.TextBoxText);                    
                    MessageWindow.getInstance().ShowMessage("Empty UserName or Password");                    
                    return;
                }
            }

            /* Connection : host1 settings were typed */
                        
            if (hostTextBox1.TextBoxText.Length > 0)
            {
                try
                {
                    // Inside the try, so a failure while resolving the name is reported by the
                    // catch below as an unknown host.
                    ipAddr1 = getIPAddress(hostTextBox1.TextBoxText);

                    GeneralUtil.isHostReachable(ipAddr1);
                    // An unreachable host stops the attempt and puts focus back on the host field
                    // with its text selected.
                    if (!GeneralUtil.isHostReachable(ipAddr1))
                    {
                        updateStatus("Host is not reachable : "+hostTextBox1.TextBoxText);
                        MessageWindow.getInstance().ShowMessage("Host is not reachable : " + hostTextBox1.TextBoxText);
                        this.Invalidate(true);
                        hostTextBox1.Focus();
                        hostTextBox1.textSelect();
                        return;
                    }
                    // Only the first non-space character is checked: "1corp" is rejected, while
                    // "corp1" passes.
                    if (tbuc_Domain1.TextBoxText.Trim().Length > 0)
                    {
                        // The first character is taken from the trimmed text.
                        char ch = tbuc_Domain1.TextBoxText.Trim()[0];
                        if (Char.IsDigit(ch))
                        {
                            updateStatus("Domain Name cannot start with a number : " + hostTextBox1.TextBoxText);
                            MessageWindow.getInstance().ShowMessage("Domain Name cannot start with a number.  Please enter a correct value");
                            tbuc_Domain1.Focus();
                            return;
                        }

                    }
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(" Exception occurred when connect button is clicked: " + ex.Message);
                    updateStatus("No such host is known : " + hostTextBox1.TextBoxText);
                    MessageWindow.getInstance().ShowMessage("No such host is known : "+hostTextBox1.TextBoxText);
                    this.Invalidate(true);
                    hostTextBox1.Focus();
                    hostTextBox1.textSelect();
                    return;
                }
                // Uses the host text rather than the resolved address, the trimmed user name and
                // the untrimmed password; checkWMIConnection shows its own error message, so only
                // focus is handled here.
                if (!checkWMIConnection(hostTextBox1.TextBoxText, tbuc_Domain1.TextBoxText, userTextBox1.TextBoxText.Trim(), passwdTextBox1.TextBoxText))
                {
                    hostTextBox1.Focus();
                    hostTextBox1.textSelect();
                    return;
                }
            }
            else
            {
                if (hostTextBox1.TextBoxText.Length == 0)
                {
                    Debug.WriteLine("host1 is empty");
                    clearHost1Settings();
                }
            }
            connectClicked();
        }
        /// <summary>
        /// Returns true once ManagementScope.Connect succeeds; the scope is not kept, so this only
        /// proves the namespace can be reached with these credentials.
        /// </summary>
        public bool checkWMIConnection(string host, string domainName, string userName, string password)
        {
            ManagementScope scope = null;
            try
            {
                ConnectionOptions options = new ConnectionOptions();
                // Empty strings become null so that WMI falls back to the current process
                // credentials instead of an empty account name.
                if (userName == "")
                {
                    userName = null;
                }
                if (password == "")
                {
                    password = null;
                }
                options.Username = userName;
                options.Password = password;
                // The domain is sent as an NTLM authority only when it has non-space text; the
                // untrimmed value is appended, so "corp" gives "NTLMDomain:corp".
                if (domainName != null && domainName.Trim().Length != 0)
                {
                    options.Authority = "NTLMDomain:" + domainName;
                }
                // For host "hv01" the path is \\hv01\root\virtualization.
                scope = new ManagementScope("\\\\" + host + "\\root\\virtualization", options);

                scope.Connect();
            }
            catch (Exception e)
            {
                Debug.WriteLine(":"+e.Message+":");
                string message = e.Message;
                // The exception text is matched as a substring; if both phrases appear, the
                // access-denied message wins because it is assigned later, and any other error
                // shows its raw message.
                if (e.Message.Contains("Invalid namespace"))
                {
                    message = "Hyper V may not be enabled for the Host.";
                    updateStatus("Hyper V may not be enabled for the Host : "+host);
                }
                if (e.Message.Contains("Access is denied"))
                {
                    message = "Access Denied. Invalid UserName or Password";
                    updateStatus("Access is Denied : " + host);
                }
                MessageWindow.getInstance().ShowMessage(message);
                this.Invalidate(true);
                return false;
            }
            return true;
        }

        private void closeButtonClicked(object sender, System.EventArgs e)
        {
            closeClicked();
        }
        /// <summary>
        /// Turning validation off before cancelClicked fires means the numeric fields are not
        /// validated on the way out.
        /// </summary>
        private void cancelButton_Click(object sender, System.EventArgs e)
        {            
            cancel = true;            
            txt_CpuWarn.CausesValidation = false;
            txt_CpuCrit.CausesValidation = false;
            refreshTextBox.CausesValidation = false;
            cancelClicked();
        }

        /// <summary>
        /// Blank text gives the default of 5; any other text that Convert.ToInt32 cannot parse
        /// throws FormatException to the caller.
        /// </summary>
        public int getRefreshInterval()
        {
            if (refreshTextBox.TextBoxText.Trim().Equals(""))
                return 5;
            return Convert.ToInt32(refreshTextBox.TextBoxText.Trim());
        }
        /// <summary>
        /// There is no blank default here: empty text makes Convert.ToInt32 throw FormatException,
        /// and getCpuCritical below behaves the same way.
        /// </summary>
        public int getCpuWarning()
        {
            return Convert.ToInt32(txt_CpuWarn.TextBoxText.Trim());
        }
        public int getCpuCritical()
        {
            return Convert.ToInt32(txt_CpuCrit.TextBoxText.Trim());
        }
        /// <summary>
        /// Opens a fixed web page through Help.ShowHelp with no parent control.
        /// </summary>
        private void melogo_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(null, "http://www.vendor.example/products/monitor?plink=hvct");
        }
        private void closeBox_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only the first entry the enumeration yields fills the fields, and the keys are not used.
        /// Hashtable order does not follow insertion order, so with several entries the one shown
        /// is not set by the order they were added.
        /// </summary>
        public void populateDetails(Hashtable vmhArr)
        {
            if (vmhArr == null || vmhArr.Count == 0)
            {
                return;
            }
            int num = 1;

            foreach (DictionaryEntry vmhPair in vmhArr)
            {
                string ip = vmhPair.Key.ToString();
                VMHostDetails vmHost = (VMHostDetails)vmhPair.Value;
                if (num == 1)
                {
                    hostTextBox1.TextBoxText = vmHost.HostName;
                    tbuc_Domain1.TextBoxText = vmHost.DomainName;
                    userTextBox1.TextBoxText = vmHost.UserName;
                    passwdTextBox1.TextBoxText = vmHost.Password;
                }
                num++;
            }
        }
        /// <summary>
        /// Returns an empty table when the host field is blank; otherwise it returns one entry
        /// keyed by the trimmed host name. The address is resolved again at this point, so a name
        /// that no longer resolves affects this call.
        /// </summary>
        public Hashtable getVMHostList()
        {
            Hashtable list = new Hashtable();
            VMHostDetails vmHost;

            if (hostTextBox1.TextBoxText.Trim().Length != 0)
            {
                vmHost = new VMHostDetails();
                vmHost.HostName = hostTextBox1.TextBoxText.Trim();
                vmHost.IPAddress = GeneralUtil.getIpAddress(hostTextBox1.TextBoxText.Trim());
                vmHost.UserName = userTextBox1.TextBoxText.Trim();
                vmHost.Password = passwdTextBox1.TextBoxText;

                // DomainName is left at its default when the field is empty, rather than set to an
                // empty string.
                if (tbuc_Domain1.TextBoxText.Length > 0)
                {
                    vmHost.DomainName = tbuc_Domain1.TextBoxText;
                }
                list.Add(vmHost.HostName, vmHost);
            }
            return list;
        }

        private void ServerSettingsPanel_Load(object sender, EventArgs e)
        {

        }

        /// <summary> 
        /// Dispose Override
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose, then lets the base class
            // release the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cancelButton = new System.Windows.Forms.Button();
            this.connectButton = new System.Windows.Forms.Button();
            this.SettingsLabel = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pic_CancelBtn = new System.Windows.Forms.PictureBox();
            this.pic_ConnectBtn = new System.Windows.Forms.PictureBox();
            this.myGroupBox1 = new MSVMConfigTool.MyGroupBox();
            this.refreshLabel1 = new System.Windows.Forms.Label();
            this.refreshTextBox = new MSVMConfigTool.TextBoxUserControl();
            this.cpuThreshold = new MSVMConfigTool.MyGroupBox();
            this.txt_CpuCrit = new MSVMConfigTool.TextBoxUserControl();
            this.txt_CpuWarn = new MSVMConfigTool.TextBoxUserControl();
            this.cpuLabel2 = new System.Windows.Forms.Label();
            this.cpuLabel1 = new System.Windows.Forms.Label();
            this.host1 = new MSVMConfigTool.MyGroupBox();
            this.tbuc_Domain1 = new MSVMConfigTool.TextBoxUserControl();
            this.lbl_Domain = new System.Windows.Forms.Label();
            this.passwdTextBox1 = new MSVMConfigTool.TextBoxUserControl();
            this.userTextBox1 = new MSVMConfigTool.TextBoxUserControl();
            this.hostTextBox1 = new MSVMConfigTool.TextBoxUserControl();
            this.passwdLabel1 = new System.Windows.Forms.Label();
            this.userLabel1 = new System.Windows.Forms.Label();
            this.hostLabel1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_CancelBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ConnectBtn)).BeginInit();
            this.myGroupBox1.SuspendLayout();
            this.cpuThreshold.SuspendLayout();
            this.host1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.BackColor = System.Drawing.Color.FromArgb(30, 110, 159);
            this.cancelButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.cancelButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(82, 189, 235);
            this.cancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0, 88, 122);
            this.cancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(10, 110, 159);
            this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelButton.ForeColor = System.Drawing.Color.LightGray;
            this.cancelButton.Location = new System.Drawing.Point(207, 412);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = false;
            this.cancelButton.Visible = false;
            // 
            // connectButton
            // 
            this.connectButton.BackColor = System.Drawing.Color.FromArgb(30, 110, 159);
            this.connectButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(82, 189, 235);
            this.connectButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0, 88, 122);
            this.connectButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(10, 110, 159);
            this.connectButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.connectButton.ForeColor = System.Drawing.Color.LightGray;
            this.connectButton.Location = new System.Drawing.Point(94, 412);
            this.connectButton.Name = "connectButton";
            this.connectButton.Size = new System.Drawing.Size(75, 25);
            this.connectButton.TabIndex = 7;
            this.connectButton.Text = "Connect";
            this.connectButton.UseVisualStyleBackColor = false;
            this.connectButton.Visible = false;
            // 
            // SettingsLabel
            // 
            this.SettingsLabel.AutoSize = true;
            this.SettingsLabel.BackColor = System.Drawing.Color.Transparent;
            this.SettingsLabel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsLabel.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.SettingsLabel.Location = new System.Drawing.Point(18, 7);
            this.SettingsLabel.Name = "SettingsLabel";
            this.SettingsLabel.Size = new System.Drawing.Size(66, 20);
            this.SettingsLabel.TabIndex = 9;
            this.SettingsLabel.Text = "Settings";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(186, 375);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(73, 24);
            this.pictureBox2.TabIndex = 13;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            this.pictureBox2.Click += new System.EventHandler(this.closeButtonClicked);
            // 
            // pic_CancelBtn
            // 
            this.pic_CancelBtn.Image = global::MSVMConfigTool.Properties.Resources.Cancel_btn;
            this.pic_CancelBtn.Location = new System.Drawing.Point(158, 212);
            this.pic_CancelBtn.Name = "pic_CancelBtn";
            this.pic_CancelBtn.Size = new System.Drawing.Size(73, 24);
            this.pic_CancelBtn.TabIndex = 12;
            this.pic_CancelBtn.TabStop = false;
            this.pic_CancelBtn.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // pic_ConnectBtn
            // 
            this.pic_ConnectBtn.Image = global::MSVMConfigTool.Properties.Resources.Connect_btn;
            this.pic_ConnectBtn.Location = new System.Drawing.Point(84, 212);
            this.pic_ConnectBtn.Name = "pic_ConnectBtn";
            this.pic_ConnectBtn.Size = new System.Drawing.Size(73, 24);
            this.pic_ConnectBtn.TabIndex = 11;
            this.pic_ConnectBtn.TabStop = false;
            this.pic_ConnectBtn.Click += new System.EventHandler(this.connectButton_Click);
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myGroupBox1.BorderColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.myGroupBox1.Controls.Add(this.refreshLabel1);
            this.myGroupBox1.Controls.Add(this.refreshTextBox);
            this.myGroupBox1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myGroupBox1.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.myGroupBox1.Location = new System.Drawing.Point(20, 280);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(290, 53);
            this.myGroupBox1.TabIndex = 14;
            this.myGroupBox1.TabStop = false;
            this.myGroupBox1.Text = "Refresh Interval";
            this.myGroupBox1.Visible = false;
            // 
            // refreshLabel1
            // 
            this.refreshLabel1.AutoSize = true;
            this.refreshLabel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.refreshLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.refreshLabel1.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.refreshLabel1.Location = new System.Drawing.Point(5, 24);
            this.refreshLabel1.Name = "refreshLabel1";
            this.refreshLabel1.Size = new System.Drawing.Size(77, 13);
            this.refreshLabel1.TabIndex = 0;
            this.refreshLabel1.Text = "Refresh (mins)";
            // 
            // refreshTextBox
            // 
            this.refreshTextBox.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.refreshTextBox.BorderColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.refreshTextBox.CausesValidation = false;
            this.refreshTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.refreshTextBox.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.refreshTextBox.Location = new System.Drawing.Point(94, 23);
            this.refreshTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.refreshTextBox.Name = "refreshTextBox";
            this.refreshTextBox.PasswordChar = '\0';
            this.refreshTextBox.Size = new System.Drawing.Size(188, 18);
            this.refreshTextBox.TabIndex = 7;
            this.refreshTextBox.TextBoxText = "5";
            this.refreshTextBox.TextType = "Numerical";
            // 
            // cpuThreshold
            // 
            this.cpuThreshold.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cpuThreshold.BorderColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.cpuThreshold.Controls.Add(this.txt_CpuCrit);
            this.cpuThreshold.Controls.Add(this.txt_CpuWarn);
            this.cpuThreshold.Controls.Add(this.cpuLabel2);
            this.cpuThreshold.Controls.Add(this.cpuLabel1);
            this.cpuThreshold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cpuThreshold.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpuThreshold.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.cpuThreshold.Location = new System.Drawing.Point(21, 190);
            this.cpuThreshold.Name = "cpuThreshold";
            this.cpuThreshold.Size = new System.Drawing.Size(289, 84);
            this.cpuThreshold.TabIndex = 4;
            this.cpuThreshold.TabStop = false;
            this.cpuThreshold.Text = "CPU Threshold ";
            this.cpuThreshold.Visible = false;
            // 
            // txt_CpuCrit
            // 
            this.txt_CpuCrit.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.txt_CpuCrit.BorderColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.txt_CpuCrit.CausesValidation = false;
            this.txt_CpuCrit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_CpuCrit.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.txt_CpuCrit.Location = new System.Drawing.Point(91, 54);
            this.txt_CpuCrit.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CpuCrit.Name = "txt_CpuCrit";
            this.txt_CpuCrit.PasswordChar = '\0';
            this.txt_CpuCrit.Size = new System.Drawing.Size(188, 18);
            this.txt_CpuCrit.TabIndex = 6;
            this.txt_CpuCrit.TextBoxText = "80";
            this.txt_CpuCrit.TextType = "Percentage";
            // 
            // txt_CpuWarn
            // 
            this.txt_CpuWarn.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.txt_CpuWarn.BorderColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.txt_CpuWarn.CausesValidation = false;
            this.txt_CpuWarn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_CpuWarn.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.txt_CpuWarn.Location = new System.Drawing.Point(90, 24);
            this.txt_CpuWarn.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CpuWarn.Name = "txt_CpuWarn";
            this.txt_CpuWarn.PasswordChar = '\0';
            this.txt_CpuWarn.Size = new System.Drawing.Size(189, 18);
            this.txt_CpuWarn.TabIndex = 5;
            this.txt_CpuWarn.TextBoxText = "60";
            this.txt_CpuWarn.TextType = "Percentage";
            // 
            // cpuLabel2
            // 
            this.cpuLabel2.AutoSize = true;
            this.cpuLabel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cpuLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cpuLabel2.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.cpuLabel2.Location = new System.Drawing.Point(5, 56);
            this.cpuLabel2.Name = "cpuLabel2";
            this.cpuLabel2.Size = new System.Drawing.Size(61, 13);
            this.cpuLabel2.TabIndex = 0;
            this.cpuLabel2.Text = "Critical (%)";
            // 
            // cpuLabel1
            // 
            this.cpuLabel1.AutoSize = true;
            this.cpuLabel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cpuLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cpuLabel1.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.cpuLabel1.Location = new System.Drawing.Point(5, 24);
            this.cpuLabel1.Name = "cpuLabel1";
            this.cpuLabel1.Size = new System.Drawing.Size(69, 13);
            this.cpuLabel1.TabIndex = 0;
            this.cpuLabel1.Text = "Warning (%)";
            // 
            // host1
            // 
            this.host1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.host1.BorderColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.host1.Controls.Add(this.tbuc_Domain1);
            this.host1.Controls.Add(this.lbl_Domain);
            this.host1.Controls.Add(this.passwdTextBox1);
            this.host1.Controls.Add(this.userTextBox1);
            this.host1.Controls.Add(this.hostTextBox1);
            this.host1.Controls.Add(this.passwdLabel1);
            this.host1.Controls.Add(this.userLabel1);
            this.host1.Controls.Add(this.hostLabel1);
            this.host1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.host1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.host1.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.host1.Location = new System.Drawing.Point(21, 42);
            this.host1.Name = "host1";
            this.host1.Size = new System.Drawing.Size(290, 148);
            this.host1.TabIndex = 2;
            this.host1.TabStop = false;
            this.host1.Text = "Host Details";
            // 
            // tbuc_Domain1
            // 
            this.tbuc_Domain1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.tbuc_Domain1.BorderColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.tbuc_Domain1.CausesValidation = false;
            this.tbuc_Domain1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbuc_Domain1.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.tbuc_Domain1.Location = new System.Drawing.Point(90, 57);
            this.tbuc_Domain1.Margin = new System.Windows.Forms.Padding(0);
            this.tbuc_Domain1.Name = "tbuc_Domain1";
            this.tbuc_Domain1.PasswordChar = '\0';
            this.tbuc_Domain1.Size = new System.Drawing.Size(188, 18);
            this.tbuc_Domain1.TabIndex = 2;
            this.tbuc_Domain1.TextBoxText = "";
            this.tbuc_Domain1.TextType = "Normal";
            // 
            // lbl_Domain
            // 
            this.lbl_Domain.AutoSize = true;
            this.lbl_Domain.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Domain.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.lbl_Domain.Location = new System.Drawing.Point(5, 60);
            this.lbl_Domain.Name = "lbl_Domain";
            this.lbl_Domain.Size = new System.Drawing.Size(42, 13);
            this.lbl_Domain.TabIndex = 4;
            this.lbl_Domain.Text = "Domain";
            // 
            // passwdTextBox1
            // 
            this.passwdTextBox1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.passwdTextBox1.BorderColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.passwdTextBox1.CausesValidation = false;
            this.passwdTextBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.passwdTextBox1.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.passwdTextBox1.Location = new System.Drawing.Point(90, 117);
            this.passwdTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.passwdTextBox1.Name = "passwdTextBox1";
            this.passwdTextBox1.PasswordChar = '*';
            this.passwdTextBox1.Size = new System.Drawing.Size(188, 18);
            this.passwdTextBox1.TabIndex = 4;
            this.passwdTextBox1.TextBoxText = "";
            this.passwdTextBox1.TextType = "Normal";
            // 
            // userTextBox1
            // 
            this.userTextBox1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.userTextBox1.BorderColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.userTextBox1.CausesValidation = false;
            this.userTextBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userTextBox1.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.userTextBox1.Location = new System.Drawing.Point(90, 87);
            this.userTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox1.Name = "userTextBox1";
            this.userTextBox1.PasswordChar = '\0';
            this.userTextBox1.Size = new System.Drawing.Size(188, 18);
            this.userTextBox1.TabIndex = 3;
            this.userTextBox1.TextBoxText = "";
            this.userTextBox1.TextType = "Normal";
            // 
            // hostTextBox1
            // 
            this.hostTextBox1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.hostTextBox1.BorderColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.hostTextBox1.CausesValidation = false;
            this.hostTextBox1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.hostTextBox1.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.hostTextBox1.Location = new System.Drawing.Point(90, 27);
            this.hostTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.hostTextBox1.Name = "hostTextBox1";
            this.hostTextBox1.PasswordChar = '\0';
            this.hostTextBox1.Size = new System.Drawing.Size(188, 18);
            this.hostTextBox1.TabIndex = 1;
            this.hostTextBox1.TextBoxText = "";
            this.hostTextBox1.TextType = "Normal";
            // 
            // passwdLabel1
            // 
            this.passwdLabel1.AutoSize = true;
            this.passwdLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.passwdLabel1.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.passwdLabel1.Location = new System.Drawing.Point(5, 120);
            this.passwdLabel1.Name = "passwdLabel1";
            this.passwdLabel1.Size = new System.Drawing.Size(53, 13);
            this.passwdLabel1.TabIndex = 0;
            this.passwdLabel1.Text = "Password";
            // 
            // userLabel1
            // 
            this.userLabel1.AutoSize = true;
            this.userLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.userLabel1.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.userLabel1.Location = new System.Drawing.Point(5, 90);
            this.userLabel1.Name = "userLabel1";
            this.userLabel1.Size = new System.Drawing.Size(56, 13);
            this.userLabel1.TabIndex = 0;
            this.userLabel1.Text = "UserName";
            // 
            // hostLabel1
            // 
            this.hostLabel1.AutoSize = true;
            this.hostLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.hostLabel1.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.hostLabel1.Location = new System.Drawing.Point(5, 30);
            this.hostLabel1.Name = "hostLabel1";
            this.hostLabel1.Size = new System.Drawing.Size(49, 13);
            this.hostLabel1.TabIndex = 0;
            this.hostLabel1.Text = "Host / IP";
            // 
            // ServerSettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.myGroupBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pic_CancelBtn);
            this.Controls.Add(this.pic_ConnectBtn);
            this.Controls.Add(this.SettingsLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.connectButton);
            this.Controls.Add(this.cpuThreshold);
            this.Controls.Add(this.host1);
            this.Name = "ServerSettingsPanel";
            this.Size = new System.Drawing.Size(333, 475);
            this.Load += new System.EventHandler(this.ServerSettingsPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_CancelBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ConnectBtn)).EndInit();
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            this.cpuThreshold.ResumeLayout(false);
            this.cpuThreshold.PerformLayout();
            this.host1.ResumeLayout(false);
            this.host1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
