// Does the loader's and the game's part: starts the plug-in as the loader does, then sets each line
// of standard input in a language table under a token of its own and prints what the table stored.
using System;
using Uwuify;

new UwuifyPlugin().Awake();
RoR2.Language language = new RoR2.Language();
string line;
for (int i = 0; (line = Console.ReadLine()) != null; i++)
{
    string token = "EXAMPLE_LINE_" + i;
    language.SetStringByToken(token, line);
    Console.WriteLine(language.GetLocalizedStringByToken(token));
}
