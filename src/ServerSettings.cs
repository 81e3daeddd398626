/*
 * Shows a borderless settings dialog that takes one Hyper-V host's name, domain, user name and
 * password, plus CPU warning and critical thresholds and a refresh interval, and checks them
 * before it closes. Callers get the shared instance from getInstance, may prefill it with
 * populateDetails, and show it. They then read isCancelled and, when it is false, getVMHostList
 * and the numeric getters; renewCancel clears the flag before the form is used again. Connect
 * trims and validates the input, resolves and pings the host, checks the domain's first character,
 * and opens a WMI connection to root\virtualization before it checks the thresholds and closes.
 * The form draws its own chrome: a gradient title panel that drags the window and opens the system
 * menu on right-click, and a rounded region with side strips painted in OnPaint.
 */
using System;
using System.Net;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Management;
using System.Diagnostics;
using System.Runtime.InteropServices;
using MSVMConfigTool.Properties;
using System.Drawing.Drawing2D;

namespace MSVMConfigTool
{
    /// <summary>
    /// Holds the form's controls, the shared cancel flag and the lazily created shared instance.
    /// All of the validation and painting logic is in this one class.
    /// </summary>
    public class ServerSettings : Form
    {
        #region Constants

        /// <summary>
        /// Settings_MouseDown sends this message with this hit-test code, so Windows drags the
        /// borderless form as if its caption had been grabbed.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        #endregion

        #region DLLImports

        /// <summary>
        /// These user32 imports let Settings_MouseClick fetch, adjust and show the window's system
        /// menu from the custom title bar, and let Settings_MouseDown start a drag.
        /// </summary>
        [DllImport("User32.DLL")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        [DllImport("user32.dll")]
        static extern bool DrawMenuBar(IntPtr hWnd);

        [DllImportAttribute("User32.DLL")]
        private static extern uint EnableMenuItem(IntPtr hMenu, uint itemId, uint uEnable);

        [DllImport("User32.DLL")]
        public static extern int TrackPopupMenu(IntPtr hMenu, uint uFlags, int x, int y, int nReserved, IntPtr hWnd, IntPtr prcRect);

        [DllImport("User32.DLL")]
        private static extern uint GetMenuItemID(IntPtr hMenu, int pos);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, int wParam, int lParam);

        [DllImport("user32.dll", SetLastError = true)]
        static extern int PostMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);

        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();
        #endregion

        #region admin_priv
        /// <summary>
        /// Adds the WS_SYSMENU style bit, so the form keeps a system menu even though
        /// FormBorderStyle is None. GetSystemMenu in Settings_MouseClick relies on that menu being
        /// there.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style = cp.Style | 0x00080000;
                return cp;
            }
        }

        /// <summary>
        /// Swallows WM_SYSCOMMAND with SC_MAXIMIZE and keeps the window Normal, so the fixed-size
        /// dialog can never be maximized from any menu or shortcut. SC_CLOSE sets cancel, as the
        /// close box does.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x0112)
            {
                if ((int)m.WParam == 0xF060)
                    cancel = true;
                if ((int)m.WParam == 0xF030)
                {
                    WindowState = FormWindowState.Normal;
                    return;
                }
            }
            base.WndProc(ref m);
        }
        #endregion

        #region local_variables

        /// <summary>
        /// Shared instance that getInstance returns. Because the same object is reused, field
        /// values and the cancel flag carry over from one showing to the next.
        /// </summary>
        public static ServerSettings ss = null;

        private Panel topPanel;
        private PictureBox melogo;
        private TextBoxUserControl passwdTextBox1;
        private Label userLabel1;
        private TextBoxUserControl userTextBox1;
        private Label hostLabel1;
        private TextBoxUserControl hostTextBox1;
        private Label passwdLabel1;
        private Label cpuLabel2;
        private TextBoxUserControl txt_CpuCrit;
        private Label cpuLabel1;
        private TextBoxUserControl txt_CpuWarn;
        private Label refreshLabel1;
        private TextBoxUserControl refreshTextBox;
        private Button connectButton;
        private Button cancelButton;
        private PictureBox closeBox;
        private PictureBox helpBox;
        private Label SettingsLabel;
        private ToolTip toolTip1;
        private MyGroupBox host1;
        private MyGroupBox cpuThreshold;
        private Panel BottomPanel;
        private PictureBox pictureBox1;
        private TextBoxUserControl tbuc_Domain1;
        private Label lbl_Domain;

        /// <summary>
        /// Address of the host resolved during the last Connect. clearHost1Settings empties it.
        /// </summary>
        private string ipAddr1 = "";
        private string ipAddr2 = "";
        /// <summary>
        /// Set by Cancel, the close box and the system menu's Close; read by callers through
        /// isCancelled() to tell a dismissal from accepted settings.
        /// </summary>
        public bool cancel = false;

        #endregion

        /// <summary>
        /// Container that owns the tooltip component; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ServerSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the form on the first call only, and sets CenterScreen then, overriding the
        /// Manual start position set in InitializeComponent. Later calls return the same object
        /// unchanged.
        /// </summary>
        public static ServerSettings getInstance()
        {
            if (ss == null)
            {
                ss = new ServerSettings();
                ss.StartPosition = FormStartPosition.CenterScreen;
            }
            return ss;
        }

        /// <summary>
        /// An IP literal is returned as it is; anything else goes to GeneralUtil.getIpAddress.
        /// There is no catch here, so any exception from the lookup reaches connectButton_Click's
        /// catch, which reports "No such host is known".
        /// </summary>
        private string getIPAddress(string hostName)
        {
            if (GeneralUtil.isIPAddress(hostName))
            {
                return hostName;
            }
            else
                return GeneralUtil.getIpAddress(hostName);
        }

        public bool isCancelled()
        {
            return cancel;
        }

        /// <summary>
        /// Nothing else sets cancel back to false. A dismissal from an earlier showing would still
        /// read as cancelled unless this is called before the form is shown again.
        /// </summary>
        public void renewCancel()
        {
            cancel = false;
        }

        private void closePicBox_MouseClick(object sender, MouseEventArgs e)
        {
            cancel = true;
            Close();
        }

        /// <summary>
        /// Empties the host, user and password boxes and the resolved address. The domain and the
        /// threshold boxes are left as they are.
        /// </summary>
        public void clearHost1Settings()
        {
            hostTextBox1.TextBoxText = "";
            userTextBox1.TextBoxText = "";
            passwdTextBox1.TextBoxText = "";

            ipAddr1 = "";
        }

        /// <summary>
        /// The numeric boxes start with CausesValidation false, so they are switched on before
        /// ValidateChildren; otherwise their validation would not run. If any box fails, the method
        /// returns and the form stays open. A blank host asks whether to close anyway. A filled
        /// host must resolve, answer isHostReachable, have an acceptable domain and accept a WMI
        /// connection, and only then are the thresholds checked.
        /// </summary>
        private void connectButton_Click(object sender, EventArgs e)
        {

            txt_CpuWarn.CausesValidation = true;
            txt_CpuCrit.CausesValidation = true;
            refreshTextBox.CausesValidation = true;

            if (!txt_CpuWarn.ValidateChildren() || !txt_CpuCrit.ValidateChildren() || !refreshTextBox.ValidateChildren())
                return;
            DialogResult resultDialog;

            // Trims the host text in place, so the reachability check, the WMI path and later
            // getVMHostList calls all see the trimmed name.
            hostTextBox1.TextBoxText = hostTextBox1.TextBoxText.Trim();

            if (!(txt_CpuWarn.ValidateChildren() && txt_CpuCrit.ValidateChildren() && refreshTextBox.ValidateChildren()))
                return;


            // Choosing Yes clears the host fields and closes without setting cancel. isCancelled
            // then returns false and getVMHostList returns an empty table. Choosing No keeps the
            // form open.
            if (hostTextBox1.TextBoxText.Trim().Length == 0)
            {

                resultDialog = MessageBox.Show("Host details are not provided. Close the window anyway ? ", "Confirm",
                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question);


                if (resultDialog == DialogResult.Yes)
                {
                    clearHost1Settings();
                    Close();
                }
                Invalidate(true);

            }

            else
            {



                //if first host has been entered
                if (hostTextBox1.TextBoxText.Length > 0)
                {

                    try
                    {

                        // Resolution failures throw into the catch below. An unreachable address
                        // returns early with the host text selected for editing.
                        ipAddr1 = getIPAddress(hostTextBox1.TextBoxText);

                        GeneralUtil.isHostReachable(ipAddr1);


                        if (!GeneralUtil.isHostReachable(ipAddr1))
                        {
                            MessageBox.Show("Host is not reachable : " + hostTextBox1.TextBoxText, "Error Occurred",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Invalidate(true);
                            hostTextBox1.Focus();
                            hostTextBox1.textSelect();

                            return;
                        }
                        else if (tbuc_Domain1.TextBoxText.Trim().Length > 0)
                        {
                            // A domain is rejected only when its first non-blank character is a
                            // digit; anything else is passed on to the WMI authority unchanged.
                            char c = tbuc_Domain1.TextBoxText.Trim()[0];
                            if (Char.IsDigit(c))
                            {
                                MessageBox.Show("Domain Name cannot start with a number.  Please enter a correct value");
                                tbuc_Domain1.Focus();
                                return;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(" Exception occurred when connect button is clicked: " + ex.Message);
                        MessageBox.Show("No such host is known : " + hostTextBox1.TextBoxText, "Exception Occurred",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Invalidate(true);
                        hostTextBox1.Focus();
                        hostTextBox1.textSelect();

                        return;
                    }

                    // Passes the host text, not ipAddr1. The user name is trimmed, while the
                    // domain and password are passed as typed. On failure checkWMIConnection has
                    // already shown the error, so this only refocuses the host box.
                    if (!checkWMIConnection(hostTextBox1.TextBoxText, tbuc_Domain1.TextBoxText, userTextBox1.TextBoxText.Trim(), passwdTextBox1.TextBoxText))
                    {
                        hostTextBox1.Focus();
                        hostTextBox1.textSelect();
                        return;
                    }
                }
                else if (hostTextBox1.TextBoxText.Length == 0)
                {
                    Debug.WriteLine("host1 is empty");
                    clearHost1Settings();
                }
                // Both thresholds must be non-blank, and warning must be strictly below critical.
                // For example, 60 and 80 closes the form, while 80 and 80 or 90 and 80 shows the
                // error and stays open. The threshold group is created hidden, with defaults 60
                // and 80.
                if (!(txt_CpuWarn.TextBoxText.Trim().Length != 0 && txt_CpuCrit.TextBoxText.Trim().Length != 0))
                {
                    MessageBox.Show("Please provide all CPU thresholds.", "Error Occurred",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Invalidate(true);

                }
                else if (Convert.ToInt32(txt_CpuWarn.TextBoxText.Trim()) >= Convert.ToInt32(txt_CpuCrit.TextBoxText.Trim()))
                {
                    MessageBox.Show("CPU Warning threshold cannot be greater than CPU Critical Threshold.", "Error Occurred",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Invalidate(true);
                }
                else Close();
            }

        }


        /// <summary>
        /// Returns true only when ManagementScope.Connect succeeds; the scope itself is not kept.
        /// Empty user and password become null, so WMI connects with the current process
        /// credentials. A non-blank domain becomes an NTLMDomain authority, for example "CORP"
        /// gives "NTLMDomain:CORP". Any exception, including one from a null domain, is shown in a
        /// message box, and the method returns false.
        /// </summary>
        public bool checkWMIConnection(string host, string domainName, string userName, string password)
        {
            ManagementScope managementScopeObj = null;
            try
            {
                ConnectionOptions connOptions = new ConnectionOptions();


                if (userName == "")
                {
                    userName = null;
                }


                if (password == "")
                {
                    password = null;
                }


                connOptions.Username = userName;
                connOptions.Password = password;

                if (domainName.Trim().Length != 0)
                {
                    connOptions.Authority = "NTLMDomain:" + domainName;
                }

                managementScopeObj = new ManagementScope(@"\\" + host + @"\root\virtualization", connOptions);

                managementScopeObj.Connect();

            }
            catch (Exception ex)
            {
                Debug.WriteLine(":" + ex.Message + ":");
                string message = ex.Message;
                // An "Invalid namespace" error means root\virtualization does not exist on the
                // target, so it is reported as Hyper-V not being enabled instead of the raw WMI
                // text.
                if (ex.Message.Contains("Invalid namespace"))
                {
                    message = "HyperV may not be enabled for the Host.";
                }
                MessageBox.Show("\n Error Occurred for " + host + ": " + message, "Error Occurred",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Invalidate(true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets cancel first so callers can tell this dismissal from accepted settings. It then
        /// turns validation off on the numeric boxes, so their contents cannot hold the form open
        /// while Close runs.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            cancel = true;

            txt_CpuWarn.CausesValidation = false;
            txt_CpuCrit.CausesValidation = false;
            refreshTextBox.CausesValidation = false;

            Close();
        }

        /// <summary>
        /// Builds a closed outline with an arc at each corner and straight edges between them, and
        /// passes it to RoundedBorderPanel.replaceRegion. It then fills 3-pixel strips down the
        /// left and right edges, from the bottom of the top panel to the top of the bottom panel.
        /// With the designer sizes, that is y 32 to 349, a height of 317.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Pen p = new Pen(Color.Black);

            // Each corner arc is drawn inside a 10x10 box, so the corners have a radius of 5
            // pixels.
            int arcSize = 10;
            GraphicsPath gp = new GraphicsPath();
            gp.AddArc(new Rectangle(0, 0, arcSize, arcSize), -90, -90);
            gp.AddLine(new Point(0, arcSize), new Point(0, this.Height - arcSize));
            gp.AddArc(new Rectangle(0, this.Height - arcSize, arcSize, arcSize), 180, -90);
            gp.AddLine(new Point(arcSize, this.Height), new Point(this.Width - arcSize, this.Height));
            gp.AddArc(new Rectangle(this.Width - arcSize, this.Height - arcSize, arcSize, arcSize), -270, -90);
            gp.AddLine(new Point(this.Width, this.Height - arcSize), new Point(this.Width, arcSize));
            gp.AddArc(this.Width - arcSize, 0, arcSize, arcSize, 0, -90);
            gp.AddLine(new Point(arcSize, 0), new Point(this.Width - arcSize, 0));
            gp.CloseFigure();

            RoundedBorderPanel.replaceRegion(this, gp);
            gp.Dispose();
            p.Dispose();



            // Uses the same colour as the dark end of both panel gradients, so the side strips
            // join them without a visible seam.
            SolidBrush fillingBrush = new SolidBrush(Color.FromArgb(0, 80, 100));
            g.FillRectangle(fillingBrush, new Rectangle(0, topPanel.Size.Height, 3, BottomPanel.Location.Y - topPanel.Height));
            g.FillRectangle(fillingBrush, new Rectangle(this.Width - 3, topPanel.Size.Height, 3, BottomPanel.Location.Y - topPanel.Height));
            fillingBrush.Dispose();
        }


        /// <summary>
        /// Blank or whitespace-only text gives the default of 5. Otherwise the trimmed text is
        /// parsed, so " 15 " gives 15. Non-numeric text makes Convert.ToInt32 throw a
        /// FormatException.
        /// </summary>
        public int getRefreshInterval()
        {
            int RefreshCount = 5;


            if (refreshTextBox.TextBoxText.Trim().Equals(""))
            {
                return RefreshCount;
            }

            else
                return Convert.ToInt32(refreshTextBox.TextBoxText.Trim());


        }

        /// <summary>
        /// Parses the trimmed warning text. Blank or non-numeric text makes Convert.ToInt32 throw,
        /// so callers should only read this after Connect has accepted the form.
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
        /// Opens a fixed web address through Help.ShowHelp with no parent control.
        /// </summary>
        private void melogo_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Help.ShowHelp(null, "http://www.welrerel.com/products/opmanager?plink=hvct");
        }

        #region Close_Box

        /// <summary>
        /// Sets cancel before closing, so callers see the close box as a dismissal just like the
        /// Cancel button.
        /// </summary>
        private void closeBox_Click(object sender, EventArgs e)
        {
            cancel = true;
            Close();
        }
        private void closeBox_MouseClick(object sender, MouseEventArgs e)
        {
            cancel = true;
            Close();
        }

        /// <summary>
        /// Mouse down, enter, leave and up swap the close box between its pressed, hot and normal
        /// images. Up and leave both restore the normal image.
        /// </summary>
        private void closeBox_MouseDown(object sender, MouseEventArgs e)
        {
            closeBox.Image = Resources.ClosePressed;
        }

        private void closeBox_MouseEnter(object sender, EventArgs e)
        {
            closeBox.Image = Resources.CloseHot;
        }

        private void closeBox_MouseLeave(object sender, EventArgs e)
        {
            closeBox.Image = Resources.Close;
        }

        private void closeBox_MouseUp(object sender, MouseEventArgs e)
        {
            closeBox.Image = Resources.Close;
        }

        #endregion

        #region Help_Box

        private void helpBox_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void helpBox_MouseEnter(object sender, EventArgs e)
        {
        }

        private void helpBox_MouseLeave(object sender, EventArgs e)
        {
        }

        private void helpBox_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void helpBox_MouseClick(object sender, MouseEventArgs e)
        {
        }

        #endregion

        #region Panels
        /// <summary>
        /// Fills the title panel with a vertical gradient that is lighter at the top and darker at
        /// the bottom.
        /// </summary>
        private void topPanel_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            LinearGradientBrush fillingBrush = new LinearGradientBrush(new Rectangle(new Point(0, 0), topPanel.Size),
                                                                       Color.FromArgb(0, 110, 159),
                                                                       Color.FromArgb(0, 80, 100),
                                                                       LinearGradientMode.Vertical);
            g.FillRectangle(fillingBrush, new Rectangle(new Point(0, 0), topPanel.Size));
            fillingBrush.Dispose();


        }




        /// <summary>
        /// Uses the reverse gradient of the title panel, dark at the top and light at the bottom,
        /// so the dark edge meets the side strips painted in OnPaint.
        /// </summary>
        private void BottomPanel_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            LinearGradientBrush fillingBrush = new LinearGradientBrush(new Rectangle(new Point(0, 0), BottomPanel.Size),
                                                                       Color.FromArgb(0, 80, 100),
                                                                       Color.FromArgb(0, 110, 159),
                                                                       LinearGradientMode.Vertical);
            g.FillRectangle(fillingBrush, new Rectangle(new Point(0, 0), BottomPanel.Size));
            fillingBrush.Dispose();

        }
        #endregion

        /// <summary>
        /// A right-click on the title area opens the system menu at the click point. It greys the
        /// item at position 1 and enables the one at position 3 before showing the menu.
        /// </summary>
        private void Settings_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                IntPtr hmenu;
                hmenu = GetSystemMenu(this.Handle, false);
                uint uidClose = GetMenuItemID(hmenu, 4);
                uint uidMax = GetMenuItemID(hmenu, 1);
                uint uidMin = GetMenuItemID(hmenu, 3);

                uint isuccess = EnableMenuItem(hmenu, uidMax, 1);
                isuccess = EnableMenuItem(hmenu, uidMin, 0);


                // With TPM_RETURNCMD, TrackPopupMenu returns the chosen command ID, or 0 if the
                // menu is dismissed, instead of posting WM_COMMAND. Only the low 16 bits are kept
                // for the switch below.
                UInt32 TPM_RETURNCMD = 0x0100;
                int selection = TrackPopupMenu(hmenu, TPM_RETURNCMD, this.Left + e.X, this.Top + e.Y, 0, this.Handle, IntPtr.Zero);
                selection = (selection) & 0xffff;
                PostMessage(this.Handle, selection, IntPtr.Zero, IntPtr.Zero);
                // SC_CLOSE cancels and closes, SC_MAXIMIZE and SC_RESTORE both force Normal,
                // SC_MINIMIZE minimizes.
                switch (selection)
                {
                    case 0xF060:
                        cancel = true;
                        Close();
                        break;
                    case 0xF030:
                        WindowState = FormWindowState.Normal;
                        break;
                    case 0xF020:
                        WindowState = FormWindowState.Minimized;
                        break;
                    case 0xF120:
                        WindowState = FormWindowState.Normal;
                        break;
                }

            }
        }


        /// <summary>
        /// Only a left press within 30 pixels of the top of the clicked control starts a drag.
        /// ReleaseCapture must come before the message, so that Windows can take the mouse for its
        /// move loop.
        /// </summary>
        private void Settings_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Y <= 30)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
                this.Invalidate(true);
            }
        }

        /// <summary>
        /// A null or empty table leaves the fields untouched. Only the first entry the Hashtable
        /// enumerates fills the boxes, and Hashtable order is not insertion order, so with several
        /// entries the one chosen is not defined. Every value must be a VMHostDetails, or the cast
        /// throws.
        /// </summary>
        public void populateDetails(Hashtable vmhArr)
        {

            if (vmhArr == null || vmhArr.Count == 0)
                return;
            int i = 1;
            foreach (DictionaryEntry vmhPair in vmhArr)
            {
                string key = vmhPair.Key.ToString();
                VMHostDetails v = (VMHostDetails)vmhPair.Value;

                if (i == 1)
                {
                    hostTextBox1.TextBoxText = v.HostName;
                    tbuc_Domain1.TextBoxText = v.DomainName;
                    userTextBox1.TextBoxText = v.UserName;
                    passwdTextBox1.TextBoxText = (v.Password);
                }
                i++;
            }

        }

        /// <summary>
        /// Returns an empty table when the host is blank. Otherwise it returns one entry keyed by
        /// the trimmed host name, with its address looked up again here. The domain is copied as
        /// typed, and only when it is non-empty; otherwise VMHostDetails keeps its own default.
        /// </summary>
        public Hashtable getVMHostList()
        {
            Hashtable vmhlist = new Hashtable();
            if (hostTextBox1.TextBoxText.Trim().Length != 0)
            {
                VMHostDetails vmh = new VMHostDetails();
                vmh.HostName = hostTextBox1.TextBoxText.Trim();
                vmh.IPAddress = GeneralUtil.getIpAddress(hostTextBox1.TextBoxText.Trim());
                vmh.UserName = userTextBox1.TextBoxText.Trim();
                vmh.Password = passwdTextBox1.TextBoxText;

                if (tbuc_Domain1.TextBoxText.Length > 0)
                    vmh.DomainName = tbuc_Domain1.TextBoxText;

                vmhlist.Add(vmh.HostName, vmh);
            }

            return vmhlist;
        }


        private void helpBox_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Re-applies the hot image while the pointer rests on the close box, in case a press or
        /// release has changed it.
        /// </summary>
        private void closeBox_MouseHover(object sender, EventArgs e)
        {
            closeBox.Image = Resources.CloseHot;
        }

        private void cpuLabel2_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Disposes the component container, which holds the tooltip, before the base form
        /// disposal.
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
        /// Designer layout. The form has no border, so the top panel, its icon and its label all
        /// share the drag and system-menu handlers. The numeric boxes start with CausesValidation
        /// off, and the CPU threshold group starts hidden with 60, 80 and 5 as default values.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerSettings));
            this.topPanel = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.SettingsLabel = new System.Windows.Forms.Label();
            this.helpBox = new System.Windows.Forms.PictureBox();
            this.closeBox = new System.Windows.Forms.PictureBox();
            this.connectButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.melogo = new System.Windows.Forms.PictureBox();
            this.refreshTextBox = new MSVMConfigTool.TextBoxUserControl();
            this.txt_CpuCrit = new MSVMConfigTool.TextBoxUserControl();
            this.txt_CpuWarn = new MSVMConfigTool.TextBoxUserControl();
            this.tbuc_Domain1 = new MSVMConfigTool.TextBoxUserControl();
            this.passwdTextBox1 = new MSVMConfigTool.TextBoxUserControl();
            this.userTextBox1 = new MSVMConfigTool.TextBoxUserControl();
            this.hostTextBox1 = new MSVMConfigTool.TextBoxUserControl();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.cpuThreshold = new MSVMConfigTool.MyGroupBox();
            this.cpuLabel2 = new System.Windows.Forms.Label();
            this.cpuLabel1 = new System.Windows.Forms.Label();
            this.refreshLabel1 = new System.Windows.Forms.Label();
            this.host1 = new MSVMConfigTool.MyGroupBox();
            this.lbl_Domain = new System.Windows.Forms.Label();
            this.passwdLabel1 = new System.Windows.Forms.Label();
            this.userLabel1 = new System.Windows.Forms.Label();
            this.hostLabel1 = new System.Windows.Forms.Label();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.closeBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.melogo)).BeginInit();
            this.BottomPanel.SuspendLayout();
            this.cpuThreshold.SuspendLayout();
            this.host1.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.AutoSize = true;
            this.topPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.topPanel.Controls.Add(this.pictureBox1);
            this.topPanel.Controls.Add(this.SettingsLabel);
            this.topPanel.Controls.Add(this.helpBox);
            this.topPanel.Controls.Add(this.closeBox);
            this.topPanel.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Margin = new System.Windows.Forms.Padding(0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(299, 32);
            this.topPanel.TabIndex = 0;
            this.topPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.topPanel_Paint);
            this.topPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Settings_MouseClick);
            this.topPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Settings_MouseDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Location = new System.Drawing.Point(11, 6);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Settings_MouseClick);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Settings_MouseDown);
            // 
            // SettingsLabel
            // 
            this.SettingsLabel.AutoSize = true;
            this.SettingsLabel.BackColor = System.Drawing.Color.Transparent;
            this.SettingsLabel.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsLabel.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.SettingsLabel.Location = new System.Drawing.Point(28, 6);
            this.SettingsLabel.Name = "SettingsLabel";
            this.SettingsLabel.Size = new System.Drawing.Size(70, 18);
            this.SettingsLabel.TabIndex = 0;
            this.SettingsLabel.Text = "Settings";
            this.SettingsLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Settings_MouseClick);
            this.SettingsLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Settings_MouseDown);
            // 
            // helpBox
            // 
            this.helpBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.helpBox.BackColor = System.Drawing.Color.Transparent;
            this.helpBox.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.helpBox.Location = new System.Drawing.Point(261, 6);
            this.helpBox.Margin = new System.Windows.Forms.Padding(0);
            this.helpBox.Name = "helpBox";
            this.helpBox.Size = new System.Drawing.Size(15, 15);
            this.helpBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.helpBox.TabIndex = 1;
            this.helpBox.TabStop = false;
            this.toolTip1.SetToolTip(this.helpBox, "click here to view online help");
            this.helpBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.helpBox_MouseClick);
            this.helpBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.helpBox_MouseDown);
            this.helpBox.MouseEnter += new System.EventHandler(this.helpBox_MouseEnter);
            this.helpBox.MouseLeave += new System.EventHandler(this.helpBox_MouseLeave);
            this.helpBox.MouseHover += new System.EventHandler(this.helpBox_MouseHover);
            this.helpBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.helpBox_MouseUp);
            // 
            // closeBox
            // 
            this.closeBox.BackColor = System.Drawing.Color.Transparent;
            this.closeBox.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.closeBox.Image = global::MSVMConfigTool.Properties.Resources.Close;
            this.closeBox.Location = new System.Drawing.Point(279, 7);
            this.closeBox.Margin = new System.Windows.Forms.Padding(0);
            this.closeBox.Name = "closeBox";
            this.closeBox.Size = new System.Drawing.Size(20, 18);
            this.closeBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.closeBox.TabIndex = 0;
            this.closeBox.TabStop = false;
            this.toolTip1.SetToolTip(this.closeBox, "click here to close Settings screen");
            this.closeBox.Click += new System.EventHandler(this.closeBox_Click);
            this.closeBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.closeBox_MouseClick);
            this.closeBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.closeBox_MouseDown);
            this.closeBox.MouseEnter += new System.EventHandler(this.closeBox_MouseEnter);
            this.closeBox.MouseLeave += new System.EventHandler(this.closeBox_MouseLeave);
            this.closeBox.MouseHover += new System.EventHandler(this.closeBox_MouseHover);
            this.closeBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.closeBox_MouseUp);
            // 
            // connectButton
            // 
            this.connectButton.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.connectButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(82, 189, 235);
            this.connectButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0, 88, 122);
            this.connectButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(10, 110, 159);
            this.connectButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.connectButton.ForeColor = System.Drawing.Color.Black;
            this.connectButton.Location = new System.Drawing.Point(138, 315);
            this.connectButton.Name = "connectButton";
            this.connectButton.Size = new System.Drawing.Size(75, 25);
            this.connectButton.TabIndex = 5;
            this.connectButton.Text = "Connect";
            this.toolTip1.SetToolTip(this.connectButton, "Click to apply the settings and connect to the Host(s)");
            this.connectButton.UseVisualStyleBackColor = false;
            this.connectButton.Click += new System.EventHandler(this.connectButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.cancelButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.cancelButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(82, 189, 235);
            this.cancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0, 88, 122);
            this.cancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(10, 110, 159);
            this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelButton.ForeColor = System.Drawing.Color.Black;
            this.cancelButton.Location = new System.Drawing.Point(219, 315);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "Cancel";
            this.toolTip1.SetToolTip(this.cancelButton, "Click to cancel the recent changes and close the settings screen");
            this.cancelButton.UseVisualStyleBackColor = false;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // melogo
            // 
            this.melogo.BackColor = System.Drawing.Color.Transparent;
            this.melogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.melogo.Image = global::MSVMConfigTool.Properties.Resources.welrerel;
            this.melogo.Location = new System.Drawing.Point(190, 1);
            this.melogo.Margin = new System.Windows.Forms.Padding(0);
            this.melogo.Name = "melogo";
            this.melogo.Size = new System.Drawing.Size(104, 32);
            this.melogo.TabIndex = 11;
            this.melogo.TabStop = false;
            this.toolTip1.SetToolTip(this.melogo, "Click to visit WelreRel Website");
            this.melogo.Click += new System.EventHandler(this.melogo_Click);
            // 
            // refreshTextBox
            // 
            this.refreshTextBox.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.refreshTextBox.BorderColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.refreshTextBox.CausesValidation = false;
            this.refreshTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.refreshTextBox.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.refreshTextBox.Location = new System.Drawing.Point(90, 81);
            this.refreshTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.refreshTextBox.Name = "refreshTextBox";
            this.refreshTextBox.PasswordChar = '\0';
            this.refreshTextBox.Size = new System.Drawing.Size(189, 18);
            this.refreshTextBox.TabIndex = 7;
            this.refreshTextBox.TextBoxText = "5";
            this.refreshTextBox.TextType = "Numerical";
            this.toolTip1.SetToolTip(this.refreshTextBox, "Please enter the Refresh interval value in minutes");
            // 
            // txt_CpuCrit
            // 
            this.txt_CpuCrit.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.txt_CpuCrit.BorderColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.txt_CpuCrit.CausesValidation = false;
            this.txt_CpuCrit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_CpuCrit.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.txt_CpuCrit.Location = new System.Drawing.Point(91, 51);
            this.txt_CpuCrit.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CpuCrit.Name = "txt_CpuCrit";
            this.txt_CpuCrit.PasswordChar = '\0';
            this.txt_CpuCrit.Size = new System.Drawing.Size(188, 18);
            this.txt_CpuCrit.TabIndex = 6;
            this.txt_CpuCrit.TextBoxText = "80";
            this.txt_CpuCrit.TextType = "Percentage";
            this.toolTip1.SetToolTip(this.txt_CpuCrit, "Please enter the Critical threshold Percentage of CPU");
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
            this.toolTip1.SetToolTip(this.txt_CpuWarn, "Please enter the warning threshold Percentage of CPU");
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
            this.tbuc_Domain1.Size = new System.Drawing.Size(189, 18);
            this.tbuc_Domain1.TabIndex = 2;
            this.tbuc_Domain1.TextBoxText = "";
            this.tbuc_Domain1.TextType = "Normal";
            this.toolTip1.SetToolTip(this.tbuc_Domain1, "Please enter the Username of the Host 1");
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
            this.passwdTextBox1.Size = new System.Drawing.Size(189, 18);
            this.passwdTextBox1.TabIndex = 4;
            this.passwdTextBox1.TextBoxText = "";
            this.passwdTextBox1.TextType = "Normal";
            this.toolTip1.SetToolTip(this.passwdTextBox1, "Please enter the Password of the Host 1");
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
            this.userTextBox1.Size = new System.Drawing.Size(189, 18);
            this.userTextBox1.TabIndex = 3;
            this.userTextBox1.TextBoxText = "";
            this.userTextBox1.TextType = "Normal";
            this.toolTip1.SetToolTip(this.userTextBox1, "Please enter the Username of the Host 1");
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
            this.hostTextBox1.Size = new System.Drawing.Size(189, 18);
            this.hostTextBox1.TabIndex = 1;
            this.hostTextBox1.TextBoxText = "";
            this.hostTextBox1.TextType = "Normal";
            this.toolTip1.SetToolTip(this.hostTextBox1, "Please enter the Hostname / IP Address of the Host-1");
            // 
            // BottomPanel
            // 
            this.BottomPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BottomPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BottomPanel.Controls.Add(this.melogo);
            this.BottomPanel.Location = new System.Drawing.Point(0, 349);
            this.BottomPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(297, 37);
            this.BottomPanel.TabIndex = 5;
            this.BottomPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.BottomPanel_Paint);
            // 
            // cpuThreshold
            // 
            this.cpuThreshold.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cpuThreshold.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.cpuThreshold.Controls.Add(this.refreshTextBox);
            this.cpuThreshold.Controls.Add(this.txt_CpuCrit);
            this.cpuThreshold.Controls.Add(this.txt_CpuWarn);
            this.cpuThreshold.Controls.Add(this.cpuLabel2);
            this.cpuThreshold.Controls.Add(this.cpuLabel1);
            this.cpuThreshold.Controls.Add(this.refreshLabel1);
            this.cpuThreshold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cpuThreshold.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpuThreshold.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.cpuThreshold.Location = new System.Drawing.Point(3, 191);
            this.cpuThreshold.Name = "cpuThreshold";
            this.cpuThreshold.Size = new System.Drawing.Size(291, 115);
            this.cpuThreshold.TabIndex = 3;
            this.cpuThreshold.TabStop = false;
            this.cpuThreshold.Text = "CPU Threshold (%)";
            this.cpuThreshold.Visible = false;
            // 
            // cpuLabel2
            // 
            this.cpuLabel2.AutoSize = true;
            this.cpuLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cpuLabel2.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.cpuLabel2.Location = new System.Drawing.Point(7, 53);
            this.cpuLabel2.Name = "cpuLabel2";
            this.cpuLabel2.Size = new System.Drawing.Size(61, 13);
            this.cpuLabel2.TabIndex = 0;
            this.cpuLabel2.Text = "Critical (%)";
            this.cpuLabel2.Click += new System.EventHandler(this.cpuLabel2_Click);
            // 
            // cpuLabel1
            // 
            this.cpuLabel1.AutoSize = true;
            this.cpuLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cpuLabel1.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.cpuLabel1.Location = new System.Drawing.Point(5, 24);
            this.cpuLabel1.Name = "cpuLabel1";
            this.cpuLabel1.Size = new System.Drawing.Size(69, 13);
            this.cpuLabel1.TabIndex = 0;
            this.cpuLabel1.Text = "Warning (%)";
            // 
            // refreshLabel1
            // 
            this.refreshLabel1.AutoSize = true;
            this.refreshLabel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.refreshLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.refreshLabel1.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.refreshLabel1.Location = new System.Drawing.Point(8, 81);
            this.refreshLabel1.Name = "refreshLabel1";
            this.refreshLabel1.Size = new System.Drawing.Size(77, 13);
            this.refreshLabel1.TabIndex = 0;
            this.refreshLabel1.Text = "Refresh (mins)";
            // 
            // host1
            // 
            this.host1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.host1.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.host1.Controls.Add(this.tbuc_Domain1);
            this.host1.Controls.Add(this.lbl_Domain);
            this.host1.Controls.Add(this.passwdTextBox1);
            this.host1.Controls.Add(this.userTextBox1);
            this.host1.Controls.Add(this.hostTextBox1);
            this.host1.Controls.Add(this.passwdLabel1);
            this.host1.Controls.Add(this.userLabel1);
            this.host1.Controls.Add(this.hostLabel1);
            this.host1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.host1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.host1.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.host1.Location = new System.Drawing.Point(3, 36);
            this.host1.Name = "host1";
            this.host1.Size = new System.Drawing.Size(291, 148);
            this.host1.TabIndex = 1;
            this.host1.TabStop = false;
            this.host1.Text = "Host-1 Details";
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
            // ServerSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(298, 387);
            this.Controls.Add(this.BottomPanel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.connectButton);
            this.Controls.Add(this.cpuThreshold);
            this.Controls.Add(this.host1);
            this.Controls.Add(this.topPanel);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ServerSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ServerSettings";
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.closeBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.melogo)).EndInit();
            this.BottomPanel.ResumeLayout(false);
            this.cpuThreshold.ResumeLayout(false);
            this.cpuThreshold.PerformLayout();
            this.host1.ResumeLayout(false);
            this.host1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
