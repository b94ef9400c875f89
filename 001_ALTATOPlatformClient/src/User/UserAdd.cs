/*
 * Shows a dialog that creates a user or edits one, depending on whether the form's Tag is "insert"
 * (the designer default) or "update". On Load, LoadDLL fills the type and area lists. When UserId
 * is set, it also reads that user's record from the purview XML and decodes the type and rightMask
 * integers into checkbox states. The per-permission buttons open SelectTree windows that write
 * comma-separated oid lists back into the matching checkbox Tags. On save, SaveInfo packs the
 * checkboxes into an area-level mask plus per-oid rows and sends them through Altato_AddUserInfo
 * or Altato_ModifyUserInfo.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.PlatformClient.Properties;
using ALTATO.Tools;
using ALTATO.Tools.MyString;
using ALTATO.Utility;
using ComboBox = System.Windows.Forms.ComboBox;
using GroupBox = System.Windows.Forms.GroupBox;
using Label = System.Windows.Forms.Label;
using TextBox = System.Windows.Forms.TextBox;

namespace ALTATO.PlatformClient.User
{
   public partial class UserAdd : Form
   {
     #region 控件
     /// <summary>
     /// The userinfo element of the edited user, found by LoadDLL. Child 0 carries the area-level
     /// rightMask; children from index 1 onward are per-device entries.
     /// </summary>
     public XmlNode Node;
     /// <summary>
     /// The grid handed to CheckIsUserExist for the duplicate-name check, so the caller must set it
     /// before Save is pressed.
     /// </summary>
     public DataGridView DGV;
     /// <summary>
     /// Left empty, the form starts blank. Set before the form loads, it is the user name that
     /// LoadDLL searches for among the userinfo elements.
     /// </summary>
     public string UserId = "";

     #endregion
     /// <summary>
     /// Only wiring and text happen here. Data loading waits for the Load event, so the caller can
     /// still set UserId, DGV and Tag after construction and before showing the form.
     /// </summary>
     public UserAdd()
     {
       InitializeComponent();
       LoadEvent();
       Language();
       InitializaClientData.setFormFont(this);
     }
     private void UserAdd_LostFocus(object sender, EventArgs e)
     {
       Close();
     }

     /// <summary>
     /// Cancel reports DialogResult.Cancel; the title-bar close button calls Close without setting
     /// a result.
     /// </summary>
     private void btncancel_Click(object sender, EventArgs e)
     {
       DialogResult = DialogResult.Cancel;
       Close();
     }

     /// <summary>
     /// FormClosing is bound to an empty handler. Load runs LoadDLL.
     /// </summary>
     private void LoadEvent()
     {
       FormClosing += new FormClosingEventHandler(UserAdd_FormClosing);
       Load += new EventHandler(UserAdd_Load);
     }

     /// <summary>
     /// Fills the type and area lists, then in edit mode copies the stored user into the controls.
     /// In update mode it finally locks type and area.
     /// </summary>
     private void LoadDLL()
     {
       cbbType.Items.Clear();
       // Each ListItem ID is the UserType enum value as a decimal string.
       // cbbType_SelectedIndexChanged and SaveInfo compare against these strings.
       cbbType.Items.Add(new ListItem(((int)DataDefine.UserType.NomalUser).ToString("d"), Ini.IniReadvalue("DataDefine", "NomalUser")));
       cbbType.Items.Add(new ListItem(((int)DataDefine.UserType.SuperUser).ToString("d"), Ini.IniReadvalue("DataDefine", "SuperUser")));
       // Moving SelectedIndex from -1 to 0 raises cbbType_SelectedIndexChanged. Its normal-user
       // branch therefore runs now, before the area combo is filled by the next call.
       cbbType.SelectedIndex = 0;

       XmlToArea.InitiaAltatoAreaComboBox(cbbAreaName);

       // The designer leaves these Tags null, while SaveInfo calls Tag.ToString() and splits it on
       // commas. Starting them at "" means "no per-device selection" and keeps those calls from
       // throwing.
       cbEquipPara.Tag = "";
       cbLookVideo.Tag = "";
       cbVideoRollBack.Tag = "";
       cbVideoDownLoad.Tag = "";
       cbHeadControl.Tag = "";
       cbSpeaker.Tag = "";
       cbTV.Tag = "";

       // 是更新的情况
       if (UserId != "")
       {
         XmlDocument XmlRes = new XmlDocument();
         // Loads the user purview document for the logged-in user's area into XmlRes. The loop
         // below walks every userinfo element in it.
         HandleConfigBus.GetUserPurview(ref XmlRes, InitializaClientPara.CurUserArea);
         if (XmlRes != null)
         {
           XmlNodeList resNodeList = XmlRes.GetElementsByTagName("userinfo");
           for (int i = 0; i < resNodeList.Count; i++)
           {
             XmlNode node = resNodeList[i];
             // Matches on the name attribute only. The first match is loaded, and the break at the
             // end of this branch stops the search.
             if (node.Attributes["name"].Value == UserId)
             {
               Node = resNodeList[i];
               txtusername.Text = node.Attributes["name"].Value;
               txtSysName.Text = node.Attributes["fullName"].Value;
               txtTelPhone.Text = node.Attributes["phone"].Value;
               txtEmail.Text = node.Attributes["email"].Value;
               txtRemark.Text = node.Attributes["depict"].Value;
               txtPSD.Text = node.Attributes["pwd"].Value;
               txtPSDConfirm.Text = node.Attributes["pwd"].Value;
               // The name is the record's key, so it stays read-only while editing.
               txtusername.Enabled = false;
               for (int j = 0; j < cbbAreaName.Items.Count; j++)
               {
                 ListItem selectedItem = (ListItem)cbbAreaName.Items[j];
                 if (selectedItem.ID == node.Attributes["area"].Value)
                 {
                   cbbAreaName.SelectedIndex = j;
                   break;
                 }
               }
               // Type is read as a bit field, with the binary string padded to 10 characters so
               // index 9 is bit 0. For example, 3 becomes "0000000011": bit 0 ('1') picks the
               // cbbType item whose ID equals that character, and bit 1 sets cbTV.
               int intType = int.Parse(node.Attributes["type"].Value);
               string strTmp = Convert.ToString(intType, 2).PadLeft(10, '0');
               for (int j = 0; j < cbbType.Items.Count; j++)
               {
                 ListItem comboType = (ListItem)cbbType.Items[j];
                 if (comboType.ID == strTmp[9].ToString())
                 {
                   cbbType.SelectedIndex = j;
                   break;
                 }
               }
               // Bit 1 of type holds the TV-wall flag, mirroring i1[1] in SaveInfo.
               if (strTmp[8].ToString() == "1")
               {
                 cbTV.Checked = true;
               }
               else
               {
                 cbTV.Checked = false;
               }

               XmlNodeList parNode = Node.ChildNodes;
               XmlNode rightnode = parNode[0];
               // A rightMask of "-1" means everything: all permission boxes are checked and
               // disabled. The break leaves the userinfo loop early, so per-device parsing is
               // skipped, though the update lock below still runs.
               if (rightnode.Attributes["rightMask"].Value == "-1")
               {
                 SetStatus(false);
                 SetCheck(CheckState.Checked);
                 break;
               }
               // Bit layout, low to high: 0 union, 1 map, 2 note, 3 alert confirm, 4 equipment
               // parameters (16), 5 speaker (32), 6 live view (64), 7 playback (128), 8 download
               // (256), 9 PTZ (512). For example, 67 = "0001000011" checks union, map and live
               // view.
               int intTest = Convert.ToInt32(rightnode.Attributes["rightMask"].Value);
               string strtmp = Convert.ToString(intTest, 2).PadLeft(10, '0');
               if (strtmp[9].ToString() == "1")
               {
                 cbIsUnion.Checked = true;
               }
               else
               {
                 cbIsUnion.Checked = false;
               }

               if (strtmp[8].ToString() == "1")
               {
                 cbIsMap.Checked = true;
               }
               else
               {
                 cbIsMap.Checked = false;
               }
               if (strtmp[7].ToString() == "1")
               {
                 cbNote.Checked = true;
               }
               else
               {
                 cbNote.Checked = false;
               }
               if (strtmp[6].ToString() == "1")
               {
                 cbAlertConfirm.Checked = true;
               }
               else
               {
                 cbAlertConfirm.Checked = false;
               }

               if (strtmp[5].ToString() == "1")
               {
                 cbEquipPara.Checked = true;
               }
               else
               {
                 cbEquipPara.Checked = false;
               }
               if (strtmp[4].ToString() == "1")
               {
                 cbSpeaker.Checked = true;
               }
               else
               {
                 cbSpeaker.Checked = false;
               }

               if (strtmp[3].ToString() == "1")
               {
                 cbLookVideo.Checked = true;
               }
               else
               {
                 cbLookVideo.Checked = false;
               }
               if (strtmp[2].ToString() == "1")
               {
                 cbVideoRollBack.Checked = true;
               }
               else
               {
                 cbVideoRollBack.Checked = false;
               }
               if (strtmp[1].ToString() == "1")
               {
                 cbVideoDownLoad.Checked = true;
               }
               else
               {
                 cbVideoDownLoad.Checked = false;
               }
               if (strtmp[0].ToString() == "1")
               {
                 cbHeadControl.Checked = true;
               }
               else
               {
                 cbHeadControl.Checked = false;
               }

              

               // Same two-column shape SaveInfo builds: one row per oid with its rightMask as
               // text.
               DataTable workTable = new DataTable();
               workTable.Columns.Add("oid", Type.GetType("System.String"));
               workTable.Columns.Add("rightMask", Type.GetType("System.String"));
               
               // Starts at 1 because child 0 is the area-level entry already decoded above.
               for (int j = 1; j < Node.ChildNodes.Count; j++)
               {
                 XmlNode unNode = Node.ChildNodes[j];
                 HandleConfigUserXml.HandleUnBindPurview(workTable, unNode);
               }
               // Each mask passed here is the bit value of that permission in the layout above.
               // Equipment parameters and the TV wall both use 16.
               HandleConfigUserXml.DividPurviewEquip(cbEquipPara, workTable, 16);
               HandleConfigUserXml.DividPurviewTV(cbTV, workTable, 16);
               HandleConfigUserXml.DividPurview(cbSpeaker, workTable, 32);
               HandleConfigUserXml.DividPurview(cbLookVideo, workTable, 64);
               HandleConfigUserXml.DividPurview(cbVideoRollBack, workTable, 128);
               HandleConfigUserXml.DividPurview(cbVideoDownLoad, workTable, 256);
               HandleConfigUserXml.DividPurview(cbHeadControl, workTable, 512);
               break;
             }
           }
         }
       }
       // The form's Tag, not a checkbox Tag. An edited user cannot change type or area, which also
       // stops the handlers of those two combos from firing by user action.
       if (Tag.ToString() == "update")
       {
         cbbType.Enabled = false;
         cbbAreaName.Enabled = false;
       }
     }

     /// <summary>
     /// Replaces the designer's default texts with strings from the language INI file. Label and
     /// group texts come from the UserAdd section, permission checkbox texts from AdminUserControl,
     /// and button texts from Common.
     /// </summary>
     private void Language()
     {
       label11.Text = Ini.IniReadvalue("AdminUserControl", "tsbUserAdd");
       groupBox1.Text = Ini.IniReadvalue("UserAdd", "groupBox1");
       label1.Text = Ini.IniReadvalue("UserAdd", "label1");
       label2.Text = Ini.IniReadvalue("UserAdd", "label2");
       label3.Text = Ini.IniReadvalue("UserAdd", "label3");
       label4.Text = Ini.IniReadvalue("UserAdd", "label4");
       label5.Text = Ini.IniReadvalue("UserAdd", "label5");
       label6.Text = Ini.IniReadvalue("UserAdd", "label6");
       label7.Text = Ini.IniReadvalue("UserAdd", "label7");
       label8.Text = Ini.IniReadvalue("UserAdd", "label8");
       label9.Text = Ini.IniReadvalue("UserAdd", "label9");
       label10.Text = Ini.IniReadvalue("UserAdd", "label10");
       groupBox2.Text = Ini.IniReadvalue("UserAdd", "groupBox2");
       groupBox3.Text = Ini.IniReadvalue("UserAdd", "groupBox3");
       groupBox4.Text = Ini.IniReadvalue("UserAdd", "groupBox4");
       cbIsUnion.Text = Ini.IniReadvalue("AdminUserControl", "cbIsUnion");
       cbIsMap.Text = Ini.IniReadvalue("AdminUserControl", "cbIsMap");
       cbNote.Text = Ini.IniReadvalue("AdminUserControl", "cbNote");
       cbAlertConfirm.Text = Ini.IniReadvalue("AdminUserControl", "cbAlertConfirm");
       cbEquipPara.Text = Ini.IniReadvalue("AdminUserControl", "cbEquipPara");
       cbSpeaker.Text = Ini.IniReadvalue("AdminUserControl", "cbSpeaker");
       cbLookVideo.Text = Ini.IniReadvalue("AdminUserControl", "cbLookVideo");
       cbVideoRollBack.Text = Ini.IniReadvalue("AdminUserControl", "cbVideoRollBack");
       cbVideoDownLoad.Text = Ini.IniReadvalue("AdminUserControl", "cbVideoDownLoad");
       cbHeadControl.Text = Ini.IniReadvalue("AdminUserControl", "cbHeadControl");
       cbTV.Text = Ini.IniReadvalue("AdminUserControl", "cbTV");
       btnsave.Text = Ini.IniReadvalue("Common", "btnsave");
       btncancel.Text = Ini.IniReadvalue("Common", "Cancel");
     }

     /// <summary>
     /// 检查用户的基本信息
     /// </summary>
     private bool checkInput()
     {
       //- 用户名不能为空
       if (!ClassValidator.checkNull(txtusername.Text))
       {
         // Checks run in this order and stop at the first failure. Each failure shows a prompt,
         // moves focus to the offending field, and returns false.
         MessageBox.Show(this, Ini.IniReadvalue("UserAdd", "show1"), Ini.IniReadvalue("Common", "Prompt"));
         txtusername.Focus();
         return false;
       }
       //- 用户不能重复
       if (Tag.ToString() == "insert")
       {
         // On insert the lookup is called with false, otherwise with true. Either way a hit is
         // reported with the same show2 prompt.
         if (HandleConfigUserXml.CheckIsUserExist(DGV, txtusername.Text, false))
         {
           MessageBox.Show(this, Ini.IniReadvalue("UserAdd", "show2"), Ini.IniReadvalue("Common", "Prompt"));
           txtusername.Focus();
           return false;
         }
       }
       else
       {
         if (HandleConfigUserXml.CheckIsUserExist(DGV, txtusername.Text, true))
         {
           MessageBox.Show(this, Ini.IniReadvalue("UserAdd", "show2"), Ini.IniReadvalue("Common", "Prompt"));
           txtusername.Focus();
           return false;
         }
       }

       //- 输入的两次密码不一致
       if (txtPSDConfirm.Text != txtPSD.Text)
       {
         // The two password boxes are compared untrimmed, while SaveInfo sends the trimmed txtPSD
         // text.
         MessageBox.Show(this, Ini.IniReadvalue("UserAdd", "show3"), Ini.IniReadvalue("Common", "Prompt"));
         txtPSDConfirm.Focus();
         return false;
       }
       //- 用户名称不能为空
       if (!ClassValidator.checkNull(txtSysName.Text))
       {
         MessageBox.Show(this, Ini.IniReadvalue("UserAdd", "show4"), Ini.IniReadvalue("Common", "Prompt"));
         txtSysName.Focus();
         return false;
       }

       //- 电话号码不能为空

       if (!ClassValidator.checkNull(txtTelPhone.Text))
       {
         // Phone is the last required field; department (txtEmail) and remark may stay empty.
         MessageBox.Show(this, Ini.IniReadvalue("UserAdd", "show5"), Ini.IniReadvalue("Common", "Prompt"));
         txtTelPhone.Focus();
         return false;
       }
       return true;
     }

     /// <summary>
     /// An empty area list blocks saving before any field validation, because SaveInfo and the
     /// permission buttons all read the selected area's ID.
     /// </summary>
     private void btnsave_Click(object sender, EventArgs e)
     {
       //- 提示请选择区域
       if (cbbAreaName.Items.Count == 0)
       {
         MessageBox.Show(Ini.IniReadvalue("UserAdd", "show6"));
         return;
       }
       //- 检查用户的基本信息
       if (!checkInput())
       {
         return;
       }
       SaveInfo();
     }

     /// <summary>
     /// 保存用户信息
     /// </summary>
     private void SaveInfo()
     {

       //基本信息
       string strUserName = txtusername.Text.Trim();
       // All text fields are trimmed before sending; the password is sent as typed apart from
       // trimming.
       string strPwd = txtPSD.Text.Trim();
       string strFullName = txtSysName.Text.Trim();

       // Builds the user type as bits. i1[0] is the superuser flag and i1[1] the TV flag; the loop
       // writes i1[9] first, so i1[0] ends up as the least significant bit.
       Byte[] i1 = new Byte[10];

       ListItem singleType = (ListItem)cbbType.SelectedItem;
       int intType = Int32.Parse(singleType.ID);
       if (singleType.ID == ((int)DataDefine.UserType.NomalUser).ToString("d"))
       {
         i1[0] = 0;
       }
       else
       {
         i1[0] = 1;
       }

       if (cbTV.Checked) i1[1] = 1;
       else i1[1] = 0;

       string s1 = "";
       for (int h = 9; h >= 0; h--)
       {
         s1 += i1[h];
       }
       // For example, a superuser with cbTV checked gives i1 = {1,1,0,...}, so s1 = "0000000011"
       // and intType = 3. This overwrites the enum value parsed just above.
       intType = Convert.ToInt32(s1, 2);

       // The selected area's ID becomes the user's area and the oid of the first rights row.
       ListItem AreaSingle = (ListItem)cbbAreaName.SelectedItem;
       string strArea = AreaSingle.ID;


       string strFullname = txtSysName.Text.Trim();
       string strPhone = txtTelPhone.Text.Trim();
       string strEmail = txtEmail.Text.Trim();
       string strDepict = txtRemark.Text.Trim();

       DataTable workTable = new DataTable();
       workTable.Columns.Add("oid", Type.GetType("System.String"));
       workTable.Columns.Add("rightMask", Type.GetType("System.String"));

       // Index h holds bit h of the area-level rightMask, the same layout LoadDLL decodes: index 4
       // is 16, 5 is 32, and so on up to 9, which is 512.
       Byte[] i2 = new Byte[10];
       //告警联动控制
       if (cbIsUnion.Checked) i2[0] = 1;
       else i2[0] = 0;
       //电子地图操作
       if (cbIsMap.Checked) i2[1] = 1;
       else i2[1] = 0;
       //值班日志查询
       if (cbNote.Checked) i2[2] = 1;
       else i2[2] = 0;
       //告警确认
       if (cbAlertConfirm.Checked) i2[3] = 1;
       else i2[3] = 0;

       //设备参数配置
       if (cbEquipPara.CheckState == CheckState.Checked && cbTV.CheckState == CheckState.Checked)
       {
         // The equipment-parameter bit is set only when both cbEquipPara and cbTV are fully
         // checked. Any other combination leaves it 0, and the per-oid lists below are used
         // instead.
         i2[4] = 1;
       }
       else if (cbEquipPara.CheckState == CheckState.Indeterminate || cbEquipPara.CheckState == CheckState.Checked)
       {
         i2[4] = 0;
       }
       else if (cbEquipPara.CheckState == CheckState.Unchecked)
       {
         i2[4] = 0;
       }

       if (cbSpeaker.CheckState == CheckState.Checked)
       {
         i2[5] = 1;
       }
       else if (cbSpeaker.CheckState == CheckState.Indeterminate)
       {
         i2[5] = 0;
       }
       else if (cbSpeaker.CheckState == CheckState.Unchecked)
       {
         i2[5] = 0;
       }

       //视频下载
       if (cbVideoDownLoad.CheckState == CheckState.Checked)
       {
         // A fully checked download forces playback to Checked. That is why download is evaluated
         // before the playback block that reads it.
         i2[8] = 1;
         cbVideoRollBack.CheckState = CheckState.Checked;
       }
       else if (cbVideoDownLoad.CheckState == CheckState.Indeterminate)
       {
         i2[8] = 0;
       }
       else if (cbVideoDownLoad.CheckState == CheckState.Unchecked)
       {
         i2[8] = 0;
       }
       //视频回放
       if (cbVideoRollBack.CheckState == CheckState.Checked)
       {
         i2[7] = 1;
       }
       else if (cbVideoRollBack.CheckState == CheckState.Indeterminate)
       {
         i2[7] = 0;
       }
       else if (cbVideoRollBack.CheckState == CheckState.Unchecked)
       {
         i2[7] = 0;
       }
       //云台控制
       if (cbHeadControl.CheckState == CheckState.Checked)
       {
         // A fully checked PTZ forces live view to Checked, so PTZ must stay ahead of the
         // live-view block.
         i2[9] = 1;
         cbLookVideo.CheckState = CheckState.Checked;
       }
       else if (cbHeadControl.CheckState == CheckState.Indeterminate)
       {
         i2[9] = 0;
       }
       else if (cbHeadControl.CheckState == CheckState.Unchecked)
       {
         i2[9] = 0;
       }
       //视频预览
       if (cbLookVideo.CheckState == CheckState.Checked)
       {
         i2[6] = 1;
       }
       else if (cbLookVideo.CheckState == CheckState.Indeterminate)
       {
         i2[6] = 0;
       }
       else if (cbLookVideo.CheckState == CheckState.Unchecked)
       {
         i2[6] = 0;
       }


       string s = "";
       for (int h = 9; h >= 0; h--)
       {
         s += i2[h];
       }
       // The ten bits as a number. With union, map and live view checked, s = "0001000011" and x =
       // 67; with everything checked, x = 1023.
       UInt32 x = Convert.ToUInt32(s, 2);

       // With every bit set, the area row alone is sent and no per-device rows are added.
       if (x == 1023)
       {
         DataRow row = workTable.NewRow();
         row["oid"] = strArea;
         row["rightMask"] = "1023";
         workTable.Rows.Add(row);
       }
       else
       {
         // Otherwise the area row comes first, followed by one row per oid in a checkbox Tag. Each
         // such row carries that permission's single bit as its mask.
         DataRow row1 = workTable.NewRow();
         row1["oid"] = strArea;
         row1["rightMask"] = x.ToString();
         workTable.Rows.Add(row1);

         // 区域级别设备参数配置
         if (i2[4].ToString() == "0" && cbEquipPara.Tag.ToString() != "")
         {
           // Equipment parameters and the TV wall also emit per-oid rows when Checked, because a
           // Checked box can still have bit 4 at 0 under the combined rule above.
           if (cbEquipPara.CheckState == CheckState.Indeterminate || cbEquipPara.CheckState == CheckState.Checked)
           {
             string[] vals = ((string)cbEquipPara.Tag).Split(',');
             foreach (string val in vals)
             {
               DataRow row2 = workTable.NewRow();
               row2["oid"] = val;
               row2["rightMask"] = "16";
               workTable.Rows.Add(row2);
             }
           }
         }

         //电视墙
         if (i2[4].ToString() == "0" && cbTV.Tag.ToString() != "")
         {
           if (cbTV.CheckState == CheckState.Indeterminate || cbTV.CheckState == CheckState.Checked)
           {
             string[] vals = ((string)cbTV.Tag).Split(',');
             foreach (string val in vals)
             {
               DataRow row2 = workTable.NewRow();
               row2["oid"] = val;
               row2["rightMask"] = "16";
               workTable.Rows.Add(row2);
             }
           }
         }

         if (i2[5].ToString() == "0" && cbSpeaker.Tag.ToString() != "")
         {
           // For speaker, live view, playback, download and PTZ, per-oid rows are added only in
           // the Indeterminate state; Checked is already covered by the area bit.
           if (cbSpeaker.CheckState == CheckState.Indeterminate)
           {
             string[] vals = ((string)cbSpeaker.Tag).Split(',');
             foreach (string val in vals)
             {
               DataRow row2 = workTable.NewRow();
               row2["oid"] = val;
               row2["rightMask"] = "32";
               workTable.Rows.Add(row2);
             }
           }
         }
         if (i2[6].ToString() == "0")
         {
           // The oid list comes from cbLookVideo.Tag, which is written back by the SelectTree
           // window opened from btnLookVideo.
           if (cbLookVideo.CheckState == CheckState.Indeterminate)
           {
             string[] vals = ((string)cbLookVideo.Tag).Split(',');
             foreach (string val in vals)
             {
               DataRow row2 = workTable.NewRow();
               row2["oid"] = val;
               row2["rightMask"] = "64";
               workTable.Rows.Add(row2);
             }
           }
         }
         if (i2[7].ToString() == "0" && cbVideoRollBack.Tag.ToString() != "")
         {
           if (cbVideoRollBack.CheckState == CheckState.Indeterminate)
           {
             string[] vals = ((string)cbVideoRollBack.Tag).Split(',');
             foreach (string val in vals)
             {
               DataRow row2 = workTable.NewRow();
               row2["oid"] = val;
               row2["rightMask"] = "128";
               workTable.Rows.Add(row2);
             }
           }
         }
         if (i2[8].ToString() == "0" && cbVideoDownLoad.Tag.ToString() != "")
         {
           if (cbVideoDownLoad.CheckState == CheckState.Indeterminate)
           {
             string[] vals = ((string)cbVideoDownLoad.Tag).Split(',');
             foreach (string val in vals)
             {
               DataRow row2 = workTable.NewRow();
               row2["oid"] = val;
               row2["rightMask"] = "256";
               workTable.Rows.Add(row2);
             }
           }
         }
         if (i2[9].ToString() == "0" && cbHeadControl.Tag.ToString() != "")
         {
           if (cbHeadControl.CheckState == CheckState.Indeterminate)
           {
             string[] vals = ((string)cbHeadControl.Tag).Split(',');
             foreach (string val in vals)
             {
               DataRow row2 = workTable.NewRow();
               row2["oid"] = val;
               row2["rightMask"] = "512";
               workTable.Rows.Add(row2);
             }
           }
         }
       }

       //处理权限依赖关系
       HandleConfigUserXml.HandleUserPurviewRely(workTable, cbLookVideo, cbVideoRollBack);

       // After dependency handling has adjusted the table, each row becomes a UserRight with its
       // rightMask text parsed as UInt32.
       UserRight[] resAll = new UserRight[workTable.Rows.Count];
       for (int i = 0; i < workTable.Rows.Count; ++i)
       {
         DataRow row = workTable.Rows[i];
         resAll[i].oid = row["oid"].ToString();
         resAll[i].rightMask = Convert.ToUInt32(row["rightMask"]);
       }

       // The row count is passed alongside the array as the number of rights entries.
       UInt32 rightsNum = Convert.ToUInt32(workTable.Rows.Count);

       // On success the form closes with DialogResult.OK. On failure a prompt is shown and the
       // form stays open with its inputs intact. A Tag other than "insert" or "update" sends
       // nothing.
       if (Tag.ToString() == "insert")
       {
         if (Altato_Config_Para.Altato_AddUserInfo(InitializaClientPara.IntpLogin, strUserName, strPwd, strArea, intType,
                                               strFullName, strPhone, strEmail, strDepict, resAll, rightsNum) !=
             DataDefine.Success)
         {
           MessageBox.Show(this, Ini.IniReadvalue("Common", "Oprfail"), Ini.IniReadvalue("Common", "Prompt"));
         }
         else
         {
           DialogResult = DialogResult.OK;
           Close();
         }
       }
       else if (Tag.ToString() == "update")
       {
         if (Altato_Config_Para.Altato_ModifyUserInfo(InitializaClientPara.IntpLogin, strUserName, strPwd, strArea, intType,
           strFullName, strPhone, strEmail, strDepict, resAll, rightsNum) !=
             DataDefine.Success)
         {
           MessageBox.Show(this, Ini.IniReadvalue("Common", "Oprfail"), Ini.IniReadvalue("Common", "Prompt"));
         }
         else
         {
           DialogResult = DialogResult.OK;
           Close();
         }
       }
     }

     /// <summary>
     /// Runs the data loading once the form is about to be shown.
     /// </summary>
     private void UserAdd_Load(object sender, EventArgs e)
     {
       LoadDLL();
     }

     /// <summary>
     /// Opens a non-modal device tree for equipment parameters. It is seeded with the oids already
     /// chosen, the checkbox state and the selected area, and gets this form through its Tag and
     /// the button through sbut.
     /// </summary>
     private void btnEquipPara_Click(object sender, EventArgs e)
     {
       SelectTree frmSelect = new SelectTree();
       frmSelect.Tag = this;
       // An unchecked box discards any earlier oid list, so the tree opens with nothing selected.
       if (cbEquipPara.CheckState == CheckState.Unchecked)
       {
         cbEquipPara.Tag = "";
       }

       if (cbEquipPara.Tag != null)
       {
         frmSelect.NoteStr = cbEquipPara.Tag.ToString();
       }

       frmSelect.ParengCheckState = cbEquipPara.CheckState;
       frmSelect.Para = DataDefine.OpenWinParaType.Win_hardware;
       frmSelect.Type = DataDefine.UserWinTreeType.EquipPara;
       // Requires a selected area item; the tree is limited to that area's oid.
       ListItem selectedItem = (ListItem)cbbAreaName.SelectedItem;
       frmSelect.AreaOid = selectedItem.ID;

       FromAttribute.SetDialog(frmSelect);

       frmSelect.sbut = btnEquipPara;
       // Show rather than ShowDialog, so this method returns at once. Any oid list written back by
       // the tree reaches the checkbox Tag later.
       frmSelect.Show();
     }

     /// <summary>
     /// Same flow as btnEquipPara_Click, but it opens the TV-wall tree and feeds cbTV.
     /// </summary>
     private void btnMatrixLook_Click(object sender, EventArgs e)
     {
       SelectTree frmSelect = new SelectTree();
       frmSelect.Tag = this;
       if (cbTV.CheckState == CheckState.Unchecked)
       {
         cbTV.Tag = "";
       }

       if (cbTV.Tag != null)
       {
         frmSelect.NoteStr = cbTV.Tag.ToString();
       }
       frmSelect.ParengCheckState = cbTV.CheckState;
       frmSelect.Para = DataDefine.OpenWinParaType.Win_TV;
       frmSelect.Type = DataDefine.UserWinTreeType.MartixLook;
       ListItem selectedItem = (ListItem)cbbAreaName.SelectedItem;
       frmSelect.AreaOid = selectedItem.ID;

       FromAttribute.SetDialog(frmSelect);

       frmSelect.sbut = btnMatrixLook;
       frmSelect.Show();
     }

     /// <summary>
     /// Live view, playback, download and PTZ all use the LookVideo tree type and differ only in
     /// the Para value and the checkbox they seed from.
     /// </summary>
     private void btnLookVideo_Click(object sender, EventArgs e)
     {
       SelectTree frmSelect = new SelectTree();
       frmSelect.Tag = this;
       if (cbLookVideo.Tag != null)
       {
         frmSelect.NoteStr = cbLookVideo.Tag.ToString();
       }
       frmSelect.ParengCheckState = cbLookVideo.CheckState;
       frmSelect.Para = DataDefine.OpenWinParaType.Win_LookLive;
       frmSelect.Type = DataDefine.UserWinTreeType.LookVideo;
       ListItem selectedItem = (ListItem)cbbAreaName.SelectedItem;
       frmSelect.AreaOid = selectedItem.ID;

       FromAttribute.SetDialog(frmSelect);
       frmSelect.sbut = btnLookVideo;
       frmSelect.Show();
     }

     private void btnVideoRollBack_Click(object sender, EventArgs e)
     {
       SelectTree frmSelect = new SelectTree();
       frmSelect.Tag = this;
       if (cbVideoRollBack.Tag != null)
       {
         frmSelect.NoteStr = cbVideoRollBack.Tag.ToString();
       }
       frmSelect.ParengCheckState = cbVideoRollBack.CheckState;
       frmSelect.Para = DataDefine.OpenWinParaType.Win_HistroyPlay;
       frmSelect.Type = DataDefine.UserWinTreeType.LookVideo;
       ListItem selectedItem = (ListItem)cbbAreaName.SelectedItem;
       frmSelect.AreaOid = selectedItem.ID;

       FromAttribute.SetDialog(frmSelect);
       frmSelect.sbut = btnVideoRollBack;
       frmSelect.Show();
     }

     private void btnVideoDownLoad_Click(object sender, EventArgs e)
     {
       SelectTree frmSelect = new SelectTree();
       frmSelect.Tag = this;
       if (cbVideoDownLoad.Tag != null)
       {
         frmSelect.NoteStr = cbVideoDownLoad.Tag.ToString();
       }
       frmSelect.ParengCheckState = cbVideoDownLoad.CheckState;
       frmSelect.Para = DataDefine.OpenWinParaType.Win_HistroyPlayDownload;
       frmSelect.Type = DataDefine.UserWinTreeType.LookVideo;
       ListItem selectedItem = (ListItem)cbbAreaName.SelectedItem;
       frmSelect.AreaOid = selectedItem.ID;

       FromAttribute.SetDialog(frmSelect);
       frmSelect.sbut = btnVideoDownLoad;
       frmSelect.Show();
     }

     private void btnHeadControl_Click(object sender, EventArgs e)
     {
       SelectTree frmSelect = new SelectTree();
       frmSelect.Tag = this;
       if (cbHeadControl.Tag != null)
       {
         frmSelect.NoteStr = cbHeadControl.Tag.ToString();
       }

       frmSelect.ParengCheckState = cbHeadControl.CheckState;
       frmSelect.Para = DataDefine.OpenWinParaType.Win_HeadControl;
       frmSelect.Type = DataDefine.UserWinTreeType.LookVideo;
       ListItem selectedItem = (ListItem)cbbAreaName.SelectedItem;
       frmSelect.AreaOid = selectedItem.ID;

       FromAttribute.SetDialog(frmSelect);

       frmSelect.sbut = btnHeadControl;
       frmSelect.Show();
     }

     /// <summary>
     /// Opens the speaker tree, seeded from cbSpeaker's Tag and state.
     /// </summary>
     private void btnSpeaker_Click(object sender, EventArgs e)
     {
       SelectTree frmSelect = new SelectTree();
       frmSelect.Tag = this;
       if (cbSpeaker.Tag != null)
       {
         frmSelect.NoteStr = cbSpeaker.Tag.ToString();
       }
       frmSelect.ParengCheckState = cbSpeaker.CheckState;
       frmSelect.Para = DataDefine.OpenWinParaType.Win_Broad;
       frmSelect.Type = DataDefine.UserWinTreeType.Speaker;
       ListItem selectedItem = (ListItem)cbbAreaName.SelectedItem;
       frmSelect.AreaOid = selectedItem.ID;

       FromAttribute.SetDialog(frmSelect);

       frmSelect.sbut = btnSpeaker;
       frmSelect.Show();
     }

     /// <summary>
     /// For normal users only: each permission group stays enabled only if SearchOpenWinTree finds
     /// that tree type for the chosen area. Otherwise the group is unchecked and disabled.
     /// </summary>
     private void cbbAreaName_SelectedIndexChanged(object sender, EventArgs e)
     {
       ListItem ComboType = (ListItem)cbbType.SelectedItem;
       // Superusers have every permission checked and disabled by cbbType_SelectedIndexChanged, so
       // area changes leave them alone.
       if (ComboType.ID == ((int)DataDefine.UserType.SuperUser).ToString("d")) 
         return;

       //给角色选择改变的过程中增加初始化(只有普通用户)
       ListItem selectedItem = (ListItem)cbbAreaName.SelectedItem;
       // The same list is passed by ref to all three searches; only the boolean results are used
       // here.
       ArrayList temp = new ArrayList();
       if (!HandleConfigUserXml.SearchOpenWinTree(DataDefine.UserWinTreeType.EquipPara, selectedItem.ID, ref temp))
       {
         cbEquipPara.CheckState = CheckState.Unchecked;
         cbEquipPara.Enabled = false;
         btnEquipPara.Enabled = false;
       }
       else
       {
         cbEquipPara.Enabled = true;
         btnEquipPara.Enabled = true;
       }

       if (!HandleConfigUserXml.SearchOpenWinTree(DataDefine.UserWinTreeType.Speaker, selectedItem.ID, ref temp))
       {
         cbSpeaker.CheckState = CheckState.Unchecked;
         cbSpeaker.Enabled = false;
         btnSpeaker.Enabled = false;
       }
       else
       {
         cbSpeaker.Enabled = true;
         btnSpeaker.Enabled = true;
       }
       // One live-view tree lookup governs four permissions at once: live view, playback, download
       // and PTZ.
       if (!HandleConfigUserXml.SearchOpenWinTree(DataDefine.UserWinTreeType.LookVideo, selectedItem.ID, ref temp))
       {
         cbLookVideo.CheckState = CheckState.Unchecked;
         cbVideoRollBack.CheckState = CheckState.Unchecked;
         cbVideoDownLoad.CheckState = CheckState.Unchecked;
         cbHeadControl.CheckState = CheckState.Unchecked;
         cbLookVideo.Enabled = false;
         btnLookVideo.Enabled = false;
         cbVideoRollBack.Enabled = false;
         btnVideoRollBack.Enabled = false;
         cbVideoDownLoad.Enabled = false;
         btnVideoDownLoad.Enabled = false;
         cbHeadControl.Enabled = false;
         btnHeadControl.Enabled = false;
       }
       else
       {
         cbLookVideo.Enabled = true;
         btnLookVideo.Enabled = true;
         cbVideoRollBack.Enabled = true;
         btnVideoRollBack.Enabled = true;
         cbVideoDownLoad.Enabled = true;
         btnVideoDownLoad.Enabled = true;
         cbHeadControl.Enabled = true;
         btnHeadControl.Enabled = true;
       }
     }
     /// <summary>
     /// Switching to superuser checks and locks every permission; switching to normal user clears
     /// and unlocks them. It also adds or removes the logged-in user's own area at the head of the
     /// area list.
     /// </summary>
     private void cbbType_SelectedIndexChanged(object sender, EventArgs e)
     {
       ListItem ComboType = (ListItem)cbbType.SelectedItem;

       if (ComboType.ID == ((int)DataDefine.UserType.SuperUser).ToString("d"))
       {
         SetCheck(CheckState.Checked);
         SetStatus(false);

         // Only for a login other than root, and only when inserting, a new superuser may not be
         // placed in the creator's own area.
         if (InitializaClientPara.LogName != "root")
         {
           if (Tag.ToString() == "insert")
           {
             if (cbbAreaName.Items.Count > 0)
             {
               ListItem oldArea = (ListItem)cbbAreaName.Items[0];
               // Only index 0 is checked, because the normal-user branch below is what inserts the
               // creator's area at that position.
               if (oldArea.ID == InitializaClientPara.CurUserArea) cbbAreaName.Items.RemoveAt(0);
             }
             if (cbbAreaName.Items.Count > 0) cbbAreaName.SelectedIndex = 0;

           }
         }
       }
       else
       {
         SetCheck(CheckState.Unchecked);
         SetStatus(true);
         // A normal user may be created in the creator's own area, so it is put first unless it is
         // already at index 0. Inserting does not change the selection.
         if (cbbAreaName.Items.Count > 0)
         {
           ListItem oldArea = (ListItem)cbbAreaName.Items[0];
           if (oldArea.ID != InitializaClientPara.CurUserArea)
             cbbAreaName.Items.Insert(0,
                                      new ListItem(InitializaClientPara.CurUserArea,
                                                   InitializaClientData.GetNameByOid(InitializaClientPara.CurUserArea)));
         }
         else
         {
           cbbAreaName.Items.Insert(0,
                                    new ListItem(InitializaClientPara.CurUserArea,
                                                 InitializaClientData.GetNameByOid(InitializaClientPara.CurUserArea)));
         }
       }
     }

     /// <summary>
     /// Toggles all permission checkboxes, their tree buttons, and cbbCopy. Save, cancel and the
     /// user-info fields are not affected.
     /// </summary>
     private void SetStatus(bool bl)
     {
       cbbCopy.Enabled = bl;
       cbIsUnion.Enabled = bl;
       cbIsMap.Enabled = bl;
       cbEquipPara.Enabled = bl;
       cbLookVideo.Enabled = bl;
       cbVideoRollBack.Enabled = bl;
       cbVideoDownLoad.Enabled = bl;
       cbHeadControl.Enabled = bl;
       cbSpeaker.Enabled = bl;
       cbAlertConfirm.Enabled = bl;
       cbNote.Enabled = bl;
       cbTV.Enabled = bl;
       btnEquipPara.Enabled = bl;
       btnLookVideo.Enabled = bl;
       btnVideoRollBack.Enabled = bl;
       btnVideoDownLoad.Enabled = bl;
       btnHeadControl.Enabled = bl;
       btnSpeaker.Enabled = bl;
       btnMatrixLook.Enabled = bl;

     }

     /// <summary>
     /// Sets the same state on all eleven permission checkboxes; their oid Tags are left as they
     /// are.
     /// </summary>
     private void SetCheck(CheckState bl)
     {
       cbIsUnion.CheckState = bl;
       cbIsMap.CheckState = bl;
       cbEquipPara.CheckState = bl;
       cbLookVideo.CheckState = bl;
       cbVideoRollBack.CheckState = bl;
       cbVideoDownLoad.CheckState = bl;
       cbHeadControl.CheckState = bl;
       cbSpeaker.CheckState = bl;
       cbAlertConfirm.CheckState = bl;
       cbNote.CheckState = bl;
       cbTV.CheckState = bl;
     }

     private void UserAdd_FormClosing(object sender, FormClosingEventArgs e)
     {
     }

     private void btnClose_Click(object sender, EventArgs e)
     {
       Close();
     }

     /// <summary>
     /// The form has no system title bar. Releasing the mouse capture and sending the system move
     /// command for the caption lets the user drag the window by this panel.
     /// </summary>
     private void PanelTitle_MouseDown(object sender, MouseEventArgs e)
     {
       Altato_Public_Para.ReleaseCapture();
       Altato_Public_Para.SendMessage(Handle, Altato_Public_Para.WmSyscommand, Altato_Public_Para.ScMove + Altato_Public_Para.Htcaption, 0);
     }

   }
}
