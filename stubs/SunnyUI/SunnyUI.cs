// Stand-in for the SunnyUI control library (namespace Sunny.UI), which no registry serves here.
// Only the members the program calls: each control is a thin subclass of the Windows Forms type
// that does the real work, and BaseConfig<T>.Current is the one shared instance of a config class.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form { }
    public class UITabControl : TabControl { }
    public class UITextBox : TextBox { }
    public class UILabel : Label { }
    public class UISymbolButton : Button { }
    public class UICheckBox : CheckBox { }
    public class UIComboBox : ComboBox { }

    public class BaseConfig<T> where T : BaseConfig<T>, new()
    {
        public static T Current { get; } = new T();
    }
}
