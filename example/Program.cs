/*
 * Runs the game's scripts from standard input with no window. Main builds the scene with
 * Scene.Build, advances one frame, then reads lines until input ends or PlayerLoop reports a quit.
 * Each non-blank line is trimmed and handed to Run. Run splits it into a command and up to two
 * arguments and calls PlayerLoop, UIPopManager or the moyun.PlayerSession instance. One frame
 * follows each command that returns without throwing and without asking to quit.
 */
using System;
using UnityEngine;

namespace Example
{
    /// <summary>
    /// The host: plays the Unity player for the game's scripts, one command a line from standard input.
    /// </summary>
    public static class Program
    {
        private const string Usage = "commands: show <WindowID> | click <path> | type <path> <text> | key <KeyCode> | "
            + "score <n> | countdown | itemgroup | play | wait <seconds> | screen";

        public static void Main()
        {
            Scene.Build();
            PlayerLoop.Frame();
            string line;
            // The assignment inside the condition reads a line only while no quit is pending;
            // ReadLine gives null at end of input, which ends the loop.
            while (!PlayerLoop.QuitRequested && (line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length == 0)
                {
                    continue;
                }
                try
                {
                    Run(line.Trim());
                    if (!PlayerLoop.QuitRequested)
                    {
                        PlayerLoop.Frame();
                    }
                }
                catch (Exception e)
                {
                    // Parse failures land here, such as an unknown WindowID, a missing argument or
                    // a non-numeric score; the message is printed, that command's frame is skipped
                    // and the next line is read.
                    Console.WriteLine("error: " + e.Message);
                }
            }
        }

        private static void Run(string line)
        {
            // The line splits into at most three parts and the third keeps the rest of the line,
            // so "type a/b hello world" gives the text "hello world"; a command with no argument
            // leaves arg null.
            string[] words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            string arg = words.Length > 1 ? words[1] : null;
            moyun.PlayerSession runner = moyun.PlayerSession.GetInstance();
            switch (words[0])
            {
                case "show":
                    // Enum.Parse accepts either a member name or its number.
                    UIPopManager.ShowWindow(Enum.Parse<WindowID>(arg));
                    break;
                case "click":
                    if (!PlayerLoop.Click(arg))
                    {
                        Console.WriteLine("not found: " + arg);
                    }
                    break;
                case "type":
                    if (!PlayerLoop.Type(arg, words.Length > 2 ? words[2] : string.Empty))
                    {
                        Console.WriteLine("no input field: " + arg);
                    }
                    break;
                case "key":
                    PlayerLoop.PressKey(Enum.Parse<KeyCode>(arg));
                    break;
                case "score":
                    runner.DoTiaoZi(int.Parse(arg));
                    break;
                case "countdown":
                    runner.DoCountDown();
                    break;
                case "itemgroup":
                    runner.DoUseItemGroup();
                    break;
                case "play":
                    runner.DoPlayGame();
                    break;
                case "wait":
                    // Parsed with the invariant culture, so "0.5" reads as half a second whatever
                    // the machine's locale.
                    PlayerLoop.Run(float.Parse(arg, System.Globalization.CultureInfo.InvariantCulture));
                    break;
                case "screen":
                    Console.Write(PlayerLoop.Screen());
                    break;
                default:
                    Console.WriteLine(Usage);
                    break;
            }
        }
    }
}
