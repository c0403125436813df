using System.Windows.Forms;
using WinCtls;

namespace AppClient
{
    public partial class FrmBar : BaseForm
    {
        /// <summary>
        /// Chooses which of the two child controls is shown: the progress bar or the text label.
        /// </summary>
        public enum Style{
            LableText,
            ProcessBar
        }

        private Style _proStyle = Style.ProcessBar;
        private string txt = @"Please wait";
        private int _barValue = 0;
        public FrmBar()
        {
            InitializeComponent();
        }
        public Style ProStyle
        {
            get
            {
                return _proStyle;
            }
            set
            {
                _proStyle = value;
                if (_proStyle == Style.LableText)
                {
                    pBar.Visible = false;
                    lbl_text.Visible = true;
                }
                else
                {
                    pBar.Visible = true;
                    lbl_text.Visible = false;
                }
            }
        }

        public int Maximum
        {
            get { return pBar.Maximum; }
            set { pBar.Maximum = value; }
        }

        public int BarValue
        {
            get{return _barValue;}
            set {
                // Stored in both modes, so the getter returns the last value set.
                _barValue = value; 
                if (_proStyle == Style.ProcessBar)
                {
                    pBar.Value = _barValue;
                }
                else
                {
                    // In text mode the value only sets the dot count. value % 5 gives 0–4 dots,
                    // e.g. 7 shows "Please wait..". A negative value makes PadRight throw.
                    int density = value % 5;
                    lbl_text.Text = txt + "".PadRight(density,'.');
                }
            }
        }
    }
}
