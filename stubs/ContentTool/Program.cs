// Stand-in for the Windows-only XACT tool and MonoGame's Windows-only effect compiler.
// Writes the game's audio banks and its two compiled effects into the folder given as the first argument:
//   audio/Nostalgya.xgs, audio/Nostalgya.xwb, audio/Nostalgya.xsb, Effects/White.xnb, Effects/SimpleBlur.xnb
using System;
using System.IO;

namespace ContentTool
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: ContentTool <output folder>");
                return 1;
            }
            string root = args[0];
            Write(Path.Combine(root, "audio", "Nostalgya.xgs"), Xact.GlobalSettings());
            Write(Path.Combine(root, "audio", "Nostalgya.xwb"), Xact.WaveBank());
            Write(Path.Combine(root, "audio", "Nostalgya.xsb"), Xact.SoundBank());
            Write(Path.Combine(root, "Effects", "White.xnb"), Effects.White());
            Write(Path.Combine(root, "Effects", "SimpleBlur.xnb"), Effects.SimpleBlur());
            return 0;
        }

        // Writes a temporary file and renames it, so that a reader (or a second build running at the same
        // time) never sees half a file.
        static void Write(string path, byte[] bytes)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            string temp = path + "." + Environment.ProcessId + ".tmp";
            File.WriteAllBytes(temp, bytes);
            File.Move(temp, path, true);
        }
    }
}
