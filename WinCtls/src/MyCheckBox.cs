using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// 复选框
    /// </summary>
    public class MyCheckBox : CheckBox
    {
    }

    /// <summary>
    /// 单选按钮
    /// </summary>
    public class MyRadioButton : RadioButton
    {
    }

    /// <summary>
    /// 数据表格
    /// </summary>
    public class MyDataGrid : DataGridView
    {
    }
}
