/*
 * Implements a dialog for adding one device to the client's device tree. On Load it reads the
 * current user's info XML from the native config library, stores the user's area and fills the
 * area, kind and type combo boxes, preselecting the area of Node when the caller has set it before
 * showing the form. The kind and type handlers enable, clear or preset fields, and for some types
 * they show a search button whose dialog or native callback fills in IP, port, name and
 * credentials. Saving runs checkInput against the fields and the device grid passed to the
 * constructor, then saveInfo sends a DeviceInfo to Altato_AddDeviceInfoToTree and closes with
 * DialogResult.OK on success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.InteropServices;
using ALTATO.Utility;
using ALTATO.BLL;
using ALTATO.Tools;
using ALTATO.Tools.MyString;
namespace ALTATO.PlatformClient.Equip
{
    public partial class EquipAdd : System.Windows.Forms.Form
    {
        #region 窗体变量
        /// <summary>
        /// DataGridView设备列表
        /// </summary>
        private DataGridView dgvDevList;
        /// <summary>
        /// 设备树
        /// </summary>
        public TreeNode Node;
        /// <summary>
        /// 设备搜索回调
        /// </summary>
        private fNetparam CallBack;
        #endregion
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="dgv"></param>
        public EquipAdd(DataGridView dgv)
        {
            // InitializeComponent has to come first: it creates the controls and wires Load and
            // the click handlers. setFormFont then works on the finished controls, and the grid is
            // kept for the duplicate IP and port check in checkInput.
            InitializeComponent();
            dgvDevList = dgv;
            InitializaClientData.setFormFont(this);
        }

        #region 初始化事件方法
        /// <summary>
        /// The designer already subscribes these same three handlers, so calling this as well would
        /// attach each one a second time and make it run twice per event.
        /// </summary>
        private void initializaEvent()
        {
            this.Load += new EventHandler(EquipAdd_Load);
            this.btnsave.Click += new EventHandler(btnsave_Click);
            this.btncancel.Click += new EventHandler(btncancel_Click);
        }
        #endregion

        #region 初始化语言方法
        private void Language()
        {
            // The title caption is read from the EquipManageControl section. The remaining
            // captions come from the EquipAdd section, or from Common for the buttons. Language
            // runs from Load after LoadDLL.
            label4.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("EquipManageControl", "tsadd");
            //区域
            label1.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("EquipAdd", "label1");//所在区域：

            //地址
            label2.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("EquipAdd", "label2");//IP地址：

            //端口
            label3.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("EquipAdd", "label3");//端口号：

            //设备种类
            label7.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("EquipAdd", "label7");//设备种类：

            //设备类型
            label8.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("EquipAdd", "label8");//设备类型：

            //设备名称
            label9.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("EquipAdd", "label9");//设备名称：

            //用户名
            label5.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("EquipAdd", "label5");//用 户 名：

            //密码
            label6.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("EquipAdd", "label6");//密    码：

            btnsave.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("Common", "btnsave");
            btncancel.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("Common", "Cancel");

            ImgBtnSearch.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("EquipAdd", "ImgBtnSearch");
        }
        #endregion

        #region 检验输入文本的有效性
        /// <summary>
        /// 检验输入文本
        /// </summary>
        /// <returns></returns>
        private bool checkInput()
        {
            // Each check shows a localized prompt, moves focus to the offending control and
            // returns false at the first failure, so the user sees one problem at a time. Every
            // combo box is cast from SelectedItem, so each must hold a selected ListItem.
            ListItem IteAddressID = (ListItem)cbbAddressID.SelectedItem;
            // A placeholder item whose ID is empty counts as no area chosen.
            if (IteAddressID.ID.ToString() == "")
            {
                MessageBox.Show(this, ALTATO.BLL.Eng.Ini.IniReadvalue("EquipAdd", "Show1"), ALTATO.BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                cbbAddressID.Select();
                cbbAddressID.Focus();
                return false;
            }
            if (txtIP.Text.Trim() == "")
            {
                MessageBox.Show(this, ALTATO.BLL.Eng.Ini.IniReadvalue("EquipAdd", "show7"), ALTATO.BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                txtIP.Focus();
                return false;
            }
            int _port;
            // Port checks run only while auto-register is unchecked. The text must be non-empty,
            // pass checkInt, convert to Int32 and lie in 0..65535. txtport allows five characters,
            // so a value such as 70000 can get past the earlier checks and is stopped only by the
            // UInt16.MaxValue bound.
            if (!chbAutoReg.Checked)
            {
                if (!ClassValidator.checkNull(txtport.Text.Trim()))
                {
                    MessageBox.Show(this, ALTATO.BLL.Eng.Ini.IniReadvalue("EquipAdd", "Show2"), ALTATO.BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                    txtport.Focus();
                    return false;
                }
                if (!ClassValidator.checkInt(txtport.Text.Trim()))
                {
                    MessageBox.Show(ALTATO.BLL.Eng.Ini.IniReadvalue("Login", "Show3"), ALTATO.BLL.Eng.Ini.IniReadvalue("Common", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtport.Focus();
                    return false;
                }
                try
                {
                     // Convert.ToInt32 throws on bad format or Int32 overflow, and the catch turns
                     // any such exception into the same port prompt.
                     _port = System.Convert.ToInt32(txtport.Text.Trim()); 
                }
                
                catch 
                {
                    MessageBox.Show(ALTATO.BLL.Eng.Ini.IniReadvalue("Login", "Show3"));
                    txtport.Focus();
                    return false;
                }
                if (_port < 0)
                {
                    MessageBox.Show(ALTATO.BLL.Eng.Ini.IniReadvalue("Login", "Show3"), ALTATO.BLL.Eng.Ini.IniReadvalue("Common", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtport.Focus();
                    return false;
                }
                if (_port > UInt16.MaxValue)
                {
                    MessageBox.Show(ALTATO.BLL.Eng.Ini.IniReadvalue("Login", "Show3"), ALTATO.BLL.Eng.Ini.IniReadvalue("Common", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtport.Focus();
                    return false;
                }
            }

            ListItem ItePortID = (ListItem)cbbKindID.SelectedItem;
            if(ItePortID.ID.ToString()=="")
            {
                MessageBox.Show(this, ALTATO.BLL.Eng.Ini.IniReadvalue("EquipAdd", "Show3"), ALTATO.BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                cbbKindID.Select();
                cbbKindID.Focus();
                return false;
            }
            // After the empty-ID check, the kind ID is assumed numeric; int.Parse throws
            // FormatException otherwise.
            ListItem SelKindItem = (ListItem)cbbKindID.SelectedItem;
            int GetKindID = int.Parse(SelKindItem.ID);

            ListItem IteTypeID = (ListItem)cbbTypeID.SelectedItem;
            // Enum members are turned into numbers through ToString("d") and int.Parse, then
            // compared with the kind ID. Server and storage kinds need a type and a name. Matrix
            // and decoder kinds need a name. Any other kind gets no extra check here.
            if (GetKindID==int.Parse(DataDefine.AltatoKindType.ALTATO_SERVER_TYPE.ToString("d"))|| GetKindID == int.Parse(DataDefine.AltatoKindType.ALTATO_STORAGE_TYPE.ToString("d")))
            {
                if (IteTypeID.ID.ToString() == "")
                {
                    MessageBox.Show(this, ALTATO.BLL.Eng.Ini.IniReadvalue("EquipAdd", "Show4"), ALTATO.BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                    cbbTypeID.Select();
                    cbbTypeID.Focus();
                    return false;
                }
                if (!ClassValidator.checkNull(txtName.Text.Trim()))
                {
                    MessageBox.Show(this, ALTATO.BLL.Eng.Ini.IniReadvalue("EquipAdd", "Show5"), ALTATO.BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                    txtName.Focus();
                    return false;
                }
            }
            else if (GetKindID == int.Parse(DataDefine.AltatoKindType.ALTATO_MATRIX_TYPE.ToString("d")))//矩阵
            {
                if (!ClassValidator.checkNull(txtName.Text.Trim()))
                {
                    MessageBox.Show(this, ALTATO.BLL.Eng.Ini.IniReadvalue("EquipAdd", "Show5"), ALTATO.BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                    txtName.Focus();
                    return false;
                }
                // The user-name check runs only when the kind ID also equals the numeric value of
                // AltatoType.MATRIX_CONF_TYPE, a member of a different enum from the one tested
                // above.
                if (GetKindID == int.Parse(DataDefine.AltatoType.MATRIX_CONF_TYPE.ToString("d")))//如果是矩阵主机
                {
                    if (!ClassValidator.checkNull(txtUserName.Text.Trim()))
                    {
                        MessageBox.Show(this, ALTATO.BLL.Eng.Ini.IniReadvalue("EquipAdd", "Show6"), ALTATO.BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                        txtUserName.Focus();
                        return false;
                    }
                }
            }
            else if (GetKindID == int.Parse(DataDefine.AltatoKindType.ALTATO_STENCH_TYPE.ToString("d")))//解码器
            {
                if (!ClassValidator.checkNull(txtName.Text.Trim()))
                {
                    MessageBox.Show(this, ALTATO.BLL.Eng.Ini.IniReadvalue("EquipAdd", "Show5"), ALTATO.BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                    txtName.Focus();
                    return false;
                }
            }
            // Scans every row of the grid given to the constructor. A row whose EqipIP and
            // Eqipport cell texts exactly equal the trimmed inputs blocks saving. The comparison
            // is textual, so "80" and "080" count as different. Both cells must hold non-null
            // values in every row.
            for (int i = 0; i < dgvDevList.Rows.Count; i++)
            {
                if (dgvDevList.Rows[i].Cells["EqipIP"].Value.ToString() == txtIP.Text.Trim() && dgvDevList.Rows[i].Cells["Eqipport"].Value.ToString() == txtport.Text.Trim())
                {
                    MessageBox.Show(this, ALTATO.BLL.Eng.Ini.IniReadvalue("EquipAdd", "Show9"), ALTATO.BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                    txtIP.Focus();
                    return false;
                }
            }
            // This runs for every kind, so the device name must pass IsFileName even where no
            // branch above required a name.
            if(!ClassValidator.IsFileName(txtName.Text))
            {
                MessageBox.Show(this, ALTATO.BLL.Eng.Ini.IniReadvalue("EquipAdd", "show11"), ALTATO.BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                txtName.Focus();
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// 保存信息
        /// </summary>
        private void saveInfo()
        {
            // Only the "insert" mode set on the form's Tag by the designer does anything. With any
            // other Tag value the method returns silently and the dialog stays open.
            if (this.Tag.ToString() == "insert")
            {
                DeviceInfo stuDev = new DeviceInfo();
                stuDev.ipAddr = txtIP.Text.Trim();
                ushort _port;
                // The TryParse result is ignored. When port validation was skipped under
                // auto-register and the box is empty, parsing fails and port is sent as 0.
                UInt16.TryParse(txtport.Text.Trim(), out _port);
                stuDev.port = _port;
                stuDev.logName = txtUserName.Text.Trim();
                stuDev.pssword = txtPSW.Text.Trim();
                stuDev.devname = txtName.Text.Trim();
                ListItem IteDevKind = (ListItem)cbbKindID.SelectedItem;
                stuDev.devkind = int.Parse(IteDevKind.ID);
                // Decoder and IPC kinds always store type 0, so the "-2" placeholder that
                // cbbKindID_SelectedIndexChanged selects for them is never sent.
                if (stuDev.devkind == int.Parse(DataDefine.AltatoKindType.ALTATO_STENCH_TYPE.ToString("d")) || stuDev.devkind == int.Parse(DataDefine.AltatoKindType.ALTATO_IPC_TYPE.ToString("d")))
                {
                    stuDev.devtype = 0;
                }else
                {
                ListItem IteType = (ListItem)cbbTypeID.SelectedItem;
                stuDev.devtype = int.Parse(IteType.ID);
                }

                ListItem IteAddress = (ListItem)cbbAddressID.SelectedItem;
                string AreaId = IteAddress.ID; 
                string DevSn=txtDevSn.Text.Trim(); 
                // Passes the login handle, the area ID, the device struct by reference, a fixed
                // "123" argument and the serial number. Any result other than DataDefine.Success
                // shows a failure prompt and leaves the dialog open, so the user can edit and
                // retry.
                if (Altato_Config_Para.Altato_AddDeviceInfoToTree(InitializaClientPara.IntpLogin, AreaId, ref stuDev,"123",DevSn) != DataDefine.Success)
                {
                    MessageBox.Show(this, ALTATO.BLL.Eng.Ini.IniReadvalue("Common", "Oprfail"), ALTATO.BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                    return;
                }
                // DialogResult is set to OK before Close, so a caller that used ShowDialog sees OK
                // only after a successful add.
                ALTATO.BLL.XmlToTree.OPERAT_SUCESS_LOAD_INFO();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        private void btnsave_Click(object sender, EventArgs e)
        {
            // saveInfo is reached only after every checkInput rule passes.
            if (!checkInput())
            {
                return;
            }
            saveInfo();
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void EquipAdd_Load(object sender, EventArgs e)
        {
            // LoadDLL fills the combo boxes before Language sets the captions.
            LoadDLL();
            Language();
        }

        #region 加载动态库
        private void LoadDLL()
        {
            // The native call hands back a pointer to an XML string. PtrToStringAnsi copies it
            // into a managed string first, which is why the native buffer can be released before
            // the XML is parsed.
            IntPtr lpOutPtr = IntPtr.Zero;
            Altato_Config_Para.Altato_GetSelfUserInfo(InitializaClientPara.IntpLogin, ref lpOutPtr);
            string str = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(lpOutPtr);
            //释放XML
            Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, lpOutPtr);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(str);

            if (doc != null)
                InitializaClientPara.CurUserArea = doc.GetElementsByTagName("userinfo")[0].Attributes["area"].Value;
            //区域
            XmlToArea.InitiaAltatoAreaComboBox(cbbAddressID);

            //设备种类
            XmlToArea.InitiaAltatoKindComboBox(cbbKindID);
    
            //设备类型
            XmlToArea.InitiaAltatoTypeComboBox(cbbTypeID);
            // With a tree node given, the area whose ID equals the node's TreeStruct oid is
            // selected. The loop does not break, so if several items match, the last one stays
            // selected.
            if (Node != null)
            {
                TreeStruct tag = (TreeStruct)Node.Tag;
                ListItem item = (ListItem)cbbTypeID.SelectedItem;

                for (int i = 0; i < cbbAddressID.Items.Count; i++)
                {
                    ListItem _locationitem = (ListItem)cbbAddressID.Items[i];
                    if (_locationitem.ID == tag.oid)
                    {
                        cbbAddressID.SelectedIndex = i;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 设备种类选择发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbKindID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Kind changes reshape the form. Decoder and IPC kinds clear and disable the
            // credentials and the type box, and force port 8888. They then append a "-2"
            // placeholder type and select it. That selection raises
            // cbbTypeID_SelectedIndexChanged, which hides the search button because "-2" is not
            // one of its listed IDs.
            ListItem SelKindItem = (ListItem)cbbKindID.SelectedItem;
            int GetKindID = int.Parse(SelKindItem.ID);
            if (GetKindID == int.Parse(DataDefine.AltatoKindType.ALTATO_STENCH_TYPE.ToString("d")) || GetKindID == int.Parse(DataDefine.AltatoKindType.ALTATO_IPC_TYPE.ToString("d")))//解码器 IDU
            {
                txtUserName.Text = "";
                txtUserName.Enabled = false;
                txtPSW.Text = "";
                txtPSW.Enabled = false;
                cbbTypeID.Enabled = false;
                // The fixed port is written into the box but is still checked by checkInput like
                // typed input. Auto-register is also turned off and locked for these kinds.
                txtport.Text = "8888";
                txtport.Enabled = false;
                ListItem item = new ListItem("-2","");
                cbbTypeID.Items.Add(item);
                cbbTypeID.SelectedIndex = cbbTypeID.Items.Count - 1;
                txtIP.Focus();
                chbAutoReg.Checked = false;
                chbAutoReg.Enabled = false;
            }
            else if (GetKindID == int.Parse(DataDefine.AltatoKindType.ALTATO_MATRIX_TYPE.ToString("d")))//矩阵
            {
                // The matrix kind clears and disables the credentials, forces port 9999, and
                // replaces the type list with the matrix types from
                // InitiaAltatoTypeMatrixComboBox.
                txtUserName.Text = "";
                txtUserName.Enabled = false;
                txtPSW.Text = "";
                txtPSW.Enabled = false;
                cbbTypeID.Enabled = false;
                txtport.Text = "9999";
                txtport.Enabled = false;
                XmlToArea.InitiaAltatoTypeMatrixComboBox(cbbTypeID);
                txtIP.Focus();
                chbAutoReg.Checked = false;
                chbAutoReg.Enabled = false;
            }
            else if (GetKindID == int.Parse(DataDefine.AltatoKindType.ALTATO_SERVER_TYPE.ToString("d")))//服务器
            {
                // The server kind reloads the full type list, clears the port for manual entry and
                // re-enables every field, including auto-register.
                XmlToArea.InitiaAltatoTypeComboBox(cbbTypeID);
                txtUserName.Enabled = true;
                txtPSW.Enabled = true;
                cbbTypeID.Enabled = true;
                txtport.Text = "";
                txtport.Enabled = true;
                chbAutoReg.Enabled = true;
            }
            else
            {

                // For any other kind only the credentials and the type box are re-enabled. The
                // port text and its enabled state stay as the previous kind left them, so going
                // from matrix to such a kind keeps 9999 locked.
                txtUserName.Enabled = true;
                txtPSW.Enabled = true;
                cbbTypeID.Enabled = true;
            }
        }

        /// <summary>
        /// 设备类型选择发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbTypeID_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem item = (ListItem)cbbTypeID.SelectedItem;
            // int.Parse throws if a type item's ID is not numeric, so every type item needs a
            // numeric ID.
            int teypeid = int.Parse(item.ID);
            ListItem SelType = (ListItem)cbbTypeID.SelectedItem;
            
            // Only these seven type IDs show the search button that ImgBtnSearch_Click acts on.
            // Type 7001 also prefills the user name and password. The other six clear both fields.
            if ((SelType.ID== "7001")||(SelType.ID== "6001")||(SelType.ID== "4003")||(SelType.ID== "6000")||(SelType.ID == "4001")|| (SelType.ID == "6002") || (SelType.ID == "6003"))
            {
                ImgBtnSearch.Visible = true;
                if (SelType.ID== "7001")
                {
                    txtUserName.Text = "admin";
                    txtPSW.Text = "9999";
                }
                else
                {
                    txtUserName.Text = "";
                    txtPSW.Text = "";
                }
            }
            else
            {
                ImgBtnSearch.Visible = false;
            }
        }

        #region 设备搜索回调
        /// <summary>
        /// 设备搜索回调
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="port"></param>
        /// <param name="user"></param>
        public void HandleCallbackFun(string ip, int port, IntPtr user)
        {
            // The native search can call this from another thread. In that case the method
            // re-invokes itself synchronously on the UI thread through Invoke before it touches
            // any control.
            if (cbbTypeID.InvokeRequired)
            {
                fNetparam cll = new fNetparam(HandleCallbackFun);
                this.Invoke(cll, new object[] { ip, port, user });
            }
            else
            {
                txtIP.Text = ip;
                txtport.Text = port.ToString();
                txtName.Text = ((ListItem)cbbTypeID.SelectedItem).Name + "_" + ip.Substring(ip.LastIndexOf(".") + 1);
            }
        }
        #endregion
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 不规则化窗体拖动
        private void PanelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            // Releasing mouse capture and sending WM_SYSCOMMAND with SC_MOVE plus HTCAPTION lets a
            // drag on the title panel move the window as if it were the caption bar.
            Altato_Public_Para.ReleaseCapture();
            Altato_Public_Para.SendMessage(this.Handle, Altato_Public_Para.WmSyscommand, Altato_Public_Para.ScMove + Altato_Public_Para.Htcaption, 0);
        }
        #endregion

        /// <summary>
        /// 搜索设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImgBtnSearch_Click(object sender, EventArgs e)
        {
            ListItem IteAddressID = (ListItem)cbbAddressID.SelectedItem;
            // The selected area ID is handed to each search form.
            string strAdress = IteAddressID.ID;
            ListItem IteTypeID = (ListItem)cbbTypeID.SelectedItem;
            if (IteTypeID.ID == "7001")//球机
            {
                // The delegate is kept in the CallBack field so it stays referenced while native
                // code may still call it. IPNC_Language(0) is set before the native search dialog
                // opens.
                CallBack = new fNetparam(this.HandleCallbackFun);
                IntPtr user = new IntPtr();
                Altato_Client_Para.IPNC_Language(0);
                Altato_Client_Para.IPNC_SearchDialog(CallBack, user);

            }
            else if (IteTypeID.ID == "6001")//ONVIF
            {
                OnVifSearchFrm onvif = new OnVifSearchFrm(strAdress);
                DialogResult TempResult = onvif.ShowDialog();
                if (TempResult == DialogResult.OK)
                {
                    // When the search form reports isMultiAddDev, this dialog closes with OK at
                    // once. Otherwise the single result is copied into the fields. This ONVIF
                    // branch copies IP, port and name but no credentials.
                    if (onvif.isMultiAddDev == true)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        txtIP.Text = onvif.strIP;
                        txtport.Text = onvif.strPort;
                        txtName.Text = onvif.strDevName;
                    }
                }
            }
            else if (IteTypeID.ID == "4003")//华星
            {

                HxSearchFrm hxSearch = new HxSearchFrm(strAdress);
                DialogResult TempResult = hxSearch.ShowDialog();
                if (TempResult == DialogResult.OK)
                {
                    // Same flow as the ONVIF branch, except that the user name and password are
                    // also copied from the search form.
                    if (hxSearch.isMultiAddDev == true)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        txtIP.Text = hxSearch.strIP;
                        txtport.Text = hxSearch.strPort;
                        txtName.Text = hxSearch.strDevName;
                        txtUserName.Text = hxSearch.strUserName;
                        txtPSW.Text = hxSearch.strPwd;
                    }
                }

            }
            else if (IteTypeID.ID == "6000" || IteTypeID.ID == "6002" || IteTypeID.ID == "6003")
            {
                // The three IDs 6000, 6002 and 6003 share AltatoSearchFrm, which also receives the
                // type ID.
                AltatoSearchFrm altatoSearch = new AltatoSearchFrm(strAdress, IteTypeID.ID);
                DialogResult TempResult = altatoSearch.ShowDialog();
                if (TempResult == DialogResult.OK)
                {
                    if (altatoSearch.isMultiAddDev == true)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        txtIP.Text = altatoSearch.strIP;
                        txtport.Text = altatoSearch.strPort;
                        txtName.Text = altatoSearch.strDevName;
                        txtUserName.Text = altatoSearch.strUserName;
                        txtPSW.Text = altatoSearch.strPwd;
                    }
                }
            }
            else if (IteTypeID.ID == "4001")//XM时代
            {
                // Same flow as the branches above, using XMSearchFrm and copying the credentials
                // as well.
                XMSearchFrm xmSearch = new XMSearchFrm(strAdress);
                DialogResult TempResult = xmSearch.ShowDialog();
                if (TempResult == DialogResult.OK)
                {
                    if (xmSearch.isMultiAddDev == true)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        txtIP.Text = xmSearch.strIP;
                        txtport.Text = xmSearch.strPort;
                        txtName.Text = xmSearch.strDevName;
                        txtUserName.Text = xmSearch.strUserName;
                        txtPSW.Text = xmSearch.strPwd;
                    }
                }
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking clears the serial box, so saveInfo then sends an empty serial number.
            if (this.chbAutoReg.Checked)
            {
                this.txtDevSn.Enabled = true;
            }
            else
            {
                this.txtDevSn.Text = "";
                this.txtDevSn.Enabled = false;
            }
        }
    }
}
