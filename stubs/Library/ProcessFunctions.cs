// Stand-in for the host program's process library, over a stand-in game: the game is not run.
// Each process opened is a blank 32-bit address space held in memory, with the game's module
// at 0x400000 and the blocks allocated below it.
using System;
using System.Collections.Generic;

namespace Library.Process
{
    public static class ProcessFunctions
    {
        private const int ModuleAddress = 0x400000;
        // Large enough for every poke site the plug-in's offsets name.
        private const int ModuleSize = 0x400000;
        private const int LowestAllocation = 0x10000;
        private const int PageSize = 0x1000;

        private class GameProcess
        {
            public readonly Dictionary<int, byte[]> Blocks = new Dictionary<int, byte[]>();
            public readonly List<KeyValuePair<IntPtr, byte[]>> Writes = new List<KeyValuePair<IntPtr, byte[]>>();
            public int NextAllocation = LowestAllocation;
        }

        private static readonly List<GameProcess> processes = new List<GameProcess>();

        /// <summary>
        /// Opens a blank stand-in game process and returns its handle, with the address of its module.
        /// </summary>
        public static IntPtr OpenProcess(string processName, out int baseAddress)
        {
            var process = new GameProcess();
            process.Blocks.Add(ModuleAddress, new byte[ModuleSize]);
            processes.Add(process);
            baseAddress = ModuleAddress;
            return (IntPtr)processes.Count;
        }

        /// <summary>
        /// Reserves a zeroed block of size bytes below the module and returns its address as T, or
        /// IntPtr.Zero when there is no room left.
        /// </summary>
        public static T AllocateMemory<T>(IntPtr handle, int size)
        {
            GameProcess process = Find(handle);
            int address = process.NextAllocation;
            if (address + size > ModuleAddress)
                return (T)(object)IntPtr.Zero;

            process.Blocks.Add(address, new byte[size]);
            process.NextAllocation = address + (size + PageSize - 1) / PageSize * PageSize;
            return (T)(object)(IntPtr)address;
        }

        /// <summary>
        /// Releases the block allocated at address; fails unless one was.
        /// </summary>
        public static bool FreeMemory(IntPtr handle, IntPtr address)
        {
            int at = (int)address;
            return at < ModuleAddress && Find(handle).Blocks.Remove(at);
        }

        /// <summary>
        /// Writes bytes at address; fails, writing nothing, unless they fit in one block.
        /// </summary>
        public static bool WriteMemory(IntPtr handle, IntPtr address, byte[] bytes)
        {
            byte[] block = FindBlock(handle, address, bytes.Length, out int index);
            if (block == null)
                return false;

            Buffer.BlockCopy(bytes, 0, block, index, bytes.Length);
            Find(handle).Writes.Add(new KeyValuePair<IntPtr, byte[]>(address, (byte[])bytes.Clone()));
            return true;
        }

        /// <summary>
        /// Reads size bytes at address, or returns null unless they lie in one block.
        /// </summary>
        public static byte[] ReadMemory(IntPtr handle, IntPtr address, int size)
        {
            byte[] block = FindBlock(handle, address, size, out int index);
            if (block == null)
                return null;

            var bytes = new byte[size];
            Buffer.BlockCopy(block, index, bytes, 0, size);
            return bytes;
        }

        /// <summary>
        /// Each write that reached the game, in order: its address and the bytes written.
        /// </summary>
        public static IList<KeyValuePair<IntPtr, byte[]>> Writes(IntPtr handle)
        {
            return Find(handle).Writes;
        }

        /// <summary>
        /// Puts the value's four little-endian bytes into array at index.
        /// </summary>
        public static void BlockCopy(int value, byte[] array, int index)
        {
            Buffer.BlockCopy(BitConverter.GetBytes(value), 0, array, index, sizeof(int));
        }

        private static GameProcess Find(IntPtr handle)
        {
            return processes[(int)handle - 1];
        }

        private static byte[] FindBlock(IntPtr handle, IntPtr address, int size, out int index)
        {
            int at = (int)address;
            foreach (KeyValuePair<int, byte[]> block in Find(handle).Blocks)
            {
                index = at - block.Key;
                if (index >= 0 && index + size <= block.Value.Length)
                    return block.Value;
            }
            index = 0;
            return null;
        }
    }
}
