// Stand-in for the maker's licensing and trial layer (MeldaRel.External.AppClasses): the Go Pro label of a
// product and its startup and trial checks. Every product is unpaid and no trial runs; no key is made. Only
// the members ShareWatcher calls.
using System;
using System.Windows.Forms;
using MeldaRel.Unsafe;

namespace MeldaRel.External.AppClasses
{
    public class AppUI
    {
        eProduct Product;
        Label LabelGoPro;

        /// <summary>
        /// LabelGoPro may be null. The picture keeps its own Go Pro image.
        /// </summary>
        public AppUI(eProduct Product, Label LabelGoPro, PictureBox PictureGoPro)
        {
            this.Product = Product;
            this.LabelGoPro = LabelGoPro;
            ShowState(CLLicense.GonePro(Product));
        }

        /// <summary>
        /// Shows the licence state and reports that no trial is running, without a message (no trial
        /// has ended).
        /// </summary>
        public void DoLicenceChecksOnStartup(string Message, bool MainProduct, Form Owner)
        {
            ShowState(CLLicense.GonePro(Product));
            LicenseAction.AnnounceTrialChange(CLLicense.GoneTrial(Product), Product, true);
        }

        public void CheckLicBeforeUpdate(string Message, bool MainProduct, Form Owner)
        {
            ShowState(CLLicense.GonePro(Product));
        }

        /// <summary>
        /// True while the trial runs; the caller then keeps its trial alarm going.
        /// </summary>
        public bool TrialLicCheckOK(Form Owner)
        {
            return CLLicense.GoneTrial(Product);
        }

        public void GoProChanged(bool GonePro, eProduct Product)
        {
            if (Product == this.Product)
                ShowState(GonePro);
        }

        public void labelGoPro_Click(object sender, EventArgs e)
        {
            CLLicense licence = new CLLicense(Product);
            if (CLLicense.GonePro(Product))
                licence.ShowFriendlyGoPro(CLLicense.GoneProWelcomeText(Product));
            else
                licence.ShowGoProNoGo("");
        }

        void ShowState(bool GonePro)
        {
            if (LabelGoPro != null)
                LabelGoPro.Text = GonePro ? "Pro" : "Go Pro";
        }
    }
}
