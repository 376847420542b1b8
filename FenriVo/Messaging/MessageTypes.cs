namespace FenriVo.Messaging
{
    public enum MessageType
    {
        Info_OK,
        Info_OK_Tick,
        Info_OK_Warn,
        Info_OKCancel,
        Info_YesNo,
        Info_YesNo_Warn,
        Error,
        Error_Log
    }

    public enum MessageLineType
    {
        H1,
        Body
    }

    public partial class Messages<T>
    {
        /// <summary>
        /// Runs on the STA thread that CallMessageBoxFormSTA starts: shows the dialog and keeps the
        /// user's answer in messageBoxResult.
        /// </summary>
        private void ShowMessageBoxForm(object MessageBoxObject)
        {
            MessageBoxObject p_MessageBoxObject = (MessageBoxObject)MessageBoxObject;
            using (T p_Form = new T())
            {
                p_MessageBoxObject.DialogResult = p_Form.ShowMessage(p_MessageBoxObject.Message, p_MessageBoxObject.MessageLines, p_MessageBoxObject.messageType, p_MessageBoxObject.LogFileNameAndPath);
            }
            messageBoxResult = p_MessageBoxObject;
        }
    }
}
