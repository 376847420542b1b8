// Stand-in for the maker's licensing and trial layer (MeldaRel.External): every product answers not paid
// and no trial; no key is made or checked. The Go Pro messages are shown as given. Only the members
// ShareWatcher calls.
using System.Collections.Generic;
using FenriVo.Messaging;
using MeldaRel.Unsafe;

namespace MeldaRel.External
{
    public class CLLicense
    {
        /// <summary>
        /// Empty unless a test has called SetPaidForTest.
        /// </summary>
        static HashSet<eProduct> PaidForTest = new HashSet<eProduct>();

        /// <summary>
        /// The Go Pro messages are the same for every product.
        /// </summary>
        public CLLicense(eProduct Product)
        {
        }

        public static bool GonePro(eProduct Product)
        {
            return PaidForTest.Contains(Product);
        }

        /// <summary>
        /// True while a product runs as a trial; no trial is ever started here.
        /// </summary>
        public static bool GoneTrial(eProduct Product)
        {
            return false;
        }

        public static string GoneProWelcomeText(eProduct Product)
        {
            return "Thank you for going Pro. The " + Product.ToString() + " features are ready to use.";
        }

        public void ShowGoProNoGo(string FunctionTried)
        {
            ShowGoPro(FunctionTried);
        }

        public void ShowFriendlyGoPro(string Message)
        {
            ShowGoPro(Message);
        }

        /// <summary>
        /// Callers that pass an empty text get the general Go Pro message (the program's own, from its
        /// older key check).
        /// </summary>
        void ShowGoPro(string Message)
        {
            StaticMessages.Messages.Info_OK(string.IsNullOrEmpty(Message) ? "You have to have the PRO Key to use this feature." : Message);
        }

        /// <summary>
        /// For tests only (internal, visible to ShareWatcher.Tests): sets a product paid or unpaid.
        /// </summary>
        internal static void SetPaidForTest(eProduct Product, bool Paid)
        {
            if (Paid)
                PaidForTest.Add(Product);
            else
                PaidForTest.Remove(Product);
        }
    }
}
