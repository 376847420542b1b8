using System.Drawing;
using System.Windows.Forms;
using FenriVo.Assemblies;
using ShareWatcher.CommonClasses;

namespace ShareWatcher
{
    /// <summary>
    /// The About page: the product, its version and its maker, as the assembly tells them.
    /// </summary>
    public class UCAbout : UCBase
    {
        private Label labelAbout = new Label();

        public UCAbout()
        {
            BackColor = Color.White;
            labelAbout.Location = new Point(20, 20);
            labelAbout.AutoSize = true;
            Controls.Add(labelAbout);
        }

        public void UpdateUI()
        {
            labelAbout.Text = CLAssemblyInfo.Product + "\r\nVersion " + CLAssemblyInfo.Version + "\r\n" + CLAssemblyInfo.Company + "\r\n" + CLAssemblyInfo.Copyright;
        }
    }
}
