/*
 * Carries a key handler's outcome to its listener: the kind of control, the control itself and
 * optional extra data, all fixed at construction.
 */
using System.Windows.Forms;

namespace evrirex.Class {
    // 按键响应后传递的参数
    public class KeyProcEventArgs {
        public KeyProcEventArgs(KeyProcControlType type, Control control, object data = null) {
            ControlType = type;
            Control = control;
            Tag = data;
        }

        public KeyProcControlType ControlType { get; private set; }
        public Control Control { get; private set; }
        public object Tag { get; private set; }
    }
}
