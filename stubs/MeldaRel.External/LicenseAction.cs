// Stand-in for the maker's licensing and trial layer (MeldaRel.External): the licence events. Every product
// is unpaid and no trial runs; no key is made. Only the members ShareWatcher calls.
using System;
using MeldaRel.Unsafe;

namespace MeldaRel.External
{
    public static class LicenseAction
    {
        /// <summary>
        /// (bool GonePro, eProduct Product)
        /// </summary>
        public static event Action<bool, eProduct> GoProChanged;

        /// <summary>
        /// (bool TrialRunning, eProduct Product, bool SuppressMessage)
        /// </summary>
        public static event Action<bool, eProduct, bool> TrialChanged;

        public static void AnnounceGoProChange(bool GonePro, eProduct Product)
        {
            if (GoProChanged != null)
                GoProChanged(GonePro, Product);
        }

        internal static void AnnounceTrialChange(bool TrialRunning, eProduct Product, bool SuppressMessage)
        {
            if (TrialChanged != null)
                TrialChanged(TrialRunning, Product, SuppressMessage);
        }
    }
}
