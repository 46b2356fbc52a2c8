/*
 * Builds and parses the small RPF7 archive that the car tests use. Write lays out a 16-byte
 * header, then five 16-byte table entries: the root, common and data folders followed by the two
 * files. After the table come the name block and the file data at 512-byte block positions. Read
 * walks that table to rebuild each file's path and returns its bytes, so a test can inspect an
 * archive after the tool has rewritten it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace GTA_Toolbox.Tests
{
    // Writes and reads the small RPF7 archive the car tests use: common\data\dlclist.xml (or the
    // given list name) and common\data\other.meta, tables plain.
    static class Rpf
    {
        /// <summary>
        /// Open is the same header mark that the stubbed RpfFile treats as already valid. Any other
        /// value, NG here, makes the tool show its encryption prompt.
        /// </summary>
        public const uint Open = 0x4E45504F, NG = 0x0FEFFFFF;

        public static void Write(string path, uint encryption, byte[] dlclist, byte[] other, string listName = "dlclist.xml")
        {
            // The names sit at offsets 0 (root), 1 (common), 8 (data) and 13 (the list), with
            // other.meta at 14 + listName.Length. For dlclist.xml the block is 36 bytes long and
            // other.meta starts at 25.
            string names = "\0common\0data\0" + listName + "\0other.meta\0";
            // Block 0 holds the header, the table (16 + 5 * 16 = 96 bytes) and the names, and the
            // list starts at block 1. For example, a 600-byte list takes two blocks, so other.meta
            // would start at block 3.
            int otherBlock = 1 + (dlclist.Length + 511) / 512;
            using (var writer = new BinaryWriter(File.Create(path)))
            {
                writer.Write(0x52504637);
                writer.Write(5);
                writer.Write(names.Length);
                writer.Write(encryption);
                // Each triple is a name offset, the index of the first child and the child count.
                // The root points to entry 1 (common), common points to entry 2 (data), and data
                // points to entries 3 and 4.
                foreach (int[] folder in new[] { new[] { 0, 1, 1 }, new[] { 1, 2, 1 }, new[] { 8, 3, 2 } })
                {
                    writer.Write(folder[0]);
                    writer.Write(0x7FFFFF00);
                    writer.Write(folder[1]);
                    writer.Write(folder[2]);
                }
                // The name offset is in the low bits and block 1 starts at bit 40. The compressed
                // size in bits 16–39 is 0, so the stored length is the plain size written next,
                // and the encrypted field is 0.
                writer.Write(13UL | 1UL << 40);
                writer.Write(dlclist.Length);
                writer.Write(0);
                writer.Write((14UL + (ulong)listName.Length) | (ulong)otherBlock << 40);
                writer.Write(other.Length);
                writer.Write(0);
                writer.Write(Encoding.ASCII.GetBytes(names));
                writer.BaseStream.Position = 512;
                writer.Write(dlclist);
                writer.BaseStream.Position = otherBlock * 512;
                writer.Write(other);
            }
        }

        // Every file of the archive by its path, and the encryption mark.
        public static Dictionary<string, byte[]> Read(string path, out uint encryption)
        {
            byte[] archive = File.ReadAllBytes(path);
            int count = BitConverter.ToInt32(archive, 4), names = 16 + count * 16;
            encryption = BitConverter.ToUInt32(archive, 12);
            string Name(int entry)
            {
                // Only the low 16 bits are read, the width of a file's name offset. Folder offsets
                // in these small archives also fit within that width.
                int at = names + (int)(BitConverter.ToUInt64(archive, 16 + entry * 16) & 0xFFFF);
                return Encoding.ASCII.GetString(archive, at, Array.IndexOf(archive, (byte)0, at) - at);
            }
            var paths = new string[count];
            var files = new Dictionary<string, byte[]>();
            for (int entry = 0; entry < count; entry++)
            {
                int at = 16 + entry * 16;
                ulong head = BitConverter.ToUInt64(archive, at);
                int third = BitConverter.ToInt32(archive, at + 8);
                // A folder gives its children their paths before they are reached. This works only
                // because each child's index follows its parent in the table, and the root's
                // children get bare names.
                if (head >> 32 == 0x7FFFFF00)
                {
                    for (int child = third; child < third + BitConverter.ToInt32(archive, at + 12); child++)
                    {
                        paths[child] = (entry == 0 ? "" : paths[entry] + "\\") + Name(child);
                    }
                }
                else
                {
                    // For a file, the third field is its size, and exactly that many bytes are
                    // taken from its block times 512.
                    files[paths[entry]] = archive.Skip((int)(head >> 40 & 0x7FFFFF) * 512).Take(third).ToArray();
                }
            }
            return files;
        }
    }
}
