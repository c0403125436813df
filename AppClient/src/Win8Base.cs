using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinCtls;
namespace AppClient
{
       /// <summary>
       /// Base window that applies system settings and an optional custom icon when it loads.
       /// </summary>
       public class Win8Base : Win8Form
       {
              ContextMenuStrip _FormContextMenu;
              private System.ComponentModel.IContainer components = null;

              public Win8Base()
              {
                     InitializeComponent();
              }
              public System.Windows.Forms.ContextMenuStrip FormContextMenu
              {
                     get
                     {
                            return _FormContextMenu;
                     }
                     set
                     {
                            _FormContextMenu = value;
                     }
              }
              protected override void OnLoad(EventArgs e)
              {
                     // This runs before base.OnLoad, which raises Load, so Load handlers already
                     // see these settings and the icon.
                     AppCommon.InitilSystemSet(this);
                     // Any failure reading the icon is swallowed so that loading continues.
                     try
                     {
                            // main.ico is looked for in the startup folder. When it is absent, the
                            // current icon is kept.
                            string s = Application.StartupPath + "\\" + "main.ico";
                            if (System.IO.File.Exists(s))
                            {
                                   System.Drawing.Icon ioc = new System.Drawing.Icon(s);
                                   this.Icon = ioc;
                            }
                     }
                     catch { }
                     base.OnLoad(e);

              }

              #region Windows Form Designer generated code
              /// <summary>
              /// Clean up any resources being used.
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
              /// Required method for Designer support - do not modify
              /// the contents of this method with the code editor.
              /// </summary>
              private void InitializeComponent()
              {
                     this.SuspendLayout();
                     // 
                     // Win8Base
                     // 
                     this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
                     this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
                     this.ClientSize = new System.Drawing.Size(300, 300);
                     this.Name = "Win8Base";
                     this.Text = "Win8Base";
                     this.ResumeLayout(false);

              }
              #endregion
       }
}
