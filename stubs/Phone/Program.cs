// Start of the app on these machines: the phone reads commands, one a line, and prints the screen after
// each; at the end of input the app goes to sleep.
using System;

var phone = new Phone.Phone();
phone.Start();
string command;
while ((command = Console.ReadLine()) != null)
{
    if (command.Trim() == "")
        continue;
    Console.WriteLine("> " + command);
    Console.WriteLine(phone.Run(command));
    if (command.Trim() == "quit")
        return;
}
phone.Sleep();
