// Stand-in for CodeWalker.Core, the game-archive library (not served here): the members the tool
// calls, reading and writing the game's RPF7 archives. The game's keys live in its own GTA5.exe,
// which can't be had here, so this stand-in reads and writes the archive tables plain and treats the
// header's encryption field as a mark only. Resource entries are not read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace CodeWalker.GameFiles
{
    public static class GTA5Keys
    {
        // Only checks that the folder holds GTA5.exe, where the keys would be read from.
        public static void LoadFromPath(string folder)
        {
            string exe = Path.Combine(folder, "GTA5.exe");
            if (!File.Exists(exe))
            {
                throw new FileNotFoundException("GTA5.exe was not found.", exe);
            }
        }
    }

    public class RpfManager
    {
        public List<RpfFile> AllRpfs { get; } = new List<RpfFile>();

        public void Init(string folder, Action<string> updateStatus, Action<string> errorLog)
        {
            // Only archives found on disk are opened, and each becomes one entry of AllRpfs.
            // CodeWalker's own RpfManager also adds the archives nested inside them.
            foreach (string path in Directory.GetFiles(folder, "*.rpf", SearchOption.AllDirectories))
            {
                updateStatus(path);
                try
                {
                    AllRpfs.Add(new RpfFile(path));
                }
                catch (Exception ex)
                {
                    errorLog(path + ": " + ex.Message);
                }
            }
        }
    }

    public class RpfEntry
    {
        public string Name { get; set; }
        public RpfDirectoryEntry Parent { get; set; }
        internal RpfFile Archive;
    }

    public class RpfDirectoryEntry : RpfEntry
    {
        internal readonly List<RpfEntry> Children = new List<RpfEntry>();
    }

    public class RpfFileEntry : RpfEntry
    {
        internal uint CompressedSize, Size, Encrypted, Block;
        internal byte[] Stored;

        internal uint StoredLength => CompressedSize != 0 ? CompressedSize : Size;
    }

    public class RpfFile
    {
        const uint Magic = 0x52504637, DirectoryMark = 0x7FFFFF00, Open = 0x4E45504F;
        const int BlockSize = 512;

        readonly string path;
        readonly RpfDirectoryEntry root;
        uint encryption;

        public string Name { get; }

        public RpfFile(string path)
        {
            this.path = path;
            Name = Path.GetFileName(path);
            using (var reader = new BinaryReader(File.OpenRead(path)))
            {
                if (reader.ReadUInt32() != Magic)
                {
                    throw new InvalidDataException("Not an RPF7 archive.");
                }
                int count = reader.ReadInt32();
                int namesLength = reader.ReadInt32();
                encryption = reader.ReadUInt32();
                byte[] table = reader.ReadBytes(count * 16);
                byte[] names = reader.ReadBytes(namesLength);

                var entries = new RpfEntry[count];
                for (int i = 0; i < count; i++)
                {
                    ulong head = BitConverter.ToUInt64(table, i * 16);
                    uint size = BitConverter.ToUInt32(table, i * 16 + 8), encrypted = BitConverter.ToUInt32(table, i * 16 + 12);
                    bool isDirectory = (head >> 32) == DirectoryMark;
                    if (!isDirectory && (head >> 63) != 0)
                    {
                        throw new NotSupportedException("Resource entries are not read by this stand-in.");
                    }
                    entries[i] = isDirectory ? new RpfDirectoryEntry() : (RpfEntry)new RpfFileEntry
                    {
                        CompressedSize = (uint)(head >> 16) & 0xFFFFFF,
                        Block = (uint)(head >> 40) & 0x7FFFFF,
                        Size = size,
                        Encrypted = encrypted,
                    };
                    int nameOffset = (int)(isDirectory ? (uint)head : head & 0xFFFF);
                    entries[i].Name = Encoding.UTF8.GetString(names, nameOffset, Array.IndexOf(names, (byte)0, nameOffset) - nameOffset);
                    entries[i].Archive = this;
                }
                for (int i = 0; i < count; i++)
                {
                    if (entries[i] is RpfDirectoryEntry dir)
                    {
                        int first = BitConverter.ToInt32(table, i * 16 + 8), children = BitConverter.ToInt32(table, i * 16 + 12);
                        for (int c = first; c < first + children; c++)
                        {
                            entries[c].Parent = dir;
                            dir.Children.Add(entries[c]);
                        }
                    }
                }
                root = (RpfDirectoryEntry)entries[0];
            }
        }

        // The files in a folder of the archive (backslashes between names, from the root); empty
        // when the folder isn't there.
        public RpfFileEntry[] GetFiles(string folder, bool recurse)
        {
            RpfDirectoryEntry dir = root;
            foreach (string part in folder.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries))
            {
                dir = dir?.Children.OfType<RpfDirectoryEntry>().FirstOrDefault(d => d.Name.Equals(part, StringComparison.OrdinalIgnoreCase));
            }
            var files = new List<RpfFileEntry>();
            if (dir != null)
            {
                AddFiles(dir, recurse, files);
            }
            return files.ToArray();
        }

        static void AddFiles(RpfDirectoryEntry dir, bool recurse, List<RpfFileEntry> files)
        {
            foreach (RpfEntry entry in dir.Children)
            {
                if (entry is RpfFileEntry file)
                {
                    files.Add(file);
                }
                else if (recurse)
                {
                    AddFiles((RpfDirectoryEntry)entry, true, files);
                }
            }
        }

        // Asks confirm when the archive isn't marked OPEN, and only then marks it so on disk.
        public static void EnsureValidEncryption(RpfFile file, Func<RpfFile, bool> confirm)
        {
            if (file.encryption == Open || !confirm(file))
            {
                return;
            }
            file.encryption = Open;
            using (var stream = new FileStream(file.path, FileMode.Open, FileAccess.Write))
            {
                stream.Position = 12;
                stream.Write(BitConverter.GetBytes(Open), 0, 4);
            }
        }

        // Writes data as the file name into dir, replacing an entry of that name when overwrite is
        // true, by rewriting the whole archive with the other files' stored bytes unchanged.
        public static RpfFileEntry CreateFile(RpfDirectoryEntry dir, string name, byte[] data, bool overwrite)
        {
            RpfFile archive = dir.Archive;
            archive.ReadStored();
            RpfEntry existing = dir.Children.FirstOrDefault(e => e.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
            if (existing != null)
            {
                if (!overwrite || existing is RpfDirectoryEntry)
                {
                    throw new IOException(name + " already exists in " + dir.Name + ".");
                }
                dir.Children.Remove(existing);
            }
            // An entry is always added as a plain file holding the data as given. CodeWalker's
            // CreateFile instead makes a resource entry for data with an RSC7 header and a nested
            // archive for a name ending in .rpf.
            var entry = new RpfFileEntry { Name = name, Parent = dir, Archive = archive, Size = (uint)data.Length, Stored = data };
            dir.Children.Add(entry);
            archive.Write();
            return entry;
        }

        void ReadStored()
        {
            using (var stream = File.OpenRead(path))
            {
                var files = new List<RpfFileEntry>();
                AddFiles(root, true, files);
                foreach (RpfFileEntry file in files.Where(f => f.Stored == null))
                {
                    stream.Position = (long)file.Block * BlockSize;
                    file.Stored = new byte[file.StoredLength];
                    stream.Read(file.Stored, 0, file.Stored.Length);
                }
            }
        }

        // Table order: the root first, then each folder's children together, sorted by name.
        void Write()
        {
            var order = new List<RpfEntry> { root };
            var names = new MemoryStream();
            var nameOffsets = new List<long>();
            for (int i = 0; i < order.Count; i++)
            {
                if (order[i] is RpfDirectoryEntry dir)
                {
                    dir.Children.Sort((a, b) => string.CompareOrdinal(a.Name, b.Name));
                    order.AddRange(dir.Children);
                }
                nameOffsets.Add(names.Length);
                byte[] name = Encoding.UTF8.GetBytes(order[i].Name + "\0");
                names.Write(name, 0, name.Length);
            }

            uint block = (uint)((16 + order.Count * 16 + names.Length + BlockSize - 1) / BlockSize);
            using (var writer = new BinaryWriter(File.Create(path)))
            {
                writer.Write(Magic);
                writer.Write(order.Count);
                writer.Write((int)names.Length);
                writer.Write(encryption);
                int nextChild = 1;
                for (int i = 0; i < order.Count; i++)
                {
                    if (order[i] is RpfDirectoryEntry dir)
                    {
                        writer.Write((uint)nameOffsets[i]);
                        writer.Write(DirectoryMark);
                        writer.Write(nextChild);
                        writer.Write(dir.Children.Count);
                        nextChild += dir.Children.Count;
                    }
                    else
                    {
                        var file = (RpfFileEntry)order[i];
                        file.Block = block;
                        block += (uint)((file.Stored.Length + BlockSize - 1) / BlockSize);
                        writer.Write((ulong)nameOffsets[i] | (ulong)file.CompressedSize << 16 | (ulong)file.Block << 40);
                        writer.Write(file.Size);
                        writer.Write(file.Encrypted);
                    }
                }
                writer.Write(names.ToArray());
                foreach (RpfFileEntry file in order.OfType<RpfFileEntry>())
                {
                    writer.BaseStream.Position = (long)file.Block * BlockSize;
                    writer.Write(file.Stored);
                }
                writer.BaseStream.SetLength((long)block * BlockSize);
            }
        }
    }
}
