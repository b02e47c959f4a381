// What a plugin does: it hands text to the game's Facepunch.System through the proxies.
using System;
using Facepunch.Crypt;

string text = string.Join(" ", args);
Console.WriteLine(Md5.Calculate(text));
