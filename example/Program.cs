/*
 * Starts the game on the console: Play_scene opens, then one command a line from standard input
 * until quit, Exit_button or the end of input.
 */
using System;

public static class Program
{
    public static void Main()
    {
        Host host = new Host();
        string line;
        while (!host.quit && (line = Console.ReadLine()) != null)
        {
            if (Console.IsInputRedirected) Console.WriteLine("> " + line);
            host.Run(line);
        }
    }
}
