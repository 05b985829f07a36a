/*
 * For each command-line file, prints the type number and flags that ResourceReader reads, or that
 * it is not a resource.
 */
using System;
using System.IO;

namespace XArchivePoison
{
	class Program
	{
		static void Main(string[] args)
		{
			foreach (string path in args)
			{
				new ResourceReader().Read(new BinaryReader(File.OpenRead(path)), out uint flags, out ResourceType type, out bool isResource);
				// Flags print as eight uppercase hex digits.
				Console.WriteLine(isResource ? $"{path}: type {(uint)type}, flags 0x{flags:X8}" : $"{path}: not a resource");
			}
		}
	}
}
