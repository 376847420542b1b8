/*
 * Wraps one reusable busy-indicator form of type T. The constructor creates the form once, and
 * every Show overload fills in defaults and forwards to the form's own Show or ShowBottomRight,
 * then raises and repaints it. Close hides the form and resets it for the next call.
 */
using System.Windows.Forms;

namespace FenriVo.Messaging
{
    public class Busy<T> where T : FormBaseBusy, new()
    {
        T formBusy;

        public Busy()
        {
            formBusy = new T();
        }

        public void Show(Control HostControl)
        {
            Show(null, null, "Processing...", HostControl);
        }

        public void Show(string Message, Control HostControl)
        {
            Show(null, null, Message, HostControl);
        }

        public void Show(string TitleLabel, string HeaderLabel, string Message, Control HostControl)
        {
            formBusy.Show(TitleLabel, HeaderLabel, Message, HostControl);
            // BringToFront raises the form, and Refresh paints it at once, so the message is
            // visible before control returns to the caller's work.
            formBusy.BringToFront();
            formBusy.Refresh();
        }

        public void ShowBottomRight()
        {
            ShowBottomRight(null, null, "Processing...", true, 3);
        }

        public void ShowBottomRight(string MessageTitle, string HeaderLabel, string Message)
        {
            ShowBottomRight(MessageTitle, HeaderLabel, Message, true, 3);
        }

        public void ShowBottomRight(string MessageTitle, string HeaderLabel, string Message, bool AutoClose)
        {
            ShowBottomRight(MessageTitle, HeaderLabel, Message, AutoClose, 3);
        }

        public void ShowBottomRight(string TitleLabel, string HeaderLabel, string Message, bool AutoClose, int ShowTime)
        {
            formBusy.ShowBottomRight(TitleLabel, HeaderLabel, Message, AutoClose, ShowTime);
            formBusy.BringToFront();
            formBusy.Refresh();
        }

        public void Close()
        {
            // While the form's auto-close timer is running, Close does nothing, so a bottom-right
            // message is left to expire on its own.
            if (!formBusy.timerAutoClose.Enabled)
            {
                formBusy.Hide();
                formBusy.RestoreFormToStartingPoint();
            }
        }
    }
}
