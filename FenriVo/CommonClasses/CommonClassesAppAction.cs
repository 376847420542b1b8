/*
 * Applies a theme number through LHSTheme, then notifies any ThemeChanged subscribers.
 */
namespace FenriVo.CommonClasses
{
	public static class CommonClassesAppAction
	{
		public static event dTheme ThemeChanged;

		public static void ChangeTheme( int Theme )
		{
			FenriVo.Theme.LHSTheme.SetTheme( Theme);
			
			if (ThemeChanged != null )
			{
				ThemeChanged();
			}
		}
	}
}
