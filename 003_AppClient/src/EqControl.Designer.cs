namespace AppClient
{
    partial class EqControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EqControl));
            this.tBar = new WinCtls.MyNewTrackBar();
            this.upText_Gain = new UpDownText();
            this.upText_Q = new UpDownText();
            this.upText_Fc = new UpDownText();
            this.btn_Bp = new SelectButton();
            ((System.ComponentModel.ISupportInitialize)(this.upText_Gain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upText_Q)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upText_Fc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Bp)).BeginInit();
            this.SuspendLayout();
            // 
            // tBar
            // 
            this.tBar.Activity = false;
            this.tBar.ActivityImage = ((System.Drawing.Image)(resources.GetObject("tBar.ActivityImage")));
            this.tBar.BackColor = System.Drawing.Color.Transparent;
            this.tBar.BorderColor = System.Drawing.Color.Black;
            this.tBar.DefaultValue = 0;
            this.tBar.DoubleClickDefault = false;
            this.tBar.EnableImage = ((System.Drawing.Image)(resources.GetObject("tBar.EnableImage")));
            this.tBar.Font = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tBar.ForeColor = System.Drawing.Color.White;
            this.tBar.HoverImage = ((System.Drawing.Image)(resources.GetObject("tBar.HoverImage")));
            this.tBar.IndentHeight = 1;
            this.tBar.IndentWidth = 0;
            this.tBar.Location = new System.Drawing.Point(7, 75);
            this.tBar.Maximum = 1500;
            this.tBar.Minimum = -4000;
            this.tBar.Name = "tBar";
            this.tBar.NormalImage = ((System.Drawing.Image)(resources.GetObject("tBar.NormalImage")));
            this.tBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tBar.pressedImage = ((System.Drawing.Image)(resources.GetObject("tBar.pressedImage")));
            this.tBar.Size = new System.Drawing.Size(19, 74);
            this.tBar.SmallTickFrequency = 150;
            this.tBar.SmallTickWidth = 5;
            this.tBar.TabIndex = 19;
            this.tBar.TabStop = false;
            this.tBar.TickColor = System.Drawing.Color.White;
            this.tBar.TickFrequency = 600;
            this.tBar.TickMultiple = 100;
            this.tBar.TrackBarColor = System.Drawing.Color.FromArgb(171, 114, 30);
            this.tBar.TrackBorder = System.Drawing.Color.FromArgb(39, 39, 39);
            this.tBar.TrackerColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.tBar.TrackerImage = true;
            this.tBar.TrackerSize = new System.Drawing.Size(14, 19);
            this.tBar.TrackInnerBorder = System.Drawing.Color.DimGray;
            this.tBar.TrackLineColor = System.Drawing.Color.Black;
            this.tBar.TrackLineHeight = 5;
            this.tBar.Value = 0;
            // 
            // upText_Gain
            // 
            this.upText_Gain.BackColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.upText_Gain.BaseColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.upText_Gain.ButtonIncrement = 0.2F;
            this.upText_Gain.DrawBorderImage = false;
            this.upText_Gain.DrawImage = false;
            this.upText_Gain.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.upText_Gain.ForeColor = System.Drawing.Color.DimGray;
            this.upText_Gain.LeftRightKeyIncrement = 0.02F;
            this.upText_Gain.Lines = new string[] {
        "0.0dB"};
            this.upText_Gain.Location = new System.Drawing.Point(1, 57);
            this.upText_Gain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.upText_Gain.MaxValue = 15F;
            this.upText_Gain.MinValue = -15F;
            this.upText_Gain.MouseWheelIncrement = 0.2F;
            this.upText_Gain.Name = "upText_Gain";
            this.upText_Gain.Places = 1;
            this.upText_Gain.ReadOnly = false;
            this.upText_Gain.ShowDownButton = false;
            this.upText_Gain.ShowUpDown = false;
            this.upText_Gain.Size = new System.Drawing.Size(31, 17);
            this.upText_Gain.TabIndex = 22;
            this.upText_Gain.TabStop = false;
            this.upText_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upText_Gain.Unit = "dB";
            this.upText_Gain.UpDownKeyIncrement = 0.1F;
            this.upText_Gain.Value = 0F;
            // 
            // upText_Q
            // 
            this.upText_Q.BackColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.upText_Q.BaseColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.upText_Q.ButtonIncrement = 0.02F;
            this.upText_Q.DrawBorderImage = false;
            this.upText_Q.DrawImage = false;
            this.upText_Q.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.upText_Q.ForeColor = System.Drawing.Color.DimGray;
            this.upText_Q.LeftRightKeyIncrement = 0.02F;
            this.upText_Q.Lines = new string[] {
        "0.27dB"};
            this.upText_Q.Location = new System.Drawing.Point(1, 38);
            this.upText_Q.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.upText_Q.MaxValue = 50F;
            this.upText_Q.MinValue = 0.3F;
            this.upText_Q.MouseWheelIncrement = 0.02F;
            this.upText_Q.Name = "upText_Q";
            this.upText_Q.Places = 2;
            this.upText_Q.ReadOnly = false;
            this.upText_Q.ShowDownButton = false;
            this.upText_Q.ShowUpDown = false;
            this.upText_Q.Size = new System.Drawing.Size(31, 17);
            this.upText_Q.TabIndex = 21;
            this.upText_Q.TabStop = false;
            this.upText_Q.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upText_Q.Unit = "dB";
            this.upText_Q.UpDownKeyIncrement = 0.01F;
            this.upText_Q.Value = 0.27F;
            // 
            // upText_Fc
            // 
            this.upText_Fc.BackColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.upText_Fc.BaseColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.upText_Fc.ButtonIncrement = 2F;
            this.upText_Fc.DrawBorderImage = false;
            this.upText_Fc.DrawImage = false;
            this.upText_Fc.Font = new System.Drawing.Font("Calibri", 7.8F);
            this.upText_Fc.ForeColor = System.Drawing.Color.DimGray;
            this.upText_Fc.LeftRightKeyIncrement = 2F;
            this.upText_Fc.Lines = new string[] {
        "22000.0dB"};
            this.upText_Fc.Location = new System.Drawing.Point(1, 19);
            this.upText_Fc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.upText_Fc.MaxValue = 20000F;
            this.upText_Fc.MinValue = 20F;
            this.upText_Fc.MouseWheelIncrement = 2F;
            this.upText_Fc.Name = "upText_Fc";
            this.upText_Fc.Places = 1;
            this.upText_Fc.ReadOnly = false;
            this.upText_Fc.ShowDownButton = false;
            this.upText_Fc.ShowUpDown = false;
            this.upText_Fc.Size = new System.Drawing.Size(31, 17);
            this.upText_Fc.TabIndex = 20;
            this.upText_Fc.TabStop = false;
            this.upText_Fc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upText_Fc.Unit = "dB";
            this.upText_Fc.UpDownKeyIncrement = 1F;
            this.upText_Fc.Value = 22000F;
            // 
            // btn_Bp
            // 
            this.btn_Bp.BackColor = System.Drawing.Color.Transparent;
            this.btn_Bp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Bp.DisEnableImage = null;
            this.btn_Bp.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Bp.IsEnabled = true;
            this.btn_Bp.Location = new System.Drawing.Point(9, 150);
            this.btn_Bp.Name = "btn_Bp";
            this.btn_Bp.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Bp.NormalHoverImage")));
            this.btn_Bp.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Bp.NormalImage")));
            this.btn_Bp.Selected = false;
            this.btn_Bp.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Bp.SelectedImage")));
            this.btn_Bp.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Bp.SelectHoverImage")));
            this.btn_Bp.Size = new System.Drawing.Size(16, 16);
            this.btn_Bp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Bp.TabIndex = 18;
            this.btn_Bp.TabStop = false;
            this.btn_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Bp.ToolTipText = null;
            // 
            // EqControl
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tBar);
            this.Controls.Add(this.upText_Gain);
            this.Controls.Add(this.upText_Q);
            this.Controls.Add(this.upText_Fc);
            this.Controls.Add(this.btn_Bp);
            this.Name = "EqControl";
            this.Size = new System.Drawing.Size(35, 174);
            ((System.ComponentModel.ISupportInitialize)(this.upText_Gain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upText_Q)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upText_Fc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Bp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private UpDownText upText_Fc;
        private UpDownText upText_Q;
        private UpDownText upText_Gain;
        private WinCtls.MyNewTrackBar tBar;
        private SelectButton btn_Bp;
    }
}
