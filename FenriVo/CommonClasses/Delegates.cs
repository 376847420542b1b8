using System;

namespace FenriVo.CommonClasses
{
    public delegate void dStdBool(bool Value);
    public delegate void dStdInt(int Value);
    public delegate void dStdString(string Value);
    public delegate void dStdSender(object sender, EventArgs e);
    public delegate bool dStdMethodEnvokerReturnBool();
    public delegate void dTheme();

    /// <summary>
    /// Raised by an action or mailer that failed; IsTestExecute tells a user's test run from a real one.
    /// </summary>
    public delegate void dCLActionExceptionError(bool IsTestExecute, string CustomErrorMessage, string SystemErrorMessage, string InnerException);
}
