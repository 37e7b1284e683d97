/*
 * Records an error three ways: console output, the Android error log under the tag "ralvetor."
 * plus the class name, and a persisted "log" entry in LocalStorage_Droid. One overload takes an
 * exception and one takes a message string. Any failure while logging is swallowed, so callers
 * never get an exception from here.
 */
using System;
using Android.Util;
using ralvetor.Droid.Models;

namespace ralvetor.Droid.Classes
{
	class Helper_Log
	{
		/// <summary>
		/// Primarily for exceptions
		/// </summary>
		public static void add(string className, Exception ex)
		{
			try
			{
				Console.WriteLine("CRASH! " + className + " " + DateTime.Now.ToString() + Environment.NewLine + ex.ToString());
				Log.Error("ralvetor."+className, ex.ToString());
				// The new entry, stamped with DateTime.Now, goes in front of whatever
				// LocalStorage_Droid.Log() returns, with a blank line between them, so the stored
				// text reads newest first.
				LocalStorage_Droid.Instance().Update("log", className + " " + DateTime.Now.ToString() + Environment.NewLine + ex.ToString() + Environment.NewLine + Environment.NewLine + LocalStorage_Droid.Log());
            }
			catch(Exception) { }
        }
        public static void add(string className, string ex)
		{
			try
			{
				Console.WriteLine("CRASH!" + className + " " + DateTime.Now.ToString() + Environment.NewLine + ex.ToString());
				Log.Error("ralvetor."+className, ex);
                LocalStorage_Droid.Instance().Update("log", className + " " + DateTime.Now.ToString() + Environment.NewLine + ex + Environment.NewLine + Environment.NewLine + LocalStorage_Droid.Log());
            }
			catch(Exception ) { }
		}
	}
}
