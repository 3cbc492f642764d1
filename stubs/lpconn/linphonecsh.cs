// Stand-in for lp\linphonecsh.exe: "register ..." is recorded in the file "registered" of the current folder, which lpconn reads.
using System;
using System.IO;

class linphonecsh
{
	static int Main(string[] args)
	{
		string cmd = String.Join(" ", args);
		if (cmd.StartsWith("register "))
			File.WriteAllText("registered", cmd + "\n");
		Console.WriteLine(cmd);
		return 0;
	}
}
