/*
 * Static helpers work on CDMOIBObject records through fixed byte offsets. Each record has a table
 * of 24-byte entries with its base at +0 and a cursor at +4, a pointer at +8, its own entry count
 * at +20 and a class pointer at +24. It also holds a packed class ID at +36, a version at +40, a
 * flag byte at +42, a dictionary at +44, a string table at +48, a link to the next object at +52
 * and a member-ID threshold at +56. Objects linked through +52 form a chain that behaves as one
 * object: ID lookups walk down while the ID is below a link's +56 value, and offset lookups walk
 * down while the offset falls inside the next link's total count. Every reader and writer first
 * picks the link, then sets that link's cursor with atx, auf, aug or SeekOffset, and only then
 * reads the cursor or passes the object to auw or aux, so positioning must come immediately before
 * use.
 */
using System;
using System.Runtime.CompilerServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Builds an object from a raw class ID. The class is resolved through are only when a
    /// dictionary is given, so a null dictionary hands atc a null class pointer. atc gets no source
    /// buffer, and t is returned so the call can follow allocation directly.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static CDMOIBObject* ConstructObject(CDMOIBObject* t, CDMOIBDictionary* pDictionary, uint ClassID, ushort Version)
    {
      // are is only reached with a non-null dictionary; otherwise pClass stays null.
      void* pClass = pDictionary == null ? null : Module1.are(pDictionary, ClassID);
      Module1.atc(t, pDictionary, (void*) pClass, ClassID, Version, (byte*) 0);
      return t;
    }

    /// <summary>
    /// Same as the ClassID overload, but the three parts are packed into one ID: Family in the top
    /// 16 bits, Genus in bits 8 to 15 and Species in the low byte. Family 0x0102, Genus 0x03 and
    /// Species 0x04 give 0x01020304, and on a little-endian layout GetFamily, GetGenus and
    /// GetSpecies read these parts back from +38, +37 and +36.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static CDMOIBObject* ConstructObject(CDMOIBObject* t, CDMOIBDictionary* pDictionary, ushort Family, byte Genus, byte Species, ushort Version)
    {
      void* pClass = pDictionary == null ? null : Module1.are(pDictionary, Family, Genus, Species);
      Module1.atc(t, pDictionary, (void*) pClass, (uint) ((int) Family << 8 | (int) Genus) << 8 | (uint) Species, Version, (byte*) 0);
      return t;
    }

    /// <summary>
    /// Buffer-based construction. atc is called with no class, uint.MaxValue as class ID and
    /// ushort.MaxValue as version, and the same buffer is then passed to ava with 0 as its last
    /// argument. Those all-ones placeholders remain unless atc or ava overwrite them.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static CDMOIBObject* ConstructObject(CDMOIBObject* t, CDMOIBDictionary* pDictionary, byte* pBuffer)
    {
      Module1.atc(t, pDictionary, (void*) 0, uint.MaxValue, ushort.MaxValue, pBuffer);
      Module1.ava(t, pBuffer, 0);
      return t;
    }

    /// <summary>
    /// Copy construction that accepts a null source. With a source, atc receives the source's
    /// dictionary, class, class ID and version, and ate is then called with both objects. Without a
    /// source, t gets no dictionary and the same all-ones ID and version as the buffer constructor.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static CDMOIBObject* ConstructObjectFromPointer(CDMOIBObject* t, CDMOIBObject* pObjectCopy)
    {
      if (pObjectCopy != null)
      {
        // The source header is read as 4-byte slots: the dictionary at +44 and the class at +24
        // are pointers held in int fields, followed by the ID at +36 and the ushort version at
        // +40.
        Module1.atc(t, (CDMOIBDictionary*) *(int*) ((IntPtr) pObjectCopy + 44), (void*) *(int*) ((IntPtr) pObjectCopy + 24), (uint) *(int*) ((IntPtr) pObjectCopy + 36), *(ushort*) ((IntPtr) pObjectCopy + 40), (byte*) 0);
        Module1.ate(t, pObjectCopy);
      }
      else
        Module1.atc(t, (CDMOIBDictionary*) 0, (void*) 0, uint.MaxValue, ushort.MaxValue, (byte*) 0);
      return t;
    }

    /// <summary>
    /// Does the same as ConstructObjectFromPointer's non-null branch but has no null check, so
    /// ObjectCopy must point to a live object. Its header fields are read before ate runs.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    [SpecialName]
    internal static CDMOIBObject* ConstructObjectCopy(CDMOIBObject* t, CDMOIBObject* ObjectCopy)
    {
      Module1.atc(t, (CDMOIBDictionary*) *(int*) ((IntPtr) ObjectCopy + 44), (void*) *(int*) ((IntPtr) ObjectCopy + 24), (uint) *(int*) ((IntPtr) ObjectCopy + 36), *(ushort*) ((IntPtr) ObjectCopy + 40), (byte*) 0);
      Module1.ate(t, ObjectCopy);
      return t;
    }

    /// <summary>
    /// All teardown goes through atd; this method reads and clears no fields itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static void DestroyObject(CDMOIBObject* t) => Module1.atd(t);

    /// <summary>
    /// Stores the pointer at +48 as a 4-byte value without inspecting it and always returns 1.
    /// Nothing here frees or copies the table, so the caller must keep it alive for as long as
    /// GetStringTable may hand it out.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetStringTable(CDMOIBObject* t, CDMOIBStringTable* pStringTable)
    {
      *(int*) ((IntPtr) t + 48) = (int) pStringTable;
      return (byte) 1;
    }

    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static CDMOIBStringTable* GetStringTable(CDMOIBObject* t) => (CDMOIBStringTable*) *(int*) ((IntPtr) t + 48);

    /// <summary>
    /// Returns the raw link at +52, which is null at the end of the chain.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static CDMOIBObject* GetNextObject(CDMOIBObject* t) => (CDMOIBObject*) *(int*) ((IntPtr) t + 52);

    /// <summary>
    /// Searches the chain recursively from t and returns the first object whose class ID at +36
    /// equals ClassID, or null when no link matches. Recursion depth equals the number of links
    /// visited.
    /// </summary>
    internal static CDMOIBObject* FindObject(CDMOIBObject* t, uint ClassID)
    {
      CDMOIBObject* cdmoibObject = (CDMOIBObject*) 0;
      // The whole ID at +36 is compared as one int, so family, genus and species must all match.
      if (*(int*) ((IntPtr) t + 36) == (int) ClassID)
      {
        cdmoibObject = t;
      }
      else
      {
        uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
        if (nextObject != 0U)
          cdmoibObject = Module1.FindObject((CDMOIBObject*) nextObject, ClassID);
      }
      return cdmoibObject;
    }

    /// <summary>
    /// Returns the full packed ID. The three getters below read its parts in place instead of
    /// shifting this value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static uint GetClassID(CDMOIBObject* t) => (uint) *(int*) ((IntPtr) t + 36);

    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static ushort GetFamily(CDMOIBObject* t) => *(ushort*) ((IntPtr) t + 38);

    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte GetGenus(CDMOIBObject* t) => *(byte*) ((IntPtr) t + 37);

    /// <summary>
    /// Reads the int at +36 and truncates it to its low byte, which gives the same Species byte
    /// that the packing in ConstructObject put there.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte GetSpecies(CDMOIBObject* t) => (byte) *(int*) ((IntPtr) t + 36);

    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static ushort GetVersion(CDMOIBObject* t) => *(ushort*) ((IntPtr) t + 40);

    /// <summary>
    /// Returns the masked bit itself: 128 when set and 0 otherwise, never 1. Callers must test for
    /// nonzero rather than compare with 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte IsDirty(CDMOIBObject* t) => (byte) (*(byte*) ((IntPtr) t + 42) & (byte) 128);

    /// <summary>
    /// Only exactly 1 sets bit 0x80 of the flag byte at +42; every other value, including 2 or 255,
    /// clears it. The remaining bits of that byte are kept, and the argument is returned as given
    /// rather than the resulting state.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetDirty(CDMOIBObject* t, byte Dirty)
    {
      if ((int) Dirty == 1)
        *(sbyte*) ((IntPtr) t + 42) = (sbyte) ((uint) *(byte*) ((IntPtr) t + 42) | 128U);
      else
        *(sbyte*) ((IntPtr) t + 42) &= sbyte.MaxValue;
      return Dirty;
    }

    /// <summary>
    /// Like IsDirty, returns the raw bit, 64 when set, so only a nonzero test is reliable.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte IsValid(CDMOIBObject* t) => (byte) (*(byte*) ((IntPtr) t + 42) & (byte) 64);

    /// <summary>
    /// Mirrors SetDirty for bit 0x40: only 1 sets it, and anything else clears it by masking with
    /// 191. The dirty bit and the other bits are left intact.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValid(CDMOIBObject* t, byte Valid)
    {
      if ((int) Valid == 1)
        *(sbyte*) ((IntPtr) t + 42) = (sbyte) ((uint) *(byte*) ((IntPtr) t + 42) | 64U);
      else
        *(sbyte*) ((IntPtr) t + 42) &= unchecked((sbyte) 191);
      return Valid;
    }

    /// <summary>
    /// Counts members across the chain by adding each link's own count at +20 and subtracting 1 for
    /// each link below it, so adjacent links share one entry. A head with 5 and a tail with 3 gives
    /// 5 + 3 - 1 = 7, and a lone object reports its +20 count. The sum is truncated to ushort.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static ushort GetMemberCount(CDMOIBObject* t)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      return nextObject != 0U ? (ushort) ((uint) *(ushort*) ((IntPtr) t + 20) + (uint) Module1.GetMemberCount((CDMOIBObject*) nextObject) - 1U) : *(ushort*) ((IntPtr) t + 20);
    }

    /// <summary>
    /// Returns the class pointer set at construction; the constructors pass null when no dictionary
    /// or source was supplied.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static void* GetClass(CDMOIBObject* t) => (void*) *(int*) ((IntPtr) t + 24);

    /// <summary>
    /// Picks the link that holds MemberID, moves that link's cursor with atx, and returns 1 when
    /// the cursor at +4 differs from the value at +8. The cursor stays where atx left it, so this
    /// query also changes the position a later cursor-based write will use.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte HasMember(CDMOIBObject* t, ushort MemberID)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        // Descends while MemberID is below the current link's threshold at +56. Once the walk
        // enters the last link it stops without checking that link's threshold, so the last link
        // receives any ID that reaches it.
        while ((uint) MemberID < (uint) *(ushort*) ((IntPtr) t + 56))
        {
          t = (CDMOIBObject*) nextObject;
          nextObject = (uint) *(int*) ((IntPtr) t + 52);
          if (nextObject == 0U)
            break;
        }
      }
      // atx runs on the chosen link, not necessarily the head, so only that link's cursor moves.
      Module1.atx(t, MemberID);
      return *(int*) ((IntPtr) t + 4) != *(int*) ((IntPtr) t + 8) ? (byte) 1 : (byte) 0;
    }

    /// <summary>
    /// Sets the cursor from a flat offset. When a tail exists, the tail's total count minus one is
    /// subtracted first, because the tail's entries come first in flat numbering and one entry is
    /// shared. The result is then capped at this link's own count and turned into the address base
    /// + Offset * 24.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static void SeekOffset(CDMOIBObject* t, ushort Offset)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        CDMOIBObject* cdmoibObject = (CDMOIBObject*) nextObject;
        uint nextObject1 = (uint) *(int*) ((IntPtr) cdmoibObject + 52);
        // Head with 5 entries and tail with 3 and no further link: offset 4 becomes 4 - (3 - 1) =
        // 2, so the cursor lands on head entry 2 at base + 48. For an offset smaller than the
        // amount subtracted, the ushort subtraction wraps, and the cap below then moves the cursor
        // to the head's end.
        Offset = (ushort) ((uint) Offset - ((nextObject1 != 0U ? (uint) (ushort) ((uint) *(ushort*) ((IntPtr) cdmoibObject + 20) + (uint) Module1.GetMemberCount((CDMOIBObject*) nextObject1) - 1U) : (uint) *(ushort*) ((IntPtr) cdmoibObject + 20)) - 1U));
      }
      // num is this link's own count, not the chain total from GetMemberCount.
      ushort num = *(ushort*) ((IntPtr) t + 20);
      // An offset past the count is reduced to exactly the count, which puts the cursor one entry
      // past the last and no further.
      if ((uint) Offset > (uint) num)
        Offset = num;
      *(int*) ((IntPtr) t + 4) = (int) Offset * 24 + *(int*) t;
    }

    /// <summary>
    /// Walks to the link that owns MemberID, as HasMember does, then sets that link's cursor:
    /// through auf when pNumElements is given, so the element count is written there, or through
    /// atx otherwise. In both cases the returned address is whatever the cursor at +4 holds
    /// afterwards.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static CDMOIBData_u* FindMemberData(
      CDMOIBObject* t,
      ushort MemberID,
      ushort* pNumElements)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        // Same descent as HasMember; whether pNumElements is null has no effect on which link is
        // chosen.
        while ((uint) MemberID < (uint) *(ushort*) ((IntPtr) t + 56))
        {
          t = (CDMOIBObject*) nextObject;
          nextObject = (uint) *(int*) ((IntPtr) t + 52);
          if (nextObject == 0U)
            break;
        }
      }
      if (pNumElements != null)
        *pNumElements = Module1.auf(t, MemberID);
      else
        Module1.atx(t, MemberID);
      return (CDMOIBData_u*) *(int*) ((IntPtr) t + 4);
    }

    /// <summary>
    /// Offset counterpart of FindMemberData. The walk moves into the next link whenever Index is
    /// below that link's total count including everything after it, so low indices end up in the
    /// tail and higher ones stay nearer the head. aug or SeekOffset then sets the cursor, and the
    /// cursor is returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static CDMOIBData_u* FindOffsetData(
      CDMOIBObject* t,
      ushort Index,
      ushort* pNumElements)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        do
        {
          CDMOIBObject* cdmoibObject = (CDMOIBObject*) nextObject;
          uint nextObject1 = (uint) *(int*) ((IntPtr) cdmoibObject + 52);
          // With a head of 5 and a tail of 3, indices 1 and 2 satisfy Index < 3 and move to the
          // tail, while index 4 stays on the head, where SeekOffset maps it to entry 2. Each pass
          // recomputes the next link's total recursively, so longer chains cost more per step.
          if ((int) Index < (int) (nextObject1 != 0U ? (ushort) ((uint) *(ushort*) ((IntPtr) cdmoibObject + 20) + (uint) Module1.GetMemberCount((CDMOIBObject*) nextObject1) - 1U) : *(ushort*) ((IntPtr) cdmoibObject + 20)))
          {
            t = (CDMOIBObject*) nextObject;
            nextObject = (uint) *(int*) ((IntPtr) t + 52);
          }
          else
            break;
        }
        while (nextObject != 0U);
      }
      // When a count is wanted, aug does the positioning instead of SeekOffset, and the returned
      // cursor is whatever aug leaves.
      if (pNumElements != null)
        *pNumElements = Module1.aug(t, Index);
      else
        Module1.SeekOffset(t, Index);
      return (CDMOIBData_u*) *(int*) ((IntPtr) t + 4);
    }

    /// <summary>
    /// Checks only the head's +56 threshold itself and passes lower IDs to FindMemberData on the
    /// next link, which continues the walk. The link reached is the same one HasMember's walk
    /// selects.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static CDMOIBData_u* GetMemberData(CDMOIBObject* t, ushort MemberID)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      CDMOIBData_u* cdmoibDataUPtr;
      // IDs at or above the head's threshold are resolved in the head without descending.
      if (nextObject != 0U && (int) MemberID < (int) *(ushort*) ((IntPtr) t + 56))
      {
        cdmoibDataUPtr = Module1.FindMemberData((CDMOIBObject*) nextObject, MemberID, (ushort*) 0);
      }
      else
      {
        Module1.atx(t, MemberID);
        cdmoibDataUPtr = (CDMOIBData_u*) *(int*) ((IntPtr) t + 4);
      }
      return cdmoibDataUPtr;
    }

    /// <summary>
    /// Offset lookup without an element count, so FindOffsetData positions the cursor through
    /// SeekOffset.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static CDMOIBData_u* GetOffsetData(CDMOIBObject* t, ushort Offset) => Module1.FindOffsetData(t, Offset, (ushort*) 0);

    /// <summary>
    /// Follows exactly the same steps as GetMemberData, including moving the chosen link's cursor,
    /// so calling it still changes object state.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static CDMOIBData_u* GetMemberDataConst(CDMOIBObject* t, ushort MemberID)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      CDMOIBData_u* cdmoibDataUPtr;
      if (nextObject != 0U && (int) MemberID < (int) *(ushort*) ((IntPtr) t + 56))
      {
        cdmoibDataUPtr = Module1.FindMemberData((CDMOIBObject*) nextObject, MemberID, (ushort*) 0);
      }
      else
      {
        Module1.atx(t, MemberID);
        cdmoibDataUPtr = (CDMOIBData_u*) *(int*) ((IntPtr) t + 4);
      }
      return cdmoibDataUPtr;
    }

    /// <summary>
    /// Same path as GetOffsetData; the chosen link's cursor moves as well.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static CDMOIBData_u* GetOffsetDataConst(CDMOIBObject* t, ushort Index) => Module1.FindOffsetData(t, Index, (ushort*) 0);

    /// <summary>
    /// All offset-based scalar writes share this shape: the same descent as FindOffsetData,
    /// SeekOffset on the chosen link, then one auw call, whose byte result is returned. Here the
    /// sbyte is sign-extended to int, so -1 reaches auw as -1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValueAt(CDMOIBObject* t, ushort Offset, sbyte Value)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        do
        {
          CDMOIBObject* cdmoibObject = (CDMOIBObject*) nextObject;
          uint nextObject1 = (uint) *(int*) ((IntPtr) cdmoibObject + 52);
          if ((int) Offset < (int) (nextObject1 != 0U ? (ushort) ((uint) *(ushort*) ((IntPtr) cdmoibObject + 20) + (uint) Module1.GetMemberCount((CDMOIBObject*) nextObject1) - 1U) : *(ushort*) ((IntPtr) cdmoibObject + 20)))
          {
            t = (CDMOIBObject*) nextObject;
            nextObject = (uint) *(int*) ((IntPtr) t + 52);
          }
          else
            break;
        }
        while (nextObject != 0U);
      }
      // SeekOffset must run after the walk and directly before auw, because auw is given only the
      // object and acts at its current cursor.
      Module1.SeekOffset(t, Offset);
      return Module1.auw(t, (int) Value);
    }

    /// <summary>
    /// The short is sign-extended to int and goes to the same int overload of auw as the sbyte
    /// version.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValueAt(CDMOIBObject* t, ushort Offset, short Value)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        do
        {
          CDMOIBObject* cdmoibObject = (CDMOIBObject*) nextObject;
          uint nextObject1 = (uint) *(int*) ((IntPtr) cdmoibObject + 52);
          if ((int) Offset < (int) (nextObject1 != 0U ? (ushort) ((uint) *(ushort*) ((IntPtr) cdmoibObject + 20) + (uint) Module1.GetMemberCount((CDMOIBObject*) nextObject1) - 1U) : *(ushort*) ((IntPtr) cdmoibObject + 20)))
          {
            t = (CDMOIBObject*) nextObject;
            nextObject = (uint) *(int*) ((IntPtr) t + 52);
          }
          else
            break;
        }
        while (nextObject != 0U);
      }
      Module1.SeekOffset(t, Offset);
      return Module1.auw(t, (int) Value);
    }

    /// <summary>
    /// The int goes to auw unchanged after the offset walk.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValueAt(CDMOIBObject* t, ushort Offset, int Value)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        do
        {
          CDMOIBObject* cdmoibObject = (CDMOIBObject*) nextObject;
          uint nextObject1 = (uint) *(int*) ((IntPtr) cdmoibObject + 52);
          if ((int) Offset < (int) (nextObject1 != 0U ? (ushort) ((uint) *(ushort*) ((IntPtr) cdmoibObject + 20) + (uint) Module1.GetMemberCount((CDMOIBObject*) nextObject1) - 1U) : *(ushort*) ((IntPtr) cdmoibObject + 20)))
          {
            t = (CDMOIBObject*) nextObject;
            nextObject = (uint) *(int*) ((IntPtr) t + 52);
          }
          else
            break;
        }
        while (nextObject != 0U);
      }
      Module1.SeekOffset(t, Offset);
      return Module1.auw(t, Value);
    }

    /// <summary>
    /// All member-ID scalar writes share this shape: the HasMember walk, atx on the chosen link,
    /// then auw acting at whatever cursor atx leaves. The sbyte is sign-extended to int here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValue(CDMOIBObject* t, ushort MemberID, sbyte Value)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        while ((uint) MemberID < (uint) *(ushort*) ((IntPtr) t + 56))
        {
          t = (CDMOIBObject*) nextObject;
          nextObject = (uint) *(int*) ((IntPtr) t + 52);
          if (nextObject == 0U)
            break;
        }
      }
      Module1.atx(t, MemberID);
      return Module1.auw(t, (int) Value);
    }

    /// <summary>
    /// The short is sign-extended to int before auw, as in the sbyte version.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValue(CDMOIBObject* t, ushort MemberID, short Value)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        while ((uint) MemberID < (uint) *(ushort*) ((IntPtr) t + 56))
        {
          t = (CDMOIBObject*) nextObject;
          nextObject = (uint) *(int*) ((IntPtr) t + 52);
          if (nextObject == 0U)
            break;
        }
      }
      Module1.atx(t, MemberID);
      return Module1.auw(t, (int) Value);
    }

    /// <summary>
    /// The int goes to auw unchanged after the ID walk.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValue(CDMOIBObject* t, ushort MemberID, int Value)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        while ((uint) MemberID < (uint) *(ushort*) ((IntPtr) t + 56))
        {
          t = (CDMOIBObject*) nextObject;
          nextObject = (uint) *(int*) ((IntPtr) t + 52);
          if (nextObject == 0U)
            break;
        }
      }
      Module1.atx(t, MemberID);
      return Module1.auw(t, Value);
    }

    /// <summary>
    /// Differs from SetValueAt with an sbyte only in casting to uint, which selects auw's unsigned
    /// overload. The cast still sign-extends, so -1 arrives as 0xFFFFFFFF.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetCharValueAt(CDMOIBObject* t, ushort Offset, sbyte Value)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        do
        {
          CDMOIBObject* cdmoibObject = (CDMOIBObject*) nextObject;
          uint nextObject1 = (uint) *(int*) ((IntPtr) cdmoibObject + 52);
          if ((int) Offset < (int) (nextObject1 != 0U ? (ushort) ((uint) *(ushort*) ((IntPtr) cdmoibObject + 20) + (uint) Module1.GetMemberCount((CDMOIBObject*) nextObject1) - 1U) : *(ushort*) ((IntPtr) cdmoibObject + 20)))
          {
            t = (CDMOIBObject*) nextObject;
            nextObject = (uint) *(int*) ((IntPtr) t + 52);
          }
          else
            break;
        }
        while (nextObject != 0U);
      }
      Module1.SeekOffset(t, Offset);
      return Module1.auw(t, (uint) Value);
    }

    /// <summary>
    /// The byte is zero-extended to uint, so 255 reaches auw's unsigned overload as 255.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValueAt(CDMOIBObject* t, ushort Offset, byte Value)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        do
        {
          CDMOIBObject* cdmoibObject = (CDMOIBObject*) nextObject;
          uint nextObject1 = (uint) *(int*) ((IntPtr) cdmoibObject + 52);
          if ((int) Offset < (int) (nextObject1 != 0U ? (ushort) ((uint) *(ushort*) ((IntPtr) cdmoibObject + 20) + (uint) Module1.GetMemberCount((CDMOIBObject*) nextObject1) - 1U) : *(ushort*) ((IntPtr) cdmoibObject + 20)))
          {
            t = (CDMOIBObject*) nextObject;
            nextObject = (uint) *(int*) ((IntPtr) t + 52);
          }
          else
            break;
        }
        while (nextObject != 0U);
      }
      Module1.SeekOffset(t, Offset);
      return Module1.auw(t, (uint) Value);
    }

    /// <summary>
    /// The ushort is zero-extended to uint for auw's unsigned overload.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValueAt(CDMOIBObject* t, ushort Offset, ushort Value)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        do
        {
          CDMOIBObject* cdmoibObject = (CDMOIBObject*) nextObject;
          uint nextObject1 = (uint) *(int*) ((IntPtr) cdmoibObject + 52);
          if ((int) Offset < (int) (nextObject1 != 0U ? (ushort) ((uint) *(ushort*) ((IntPtr) cdmoibObject + 20) + (uint) Module1.GetMemberCount((CDMOIBObject*) nextObject1) - 1U) : *(ushort*) ((IntPtr) cdmoibObject + 20)))
          {
            t = (CDMOIBObject*) nextObject;
            nextObject = (uint) *(int*) ((IntPtr) t + 52);
          }
          else
            break;
        }
        while (nextObject != 0U);
      }
      Module1.SeekOffset(t, Offset);
      return Module1.auw(t, (uint) Value);
    }

    /// <summary>
    /// The uint goes to auw's unsigned overload unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValueAt(CDMOIBObject* t, ushort Offset, uint Value)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        do
        {
          CDMOIBObject* cdmoibObject = (CDMOIBObject*) nextObject;
          uint nextObject1 = (uint) *(int*) ((IntPtr) cdmoibObject + 52);
          if ((int) Offset < (int) (nextObject1 != 0U ? (ushort) ((uint) *(ushort*) ((IntPtr) cdmoibObject + 20) + (uint) Module1.GetMemberCount((CDMOIBObject*) nextObject1) - 1U) : *(ushort*) ((IntPtr) cdmoibObject + 20)))
          {
            t = (CDMOIBObject*) nextObject;
            nextObject = (uint) *(int*) ((IntPtr) t + 52);
          }
          else
            break;
        }
        while (nextObject != 0U);
      }
      Module1.SeekOffset(t, Offset);
      return Module1.auw(t, Value);
    }

    /// <summary>
    /// ID-based twin of SetCharValueAt: the sbyte is cast to uint, so it reaches auw's unsigned
    /// overload sign-extended rather than as an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetCharValue(CDMOIBObject* t, ushort MemberID, sbyte Value)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        while ((uint) MemberID < (uint) *(ushort*) ((IntPtr) t + 56))
        {
          t = (CDMOIBObject*) nextObject;
          nextObject = (uint) *(int*) ((IntPtr) t + 52);
          if (nextObject == 0U)
            break;
        }
      }
      Module1.atx(t, MemberID);
      return Module1.auw(t, (uint) Value);
    }

    /// <summary>
    /// The byte is zero-extended to uint after the member-ID walk.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValue(CDMOIBObject* t, ushort MemberID, byte Value)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        while ((uint) MemberID < (uint) *(ushort*) ((IntPtr) t + 56))
        {
          t = (CDMOIBObject*) nextObject;
          nextObject = (uint) *(int*) ((IntPtr) t + 52);
          if (nextObject == 0U)
            break;
        }
      }
      Module1.atx(t, MemberID);
      return Module1.auw(t, (uint) Value);
    }

    /// <summary>
    /// The ushort is zero-extended to uint after the member-ID walk.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValue(CDMOIBObject* t, ushort MemberID, ushort Value)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        while ((uint) MemberID < (uint) *(ushort*) ((IntPtr) t + 56))
        {
          t = (CDMOIBObject*) nextObject;
          nextObject = (uint) *(int*) ((IntPtr) t + 52);
          if (nextObject == 0U)
            break;
        }
      }
      Module1.atx(t, MemberID);
      return Module1.auw(t, (uint) Value);
    }

    /// <summary>
    /// The uint goes to auw unchanged after the member-ID walk.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValue(CDMOIBObject* t, ushort MemberID, uint Value)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        while ((uint) MemberID < (uint) *(ushort*) ((IntPtr) t + 56))
        {
          t = (CDMOIBObject*) nextObject;
          nextObject = (uint) *(int*) ((IntPtr) t + 52);
          if (nextObject == 0U)
            break;
        }
      }
      Module1.atx(t, MemberID);
      return Module1.auw(t, Value);
    }

    /// <summary>
    /// The float is widened to double, which is exact for every float value, so float and double
    /// writes share auw's double overload.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValueAt(CDMOIBObject* t, ushort Offset, float Value)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        do
        {
          CDMOIBObject* cdmoibObject = (CDMOIBObject*) nextObject;
          uint nextObject1 = (uint) *(int*) ((IntPtr) cdmoibObject + 52);
          if ((int) Offset < (int) (nextObject1 != 0U ? (ushort) ((uint) *(ushort*) ((IntPtr) cdmoibObject + 20) + (uint) Module1.GetMemberCount((CDMOIBObject*) nextObject1) - 1U) : *(ushort*) ((IntPtr) cdmoibObject + 20)))
          {
            t = (CDMOIBObject*) nextObject;
            nextObject = (uint) *(int*) ((IntPtr) t + 52);
          }
          else
            break;
        }
        while (nextObject != 0U);
      }
      Module1.SeekOffset(t, Offset);
      return Module1.auw(t, (double) Value);
    }

    /// <summary>
    /// The double reaches auw unchanged after offset positioning.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValueAt(CDMOIBObject* t, ushort Offset, double Value)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        do
        {
          CDMOIBObject* cdmoibObject = (CDMOIBObject*) nextObject;
          uint nextObject1 = (uint) *(int*) ((IntPtr) cdmoibObject + 52);
          if ((int) Offset < (int) (nextObject1 != 0U ? (ushort) ((uint) *(ushort*) ((IntPtr) cdmoibObject + 20) + (uint) Module1.GetMemberCount((CDMOIBObject*) nextObject1) - 1U) : *(ushort*) ((IntPtr) cdmoibObject + 20)))
          {
            t = (CDMOIBObject*) nextObject;
            nextObject = (uint) *(int*) ((IntPtr) t + 52);
          }
          else
            break;
        }
        while (nextObject != 0U);
      }
      Module1.SeekOffset(t, Offset);
      return Module1.auw(t, Value);
    }

    /// <summary>
    /// The float is widened exactly to double before the ID-based write.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValue(CDMOIBObject* t, ushort MemberID, float Value)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        while ((uint) MemberID < (uint) *(ushort*) ((IntPtr) t + 56))
        {
          t = (CDMOIBObject*) nextObject;
          nextObject = (uint) *(int*) ((IntPtr) t + 52);
          if (nextObject == 0U)
            break;
        }
      }
      Module1.atx(t, MemberID);
      return Module1.auw(t, (double) Value);
    }

    /// <summary>
    /// The double reaches auw unchanged after the ID walk.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValue(CDMOIBObject* t, ushort MemberID, double Value)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        while ((uint) MemberID < (uint) *(ushort*) ((IntPtr) t + 56))
        {
          t = (CDMOIBObject*) nextObject;
          nextObject = (uint) *(int*) ((IntPtr) t + 52);
          if (nextObject == 0U)
            break;
        }
      }
      Module1.atx(t, MemberID);
      return Module1.auw(t, Value);
    }

    /// <summary>
    /// Array writes by member ID: after the walk and atx, aux receives the source pointer, an
    /// element size, NumElements and a trailing flag. This overload passes size 1 and flag 0. Only
    /// the pointer and the count are passed on, so nothing here checks that pValue holds
    /// NumElements values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValues(
      CDMOIBObject* t,
      ushort MemberID,
      sbyte* pValue,
      ushort NumElements)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        while ((uint) MemberID < (uint) *(ushort*) ((IntPtr) t + 56))
        {
          t = (CDMOIBObject*) nextObject;
          nextObject = (uint) *(int*) ((IntPtr) t + 52);
          if (nextObject == 0U)
            break;
        }
      }
      Module1.atx(t, MemberID);
      return Module1.aux(t, (void*) pValue, (byte) 1, NumElements, (byte) 0);
    }

    /// <summary>
    /// Short elements use size 2, the size of short, with flag 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValues(
      CDMOIBObject* t,
      ushort MemberID,
      short* pValue,
      ushort NumElements)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        while ((uint) MemberID < (uint) *(ushort*) ((IntPtr) t + 56))
        {
          t = (CDMOIBObject*) nextObject;
          nextObject = (uint) *(int*) ((IntPtr) t + 52);
          if (nextObject == 0U)
            break;
        }
      }
      Module1.atx(t, MemberID);
      return Module1.aux(t, (void*) pValue, (byte) 2, NumElements, (byte) 0);
    }

    /// <summary>
    /// Int elements use size 4 with flag 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValues(CDMOIBObject* t, ushort MemberID, int* pValue, ushort NumElements)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        while ((uint) MemberID < (uint) *(ushort*) ((IntPtr) t + 56))
        {
          t = (CDMOIBObject*) nextObject;
          nextObject = (uint) *(int*) ((IntPtr) t + 52);
          if (nextObject == 0U)
            break;
        }
      }
      Module1.atx(t, MemberID);
      return Module1.aux(t, (void*) pValue, (byte) 4, NumElements, (byte) 0);
    }

    /// <summary>
    /// Byte elements use size 1 and flag 0, exactly as sbyte does. The element type is not passed,
    /// so aux receives identical arguments for both.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValues(
      CDMOIBObject* t,
      ushort MemberID,
      byte* pValue,
      ushort NumElements)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        while ((uint) MemberID < (uint) *(ushort*) ((IntPtr) t + 56))
        {
          t = (CDMOIBObject*) nextObject;
          nextObject = (uint) *(int*) ((IntPtr) t + 52);
          if (nextObject == 0U)
            break;
        }
      }
      Module1.atx(t, MemberID);
      return Module1.aux(t, (void*) pValue, (byte) 1, NumElements, (byte) 0);
    }

    /// <summary>
    /// Uint elements use size 4 and flag 0, the same arguments as int, so aux cannot tell the two
    /// apart from what it receives.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValues(
      CDMOIBObject* t,
      ushort MemberID,
      uint* pValue,
      ushort NumElements)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        while ((uint) MemberID < (uint) *(ushort*) ((IntPtr) t + 56))
        {
          t = (CDMOIBObject*) nextObject;
          nextObject = (uint) *(int*) ((IntPtr) t + 52);
          if (nextObject == 0U)
            break;
        }
      }
      Module1.atx(t, MemberID);
      return Module1.aux(t, (void*) pValue, (byte) 4, NumElements, (byte) 0);
    }

    /// <summary>
    /// Float elements use size 4, like int and uint, but pass 1 as the last argument. That flag is
    /// the only thing that separates float from the 4-byte integer overloads.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValues(
      CDMOIBObject* t,
      ushort MemberID,
      float* pValue,
      ushort NumElements)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        while ((uint) MemberID < (uint) *(ushort*) ((IntPtr) t + 56))
        {
          t = (CDMOIBObject*) nextObject;
          nextObject = (uint) *(int*) ((IntPtr) t + 52);
          if (nextObject == 0U)
            break;
        }
      }
      Module1.atx(t, MemberID);
      return Module1.aux(t, (void*) pValue, (byte) 4, NumElements, (byte) 1);
    }

    /// <summary>
    /// Double elements use size 8 with flag 1; flag 1 appears only in the float and double
    /// overloads.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValues(
      CDMOIBObject* t,
      ushort MemberID,
      double* pValue,
      ushort NumElements)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        while ((uint) MemberID < (uint) *(ushort*) ((IntPtr) t + 56))
        {
          t = (CDMOIBObject*) nextObject;
          nextObject = (uint) *(int*) ((IntPtr) t + 52);
          if (nextObject == 0U)
            break;
        }
      }
      Module1.atx(t, MemberID);
      return Module1.aux(t, (void*) pValue, (byte) 8, NumElements, (byte) 1);
    }

    /// <summary>
    /// MOIB_TIME elements pass 3 as the size argument with flag 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValues(
      CDMOIBObject* t,
      ushort MemberID,
      MOIB_TIME* pValue,
      ushort NumElements)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        while ((uint) MemberID < (uint) *(ushort*) ((IntPtr) t + 56))
        {
          t = (CDMOIBObject*) nextObject;
          nextObject = (uint) *(int*) ((IntPtr) t + 52);
          if (nextObject == 0U)
            break;
        }
      }
      Module1.atx(t, MemberID);
      return Module1.aux(t, (void*) pValue, (byte) 3, NumElements, (byte) 0);
    }

    /// <summary>
    /// Offset-based array writes: the FindOffsetData-style walk, SeekOffset on the chosen link,
    /// then aux with the same size and flag as the matching SetValues overload, here 1 and 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValuesAt(
      CDMOIBObject* t,
      ushort Offset,
      sbyte* pValue,
      ushort NumElements)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        do
        {
          CDMOIBObject* cdmoibObject = (CDMOIBObject*) nextObject;
          uint nextObject1 = (uint) *(int*) ((IntPtr) cdmoibObject + 52);
          if ((int) Offset < (int) (nextObject1 != 0U ? (ushort) ((uint) *(ushort*) ((IntPtr) cdmoibObject + 20) + (uint) Module1.GetMemberCount((CDMOIBObject*) nextObject1) - 1U) : *(ushort*) ((IntPtr) cdmoibObject + 20)))
          {
            t = (CDMOIBObject*) nextObject;
            nextObject = (uint) *(int*) ((IntPtr) t + 52);
          }
          else
            break;
        }
        while (nextObject != 0U);
      }
      Module1.SeekOffset(t, Offset);
      return Module1.aux(t, (void*) pValue, (byte) 1, NumElements, (byte) 0);
    }

    /// <summary>
    /// Short elements after offset positioning use size 2 and flag 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValuesAt(CDMOIBObject* t, ushort Offset, short* pValue, ushort NumElements)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        do
        {
          CDMOIBObject* cdmoibObject = (CDMOIBObject*) nextObject;
          uint nextObject1 = (uint) *(int*) ((IntPtr) cdmoibObject + 52);
          if ((int) Offset < (int) (nextObject1 != 0U ? (ushort) ((uint) *(ushort*) ((IntPtr) cdmoibObject + 20) + (uint) Module1.GetMemberCount((CDMOIBObject*) nextObject1) - 1U) : *(ushort*) ((IntPtr) cdmoibObject + 20)))
          {
            t = (CDMOIBObject*) nextObject;
            nextObject = (uint) *(int*) ((IntPtr) t + 52);
          }
          else
            break;
        }
        while (nextObject != 0U);
      }
      Module1.SeekOffset(t, Offset);
      return Module1.aux(t, (void*) pValue, (byte) 2, NumElements, (byte) 0);
    }

    /// <summary>
    /// Int elements after offset positioning use size 4 and flag 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValuesAt(CDMOIBObject* t, ushort Offset, int* pValue, ushort NumElements)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        do
        {
          CDMOIBObject* cdmoibObject = (CDMOIBObject*) nextObject;
          uint nextObject1 = (uint) *(int*) ((IntPtr) cdmoibObject + 52);
          if ((int) Offset < (int) (nextObject1 != 0U ? (ushort) ((uint) *(ushort*) ((IntPtr) cdmoibObject + 20) + (uint) Module1.GetMemberCount((CDMOIBObject*) nextObject1) - 1U) : *(ushort*) ((IntPtr) cdmoibObject + 20)))
          {
            t = (CDMOIBObject*) nextObject;
            nextObject = (uint) *(int*) ((IntPtr) t + 52);
          }
          else
            break;
        }
        while (nextObject != 0U);
      }
      Module1.SeekOffset(t, Offset);
      return Module1.aux(t, (void*) pValue, (byte) 4, NumElements, (byte) 0);
    }

    /// <summary>
    /// Byte elements use size 1 and flag 0, the same as sbyte, so aux sees identical arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValuesAt(CDMOIBObject* t, ushort Offset, byte* pValue, ushort NumElements)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        do
        {
          CDMOIBObject* cdmoibObject = (CDMOIBObject*) nextObject;
          uint nextObject1 = (uint) *(int*) ((IntPtr) cdmoibObject + 52);
          if ((int) Offset < (int) (nextObject1 != 0U ? (ushort) ((uint) *(ushort*) ((IntPtr) cdmoibObject + 20) + (uint) Module1.GetMemberCount((CDMOIBObject*) nextObject1) - 1U) : *(ushort*) ((IntPtr) cdmoibObject + 20)))
          {
            t = (CDMOIBObject*) nextObject;
            nextObject = (uint) *(int*) ((IntPtr) t + 52);
          }
          else
            break;
        }
        while (nextObject != 0U);
      }
      Module1.SeekOffset(t, Offset);
      return Module1.aux(t, (void*) pValue, (byte) 1, NumElements, (byte) 0);
    }

    /// <summary>
    /// Uint elements use size 4 and flag 0, identical to the int overload's arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValuesAt(CDMOIBObject* t, ushort Offset, uint* pValue, ushort NumElements)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        do
        {
          CDMOIBObject* cdmoibObject = (CDMOIBObject*) nextObject;
          uint nextObject1 = (uint) *(int*) ((IntPtr) cdmoibObject + 52);
          if ((int) Offset < (int) (nextObject1 != 0U ? (ushort) ((uint) *(ushort*) ((IntPtr) cdmoibObject + 20) + (uint) Module1.GetMemberCount((CDMOIBObject*) nextObject1) - 1U) : *(ushort*) ((IntPtr) cdmoibObject + 20)))
          {
            t = (CDMOIBObject*) nextObject;
            nextObject = (uint) *(int*) ((IntPtr) t + 52);
          }
          else
            break;
        }
        while (nextObject != 0U);
      }
      Module1.SeekOffset(t, Offset);
      return Module1.aux(t, (void*) pValue, (byte) 4, NumElements, (byte) 0);
    }

    /// <summary>
    /// Float elements use size 4 with flag 1, which distinguishes them from the 4-byte integers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValuesAt(
      CDMOIBObject* t,
      ushort Offset,
      float* pValue,
      ushort NumElements)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        do
        {
          CDMOIBObject* cdmoibObject = (CDMOIBObject*) nextObject;
          uint nextObject1 = (uint) *(int*) ((IntPtr) cdmoibObject + 52);
          if ((int) Offset < (int) (nextObject1 != 0U ? (ushort) ((uint) *(ushort*) ((IntPtr) cdmoibObject + 20) + (uint) Module1.GetMemberCount((CDMOIBObject*) nextObject1) - 1U) : *(ushort*) ((IntPtr) cdmoibObject + 20)))
          {
            t = (CDMOIBObject*) nextObject;
            nextObject = (uint) *(int*) ((IntPtr) t + 52);
          }
          else
            break;
        }
        while (nextObject != 0U);
      }
      Module1.SeekOffset(t, Offset);
      return Module1.aux(t, (void*) pValue, (byte) 4, NumElements, (byte) 1);
    }

    /// <summary>
    /// Double elements use size 8 with flag 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValuesAt(
      CDMOIBObject* t,
      ushort Offset,
      double* pValue,
      ushort NumElements)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        do
        {
          CDMOIBObject* cdmoibObject = (CDMOIBObject*) nextObject;
          uint nextObject1 = (uint) *(int*) ((IntPtr) cdmoibObject + 52);
          if ((int) Offset < (int) (nextObject1 != 0U ? (ushort) ((uint) *(ushort*) ((IntPtr) cdmoibObject + 20) + (uint) Module1.GetMemberCount((CDMOIBObject*) nextObject1) - 1U) : *(ushort*) ((IntPtr) cdmoibObject + 20)))
          {
            t = (CDMOIBObject*) nextObject;
            nextObject = (uint) *(int*) ((IntPtr) t + 52);
          }
          else
            break;
        }
        while (nextObject != 0U);
      }
      Module1.SeekOffset(t, Offset);
      return Module1.aux(t, (void*) pValue, (byte) 8, NumElements, (byte) 1);
    }

    /// <summary>
    /// MOIB_TIME elements pass 3 as the size with flag 0, matching the ID-based overload.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static byte SetValuesAt(
      CDMOIBObject* t,
      ushort Offset,
      MOIB_TIME* pValue,
      ushort NumElements)
    {
      uint nextObject = (uint) *(int*) ((IntPtr) t + 52);
      if (nextObject != 0U)
      {
        do
        {
          CDMOIBObject* cdmoibObject = (CDMOIBObject*) nextObject;
          uint nextObject1 = (uint) *(int*) ((IntPtr) cdmoibObject + 52);
          if ((int) Offset < (int) (nextObject1 != 0U ? (ushort) ((uint) *(ushort*) ((IntPtr) cdmoibObject + 20) + (uint) Module1.GetMemberCount((CDMOIBObject*) nextObject1) - 1U) : *(ushort*) ((IntPtr) cdmoibObject + 20)))
          {
            t = (CDMOIBObject*) nextObject;
            nextObject = (uint) *(int*) ((IntPtr) t + 52);
          }
          else
            break;
        }
        while (nextObject != 0U);
      }
      Module1.SeekOffset(t, Offset);
      return Module1.aux(t, (void*) pValue, (byte) 3, NumElements, (byte) 0);
    }

    /// <summary>
    /// Leaves all initialisation to avd, passing the fixed class ID, size and version through
    /// unchanged, and returns t for chaining like the object constructors.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization)]
    internal static CDMOIBVector* ConstructVector(
      CDMOIBVector* t,
      CDMOIBDictionary* pDictionary,
      uint FixedClassID,
      ushort FixedSize,
      ushort FixedVersion)
    {
      Module1.avd(t, pDictionary, FixedClassID, FixedSize, FixedVersion);
      return t;
    }
}
