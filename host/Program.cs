// Starts the game in the console: `dotnet run --project host [-- --prefs FILE]`, then one command a line on standard input.
using System;
using System.IO;
using UnityEngine;

string prefs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".senja-playerprefs");
for (int i = 0; i + 1 < args.Length; i++)
    if (args[i] == "--prefs") prefs = args[i + 1];
PlayerPrefs.Open(prefs);
var host = new Host(Console.Out);
host.Frames(1);
Console.WriteLine(host.Panel());
string line;
while (!Engine.Quitted && (line = Console.ReadLine()) != null)
{
    if (!host.Do(line)) Console.WriteLine("? wait N | hold KEYS N | ring L|R N | name TEXT | password TEXT | pause | quit");
    Console.WriteLine(host.Panel());
}
if (!Engine.Quitted) host.Do("quit");
