/*
 * The device's console: starts the app and reads one input a line, then prints the screen.
 */
using System;

namespace Device
{
	/// <summary>
	/// Starts the app and prints its screen, then runs one command per input line, split in three
	/// words at most so typed text keeps spaces; unknown commands and caught errors print no
	/// screen.
	/// </summary>
	static class Program
	{
		const string Help = @"tap <view>            tap a view (<view>: its id name or its number on the screen)
type <view> <text>    type text into a field (the rest of the line; nothing empties it)
pick <view> <item>    pick an item of a spinner
check|uncheck <view>  set a switch or radio button
tab <n>               show tab n (from 0)
yes | no              answer the dialog
back                  press the back key
start <Activity>      start an activity by its class name
screen | help | quit";

		static void Main ()
		{
			var phone = new Phone ();
			phone.Start ();
			Console.Write (phone.Screen ());
			string line;
			while ((line = Console.ReadLine ()) != null) {
				var words = line.Trim ().Split (' ', 3, StringSplitOptions.RemoveEmptyEntries);
				if (words.Length == 0)
					continue;
				if (Console.IsInputRedirected)
					Console.WriteLine ("> " + line.Trim ());
				string Arg (int i) => words.Length > i ? words [i] : throw new ArgumentException ("missing argument; help lists the commands");
				try {
					switch (words [0]) {
					case "tap": phone.Tap (Arg (1)); break;
					case "type": phone.Type (Arg (1), words.Length > 2 ? words [2] : ""); break;
					case "pick": phone.Pick (Arg (1), Arg (2)); break;
					case "check": phone.Check (Arg (1)); break;
					case "uncheck": phone.Check (Arg (1), false); break;
					case "tab": phone.Tab (int.Parse (Arg (1))); break;
					case "yes": phone.Answer (true); break;
					case "no": phone.Answer (false); break;
					case "back": phone.Back (); break;
					case "start": phone.Launch (Arg (1)); break;
					case "screen": break;
					case "quit": return;
					default: Console.WriteLine (Help); continue;
					}
				} catch (Exception e) when (e is ArgumentException || e is InvalidOperationException || e is FormatException || e is InvalidCastException || e is Android.Content.Res.Resources.NotFoundException) {
					Console.WriteLine ("error: " + e.Message);
					continue;
				}
				Console.Write (phone.Screen ());
			}
		}
	}
}
