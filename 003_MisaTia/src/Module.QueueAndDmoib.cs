/*
 * Implements a fixed-size byte ring queue, big-endian integer packing, thin wrappers over the C
 * runtime, and accessors for three packed native layouts: a linked dictionary of definition
 * entries, a tagged value union and a class-identified object record. These methods address every
 * structure through raw int offsets rather than fields, so they all depend on one offset map per
 * layout. The queue keeps start, end, write cursor, read cursor, capacity and fill count at 0, 4,
 * 8, 12, 16 and 20. The value union keeps its value or buffer pointer, element count, buffer byte
 * size and type byte at 0, 4, 6 and 8. Object constructors resolve a definition through the
 * dictionary and then pass everything to one shared initializer, oyq.
 */
using System;

internal unsafe partial class Module
{
    /// <summary>
    /// Tears the stub down through pcx, then releases its storage with delete only when bit 0 of
    /// flags is set. The same pointer comes back either way, so passing flags 0 runs the teardown
    /// on storage the caller keeps.
    /// </summary>
    public static void* ovv(CGenericStub* stub, uint flags)
    {
        pcx(stub);
        if ((flags & 1) != 0)
        {
            delete(stub);
        }
        return stub;
    }

    /// <summary>
    /// Initializes the queue over caller-owned storage of elements bytes; end is one past the last
    /// byte. Both cursors start at start, so a queue created full (qFull nonzero) has count equal
    /// to capacity with the cursors equal, which is the same cursor state as an empty queue.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe uint8QManager* ovw(uint8QManager* queue, byte* start, uint elements, byte qFull)
    {
        *(int*)queue = (int)start;
        *(int*)((byte*)queue + 4) = (int)(start + elements);
        *(int*)((byte*)queue + 16) = (int)elements;
        // Any nonzero qFull marks the whole storage as already holding data, so the first reads
        // return the bytes already in the buffer.
        if (qFull != 0)
        {
            *(int*)((byte*)queue + 20) = (int)elements;
        }
        else
        {
            *(int*)((byte*)queue + 20) = 0;
        }
        *(int*)((byte*)queue + 8) = (int)start;
        *(int*)((byte*)queue + 12) = (int)start;
        return queue;
    }

    /// <summary>
    /// Enqueues elements bytes from array at the write cursor, wrapping to start when the write
    /// would reach end. It returns 1 on success and 0 when free space is short. On failure nothing
    /// is copied and no cursor moves, so a write is never partial.
    /// </summary>
    public static unsafe byte ovz(uint8QManager* queue, byte* array, uint elements)
    {
        byte retVal = 0;
        uint lastPieceSize;
        uint firstPieceSize;
        // Free space is capacity minus count, so the fill count alone tells full from empty; the
        // cursors cannot, because they are equal in both states.
        uint freeSpace = (uint)(*(int*)((byte*)queue + 16) - *(int*)((byte*)queue + 20));
        if (freeSpace >= elements)
        {
            // The strict less-than sends a write that ends exactly at end into the split path,
            // where firstPieceSize equals elements and lastPieceSize is 0. The write cursor then
            // wraps to start instead of resting on end.
            if ((uint)(*(int*)((byte*)queue + 8) + (int)elements) < (uint)*(int*)((byte*)queue + 4))
            {
                memcpy((void*)*(int*)((byte*)queue + 8), array, elements);
                *(int*)((byte*)queue + 8) += (int)elements;
            }
            else
            {
                // Example: capacity 8, write cursor at start+6, 4 bytes to write: firstPieceSize
                // is 2, lastPieceSize is 2, the bytes land at offsets 6, 7, 0 and 1, and the
                // cursor ends at start+2.
                firstPieceSize = (uint)(*(int*)((byte*)queue + 4) - *(int*)((byte*)queue + 8));
                lastPieceSize = elements - firstPieceSize;
                memcpy((void*)*(int*)((byte*)queue + 8), array, firstPieceSize);
                memcpy((void*)*(int*)queue, array + firstPieceSize, lastPieceSize);
                *(int*)((byte*)queue + 8) = *(int*)queue + (int)lastPieceSize;
            }
            *(int*)((byte*)queue + 20) += (int)elements;
            retVal = 1;
        }
        else
        {
            retVal = 0;
        }
        return retVal;
    }

    /// <summary>
    /// Dequeues elements bytes into array from the read cursor and mirrors ovz. The split copy
    /// takes the tail up to end and then the rest from start. It returns 0 without copying or
    /// moving anything when fewer than elements bytes are queued.
    /// </summary>
    public static unsafe byte owa(uint8QManager* queue, byte* array, uint elements)
    {
        byte retVal = 0;
        uint lastPieceSize;
        uint firstPieceSize;
        if ((uint)*(int*)((byte*)queue + 20) >= elements)
        {
            // As in ovz, a read that ends exactly at end takes the split path with an empty second
            // piece, so the read cursor wraps to start.
            if ((uint)(*(int*)((byte*)queue + 12) + (int)elements) < (uint)*(int*)((byte*)queue + 4))
            {
                memcpy(array, (void*)*(int*)((byte*)queue + 12), elements);
                *(int*)((byte*)queue + 12) += (int)elements;
            }
            else
            {
                firstPieceSize = (uint)(*(int*)((byte*)queue + 4) - *(int*)((byte*)queue + 12));
                lastPieceSize = elements - firstPieceSize;
                memcpy(array, (void*)*(int*)((byte*)queue + 12), firstPieceSize);
                memcpy(array + firstPieceSize, (void*)*(int*)queue, lastPieceSize);
                *(int*)((byte*)queue + 12) = *(int*)queue + (int)lastPieceSize;
            }
            *(int*)((byte*)queue + 20) -= (int)elements;
            retVal = 1;
        }
        else
        {
            retVal = 0;
        }
        return retVal;
    }

    /// <summary>
    /// Discards elements queued bytes without copying them: the read cursor advances and the count
    /// drops. Like the copying overload, it fails as a whole when too few bytes are queued.
    /// </summary>
    public static unsafe byte owa(uint8QManager* queue, uint elements)
    {
        byte retVal = 0;
        if (owc(queue) >= elements)
        {
            int readCursor = *(int*)((byte*)queue + 12) + (int)elements;
            if ((uint)readCursor >= (uint)*(int*)((byte*)queue + 4))
            {
                // Wraps by subtracting the storage span (end minus start). Example: span 8, read
                // cursor at start+6, skip 3 gives start+9, which is at least end, so the cursor
                // becomes start+1.
                readCursor -= *(int*)((byte*)queue + 4) - *(int*)queue;
            }
            *(int*)((byte*)queue + 12) = readCursor;
            *(int*)((byte*)queue + 20) -= (int)elements;
            retVal = 1;
        }
        else
        {
            retVal = 0;
        }
        return retVal;
    }

    /// <summary>
    /// Free space: capacity minus the current fill count.
    /// </summary>
    public static unsafe uint owb(uint8QManager* queue)
    {
        int result = *(int*)((byte*)queue + 16) - *(int*)((byte*)queue + 20);
        return (uint)result;
    }

    public static unsafe uint owc(uint8QManager* queue)
    {
        int result = *(int*)((byte*)queue + 20);
        return (uint)result;
    }

    public static unsafe uint owd(uint8QManager* queue)
    {
        int result = *(int*)((byte*)queue + 16);
        return (uint)result;
    }

    /// <summary>
    /// Single-byte put and get entry points; signed variants forward to the unsigned ones of the
    /// same width, reinterpreting the bits without conversion.
    /// </summary>
    public static unsafe byte owf(uint8QManager* queue, byte* val)
    {
        byte result = ovy(queue, val);
        return result;
    }

    public static unsafe byte owf(uint8QManager* queue, sbyte* val)
    {
        byte result = ovy(queue, (byte*)val);
        return result;
    }

    public static unsafe byte owe(uint8QManager* queue, short val)
    {
        byte result = owe(queue, (ushort)val);
        return result;
    }

    public static unsafe byte owf(uint8QManager* queue, short* val)
    {
        byte result = owf(queue, (ushort*)val);
        return result;
    }

    public static unsafe byte owe(uint8QManager* queue, int val)
    {
        byte result = owe(queue, (uint)val);
        return result;
    }

    public static unsafe byte owf(uint8QManager* queue, int* val)
    {
        byte result = owf(queue, (uint*)val);
        return result;
    }

    /// <summary>
    /// Returns the raw write cursor; the bytes from here to end can be fewer than the free space,
    /// because free space may continue from start.
    /// </summary>
    public static unsafe void* owg(uint8QManager* queue)
    {
        void* result = (void*)*(int*)((byte*)queue + 8);
        return result;
    }

    /// <summary>
    /// Returns the raw read cursor; the contiguous run from here to end may hold only part of the
    /// queued bytes when the data wraps.
    /// </summary>
    public static unsafe void* owh(uint8QManager* queue)
    {
        void* result = (void*)*(int*)((byte*)queue + 12);
        return result;
    }

    /// <summary>
    /// Reads a big-endian 16-bit value: bytes 0x12, 0x34 give 0x1234. The buffer needs no
    /// alignment, since it is read byte by byte.
    /// </summary>
    public static unsafe ushort ReadInt16(byte* pBuf)
    {
        ushort result = (ushort)((*pBuf) << 8 | *(pBuf + 1));
        return result;
    }

    /// <summary>
    /// Reads a big-endian 32-bit value, most significant byte first: 0x01 0x02 0x03 0x04 gives
    /// 0x01020304.
    /// </summary>
    public static unsafe uint ReadInt32(byte* pBuf)
    {
        int result = ((*pBuf) << 24 | *(pBuf + 1) << 16 | *(pBuf + 2) << 8 | *(pBuf + 3));
        return (uint)result;
    }

    /// <summary>
    /// Stores Val big-endian, high byte first, so WriteInt16 followed by ReadInt16 returns the same
    /// value.
    /// </summary>
    public static unsafe void WriteInt16(byte* pBuf, ushort Val)
    {
        *(sbyte*)pBuf = (sbyte)(Val >> 8);
        *(sbyte*)(pBuf + 1) = (sbyte)Val;
    }

    /// <summary>
    /// Stores Val big-endian across four bytes, the inverse of ReadInt32.
    /// </summary>
    public static unsafe void WriteInt32(byte* pBuf, uint Val)
    {
        *(sbyte*)pBuf = (sbyte)(Val >> 24);
        *(sbyte*)(pBuf + 1) = (sbyte)(Val >> 16);
        *(sbyte*)(pBuf + 2) = (sbyte)(Val >> 8);
        *(sbyte*)(pBuf + 3) = (sbyte)Val;
    }

    /// <summary>
    /// Allocates through C malloc, whose result is null when the allocation fails.
    /// </summary>
    public static unsafe void* owi(int Pool, uint Size)
    {
        void* result = malloc(Size);
        return result;
    }

    /// <summary>
    /// Allocates num times Size bytes through calloc, so the block starts zeroed.
    /// </summary>
    public static unsafe void* owj(int Pool, uint num, uint Size)
    {
        void* result = calloc(num, Size);
        return result;
    }

    /// <summary>
    /// Frees through C free; a null block is skipped.
    /// </summary>
    public static unsafe void owk(int Pool, void* pMemBlock)
    {
        if (pMemBlock != null)
        {
            free(pMemBlock);
            pMemBlock = null;
        }
    }

    /// <summary>
    /// Resizes through realloc, which may move the block, so callers must use the returned pointer.
    /// </summary>
    public static unsafe void* owl(int Pool, void* pMemBlock, uint Size)
    {
        void* result = realloc(pMemBlock, Size);
        return result;
    }

    /// <summary>
    /// Thin wrappers that pass straight to the C runtime sleep, process id, time and random
    /// functions.
    /// </summary>
    public static void sys_sleep(uint TimeOut)
    {
        Sleep(TimeOut);
    }

    public static int sys_getpid()
    {
        int result = _getpid();
        return result;
    }

    public static unsafe int sys_time(int* pTimer)
    {
        int result = time(pTimer);
        return result;
    }

    public static void sys_srand(uint Seed)
    {
        srand(Seed);
    }

    public static int sys_rand()
    {
        int result = rand();
        return result;
    }

    /// <summary>
    /// Initializes the dictionary: offset 0 keeps the default entry chain, offset 4 is the list
    /// head, which starts equal to the default chain, and offset 8 is the search mode, starting at
    /// 0. Entries placed ahead of the default chain later sit between the head and that chain.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CDMOIBDictionary* owm(CDMOIBDictionary* dictionary, void* pDefaultDictionary)
    {
        *(int*)dictionary = (int)pDefaultDictionary;
        *(int*)((byte*)dictionary + 4) = *(int*)dictionary;
        *(int*)((byte*)dictionary + 8) = 0;
        return dictionary;
    }

    /// <summary>
    /// Releases every entry in front of the default chain, stopping when the head reaches the
    /// default chain pointer. The default entries themselves are left in place.
    /// </summary>
    public static unsafe void own(CDMOIBDictionary* dictionary)
    {
        TableEntry_s* entryPtr = (TableEntry_s*)*(int*)((byte*)dictionary + 4);
        while (entryPtr != (TableEntry_s*)*(int*)dictionary)
        {
            *(int*)((byte*)dictionary + 4) = *(int*)((byte*)entryPtr + 4);
            // The head moves to the entry's next link at offset 4 before pdd gets the entry, so
            // the walk never reads a link from an entry it has already handed off.
            pdd(entryPtr);
            entryPtr = (TableEntry_s*)*(int*)((byte*)dictionary + 4);
        }
    }

    public static unsafe int owo(CDMOIBDictionary* dictionary)
    {
        int result = *(int*)((byte*)dictionary + 8);
        return result;
    }

    /// <summary>
    /// Stores any mode below 3, including negative values; 3 and above leave the current mode
    /// unchanged.
    /// </summary>
    public static unsafe void owp(CDMOIBDictionary* dictionary, int SearchMode)
    {
        if (SearchMode < 3)
            *(int*)((byte*)dictionary + 8) = SearchMode;
    }

    /// <summary>
    /// Counts the entries visible under the current search mode. The count is a ushort, so it wraps
    /// past 65535 entries.
    /// </summary>
    public static unsafe ushort owq(CDMOIBDictionary* dictionary)
    {
        TableEntry_s* iter;
        TableEntry_s* end = null;
        ushort count = 0;
        iter = (TableEntry_s*)*(int*)((byte*)dictionary + 4);
        // Mode 1 walks only the default chain, from offset 0 to null. Mode 2 walks from the head
        // up to the default chain, covering only the added entries. Every other mode walks from
        // the head to null, covering both.
        switch (*(int*)((byte*)dictionary + 8))
        {
            case 1:
                iter = (TableEntry_s*)*(int*)dictionary;
                break;
            case 2:
                end = (TableEntry_s*)*(int*)dictionary;
                break;
        }
        while (iter != end)
        {
            iter = (TableEntry_s*)*(int*)((byte*)iter + 4);
            count += 1;
        }
        ushort result = count;
        return result;
    }

    /// <summary>
    /// Returns the definition pointer stored at offset 0 of the entry at position Index under the
    /// current search mode. It returns null when Index runs past the last visible entry.
    /// </summary>
    public static unsafe void* owr(CDMOIBDictionary* dictionary, ushort Index)
    {
        TableEntry_s* entryPtr;
        TableEntry_s* endEntryPtr = null;
        entryPtr = (TableEntry_s*)*(int*)((byte*)dictionary + 4);
        switch (*(int*)((byte*)dictionary + 8))
        {
            case 1:
                entryPtr = (TableEntry_s*)*(int*)dictionary;
                break;
            case 2:
                endEntryPtr = (TableEntry_s*)*(int*)dictionary;
                break;
        }
        while (entryPtr != endEntryPtr)
        {
            // Index is unsigned, so the test is true only at 0. Example: Index 2 advances twice
            // and stops on the third entry.
            if (Index-- <= 0) break;
            entryPtr = (TableEntry_s*)*(int*)((byte*)entryPtr + 4);
        }
        void* result;
        if (entryPtr == endEntryPtr)
            result = null;
        else
            result = (void*)*(int*)entryPtr;
        return result;
    }

    /// <summary>
    /// Looks up a definition by the packed class ID Family&lt;&lt;16 | Genus&lt;&lt;8 | Species,
    /// using the current search mode. Example: Family 0x0017, Genus 0x10, Species 0x02 gives
    /// 0x00171002. It returns null when owv finds no entry.
    /// </summary>
    public static unsafe void* ows(CDMOIBDictionary* dictionary, ushort Family, byte Genus, byte Species)
    {
        TableEntry_s* entryPtr = owv(dictionary, (uint)Family << 16 | (uint)Genus << 8 | Species, *(int*)((byte*)dictionary + 8));
        void* result;
        if (entryPtr != null)
            result = (void*)*(int*)entryPtr;
        else
            result = null;
        return result;
    }

    public static unsafe void* ows(CDMOIBDictionary* dictionary, uint ClassID)
    {
        TableEntry_s* entryPtr = owv(dictionary, ClassID, *(int*)((byte*)dictionary + 8));
        void* result;
        if (entryPtr != null)
            result = (void*)*(int*)entryPtr;
        else
            result = null;
        return result;
    }

    /// <summary>
    /// Scans the definition's species list: the byte at offset 0 holds the count and the IDs start
    /// at offset 4. It stops at the first match and returns 1 only on a hit, and 0 for a null
    /// definition.
    /// </summary>
    public static unsafe byte IsSpeciesValid(void* pDefinition, byte Species)
    {
        byte* pSpeciesId;
        byte* lastSpeciesIdPtrPlusOne;
        byte found = 0;
        if (pDefinition != null)
        {
            pSpeciesId = (byte*)pDefinition + 4;
            lastSpeciesIdPtrPlusOne = pSpeciesId + (*(byte*)pDefinition);
            while (found == 0 && (pSpeciesId != lastSpeciesIdPtrPlusOne))
            {
                found = (byte)(*pSpeciesId++ == Species ? 1 : 0);
            }
        }
        byte result = found;
        return result;
    }

    /// <summary>
    /// Picks a 4-byte or 2-byte serialized size field from the class ID's family (bits 16-31) and
    /// genus (bits 8-15), or from an exact match against a few listed IDs.
    /// </summary>
    public static byte DMOIBSerialSizeWidth(uint ClassID)
    {
        byte result;

        // Example: 0x00170300 (family 23, genus 3) gives 4. 0x00171000 (family 23, genus 16) fails
        // the first test and matches none of the others, so it gives 2.
        if ((((ClassID >> 16) & 65535) == 23 && ((ClassID >> 8) & 255) != 16)
                || (((ClassID >> 16) & 65535) == 92 || ((ClassID >> 8) & 255) == 18 || ClassID == 1769472
                || ClassID == 65536 || ClassID == 6684800 || ClassID == 7078143))
        {
            result = 4;
        }
        else
        {
            result = 2;
        }
        return result;
    }

    /// <summary>
    /// Copies an 8-byte time value into the buffer only when both pointers are non-null and both
    /// sizes are exactly 8; any other size leaves the buffer untouched. The first two bytes go
    /// through LineCopy and bytes 2 to 7 are copied one at a time.
    /// </summary>
    public static unsafe void TimeToBuffer(byte* pBuffer, ushort BufferSize, byte* pTime, ushort TimeSize)
    {
        if (!((pTime == null) || (pBuffer == null || BufferSize != 8 || TimeSize != 8)))
        {
            LineCopy(pBuffer, 2, pTime, 2);
            *(sbyte*)(pBuffer + 2) = *(sbyte*)(pTime + 2);
            *(sbyte*)(pBuffer + 3) = *(sbyte*)(pTime + 3);
            *(sbyte*)(pBuffer + 4) = *(sbyte*)(pTime + 4);
            *(sbyte*)(pBuffer + 5) = *(sbyte*)(pTime + 5);
            *(sbyte*)(pBuffer + 6) = *(sbyte*)(pTime + 6);
            *(sbyte*)(pBuffer + 7) = *(sbyte*)(pTime + 7);
        }
    }

    /// <summary>
    /// Inverse of TimeToBuffer, with the same guard: only an 8-byte buffer and an 8-byte time with
    /// both pointers set are copied.
    /// </summary>
    public static unsafe void BufferToTime(byte* pTime, ushort TimeSize, byte* pBuffer, ushort BufferSize)
    {
        if (!((pTime == null) || (pBuffer == null || BufferSize != 8 || TimeSize != 8)))
        {
            LineCopy(pTime, 2, pBuffer, 2);
            *(sbyte*)(pTime + 2) = *(sbyte*)(pBuffer + 2);
            *(sbyte*)(pTime + 3) = *(sbyte*)(pBuffer + 3);
            *(sbyte*)(pTime + 4) = *(sbyte*)(pBuffer + 4);
            *(sbyte*)(pTime + 5) = *(sbyte*)(pBuffer + 5);
            *(sbyte*)(pTime + 6) = *(sbyte*)(pBuffer + 6);
            *(sbyte*)(pTime + 7) = *(sbyte*)(pBuffer + 7);
        }
    }

    /// <summary>
    /// Zeroes all 24 bytes of the union, so the value, the counts and the type byte all start at 0.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CDMOIBData_u* oww(CDMOIBData_u* data)
    {
        memset(data, 0, 24);
        return data;
    }

    public static unsafe sbyte owx(CDMOIBData_u* data)
    {
        sbyte result = (sbyte)owz(data);
        return result;
    }

    public static unsafe short owy(CDMOIBData_u* data)
    {
        short result = (short)owz(data);
        return result;
    }

    /// <summary>
    /// Returns the value as a signed int. A type byte of 64 or more marks a buffer or pointer, and
    /// the result is then 0. The low three bits are a width code meaning width minus one byte; bit
    /// 32 without bit 8 marks floating point, and bit 16 suppresses sign extension.
    /// </summary>
    public static unsafe int owz(CDMOIBData_u* data)
    {
        int result = 0;
        byte present = *((byte*)data + 8);
        // Only scalars whose width code is 0 or odd are converted; every other type byte yields 0.
        if (present < 64 && ((present & 1) != 0 || (present & 7) == 0))
        {
            // Width codes above 4 read an 8-byte double; the others read a float. Either converts
            // to int by truncation toward zero.
            if ((present & 32) != 0 && (present & 8) == 0)
            {
                if ((present & 7) > 4)
                {
                    result = (int)*(double*)data;
                }
                else
                {
                    result = (int)(double)*(float*)data;
                }
            }
            else if ((present & 16) == 0 && (*(int*)data & 128 << ((present & 7) << 3)) != 0)
            {
                // Sign-extends from the top bit of the stored width. Example: width code 0 with
                // raw value 0xF0 sets bit 7, and -256 | 0xF0 gives -16.
                result = -256 << ((present & 7) << 3) | *(int*)data;
            }
            else
            {
                result = *(int*)data;
            }
        }
        return result;
    }

    public static unsafe byte oxa(CDMOIBData_u* data)
    {
        byte result = (byte)oxc(data);
        return result;
    }

    public static unsafe ushort oxb(CDMOIBData_u* data)
    {
        ushort result = (ushort)oxc(data);
        return result;
    }

    /// <summary>
    /// Unsigned counterpart of owz under the same gate and floating-point rules, but it never
    /// sign-extends: the raw int is reinterpreted as uint.
    /// </summary>
    public static unsafe uint oxc(CDMOIBData_u* data)
    {
        uint result = 0;
        byte present = *((byte*)data + 8);
        if (present < 64 && ((present & 1) != 0 || (present & 7) == 0))
        {
            if ((present & 32) != 0 && (present & 8) == 0)
            {
                if ((present & 7) > 4)
                {
                    result = (uint)*(double*)data;
                }
                else
                {
                    result = (uint)(double)*(float*)data;
                }
            }
            else
            {
                result = (uint)*(int*)data;
            }
        }
        return result;
    }

    public static unsafe float oxd(CDMOIBData_u* data)
    {
        float result = (float)oxe(data);
        return result;
    }

    /// <summary>
    /// Double counterpart of owz: floating-point values are returned unconverted, and integers
    /// follow the same sign rule.
    /// </summary>
    public static unsafe double oxe(CDMOIBData_u* data)
    {
        double result = 0;
        byte present = *((byte*)data + 8);
        if (present < 64 && ((present & 1) != 0 || (present & 7) == 0))
        {
            if ((present & 32) != 0 && (present & 8) == 0)
            {
                if ((present & 7) > 4)
                {
                    result = *(double*)data;
                }
                else
                {
                    result = *(float*)data;
                }
            }
            else if ((present & 16) == 0 && (*(int*)data & 128 << ((present & 7) << 3)) != 0)
            {
                result = -256 << ((present & 7) << 3) | *(int*)data;
            }
            else
            {
                // Without sign extension the raw bits are widened as unsigned. Example: width code
                // 1 with raw 0xFFFF gives 65535.0 when bit 16 is set, while the sign-extending
                // branch above gives -1.0.
                result = (uint)*(int*)data;
            }
        }
        return result;
    }

    /// <summary>
    /// Goes through the unsigned getter and truncates to sbyte, so raw 0xFF comes back as -1.
    /// </summary>
    public static unsafe sbyte oxf(CDMOIBData_u* data)
    {
        sbyte result = (sbyte)oxc(data);
        return result;
    }

    /// <summary>
    /// Typed buffer accessors: each asks oxu for a given element width and integer-or-float kind,
    /// and gets null when the type byte does not match exactly.
    /// </summary>
    public static unsafe sbyte* oxh(CDMOIBData_u* data)
    {
        void* result = oxu(data, 1, 0);
        return (sbyte*)result;
    }

    public static unsafe short* oxi(CDMOIBData_u* data)
    {
        void* result = oxu(data, 2, 0);
        return (short*)result;
    }

    public static unsafe int* oxj(CDMOIBData_u* data)
    {
        void* result = oxu(data, 4, 0);
        return (int*)result;
    }

    public static unsafe byte* oxk(CDMOIBData_u* data)
    {
        void* result = oxu(data, 1, 0);
        return (byte*)result;
    }

    public static unsafe ushort* oxl(CDMOIBData_u* data)
    {
        void* result = oxu(data, 2, 0);
        return (ushort*)result;
    }

    public static unsafe uint* oxm(CDMOIBData_u* data)
    {
        void* result = oxu(data, 4, 0);
        return (uint*)result;
    }

    public static unsafe float* oxn(CDMOIBData_u* data)
    {
        void* result = oxu(data, 4, 1);
        return (float*)result;
    }

    public static unsafe double* oxo(CDMOIBData_u* data)
    {
        void* result = oxu(data, 8, 1);
        return (double*)result;
    }

    public static unsafe sbyte* oxp(CDMOIBData_u* data)
    {
        void* result = oxu(data, 1, 0);
        return (sbyte*)result;
    }

    /// <summary>
    /// Width 3 corresponds to width code 2, which this code uses for time elements; oya and oxw
    /// both treat such an element as 8 bytes.
    /// </summary>
    public static unsafe MOIB_TIME* oxq(CDMOIBData_u* data)
    {
        void* result = oxu(data, 3, 0);
        return (MOIB_TIME*)result;
    }

    /// <summary>
    /// Returns the stored pointer for any buffer type (bit 64 or 128) and for the two object types
    /// 6 and 22; any other type yields null.
    /// </summary>
    public static unsafe void* oxr(CDMOIBData_u* data)
    {
        void* result;
        byte present = *((byte*)data + 8);
        if (((present & 64) != 0) || ((present & 128) != 0) || present == 6 || present == 22)
        {
            result = (void*)*(int*)data;
        }
        else
        {
            result = null;
        }
        return result;
    }

    public static unsafe CDMOIBObject* oxs(CDMOIBData_u* data)
    {
        CDMOIBObject* result;
        byte present = *((byte*)data + 8);
        if (present == 6 || present == 22)
        {
            result = (CDMOIBObject*)*(int*)data;
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Vector pointers are the buffer types with width code 6, that is 6 combined with bit 64 (70)
    /// or with bit 128 (134).
    /// </summary>
    public static unsafe CDMOIBVector* oxt(CDMOIBData_u* data)
    {
        CDMOIBVector* result;
        byte present = *((byte*)data + 8);
        if (present == 70 || present == 134)
        {
            result = (CDMOIBVector*)*(int*)data;
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Returns the buffer pointer only when a buffer bit is set, the float-or-integer kind matches
    /// and the width code plus one equals BytesWide. Example: type byte 99 (64|32|3) is an owned
    /// float buffer, so oxn gets the pointer and oxm gets null.
    /// </summary>
    public static unsafe void* oxu(CDMOIBData_u* data, byte BytesWide, byte IsFP)
    {
        void* result;
        byte present = *((byte*)data + 8);
        if ((((present & 64) != 0) || ((present & 128) != 0)) && ((IsFP != 0 && (present & 40) == 32) || (IsFP == 0 && (present & 40) != 32)) && (present & 7) + 1 == BytesWide)
        {
            result = (void*)*(int*)data;
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Writes ValueLength elements of ValueSize bytes into the union's buffer, after checking kind
    /// and width the way oxu does. It returns 1 on success. Bit 128 marks a fixed, non-owned buffer
    /// that is only overwritten; bit 64 marks a buffer this code frees with pdd and allocates with
    /// pdk.
    /// </summary>
    public static unsafe byte oxw(CDMOIBData_u* data, void* pValue, byte ValueSize, ushort ValueLength, byte IsFP)
    {
        byte success = 0;
        byte present = *((byte*)data + 8);
        if ((IsFP != 0 && (present & 40) == 32) || (IsFP == 0 && (present & 40) != 32))
        {
            if ((present & 7) + 1 == ValueSize)
            {
                // A non-null value with zero length is rejected; a null value with zero length
                // clears an owned buffer, and a null value with a length allocates a zeroed one.
                if (pValue == null || ValueLength != 0)
                {
                    // Time elements use width code 2 but occupy 8 bytes each, so the byte count
                    // switches to 8 here after the width check.
                    if (ValueSize == 3)
                    {
                        ValueSize = 8;
                    }
                    ushort tempValueLength;
                    // Fixed buffer: used only when its pointer is set and its byte size at offset
                    // 6 is nonzero; its element capacity at offset 4 is checked but never changed.
                    if ((present & 128) != 0 && *(int*)data != 0 && *(ushort*)((byte*)data + 6) > 0)
                    {
                        // Integer types with bit 8 reserve one element more than requested; oxz
                        // subtracts that extra element again when it reports the length of an
                        // owned buffer.
                        if ((present & 32) == 0 && (present & 8) != 0)
                        {
                            tempValueLength = (ushort)(ValueLength + 1);
                        }
                        else
                        {
                            tempValueLength = ValueLength;
                        }
                        // The whole buffer is zeroed before the copy, so elements past ValueLength
                        // read as 0.
                        if (tempValueLength <= *(ushort*)((byte*)data + 4))
                        {
                            success = 1;
                            memset((void*)*(int*)data, 0, *(ushort*)((byte*)data + 6));
                            if (pValue != null && ValueLength > 0)
                            {
                                memcpy((void*)*(int*)data, pValue, (uint)ValueLength * (uint)ValueSize);
                            }
                        }
                    }
                    else if ((present & 64) != 0)
                    {
                        if ((present & 32) == 0 && (present & 8) != 0)
                        {
                            tempValueLength = (ushort)(ValueLength + 1);
                        }
                        else
                        {
                            tempValueLength = ValueLength;
                        }
                        if (*(int*)data != 0)
                        {
                            // An owned buffer is reused when it is large enough; a smaller one, or
                            // any request with zero length, is released and all three fields are
                            // reset. Example: a 16-byte buffer takes 3 ints, while 5 ints (20
                            // bytes) forces a new allocation.
                            if (*(ushort*)((byte*)data + 6) < tempValueLength * ValueSize || ValueLength == 0)
                            {
                                pdd((void*)*(int*)data);
                                *(int*)data = 0;
                                *(ushort*)((byte*)data + 6) = 0;
                                *(ushort*)((byte*)data + 4) = 0;
                            }
                        }
                        // Clearing an owned buffer with a null value and zero length counts as
                        // success.
                        if (*(int*)data == 0 && pValue == null && *(ushort*)((byte*)data + 6) == 0 && ValueLength == 0)
                        {
                            success = 1;
                        }
                        else if (ValueLength > 0)
                        {
                            // The byte size is stored before pdk is called; if the allocation
                            // fails it is reset to 0 below, so a failed write leaves no stale
                            // size.
                            if (*(int*)data == 0)
                            {
                                *(ushort*)((byte*)data + 6) = (ushort)(tempValueLength * ValueSize);
                                *(int*)data = (int)pdk(*(ushort*)((byte*)data + 6));
                            }
                            if (*(int*)data != 0)
                            {
                                success = 1;
                                *(ushort*)((byte*)data + 4) = tempValueLength;
                                memset((void*)*(int*)data, 0, *(ushort*)((byte*)data + 6));
                                if (pValue != null)
                                {
                                    memcpy((void*)*(int*)data, pValue, (uint)ValueLength * (uint)ValueSize);
                                }
                            }
                            else
                            {
                                *(ushort*)((byte*)data + 6) = 0;
                            }
                        }
                    }
                }
            }
        }
        byte result = success;
        return result;
    }

    /// <summary>
    /// Typed write overloads: each passes its element width and whether it is floating point to the
    /// general oxw.
    /// </summary>
    public static unsafe byte oxw(CDMOIBData_u* data, sbyte* pValue, ushort Elements)
    {
        byte result = oxw(data, (void*)pValue, 1, Elements, 0);
        return result;
    }

    public static unsafe byte oxw(CDMOIBData_u* data, short* pValue, ushort Elements)
    {
        byte result = oxw(data, (void*)pValue, 2, Elements, 0);
        return result;
    }

    public static unsafe byte oxw(CDMOIBData_u* data, int* pValue, ushort Elements)
    {
        byte result = oxw(data, (void*)pValue, 4, Elements, 0);
        return result;
    }

    public static unsafe byte oxw(CDMOIBData_u* data, byte* pValue, ushort Elements)
    {
        byte result = oxw(data, (void*)pValue, 1, Elements, 0);
        return result;
    }

    public static unsafe byte oxw(CDMOIBData_u* data, ushort* pValue, ushort Elements)
    {
        byte result = oxw(data, (void*)pValue, 2, Elements, 0);
        return result;
    }

    public static unsafe byte oxw(CDMOIBData_u* data, uint* pValue, ushort Elements)
    {
        byte result = oxw(data, (void*)pValue, 4, Elements, 0);
        return result;
    }

    public static unsafe byte oxw(CDMOIBData_u* data, float* pValue, ushort Elements)
    {
        byte result = oxw(data, (void*)pValue, 4, Elements, 1);
        return result;
    }

    public static unsafe byte oxw(CDMOIBData_u* data, double* pValue, ushort Elements)
    {
        byte result = oxw(data, (void*)pValue, 8, Elements, 1);
        return result;
    }

    /// <summary>
    /// Same as the sbyte overload of oxw: a 1-byte, non-floating-point write.
    /// </summary>
    public static unsafe byte pdl(CDMOIBData_u* data, sbyte* pValue, ushort Elements)
    {
        byte result = oxw(data, (void*)pValue, 1, Elements, 0);
        return result;
    }

    public static unsafe byte oxw(CDMOIBData_u* data, MOIB_TIME* pValue, ushort Elements)
    {
        byte result = oxw(data, (void*)pValue, 3, Elements, 0);
        return result;
    }

    /// <summary>
    /// Type byte 248 is the only value reported as not present; every other value counts as
    /// present.
    /// </summary>
    public static unsafe byte oxx(CDMOIBData_u* data)
    {
        byte result;
        if (*((byte*)data + 8) != 248)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result;
    }

    public static unsafe byte oxy(CDMOIBData_u* data)
    {
        byte result = *((byte*)data + 8);
        return result;
    }

    /// <summary>
    /// Element count: vectors report pbe's count, buffers report offset 4, scalars report 1, and a
    /// value with type byte 248 reports 0.
    /// </summary>
    public static unsafe ushort oxz(CDMOIBData_u* data)
    {
        ushort result = 0;
        byte present = *((byte*)data + 8);
        if ((present & 128) != 0 || (present & 64) != 0)
        {
            if ((present & 7) == 6)
            {
                result = (ushort)pbe((CDMOIBVector*)*(int*)data);
            }
            else
            {
                int boundedLength;
                // An owned integer buffer with bit 8 drops the extra element oxw reserved: a
                // stored length of 6 reports 5.
                if ((present & 32) == 0 && (present & 8) != 0 &&
                    (present & 64) != 0 && *(ushort*)((byte*)data + 4) > 0)
                {
                    boundedLength = *(ushort*)((byte*)data + 4) - 1;
                }
                else
                {
                    boundedLength = *(ushort*)((byte*)data + 4);
                }
                result = (ushort)boundedLength;
            }
        }
        else if (oxx(data) != 0)
        {
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Element width in bytes: width code 2 (time) is 8 bytes, width code 6 (object or vector) is 4
    /// bytes for the stored pointer, and every other code is the code plus one.
    /// </summary>
    public static unsafe byte oya(CDMOIBData_u* data)
    {
        byte width = (byte)(*((byte*)data + 8) & 7);
        switch (width)
        {
            case 2:
                width = 8;
                break;
            case 6:
                width = 4;
                break;
            default:
                width = (byte)(width + 1);
                break;
        }
        byte result = width;
        return result;
    }
    #region CDMOIBObjectPtr

    /// <summary>
    /// The object pointer wrapper holds a single pointer at offset 0; the three getters below all
    /// return it unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CDMOIBObjectPtr* oyi(CDMOIBObjectPtr* objectPtr, CDMOIBObject* pDMOIBObject)
    {
        *(int*)objectPtr = (int)pDMOIBObject;
        return objectPtr;
    }

    public static unsafe CDMOIBObject* oyj(CDMOIBObjectPtr* objectPtr)
    {
        CDMOIBObject* result = (CDMOIBObject*)*(int*)objectPtr;
        return result;
    }

    public static unsafe CDMOIBObject* oyk(CDMOIBObjectPtr* objectPtr)
    {
        CDMOIBObject* result = (CDMOIBObject*)*(int*)objectPtr;
        return result;
    }

    public static unsafe CDMOIBObject* oyl(CDMOIBObjectPtr* objectPtr)
    {
        CDMOIBObject* result = (CDMOIBObject*)*(int*)objectPtr;
        return result;
    }

    /// <summary>
    /// Member lookups forward to ozr (by member ID) and ozs (by offset) on the wrapped object.
    /// </summary>
    public static unsafe CDMOIBData_u* oym(CDMOIBObjectPtr* objectPtr, ushort MemberID)
    {
        CDMOIBData_u* result = ozr((CDMOIBObject*)*(int*)objectPtr, MemberID);
        return result;
    }

    public static unsafe CDMOIBData_u* oyn(CDMOIBObjectPtr* objectPtr, ushort Offset)
    {
        CDMOIBData_u* result = ozs((CDMOIBObject*)*(int*)objectPtr, Offset);
        return result;
    }

    #endregion

    #region CDMOIBObject

    /// <summary>
    /// Every constructor ends in oyq with a dictionary, definition, class ID, version and optional
    /// buffer. This one derives the class ID from the definition itself.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CDMOIBObject* oyo(
        CDMOIBObject* obj,
        CDMOIBDictionary* pDictionary,
        void* pDefinition,
        ushort Version)
    {
        oyq(obj, pDictionary, pDefinition, DefinitionClassID(pDefinition), Version, null);
        return obj;
    }

    /// <summary>
    /// With no dictionary the definition stays null, but the class ID is still recorded.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CDMOIBObject* oyo(
        CDMOIBObject* obj,
        CDMOIBDictionary* pDictionary,
        uint ClassID,
        ushort Version)
    {
        void* definition;
        if (pDictionary == null)
            definition = null;
        else
            definition = ows(pDictionary, ClassID);
        oyq(obj, pDictionary, definition, ClassID, Version, null);
        return obj;
    }

    /// <summary>
    /// Packs Family, Genus and Species into one class ID in the same way as ows, so the lookup and
    /// the stored ID agree.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CDMOIBObject* oyo(
        CDMOIBObject* obj,
        CDMOIBDictionary* pDictionary,
        ushort Family,
        byte Genus,
        byte Species,
        ushort Version)
    {
        void* definition;
        if (pDictionary == null)
            definition = null;
        else
            definition = ows(pDictionary, Family, Genus, Species);
        oyq(obj, pDictionary, definition, (uint)Family << 16 | (uint)Genus << 8 | Species, Version, null);
        return obj;
    }

    /// <summary>
    /// Starts with class ID uint.MaxValue and version 65535, then lets paq fill the object from the
    /// buffer.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CDMOIBObject* oyo(CDMOIBObject* obj, CDMOIBDictionary* pDictionary, byte* pBuffer)
    {
        oyq(obj, pDictionary, null, uint.MaxValue, 65535, pBuffer);
        paq(obj, pBuffer);
        return obj;
    }

    /// <summary>
    /// Copy constructor: it reads the source's dictionary (44), definition (24), class ID (36) and
    /// version (40), then oyu copies the rest. A null source yields an empty object with the same
    /// defaults as the buffer constructor.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CDMOIBObject* oyo(CDMOIBObject* obj, CDMOIBObject* pObjectCopy)
    {
        if (pObjectCopy != null)
        {
            oyq(
                obj,
                (CDMOIBDictionary*)*(int*)((byte*)pObjectCopy + 44),
                (void*)*(int*)((byte*)pObjectCopy + 24),
                (uint)*(int*)((byte*)pObjectCopy + 36),
                *(ushort*)((byte*)pObjectCopy + 40),
                null);

            oyu(obj, pObjectCopy);
        }
        else
        {
            oyq(obj, null, null, uint.MaxValue, 65535, null);
        }

        return obj;
    }

    /// <summary>
    /// Same as the pointer copy constructor; fixed pins ObjectCopy so its address stays valid
    /// during both calls.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe CDMOIBObject* oyo(CDMOIBObject* obj, ref CDMOIBObject ObjectCopy)
    {
        fixed (CDMOIBObject* pCopy = &ObjectCopy)
        {
            oyq(obj, (CDMOIBDictionary*)*(int*)((byte*)pCopy + 44), (void*)*(int*)((byte*)pCopy + 24),
                (uint)*(int*)((byte*)pCopy + 36), *(ushort*)((byte*)pCopy + 40), null);
            oyu(obj, pCopy);
        }
        return obj;
    }

    public static unsafe void oyp(CDMOIBObject* obj)
    {
        oyr(obj);
    }

    /// <summary>
    /// Vector teardown through pas; the memory is released with delete only when bit 0 of flags is
    /// set.
    /// </summary>
    public static unsafe void* oys(CDMOIBVector* vector, uint flags)
    {
        pas(vector);
        if ((flags & 1) != 0)
        {
            delete(vector);
        }
        return vector;
    }

    /// <summary>
    /// Object teardown through oyp, then delete when bit 0 of flags is set.
    /// </summary>
    public static unsafe void* oyt(CDMOIBObject* obj, uint flags)
    {
        oyp(obj);
        if ((flags & 1) != 0)
        {
            delete(obj);
        }
        return obj;
    }

    /// <summary>
    /// Stores the string table pointer at offset 48 and returns 1 unconditionally.
    /// </summary>
    public static unsafe byte oyv(CDMOIBObject* obj, CDMOIBStringTable* pStringTable)
    {
        *(int*)((byte*)obj + 48) = (int)pStringTable;
        int success = 1;
        return (byte)success;
    }

    public static unsafe CDMOIBStringTable* oyw(CDMOIBObject* obj)
    {
        CDMOIBStringTable* result = (CDMOIBStringTable*)*(int*)((byte*)obj + 48);
        return result;
    }

    public static unsafe CDMOIBObject* oyx(CDMOIBObject* obj)
    {
        CDMOIBObject* result = (CDMOIBObject*)*(int*)((byte*)obj + 52);
        return result;
    }

    /// <summary>
    /// Walks the chain of linked objects at offset 52 and returns the first object whose class ID
    /// equals ClassID, starting with obj itself. It returns null when no object in the chain
    /// matches.
    /// </summary>
    public static unsafe CDMOIBObject* oyy(CDMOIBObject* obj, uint ClassID)
    {
        CDMOIBObject* p;

        if (*(int*)((byte*)obj + 36) == (int)ClassID)
        {
            p = obj;
        }
        else if (*(int*)((byte*)obj + 52) != 0)
        {
            p = oyy((CDMOIBObject*)*(int*)((byte*)obj + 52), ClassID);
        }
        else
        {
            p = null;
        }
        CDMOIBObject* result = p;
        return result;
    }

    public static unsafe uint oyz(CDMOIBObject* obj)
    {
        int result = *(int*)((byte*)obj + 36);
        return (uint)result;
    }

    /// <summary>
    /// Class ID fields: family is the high 16 bits, genus bits 8-15, species the low byte; version
    /// is the ushort at offset 40.
    /// </summary>
    public static unsafe ushort oza(CDMOIBObject* obj)
    {
        ushort result = (ushort)(((uint)*(int*)((byte*)obj + 36) >> 16) & 0xFFFF);
        return result;
    }

    public static unsafe byte ozb(CDMOIBObject* obj)
    {
        byte result = (byte)(((uint)*(int*)((byte*)obj + 36) >> 8) & 0xFF);
        return result;
    }

    public static unsafe byte ozc(CDMOIBObject* obj)
    {
        byte result = (byte)(*(int*)((byte*)obj + 36) & 0xFF);
        return result;
    }

    public static unsafe ushort ozd(CDMOIBObject* obj)
    {
        ushort result = *(ushort*)((byte*)obj + 40);
        return result;
    }

    /// <summary>
    /// Returns bit 7 of the flag byte at offset 42 unshifted, so a set flag yields 128, not 1;
    /// callers must test for nonzero.
    /// </summary>
    public static unsafe byte oze(CDMOIBObject* obj)
    {
        byte result = (byte)(*((byte*)obj + 42) & 128);
        return result;
    }

    #endregion
}
