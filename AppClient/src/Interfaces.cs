namespace AppClient
{
    /// <summary>
    /// 主窗体管理的页面：装入设备后初始化，设备数据变化后刷新
    /// </summary>
    public interface IForm
    {
        void InitilFrom();
        void RefreshForm();
    }

    /// <summary>
    /// 切换语言后重设界面文字的窗体
    /// </summary>
    public interface ILangForm
    {
        void SetLanguage();
    }

    /// <summary>
    /// 带标签文字的控件（AppCommon.SetText 用 ctext/lbltext 设置）
    /// </summary>
    public interface IText
    {
        string Text { get; set; }
        string GetLableText();
        void SetLableText(string NameAndTexts);
    }
}
