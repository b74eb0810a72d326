/*
 * Declares three enums for read-and-show modes, cell control kinds and exception importance, each
 * numbered implicitly from zero in declaration order.
 */
using System.Windows.Forms;

namespace Bralerio.TalmeRia.App
{
    enum Is2Read
    {
        ShowDontRead,
        ShowRead,
        DontShowRead,
        ShowReadThread,
        DontShowDontRead
    }
    enum CellControlType
    {
        TextBox,
        ComboBox,
        NumericBox,
        ComboBoxSt
    }
    public enum ExceptionImportance
    {
        Hight,
        Normal,
        Low
    }
}
