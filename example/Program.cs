// What a plugin does: it hands text to the game's Facepunch.System through the proxies.
using System;
using Facepunch;
using Facepunch.Crypt;

string text = string.Join(" ", args);
Console.WriteLine(Md5.Calculate(text));

if (args.Length >= 2)
{
    StringView first = args[0], second = args[1];
    Console.WriteLine($"{args[0]} == {args[1]}: {first == second}, ignoring case: {StringView.ComparerIgnoreCase.Instance.Equals(first, second)}");
}
