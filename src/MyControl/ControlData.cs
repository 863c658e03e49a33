/*
 * Holds a pair of strings that name a form and a control, so that one object can say which control
 * on which form it refers to.
 */
using System.Windows.Forms;

namespace albezo.MyControl
{
    /// <summary>
    /// 绑定数据用的类（定位触发的窗体名控件名），这一套用于与全局类交互和工作 
    /// </summary>
    public class ControlData
    {
        private string _form_Name;
        private string _control_Name;

        public string form_Name
        {
            get
            {
                return _form_Name;
            }

            set
            {
                _form_Name = value;
            }
        }

        public string control_Name
        {
            get
            {
                return _control_Name;
            }

            set
            {
                _control_Name = value;
            }
        }

        /// <summary>
        /// Both names start as empty strings rather than null. The setters store whatever they are
        /// given, null included, without any check.
        /// </summary>
        public ControlData()
        {
            _form_Name = string.Empty;
            _control_Name = string.Empty;
        }
    }
}
