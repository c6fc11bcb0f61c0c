/*
 * Returns one of two looked-up strings, picked by whether the current thread's UI culture name
 * starts with a looked-up prefix.
 */
using System;
using System.Threading;

namespace App
{
	internal sealed class LanguageHelper
	{
		public static string DefaultText = ResourceLoader.LookupString(30541);

		public static string MatchedText = ResourceLoader.LookupString(30536);

		public static string GetLocalizedText()
		{
			if (Thread.CurrentThread.CurrentUICulture.Name.StartsWith(ResourceLoader.LookupString(30542)))
			{
				return MatchedText;
			}
			return DefaultText;
		}
	}
}
