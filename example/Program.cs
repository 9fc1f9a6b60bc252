// The start: boots the game on the engine stand-in and reads the player's commands, one a line,
// from standard input. Arguments: the screen's width and height (default 1280 720).
using System;

public static class Program
{
    public static void Main(string[] args)
    {
        Host.Boot(args.Length > 1 ? int.Parse(args[0]) : 1280, args.Length > 1 ? int.Parse(args[1]) : 720);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            try
            {
                Host.Do(line);
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + e.Message);
            }
        }
    }
}
