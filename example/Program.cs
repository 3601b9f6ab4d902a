// Starts the game at its title, then reads one command a line: `wait N`, or the name of a button.
using System;

var player = new Player();
string line;
while (!player.quit && (line = Console.ReadLine()) != null)
{
    player.Command(line.Trim());
}
