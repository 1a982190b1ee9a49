// The start: loads the title and plays commands from standard input, one a line, until it ends.
using System;

Levels.Load(0);
string line;
while ((line = Console.ReadLine()) != null)
	Levels.Run(line);
