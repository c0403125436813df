/*
 * Lets the user pick the main or secondary input source, set main-source attenuation and set
 * per-source gain, writing each choice into the shared device model in DevOpt.CSysMess.Dm and
 * sending it to the device. IsMain must be set before the form loads, because ResfreshSrc reads it
 * to choose between the two layouts. Clicking a source item clears combinations the product cannot
 * play together and then refreshes the main window and Frm005. Device replies come in through
 * DataReceived, which redraws the list only when the stored snapshot no longer matches the model.
 * Gain edits are sent through a 200 ms timer rather than one by one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient {
	/// <summary>
	/// 输入源设置窗口
	/// </summary>
	public class Frm008 : BaseForm {
		#region 属性
		/// <summary>
		/// 是否是主输入源设置窗口，默认否，非主输入源窗口
		/// </summary>
		public bool IsMain { get; set; }

		/// <summary>
		///  标题
		/// </summary>
		public string TextEx {
			get { return lbl_Text.Text; }
			set {
				// Writes both the custom title label and the form's own Text, because the form has
				// no system border to show a title.
				lbl_Text.Text = value; this.Text = value;
			}
		}
		#endregion // 属性

		#region 字段
		private IContainer components = null;

		/// <summary>
		/// Matches the designed client height of 362. Main mode subtracts hidden parts from this
		/// base, so it must be kept in step with the designer layout.
		/// </summary>
		private int hei = 362;
		/// <summary>
		/// A copy of InSrc taken on each refresh. DataReceived compares the live model against it
		/// to decide whether the list needs redrawing.
		/// </summary>
		private DevOpt.M_InSrc _src;
		private SrcItem src_6;
		private SrcItem src_4;
		private SrcItem src_3;
		private SrcItem src_2;
		private SrcItem src_1;
		private WinCtls.MyPanel pnl_Src;
		private WinCtls.MyPanel pnl_Atten;
		private WinCtls.MyLine myLine1;
		private WinCtls.MyPanel myPanel3;
		private MovePanel mpnl;
		private WinCtls.MyImageButton btn_Close;
		private WinCtls.MyBaseButton btn_SrcAtt;
		private WinCtls.MyLable myLable1;
		private WinCtls.MyLable lbl_Text;
		private ToolStripMenuItem ts_00;
		private ToolStripMenuItem ts_30;
		private ToolStripMenuItem ts_50;
		private ToolStripMenuItem ts_80;
		private ToolStripMenuItem ts_100;
		private WinCtls.MyContextMenuStrip pMenu_Atten;
		private WinCtls.MyLine line_1;
		private WinCtls.MyLine line_2;
		private WinCtls.MyLine line_7;
		private WinCtls.MyLine line_5;
		private WinCtls.MyLine line_3;
		private SrcItem src_8;
		private WinCtls.MyLine line_8;
		private WinCtls.MyTimer tm_Gain;
		private SrcItem src_10;
		private SrcItem src_0;
		private WinCtls.MyLine myLine2;
		#endregion // 字段

		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		public Frm008() {
			InitializeComponent();
			// Expects "key:name" pairs separated by semicolons. A duplicate key makes Add throw,
			// and a pair with no colon makes vs[1] throw.
			var names = AppCommon.GetText("C0030").Split(';');
			Dictionary<string, string> dic = new Dictionary<string, string>();
			foreach (var item in names) {
				var vs = item.Split(':');
				dic.Add(vs[0], vs[1]);
			}
			// Only SrcItem children get the click handler and a localized label. The key is the
			// part after "src_", so src_10 needs a "10" entry in the text, or dic[...] throws
			// KeyNotFoundException.
			foreach (Control item in pnl_Src.Controls) {
				if (!(item is SrcItem)) continue;
				item.Click += item_Click;
				SrcItem ctl = item as SrcItem;
				var vs = ctl.Name.Split('_');
				ctl.IText = dic[vs[1]];
			}
			foreach (ToolStripMenuItem item in pMenu_Atten.Items) {
				item.Click += att_Click;
			}
			myLable1.Text = AppCommon.GetText("C0089");
			// This event may be raised off the UI thread, so the handler marshals its work through
			// Invoke.
			DevOpt.UsbDataSend.DataReceived += DataReceived;
		}
		#endregion // 构造函数

		#region 窗口事件
		private void Frm008_Load(object sender, EventArgs e) {
			ResfreshSrc();

			foreach (var item in pnl_Src.Controls) {
				if (!(item is SrcItem)) continue;
				SrcItem ctl = item as SrcItem;
				// The name suffix minus one is the index into Vols, so src_1 maps to 0 and src_10
				// maps to 9. src_0 gives -1 and is skipped, and any index past the array end
				// leaves that item's value untouched.
				int i = int.Parse(ctl.Name.Replace("src_", "")) - 1;
				if (i < 0) continue;
				if(i<DevOpt.CSysMess.Dm.SrcVols.Vols.Length)ctl.DevValue = DevOpt.CSysMess.Dm.SrcVols.Vols[i];
			}
		}

		/// <summary>
		/// 刷新输入源列表
		/// </summary>
		private void ResfreshSrc() {
			// Retaking the snapshot here means a later echo of the same sources does not trigger
			// another redraw.
			_src = DevOpt.CSysMess.Dm.InSrc.Copy();//将当前的对象拷贝到对象值中
			// The filter string is built from ProId. dr[0] needs at least one matching row, and an
			// unknown product throws here. The insrc column is a comma list of source numbers; for
			// example, "1,2,3" enables only src_1 to src_3.
			var dr = AppCommon.DeviceDt.Select("proid='" + DevOpt.CSysMess.Dm.DevInfo.ProId.ToString() + "'");
			string[] srcs = dr[0]["insrc"].ToString().Split(','); // 产品支持的输入源
			// Main mode highlights InSrc1. It hides the attenuation row, the "off" item src_0 and
			// its separator, because only the secondary source can be switched off.
			if (IsMain) {//判断是否是主输入信号
				foreach (var item in pnl_Src.Controls) {
					if (!(item is SrcItem)) continue;
					SrcItem ctl = item as SrcItem;
					ctl.Actived = ctl.Src == DevOpt.CSysMess.Dm.InSrc.InSrc1;
					int i = Array.IndexOf(srcs, ctl.Src.ToString());
					ctl.Enabled = i >= 0;
				}
				pnl_Atten.Visible = false;
				src_0.Visible = false;
				myLine2.Visible = false;
				// With the designed sizes this gives 362 - 34 - 35 - 2 = 291 pixels.
				this.Height = hei - pnl_Atten.Height - src_0.Height - line_7.Height;
			}
			else {//主副输入信号
				// Shows the stored attenuation as a percentage, for example "30%".
				btn_SrcAtt.Text = DevOpt.CSysMess.Dm.SrcAtten.Value.ToString() + "%";
				foreach (var item in pnl_Src.Controls) {
					if (!(item is SrcItem)) continue;
					SrcItem ctl = item as SrcItem;
					ctl.Actived = ctl.Src == DevOpt.CSysMess.Dm.InSrc.InSrc2;
					int i = Array.IndexOf(srcs, ctl.Src.ToString());
					ctl.Enabled = i >= 0;
				}
				// The control name comes from the main source number, so InSrc1 = 6 finds src_6. A
				// number with no matching item leaves ctl2 null, and the next line throws.
				string name = "src_" + DevOpt.CSysMess.Dm.InSrc.InSrc1.ToString();
				SrcItem ctl2 = pnl_Src.Controls[name] as SrcItem;
				ctl2.Enabled = false;//不能选择和主音源相同的输入源
				// Per-product table of secondary sources that cannot run together with the current
				// main source. The else-if chain stops at the first group that lists the ProId.
				// Products not listed keep only the supported-list and same-as-main restrictions.
				if (DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF101 || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF104 || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF107
					|| DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF10A || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF115 || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF118 || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF119
					|| DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF120) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 3) {//蓝牙
						src_4.Enabled = false;
						src_6.Enabled = false;
					} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 4) {//播放器
						src_3.Enabled = false;
						src_6.Enabled = false;
					} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 6) {//数字
						src_3.Enabled = false;
						src_4.Enabled = false;
					}
				} else if (DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF103 || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF115) {
					// Main source 1 disables nothing more here; main source 7 disables src_1.
					if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 1) ;//高电平
					else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 7) src_1.Enabled = false;
				} else if (DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF102 || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF105 || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF106
					|| DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF108 || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF109
					|| DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF121) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 3) {//蓝牙
						src_4.Enabled = false;
						src_6.Enabled = false;
						src_8.Enabled = false;
					} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 4) {//播放器
						src_3.Enabled = false;
						src_6.Enabled = false;
						src_8.Enabled = false;
					} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 6) {//数字
						src_3.Enabled = false;
						src_4.Enabled = false;
						src_8.Enabled = false;
					} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 8) {//同轴
						src_3.Enabled = false;
						src_4.Enabled = false;
						src_6.Enabled = false;
					}
				} else if (DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF12C || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF12D || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF145) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 3) {//蓝牙
						src_4.Enabled = false;
					} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 4) {//播放器
						src_3.Enabled = false;
					} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 6) {//数字
						src_8.Enabled = false;
					} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 8) {//同轴
						src_6.Enabled = false;
					}
				} else if (DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF10B) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 3) {
						src_6.Enabled = false;
					} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 6) {
						src_3.Enabled = false;
					}
				} else if (DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF110 || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF10A || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF117
					|| DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF11A) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 4) {
						src_6.Enabled = false;
					} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 6) {
						src_4.Enabled = false;
					}
				} else if (DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF111) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 3) {//蓝牙
						src_4.Enabled = false;
						src_6.Enabled = false;
					} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 4) {//播放器
						src_3.Enabled = false;
						src_6.Enabled = false;
					} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 6) {//数字
						src_3.Enabled = false;
						src_4.Enabled = false;
					} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 1) {//高电平
					} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 7) {
						src_1.Enabled = false;
					}
				} else if (DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF114 || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF124 || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF125) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 3) {
						src_4.Enabled = false;
					} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 4) {
						src_3.Enabled = false;
					}
				}
			}
		}
		#endregion // 窗口事件

		#region 事件处理
		/// <summary>
		/// Writes straight into the shared model, not into _src. A DataReceived echo therefore
		/// finds the snapshot stale and redraws the list.
		/// </summary>
		private void item_Click(object sender, EventArgs e) {
			var ctl = sender as SrcItem; if (ctl == null) return;
			foreach (var item in pnl_Src.Controls) {
				if (!(item is SrcItem)) continue;
				SrcItem itm = item as SrcItem;
				itm.Actived = false;
			}
			if (IsMain) {//主输入输入源
				DevOpt.CSysMess.Dm.InSrc.InSrc1 = ctl.Src;
			} else {//副输入源
				DevOpt.CSysMess.Dm.InSrc.InSrc2 = ctl.Src;
			}
			ctl.Actived = true;

			// The secondary source may not equal the main one, so it falls back to 0, the "off"
			// item. For example, choosing 3 as main while the secondary is 3 sets the secondary to
			// 0.
			if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == DevOpt.CSysMess.Dm.InSrc.InSrc2) {//把输入源2设置为关闭
				DevOpt.CSysMess.Dm.InSrc.InSrc2 = 0;
			}
			// Mirrors the disable table in ResfreshSrc. It clears a secondary source that the new
			// pairing forbids, so a change of main source cannot leave a conflicting pair. For
			// example, in the first group, main 3 with secondary 6 becomes secondary 0.
			if (DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF101 || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF104 || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF107
				|| DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF10A || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF115 || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF118 || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF119
				|| DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF120) {
				if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 3) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc2 == 4 || DevOpt.CSysMess.Dm.InSrc.InSrc2 == 6) DevOpt.CSysMess.Dm.InSrc.InSrc2 = 0;
				} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 4) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc2 == 3 || DevOpt.CSysMess.Dm.InSrc.InSrc2 == 6) DevOpt.CSysMess.Dm.InSrc.InSrc2 = 0;
				} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 6) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc2 == 3 || DevOpt.CSysMess.Dm.InSrc.InSrc2 == 4) DevOpt.CSysMess.Dm.InSrc.InSrc2 = 0;
				}
			} else if (DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF102 || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF105 || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF106
				|| DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF108 || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF109
				|| DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF121) {
				if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 3) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc2 == 4 || DevOpt.CSysMess.Dm.InSrc.InSrc2 == 6 || DevOpt.CSysMess.Dm.InSrc.InSrc2 == 8) DevOpt.CSysMess.Dm.InSrc.InSrc2 = 0;
				} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 4) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc2 == 3 || DevOpt.CSysMess.Dm.InSrc.InSrc2 == 6 || DevOpt.CSysMess.Dm.InSrc.InSrc2 == 8) DevOpt.CSysMess.Dm.InSrc.InSrc2 = 0;
				} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 6) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc2 == 3 || DevOpt.CSysMess.Dm.InSrc.InSrc2 == 4 || DevOpt.CSysMess.Dm.InSrc.InSrc2 == 8) DevOpt.CSysMess.Dm.InSrc.InSrc2 = 0;
				} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 8) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc2 == 3 || DevOpt.CSysMess.Dm.InSrc.InSrc2 == 4 || DevOpt.CSysMess.Dm.InSrc.InSrc2 == 6) DevOpt.CSysMess.Dm.InSrc.InSrc2 = 0;
				}
			} else if (DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF12C || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF12D || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF145) {
				if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 3) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc2 == 4) DevOpt.CSysMess.Dm.InSrc.InSrc2 = 0;
				} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 4) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc2 == 3) DevOpt.CSysMess.Dm.InSrc.InSrc2 = 0;
				} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 6) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc2 == 8) DevOpt.CSysMess.Dm.InSrc.InSrc2 = 0;
				} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 8) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc2 == 6) DevOpt.CSysMess.Dm.InSrc.InSrc2 = 0;
				}
			} else if (DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF103 || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF115) {
				if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 1) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc2 == 7) DevOpt.CSysMess.Dm.InSrc.InSrc2 = 0;
				} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 7) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc2 == 1) DevOpt.CSysMess.Dm.InSrc.InSrc2 = 0;
				}
			} else if (DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF10B) {
				if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 3) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc2 == 6) DevOpt.CSysMess.Dm.InSrc.InSrc2 = 0;
				} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 6) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc2 == 3) DevOpt.CSysMess.Dm.InSrc.InSrc2 = 0;
				}
			} else if (DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF10A || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF110 || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF117 || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF11A) {
				if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 4) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc2 == 6) DevOpt.CSysMess.Dm.InSrc.InSrc2 = 0;
				} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 6) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc2 == 4) DevOpt.CSysMess.Dm.InSrc.InSrc2 = 0;
				}
			} else if (DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF111) {
				if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 3) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc2 == 4 || DevOpt.CSysMess.Dm.InSrc.InSrc2 == 6) DevOpt.CSysMess.Dm.InSrc.InSrc2 = 0;
				} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 4) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc2 == 3 || DevOpt.CSysMess.Dm.InSrc.InSrc2 == 6) DevOpt.CSysMess.Dm.InSrc.InSrc2 = 0;
				} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 6) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc2 == 3 || DevOpt.CSysMess.Dm.InSrc.InSrc2 == 4) DevOpt.CSysMess.Dm.InSrc.InSrc2 = 0;
				} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 1) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc2 == 7) DevOpt.CSysMess.Dm.InSrc.InSrc2 = 0;
				} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 7) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc2 == 1) DevOpt.CSysMess.Dm.InSrc.InSrc2 = 0;
				}
			} else if (DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF114 || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF124 || DevOpt.CSysMess.Dm.DevInfo.ProId == 0xF125) {
				if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 3) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc2 == 4) DevOpt.CSysMess.Dm.InSrc.InSrc2 = 0;
				} else if (DevOpt.CSysMess.Dm.InSrc.InSrc1 == 4) {
					if (DevOpt.CSysMess.Dm.InSrc.InSrc2 == 3) DevOpt.CSysMess.Dm.InSrc.InSrc2 = 0;
				}
			}
			// Runs only after all corrections, so the device receives the final InSrc pair.
			byte[] buffer = null;
			DevOpt.AmFunBuild.InsrcSet(DevOpt.CSysMess.Dm.DevInfo.ProId, DevOpt.CSysMess.Dm.InSrc, true, ref buffer);
			// Both refreshes run after the model update so they read the new sources. Either
			// lookup returning null makes the following call throw.
			FrmMain frm = FindMain();
			frm.RefreshInSrc();
			Frm005 f = AppCommon.OpenForm["Frm005"] as Frm005;
			f.RefreshForm();
		}

		/// <summary>
		/// 查找主窗口
		/// </summary>
		/// <returns></returns>
		private FrmMain FindMain() {
			// Matches by Name rather than type and returns the first hit, or null when no such
			// form is open.
			foreach (Form item in Application.OpenForms) {
				if (item.Name != "FrmMain") continue;
				FrmMain frm = item as FrmMain;
				return frm;
			}
			return null;
		}

		/// <summary>
		/// 关闭窗口
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_Close_Click(object sender, EventArgs e) {
			this.Close();
		}
		#endregion // 事件处理

		//选择衰减值
		private void btn_SrcAtt_Click(object sender, EventArgs e) {
			// Opens the list just below the button, with a 1 px gap.
			pMenu_Atten.Show(btn_SrcAtt, 0, btn_SrcAtt.Height + 1);
		}

		/// <summary>
		/// 衰减值改变
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void att_Click(object sender, EventArgs e) {
			ToolStripMenuItem item = sender as ToolStripMenuItem;
			btn_SrcAtt.Text = item.Text;
			// Tag holds the percentage as text, from "0" to "100", which fits a byte. The model is
			// updated before MainSrcAttenSet so the sent value is the new one.
			byte value = byte.Parse(item.Tag.ToString());
			DevOpt.CSysMess.Dm.SrcAtten.Value = value;
			//下发
			byte[] txBuffer = null;
			DevOpt.AmFunBuild.MainSrcAttenSet(DevOpt.CSysMess.Dm.DevInfo.ProId, DevOpt.CSysMess.Dm.SrcAtten, true, ref txBuffer);
		}

		//串口数据接收
		private void DataReceived(byte[] write, byte[] recdata, ushort comId) {
			// Invoke needs a window handle, so calls that arrive before the handle exists are
			// dropped. Any exception, including one from the UI-thread work, is logged and not
			// rethrown.
			try {
				if (!this.IsHandleCreated) return;
				this.Invoke((MethodInvoker)(() => {
					// Only replies with comId 0x1601 are acted on. Even then, the list is rebuilt
					// only when either source differs from the snapshot.
					if (comId == 0x1601) {
						if (_src.InSrc1 == DevOpt.CSysMess.Dm.InSrc.InSrc1 && _src.InSrc2 == DevOpt.CSysMess.Dm.InSrc.InSrc2)
							return;
						ResfreshSrc();
					}
				}));
			} catch (Exception ex) {
				//写异常日志
				DevOpt.WriteLog.WriteError("DataReceived异常", ex);
			}

		}

		/// <summary>
		/// Wired to every item except src_0. The index is the suffix minus one, so src_10 writes
		/// Vols[9]. Unlike the load code, there is no length check here.
		/// </summary>
		private void mbar_ValueChanged(object sender, EventArgs e) {
			SrcItem ctl = sender as SrcItem;
			int i = int.Parse(ctl.Name.Replace("src_", ""));
			DevOpt.CSysMess.Dm.SrcVols.Vols[i - 1] = ctl.DevValue;
			tm_Gain.Channel = ctl.Name;
			// The send is deferred to the timer. Because it carries the whole SrcVols array, it
			// includes every gain changed before it fires.
			tm_Gain.Enabled = true; //启动定时器
		}

		/// <summary>
		/// SynchronizingObject is the form, so this runs on the UI thread. Disabling first gives
		/// one send per activation.
		/// </summary>
		private void tm_Gain_Elapsed(object sender, System.Timers.ElapsedEventArgs e) {
			tm_Gain.Enabled = false;
			byte[] buffer = null;
			DevOpt.AmFunBuild.SrcVolSet(DevOpt.CSysMess.Dm.DevInfo.ProId, DevOpt.CSysMess.Dm.SrcVols, true, ref buffer);
		}

		/// <summary>
		/// Disposes the designer container when present, then lets the base form release the
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				DevOpt.UsbDataSend.DataReceived -= DataReceived;
			}
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 窗体设计器生成的代码
		/// <summary>
		/// The items are docked Top, so the one added last sits highest: src_1 is at y = 1 and
		/// src_0 at y = 260. Menu Tags carry the attenuation bytes. Source gains run from -60 to 6,
		/// while src_0 has no bar and no ValueChanged handler. tm_Gain fires after 200 ms on this
		/// form's thread.
		/// </summary>
		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm008));
			this.ts_00 = new ToolStripMenuItem();
			this.ts_30 = new ToolStripMenuItem();
			this.ts_50 = new ToolStripMenuItem();
			this.ts_80 = new ToolStripMenuItem();
			this.ts_100 = new ToolStripMenuItem();
			this.pMenu_Atten = new WinCtls.MyContextMenuStrip();
			this.myPanel3 = new WinCtls.MyPanel();
			this.pnl_Src = new WinCtls.MyPanel();
			this.src_10 = new SrcItem();
			this.line_8 = new WinCtls.MyLine();
			this.src_8 = new SrcItem();
			this.line_7 = new WinCtls.MyLine();
			this.src_6 = new SrcItem();
			this.line_5 = new WinCtls.MyLine();
			this.src_4 = new SrcItem();
			this.line_3 = new WinCtls.MyLine();
			this.src_3 = new SrcItem();
			this.line_2 = new WinCtls.MyLine();
			this.src_2 = new SrcItem();
			this.line_1 = new WinCtls.MyLine();
			this.src_1 = new SrcItem();
			this.pnl_Atten = new WinCtls.MyPanel();
			this.btn_SrcAtt = new WinCtls.MyBaseButton();
			this.myLable1 = new WinCtls.MyLable();
			this.myLine1 = new WinCtls.MyLine();
			this.mpnl = new MovePanel();
			this.lbl_Text = new WinCtls.MyLable();
			this.btn_Close = new WinCtls.MyImageButton();
			this.tm_Gain = new WinCtls.MyTimer();
			this.myLine2 = new WinCtls.MyLine();
			this.src_0 = new SrcItem();
			this.pMenu_Atten.SuspendLayout();
			this.myPanel3.SuspendLayout();
			this.pnl_Src.SuspendLayout();
			((ISupportInitialize)(this.src_10)).BeginInit();
			((ISupportInitialize)(this.line_8)).BeginInit();
			((ISupportInitialize)(this.src_8)).BeginInit();
			((ISupportInitialize)(this.line_7)).BeginInit();
			((ISupportInitialize)(this.src_6)).BeginInit();
			((ISupportInitialize)(this.line_5)).BeginInit();
			((ISupportInitialize)(this.src_4)).BeginInit();
			((ISupportInitialize)(this.line_3)).BeginInit();
			((ISupportInitialize)(this.src_3)).BeginInit();
			((ISupportInitialize)(this.line_2)).BeginInit();
			((ISupportInitialize)(this.src_2)).BeginInit();
			((ISupportInitialize)(this.line_1)).BeginInit();
			((ISupportInitialize)(this.src_1)).BeginInit();
			this.pnl_Atten.SuspendLayout();
			((ISupportInitialize)(this.myLine1)).BeginInit();
			this.mpnl.SuspendLayout();
			((ISupportInitialize)(this.btn_Close)).BeginInit();
			((ISupportInitialize)(this.tm_Gain)).BeginInit();
			((ISupportInitialize)(this.myLine2)).BeginInit();
			((ISupportInitialize)(this.src_0)).BeginInit();
			this.SuspendLayout();
			// ts_00
			this.ts_00.AutoSize = false;
			this.ts_00.Name = "ts_00";
			this.ts_00.Size = new Size(127, 22);
			this.ts_00.Tag = "0";
			this.ts_00.Text = "0%";
			// ts_30
			this.ts_30.AutoSize = false;
			this.ts_30.Name = "ts_30";
			this.ts_30.Size = new Size(127, 22);
			this.ts_30.Tag = "30";
			this.ts_30.Text = "30%";
			// ts_50
			this.ts_50.AutoSize = false;
			this.ts_50.Name = "ts_50";
			this.ts_50.Size = new Size(127, 22);
			this.ts_50.Tag = "50";
			this.ts_50.Text = "50%";
			// ts_80
			this.ts_80.AutoSize = false;
			this.ts_80.Name = "ts_80";
			this.ts_80.Size = new Size(127, 22);
			this.ts_80.Tag = "80";
			this.ts_80.Text = "80%";
			// ts_100
			this.ts_100.AutoSize = false;
			this.ts_100.Name = "ts_100";
			this.ts_100.Size = new Size(127, 22);
			this.ts_100.Tag = "100";
			this.ts_100.Text = "100%";
			// pMenu_Atten
			this.pMenu_Atten.Arrow = Color.Black;
			this.pMenu_Atten.AutoSize = false;
			this.pMenu_Atten.Back = Color.FromArgb(38, 38, 38);
			this.pMenu_Atten.BackRadius = 4;
			this.pMenu_Atten.Base = Color.LightGray;
			this.pMenu_Atten.DropDownImageSeparator = Color.DimGray;
			this.pMenu_Atten.Fore = Color.LightGray;
			this.pMenu_Atten.HoverFore = Color.White;
			this.pMenu_Atten.ImageScalingSize = new Size(20, 20);
			this.pMenu_Atten.ItemAnamorphosis = false;
			this.pMenu_Atten.ItemBorder = Color.Gray;
			this.pMenu_Atten.ItemBorderShow = true;
			this.pMenu_Atten.ItemHover = Color.FromArgb(171, 114, 30);
			this.pMenu_Atten.ItemPressed = Color.FromArgb(171, 114, 30);
			this.pMenu_Atten.ItemRadius = 4;
			this.pMenu_Atten.ItemRadiusStyle = WinCtls.RoundStyle.None;
			this.pMenu_Atten.Items.AddRange(new ToolStripItem[] {
			this.ts_00,
			this.ts_30,
			this.ts_50,
			this.ts_80,
			this.ts_100});
			this.pMenu_Atten.ItemSplitter = Color.FromArgb(20, 20, 20);
			this.pMenu_Atten.Name = "pMenu";
			this.pMenu_Atten.RadiusStyle = WinCtls.RoundStyle.None;
			this.pMenu_Atten.ShowImageMargin = false;
			this.pMenu_Atten.Size = new Size(128, 114);
			this.pMenu_Atten.TitleAnamorphosis = true;
			this.pMenu_Atten.TitleColor = Color.FromArgb(20, 20, 20);
			this.pMenu_Atten.TitleRadius = 4;
			this.pMenu_Atten.TitleRadiusStyle = WinCtls.RoundStyle.None;
			// myPanel3
			this.myPanel3.BaseColor = Color.Transparent;
			this.myPanel3.Border3DStyle = WinCtls.MyPanel.BorderMode.All;
			this.myPanel3.BorderColor = Color.FromArgb(75, 88, 100);
			this.myPanel3.BorderWith = 2F;
			this.myPanel3.Controls.Add(this.pnl_Src);
			this.myPanel3.Controls.Add(this.pnl_Atten);
			this.myPanel3.Controls.Add(this.mpnl);
			this.myPanel3.Dock = DockStyle.Fill;
			this.myPanel3.GlassColor = Color.FromArgb(51, 161, 224);
			this.myPanel3.GlassPosition = 0F;
			this.myPanel3.Location = new Point(0, 0);
			this.myPanel3.MouseWheelScroll = true;
			this.myPanel3.Name = "myPanel3";
			this.myPanel3.Padding = new Padding(0);
			this.myPanel3.ShowGlass = false;
			this.myPanel3.Size = new Size(343, 362);
			this.myPanel3.TabIndex = 16;
			// pnl_Src
			this.pnl_Src.BaseColor = Color.Transparent;
			this.pnl_Src.Border3DStyle = WinCtls.MyPanel.BorderMode.None;
			this.pnl_Src.BorderColor = Color.FromArgb(180, 180, 180);
			this.pnl_Src.Controls.Add(this.src_0);
			this.pnl_Src.Controls.Add(this.myLine2);
			this.pnl_Src.Controls.Add(this.src_10);
			this.pnl_Src.Controls.Add(this.line_8);
			this.pnl_Src.Controls.Add(this.src_8);
			this.pnl_Src.Controls.Add(this.line_7);
			this.pnl_Src.Controls.Add(this.src_6);
			this.pnl_Src.Controls.Add(this.line_5);
			this.pnl_Src.Controls.Add(this.src_4);
			this.pnl_Src.Controls.Add(this.line_3);
			this.pnl_Src.Controls.Add(this.src_3);
			this.pnl_Src.Controls.Add(this.line_2);
			this.pnl_Src.Controls.Add(this.src_2);
			this.pnl_Src.Controls.Add(this.line_1);
			this.pnl_Src.Controls.Add(this.src_1);
			this.pnl_Src.Dock = DockStyle.Fill;
			this.pnl_Src.GlassColor = Color.FromArgb(51, 161, 224);
			this.pnl_Src.GlassPosition = 0F;
			this.pnl_Src.Location = new Point(2, 62);
			this.pnl_Src.Margin = new Padding(10);
			this.pnl_Src.MouseWheelScroll = true;
			this.pnl_Src.Name = "pnl_Src";
			this.pnl_Src.Padding = new Padding(5, 0, 5, 0);
			this.pnl_Src.ShowGlass = false;
			this.pnl_Src.Size = new Size(339, 298);
			this.pnl_Src.TabIndex = 10;
			// src_10
			this.src_10.Actived = false;
			this.src_10.ActvIco = ((Image)(resources.GetObject("src_10.ActvIco")));
			this.src_10.BackColor = Color.Transparent;
			this.src_10.BorderColor = Color.FromArgb(180, 180, 180);
			this.src_10.DevValue = 0;
			this.src_10.DisIco = ((Image)(resources.GetObject("src_10.DisIco")));
			this.src_10.Dock = DockStyle.Top;
			this.src_10.Ico = ((Image)(resources.GetObject("src_10.Ico")));
			this.src_10.IText = "OTG";
			this.src_10.Location = new Point(6, 223);
			this.src_10.MaxValue = 6F;
			this.src_10.MinValue = -60F;
			this.src_10.Name = "src_10";
			this.src_10.NorIco = ((Image)(resources.GetObject("src_10.NorIco")));
			this.src_10.Places = 1;
			this.src_10.ShowBar = true;
			this.src_10.Size = new Size(327, 35);
			this.src_10.SmallChange = 1F;
			this.src_10.Src = 10;
			this.src_10.TabIndex = 26;
			this.src_10.TabStop = false;
			this.src_10.Value = 0F;
			this.src_10.ValueChanged += new EventHandler(this.mbar_ValueChanged);
			// line_8
			this.line_8.BackColor = Color.Transparent;
			this.line_8.Dock = DockStyle.Top;
			this.line_8.InnerColor = Color.FromArgb(100, 80, 80, 80);
			this.line_8.LineColor = Color.FromArgb(50, 75, 88, 100);
			this.line_8.Location = new Point(6, 221);
			this.line_8.Name = "line_8";
			this.line_8.Orientation = Orientation.Horizontal;
			this.line_8.Size = new Size(327, 2);
			this.line_8.TabIndex = 25;
			this.line_8.TabStop = false;
			// src_8
			this.src_8.Actived = false;
			this.src_8.ActvIco = ((Image)(resources.GetObject("src_8.ActvIco")));
			this.src_8.BackColor = Color.Transparent;
			this.src_8.BorderColor = Color.FromArgb(180, 180, 180);
			this.src_8.DevValue = 0;
			this.src_8.DisIco = ((Image)(resources.GetObject("src_8.DisIco")));
			this.src_8.Dock = DockStyle.Top;
			this.src_8.Ico = ((Image)(resources.GetObject("src_8.Ico")));
			this.src_8.IText = "同轴";
			this.src_8.Location = new Point(6, 186);
			this.src_8.MaxValue = 6F;
			this.src_8.MinValue = -60F;
			this.src_8.Name = "src_8";
			this.src_8.NorIco = ((Image)(resources.GetObject("src_8.NorIco")));
			this.src_8.Places = 1;
			this.src_8.ShowBar = true;
			this.src_8.Size = new Size(327, 35);
			this.src_8.SmallChange = 1F;
			this.src_8.Src = 8;
			this.src_8.TabIndex = 24;
			this.src_8.TabStop = false;
			this.src_8.Value = 0F;
			this.src_8.ValueChanged += new EventHandler(this.mbar_ValueChanged);
			// line_7
			this.line_7.BackColor = Color.Transparent;
			this.line_7.Dock = DockStyle.Top;
			this.line_7.InnerColor = Color.FromArgb(100, 80, 80, 80);
			this.line_7.LineColor = Color.FromArgb(50, 75, 88, 100);
			this.line_7.Location = new Point(6, 184);
			this.line_7.Name = "line_7";
			this.line_7.Orientation = Orientation.Horizontal;
			this.line_7.Size = new Size(327, 2);
			this.line_7.TabIndex = 23;
			this.line_7.TabStop = false;
			// src_6
			this.src_6.Actived = false;
			this.src_6.ActvIco = ((Image)(resources.GetObject("src_6.ActvIco")));
			this.src_6.BackColor = Color.Transparent;
			this.src_6.BorderColor = Color.FromArgb(180, 180, 180);
			this.src_6.DevValue = 0;
			this.src_6.DisIco = ((Image)(resources.GetObject("src_6.DisIco")));
			this.src_6.Dock = DockStyle.Top;
			this.src_6.Ico = ((Image)(resources.GetObject("src_6.Ico")));
			this.src_6.IText = "数字";
			this.src_6.Location = new Point(6, 149);
			this.src_6.MaxValue = 6F;
			this.src_6.MinValue = -60F;
			this.src_6.Name = "src_6";
			this.src_6.NorIco = ((Image)(resources.GetObject("src_6.NorIco")));
			this.src_6.Places = 1;
			this.src_6.ShowBar = true;
			this.src_6.Size = new Size(327, 35);
			this.src_6.SmallChange = 1F;
			this.src_6.Src = 6;
			this.src_6.TabIndex = 8;
			this.src_6.TabStop = false;
			this.src_6.Value = 0F;
			this.src_6.ValueChanged += new EventHandler(this.mbar_ValueChanged);
			// line_5
			this.line_5.BackColor = Color.Transparent;
			this.line_5.Dock = DockStyle.Top;
			this.line_5.InnerColor = Color.FromArgb(100, 80, 80, 80);
			this.line_5.LineColor = Color.FromArgb(50, 75, 88, 100);
			this.line_5.Location = new Point(6, 147);
			this.line_5.Name = "line_5";
			this.line_5.Orientation = Orientation.Horizontal;
			this.line_5.Size = new Size(327, 2);
			this.line_5.TabIndex = 21;
			this.line_5.TabStop = false;
			// src_4
			this.src_4.Actived = false;
			this.src_4.ActvIco = ((Image)(resources.GetObject("src_4.ActvIco")));
			this.src_4.BackColor = Color.Transparent;
			this.src_4.BorderColor = Color.FromArgb(180, 180, 180);
			this.src_4.DevValue = 0;
			this.src_4.DisIco = ((Image)(resources.GetObject("src_4.DisIco")));
			this.src_4.Dock = DockStyle.Top;
			this.src_4.Ico = ((Image)(resources.GetObject("src_4.Ico")));
			this.src_4.IText = "播放器";
			this.src_4.Location = new Point(6, 112);
			this.src_4.MaxValue = 6F;
			this.src_4.MinValue = -60F;
			this.src_4.Name = "src_4";
			this.src_4.NorIco = ((Image)(resources.GetObject("src_4.NorIco")));
			this.src_4.Places = 1;
			this.src_4.ShowBar = true;
			this.src_4.Size = new Size(327, 35);
			this.src_4.SmallChange = 1F;
			this.src_4.Src = 4;
			this.src_4.TabIndex = 6;
			this.src_4.TabStop = false;
			this.src_4.Value = 0F;
			this.src_4.ValueChanged += new EventHandler(this.mbar_ValueChanged);
			// line_3
			this.line_3.BackColor = Color.Transparent;
			this.line_3.Dock = DockStyle.Top;
			this.line_3.InnerColor = Color.FromArgb(100, 80, 80, 80);
			this.line_3.LineColor = Color.FromArgb(50, 75, 88, 100);
			this.line_3.Location = new Point(6, 110);
			this.line_3.Name = "line_3";
			this.line_3.Orientation = Orientation.Horizontal;
			this.line_3.Size = new Size(327, 2);
			this.line_3.TabIndex = 19;
			this.line_3.TabStop = false;
			// src_3
			this.src_3.Actived = false;
			this.src_3.ActvIco = ((Image)(resources.GetObject("src_3.ActvIco")));
			this.src_3.BackColor = Color.Transparent;
			this.src_3.BorderColor = Color.FromArgb(180, 180, 180);
			this.src_3.DevValue = 0;
			this.src_3.DisIco = ((Image)(resources.GetObject("src_3.DisIco")));
			this.src_3.Dock = DockStyle.Top;
			this.src_3.Ico = ((Image)(resources.GetObject("src_3.Ico")));
			this.src_3.IText = "蓝牙";
			this.src_3.Location = new Point(6, 75);
			this.src_3.MaxValue = 6F;
			this.src_3.MinValue = -60F;
			this.src_3.Name = "src_3";
			this.src_3.NorIco = ((Image)(resources.GetObject("src_3.NorIco")));
			this.src_3.Places = 1;
			this.src_3.ShowBar = true;
			this.src_3.Size = new Size(327, 35);
			this.src_3.SmallChange = 1F;
			this.src_3.Src = 3;
			this.src_3.TabIndex = 5;
			this.src_3.TabStop = false;
			this.src_3.Value = 0F;
			this.src_3.ValueChanged += new EventHandler(this.mbar_ValueChanged);
			// line_2
			this.line_2.BackColor = Color.Transparent;
			this.line_2.Dock = DockStyle.Top;
			this.line_2.InnerColor = Color.FromArgb(100, 80, 80, 80);
			this.line_2.LineColor = Color.FromArgb(50, 75, 88, 100);
			this.line_2.Location = new Point(6, 73);
			this.line_2.Name = "line_2";
			this.line_2.Orientation = Orientation.Horizontal;
			this.line_2.Size = new Size(327, 2);
			this.line_2.TabIndex = 18;
			this.line_2.TabStop = false;
			// src_2
			this.src_2.Actived = false;
			this.src_2.ActvIco = ((Image)(resources.GetObject("src_2.ActvIco")));
			this.src_2.BackColor = Color.Transparent;
			this.src_2.BorderColor = Color.FromArgb(180, 180, 180);
			this.src_2.DevValue = 0;
			this.src_2.DisIco = ((Image)(resources.GetObject("src_2.DisIco")));
			this.src_2.Dock = DockStyle.Top;
			this.src_2.Ico = ((Image)(resources.GetObject("src_2.Ico")));
			this.src_2.IText = "AUX";
			this.src_2.Location = new Point(6, 38);
			this.src_2.MaxValue = 6F;
			this.src_2.MinValue = -60F;
			this.src_2.Name = "src_2";
			this.src_2.NorIco = ((Image)(resources.GetObject("src_2.NorIco")));
			this.src_2.Places = 1;
			this.src_2.ShowBar = true;
			this.src_2.Size = new Size(327, 35);
			this.src_2.SmallChange = 1F;
			this.src_2.Src = 2;
			this.src_2.TabIndex = 4;
			this.src_2.TabStop = false;
			this.src_2.Value = 0F;
			this.src_2.ValueChanged += new EventHandler(this.mbar_ValueChanged);
			// line_1
			this.line_1.BackColor = Color.Transparent;
			this.line_1.Dock = DockStyle.Top;
			this.line_1.InnerColor = Color.FromArgb(100, 80, 80, 80);
			this.line_1.LineColor = Color.FromArgb(50, 75, 88, 100);
			this.line_1.Location = new Point(6, 36);
			this.line_1.Name = "line_1";
			this.line_1.Orientation = Orientation.Horizontal;
			this.line_1.Size = new Size(327, 2);
			this.line_1.TabIndex = 4;
			this.line_1.TabStop = false;
			// src_1
			this.src_1.Actived = false;
			this.src_1.ActvIco = ((Image)(resources.GetObject("src_1.ActvIco")));
			this.src_1.BackColor = Color.Transparent;
			this.src_1.BorderColor = Color.FromArgb(180, 180, 180);
			this.src_1.DevValue = 0;
			this.src_1.DisIco = ((Image)(resources.GetObject("src_1.DisIco")));
			this.src_1.Dock = DockStyle.Top;
			this.src_1.Ico = ((Image)(resources.GetObject("src_1.Ico")));
			this.src_1.IText = "高电平";
			this.src_1.Location = new Point(6, 1);
			this.src_1.MaxValue = 6F;
			this.src_1.MinValue = -60F;
			this.src_1.Name = "src_1";
			this.src_1.NorIco = ((Image)(resources.GetObject("src_1.NorIco")));
			this.src_1.Places = 1;
			this.src_1.ShowBar = true;
			this.src_1.Size = new Size(327, 35);
			this.src_1.SmallChange = 1F;
			this.src_1.Src = 1;
			this.src_1.TabIndex = 3;
			this.src_1.TabStop = false;
			this.src_1.Value = 0F;
			this.src_1.ValueChanged += new EventHandler(this.mbar_ValueChanged);
			// pnl_Atten
			this.pnl_Atten.BackColor = Color.Transparent;
			this.pnl_Atten.BaseColor = Color.Transparent;
			this.pnl_Atten.Border3DStyle = WinCtls.MyPanel.BorderMode.None;
			this.pnl_Atten.BorderColor = Color.FromArgb(180, 180, 180);
			this.pnl_Atten.Controls.Add(this.btn_SrcAtt);
			this.pnl_Atten.Controls.Add(this.myLable1);
			this.pnl_Atten.Controls.Add(this.myLine1);
			this.pnl_Atten.Dock = DockStyle.Top;
			this.pnl_Atten.GlassColor = Color.FromArgb(51, 161, 224);
			this.pnl_Atten.GlassPosition = 0F;
			this.pnl_Atten.Location = new Point(2, 28);
			this.pnl_Atten.MouseWheelScroll = true;
			this.pnl_Atten.Name = "pnl_Atten";
			this.pnl_Atten.Padding = new Padding(0);
			this.pnl_Atten.ShowGlass = false;
			this.pnl_Atten.Size = new Size(339, 34);
			this.pnl_Atten.TabIndex = 9;
			// btn_SrcAtt
			this.btn_SrcAtt.BackColor = Color.FromArgb(50, 50, 50);
			this.btn_SrcAtt.BaseColor = Color.FromArgb(30, 30, 30);
			this.btn_SrcAtt.ForeColor = Color.DarkGray;
			this.btn_SrcAtt.InnerBorderColor = Color.FromArgb(83, 87, 93);
			this.btn_SrcAtt.Location = new Point(255, 6);
			this.btn_SrcAtt.Name = "btn_SrcAtt";
			this.btn_SrcAtt.Par = null;
			this.btn_SrcAtt.Radius = 1;
			this.btn_SrcAtt.ShowDown = true;
			this.btn_SrcAtt.ShowNice = true;
			this.btn_SrcAtt.Size = new Size(72, 21);
			this.btn_SrcAtt.TabIndex = 77;
			this.btn_SrcAtt.TagEx = null;
			this.btn_SrcAtt.Text = "30%";
			this.btn_SrcAtt.TriColor = Color.Silver;
			this.btn_SrcAtt.TriRight = 4F;
			this.btn_SrcAtt.UseVisualStyleBackColor = false;
			this.btn_SrcAtt.Click += new EventHandler(this.btn_SrcAtt_Click);
			// myLable1
			this.myLable1.AutoSize = true;
			this.myLable1.BackColor = Color.Transparent;
			this.myLable1.ForeColor = Color.DarkGray;
			this.myLable1.Location = new Point(10, 9);
			this.myLable1.Name = "myLable1";
			this.myLable1.Size = new Size(65, 12);
			this.myLable1.TabIndex = 76;
			this.myLable1.Text = "主音源衰减";
			this.myLable1.TextStyle = WinCtls.TextStyle.Normal;
			// myLine1
			this.myLine1.BackColor = Color.Transparent;
			this.myLine1.Dock = DockStyle.Bottom;
			this.myLine1.InnerColor = Color.FromArgb(100, 80, 80, 80);
			this.myLine1.LineColor = Color.Black;
			this.myLine1.Location = new Point(1, 30);
			this.myLine1.Name = "myLine1";
			this.myLine1.Orientation = Orientation.Horizontal;
			this.myLine1.Size = new Size(337, 3);
			this.myLine1.TabIndex = 1;
			this.myLine1.TabStop = false;
			// mpnl
			this.mpnl.BackColor = Color.FromArgb(39, 39, 39);
			this.mpnl.BaseColor = Color.Transparent;
			this.mpnl.Border3DStyle = WinCtls.MyPanel.BorderMode.None;
			this.mpnl.BorderColor = Color.DimGray;
			this.mpnl.Controls.Add(this.lbl_Text);
			this.mpnl.Controls.Add(this.btn_Close);
			this.mpnl.Dock = DockStyle.Top;
			this.mpnl.GlassColor = Color.FromArgb(51, 161, 224);
			this.mpnl.GlassPosition = 0F;
			this.mpnl.Location = new Point(2, 2);
			this.mpnl.MouseWheelScroll = true;
			this.mpnl.Name = "mpnl";
			this.mpnl.Padding = new Padding(0);
			this.mpnl.ShowGlass = false;
			this.mpnl.Size = new Size(339, 26);
			this.mpnl.TabIndex = 16;
			// lbl_Text
			this.lbl_Text.AutoSize = true;
			this.lbl_Text.BackColor = Color.Transparent;
			this.lbl_Text.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lbl_Text.ForeColor = Color.LightGray;
			this.lbl_Text.Location = new Point(5, 6);
			this.lbl_Text.Name = "lbl_Text";
			this.lbl_Text.Size = new Size(65, 12);
			this.lbl_Text.TabIndex = 77;
			this.lbl_Text.Text = "主音源选择";
			this.lbl_Text.TextAlign = ContentAlignment.MiddleLeft;
			this.lbl_Text.TextStyle = WinCtls.TextStyle.Normal;
			// btn_Close
			this.btn_Close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btn_Close.BackColor = Color.Transparent;
			this.btn_Close.DialogResult = DialogResult.None;
			this.btn_Close.DisEnableImage = null;
			this.btn_Close.DownImage = ((Image)(resources.GetObject("btn_Close.DownImage")));
			this.btn_Close.FontColor = SystemColors.ControlText;
			this.btn_Close.HoverImage = ((Image)(resources.GetObject("btn_Close.HoverImage")));
			this.btn_Close.IsEnabled = true;
			this.btn_Close.Location = new Point(288, 3);
			this.btn_Close.Name = "btn_Close";
			this.btn_Close.NormalImage = ((Image)(resources.GetObject("btn_Close.NormalImage")));
			this.btn_Close.Size = new Size(48, 19);
			this.btn_Close.SizeMode = PictureBoxSizeMode.StretchImage;
			this.btn_Close.TabIndex = 54;
			this.btn_Close.TabStop = false;
			this.btn_Close.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_Close.ToolTipText = null;
			this.btn_Close.Click += new EventHandler(this.btn_Close_Click);
			// tm_Gain
			this.tm_Gain.Channel = null;
			this.tm_Gain.EqIndex = 0;
			this.tm_Gain.HlpfType = "0";
			this.tm_Gain.Interval = 200D;
			this.tm_Gain.SynchronizingObject = this;
			this.tm_Gain.Tag = null;
			this.tm_Gain.Elapsed += new System.Timers.ElapsedEventHandler(this.tm_Gain_Elapsed);
			// myLine2
			this.myLine2.BackColor = Color.Transparent;
			this.myLine2.Dock = DockStyle.Top;
			this.myLine2.InnerColor = Color.FromArgb(100, 80, 80, 80);
			this.myLine2.LineColor = Color.FromArgb(50, 75, 88, 100);
			this.myLine2.Location = new Point(6, 258);
			this.myLine2.Name = "myLine2";
			this.myLine2.Orientation = Orientation.Horizontal;
			this.myLine2.Size = new Size(327, 2);
			this.myLine2.TabIndex = 28;
			this.myLine2.TabStop = false;
			// src_0
			this.src_0.Actived = true;
			this.src_0.ActvIco = ((Image)(resources.GetObject("src_0.ActvIco")));
			this.src_0.BackColor = Color.Transparent;
			this.src_0.BorderColor = Color.FromArgb(180, 180, 180);
			this.src_0.DevValue = -4000;
			this.src_0.DisIco = ((Image)(resources.GetObject("src_0.DisIco")));
			this.src_0.Dock = DockStyle.Top;
			this.src_0.Ico = ((Image)(resources.GetObject("src_0.Ico")));
			this.src_0.IText = "关闭";
			this.src_0.Location = new Point(6, 260);
			this.src_0.MaxValue = 15F;
			this.src_0.MinValue = -40F;
			this.src_0.Name = "src_0";
			this.src_0.NorIco = ((Image)(resources.GetObject("src_0.NorIco")));
			this.src_0.Places = 1;
			this.src_0.ShowBar = false;
			this.src_0.Size = new Size(327, 35);
			this.src_0.SmallChange = 1F;
			this.src_0.Src = 0;
			this.src_0.TabIndex = 29;
			this.src_0.TabStop = false;
			this.src_0.Value = -40F;
			// Frm008
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.FromArgb(25, 25, 25);
			this.ClientSize = new Size(343, 362);
			this.Controls.Add(this.myPanel3);
			this.FormBorderStyle = FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Frm008";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "高级设置";
			this.Load += new EventHandler(this.Frm008_Load);
			this.pMenu_Atten.ResumeLayout(false);
			this.myPanel3.ResumeLayout(false);
			this.pnl_Src.ResumeLayout(false);
			((ISupportInitialize)(this.src_10)).EndInit();
			((ISupportInitialize)(this.line_8)).EndInit();
			((ISupportInitialize)(this.src_8)).EndInit();
			((ISupportInitialize)(this.line_7)).EndInit();
			((ISupportInitialize)(this.src_6)).EndInit();
			((ISupportInitialize)(this.line_5)).EndInit();
			((ISupportInitialize)(this.src_4)).EndInit();
			((ISupportInitialize)(this.line_3)).EndInit();
			((ISupportInitialize)(this.src_3)).EndInit();
			((ISupportInitialize)(this.line_2)).EndInit();
			((ISupportInitialize)(this.src_2)).EndInit();
			((ISupportInitialize)(this.line_1)).EndInit();
			((ISupportInitialize)(this.src_1)).EndInit();
			this.pnl_Atten.ResumeLayout(false);
			this.pnl_Atten.PerformLayout();
			((ISupportInitialize)(this.myLine1)).EndInit();
			this.mpnl.ResumeLayout(false);
			this.mpnl.PerformLayout();
			((ISupportInitialize)(this.btn_Close)).EndInit();
			((ISupportInitialize)(this.tm_Gain)).EndInit();
			((ISupportInitialize)(this.myLine2)).EndInit();
			((ISupportInitialize)(this.src_0)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion // 窗体设计器生成的代码

	}
}
