using System;
using System.Globalization;
using System.Threading;
using System.Resources;
using System.Reflection;

namespace MultiLang
{
	/// <summary>
	/// Summary description for ml.
	/// </summary>
	/// 
	///     Major project independent function:
	///		         ml_UseCulture
	///				 ml_string
	///				 ml_resource
	/// 
	///     String RootNamespace needs to be changed
	///
	///     Purpose: Manage switch to the different languages
	/// 
	///     Description: Management of the resources to support the different 
	///                  countries
	/// 
	///     Version: 1.0   date: 17.11.2005  for MyGenius
	/// 
	///     Limitation: none
	/// 
	internal class ml
	{
		static private string RootNamespace;
		static private ResourceManager ResMgr;
		static public string[] SupportedCultures;
	

		
		#region .NET methods Constructor
		// This is a static constructor. Static methods and constructors are used if
		// only one instance of the class is used. It can be used with all the instances 
		// 
		static ml()
		{
				RootNamespace = "MyGeniusClient";
				SupportedCultures = new string[] {"de", "es","fr", "it","pt", "en-GB"};
			
					// Read the ressource file
				if (RootNamespace.Length > 0)
				{
					// Base name is the root namespace plus "MultiLang", so the culture-specific
					// resources of this assembly are found under it.
					ResMgr = new ResourceManager(RootNamespace + ".MultiLang",
						Assembly.GetExecutingAssembly() );
				}
				else
				{
					ResMgr = new ResourceManager("MultiLang",
						Assembly.GetExecutingAssembly());
				}
		}
		#endregion

		#region ml_UseCulture
		// Initializes the new language or switches the language
		public static void ml_UseCulture(CultureInfo ci)
		{
			// Only the calling thread switches; later lookups on other threads keep their own UI
			// culture.
			Thread.CurrentThread.CurrentUICulture = ci ;
		}
		#endregion

		#region ml_string
		// Init and maintain multi language object 
		// after a language change
		public static string ml_string(int StringID, string Text)
		{
			 // Get resouce string; the caller's text stands in for an ID with no entry
			string Res = ml_resource(StringID) ?? Text;

			// Programm name is defined then spell this name not 'MyGenius'
			if ( MyGeniusClient.Properties.Settings.Default.NameProgram != "MyGenius" &&
				 MyGeniusClient.Properties.Settings.Default.NameProgram != "" )
			{
				// Replaces every occurrence, including inside longer words, and is case-sensitive;
				// skipped when the setting is empty or equals the default name.
				Res = Res.Replace ("MyGenius",MyGeniusClient.Properties.Settings.Default.NameProgram);
			}

			return Res ;
		}
		#endregion

		#region ml_resource
		// Reads the ressource file 
		public static string ml_resource(int StringID)
		{
			// Keys are an underscore plus the number, e.g. 12 looks up "_12"; the text comes from
			// the current thread's UI culture.
			return ResMgr.GetString("_" + StringID);
		}
		#endregion
	}
}
