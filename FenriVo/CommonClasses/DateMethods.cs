/*
 * Waits a number of seconds or milliseconds while pumping Windows messages, so the UI keeps
 * responding and other handlers may run during the wait.
 */
using System;
using System.Windows.Forms;
using FenriVo.CommonClasses;
using FenriVo.Assemblies;

namespace FenriVo.CommonClasses
{
    public static class DateMethods
	{
        public static void Pause(int seconds)
        {
            // Wall-clock time is used, so a change to the system clock shortens or stretches the
            // wait; zero or less returns after one pass.
            DateTime theStart = DateTime.Now;
            TimeSpan theTimeOut;

            do
            {
                theTimeOut = DateTime.Now - theStart;
                Application.DoEvents();
            } while (theTimeOut.TotalSeconds < seconds);
        }
	
  
      
        public static void PauseMillsec(int MilliSeconds)
        {
            DateTime theStart = DateTime.Now;
            TimeSpan theTimeOut;

            do
            {
                theTimeOut = DateTime.Now - theStart;
                Application.DoEvents();
            } while (theTimeOut.TotalMilliseconds < MilliSeconds);

        }

	}
}
