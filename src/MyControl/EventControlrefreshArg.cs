/*
 * An event argument, derived from EventArgs, that carries a form name and a control name to the
 * handlers of an event.
 */
using System;

namespace albezo.MyControl
{
    /// <summary>
    /// 表示事件参数（增改删触发刷新并重新更新值的事件参数）
    /// </summary>
    public class EventControlrefreshArg : EventArgs
    {
        private string _control_Name= null;
        private string _form_Name = null;

        /// <summary>
        /// 初始化事件参数的新实例。
        /// </summary>
        /// <param name="form_Name">窗体名</param>
        /// <param name="control_Name">控件名</param>
        public EventControlrefreshArg(string form_Name, string control_Name)
        {
            // Each argument is stored as given. A null argument leaves its field null, the same as
            // the field's initializer.
            this._control_Name = control_Name;
            this._form_Name = form_Name;
        }


    }


}
