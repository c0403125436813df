/*
 * Shows up to six input buttons and toggles whether each one is routed to the current output,
 * keeping route strings of the form "InN-OutKey" in a list. The constructor wires each child's
 * Click to btn_Click, which flips the button's Par flag and linked image, adds or removes its
 * route string, then raises ItemClick. RefreshRoute goes the other way and repaints the visible
 * buttons from the list, so call it after OutKey or RouteList changes. ShowNum hides buttons whose
 * name index is at or beyond the count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WinCtls;
using AppClient.Properties;
    
namespace AppClient
{
    public partial class MixControl : UserControl
    {
        /// <summary>
        /// Lookups are exact string matches, and the setter keeps the caller's list reference, so
        /// edits made here show up in that list.
        /// </summary>
        List<string> _routeList = new List<string>();

        //最后一次点击的按钮名称
        string _currKey = "";

        //输出名称
        string _outKey = "Out0";

        //显示个数
        int _showNum = 6;
        public MixControl()
        {
            InitializeComponent();
            foreach (Control c in Controls)
            {
                // Every child gets this handler, so btn_Click treats each sender as a
                // MyBaseButton.
                c.Click += new EventHandler(btn_Click);
            }
        }

        /// <summary>
        /// 路由器列表   eg["Out0-Out0","In1-Out1"]
        /// </summary>
        public List<string> RouteList
        {
            get { return _routeList; }
            set { _routeList = value; }
        }

        /// <summary>
        /// 最后一次点击的按钮名称
        /// </summary>
        public string CurrKey
        {
            get { return _currKey; }
            set { _currKey = value; }
        }

        /// <summary>
        /// 默认输出  如设置第一个out为"Out0"  第二个out为"Out1"
        /// </summary>
        public string OutKey
        {
            get { return _outKey; }
            set { _outKey = value; }
        }

        /// <summary>
        /// 显示个数
        /// </summary>
        public int ShowNum
        {
            get { return _showNum; }
            set
            {
                _showNum = value;
                int index;
                foreach (Control i in Controls)
                {
                    // Names must be "In" followed by digits for int.Parse to succeed; for example,
                    // "In4" gives 4, which is hidden when ShowNum is 3 because 4 > 2.
                    index = int.Parse(i.Name.Replace("In", ""));
                    i.Visible = index > _showNum - 1 ? false : true;
                }
            }
        }


        /// <summary>
        /// 求所有显示的Mybutton
        /// </summary>
        public List<MyBaseButton> Items
        {
            get 
            {
                List<MyBaseButton> re = new List<MyBaseButton>();
                MyBaseButton mi;
                foreach (Control item in Controls)
                {
                    if (!(item is MyBaseButton))
                        continue;

                    mi = item as MyBaseButton;
                    if (!mi.Visible)
                        continue;
                      
                    re.Add(mi);

                }
                return re;
            }
            
        }

        /// <summary>
        /// 由外媒介来变更显示状态
        /// 如 有两个输出 每次切换时需要刷新
        /// </summary>
        public void RefreshRoute()
        {
          
            MyBaseButton mi;
            string name;
            bool ischeck;
            int par;
            foreach (Control item in Controls)
            {
                if (!(item is MyBaseButton))
                    continue;

                mi = item as MyBaseButton;
                if (!mi.Visible)
                    continue;
                

                 // For example, In2 with OutKey "Out1" looks for "In2-Out1".
                 name = mi.Name + "-" + _outKey;
                 ischeck = _routeList.Contains(name);

                 // Par is 1 when routed and 0 otherwise, and btn_Click reads it to choose the
                 // toggle direction.
                 par = Convert.ToInt32(ischeck);
                 mi.Par = par;
                 mi.Image = par == 1 ? Resources.linked:null;
            }
        }

        [Description("单击按钮时触发")]
        [Category("附加属性")]
        public event EventHandler ItemClick;

        void btn_Click(object sender, EventArgs e)
        {
            MyBaseButton mi = sender as MyBaseButton;
            CurrKey = mi.Name;
            string name = mi.Name + "-" + _outKey;
            // A value of 1 means the button is linked, so the click unlinks it; any other value
            // links it.
            int par =Convert.ToInt32( mi.Par.ToString());
            if (par == 1)
            {
                if (_routeList.Contains(name))
                    _routeList.Remove(name);
                //改变参数值  并隐藏
                mi.Par = 0;

                mi.Image = null;
            }
            else
            {
                if (!_routeList.Contains(name))
                    _routeList.Add(name);

                mi.Par = 1;
                mi.Image = Resources.linked;

            }
          

            // Raised after the list and image are updated, so handlers see the new CurrKey and
            // RouteList.
            if (ItemClick!=null)
            ItemClick(this,e);

        }


    }
}
