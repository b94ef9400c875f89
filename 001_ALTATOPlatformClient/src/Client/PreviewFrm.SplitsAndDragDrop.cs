/*
 * Runs the preview form's left tree pane, its layout buttons and its drag-and-drop onto the main
 * preview area. The pane shows either the device tree or the group tree, and the switch is refused
 * while any play list item holds a non-empty Previewid. The group tree is rebuilt from XML only
 * when a shared flag asks for it. Each multi-panel layout button changes the shared panel count
 * (_mapCount and iPanelCount) and resizes the panels; when leaving the single-panel view with auto
 * stream on, it first moves the playing panel to the sub stream. Dragging a node from either tree
 * stores it in DragNote, saves _optionIndex into _optionIndexBack and sets it to -1; dropping it
 * on PlMain hands the drop point, in PlMain coordinates, to HandlePlayPreview.
 */
using ALTATO.BLL;
using ALTATO.PlatformClient.UControls;
using ALTATO.Tools;
using ALTATO.Utility;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace ALTATO.PlatformClient.Client
{
	public partial class PreviewFrm : Form
	{
		/// <summary>
		/// 切换设备列表与分组列表
		/// </summary>
		private void HandleEquipTreeView(int type)
		{
			// Type 1 shows the device tree and type 2 shows the group tree; any other value leaves
			// the pane unchanged.
			switch (type)
			{
				case 1://设备列表

					// The visible tree's button gets image _62 and the other button gets _63; case
					// 2 swaps them.
					this.ImgBtnList.NormalImage = ALTATO.PlatformClient.Properties.Resources._62;
					this.ImgBtnGroup.NormalImage = ALTATO.PlatformClient.Properties.Resources._63;

					// Only the visible tree is docked to Fill, and the hidden one is set to None,
					// so the shown tree takes the host area.
					this.TVList.Dock = System.Windows.Forms.DockStyle.Fill;
					this.TVList.Visible = true;
					this.TVGroup.Dock = System.Windows.Forms.DockStyle.None;
					this.TVGroup.Visible = false;

					break;

				case 2://分组列表

					this.ImgBtnList.NormalImage = ALTATO.PlatformClient.Properties.Resources._63;
					this.ImgBtnGroup.NormalImage = ALTATO.PlatformClient.Properties.Resources._62;

					this.TVList.Dock = System.Windows.Forms.DockStyle.None;
					this.TVList.Visible = false;
					this.TVGroup.Dock = System.Windows.Forms.DockStyle.Fill;
					this.TVGroup.Visible = true;

					break;

			}
		}

		//设备列表
		private void ImgBtnList_Click(object sender, EventArgs e)
		{
			// The check runs only when switching away from the group tree; if the device tree is
			// already showing, the view is simply re-applied. Example: in group view with four
			// panels, where panel 3 has Previewid "12", the loop stops at index 2, shows the
			// message and leaves the view unchanged.
			if (this.TVGroup.Visible == true)
			{
				for (int i = 0; i < PlayListItems.Length; i++)
				{
					if (PlayListItems[i].Previewid != null && PlayListItems[i].Previewid.Length > 0)
					{
						// The message text comes from section PreviewFrm, key show9 of the ini
						// file.
						System.Windows.Forms.MessageBox.Show(ALTATO.BLL.Eng.Ini.IniReadvalue("PreviewFrm", "show9"));
						return;
					}
				}
			}

			this.HandleEquipTreeView(1);
		}

		//分组列表
		private void ImgBtnGroup_Click(object sender, EventArgs e)
		{
			// This is the same guard as in ImgBtnList_Click, but it runs only when leaving the
			// device tree.
			if (this.TVList.Visible == true)
			{
				for (int i = 0; i < PlayListItems.Length; i++)
				{
					if (PlayListItems[i].Previewid != null && PlayListItems[i].Previewid.Length > 0)
					{
						System.Windows.Forms.MessageBox.Show(ALTATO.BLL.Eng.Ini.IniReadvalue("PreviewFrm", "show9"));
						return;
					}
				}
			}
			// The group tree is rebuilt only while IsEnterGroup is true, and the flag is then
			// cleared, so later clicks keep the existing nodes until something sets it again. If
			// XmlDocument.Load throws (for example, when the file is missing), the flag stays set
			// and the view does not switch.
			if (InitializaClientPara.IsEnterGroup == true)
			{
				this.TVGroup.Nodes.Clear();
				XmlDocument doc = new XmlDocument();
				// The XML path is built from ConfigFilePath plus the fixed relative part
				// XML\GroupTree.xml.
				doc.Load(InitializaClientPara.ConfigFilePath + "\\XML\\GroupTree.xml");
				// The parsed document is passed with both tree views and strSplit.
				HandlePreviewXml.XmltoGroupList(ref doc, TVGroup, TVList, this.strSplit);
				InitializaClientPara.IsEnterGroup = false;
			}
			this.HandleEquipTreeView(2);

		}

		//显示1画面
		private void ImgBtn1_Click(object sender, EventArgs e)
		{
			// If the layout is already a single panel, there is nothing to do.
			if (_mapCount == 1)
			{
				return;
			}

			// With no selected panel, Pv1 is used, so the steps below always have a control.
			if (_optionPl == null)//意外情况,采取默认值
			{
				_optionPl = this.Pv1;
			}
			// This is called before returnId is read further down.
			GetReturnIdByUcName(_optionPl);
			// CbbTRACK is disabled when IsTrack returns true for this panel's name, and enabled
			// otherwise.
			if (HandlePreviewXml.IsTrack(PlayListItems, _optionPl.Name) == true)
			{
				this.CbbTRACK.Enabled = false;
			}
			else
			{
				this.CbbTRACK.Enabled = true;
			}
			ShowPurviewPanel(_optionPl);

			#region 校对播放状态

			// GetPanelSequence turns the panel's name into an index into PlayListItems; that
			// entry's PreviewSrc is later used to look up the channel name.
			int iPlayListItem = HandlePreviewXml.GetPanelSequence(_optionPl.Name);

			string Oid_Src = PlayListItems[iPlayListItem].PreviewSrc;

			#endregion 

			#region 显示鲜艳度对话框
			// A returnId of -1 means there is nothing to query, so the sliders keep their old
			// values.
			if (returnId != -1)
			{
				uint iBright = 0;
				uint iContrast = 0;
				uint iSaturation = 0;
				uint iHue = 0;

				HandlePreviewPanel.Altato_GetPreviewVideoParameter(this.returnId, ref iBright, ref iContrast, ref iSaturation, ref iHue);

				// Each uint goes through a string into int, so int.Parse would throw
				// OverflowException for any value above int.MaxValue.
				this.SliderBright.Value = int.Parse(Convert.ToString(iBright));
				this.SliderContrast.Value = int.Parse(Convert.ToString(iContrast));
				this.SliderSaturation.Value = int.Parse(Convert.ToString(iSaturation));
				this.SliderTone.Value = int.Parse(Convert.ToString(iHue));

				// The channel name is shown only when isDispPrevChFullname is "1"; GetNameByOid
				// looks it up from the source id read above.
				if (InitializaClientPara.isDispPrevChFullname == "1")
				{

					this.lblChName.Text = InitializaClientData.GetNameByOid(Oid_Src);

					this.label22.Visible = true;
					this.lblChName.Visible = true;

				}

			}
			else
			{
				// When there is no returnId, the name labels are hidden, again only under the "1"
				// setting; under any other setting they keep their current state.
				if (InitializaClientPara.isDispPrevChFullname == "1")
				{
					this.label22.Visible = false;
					this.lblChName.Visible = false;
				}
			}

			#endregion

			// Unlike the multi-panel buttons, this handler does not set _mapCount itself; it
			// passes the panel to Uc_DoubleClick and then passes plBorderView and the same panel
			// to ChangeUcBorder.
			this.Uc_DoubleClick(this._optionPl);
			this.ChangeUcBorder(plBorderView, this._optionPl);
		}


		//4画面显示
		private void ImgBtn4_Click(object sender, EventArgs e)
		{
			// Each layout handler returns early when the requested count is already active, which
			// also skips the stream switch below.
			if (_mapCount == 4)
			{
				return;
			}

			#region 自动切换子码流
			// The sub-stream switch happens only when auto stream is on and the view is leaving
			// the single-panel layout; moving between two multi-panel layouts skips it.
			if (InitializaClientPara.IsAutoStream && this._mapCount == 1)
			{

				DataDefine.PlayStatus _playStatus = DataDefine.PlayStatus.Stop;
				UcPreviewCtl _ctl = null;
				string _previewSrc = "";

				// If a panel is selected, its status and _optionPl are used. Otherwise item 0 and
				// Pv1 are used, and _optionIndex stays 0 after the handler returns.
				if (this._optionIndex != -1)
				{
					_playStatus = PlayListItems[_optionIndex].Status;
					_ctl = _optionPl;
				}
				else
				{
					_playStatus = PlayListItems[0].Status;
					_ctl = Pv1;
					_optionIndex = 0;

				}
				// The source is read after the index is settled, so it belongs to the same item as
				// the chosen control.
				_previewSrc = PlayListItems[_optionIndex].PreviewSrc;

				// Stopped items, and controls whose Alert is visible, are left on their current
				// stream.
				if (_playStatus != DataDefine.PlayStatus.Stop)
				{
					if (_ctl.Alert.Visible == false)
					{
						if (InitializaClientPara.AutoStreamMode == "1")//控制台参数
						{
							// Device type 8004 is skipped; because && stops at the first false
							// test, Altato_SelectPreview is not called for it. Previewid is parsed
							// with int.Parse, which throws on empty or non-numeric text. The two
							// supplementary fields are set only when the call returns 0.
							if (InitializaClientData.GetDevTypeByChOid(_previewSrc) != 8004 && Altato_Client_Para.Altato_SelectPreview(InitializaClientPara.IntpLogin, int.Parse(PlayListItems[_optionIndex].Previewid), InitializaClientData.GetDevTypeByChOid(_previewSrc), StreamLinkMode.SubStream) == 0) //如果在CS模式下切换子码流
							{
								this.isSwitchStreamSupple = true;
								this.enumStreamModeSupple = StreamLinkMode.SubStream;
							}
						}
						else//查看模式
						{
							// In the other mode, the panel's preview is stopped and then restarted
							// on the same source through Altato_Preview, with a start status and
							// the last argument true.
							stopPreview(_ctl);//预览

							HandlePreviewPanel.Altato_Preview(PlayListItems, _ctl.Panel, _previewSrc, DataDefine.PlayStatus.Start, 0, true);//预览、重联


						}
					}
				}
			}
			#endregion

			// The form's count and the shared iPanelCount are both set before CalculateUcSize
			// runs.
			_mapCount = 4;
			InitializaClientPara.iPanelCount = 4;
			CalculateUcSize();


		}
		//6画面显示
		private void ImgBtn6_Click(object sender, EventArgs e)
		{
			// This is the same early return as in the 4-panel handler.
			if (_mapCount == 6)
			{
				return;
			}


			#region 自动切换子码流
			// This is the same sub-stream step as in ImgBtn4_Click, run only when leaving the
			// single-panel view.
			if (InitializaClientPara.IsAutoStream && this._mapCount == 1)
			{

				DataDefine.PlayStatus _playStatus = DataDefine.PlayStatus.Stop;
				UcPreviewCtl _ctl = null;
				string _previewSrc = "";

				if (this._optionIndex != -1)
				{
					_playStatus = PlayListItems[_optionIndex].Status;
					_ctl = _optionPl;
				}
				else
				{
					_playStatus = PlayListItems[0].Status;
					_ctl = Pv1;
					_optionIndex = 0;

				}
				_previewSrc = PlayListItems[_optionIndex].PreviewSrc;

				if (_playStatus != DataDefine.PlayStatus.Stop)
				{
					if (_ctl.Alert.Visible == false)
					{
						if (InitializaClientPara.AutoStreamMode == "1")//控制台参数
						{
							if (InitializaClientData.GetDevTypeByChOid(_previewSrc) != 8004 && Altato_Client_Para.Altato_SelectPreview(InitializaClientPara.IntpLogin, int.Parse(PlayListItems[_optionIndex].Previewid), InitializaClientData.GetDevTypeByChOid(_previewSrc), StreamLinkMode.SubStream) == 0) //如果在CS模式下切换子码流
							{
								this.isSwitchStreamSupple = true;
								this.enumStreamModeSupple = StreamLinkMode.SubStream;
							}
						}
						else//查看模式
						{
							stopPreview(_ctl);//预览

							HandlePreviewPanel.Altato_Preview(PlayListItems, _ctl.Panel, _previewSrc, DataDefine.PlayStatus.Start, 0, true);//预览、重联

						}
					}
				}
			}
			#endregion

			// The 6-panel count is stored in both places before resizing.
			_mapCount = 6;
			InitializaClientPara.iPanelCount = 6;
			CalculateUcSize();


		}
		//8画面显示
		private void ImgBtn8_Click(object sender, EventArgs e)
		{
			// This handler is skipped when 8 panels are already shown.
			if (_mapCount == 8)
			{
				return;
			}


			#region 自动切换子码流
			// This is the same sub-stream step; with no selection, it also leaves _optionIndex at
			// 0.
			if (InitializaClientPara.IsAutoStream && this._mapCount == 1)
			{

				DataDefine.PlayStatus _playStatus = DataDefine.PlayStatus.Stop;
				UcPreviewCtl _ctl = null;
				string _previewSrc = "";

				if (this._optionIndex != -1)
				{
					_playStatus = PlayListItems[_optionIndex].Status;
					_ctl = _optionPl;
				}
				else
				{
					_playStatus = PlayListItems[0].Status;
					_ctl = Pv1;
					_optionIndex = 0;

				}
				_previewSrc = PlayListItems[_optionIndex].PreviewSrc;

				if (_playStatus != DataDefine.PlayStatus.Stop)
				{
					if (_ctl.Alert.Visible == false)
					{
						if (InitializaClientPara.AutoStreamMode == "1")//控制台参数
						{
							if (InitializaClientData.GetDevTypeByChOid(_previewSrc) != 8004 && Altato_Client_Para.Altato_SelectPreview(InitializaClientPara.IntpLogin, int.Parse(PlayListItems[_optionIndex].Previewid), InitializaClientData.GetDevTypeByChOid(_previewSrc), StreamLinkMode.SubStream) == 0) //如果在CS模式下切换子码流
							{
								this.isSwitchStreamSupple = true;
								this.enumStreamModeSupple = StreamLinkMode.SubStream;
							}
						}
						else//查看模式
						{
							stopPreview(_ctl);//预览

							HandlePreviewPanel.Altato_Preview(PlayListItems, _ctl.Panel, _previewSrc, DataDefine.PlayStatus.Start, 0, true);//预览、重联

						}
					}
				}
			}
			#endregion

			// Both counts become 8 before CalculateUcSize.
			_mapCount = 8;
			InitializaClientPara.iPanelCount = 8;
			CalculateUcSize();


		}
		//9画面显示
		private void ImgBtn9_Click(object sender, EventArgs e)
		{
			if (_mapCount == 9)
			{
				return;
			}


			#region 自动切换子码流
			// This is the same sub-stream step, here for the 9-panel layout.
			if (InitializaClientPara.IsAutoStream && this._mapCount == 1)
			{

				DataDefine.PlayStatus _playStatus = DataDefine.PlayStatus.Stop;
				UcPreviewCtl _ctl = null;
				string _previewSrc = "";

				if (this._optionIndex != -1)
				{
					_playStatus = PlayListItems[_optionIndex].Status;
					_ctl = _optionPl;
				}
				else
				{
					_playStatus = PlayListItems[0].Status;
					_ctl = Pv1;
					_optionIndex = 0;

				}
				_previewSrc = PlayListItems[_optionIndex].PreviewSrc;
				if (_playStatus != DataDefine.PlayStatus.Stop)
				{
					if (_ctl.Alert.Visible == false)
					{
						if (InitializaClientPara.AutoStreamMode == "1")//控制台参数
						{
							if (InitializaClientData.GetDevTypeByChOid(_previewSrc) != 8004 && Altato_Client_Para.Altato_SelectPreview(InitializaClientPara.IntpLogin, int.Parse(PlayListItems[_optionIndex].Previewid), InitializaClientData.GetDevTypeByChOid(_previewSrc), StreamLinkMode.SubStream) == 0) //如果在CS模式下切换子码流
							{
								this.isSwitchStreamSupple = true;
								this.enumStreamModeSupple = StreamLinkMode.SubStream;
							}
						}
						else//查看模式
						{
							stopPreview(_ctl);//预览

							HandlePreviewPanel.Altato_Preview(PlayListItems, _ctl.Panel, _previewSrc, DataDefine.PlayStatus.Start, 0, true);//预览、重联

						}
					}
				}
			}
			#endregion

			// Both counts become 9 before CalculateUcSize.
			_mapCount = 9;
			InitializaClientPara.iPanelCount = 9;
			CalculateUcSize();


		}
		//10画面显示
		private void ImgBtn10_Click(object sender, EventArgs e)
		{
			if (_mapCount == 10)
			{
				return;
			}


			#region 自动切换子码流
			// This is the same sub-stream step, here for the 10-panel layout.
			if (InitializaClientPara.IsAutoStream && this._mapCount == 1)
			{

				DataDefine.PlayStatus _playStatus = DataDefine.PlayStatus.Stop;
				UcPreviewCtl _ctl = null;
				string _previewSrc = "";

				if (this._optionIndex != -1)
				{
					_playStatus = PlayListItems[_optionIndex].Status;
					_ctl = _optionPl;
				}
				else
				{
					_playStatus = PlayListItems[0].Status;
					_ctl = Pv1;
					_optionIndex = 0;

				}
				_previewSrc = PlayListItems[_optionIndex].PreviewSrc;

				if (_playStatus != DataDefine.PlayStatus.Stop)
				{
					if (_ctl.Alert.Visible == false)
					{
						if (InitializaClientPara.AutoStreamMode == "1")//控制台参数
						{
							if (InitializaClientData.GetDevTypeByChOid(_previewSrc) != 8004 && Altato_Client_Para.Altato_SelectPreview(InitializaClientPara.IntpLogin, int.Parse(PlayListItems[_optionIndex].Previewid), InitializaClientData.GetDevTypeByChOid(_previewSrc), StreamLinkMode.SubStream) == 0) //如果在CS模式下切换子码流
							{
								this.isSwitchStreamSupple = true;
								this.enumStreamModeSupple = StreamLinkMode.SubStream;
							}
						}
						else//查看模式
						{
							stopPreview(_ctl);//预览

							HandlePreviewPanel.Altato_Preview(PlayListItems, _ctl.Panel, _previewSrc, DataDefine.PlayStatus.Start, 0, true);//预览、重联
						}
					}
				}
			}
			#endregion

			// Both counts become 10 before CalculateUcSize.
			_mapCount = 10;
			InitializaClientPara.iPanelCount = 10;
			CalculateUcSize();

		}

		//13画面显示
		private void ImgBtn13_Click(object sender, EventArgs e)
		{
			if (_mapCount == 13)
			{
				return;
			}


			#region 自动切换子码流
			// This is the same sub-stream step, here for the 13-panel layout.
			if (InitializaClientPara.IsAutoStream && this._mapCount == 1)
			{

				DataDefine.PlayStatus _playStatus = DataDefine.PlayStatus.Stop;
				UcPreviewCtl _ctl = null;
				string _previewSrc = "";

				if (this._optionIndex != -1)
				{
					_playStatus = PlayListItems[_optionIndex].Status;
					_ctl = _optionPl;
				}
				else
				{
					_playStatus = PlayListItems[0].Status;
					_ctl = Pv1;
					_optionIndex = 0;

				}
				_previewSrc = PlayListItems[_optionIndex].PreviewSrc;

				if (_playStatus != DataDefine.PlayStatus.Stop)
				{
					if (_ctl.Alert.Visible == false)
					{
						if (InitializaClientPara.AutoStreamMode == "1")//控制台参数
						{
							if (InitializaClientData.GetDevTypeByChOid(_previewSrc) != 8004 && Altato_Client_Para.Altato_SelectPreview(InitializaClientPara.IntpLogin, int.Parse(PlayListItems[_optionIndex].Previewid), InitializaClientData.GetDevTypeByChOid(_previewSrc), StreamLinkMode.SubStream) == 0) //如果在CS模式下切换子码流
							{
								this.isSwitchStreamSupple = true;
								this.enumStreamModeSupple = StreamLinkMode.SubStream;
							}
						}
						else//查看模式
						{
							stopPreview(_ctl);//预览

							HandlePreviewPanel.Altato_Preview(PlayListItems, _ctl.Panel, _previewSrc, DataDefine.PlayStatus.Start, 0, true);//预览、重联
						}
					}
				}
			}
			#endregion

			// Both counts become 13 before CalculateUcSize.
			_mapCount = 13;
			InitializaClientPara.iPanelCount = 13;
			CalculateUcSize();


		}
		//16画面显示
		private void ImgBtn16_Click(object sender, EventArgs e)
		{
			if (_mapCount == 16)
			{
				return;
			}


			#region 自动切换子码流
			// This is the same sub-stream step, here for the 16-panel layout.
			if (InitializaClientPara.IsAutoStream && this._mapCount == 1)
			{

				DataDefine.PlayStatus _playStatus = DataDefine.PlayStatus.Stop;
				UcPreviewCtl _ctl = null;
				string _previewSrc = "";

				if (this._optionIndex != -1)
				{
					_playStatus = PlayListItems[_optionIndex].Status;
					_ctl = _optionPl;
				}
				else
				{
					_playStatus = PlayListItems[0].Status;
					_ctl = Pv1;
					_optionIndex = 0;

				}
				_previewSrc = PlayListItems[_optionIndex].PreviewSrc;

				if (_playStatus != DataDefine.PlayStatus.Stop)
				{
					if (_ctl.Alert.Visible == false)
					{
						if (InitializaClientPara.AutoStreamMode == "1")//控制台参数
						{
							if (InitializaClientData.GetDevTypeByChOid(_previewSrc) != 8004 && Altato_Client_Para.Altato_SelectPreview(InitializaClientPara.IntpLogin, int.Parse(PlayListItems[_optionIndex].Previewid), InitializaClientData.GetDevTypeByChOid(_previewSrc), StreamLinkMode.SubStream) == 0) //如果在CS模式下切换子码流
							{
								this.isSwitchStreamSupple = true;
								this.enumStreamModeSupple = StreamLinkMode.SubStream;
							}
						}
						else//查看模式
						{
							stopPreview(_ctl);//预览

							HandlePreviewPanel.Altato_Preview(PlayListItems, _ctl.Panel, _previewSrc, DataDefine.PlayStatus.Start, 0, true);//预览、重联
						}
					}
				}
			}
			#endregion

			// Both counts become 16 before CalculateUcSize.
			_mapCount = 16;
			InitializaClientPara.iPanelCount = 16;
			CalculateUcSize();


		}
		//36画面显示
		private void ImgBtn36_Click(object sender, EventArgs e)
		{
			if (_mapCount == 36)
			{
				return;
			}


			#region 自动切换子码流
			// This is the same sub-stream step, here for the 36-panel layout.
			if (InitializaClientPara.IsAutoStream && this._mapCount == 1)
			{

				DataDefine.PlayStatus _playStatus = DataDefine.PlayStatus.Stop;
				UcPreviewCtl _ctl = null;
				string _previewSrc = "";

				if (this._optionIndex != -1)
				{
					_playStatus = PlayListItems[_optionIndex].Status;
					_ctl = _optionPl;
				}
				else
				{
					_playStatus = PlayListItems[0].Status;
					_ctl = Pv1;
					_optionIndex = 0;

				}
				_previewSrc = PlayListItems[_optionIndex].PreviewSrc;

				if (_playStatus != DataDefine.PlayStatus.Stop)
				{
					if (_ctl.Alert.Visible == false)
					{
						if (InitializaClientPara.AutoStreamMode == "1")//控制台参数
						{
							if (InitializaClientData.GetDevTypeByChOid(_previewSrc) != 8004 && Altato_Client_Para.Altato_SelectPreview(InitializaClientPara.IntpLogin, int.Parse(PlayListItems[_optionIndex].Previewid), InitializaClientData.GetDevTypeByChOid(_previewSrc), StreamLinkMode.SubStream) == 0) //如果在CS模式下切换子码流
							{
								this.isSwitchStreamSupple = true;
								this.enumStreamModeSupple = StreamLinkMode.SubStream;
							}
						}
						else//查看模式
						{
							stopPreview(_ctl);//预览

							HandlePreviewPanel.Altato_Preview(PlayListItems, _ctl.Panel, _previewSrc, DataDefine.PlayStatus.Start, 0, true);//预览、重联
						}
					}
				}
			}
			#endregion

			// Both counts become 36 before CalculateUcSize.
			_mapCount = 36;
			InitializaClientPara.iPanelCount = 36;
			CalculateUcSize();


		}
		//64画面显示
		private void ImgBtn64_Click(object sender, EventArgs e)
		{
			if (_mapCount == 64)
			{
				return;
			}


			#region 自动切换子码流
			// This is the same sub-stream step, here for the 64-panel layout.
			if (InitializaClientPara.IsAutoStream && this._mapCount == 1)
			{

				DataDefine.PlayStatus _playStatus = DataDefine.PlayStatus.Stop;
				UcPreviewCtl _ctl = null;
				string _previewSrc = "";

				if (this._optionIndex != -1)
				{
					_playStatus = PlayListItems[_optionIndex].Status;
					_ctl = _optionPl;
				}
				else
				{
					_playStatus = PlayListItems[0].Status;
					_ctl = Pv1;
					_optionIndex = 0;

				}
				_previewSrc = PlayListItems[_optionIndex].PreviewSrc;

				if (_playStatus != DataDefine.PlayStatus.Stop)
				{
					if (_ctl.Alert.Visible == false)
					{
						if (InitializaClientPara.AutoStreamMode == "1")//控制台参数
						{
							if (InitializaClientData.GetDevTypeByChOid(_previewSrc) != 8004 && Altato_Client_Para.Altato_SelectPreview(InitializaClientPara.IntpLogin, int.Parse(PlayListItems[_optionIndex].Previewid), InitializaClientData.GetDevTypeByChOid(_previewSrc), StreamLinkMode.SubStream) == 0) //如果在CS模式下切换子码流
							{
								this.isSwitchStreamSupple = true;
								this.enumStreamModeSupple = StreamLinkMode.SubStream;
							}
						}
						else//查看模式
						{
							stopPreview(_ctl);//预览

							HandlePreviewPanel.Altato_Preview(PlayListItems, _ctl.Panel, _previewSrc, DataDefine.PlayStatus.Start, 0, true);//预览、重联
						}
					}
				}
			}
			#endregion

			// Both counts become 64 before CalculateUcSize.
			_mapCount = 64;
			InitializaClientPara.iPanelCount = 64;
			CalculateUcSize();


		}

		/// <summary>
		/// 设备拖放成功
		/// </summary>
		private void tvList_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			System.Windows.Forms.TreeNode row = (TreeNode)e.Data.GetData(typeof(TreeNode));
		}

		private void tvList_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// The tree offers Move only for data that carries a TreeNode; anything else gets None,
			// so the drop is refused.
			if (e.Data.GetDataPresent(typeof(System.Windows.Forms.TreeNode)))
			{
				e.Effect = System.Windows.Forms.DragDropEffects.Move;
			}
			else
			{
				e.Effect = System.Windows.Forms.DragDropEffects.None;
			}
		}

		private void tvList_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			TreeView tv = (TreeView)sender;

			// DragNote keeps the dragged node for the drop on PlMain. The current selection is
			// saved in _optionIndexBack and then cleared to -1 before the drag starts.
			this.DragNote = (TreeNode)e.Item;

			this._optionIndexBack = this._optionIndex;

			this._optionIndex = -1;

			// DoDragDrop does not return until the drag-and-drop operation ends.
			DoDragDrop(e.Item, System.Windows.Forms.DragDropEffects.Move);
		}

		private void tvGroup_DragDrop(object sender, DragEventArgs e)
		{
			TreeNode row = (TreeNode)e.Data.GetData(typeof(TreeNode));
		}

		private void tvGroup_DragEnter(object sender, DragEventArgs e)
		{
			// This uses the same TreeNode-only rule as the device tree.
			if (e.Data.GetDataPresent(typeof(System.Windows.Forms.TreeNode)))
			{
				e.Effect = System.Windows.Forms.DragDropEffects.Move;
			}
			else
			{
				e.Effect = System.Windows.Forms.DragDropEffects.None;
			}
		}

		private void tvGroup_ItemDrag(object sender, ItemDragEventArgs e)
		{
			TreeView tv = (TreeView)sender;

			this.DragNote = (TreeNode)e.Item;

			// Nodes whose ImageIndex equals the NVR16064020 value cannot be dragged; returning
			// here leaves _optionIndex and _optionIndexBack untouched.
			if (this.DragNote.ImageIndex == (int)DataDefine.DevSubType.NVR16064020)
			{
				return;
			}
			// This uses the same save-and-clear of the selection as in tvList_ItemDrag, done only
			// for nodes that may be dragged.
			this._optionIndexBack = this._optionIndex;
			this._optionIndex = -1;
			DoDragDrop(e.Item, System.Windows.Forms.DragDropEffects.Move);
		}

		private void PlMain_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// e.X and e.Y are screen coordinates, and PointToClient converts them to PlMain's
			// client area. Example: if PlMain's client origin is at screen (200,100), a drop at
			// (350,180) reaches HandlePlayPreview as (150,80).
			int X = this.PlMain.PointToClient(new Point(e.X, e.Y)).X;
			int Y = this.PlMain.PointToClient(new Point(e.X, e.Y)).Y;

			this.HandlePlayPreview(X, Y);

		}

		private void PlMain_DragEnter(object sender, DragEventArgs e)
		{
			// PlMain offers Move for any data, without the TreeNode check the trees make.
			e.Effect = System.Windows.Forms.DragDropEffects.Move;

		}


	}
}
