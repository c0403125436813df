/*
 * Draws a frequency response chart with a logarithmic 20 Hz to 22 kHz axis and a dB axis, and lets
 * the user drag section points and filter handles on it. For each pixel column it sums, in dB, the
 * current channel's peaking sections (_peqs) and its high-pass and low-pass pair (_hlps); other
 * channels from PeqList and HLpList are drawn beneath in ColorList colors. Setters invalidate, and
 * OnPaint recomputes every curve and stores point rectangles in EqItems and HlpItems. Mouse down
 * picks a point or handle, mouse move rewrites its values and raises PeqMoved or HlpMoved, and
 * mouse up ends the drag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// 均衡曲线图：对数频率轴（20Hz-22kHz）、dB 轴，画出当前通道全部 PEQ 段与高/低通合成的幅频响应，
    /// 以及其它通道的叠加曲线；每段一个可拖动的点，高/低通各一个可拖动手柄。
    /// </summary>
    public class EqualizerList : PictureBox
    {
        public enum EqStyle { Default, Normal, Single }
        public enum OprateType { PEQ, GEQ, one_third }
        public enum PointStyle { Circle, Rect, Round }
        public new enum Select { Eq, Peq }

        /// <summary>
        /// 一个 PEQ 段（峰值滤波器）
        /// </summary>
        public struct Peq
        {
            public byte Type;
            public uint Fc;
            public float Gain;
            public float Q;
            public byte Bypass;
        }

        /// <summary>
        /// 高/低通滤波器；Type 高 4 位为类型（0 ButterWorth，1 Bessel，2 Linkwitz），低 4 位为阶数（0 = 无）
        /// </summary>
        public struct Hlp
        {
            /// <summary>
            /// Example: Type 0x24 is Linkwitz of order 4; SetHlp turns that order into a slope of
            /// 24.
            /// </summary>
            public byte Type;
            public float Fc;
            public byte Bypass;
        }

        /// <summary>
        /// Fs is the sample rate the peaking filters are evaluated at; FMin and FMax bound the
        /// frequency axis, a ratio of 1100.
        /// </summary>
        const double FMin = 20, FMax = 22000, Fs = 48000;

        /// <summary>
        /// Starts empty and PeqCount resizes it; sections are value types, so any edit must be
        /// written back into the array.
        /// </summary>
        Peq[] _peqs = new Peq[0];
        /// <summary>
        /// Always two entries: [0] is the high-pass and [1] the low-pass.
        /// </summary>
        Hlp[] _hlps = new Hlp[2];
        int _currEqIndex, _selectedHlpIndex;
        int _drag;   // 0 无，1 拖动 PEQ 点，2 拖动高低通手柄
        /// <summary>
        /// The dB axis limits are floats so the y mapping divides in floating point; they are
        /// separate from MaxGain and MinGain, which only limit dragging.
        /// </summary>
        float _maxTick = 18, _minTick = -18;
        int _decCount = 12, _tickStept = 2;
        OprateType _eqType = OprateType.PEQ;

        public EqualizerList()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor, true);
            // Handles start at the two axis ends; with order 0 in Type they shape no curve until
            // SetHlp gives them one.
            _hlps[0].Fc = (float)FMin;
            _hlps[1].Fc = (float)FMax;
            EqItems = new List<EqItem>();
            HlpItems = new List<HlpItem>();
            PeqList = new Dictionary<int, Peq[]>();
            HLpList = new Dictionary<int, Hlp[]>();
            ColorList = new Dictionary<int, Color>();
            PeqBtnColorList = new List<Color>();
            MaxGain = 15; MinGain = -15; SteptGain = 3;
            TableLeft = 38; TableTop = 6; TableRight = 9; TableBottom = 17;
            EqItemSize = new Size(16, 16); HlpItemSize = new Size(20, 20);
            ItemColor = Color.FromArgb(199, 210, 216); ActiveItemColor = Color.Yellow;
            MainCurveColor = Color.Green; BrightLineColor = DarkLineColor = Color.SteelBlue;
            TickColor = Color.DarkGray; FontColor = SystemColors.ControlText; ChnFontColor = Color.White;
            TextFont = new Font("Arial", 8F); BtnTextFont = new Font("Arial", 8F, FontStyle.Bold);
            ChnFont = new Font("Arial", 30F, FontStyle.Bold);
            AllVisible = true;
        }

        #region 事件
        /// <summary>拖动 PEQ 点改变了 CurrEqIndex 段的值</summary>
        public event EventHandler PeqMoved;
        /// <summary>按下 PEQ 点（CurrEqIndex 已设为该段）</summary>
        public event EventHandler EqPressed;
        /// <summary>PEQ 点拖动结束</summary>
        public event EventHandler EqMouseUp;
        /// <summary>拖动高低通手柄改变了频率（SelectedHlpItem 为该手柄）</summary>
        public event EventHandler HlpMoved;
        /// <summary>高低通手柄拖动结束</summary>
        public event EventHandler HlpMouseUp;
        #endregion

        #region 数据
        public List<EqItem> EqItems { get; private set; }
        public List<HlpItem> HlpItems { get; private set; }
        /// <summary>当前通道各段，长度 = PeqCount</summary>
        public Peq[] MainPeqList { get { return _peqs; } }
        /// <summary>当前通道高通 [0] 与低通 [1]</summary>
        public Hlp[] MainHLpList { get { return _hlps; } }
        /// <summary>其它通道叠加曲线的段（键为通道号）</summary>
        public Dictionary<int, Peq[]> PeqList { get; private set; }
        /// <summary>其它通道叠加曲线的高低通（键为通道号）</summary>
        public Dictionary<int, Hlp[]> HLpList { get; private set; }
        /// <summary>叠加曲线颜色（键为通道号）</summary>
        public Dictionary<int, Color> ColorList { get; set; }
        /// <summary>ItemDiffColor 时各段点的颜色</summary>
        public List<Color> PeqBtnColorList { get; set; }

        /// <summary>段数，改变时保留已有各段</summary>
        public int PeqCount
        {
            get { return _peqs.Length; }
            // Array.Resize keeps the first min(old, new) sections; added ones are all zero, so
            // they add 0 dB and sit at the left edge on the 0 dB line. A negative count throws.
            set { Array.Resize(ref _peqs, value); Invalidate(); }
        }

        public int CurrEqIndex
        {
            get { return _currEqIndex; }
            // Not range-checked; painting and hit testing check bounds themselves, so -1 leaves no
            // current point.
            set { _currEqIndex = value; Invalidate(); }
        }

        public int SelectedHlpIndex
        {
            get { return _selectedHlpIndex; }
            set { _selectedHlpIndex = value; Invalidate(); }
        }

        /// <summary>HlpItems[SelectedHlpIndex]，没有时为 null</summary>
        public HlpItem SelectedHlpItem
        {
            get { return _selectedHlpIndex >= 0 && _selectedHlpIndex < HlpItems.Count ? HlpItems[_selectedHlpIndex] : null; }
        }

        public void SetEq(int index, byte type, uint fc, float gain, float q, byte bypass)
        {
            // index must be below PeqCount. No PeqMoved is raised here; only dragging raises it.
            _peqs[index] = new Peq { Type = type, Fc = fc, Gain = gain, Q = q, Bypass = bypass };
            Invalidate();
        }

        /// <summary>设置高通("H")或低通("L")，type 为类型码（见 Hlp）</summary>
        public void SetHlp(string horl, float fc, byte type, byte bypass)
        {
            // Any string other than "H" selects the low-pass.
            int i = horl == "H" ? 0 : 1;
            _hlps[i] = new Hlp { Type = type, Fc = fc, Bypass = bypass };
            foreach (HlpItem it in HlpItems)
            {
                if ((it.HorL == "H" ? 0 : 1) != i) continue;
                // Only items on the same side are updated. Fc loses its fraction in the ushort
                // cast, and Slope is order times 6, so type 0x14 gives order 4 and slope 24.
                it.Type = type; it.Fc = (ushort)fc; it.Bypass = bypass; it.Slope = (byte)((type & 0x0F) * 6);
            }
            Invalidate();
        }

        public void SetOtherEq(int chn, int index, byte type, uint fc, float gain, float q, byte bypass)
        {
            // chn must already be in PeqList with an array longer than index; otherwise the
            // dictionary or array access throws.
            PeqList[chn][index] = new Peq { Type = type, Fc = fc, Gain = gain, Q = q, Bypass = bypass };
            Invalidate();
        }

        public void SetOtherHlp(int chn, string horl, float fc, byte type, byte bypass)
        {
            // HLpList[chn] must already exist with two entries, laid out like the main pair.
            HLpList[chn][horl == "H" ? 0 : 1] = new Hlp { Type = type, Fc = fc, Bypass = bypass };
            Invalidate();
        }
        #endregion

        #region 外观
        /// <summary>所有段直通：曲线不计 PEQ，点变暗</summary>
        public bool AllByPass { get { return _allByPass; } set { _allByPass = value; Invalidate(); } }
        bool _allByPass;
        /// <summary>false 时只画当前段的点</summary>
        public bool AllVisible { get; set; }
        /// <summary>PEQ 可拖动频率和增益；GEQ/one_third 只拖增益</summary>
        public OprateType EqType { get { return _eqType; } set { _eqType = value; Invalidate(); } }
        public EqStyle FormStyle { get; set; }
        public PointStyle PStyte { get; set; }
        public Select SelectType { get; set; }
        /// <summary>在主曲线与 0dB 之间填充半透明色</summary>
        public bool ShowDark { get; set; }
        public bool ShowLockMenu { get; set; }
        public bool ShowPhase { get; set; }
        /// <summary>在当前点旁显示 Fc/增益/Q</summary>
        public bool IsDrawText { get; set; }
        /// <summary>IsDrawText 时 Fc 的小数位</summary>
        public byte FcPlaces { get; set; }
        /// <summary>ItemDiffColor 时各点取 PeqBtnColorList 的颜色</summary>
        public bool ItemDiffColor { get; set; }
        public Color ItemColor { get; set; }
        public Color ActiveItemColor { get; set; }
        public Color MainCurveColor { get; set; }
        /// <summary>主网格线（100/1k/10k、0dB）颜色</summary>
        public Color BrightLineColor { get; set; }
        /// <summary>次网格线颜色</summary>
        public Color DarkLineColor { get; set; }
        /// <summary>刻度文字颜色</summary>
        public Color TickColor { get; set; }
        /// <summary>点上文字颜色</summary>
        public Color FontColor { get; set; }
        public Color ChnFontColor { get; set; }
        /// <summary>刻度文字字体</summary>
        public Font TextFont { get; set; }
        /// <summary>点上文字字体</summary>
        public Font BtnTextFont { get; set; }
        /// <summary>通道名（Text）字体</summary>
        public Font ChnFont { get; set; }
        public Size EqItemSize { get; set; }
        public Size HlpItemSize { get; set; }
        /// <summary>拖动时增益的上下限</summary>
        public int MaxGain { get; set; }
        public int MinGain { get; set; }
        public int SteptGain { get; set; }
        /// <summary>dB 轴上下限</summary>
        public int MaxTickGain { get { return (int)_maxTick; } set { _maxTick = value; Invalidate(); } }
        public int MinTickGain { get { return (int)_minTick; } set { _minTick = value; Invalidate(); } }
        /// <summary>dB 轴等分数</summary>
        public int DecCount { get { return _decCount; } set { _decCount = Math.Max(1, value); Invalidate(); } }
        /// <summary>每几条横线标一个刻度</summary>
        public int TickStept { get { return _tickStept; } set { _tickStept = Math.Max(1, value); Invalidate(); } }
        /// <summary>图表区到控件四边的距离</summary>
        public float TableLeft { get; set; }
        public float TableTop { get; set; }
        public float TableRight { get; set; }
        public float TableBottom { get; set; }
        public float TableWidth { get { return Width - TableLeft - TableRight; } }
        public float TableHeight { get { return Height - TableTop - TableBottom; } }
        #endregion

        #region 坐标与响应计算
        float FcToX(double f)
        {
            // Clamping puts 0 Hz and out-of-range values on an edge; 1000 Hz maps to
            // log(50)/log(1100) ≈ 0.559 of the width.
            f = Math.Max(FMin, Math.Min(FMax, f));
            return TableLeft + TableWidth * (float)(Math.Log(f / FMin) / Math.Log(FMax / FMin));
        }

        double XToFc(float x)
        {
            // Inverse of FcToX with x clamped to the table; the middle column gives 20·√1100 ≈ 663
            // Hz.
            double r = Math.Max(0, Math.Min(1, (x - TableLeft) / TableWidth));
            return FMin * Math.Pow(FMax / FMin, r);
        }

        float DbToY(double db)
        {
            // Linear in dB: _maxTick maps to the top and _minTick to the bottom, so with ±18 the 0
            // dB line lies at mid height.
            return TableTop + TableHeight * (float)((_maxTick - db) / (_maxTick - _minTick));
        }

        double YToDb(float y)
        {
            return _maxTick - (y - TableTop) / TableHeight * (_maxTick - _minTick);
        }

        /// <summary>峰值均衡双二阶滤波器（RBJ）在 f 处的增益 dB</summary>
        static double PeqDb(Peq p, double f)
        {
            // Bypassed sections, zero gain, a Q of zero or less and an Fc of zero add nothing.
            if (p.Bypass != 0 || p.Gain == 0 || p.Q <= 0 || p.Fc == 0) return 0;
            // A = 10^(Gain/40), so Gain 6 gives A ≈ 1.413; at f = Fc the ratio below comes out to
            // exactly Gain dB.
            double A = Math.Pow(10, p.Gain / 40.0), w0 = 2 * Math.PI * p.Fc / Fs;
            double alpha = Math.Sin(w0) / (2 * p.Q), c = -2 * Math.Cos(w0);
            double b0 = 1 + alpha * A, b2 = 1 - alpha * A, a0 = 1 + alpha / A, a2 = 1 - alpha / A;
            double w = 2 * Math.PI * f / Fs, cw = Math.Cos(w), c2w = Math.Cos(2 * w);
            // num and den are |b0 + c·e^-jw + b2·e^-2jw|² and the same for the a terms, with b1
            // and a1 both equal to c; the ratio is a power gain, so 10·log10 gives dB.
            double num = b0 * b0 + c * c + b2 * b2 + 2 * (b0 * c + c * b2) * cw + 2 * b0 * b2 * c2w;
            double den = a0 * a0 + c * c + a2 * a2 + 2 * (a0 * c + c * a2) * cw + 2 * a0 * a2 * c2w;
            return 10 * Math.Log10(num / den);
        }

        /// <summary>高通(high)或低通在 f 处的增益 dB</summary>
        static double HlpDb(Hlp h, bool high, double f)
        {
            int n = h.Type & 0x0F;
            if (h.Bypass != 0 || n == 0 || h.Fc <= 0) return 0;
            // x measures how far f lies into the stop band: f/Fc for a low-pass and Fc/f for a
            // high-pass, so one low-pass formula serves both.
            double x = high ? h.Fc / f : f / h.Fc;
            // High-bit values other than 1 and 2, including 0, fall through to ButterWorth.
            switch (h.Type >> 4)
            {
                case 1: // Bessel，按 -3dB 点归一
                    // Scaling by BesselW3(n) puts the Bessel −3 dB point at Fc.
                    return BesselDb(n, x * BesselW3(n));
                case 2: // Linkwitz-Riley = 两个 n/2 阶 ButterWorth 串联
                    // At x = 1 this gives −6.02 dB, where ButterWorth below gives −3.01 dB.
                    return -20 * Math.Log10(1 + Math.Pow(x, n));
                default: // ButterWorth
                    return -10 * Math.Log10(1 + Math.Pow(x, 2 * n));
            }
        }

        /// <summary>n 阶 Bessel 低通原型 θn(0)/θn(s) 在 s = jw 处的增益 dB</summary>
        static double BesselDb(int n, double w)
        {
            // Evaluates the reverse Bessel polynomial with a_k = (2n−k)!/(2^(n−k)·k!·(n−k)!); for
            // n = 2 that is s² + 3s + 3.
            double re = 0, im = 0, wk = 1, a0 = 0;
            for (int k = 0; k <= n; k++)
            {
                double a = Fact(2 * n - k) / (Math.Pow(2, n - k) * Fact(k) * Fact(n - k));
                if (k == 0) a0 = a;
                // Powers of s = jw cycle through 1, j, −1, −j, so k % 4 picks the sign and whether
                // the term is real or imaginary.
                switch (k % 4)
                {
                    case 0: re += a * wk; break;
                    case 1: im += a * wk; break;
                    case 2: re -= a * wk; break;
                    default: im -= a * wk; break;
                }
                wk *= w;
            }
            // Dividing by a0 = θn(0) makes the gain 0 dB at w = 0.
            return 20 * Math.Log10(a0 / Math.Sqrt(re * re + im * im));
        }

        static double Fact(int n)
        {
            double r = 1;
            for (int i = 2; i <= n; i++) r *= i;
            return r;
        }

        /// <summary>
        /// The cache is indexed by order and shared by all instances; 16 slots cover every order
        /// the low 4 bits of Type can give.
        /// </summary>
        static readonly double[] _w3 = new double[16];
        /// <summary>n 阶 Bessel 原型 -3dB 处的角频率（二分求得后缓存）</summary>
        static double BesselW3(int n)
        {
            if (_w3[n] > 0) return _w3[n];
            // Geometric bisection between 0.01 and 100 for 60 steps toward −10·log10(2) ≈ −3.01
            // dB; it relies on the gain falling as w rises. For n = 2 it settles near 1.3617.
            double lo = 0.01, hi = 100, target = -10 * Math.Log10(2);
            for (int i = 0; i < 60; i++)
            {
                double mid = Math.Sqrt(lo * hi);
                if (BesselDb(n, mid) > target) lo = mid; else hi = mid;
            }
            return _w3[n] = Math.Sqrt(lo * hi);
        }

        static double TotalDb(Peq[] peqs, Hlp[] hlps, bool peqOn, double f)
        {
            double db = 0;
            // Cascaded stages multiply, so their dB values add. peqOn false leaves out every
            // section, which is how AllByPass shows; a non-null hlps needs both entries.
            if (peqs != null && peqOn) foreach (Peq p in peqs) db += PeqDb(p, f);
            if (hlps != null) db += HlpDb(hlps[0], true, f) + HlpDb(hlps[1], false, f);
            return db;
        }

        PointF[] Curve(Peq[] peqs, Hlp[] hlps, bool peqOn)
        {
            // One point per pixel column, and at least two because DrawLines needs two points.
            int n = Math.Max(2, (int)TableWidth + 1);
            PointF[] pts = new PointF[n];
            for (int i = 0; i < n; i++)
            {
                float x = TableLeft + i;
                // Clamped to one dB past the axis so very deep stop bands stay finite near the
                // table and the clip hides the overshoot.
                double db = Math.Max(_minTick - 1, Math.Min(_maxTick + 1, TotalDb(peqs, hlps, peqOn, XToFc(x))));
                pts[i] = new PointF(x, DbToY(db));
            }
            return pts;
        }

        RectangleF PeqRect(int i)
        {
            // Centered on the section's Fc and Gain; an Fc of 0 clamps to the left edge.
            float x = FcToX(_peqs[i].Fc), y = DbToY(_peqs[i].Gain);
            return new RectangleF(x - EqItemSize.Width / 2f, y - EqItemSize.Height / 2f, EqItemSize.Width, EqItemSize.Height);
        }

        RectangleF HlpRect(HlpItem it)
        {
            // Handles sit on the bottom edge at the frequency held in _hlps, not at the item's own
            // Fc.
            float x = FcToX(_hlps[it.HorL == "H" ? 0 : 1].Fc);
            return new RectangleF(x - HlpItemSize.Width / 2f, TableTop + TableHeight - HlpItemSize.Height, HlpItemSize.Width, HlpItemSize.Height);
        }
        #endregion

        #region 绘制
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Text is drawn as the channel name, so a change needs a repaint.
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (TableWidth < 2 || TableHeight < 2) return;
            Graphics g = pe.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            RectangleF table = new RectangleF(TableLeft, TableTop, TableWidth, TableHeight);
            DrawGrid(g, table);
            if (!string.IsNullOrEmpty(Text))
                using (Brush b = new SolidBrush(ChnFontColor))
                    g.DrawString(Text, ChnFont, b, table.Right - g.MeasureString(Text, ChnFont).Width - 4, table.Top);

            // Curves are clipped to the table; other channels go first so the main curve is drawn
            // over them.
            g.SetClip(table);
            foreach (KeyValuePair<int, Peq[]> kv in PeqList)
                DrawOther(g, kv.Key, kv.Value, HLpList.ContainsKey(kv.Key) ? HLpList[kv.Key] : null);
            // Channels that have filters but no entry in PeqList are drawn with their filters
            // only.
            foreach (KeyValuePair<int, Hlp[]> kv in HLpList)
                if (!PeqList.ContainsKey(kv.Key)) DrawOther(g, kv.Key, null, kv.Value);
            PointF[] main = Curve(_peqs, _hlps, !_allByPass);
            if (ShowDark)
                using (GraphicsPath path = new GraphicsPath())
                using (Brush b = new SolidBrush(Color.FromArgb(60, MainCurveColor)))
                {
                    float y0 = DbToY(0);
                    // Closes the curve to the 0 dB line at both ends so the fill covers the area
                    // between them.
                    path.AddLine(main[0].X, y0, main[0].X, main[0].Y);
                    path.AddLines(main);
                    path.AddLine(main[main.Length - 1].X, main[main.Length - 1].Y, main[main.Length - 1].X, y0);
                    g.FillPath(b, path);
                }
            using (Pen p = new Pen(MainCurveColor, 2f)) g.DrawLines(p, main);
            g.ResetClip();

            foreach (HlpItem it in HlpItems)
            {
                if (!it.Visible) continue;
                it.Rectangle = HlpRect(it);
                it.IsSelect = _drag == 2 && it == SelectedHlpItem;
                // Alpha 110 dims a bypassed filter's handle; the same alpha dims bypassed points
                // below.
                Color c = _hlps[it.HorL == "H" ? 0 : 1].Bypass != 0 ? Color.FromArgb(110, it.BackColor) : it.BackColor;
                DrawPoint(g, it.Rectangle, c, it.Text);
            }
            // Runs one step past the last index: the current section is skipped in its own turn
            // and drawn in that extra step. With 4 sections and current 1, the order is 0, 2, 3,
            // 1.
            for (int k = 0; k <= _peqs.Length; k++)
            {
                // 当前段最后画，保证在最上层
                int i = k < _peqs.Length ? (k == _currEqIndex ? -1 : k) : _currEqIndex;
                if (i < 0 || i >= _peqs.Length || !(AllVisible || i == _currEqIndex)) continue;
                RectangleF r = PeqRect(i);
                Color c = ItemDiffColor && PeqBtnColorList != null && i < PeqBtnColorList.Count ? PeqBtnColorList[i] : ItemColor;
                if (i == _currEqIndex) c = ActiveItemColor;
                if (_allByPass || _peqs[i].Bypass != 0) c = Color.FromArgb(110, c);
                // EqItems are matched by list position, not by EqIndex, and only for the indexes
                // the list covers.
                if (i < EqItems.Count) { EqItems[i].Rectangle = r; EqItems[i].IsSelect = i == _currEqIndex; }
                DrawPoint(g, r, c, i < EqItems.Count && EqItems[i].Text != null ? EqItems[i].Text : (i + 1).ToString());
                if (IsDrawText && i == _currEqIndex)
                {
                    string s = _peqs[i].Fc.ToString("F" + FcPlaces) + "Hz " + _peqs[i].Gain.ToString("0.0") + "dB Q" + _peqs[i].Q.ToString("0.00");
                    using (Brush b = new SolidBrush(TickColor)) g.DrawString(s, TextFont, b, r.Right + 2, r.Top - TextFont.Height);
                }
            }
        }

        void DrawOther(Graphics g, int chn, Peq[] peqs, Hlp[] hlps)
        {
            Color c = ColorList != null && ColorList.ContainsKey(chn) ? ColorList[chn] : Color.Gray;
            // Other channels always include their sections, whatever AllByPass says.
            using (Pen p = new Pen(c, 1f)) g.DrawLines(p, Curve(peqs, hlps, true));
        }

        void DrawGrid(Graphics g, RectangleF t)
        {
            using (Pen bright = new Pen(BrightLineColor))
            using (Pen dark = new Pen(DarkLineColor) { DashStyle = DashStyle.Dot })
            using (Brush tb = new SolidBrush(TickColor))
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center })
            {
                // Decades 10 to 10000 times multipliers 1 to 9, skipping values outside 20 Hz to
                // 22 kHz: 10 is dropped, 20 is the first line and 20000 the last.
                for (double dec = 10; dec < FMax; dec *= 10)
                    for (int m = 1; m < 10; m++)
                    {
                        double f = dec * m;
                        if (f < FMin || f > FMax) continue;
                        float x = FcToX(f);
                        g.DrawLine(m == 1 ? bright : dark, x, t.Top, x, t.Bottom);
                        // Labels appear only at 1, 2 and 5 in each decade: 20, 50, 100, 200, 500,
                        // 1k, 2k, 5k, 10k, 20k.
                        if (m == 1 || m == 2 || m == 5)
                            g.DrawString(f >= 1000 ? (f / 1000) + "k" : f.ToString(), TextFont, tb, x, t.Bottom + 1, sf);
                    }
                sf.Alignment = StringAlignment.Far;
                sf.LineAlignment = StringAlignment.Center;
                for (int i = 0; i <= _decCount; i++)
                {
                    // With ±18 and DecCount 12, rows fall every 3 dB; TickStept 2 then labels 18,
                    // 12, 6, 0 and so on down to −18.
                    float db = _maxTick - (_maxTick - _minTick) * i / _decCount;
                    float y = DbToY(db);
                    g.DrawLine(db == 0 || i == 0 || i == _decCount ? bright : dark, t.Left, y, t.Right, y);
                    if (i % _tickStept == 0)
                        g.DrawString(db.ToString("0.#"), TextFont, tb, t.Left - 2, y, sf);
                }
                g.DrawRectangle(bright, t.X, t.Y, t.Width, t.Height);
            }
        }

        void DrawPoint(Graphics g, RectangleF r, Color c, string text)
        {
            using (Brush b = new SolidBrush(c))
            {
                if (PStyte == PointStyle.Circle) g.FillEllipse(b, r);
                else if (PStyte == PointStyle.Rect) g.FillRectangle(b, r);
                else using (GraphicsPath path = RoundHelper.CreatePath(r, r.Height / 3, RoundStyle.All)) g.FillPath(b, path);
            }
            if (string.IsNullOrEmpty(text)) return;
            using (Brush b = new SolidBrush(FontColor))
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                g.DrawString(text, BtnTextFont, b, new RectangleF(r.X - 4, r.Y, r.Width + 8, r.Height), sf);
        }
        #endregion

        #region 鼠标拖动
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            int hit = -1;
            // The current point is tested first so it wins where points overlap, matching its
            // being drawn on top.
            if (_currEqIndex >= 0 && _currEqIndex < _peqs.Length && PeqRect(_currEqIndex).Contains(e.Location)) hit = _currEqIndex;
            // Other points are tested from the highest index down, the reverse of drawing order,
            // and only when all points are shown.
            for (int i = _peqs.Length - 1; hit < 0 && i >= 0; i--)
                if (AllVisible && PeqRect(i).Contains(e.Location)) hit = i;
            if (hit >= 0)
            {
                _drag = 1;
                CurrEqIndex = hit;
                // EqPressed fires after CurrEqIndex is set, so handlers can read the pressed
                // section from it.
                if (EqPressed != null) EqPressed(this, EventArgs.Empty);
                return;
            }
            // Handles are tried only when no point was hit.
            for (int i = 0; i < HlpItems.Count; i++)
            {
                if (!HlpItems[i].Visible || !HlpRect(HlpItems[i]).Contains(e.Location)) continue;
                _drag = 2;
                SelectedHlpIndex = i;
                return;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_drag == 1 && _currEqIndex < _peqs.Length)
            {
                // Peq is a struct, so this is a copy; it is compared with the stored value and
                // then written back.
                Peq p = _peqs[_currEqIndex];
                // GEQ and one_third keep Fc and move only the gain; Fc is rounded to whole hertz.
                if (_eqType == OprateType.PEQ) p.Fc = (uint)Math.Round(XToFc(e.X));
                // Gain is limited to MinGain..MaxGain and rounded to 0.1 dB; on the default ±18
                // axis, a press at mid height gives 0.
                p.Gain = (float)Math.Round(Math.Max(MinGain, Math.Min(MaxGain, YToDb(e.Y))), 1);
                // When nothing changed there is no repaint and no PeqMoved.
                if (p.Fc == _peqs[_currEqIndex].Fc && p.Gain == _peqs[_currEqIndex].Gain) return;
                _peqs[_currEqIndex] = p;
                Invalidate();
                if (PeqMoved != null) PeqMoved(this, EventArgs.Empty);
            }
            else if (_drag == 2 && SelectedHlpItem != null)
            {
                int i = SelectedHlpItem.HorL == "H" ? 0 : 1;
                float fc = (float)Math.Round(XToFc(e.X));
                if (fc == _hlps[i].Fc) return;
                // Both the _hlps entry and the item's ushort Fc are updated so that they agree.
                _hlps[i].Fc = fc;
                SelectedHlpItem.Fc = (ushort)fc;
                Invalidate();
                if (HlpMoved != null) HlpMoved(this, EventArgs.Empty);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Copied before clearing so the right end event fires; handlers and the repaint then
            // see no drag, so a handle's IsSelect turns false.
            int drag = _drag;
            _drag = 0;
            Invalidate();
            // End events fire on every release after a press, whether or not anything moved.
            if (drag == 1 && EqMouseUp != null) EqMouseUp(this, EventArgs.Empty);
            if (drag == 2 && HlpMouseUp != null) HlpMouseUp(this, EventArgs.Empty);
        }
        #endregion
    }
}
