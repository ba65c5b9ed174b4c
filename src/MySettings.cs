/*
 * Holds the build's fixed settings and branding as static read-only properties. The class is
 * sealed and has a private constructor, so it is never instantiated. The edition and the
 * stored-procedure flag are compile-time constants.
 */
using CodeGenAPI;

namespace AspxFormsGenMVC3
{
	public sealed class MySettings
	{
		private MySettings() { }
		
		/// <summary>
		/// This is const, so a different edition needs a rebuild. Branches in other code that test
		/// AppVersion are fixed by this value.
		/// </summary>
		private const ApplicationVersion _appVersion = ApplicationVersion.Express;
		private const bool _isTesting = false;
		private const bool _isCreateStoredProcInDbase = true;

		
		public static bool IsTesting
		{
			get
			{
				return (_isTesting);
			}
		}

		public static bool IsCreateStoredProcInDbase
		{
			get
			{
				return (_isCreateStoredProcInDbase);
			}
		}


		public static ApplicationVersion AppVersion
		{
			get
			{
				return (_appVersion);
			}
		}

		//you can change this title to customize the applicaiton
		public static string AppTitle
		{
			get
			{
				return ("AspxFormsGen MVC 3 Express");
			}
		}

		public static string AppActivationFirst2Letters
		{
			get
			{
				return ("MV");
			}
		}


		public static string SerialNumberFileName
		{
			get
			{
				//Serial Number
				return("serialnumberafgmvc3pp.jsv");
			}
		}

		public static System.Drawing.Icon AppIcon
		{
			get
			{
				return(Properties.Resources.Logo);
			}
		}

		public static System.Drawing.Bitmap AppSplashImage
		{
			get
			{
				return (Properties.Resources.Splash);
			}
		}


	}
}
