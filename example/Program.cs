// Starts the game in its Menu scene on a 960x640 screen, then plays the commands read from
// standard input, one a line, until the input ends or the game quits (see README.md).
using System;

Game game = new Game();
Console.Write(game.Show());
string command;
while (!game.quit && (command = Console.ReadLine()) != null)
	Console.Write(game.Run(command));
