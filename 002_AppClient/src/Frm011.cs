/*
 * A steering-wheel learning window: clicking one of the eight function buttons asks the connected
 * device to learn that slot, and replies arrive on USB events that write the learned button code
 * into CSysMess.Dm.Fctr.BtnStates. RefreshState then recolours each function button from that
 * shared array. Clear only zeroes the array locally, while Save sends the whole Fctr object to the
 * device. The flags _isfail and _saved decide how the next reply is treated.
 */
using DevOpt;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
	public class Frm011 : BaseForm
	{
		private WinCtls.MyLine myLine1;

		private WinCtls.MyBaseButton btn_Clear;

		private WinCtls.MyBaseButton btn_Save;

		private WinCtls.MyPanel pnl;

		private WinCtls.MyBaseButton btn_5;

		private WinCtls.MyBaseButton btn_4;

		private WinCtls.MyBaseButton btn_7;

		private WinCtls.MyBaseButton btn_1;

		private WinCtls.MyBaseButton btn_3;

		private WinCtls.MyBaseButton btn_2;

		private WinCtls.MyBaseButton btn_6;

		private WinCtls.MyBaseButton btn_0;

		private WinCtls.MyLable lbl_Mess;

		private ProgressBar pBar;

		private WinCtls.MyContextMenuStrip pMenu;

		private ToolStripMenuItem ts_0;

		private ToolStripMenuItem ts_25;

		private ToolStripMenuItem ts_33;

		private ToolStripMenuItem ts_50;

		private ToolStripMenuItem ts_75;

		/// <summary>
		/// Set by Save so that the next reply with a non-learning command id shows the saved
		/// message once.
		/// </summary>
		private bool _saved = false;

		/// <summary>
		/// Set by a learn failure; it makes learning replies be ignored until a function button is
		/// clicked again.
		/// </summary>
		private bool _isfail = false;

		private IContainer components = null;

		public Frm011()
		{
			this.InitializeComponent();
		}

		private void Frm011_Load(object sender, EventArgs e)
		{
			// Only the eight function buttons sit in pnl, so Save and Clear never get this
			// handler.
			foreach (Control item in ((Control)this.pnl).Controls)
			{
				if (item is WinCtls.MyBaseButton)
				{
					WinCtls.MyBaseButton control = item as WinCtls.MyBaseButton;
					((Control)control).Click += new EventHandler(this.btn_Click);
				}
			}
			UsbDataSend.DataReceived += new UsbDataSend.IoEvents(this.DataReceived);
			UsbDataSend.FctrLearnFail += new UsbDataSend.IoEvents(this.FctrLearnFail);
			this.FormClosed += delegate
			{
				UsbDataSend.DataReceived -= new UsbDataSend.IoEvents(this.DataReceived);
				UsbDataSend.FctrLearnFail -= new UsbDataSend.IoEvents(this.FctrLearnFail);
			};
			this.Text = AppCommon.GetText("C0116");
			((Control)this.btn_0).Text = AppCommon.GetText("C0106");
			((Control)this.btn_1).Text = AppCommon.GetText("C0109");
			((Control)this.btn_2).Text = AppCommon.GetText("C0107");
			((Control)this.btn_3).Text = AppCommon.GetText("C0108");
			((Control)this.btn_4).Text = AppCommon.GetText("C0110");
			((Control)this.btn_5).Text = AppCommon.GetText("C0111");
			((Control)this.btn_6).Text = AppCommon.GetText("C0112");
			((Control)this.btn_7).Text = AppCommon.GetText("C0113");
			((Control)this.btn_Save).Text = AppCommon.GetText("C0114");
			((Control)this.btn_Clear).Text = AppCommon.GetText("C0115");
			this.ts_0.Text = AppCommon.GetText("C0125");
			this.RefreshState();
		}

		/// <summary>
		/// A button's name suffix is its slot index, for example btn_3 reads BtnStates[3]; a
		/// non-zero entry means a learned slot and gets amber with white text.
		/// </summary>
		private void RefreshState()
		{
			foreach (Control item in ((Control)this.pnl).Controls)
			{
				if (item is WinCtls.MyBaseButton)
				{
					WinCtls.MyBaseButton control = item as WinCtls.MyBaseButton;
					int num = int.Parse(((Control)control).Name.Replace("btn_", ""));
					control.BaseColor = (CSysMess.Dm.Fctr.BtnStates[num] == 0) ? Color.FromArgb(30, 30, 30) : Color.FromArgb(171, 114, 30);
					((Control)control).ForeColor = (CSysMess.Dm.Fctr.BtnStates[num] == 0) ? Color.DarkGray : Color.White;
				}
			}
		}

		private void DataReceived(byte[] write, byte[] recdata, ushort comId)
		{
			try
			{
				if (this.IsHandleCreated)
				{
					// The USB events may be raised off the UI thread, so all control updates are
					// marshalled through Invoke.
					Invoke(new MethodInvoker(() =>
						{
							if (CSysMess.Dm != null)
							{
								if ((int)comId == 9474)
								{
									if (!this._isfail)
									{
										// Reply layout: the byte at offset 8 is the slot index,
										// and BitConverter reads the button code from offsets 9
										// and 10 in machine byte order.
										int i = 8;
										byte b = recdata[i];
										i++;
										ushort fctrbtn = BitConverter.ToUInt16(recdata, i);
										int output = 0;
										// Finds a slot that already holds this code. On Yes that
										// slot is cleared and the code moves to slot b; on No,
										// output is 2 and nothing is assigned.
										for (int j = 0; j < CSysMess.Dm.Fctr.BtnStates.Length; j++)
										{
											if (CSysMess.Dm.Fctr.BtnStates[j] == 0)
											{
												continue;
											}
											if (CSysMess.Dm.Fctr.BtnStates[j] != fctrbtn)
											{
												continue;
											}
											if (AppCommon.ShowYesNoQuestion("M0027") != DialogResult.Yes)
											{
												output = 2;
												break;
											}
											CSysMess.Dm.Fctr.BtnStates[j] = 0;
											CSysMess.Dm.Fctr.BtnStates[(int)b] = fctrbtn;
											output = 1;
											((Control)this.lbl_Mess).Text = AppCommon.GetText("C0117");
											break;
										}
										// Output 0 means no duplicate was found, so the code is
										// stored directly.
										if (output == 0)
										{
											CSysMess.Dm.Fctr.BtnStates[(int)b] = fctrbtn;
											((Control)this.lbl_Mess).Text = AppCommon.GetText("C0117");
										}
										this.RefreshState();
										((Control)this.lbl_Mess).Visible = true;
										this.pBar.Visible = false;
										((Control)this.btn_Clear).Enabled = true;
									}
								}
								else if (this._saved)
								{
									((Control)this.lbl_Mess).Visible = true;
									this.pBar.Visible = false;
									((Control)this.lbl_Mess).Text = AppCommon.GetText("C0129");
									// Cleared so that later unrelated replies don't repeat the
									// saved message.
									this._saved = false;
								}
							}
						}));
				}
			}
			catch (Exception ex)
			{
				WriteLog.WriteError("DevLeaved异常", ex);
			}
		}

		private void FctrLearnFail(byte[] write, byte[] recdata, ushort comId)
		{
			try
			{
				if (this.IsHandleCreated)
				{
					Invoke(new MethodInvoker(() =>
						{
							// This blocks DataReceived from applying any learning reply until
							// btn_Click resets the flag.
							this._isfail = true;
							((Control)this.lbl_Mess).Text = AppCommon.GetText("C0118");
							this.pBar.Visible = false;
							((Control)this.lbl_Mess).Visible = true;
							((Control)this.btn_Clear).Enabled = true;
							AppCommon.ShowTips("M0028");
						}));
				}
			}
			catch (Exception ex)
			{
				WriteLog.WriteError("DevLeaved异常", ex);
			}
		}

		private void btn_Click(object sender, EventArgs e)
		{
			// When the device is offline, clicks do nothing and no request is sent.
			if (!CSysMess.Dm.Online)
			{
				return;
			}
			WinCtls.MyBaseButton control = sender as WinCtls.MyBaseButton;
			int num = int.Parse(((Control)control).Name.Replace("btn_", ""));
			byte[] array = null;
			// Sends the learn request for slot num; the result comes back later through
			// DataReceived or FctrLearnFail. Clear stays disabled until then.
			AmFunBuild.FctrLearning(CSysMess.Dm.DevInfo.ProId, (byte)num, true, ref array);
			this.pBar.Visible = true;
			((Control)this.lbl_Mess).Visible = false;
			((Control)this.btn_Clear).Enabled = false;
			this._isfail = false;
		}

		private void btn_Save_Click(object sender, EventArgs e)
		{
			if (CSysMess.Dm.Online)
			{
				this._saved = true;
				byte[] array = null;
				AmFunBuild.FctrLearnSave(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.Fctr, true, ref array);
			}
		}

		/// <summary>
		/// Only zeroes the local array and recolours the buttons; nothing is sent to the device
		/// here.
		/// </summary>
		private void btn_Clear_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < CSysMess.Dm.Fctr.BtnStates.Length; i++)
			{
				CSysMess.Dm.Fctr.BtnStates[i] = 0;
			}
			this.RefreshState();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.myLine1 = new WinCtls.MyLine();
			this.btn_Clear = new WinCtls.MyBaseButton();
			this.btn_Save = new WinCtls.MyBaseButton();
			this.pnl = new WinCtls.MyPanel();
			this.btn_5 = new WinCtls.MyBaseButton();
			this.btn_4 = new WinCtls.MyBaseButton();
			this.btn_7 = new WinCtls.MyBaseButton();
			this.btn_1 = new WinCtls.MyBaseButton();
			this.btn_3 = new WinCtls.MyBaseButton();
			this.btn_2 = new WinCtls.MyBaseButton();
			this.btn_6 = new WinCtls.MyBaseButton();
			this.btn_0 = new WinCtls.MyBaseButton();
			this.lbl_Mess = new WinCtls.MyLable();
			this.pBar = new ProgressBar();
			this.pMenu = new WinCtls.MyContextMenuStrip();
			this.ts_0 = new ToolStripMenuItem();
			this.ts_25 = new ToolStripMenuItem();
			this.ts_33 = new ToolStripMenuItem();
			this.ts_50 = new ToolStripMenuItem();
			this.ts_75 = new ToolStripMenuItem();
			((ISupportInitialize)this.myLine1).BeginInit();
			((Control)this.pnl).SuspendLayout();
			((Control)this.pMenu).SuspendLayout();
			this.SuspendLayout();
			// myLine1
			((Control)this.myLine1).BackColor = Color.Transparent;
			this.myLine1.InnerColor = Color.FromArgb(100, 80, 80, 80);
			this.myLine1.LineColor = Color.Black;
			((Control)this.myLine1).Location = new Point(19, 227);
			((Control)this.myLine1).Name = "myLine1";
			this.myLine1.Orientation = Orientation.Horizontal;
			((Control)this.myLine1).Size = new Size(254, 11);
			((PictureBox)this.myLine1).TabIndex = 12;
			((PictureBox)this.myLine1).TabStop = false;
			// btn_Clear
			((Control)this.btn_Clear).BackColor = Color.FromArgb(30, 30, 30);
			this.btn_Clear.BaseColor = Color.FromArgb(30, 30, 30);
			this.btn_Clear.DisEnableBaseColor = Color.FromArgb(64, 64, 64);
			((Control)this.btn_Clear).ForeColor = Color.DarkGray;
			this.btn_Clear.InnerBorderColor = Color.FromArgb(83, 87, 93);
			((Control)this.btn_Clear).Location = new Point(155, 261);
			((Control)this.btn_Clear).Name = "btn_Clear";
			this.btn_Clear.Par = null;
			this.btn_Clear.Radius = 2;
			this.btn_Clear.ShowNice = true;
			((Control)this.btn_Clear).Size = new Size(125, 36);
			((Control)this.btn_Clear).TabIndex = 14;
			this.btn_Clear.TagEx = null;
			((Control)this.btn_Clear).Text = "重新开始";
			this.btn_Clear.TriColor = Color.White;
			this.btn_Clear.TriRight = 4f;
			((ButtonBase)this.btn_Clear).UseVisualStyleBackColor = false;
			((Control)this.btn_Clear).Click += new EventHandler(this.btn_Clear_Click);
			// btn_Save
			((Control)this.btn_Save).BackColor = Color.FromArgb(30, 30, 30);
			this.btn_Save.BaseColor = Color.FromArgb(30, 30, 30);
			((Control)this.btn_Save).ForeColor = Color.DarkGray;
			this.btn_Save.InnerBorderColor = Color.FromArgb(83, 87, 93);
			((Control)this.btn_Save).Location = new Point(12, 261);
			((Control)this.btn_Save).Name = "btn_Save";
			this.btn_Save.Par = null;
			this.btn_Save.Radius = 2;
			this.btn_Save.ShowNice = true;
			((Control)this.btn_Save).Size = new Size(125, 36);
			((Control)this.btn_Save).TabIndex = 13;
			this.btn_Save.TagEx = null;
			((Control)this.btn_Save).Text = "保存结果";
			this.btn_Save.TriColor = Color.White;
			this.btn_Save.TriRight = 4f;
			((ButtonBase)this.btn_Save).UseVisualStyleBackColor = false;
			((Control)this.btn_Save).Click += new EventHandler(this.btn_Save_Click);
			// pnl
			this.pnl.BaseColor = Color.Transparent;
			this.pnl.Border3DStyle = WinCtls.MyPanel.BorderMode.Flat;
			this.pnl.BorderColor = Color.FromArgb(180, 180, 180);
			((Control)this.pnl).Controls.Add(this.btn_5);
			((Control)this.pnl).Controls.Add(this.btn_4);
			((Control)this.pnl).Controls.Add(this.btn_7);
			((Control)this.pnl).Controls.Add(this.btn_1);
			((Control)this.pnl).Controls.Add(this.btn_3);
			((Control)this.pnl).Controls.Add(this.btn_2);
			((Control)this.pnl).Controls.Add(this.btn_6);
			((Control)this.pnl).Controls.Add(this.btn_0);
			((Control)this.pnl).Dock = DockStyle.Top;
			this.pnl.GlassColor = Color.FromArgb(51, 161, 224);
			this.pnl.GlassPosition = 0f;
			((Control)this.pnl).Location = new Point(0, 0);
			this.pnl.MouseWheelScroll = true;
			((Control)this.pnl).Name = "pnl";
			this.pnl.Padding = new Padding(0);
			this.pnl.ShowGlass = false;
			((Control)this.pnl).Size = new Size(293, 214);
			((Control)this.pnl).TabIndex = 15;
			// btn_5
			((Control)this.btn_5).BackColor = Color.FromArgb(30, 30, 30);
			this.btn_5.BaseColor = Color.FromArgb(30, 30, 30);
			((Control)this.btn_5).ForeColor = Color.DarkGray;
			this.btn_5.InnerBorderColor = Color.FromArgb(83, 87, 93);
			((Control)this.btn_5).Location = new Point(155, 117);
			((Control)this.btn_5).Name = "btn_5";
			this.btn_5.Par = null;
			this.btn_5.Radius = 2;
			this.btn_5.ShowNice = true;
			((Control)this.btn_5).Size = new Size(125, 36);
			((Control)this.btn_5).TabIndex = 19;
			this.btn_5.TagEx = null;
			((Control)this.btn_5).Text = "音量 +";
			this.btn_5.TriColor = Color.White;
			this.btn_5.TriRight = 4f;
			((ButtonBase)this.btn_5).UseVisualStyleBackColor = false;
			// btn_4
			((Control)this.btn_4).BackColor = Color.FromArgb(30, 30, 30);
			this.btn_4.BaseColor = Color.FromArgb(30, 30, 30);
			((Control)this.btn_4).ForeColor = Color.DarkGray;
			this.btn_4.InnerBorderColor = Color.FromArgb(83, 87, 93);
			((Control)this.btn_4).Location = new Point(12, 117);
			((Control)this.btn_4).Name = "btn_4";
			this.btn_4.Par = null;
			this.btn_4.Radius = 2;
			this.btn_4.ShowNice = true;
			((Control)this.btn_4).Size = new Size(125, 36);
			((Control)this.btn_4).TabIndex = 18;
			this.btn_4.TagEx = null;
			((Control)this.btn_4).Text = "音量 -";
			this.btn_4.TriColor = Color.White;
			this.btn_4.TriRight = 4f;
			((ButtonBase)this.btn_4).UseVisualStyleBackColor = false;
			// btn_7
			((Control)this.btn_7).BackColor = Color.FromArgb(30, 30, 30);
			this.btn_7.BaseColor = Color.FromArgb(30, 30, 30);
			((Control)this.btn_7).ForeColor = Color.DarkGray;
			this.btn_7.InnerBorderColor = Color.FromArgb(83, 87, 93);
			((Control)this.btn_7).Location = new Point(155, 172);
			((Control)this.btn_7).Name = "btn_7";
			this.btn_7.Par = null;
			this.btn_7.Radius = 2;
			this.btn_7.ShowNice = true;
			((Control)this.btn_7).Size = new Size(125, 36);
			((Control)this.btn_7).TabIndex = 17;
			this.btn_7.TagEx = null;
			((Control)this.btn_7).Text = "音效切换";
			this.btn_7.TriColor = Color.White;
			this.btn_7.TriRight = 4f;
			((ButtonBase)this.btn_7).UseVisualStyleBackColor = false;
			((Control)this.btn_7).Visible = false;
			// btn_1
			((Control)this.btn_1).BackColor = Color.FromArgb(30, 30, 30);
			this.btn_1.BaseColor = Color.FromArgb(30, 30, 30);
			((Control)this.btn_1).ForeColor = Color.DarkGray;
			this.btn_1.InnerBorderColor = Color.FromArgb(83, 87, 93);
			((Control)this.btn_1).Location = new Point(155, 14);
			((Control)this.btn_1).Name = "btn_1";
			this.btn_1.Par = null;
			this.btn_1.Radius = 2;
			this.btn_1.ShowNice = true;
			((Control)this.btn_1).Size = new Size(125, 36);
			((Control)this.btn_1).TabIndex = 16;
			this.btn_1.TagEx = null;
			((Control)this.btn_1).Text = "静音";
			this.btn_1.TriColor = Color.White;
			this.btn_1.TriRight = 4f;
			((ButtonBase)this.btn_1).UseVisualStyleBackColor = false;
			// btn_3
			((Control)this.btn_3).BackColor = Color.FromArgb(30, 30, 30);
			this.btn_3.BaseColor = Color.FromArgb(30, 30, 30);
			((Control)this.btn_3).ForeColor = Color.DarkGray;
			this.btn_3.InnerBorderColor = Color.FromArgb(83, 87, 93);
			((Control)this.btn_3).Location = new Point(155, 66);
			((Control)this.btn_3).Name = "btn_3";
			this.btn_3.Par = null;
			this.btn_3.Radius = 2;
			this.btn_3.ShowNice = true;
			((Control)this.btn_3).Size = new Size(125, 36);
			((Control)this.btn_3).TabIndex = 15;
			this.btn_3.TagEx = null;
			((Control)this.btn_3).Text = "下一曲";
			this.btn_3.TriColor = Color.White;
			this.btn_3.TriRight = 4f;
			((ButtonBase)this.btn_3).UseVisualStyleBackColor = false;
			// btn_2
			((Control)this.btn_2).BackColor = Color.FromArgb(30, 30, 30);
			this.btn_2.BaseColor = Color.FromArgb(30, 30, 30);
			((Control)this.btn_2).ForeColor = Color.DarkGray;
			this.btn_2.InnerBorderColor = Color.FromArgb(83, 87, 93);
			((Control)this.btn_2).Location = new Point(12, 66);
			((Control)this.btn_2).Name = "btn_2";
			this.btn_2.Par = null;
			this.btn_2.Radius = 2;
			this.btn_2.ShowNice = true;
			((Control)this.btn_2).Size = new Size(125, 36);
			((Control)this.btn_2).TabIndex = 14;
			this.btn_2.TagEx = null;
			((Control)this.btn_2).Text = "上一曲";
			this.btn_2.TriColor = Color.White;
			this.btn_2.TriRight = 4f;
			((ButtonBase)this.btn_2).UseVisualStyleBackColor = false;
			// btn_6
			((Control)this.btn_6).BackColor = Color.FromArgb(30, 30, 30);
			this.btn_6.BaseColor = Color.FromArgb(30, 30, 30);
			((Control)this.btn_6).ForeColor = Color.DarkGray;
			this.btn_6.InnerBorderColor = Color.FromArgb(83, 87, 93);
			((Control)this.btn_6).Location = new Point(12, 172);
			((Control)this.btn_6).Name = "btn_6";
			this.btn_6.Par = null;
			this.btn_6.Radius = 2;
			this.btn_6.ShowNice = true;
			((Control)this.btn_6).Size = new Size(125, 36);
			((Control)this.btn_6).TabIndex = 13;
			this.btn_6.TagEx = null;
			((Control)this.btn_6).Text = "音源切换";
			this.btn_6.TriColor = Color.White;
			this.btn_6.TriRight = 4f;
			((ButtonBase)this.btn_6).UseVisualStyleBackColor = false;
			// btn_0
			((Control)this.btn_0).BackColor = Color.FromArgb(30, 30, 30);
			this.btn_0.BaseColor = Color.FromArgb(30, 30, 30);
			((Control)this.btn_0).ForeColor = Color.DarkGray;
			this.btn_0.InnerBorderColor = Color.FromArgb(83, 87, 93);
			((Control)this.btn_0).Location = new Point(12, 14);
			((Control)this.btn_0).Name = "btn_0";
			this.btn_0.Par = null;
			this.btn_0.Radius = 2;
			this.btn_0.ShowNice = true;
			((Control)this.btn_0).Size = new Size(125, 36);
			((Control)this.btn_0).TabIndex = 12;
			this.btn_0.TagEx = null;
			((Control)this.btn_0).Text = "播放/暂停";
			this.btn_0.TriColor = Color.White;
			this.btn_0.TriRight = 4f;
			((ButtonBase)this.btn_0).UseVisualStyleBackColor = false;
			// lbl_Mess
			((Control)this.lbl_Mess).Dock = DockStyle.Bottom;
			((Control)this.lbl_Mess).ForeColor = Color.Red;
			((Control)this.lbl_Mess).Location = new Point(0, 315);
			((Control)this.lbl_Mess).Name = "lbl_Mess";
			((Control)this.lbl_Mess).Size = new Size(293, 20);
			((Control)this.lbl_Mess).TabIndex = 16;
			((Label)this.lbl_Mess).TextAlign = ContentAlignment.MiddleCenter;
			this.lbl_Mess.TextStyle = WinCtls.TextStyle.Normal;
			((Control)this.lbl_Mess).Visible = false;
			// pBar
			this.pBar.Dock = DockStyle.Bottom;
			this.pBar.Location = new Point(0, 303);
			this.pBar.Name = "pBar";
			this.pBar.Size = new Size(293, 12);
			this.pBar.Style = ProgressBarStyle.Marquee;
			this.pBar.TabIndex = 17;
			this.pBar.Visible = false;
			// pMenu
			this.pMenu.Arrow = Color.Black;
			this.pMenu.Back = Color.FromArgb(38, 38, 38);
			this.pMenu.BackRadius = 4;
			this.pMenu.Base = Color.LightGray;
			this.pMenu.DropDownImageSeparator = Color.DimGray;
			((Control)this.pMenu).Font = new Font("Microsoft YaHei UI", 12f);
			this.pMenu.Fore = Color.LightGray;
			this.pMenu.HoverFore = Color.White;
			((ToolStrip)this.pMenu).ImageScalingSize = new Size(20, 20);
			this.pMenu.ItemAnamorphosis = false;
			this.pMenu.ItemBorder = Color.Gray;
			this.pMenu.ItemBorderShow = true;
			this.pMenu.ItemHover = Color.FromArgb(171, 114, 30);
			this.pMenu.ItemPressed = Color.FromArgb(171, 114, 30);
			this.pMenu.ItemRadius = 4;
			this.pMenu.ItemRadiusStyle = WinCtls.RoundStyle.None;
			((ToolStrip)this.pMenu).Items.AddRange(new ToolStripItem[] { this.ts_0, this.ts_25, this.ts_33, this.ts_50, this.ts_75 });
			this.pMenu.ItemSplitter = Color.FromArgb(20, 20, 20);
			((Control)this.pMenu).Name = "pMenu";
			this.pMenu.RadiusStyle = WinCtls.RoundStyle.None;
			((Control)this.pMenu).Size = new Size(113, 134);
			this.pMenu.TitleAnamorphosis = true;
			this.pMenu.TitleColor = Color.FromArgb(20, 20, 20);
			this.pMenu.TitleRadius = 4;
			this.pMenu.TitleRadiusStyle = WinCtls.RoundStyle.None;
			// ts_0
			this.ts_0.Name = "ts_0";
			this.ts_0.Size = new Size(112, 26);
			this.ts_0.Text = "静音";
			// ts_25
			this.ts_25.Name = "ts_25";
			this.ts_25.Size = new Size(112, 26);
			this.ts_25.Text = "1/4";
			// ts_33
			this.ts_33.Name = "ts_33";
			this.ts_33.Size = new Size(112, 26);
			this.ts_33.Text = "1/3";
			// ts_50
			this.ts_50.Name = "ts_50";
			this.ts_50.Size = new Size(112, 26);
			this.ts_50.Text = "1/2";
			// ts_75
			this.ts_75.Name = "ts_75";
			this.ts_75.Size = new Size(112, 26);
			this.ts_75.Text = "3/4";
			// Frm011
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.FromArgb(25, 25, 25);
			this.ClientSize = new Size(293, 335);
			this.Controls.Add(this.pBar);
			this.Controls.Add(this.lbl_Mess);
			this.Controls.Add(this.pnl);
			this.Controls.Add(this.btn_Clear);
			this.Controls.Add(this.btn_Save);
			this.Controls.Add(this.myLine1);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Frm011";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "方控学习";
			this.Load += new EventHandler(this.Frm011_Load);
			((ISupportInitialize)this.myLine1).EndInit();
			((Control)this.pnl).ResumeLayout(false);
			((Control)this.pMenu).ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
