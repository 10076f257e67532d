// Stand-in for the Windows-only XACT tool: writes the three XACT files that MonoGame's AudioEngine,
// WaveBank and SoundBank read at run time. One category, one silent placeholder wave, and the 25 cues
// of the game's Sound.cs, each a simple cue playing that wave once.
using System.IO;
using System.Text;

namespace ContentTool
{
    public static class Xact
    {
        public static readonly string[] CueNames =
        {
            "menusel", "menuback", "menubad", "fire", "max", "photon", "plasma", "magma", "pulverizer",
            "enemyfire", "enemylaser", "enemybeam", "launchmissile", "thrust", "explosion", "damage", "bonus",
            "score", "intro", "title", "ingame", "hiscore", "ingame2", "select", "ending",
        };

        const string BankName = "Nostalgya";  // the sound bank finds the wave bank by this name
        const string CategoryName = "Default";
        const byte VolumeZeroDecibels = 180;  // XACT's volume code for 0 dB
        const int SampleRate = 22050;
        const int SampleCount = SampleRate / 2;  // half a second of 16-bit mono silence

        // Global settings (.xgs): a 77-byte header, then one category record and its name.
        public static byte[] GlobalSettings()
        {
            const uint categoriesOffset = 77, categoryNamesOffset = categoriesOffset + 10;
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            w.Write(Encoding.ASCII.GetBytes("XGSF"));
            w.Write((ushort)46);  // content version (XACT 3)
            w.Write((ushort)42);  // tool version
            w.Write(new byte[11]); // CRC, file time, platform: not read
            w.Write((ushort)1);   // categories
            w.Write(new byte[12]); // variables, two unused, RPC curves, DSP presets, DSP parameters: none
            w.Write(categoriesOffset);
            w.Write(new byte[20]); // variables offset and four unused
            w.Write(categoryNamesOffset);
            w.Write(new byte[16]); // variable names, RPC curves, unused, DSP parameters: none

            w.Write((byte)255);   // max instances: no limit
            w.Write((ushort)0);   // fade in (ms)
            w.Write((ushort)0);   // fade out (ms)
            w.Write((byte)0);     // crossfade type and limit behaviour
            w.Write((ushort)0);
            w.Write(VolumeZeroDecibels);
            w.Write((byte)2);     // flags: public
            w.Write(Encoding.ASCII.GetBytes(CategoryName + "\0"));
            return stream.ToArray();
        }

        // In-memory wave bank (.xwb), version 46: header with five segments (bank data, entry metadata,
        // seek tables, entry names, wave data), then the bank data, one 24-byte entry and the wave.
        public static byte[] WaveBank()
        {
            const int bankDataOffset = 52, bankDataLength = 96;
            const int metadataOffset = bankDataOffset + bankDataLength, metadataLength = 24;
            const int waveOffset = metadataOffset + metadataLength, waveLength = SampleCount * 2;
            // Format bits: 0-1 codec (0 = PCM), 2-4 channels, 5-22 sample rate, 23-30 block align,
            // 31 bits per sample (1 = 16-bit).
            const uint format = 0u | (1u << 2) | ((uint)SampleRate << 5) | (2u << 23) | (1u << 31);

            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            w.Write(Encoding.ASCII.GetBytes("WBND"));
            w.Write(46);              // version
            w.Write(44);              // header version
            w.Write(bankDataOffset);
            w.Write(bankDataLength);
            w.Write(metadataOffset);
            w.Write(metadataLength);
            w.Write(0);               // seek tables: none
            w.Write(0);
            w.Write(0);               // entry names: none
            w.Write(0);
            w.Write(waveOffset);
            w.Write(waveLength);

            w.Write(0);               // flags: in-memory bank, not compact
            w.Write(1);               // entry count
            w.Write(FixedName(BankName));
            w.Write(metadataLength);  // metadata element size
            w.Write(64);              // entry name element size
            w.Write(4);               // alignment
            w.Write(0);               // compact format
            w.Write(0L);              // build time

            w.Write(SampleCount << 4);  // flags and duration in samples
            w.Write(format);
            w.Write(0);               // play offset, from the start of the wave data
            w.Write(waveLength);      // play length in bytes
            w.Write(0);               // loop start
            w.Write(0);               // loop length

            w.Write(new byte[waveLength]);
            return stream.ToArray();
        }

        // Sound bank (.xsb): a 74-byte header, the bank's name, the wave bank name table, one simple cue
        // record per cue, one simple sound that all cues share, and the cue names.
        public static byte[] SoundBank()
        {
            byte[] cueNames = Encoding.ASCII.GetBytes(string.Join("\0", CueNames) + "\0");
            const uint waveBankNamesOffset = 74 + 64;
            const uint simpleCuesOffset = waveBankNamesOffset + 64;
            uint soundOffset = simpleCuesOffset + 5 * (uint)CueNames.Length;
            uint cueNamesOffset = soundOffset + 12;

            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            w.Write(Encoding.ASCII.GetBytes("SDBK"));
            w.Write((ushort)46);  // content version
            w.Write((ushort)43);  // tool version
            w.Write(new byte[11]); // CRC, file time, platform: not read
            w.Write((ushort)CueNames.Length);  // simple cues
            w.Write((ushort)0);   // complex cues
            w.Write((ushort)0);
            w.Write((ushort)CueNames.Length);  // total cues
            w.Write((byte)1);     // wave banks
            w.Write((ushort)1);   // sounds
            w.Write((ushort)cueNames.Length);  // cue name table length
            w.Write((ushort)0);
            w.Write(simpleCuesOffset);
            w.Write(0u);          // complex cues offset
            w.Write(cueNamesOffset);
            w.Write(new byte[12]); // unused, variation tables, unused
            w.Write(waveBankNamesOffset);
            w.Write(new byte[8]); // cue name hash table and values: none
            w.Write(soundOffset);
            w.Write(FixedName(BankName));  // the sound bank's own name (not read by MonoGame)

            w.Write(FixedName(BankName));  // wave bank 0
            foreach (string _ in CueNames)
            {
                w.Write((byte)0);  // flags
                w.Write(soundOffset);
            }

            w.Write((byte)0);     // flags: simple sound, no RPC, no DSP
            w.Write((ushort)0);   // category index
            w.Write(VolumeZeroDecibels);
            w.Write((short)0);    // pitch
            w.Write((byte)0);     // priority
            w.Write((ushort)12);  // entry length
            w.Write((ushort)0);   // track: wave 0 of the wave bank
            w.Write((byte)0);     // wave bank index

            w.Write(cueNames);
            return stream.ToArray();
        }

        // A name in a 64-byte field, padded with zero bytes.
        static byte[] FixedName(string name)
        {
            var field = new byte[64];
            Encoding.ASCII.GetBytes(name).CopyTo(field, 0);
            return field;
        }
    }
}
