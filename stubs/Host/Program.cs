// The start: plays the phone for the app; reads the user's actions from standard input, one a line.
using System;
using System.IO;

namespace Host
{
    static class Program
    {
        static void Main(string[] args)
        {
            var i = Array.IndexOf(args, "--data");
            var data = i >= 0 && i + 1 < args.Length ? args[i + 1] : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".garvolix");
            var phone = Phone.Start(() => new GARVOLIX.App(), data);
            Console.Write(phone.Screen());
            for (string line; !phone.Quit && (line = Console.ReadLine()) != null;)
            {
                if (line.Trim().Length == 0) continue;
                try { phone.Do(line.Trim()); }
                catch (Phone.Missing e) { Console.WriteLine("? " + e.Message); }
                catch (FormatException e) { Console.WriteLine("? " + e.Message); }
                if (phone.Quit) break;
                Console.WriteLine();
                Console.Write(phone.Screen());
            }
            if (!phone.Quit) phone.Do("quit"); // the end of the input: the app goes to sleep (and saves its properties)
        }
    }
}
